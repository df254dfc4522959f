/*
 * Reads one notification row into IDs, title and content text, push time and repetition strings,
 * integer delays and three on/off flags.
 */
using UnityEngine;
using EngineX.Utility;
public class LocalNotificationData
{
    public int m_iId;
    public int m_iPlatformID;
    public string m_strTitle;
    public string m_strContent;
    public int m_iLoopType;
    public int m_iTime;
    public bool m_bIsEnable;
    public string m_strPushTime;
    public string m_strRepetition;
    public bool m_bIsLocal;
    public int m_iDelayPush;
    public bool m_bLeaderPush;//是否领主通知
    public int m_iDelayPushNonLegin;    // seconds after leaving the game until the not-logged-in notice

    public LocalNotificationData(ReadCsvTools data, int col)
    {
        m_iId = int.Parse(data.GetDataByRowAndName(col, "ID"));
        m_iPlatformID = int.Parse(data.GetDataByRowAndName(col, "Platform"));
        m_strTitle = data.GetDataByRowAndName(col, "Title");
        m_strContent = data.GetDataByRowAndName(col, "Content");
        m_strPushTime = data.GetDataByRowAndName(col, "PushTime");
        m_strRepetition = data.GetDataByRowAndName(col, "Repetition");
        // The three flags use different tests. IS_LOCAL is true only for exactly "1". IsLeader is
        // false only for exactly "0", so an empty cell gives true. Switch must parse as an integer
        // and is true for any non-zero value.
        m_bIsLocal = data.GetDataByRowAndName(col, "IS_LOCAL") == "1" ? true : false;
        m_iDelayPush = int.Parse(data.GetDataByRowAndName(col, "PushDay"));
        m_bLeaderPush = data.GetDataByRowAndName(col, "IsLeader") == "0"?false:true;
        m_iDelayPushNonLegin = int.Parse(data.GetDataByRowAndName(col, "DelayPushNonLogin"));
        m_bIsEnable = int.Parse(data.GetDataByRowAndName(col, "Switch")) == 0 ? false : true;
    }
}
