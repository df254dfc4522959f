using System;
using System.Globalization;

namespace CommonMethod
{
    /// <summary>
    /// Time helpers. Seconds are counted from 1970-01-01 UTC, as TimeSynchMgr.GetCurSecond counts them.
    /// </summary>
    public static class CommonMethod_Time
    {
        /// <summary>
        /// The second of a local date (and time) written like "2015/06/01" or "2015/06/01 20:30:00";
        /// text that is no date throws FormatException.
        /// </summary>
        public static int GetTimeSec(string time)
        {
            DateTime local = DateTime.Parse(time, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            return (int)new DateTimeOffset(local).ToUnixTimeSeconds();
        }

        /// <summary>
        /// Whether the second given (from 1970-01-01 UTC) has come: a cooldown or deadline is over.
        /// </summary>
        public static bool IsTimeUp(uint time)
        {
            return TimeSynchMgr.GetInstance().GetCurSecond() >= time;
        }

        /// <summary>
        /// Seconds left as "hh:mm:ss" (hours past a day keep counting: 26:00:00); none left is "00:00:00".
        /// </summary>
        public static string GetCountTimeForLeftTime(int seconds)
        {
            if (seconds < 0)
            {
                seconds = 0;
            }
            return (seconds / 3600).ToString("00") + ":" + (seconds % 3600 / 60).ToString("00") + ":" + (seconds % 60).ToString("00");
        }
    }
}
