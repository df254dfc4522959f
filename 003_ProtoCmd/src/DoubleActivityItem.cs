/*
 * Shows one entry of the double-reward list: a level name, a multiplier sprite, today's opening
 * hours, and a button that leads to the activity's window or level. Init fills the entry from the
 * activity dictionary and the weekday's time slot. The owning list calls Open regularly. IsClose
 * combines that flag with the slot's close marker and today's time window to decide whether the
 * button does anything.
 */
using System;
using UnityEngine;

public class DoubleActivityItem:MonoBehaviour {

    public UILabel m_labelLevelName;
    public UISprite m_spTime;
    public UILabel m_labelFrom;
    public UILabel m_labelTo;
    public GameObject m_buttonGoto;

    /// <summary>
    /// Written only through Open; when it is false, IsClose reports open without checking the time
    /// window.
    /// </summary>
    bool m_bClosed = false; //活动是否已经开启

    /// <summary>
    /// Indexed by the clamped prize multiplier.
    /// </summary>
    static readonly string[] m_TimeSpArr = new string[]{ "", "", "activity_X2", "activity_X3"};

    Activity.ActivityTime m_activityTime;

    NewActivityUI m_mainFrame;
	[HideInInspector]
	public int m_levelId = 0;
	// Use this for initialization
	void Start () {
        UIEventListener.Get(m_buttonGoto).onClick += OnClickGoto;
	}
	
	// Update is called once per frame
	void Update () {
	}

    public bool Init(int levelId, int prizeTime, string szLevel="", NewActivityUI mainFrame = null)
    {
        m_levelId = levelId;
        // Returning false tells the caller to discard this item.
        if (!DictMgr.GetInstance().m_ActivityDic.ContainsKey(m_levelId))
        {
            return false;
        }
        m_labelLevelName.text = szLevel == string.Empty? GetLevelName(m_levelId):szLevel;
        // Clamps to the last index, so a multiplier of 5 uses the entry at index 3.
        prizeTime = prizeTime > m_TimeSpArr.Length - 1 ? m_TimeSpArr.Length - 1:prizeTime;
        m_spTime.spriteName = m_TimeSpArr[prizeTime];
        m_spTime.MakePixelPerfect();

        Activity activity = DictMgr.GetInstance().m_ActivityDic[m_levelId];
        DateTime nowTime = TimeSynchMgr.GetInstance().GetCurTime();
        // Uses the current weekday as the index, with Sunday as 0, so the list is expected to hold
        // one slot per day.
        m_activityTime = activity.m_activityTimeList[(int)nowTime.DayOfWeek];
        if (!m_activityTime.isClose)
        {
            // Only the slot's first start and end times are shown and checked.
            m_labelFrom.text = m_activityTime.startTime[0];
            m_labelTo.text = m_activityTime.endTime[0];
        }

        m_mainFrame = mainFrame;

        return true;
    }

    public bool IsClose
    {
        get
        {
            if (m_activityTime.isClose)
            {
                return true;
            }

            DateTime nowTime = TimeSynchMgr.GetInstance().GetCurTime();
            // Builds today's start and end instants by joining the date string with the slot's
            // time text and parsing the result.
            DateTime startTime = DateTime.Parse(nowTime.ToShortDateString() + " " + m_activityTime.startTime[0]);
            DateTime endTime = DateTime.Parse(nowTime.ToShortDateString() + " " + m_activityTime.endTime[0]);
            if (!m_bClosed)
            {
                return false;
            }
            // When the current time is inside the window, this clears the flag, so later calls
            // return false without checking again until Open sets it.
            m_bClosed = !(startTime <= nowTime && nowTime <= endTime);
            return m_bClosed;
        }
    }

    public void Open(bool opened)
    {
        m_bClosed = opened;
    }

    #region private

    void OnClickGoto(GameObject go)
    {
        if (IsClose)
        {
            return;
        }
        // Closes the activity frame before navigating away.
        m_mainFrame.onClickClose(null);

        EnWndID wndId = ActivityMgr.Instance.GetEnWndIDByActivity(m_levelId);
        // Activities that have no window of their own enter the level with this id directly.
        if (wndId == EnWndID.eGameUI_None)
        {
            WorldMapManager.GetSingleton().EnterTaskLevel(m_levelId);
            return;
        }
        UIManager.GetInstance().ShowWndUI(wndId);
    }

    string GetLevelName(int id)
    {
        string levelName = ActivityMgr.Instance.GetActivityNameByActivityID(id);
        // Falls back to the world map level name; the result stays empty when neither source knows
        // the id.
        if (levelName == string.Empty)
        {
            WorldMapCsvMgr wmCsvMgr = WorldMapCsvMgr.GetSingleton();
            if (wmCsvMgr.IsMapLevelExist(m_levelId))
            {
                LevelInfo info = wmCsvMgr.GetLevelInfo(id);
                levelName = info.levelName;
            }
        }
        return levelName;
    }
    #endregion


}
