using System.Collections.Generic;
using ProtoCmd;
using UnityEngine;

/// <summary>
/// The activities (trials, tower, world boss, arena times): which levels each activity entry of the
/// ActivityUI table holds, which window shows it, its open hours from the Activity table, the
/// dungeon open states the server sends (FbStateInfo) and the hidden activities the server has
/// opened (SendTriggerActivityClientCmd). Buying more tries and sweeping go to the server.
/// </summary>
public class ActivityMgr : BaseLogic
{
    private static ActivityMgr instance;

    public static ActivityMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new ActivityMgr();
            }
            return instance;
        }
    }

    /// <summary>The open state of each dungeon the server reported, by level id.</summary>
    public Dictionary<int, FbStateInfo> infoDic = new Dictionary<int, FbStateInfo>();

    /// <summary>How many refreshes of the tower ranking are left.</summary>
    public int countOfTower;

    /// <summary>The hidden activities (ActivityUI ids) the server has opened.</summary>
    private HashSet<uint> m_setHiddenOpen = new HashSet<uint>();

    private bool m_bNewHiddenOpen;

    /// <summary>
    /// True once after the server opened a hidden activity that was not open before; reading it
    /// takes the notice, so the tip is shown once.
    /// </summary>
    public bool HasNewHiddenActivityOpen
    {
        get
        {
            bool bNew = m_bNewHiddenOpen;
            m_bNewHiddenOpen = false;
            return bNew;
        }
    }

    public void Init()
    {
        GameNetwork.m_service.RegParseFun(OnRspGetFbState, CmdNumber.RspGetFbStateCmd_S);
        GameNetwork.m_service.RegParseFun(OnTriggerActivity, CmdNumber.SendTriggerActivityClientCmd_S);
    }

    /// <summary>Back to the empty state, as on a switch of account.</summary>
    public void Clear()
    {
        infoDic.Clear();
        m_setHiddenOpen.Clear();
        m_bNewHiddenOpen = false;
        countOfTower = 0;
    }

    private bool OnRspGetFbState(Message message)
    {
        RspGetFbStateCmd rev = (RspGetFbStateCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspGetFbStateCmd));
        foreach (FbStateInfo info in rev.info)
        {
            infoDic[(int)info.level_id] = info;
        }
        return true;
    }

    /// <summary>
    /// added: the listed hidden activities opened; otherwise they closed.
    /// </summary>
    private bool OnTriggerActivity(Message message)
    {
        SendTriggerActivityClientCmd rev = (SendTriggerActivityClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(SendTriggerActivityClientCmd));
        foreach (uint id in rev.activity)
        {
            if (rev.added)
            {
                if (m_setHiddenOpen.Add(id))
                {
                    m_bNewHiddenOpen = true;
                }
            }
            else
            {
                m_setHiddenOpen.Remove(id);
            }
        }
        return true;
    }

    /// <summary>The level ids of the ActivityUI entry with that id (PosID); null when there is none.</summary>
    public List<int> GetActivityByPosID(int posId)
    {
        ActivityUI data;
        if (DictMgr.GetInstance().ActivityUIDic.TryGetValue(posId, out data))
        {
            return data.levelList;
        }
        return null;
    }

    /// <summary>The ActivityUI entry whose levels hold the level id; null when none does.</summary>
    private ActivityUI GetActivityUIByLevel(int levelId)
    {
        foreach (ActivityUI data in DictMgr.GetInstance().ActivityUIDic.Values)
        {
            if (data.levelList != null && data.levelList.Contains(levelId))
            {
                return data;
            }
        }
        return null;
    }

    /// <summary>
    /// The window that lists the activity, as TrialUI sorts the entries by id: 11-19 the dodge
    /// trials, 21-29 the normal ones (type 6, the world boss, has its own window), 31 and up the
    /// treasure ones. eGameUI_None when no window lists it.
    /// </summary>
    public EnWndID GetEnWndIDByActivity(int levelId)
    {
        ActivityUI data = GetActivityUIByLevel(levelId);
        if (data == null)
        {
            return EnWndID.eGameUI_None;
        }
        if (data.id >= 11 && data.id <= 19)
        {
            return EnWndID.eActivityDodge;
        }
        if (data.id >= 21 && data.id <= 29)
        {
            return data.type == 6 ? EnWndID.eWorldBossInfo : EnWndID.eActivityNormal;
        }
        if (data.id >= 31)
        {
            return EnWndID.eActivityTreasure;
        }
        return EnWndID.eGameUI_None;
    }

    /// <summary>The level ids of all activities the window lists.</summary>
    public List<int> GetAcitvitiesByEnWndID(EnWndID wndId)
    {
        List<int> ids = new List<int>();
        foreach (ActivityUI data in DictMgr.GetInstance().ActivityUIDic.Values)
        {
            if (data.levelList == null)
            {
                continue;
            }
            foreach (int levelId in data.levelList)
            {
                if (GetEnWndIDByActivity(levelId) == wndId)
                {
                    ids.Add(levelId);
                }
            }
        }
        return ids;
    }

    /// <summary>The name of the activity holding the level; empty when none does.</summary>
    public string GetActivityNameByActivityID(int id)
    {
        ActivityUI data = GetActivityUIByLevel(id);
        return data == null ? string.Empty : data.name;
    }

    /// <summary>Whether the level belongs to an activity.</summary>
    public bool IsActivityID(int levelId)
    {
        return GetActivityUIByLevel(levelId) != null;
    }

    /// <summary>Whether the server reported the dungeon open.</summary>
    public bool GetFbStateInfoByLevelId(int levelId)
    {
        FbStateInfo info;
        return infoDic.TryGetValue(levelId, out info) && info.state == FbActivityState.FbActivityState_Open;
    }

    /// <summary>Whether now is within the activity's dates and today's open hours (Activity table).</summary>
    public bool CheckActivityInOpenTime(int id)
    {
        Activity act;
        if (!DictMgr.GetInstance().m_ActivityDic.TryGetValue(id, out act))
        {
            return false;
        }
        return act.CheckInActivity() >= 0;
    }

    /// <summary>Today's open hours of the activity as the table writes them ("start/end", '#' between ranges).</summary>
    public string GetActivityOpenTimeByWeekDay(int levelId)
    {
        Activity act;
        if (!DictMgr.GetInstance().m_ActivityDic.TryGetValue(levelId, out act))
        {
            return string.Empty;
        }
        int iWeekDay = TimeSynchMgr.GetInstance().GetWeekOfDay();
        if (iWeekDay - 1 < 0 || iWeekDay - 1 >= act.strOpenTime.Count)
        {
            return string.Empty;
        }
        return act.strOpenTime[iWeekDay - 1];
    }

    /// <summary>
    /// Whether the activity's first level has tries left: the Activity table's times minus the
    /// count used, kept in the common attribute under its TimesID.
    /// </summary>
    public bool HasActivityHasLeftTime(ActivityUI data)
    {
        if (data.levelList == null || data.levelList.Count == 0)
        {
            return false;
        }
        Activity act;
        if (!DictMgr.GetInstance().m_ActivityDic.TryGetValue(data.levelList[0], out act))
        {
            return false;
        }
        List<uint> actIDs = new List<uint>();
        actIDs.Add((uint)act.nTimeId);
        List<AttrInfo> attrInfo = CommonAttrMgr.GetInstance().GetCommonAttrListFromMemory(actIDs);
        int used = (attrInfo != null && attrInfo.Count > 0) ? (int)attrInfo[0].value : 0;
        return act.times - used > 0;
    }

    /// <summary>Whether the server has opened the hidden activity (ActivityUI id).</summary>
    public bool CheckHiddenActivityCanOpen(uint id)
    {
        return m_setHiddenOpen.Contains(id);
    }

    /// <summary>Whether the activity is a hidden one that the server has opened.</summary>
    public bool CheckIfHiddenActivityOpen(uint id)
    {
        ActivityUI data;
        return DictMgr.GetInstance().ActivityUIDic.TryGetValue((int)id, out data) && data.m_bNeedServerOpen && CheckHiddenActivityCanOpen(id);
    }

    /// <summary>The player level the level needs (LevelInfo's OpenLevel); 0 for an unknown level.</summary>
    public int GetLevelLimit(int levelId)
    {
        LevelInfo info;
        if (DictMgr.GetInstance().LevelInfoDic.TryGetValue(levelId, out info))
        {
            return info.ConditonLv;
        }
        return 0;
    }

    /// <summary>Whether the main player's level reaches the level's limit.</summary>
    public bool CanLevelOpen(int levelId)
    {
        if (!DictMgr.GetInstance().LevelInfoDic.ContainsKey(levelId))
        {
            return false;
        }
        return PlayerManager.Instance.GetMainPlayerProp().level >= GetLevelLimit(levelId);
    }

    /// <summary>The recommended fight power: the monster attribute table's power at the level's LevelLv.</summary>
    public int GetLevelRecommandFightPower(int levelId)
    {
        LevelInfo info;
        MosterAttr attr;
        if (DictMgr.GetInstance().LevelInfoDic.TryGetValue(levelId, out info) && DictMgr.GetInstance().m_MonsterAttrDic.TryGetValue(info.LevelLv, out attr))
        {
            return (int)attr.m_noobPower;
        }
        return 0;
    }

    /// <summary>Asks the server to buy num more tries of the level.</summary>
    public void SendMessageToBuyActivityTime(int levelId, int num)
    {
        ReqVipRightsBuyCmd req = new ReqVipRightsBuyCmd();
        req.id = (uint)levelId;
        req.num = (uint)num;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqVipRightsBuyCmd_C, req);
    }

    /// <summary>Asks the server to sweep the level.</summary>
    public void SendMessageToSwapActivity(int levelId)
    {
        ReqCreateWipeFbClientCmd req = new ReqCreateWipeFbClientCmd();
        req.level_id = (uint)levelId;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqCreateWipeFbClientCmd_C, req);
    }

    public override void UpdatePromptByWndID(EnWndID wId, bool updateUI = false)
    {
        bool bChanged = UpdatePromptData(wId);
        if (updateUI && bChanged)
        {
            UIFrameMgr.GetInstance().UpdateCurUIFramePrompt();
        }
    }
}
