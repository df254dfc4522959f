using System;
using ProtoCmd;

/// <summary>
/// The game's clock: this machine's clock, set to the server's by the time the server sends at login
/// (SYNCTIME, GetRelattimeFromServer).
/// </summary>
public class TimeSynchMgr
{
    private static TimeSynchMgr m_instance;

    /// <summary>Seconds the server's clock is ahead of this machine's.</summary>
    private long m_lOffsetSecond = 0;

    public static TimeSynchMgr GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new TimeSynchMgr();
        }
        return m_instance;
    }

    /// <summary>The server's time now: its seconds from 1970-01-01 UTC (SyncTime.time).</summary>
    public void GetRelattimeFromServer(SyncTime syncTime)
    {
        m_lOffsetSecond = (long)syncTime.time - DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }

    /// <summary>Now, as local time.</summary>
    public DateTime GetCurTime()
    {
        return DateTime.Now.AddSeconds(m_lOffsetSecond);
    }

    /// <summary>Now, in seconds from 1970-01-01 UTC.</summary>
    public int GetCurSecond()
    {
        return (int)(DateTimeOffset.UtcNow.ToUnixTimeSeconds() + m_lOffsetSecond);
    }

    /// <summary>Today's day of the week: 1 Sunday, 2 Monday, ... 7 Saturday.</summary>
    public int GetWeekOfDay()
    {
        return (int)GetCurTime().DayOfWeek + 1;
    }

    /// <summary>When a logged event happened (seconds from 1970-01-01 UTC), as local month, day and time.</summary>
    public string GetLastTimeString2(int time)
    {
        return DateTimeOffset.FromUnixTimeSeconds(time).ToLocalTime().ToString("MM-dd HH:mm");
    }

    /// <summary>
    /// Whether the time of day now lies in one of the day's opening ranges, written as the activity
    /// table writes them ("9:00/12:00#14:00/17:00"); "0" is a closed day.
    /// </summary>
    public bool CompareTime(string openTime)
    {
        OpenTime time = new OpenTime(openTime);
        if (!time.m_bIsOpen)
        {
            return false;
        }
        int now = (int)GetCurTime().TimeOfDay.TotalSeconds;
        for (int i = 0; i < time.m_lstStartTime.Length; i++)
        {
            if (now >= time.m_lstStartTime[i] && now < time.m_lstEndTime[i])
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// The time left until a second (from 1970-01-01 UTC), as "h:mm:ss" with the days before it when there are any;
    /// end tells whether that second has come.
    /// </summary>
    public string GetTimeCountDownString(uint stamp, out bool end)
    {
        end = false;
        return GetTimeCountDownString(TimeSpan.FromSeconds((long)stamp - GetCurSecond()), ref end);
    }

    /// <summary>
    /// A time left as "h:mm:ss" with the days before it when there are any; end is set once none is left.
    /// </summary>
    public string GetTimeCountDownString(TimeSpan left, ref bool end)
    {
        if (left <= TimeSpan.Zero)
        {
            end = true;
            left = TimeSpan.Zero;
        }
        string time = left.Hours + ":" + left.Minutes.ToString("00") + ":" + left.Seconds.ToString("00");
        return left.Days > 0 ? left.Days + " " + time : time;
    }

    /// <summary>
    /// The time left until a second (from 1970-01-01 UTC): Params holds days, hours, minutes and seconds (ints),
    /// Tail whether that second has come.
    /// </summary>
    public MultiTuple GetTimeCountDown(uint stamp)
    {
        long left = (long)stamp - GetCurSecond();
        TimeSpan span = TimeSpan.FromSeconds(Math.Max(0, left));
        return new MultiTuple(new object[] { span.Days, span.Hours, span.Minutes, span.Seconds }, left <= 0);
    }
}
