/*
 * Lazily created singleton that gathers activity data for the magic-disc windows: it reads
 * activity and level tables from DictMgr, looks up cached attributes in CommonAttrMgr and sends
 * them to specific windows through UIManager messages. It also formats countdown strings for fixed
 * daily time windows, applies a random buff when an interactive object is used, and starts the
 * request to enter an activity level. The only state kept is the current window id, the element
 * list from the server and an activity dictionary.
 */
using System.Collections.Generic;
using UnityEngine;

public class MagicDicsMgr
{
    private const int ACTIVITY_MIZANG = 34010;

    private const int ACTIVITY_SHOULIE = 35010;

    private const int ACTIVITY_DONGXUE = 36010;

    private const int ACTIVITY_TOWER = 58010;

    /// <summary>
    /// Ids 58010 and 57010 are the same values used as literal m_ActivityDic keys in GetTowerAttr,
    /// GetBossAttr and GetCoutTime.
    /// </summary>
    private const int ACTIVITY_BOSS = 57010;

    private static MagicDicsMgr Instance;

    /// <summary>
    /// Window that ItemTrial sends invite and world-boss enter messages to.
    /// </summary>
    public EnWndID CurwndId;

    public List<uint> ElementList = new List<uint>();

    public Dictionary<ActivetyId, int> dic_Activety = new Dictionary<ActivetyId, int>();

    public static MagicDicsMgr GetInstance()
    {
        if (Instance == null)
        {
            Instance = new MagicDicsMgr();
        }
        return Instance;
    }

    /// <summary>
    /// For every interactive object, a random buff id between 62 and 66 is drawn and its name is
    /// shown over that object in red using NGUI color tags; only the object whose i_ID equals id
    /// also adds its drawn buff to the main actor. Each object draws its own id, so the names shown
    /// can differ.
    /// </summary>
    public static void GetBuff(int id)
    {
        foreach (KeyValuePair<uint, Interactive_Base> item in InteractiveObjectManager.Instance.map_InteractiveObject)
        {
            int buffId = NGUITools.RandomRange(62, 66);
            if ((int)item.Value.i_ID == id)
            {
                PlayerManager.Instance.GetMainActorView().buffManager.AddBuff(buffId);
            }
            item.Value.GetComponent<HUDTextPoint>().ShowPlayerName("[ff0101]" + DictMgr.GetInstance().BuffInfoDic[buffId].buffName + "[-]");
        }
    }

    public void GetAttr()
    {
        List<uint> list = new List<uint>();
        foreach (KeyValuePair<int, MineUIData> item in DictMgr.GetInstance().m_dicMineUI)
        {
            // Each mine UI entry contributes the nTimeId of its activity; the combined attribute
            // list goes to the main magic-disc window.
            list.Add((uint)DictMgr.GetInstance().m_ActivityDic[item.Value.m_ActivtyId].nTimeId);
        }
        List<ProtoCmd.AttrInfo> commonAttrListFromMemory = CommonAttrMgr.GetInstance().GetCommonAttrListFromMemory(list);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMagicDisc_Main, EnWndMsgID.WND_MSG_AUTHORITY_SETATTR, commonAttrListFromMemory);
    }

    public void GetYuanSuList(ProtoCmd.FbYuanSuDongXueElementClientCmd rev)
    {
        // Replaces the list with the one carried by the server command rather than copying its
        // items.
        ElementList = rev.element;
    }

    public void GetTowerAttr()
    {
        int timeId = DictMgr.GetInstance().m_ActivityDic[58010].nTimeId;
        CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)timeId);
        List<uint> list = new List<uint>();
        list.Add((uint)DictMgr.GetInstance().m_ActivityDic[58010].nTimeId);
        // Tower attributes are read under two keys: the activity's nTimeId and nTimeId + 4000.
        list.Add((uint)(DictMgr.GetInstance().m_ActivityDic[58010].nTimeId + 4000));
        List<ProtoCmd.AttrInfo> commonAttrListFromMemory = CommonAttrMgr.GetInstance().GetCommonAttrListFromMemory(list);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMagic_Tower, EnWndMsgID.WND_MSG_ACTIVITY_TOWER_TIMES, commonAttrListFromMemory);
    }

    public void GetBossAttr()
    {
        int timeId = DictMgr.GetInstance().m_ActivityDic[57010].nTimeId;
        CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)timeId);
        List<uint> list = new List<uint>();
        list.Add((uint)DictMgr.GetInstance().m_ActivityDic[57010].nTimeId);
        List<ProtoCmd.AttrInfo> commonAttrListFromMemory = CommonAttrMgr.GetInstance().GetCommonAttrListFromMemory(list);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMagic_WorldBoss, EnWndMsgID.WND_MSG_BOSS_INFO, commonAttrListFromMemory);
    }

    public void testResetActivityLimitData()
    {
        Activity activity = DictMgr.GetInstance().m_ActivityDic[34010];
        CommonAttrMgr instance = CommonAttrMgr.GetInstance();
    }

    public string GetCoutTime()
    {
        string text = string.Empty;
        System.DateTime curTime = TimeSynchMgr.GetInstance().GetCurTime();
        // The countdown exists only from 12:30 to 12:59:59; outside that window an empty string is
        // returned.
        if (curTime.Hour >= 12 && curTime.Hour < 13 && curTime.Minute >= 30)
        {
            text = getStr(57010, curTime);
        }
        return text;
    }

    /// <summary>
    /// Returns the level name, a newline and the time left to the end of the current hour as mm:ss.
    /// At 12:45:20 this gives 59 - 45 = 14 and 59 - 20 = 39, so "14:39".
    /// </summary>
    private string getStr(int levelId, System.DateTime time)
    {
        string text = null;
        text = DictMgr.GetInstance().LevelInfoDic[levelId].levelName;
        text += "\n";
        text += (59 - time.Minute).ToString("00");
        text += ":";
        text += (59 - time.Second).ToString("00");
        return text;
    }

    public string GetCoutTime2()
    {
        string empty = string.Empty;
        System.DateTime curTime = TimeSynchMgr.GetInstance().GetCurTime();
        // Same countdown for level 31012 in three windows: 11:30–11:59, 15:30–15:59 and
        // 19:30–19:59.
        if (curTime.Hour >= 11 && curTime.Hour < 12 && curTime.Minute >= 30)
        {
            empty = getStr(31012, curTime);
        }
        else if (curTime.Hour >= 15 && curTime.Hour < 16 && curTime.Minute >= 30)
        {
            empty = getStr(31012, curTime);
        }
        else if (curTime.Hour >= 19 && curTime.Hour < 20 && curTime.Minute >= 30)
        {
            empty = getStr(31012, curTime);
        }
        return empty;
    }

    public void OnEnterActivety(int id)
    {
        // Requests a single-player enter at simple difficulty, then records the id as the next
        // level.
        FieldSceneNetwork.GetInstance().RequestEnterSingleFS((uint)id, ProtoCmd.FbDifficulty.FbDifficulty_Simple, 0, false);
        GameApp.GetInstance().NextLevelID = (uint)id;
    }
}
