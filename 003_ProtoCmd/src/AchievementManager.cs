/*
 * Keeps the client's achievement state in a lazily created singleton. InitCsv loads the static
 * table, and three network handlers registered by RegisterNetwork feed server progress into it. A
 * full refresh rebuilds every progress table from the finished and in-progress lists. An update
 * message adds or overwrites one achievement's progress, target and active flag. A finish message
 * moves an id out of the progress tables and into the finished table. Each in-progress id also
 * holds a slot number, mapped both ways, and freed slots are reused. Each handler ends by firing
 * "UPDATE_ACHIEVEMENT_LIST".
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;
using EngineX.Utility;
public class AchievementManager
{

    static AchievementManager Instance = null;
    /// <summary>
    /// Slot numbers freed by finished achievements; UpdateDoingAchievementData reuses them from the
    /// front of the list.
    /// </summary>
    public List<int> list_GetAchievementId = new List<int>();
    /// <summary>
    /// Maps slot to achievement id. dic_AchievementDataId below is the reverse map, and the
    /// handlers add and remove entries in the two maps together.
    /// </summary>
    public Dictionary<int, int> dic_AchievementIdData = new Dictionary<int, int>();
    public Dictionary<int, int> dic_AchievementDataId = new Dictionary<int, int>();
    /// <summary>
    /// Maps achievement id to its current progress value; the next field holds the target
    /// (condition) value.
    /// </summary>
    public Dictionary<int, int> dic_AchievementIDschedule = new Dictionary<int, int>();
    public Dictionary<int, int> dic_AchievementIDscheduleSum = new Dictionary<int, int>();
    /// <summary>
    /// Maps achievement id to whether the last status received for it was Active.
    /// </summary>
    public Dictionary<int, bool> dic_AchievementIdGetIf = new Dictionary<int, bool>();

    /// <summary>
    /// Maps achievement id to the wrapper of its latest progress message; no handler here removes
    /// entries from it.
    /// </summary>
    public Dictionary<int, AchievementData> dic_AchievementItem = new Dictionary<int, AchievementData>();

    /// <summary>
    /// Maps a finished achievement id to its server record.
    /// </summary>
    public Dictionary<int, FinishAchievementData> dic_AchievementData = new Dictionary<int, FinishAchievementData>();

    public Dictionary<int, AchieveData> achieveCsvData;
    public List<int> AllFinishedAchieve;
    public Dictionary<int, List<int>> AchieveSortDic;
    private AchievementManager()
	{
		achieveCsvData = new Dictionary<int, AchieveData>();
		AllFinishedAchieve = new List<int>();
        AchieveSortDic = new Dictionary<int, List<int>>();
	}
    public static AchievementManager GetSingleton()
    {
		if(Instance == null)
		{
			Instance = new AchievementManager();
		}
		return Instance;
    }
    /// <summary>
    /// Loads the "Achievement" CSV through AssetMgr and adds one AchieveData per row, keyed by Id.
    /// Dictionary.Add throws on a repeated Id, so this must run only once and the table must have
    /// unique IDs.
    /// </summary>
    public void InitCsv()
	{
		string content = AssetMgr.Instance.GetCsvData("Achievement");
		ReadCsvTools csv = new ReadCsvTools(content, 2, 4, 1);
		for (int i =0; i< csv.GetRowsCount();i++)
		{
			AchieveData data = new AchieveData(csv, i);
			achieveCsvData.Add(data.Id, data);
		}
	}


    /// <summary>
    /// Needs GameNetwork.m_service to exist already; each handler returns true after it updates
    /// state.
    /// </summary>
    public void RegisterNetwork()
    {
        GameNetwork.m_service.RegParseFun(ReceiveRefreshAchievementList, CmdNumber.RefreshAchievementListClientCmd_S);
        GameNetwork.m_service.RegParseFun(ReceiveAddFinishAchievement, CmdNumber.AddFinishAchievementClientCmd_S);
        GameNetwork.m_service.RegParseFun(UpdateDoingAchievementData, CmdNumber.UpdateDoingAchievementDataClientCmd_S);      
    }
    /// <summary>
    /// Adds or overwrites one in-progress achievement. It stores the message wrapper, gives a new
    /// id a slot, updates the progress value and active flag, and then fires the list event.
    /// </summary>
    private bool UpdateDoingAchievementData(Message message)
    {
        var retobj = GameNetwork.Instance.AnalysisMessage(message, typeof(UpdateDoingAchievementDataClientCmd)) as UpdateDoingAchievementDataClientCmd;

        Debug.Log("UpdateDoingAchievementDataClientCmd " + retobj.data.id + " type  " + retobj.data.type + " value " + retobj.data.value + " condition " + retobj.data.condition + " status  " + retobj.data.status);
        if (dic_AchievementItem.ContainsKey((int)retobj.data.id))
        {
            dic_AchievementItem[(int)retobj.data.id].data = retobj.data;
            dic_AchievementItem[(int)retobj.data.id].isNew = false;
        }
        else
        {
            AchievementData achievementData = new AchievementData();
            dic_AchievementItem.Add((int)retobj.data.id, achievementData);
            dic_AchievementItem[(int)retobj.data.id].data = retobj.data;
            dic_AchievementItem[(int)retobj.data.id].isNew = true;
        }

        // A new id takes the oldest freed slot; with none free, its own id doubles as its slot,
        // or the next unused slot above it when that one is taken.
        if (!dic_AchievementDataId.ContainsKey((int)retobj.data.id))
        {
            if (list_GetAchievementId.Count > 0)
            {
                int iid = list_GetAchievementId[0];
                list_GetAchievementId.Remove(iid);
                dic_AchievementIdData.Add((int)iid, (int)retobj.data.id);
                dic_AchievementDataId.Add((int)retobj.data.id, (int)iid);
            }
            else
            {
                // For example, id 5 with slots 5 and 6 already used is placed in slot 7.
                int slot = (int)retobj.data.id;
                while (dic_AchievementIdData.ContainsKey(slot))
                {
                    slot++;
                }
                dic_AchievementIdData.Add(slot, (int)retobj.data.id);
                dic_AchievementDataId.Add((int)retobj.data.id, slot);
            }
        }
        if (!dic_AchievementIDschedule.ContainsKey((int)retobj.data.id))
        {
            dic_AchievementIDschedule.Add((int)retobj.data.id, (int)retobj.data.value);
        }
        else
        {
            dic_AchievementIDschedule[(int)retobj.data.id] = (int)retobj.data.value;
        }
        // The target is stored only when the id is first seen; later messages leave it unchanged.
        if (!dic_AchievementIDscheduleSum.ContainsKey((int)retobj.data.id))
        {
            dic_AchievementIDscheduleSum.Add((int)retobj.data.id, (int)retobj.data.condition);
        }
        if (!dic_AchievementIdGetIf.ContainsKey((int)retobj.data.id))
        {
            if (retobj.data.status == AchievementStatus.AchievementStatus_Active)
            {
                dic_AchievementIdGetIf.Add((int)retobj.data.id, true);
            }
            else
            {
                dic_AchievementIdGetIf.Add((int)retobj.data.id, false);
            }
        }
        else
        {
            if (retobj.data.status == AchievementStatus.AchievementStatus_Active)
            {
                dic_AchievementIdGetIf[(int)retobj.data.id] = true;
            }
            else
            {
                dic_AchievementIdGetIf[(int)retobj.data.id] = false;
            }
        }
        EventsMgr.GetInstance().TriigerEvent("UPDATE_ACHIEVEMENT_LIST", null);
        return true;
    }
    /// <summary>
    /// Frees the achievement's slot for reuse and drops its progress, target and active entries. It
    /// records the achievement as finished unless the id is already present, in which case the
    /// first record stays. It then notifies the character info window and fires the list event.
    /// </summary>
    private bool ReceiveAddFinishAchievement(Message message)
    {
        var retobj = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.AddFinishAchievementClientCmd)) as ProtoCmd.AddFinishAchievementClientCmd;
        if (dic_AchievementDataId.ContainsKey((int)retobj.data.id))
        {
            int iid = dic_AchievementDataId[(int)retobj.data.id];
            if (list_GetAchievementId.Count > 0)
            {
                list_GetAchievementId.Clear();
            }
            list_GetAchievementId.Add(iid);
            if (dic_AchievementIdData.ContainsKey(iid))
            {
                dic_AchievementIdData.Remove(iid);
            }
            dic_AchievementDataId.Remove((int)retobj.data.id);
        }
        if (dic_AchievementIdGetIf.ContainsKey((int)retobj.data.id))
        {
            dic_AchievementIdGetIf.Remove((int)retobj.data.id);
        }
        if (dic_AchievementIDschedule.ContainsKey((int)retobj.data.id))
        {
            dic_AchievementIDschedule.Remove((int)retobj.data.id);
        }
        if (dic_AchievementIDscheduleSum.ContainsKey((int)retobj.data.id))
        {
            dic_AchievementIDscheduleSum.Remove((int)retobj.data.id);
        }
        if (!dic_AchievementData.ContainsKey((int)retobj.data.id))
        {
            dic_AchievementData.Add((int)retobj.data.id,retobj.data);
        }
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCharacterInfo, EnWndMsgID.WND_MSG_PLAYERINFO_CLICK_ACHIEVEMENT, null);
        EventsMgr.GetInstance().TriigerEvent("UPDATE_ACHIEVEMENT_LIST", null);
        return true;
    }
    /// <summary>
    /// Replaces all progress state from a full list; dic_AchievementItem is not cleared here.
    /// </summary>
    private bool ReceiveRefreshAchievementList(Message message)
    {
        var retobj = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RefreshAchievementListClientCmd)) as ProtoCmd.RefreshAchievementListClientCmd;

        if (dic_AchievementIdData.Count > 0)
        {
            dic_AchievementIdData.Clear();
        }
        if (dic_AchievementIdGetIf.Count > 0)
        {
            dic_AchievementIdGetIf.Clear();
        }
        if (dic_AchievementIDschedule.Count > 0)
        {
            dic_AchievementIDschedule.Clear();
        }
        if (dic_AchievementIDscheduleSum.Count > 0)
        {
            dic_AchievementIDscheduleSum.Clear();
        }
        if (dic_AchievementDataId.Count > 0)
        {
            dic_AchievementDataId.Clear();
        }
        list_GetAchievementId.Clear();

        if (dic_AchievementData.Count > 0)
        {
            dic_AchievementData.Clear();
        }
        // Slots are assigned by position in doing_list, from 0 to n-1. A repeated id in either
        // list makes Dictionary.Add throw.
        for (int i = 0; i < retobj.finish_list.Count; ++i)
        {
            dic_AchievementData.Add((int)retobj.finish_list[i].id, retobj.finish_list[i]);  
        }
        for (int i = 0; i < retobj.doing_list.Count; ++i)
        {
            int iid = (int)retobj.doing_list[i].id;
            int ivalue = (int)retobj.doing_list[i].value;
            int icondition = (int)retobj.doing_list[i].condition;

            dic_AchievementIdData.Add((int)i, (int)iid);
            dic_AchievementDataId.Add((int)iid, (int)i);

            dic_AchievementIDschedule.Add(iid, ivalue);
            dic_AchievementIDscheduleSum.Add(iid, icondition);
            if (retobj.doing_list[i].status == AchievementStatus.AchievementStatus_Active)
            {
                dic_AchievementIdGetIf.Add((int)iid, true);
            }
            else
            {
                dic_AchievementIdGetIf.Add((int)iid, false);
            }
        }
        EventsMgr.GetInstance().TriigerEvent("UPDATE_ACHIEVEMENT_LIST", null);
        return true;
    }
    /// <summary>
    /// Returns null for an id that is not in the table, rather than throwing.
    /// </summary>
    public AchieveData GetAchieveCsvData(int id)
    {
        if (!achieveCsvData.ContainsKey(id))
        {
            return null;
        }
	    return achieveCsvData[id];
    }
}
