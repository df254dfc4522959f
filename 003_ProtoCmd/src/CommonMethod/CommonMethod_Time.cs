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
        /// The machine's clock now, in seconds: countdowns keep their deadline as this plus the seconds left.
        /// </summary>
        public static int GetLocSystemTime()
        {
            return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }

        /// <summary>
        /// Whether the second given (from 1970-01-01 UTC) has come: a cooldown or deadline is over.
        /// </summary>
        public static bool IsTimeUp(uint time)
        {
            return TimeSynchMgr.GetInstance().GetCurSecond() >= time;
        }

        /// <summary>
        /// A count of seconds left as "HH:MM:SS" (hours may pass 99); nothing left shows 00:00:00.
        /// </summary>
        public static string GetCountTimeForLeftTime(int seconds)
        {
            if (seconds < 0)
            {
                seconds = 0;
            }
            return string.Format("{0:D2}:{1:D2}:{2:D2}", seconds / 3600, seconds / 60 % 60, seconds % 60);
        }

        /// <summary>
        /// The time left until a server second (from 1970-01-01 UTC), as GetCountTimeForLeftTime writes it.
        /// </summary>
        public static string GetCountTimeForServerNextReady(uint time)
        {
            return GetCountTimeForLeftTime((int)(time - (uint)TimeSynchMgr.GetInstance().GetCurSecond()));
        }
    }
}
