/*
 * Holds the client's copy of the player's quests and answers questions about them for NPC markers,
 * the task UI and menu prompt dots. The class is a lazily created singleton: DestroyData drops the
 * instance, while SetDefaultData clears the existing one in place. The network handlers in
 * TaskNetWork keep mDataList current through AddQuestData, DeleteQuestData, UpdateQuestState and
 * UpdateQuestElementBase. TraceNewMission rebuilds the three derived lists from mDataList, so
 * those lists are only current after it has run. Most changes to mDataList also call
 * NpcMgr.Instance.UpdateAllNpc so NPC quest markers follow the data.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using ProtoCmd;

class TaskDataMgr : BaseLogic
{
    /// <summary>
    /// Backing field for Instance; it is null until the first access and again after DestroyData.
    /// </summary>
    private static TaskDataMgr instance = null;
    public bool IsTalk;
    public List<QuestData> mDataList = new List<QuestData>();

    /// <summary>
    /// Together with the next two lists, rebuilt from mDataList by TraceNewMission and grouped by
    /// quest state; nothing else here adds to them.
    /// </summary>
    public List<QuestData> mAcceptedQuestList = new List<QuestData>();
    public List<QuestData> mCanAccQuestList = new List<QuestData>();
    public List<QuestData> mCanSubmitQuestList = new List<QuestData>();

    public QuestData mCurrMainTask;

    public ArrayList list_DailyItem = new ArrayList();

    /// <summary>
    /// TaskNetWork.ReturnDeleteTask appends each delete command it receives; within this class only
    /// SetDefaultData empties the list.
    /// </summary>
    public List<DelQuestQuestClientCmd> delQuestCmd = new List<DelQuestQuestClientCmd>();
    public Vector3 targetPos = new Vector3();
    public uint taskId;
    public QuestData data;                                  
    public QuestData mCurrenTask;
    #region construction and destruction
    /// <summary>
    /// Both current-task fields start as empty QuestData objects, but SetDefaultData sets them to
    /// null, so code that reads them must handle both cases.
    /// </summary>
    public TaskDataMgr()
    {
        mCanSubmitQuestList = new List<QuestData>();
        mAcceptedQuestList = new List<QuestData>();
        mCanAccQuestList = new List<QuestData>();
        mDataList = new List<QuestData>();
        delQuestCmd = new List<DelQuestQuestClientCmd>();
        mCurrMainTask = new QuestData();
        mCurrenTask = new QuestData();
    }

    /// <summary>
    /// Builds the instance on first access and returns that same instance until DestroyData clears
    /// it.
    /// </summary>
    public static TaskDataMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new TaskDataMgr();
            }
            return instance;
        }
    }
    /// <summary>
    /// Unlike SetDefaultData, this discards the whole object, and the next Instance call runs the
    /// constructor again.
    /// </summary>
    public static void DestroyData()
    {
        instance = null;
    }
    #endregion
    #region prompt logic

    /// <summary>
    /// The main-city icon prompt and the current frame prompt are refreshed only when the caller
    /// asks for a UI update and UpdatePromptData returns true.
    /// </summary>
    public override void UpdatePromptByWndID(EnWndID wId, bool updateUI = false)
    {
        bool b = UpdatePromptData(wId);
        if (updateUI && b)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.WND_MSG_MAINUI_UPDATE_ICON_PROMPT, null);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.WND_MSG_MAINUI_UPDATE_ICON_PROMPT, null);
            UIFrameMgr.GetInstance().UpdateCurUIFramePrompt();
        }
    }

    public override void UpdatePrompt()
    {
        // Both calls pass false, so this refreshes prompt data without sending any UI messages.
        UpdatePromptByWndID(EnWndID.eTask_Main, false);
        UpdatePromptByWndID(EnWndID.eTaskTrace, false);
    }

    /// <summary>
    /// Returns 1 to show a prompt. The daily-task type checks for a collectable daily entry and the
    /// achievement type checks for an achievement, and both also return 1 when GiftMgr reports a
    /// daily gift. Any other type returns 0.
    /// </summary>
    public override int CheckSubFunctionPrompt(PromptSubType type)
    {
        switch (type)
        {
            case PromptSubType.Task_EveryDay:
                if (CheckHasGet() == 1 || GiftMgr.GetInstance().CheckHasDailyGift())
                {
                    return 1;
                }
                break;
            case PromptSubType.Task_Achivement:
                if (CheckHasAchievement() == 1 || GiftMgr.GetInstance().CheckHasDailyGift())
                {
                    return 1;
                }
                break;
        }
        return 0;
    }

    #endregion
    #region set an get data List

    public override void SetDefaultData()
    {
        mCurrMainTask = null;
        mDataList.Clear();
        mAcceptedQuestList.Clear();
        mCanAccQuestList.Clear();
        mCanSubmitQuestList.Clear();
        list_DailyItem.Clear();
        list_DailyItem.Clear();
        delQuestCmd.Clear();
        targetPos = Vector3.zero;
        taskId = 0;
        data = null;
        mCurrenTask = null;
    }

    /// <summary>
    /// Returns 1 at the first achievement flagged true in dic_AchievementIdGetIf, and 0 when the
    /// dictionary is empty or holds no true value.
    /// </summary>
    public int CheckHasAchievement()
    {
        AchievementManager Script_Manager = AchievementManager.GetSingleton();
        foreach (int iAchievementId in Script_Manager.dic_AchievementIdGetIf.Keys)
        {
            if (Script_Manager.dic_AchievementIdGetIf[iAchievementId])
            {
                return 1;
            }
        }
        return 0;
    }


    /// <summary>
    /// Returns 1 if any gift in the gift dictionary is an online gift in the active state,
    /// otherwise 0.
    /// </summary>
    public int CheckActive()
    {
        foreach (var giftData in DictMgr.GetInstance().m_dicGiftData.Values)
        {
            if (giftData.m_iType == GiftType.ONLINEGIFT && giftData.m_State == GiftStatus.GiftStatus_Active)
            {
                return 1;
            }
        }
        return 0;
    }

    /// <summary>
    /// Returns 0 when no daily update has arrived (m_updateDaily is null); otherwise returns 1 at
    /// the first daily item whose state is 1.
    /// </summary>
    public int CheckHasGet()
    {
        if (WitchMgr.GetInstance().m_updateDaily != null)
        {
            foreach (var item in WitchMgr.GetInstance().m_updateDaily.daily)
            {
                if (item.state == 1)
                {
                    return 1;
                }
            }
        }
        return 0;
    }
    /// <summary>
    /// Adding id 5 twice leaves one entry, the second object. That replace path refreshes NPCs but
    /// skips the side-quest UI notice, which only a newly appended quest triggers.
    /// </summary>
    public void AddQuestData(QuestData data)
    {
        for (int i = 0; i < mDataList.Count; i++)
        {
            if (mDataList[i].@base.quest_id == data.@base.quest_id)
            {
                mDataList[i] = data;
                NpcMgr.Instance.UpdateAllNpc();
                return;
            }

        }
        mDataList.Add(data);
        NpcMgr.Instance.UpdateAllNpc();
        CheckIfIsBranchTaskChange(data);
    }

    public void ClearQuestData()
    {
        mDataList.Clear();
    }

    /// <summary>
    /// Removes only the first entry with this id. An unknown id changes nothing and triggers no NPC
    /// refresh or UI notice.
    /// </summary>
    public void DeleteQuestData(uint nQuestId)
    {
        for (int i = 0; i < mDataList.Count; i++)
        {
            QuestData quest = mDataList[i];
            if (quest.@base.quest_id == nQuestId)
            {
                mDataList.RemoveAt(i);
                NpcMgr.Instance.UpdateAllNpc();
                CheckIfIsBranchTaskChange(quest);
                return;
            }
        }
    }

    /// <summary>
    /// Only side quests send the main-city task update; main and other quest types send nothing
    /// here.
    /// </summary>
    void CheckIfIsBranchTaskChange(QuestData data)
    {
        if (data.@base.type == QuestType.QUEST_TYPE_SIDE)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.WND_MSG_MAINUI_UPDATE_TASK, null);
        }
    }

    /// <summary>
    /// Replaces the quest's first element, so the matching quest's elem list must already hold at
    /// least one element. Neither NPCs nor the derived lists are refreshed here, and an unknown id
    /// is logged as an error.
    /// </summary>
    public void UpdateQuestElementBase(uint nTaskId, QuestElementBase elementBase)
    {
        for (int i = 0; i < mDataList.Count; i++)
        {
            if (mDataList[i].@base.quest_id == nTaskId)
            {
                mDataList[i].elem[0] = elementBase;
                return;
            }
        }
        Logger.Error(LoggerType.LOG_CLIENT, "UpdateQuestElementBase error!not quest data!id:" + nTaskId + ",mDataList.Count:" + mDataList.Count + "");
    }

    /// <summary>
    /// Scans mDataList in order and returns the first match. An NPC matching a quest's rev_id while
    /// the quest is unaccepted gives UNACCEPTED, and matching its sub_id while the quest is
    /// completed gives ACCEPT_COMPLETED. Quests missing from TaskDic are skipped.
    /// </summary>
    public QuestState GetNpcState(int npcId)
    {
        foreach (var key in mDataList)
        {
            if (DictMgr.GetInstance().TaskDic.ContainsKey((int)key.@base.quest_id))
            {
                if (DictMgr.GetInstance().TaskDic[(int)key.@base.quest_id].rev_id == npcId && key.@base.state == QuestState.QUEST_STATE_UNACCEPTED)
                {
                    return QuestState.QUEST_STATE_UNACCEPTED;
                }
                else if (DictMgr.GetInstance().TaskDic[(int)key.@base.quest_id].sub_id == npcId && key.@base.state == QuestState.QUEST_STATE_ACCEPT_COMPLETED)
                {
                    return QuestState.QUEST_STATE_ACCEPT_COMPLETED;
                }
            }
        }
        return QuestState.QUEST_STATE_NONE;
    }

    /// <summary>
    /// Returns add1 of the first need of the first quest whose first element is a TriggerOper with
    /// need id 2, or 0 if no quest matches. Every quest checked must have a first element with at
    /// least one need.
    /// </summary>
    public uint GetCurrentCopy()
    {
        foreach (var key in mDataList)
        {
            if (key.elem[0].type == QuestElementType.QuestElementType_TriggerOper && key.elem[0].needs[0].id == 2)
            {
                return key.elem[0].needs[0].add1;
            }
        }
        return 0;
    }

    /// <summary>
    /// Picks the main quest with the lowest quest_id whatever its state. For example, main quests
    /// 30 and 12 give 12, and no main quest gives null.
    /// </summary>
    public QuestData GetCurrentTask()
    {
        uint minId = uint.MaxValue;
        QuestData minData = null;
        for (int i = 0; i < mDataList.Count; i++)
        {
            if (mDataList[i].@base.type == QuestType.QUEST_TYPE_MAIN && mDataList[i].@base.quest_id < minId)
            {
                minId = mDataList[i].@base.quest_id;
                minData = mDataList[i];
            }
        }
        return minData;
    }

    /// <summary>
    /// Unlike GetCurrentTask, this follows list order and skips main quests in the NONE state.
    /// </summary>
    public QuestData GetMainData()
    {
        for (int i = 0; i < mDataList.Count; i++)
        {
            if (mDataList[i].@base.type == QuestType.QUEST_TYPE_MAIN && mDataList[i].@base.state != QuestState.QUEST_STATE_NONE)
            {
                return mDataList[i];
            }
        }
        return null;
    }
    /// <summary>
    /// NPC markers are refreshed whether or not the id is found. The derived lists are not rebuilt,
    /// so callers needing them must run TraceNewMission.
    /// </summary>
    public void UpdateQuestState(uint nTaskId, QuestState state)
    {
        for (int i = 0; i < mDataList.Count; i++)
        {
            if (mDataList[i].@base.quest_id == nTaskId)
            {
                mDataList[i].@base.state = state;
                if (state == QuestState.QUEST_STATE_ACCEPT_COMPLETED && mDataList[i].elem[0].type == QuestElementType.QuestElementType_TriggerOper)
                {
                }
                NpcMgr.Instance.UpdateAllNpc();
                return;
            }
        }
        NpcMgr.Instance.UpdateAllNpc();
        Logger.Error(LoggerType.LOG_CLIENT, "UpdateQuestState error!not quest data!id:" + nTaskId);
    }

    /// <summary>
    /// Returns null for an unknown id after writing to the Unity error log, so callers must check
    /// the result.
    /// </summary>
    public QuestData GetQuestDataById(uint nId)
    {
        for (int i = 0; i < mDataList.Count; i++)
        {
            if (mDataList[i].@base.quest_id == nId)
            {
                return mDataList[i];
            }
        }
        Debug.LogError("任务 " + nId + " 为空 ");
        return null;
    }

    #endregion 
    #region updata mission logic right or wrong

    /// <summary>
    /// Quests accepted but not finished go to mAcceptedQuestList, completed ones to
    /// mCanSubmitQuestList and unaccepted ones to mCanAccQuestList. Quests in any other state go
    /// into none of the lists, and each list keeps mDataList order.
    /// </summary>
    public void TraceNewMission()
    {
        mCanSubmitQuestList.Clear();
        mAcceptedQuestList.Clear();
        mCanAccQuestList.Clear();
        TaskTraceState cur_traceState = TaskTraceState.TraceState_None;
        for (int i = 0; i < mDataList.Count; i++)
        {
            QuestData curQuestData = mDataList[i];
            if (curQuestData.@base.state == QuestState.QUEST_STATE_ACCEPT_NOT_FINISH)
            {
                if (cur_traceState != TaskTraceState.TraceState_HaveCanSubmit && cur_traceState != TaskTraceState.TraceState_NoSubmitHaveDoing)
                {
                    cur_traceState = TaskTraceState.TraceState_NoSubmitHaveDoing;
                }
                mAcceptedQuestList.Add(curQuestData);
            }
            else if (curQuestData.@base.state == QuestState.QUEST_STATE_ACCEPT_COMPLETED)
            {
                if (cur_traceState != TaskTraceState.TraceState_HaveCanSubmit)
                {
                    cur_traceState = TaskTraceState.TraceState_HaveCanSubmit;
                }
                mCanSubmitQuestList.Add(curQuestData);

            }
            else if (curQuestData.@base.state == QuestState.QUEST_STATE_UNACCEPTED)
            {
                if (cur_traceState != TaskTraceState.TraceState_HaveCanSubmit && cur_traceState != TaskTraceState.TraceState_NoSubmitHaveDoing && cur_traceState != TaskTraceState.TraceState_NoSubmitAndDoing)
                {
                    cur_traceState = TaskTraceState.TraceState_NoSubmitAndDoing;
                }
                mCanAccQuestList.Add(curQuestData);
            }
        }
    }
    /// <summary>
    /// Returns the first side quest in list order that has been accepted, finished or not, or null.
    /// Unaccepted side quests are ignored.
    /// </summary>
    public QuestData GetFirstBranchTaskData()
    {
        QuestData data = null;
        foreach (QuestData curData in mDataList)
        {
            if (curData.@base.type == QuestType.QUEST_TYPE_SIDE)
            {
                if (curData.@base.state == QuestState.QUEST_STATE_ACCEPT_COMPLETED || curData.@base.state == QuestState.QUEST_STATE_ACCEPT_NOT_FINISH)
                {
                    data = curData;
                    break;
                }
            }
        }
        return data;
    }
    #endregion
}
