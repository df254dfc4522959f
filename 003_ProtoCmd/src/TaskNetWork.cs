/*
 * Connects server quest messages to TaskDataMgr and sends the client's quest requests. Init must
 * run after GameNetwork.m_service exists; otherwise it logs an error and registers no handlers.
 * Each registered handler decodes the message with AnalysisMessage, updates TaskDataMgr and
 * returns true. The request methods build a command object and send it through
 * GameNetwork.Instance.SendCmd.
 */
using ProtoCmd;
using UnityEngine;

class TaskNetWork
{
    /// <summary>
    /// Lazily created by GetInstance; the public constructor also allows separate instances, which
    /// share nothing with this one.
    /// </summary>
    static TaskNetWork Instance;
    public static TaskNetWork GetInstance()
    {
        if (Instance == null)
        {
            Instance = new TaskNetWork();
        }
        return Instance;
    }

    public TaskNetWork()
    {
    }

    public void Init()
    {
        if (GameNetwork.m_service == null)
        {
            Logger.Error(LoggerType.LOG_CLIENT, "net work is not init");
            return;
        }
        // Routes five server command numbers to their handlers, one handler per command.
        GameNetwork.m_service.RegParseFun(ParseNewTask, CmdNumber.SendQuestQuestClientCmd_S);
        GameNetwork.m_service.RegParseFun(RefreshTaskElement, CmdNumber.SendQuestElementQuestClientCmd_S);
        GameNetwork.m_service.RegParseFun(RefreshTaskState, CmdNumber.RefreshQuestStateQuestClientCmd_S);
        GameNetwork.m_service.RegParseFun(ParseRequestCompleteTask, CmdNumber.QuestNotifyQuestClientCmd_S);
        GameNetwork.m_service.RegParseFun(ReturnDeleteTask, CmdNumber.DelQuestQuestClientCmd_CS);
    }

    /// <summary>
    /// Tells the server that the player has reached the given NPC for the given quest.
    /// </summary>
    public void FindNpcComplete(uint questId, uint npc_id)
    {
        FindNPCQuestClientCmd cmd = new FindNPCQuestClientCmd();
        cmd.quest_id = questId;
        cmd.npc_id = npc_id;
        GameNetwork.Instance.SendCmd(CmdNumber.FindNPCQuestClientCmd_C, cmd);
    }

    /// <summary>
    /// Deletes the quest first, then rebuilds the derived lists so the deleted quest drops out of
    /// them, then stores the command in delQuestCmd for later readers.
    /// </summary>
    bool ReturnDeleteTask(Message message)
    {
        DelQuestQuestClientCmd data = (DelQuestQuestClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(DelQuestQuestClientCmd));
        Logger.Error(LoggerType.LOG_CLIENT, "DelQuestQuestClientCmd quest:" + data.quest_id);
        TaskDataMgr.Instance.DeleteQuestData(data.quest_id);
        TaskDataMgr.Instance.TraceNewMission();
        TaskDataMgr.Instance.delQuestCmd.Add(data);
        return true;
    }

    /// <summary>
    /// AddQuestData runs before TraceNewMission so the new or replaced quest appears in the derived
    /// lists; main quests also refresh the task name on the main-city window.
    /// </summary>
    bool ParseNewTask(Message message)
    {
        SendQuestQuestClientCmd data = (SendQuestQuestClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(SendQuestQuestClientCmd));
        TaskDataMgr.Instance.AddQuestData(data.quest);
        TaskDataMgr.Instance.TraceNewMission();
        if (data.quest.@base.type == QuestType.QUEST_TYPE_MAIN)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.WND_MSG_MAINUI_UPDATE_TASKNAME, null);
        }
        return true;
    }

    /// <summary>
    /// The tip and the TASK_RECEIVE event fire right after sending, without waiting for a server
    /// reply. taskID must be a key in TaskDic, or the dictionary indexer throws
    /// KeyNotFoundException.
    /// </summary>
    public void RequestAcceptTask(uint taskID)
    {
        RequestAcceptQuestQuestClientCmd cmd = new RequestAcceptQuestQuestClientCmd();
        cmd.quest_id = taskID;
        GameNetwork.Instance.SendCmd(CmdNumber.RequestAcceptQuestQuestClientCmd_C, cmd);
        string str = LanguageMgr.Instance.GetText("ACCEPT_NEW");           
        TipsMessageMgr.GetInstance().DisplayTipsByCustom(12007, str + "[ff0000]" + DictMgr.GetInstance().TaskDic[(int)taskID].name + "[-]");
        EventsMgr.GetInstance().TriigerEvent("TASK_RECEIVE", (int)taskID);
    }

    /// <summary>
    /// Only sends the finish request; the result arrives later in ParseRequestCompleteTask.
    /// </summary>
    public void RequestCompleteTask(uint taskID)
    {
        RequestFinishQuestQuestClientCmd cmd = new RequestFinishQuestQuestClientCmd();
        cmd.quest_id = taskID;
        GameNetwork.Instance.SendCmd(CmdNumber.RequestFinishQuestQuestClientCmd_C, cmd);
    }

    bool RefreshNewTask(Message message)
    {
        SendQuestQuestClientCmd data = (SendQuestQuestClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(SendQuestQuestClientCmd));
        TaskDataMgr.Instance.AddQuestData(data.quest);
        Logger.Error(LoggerType.LOG_CLIENT, "RefreshNewTask next questid:" + data.quest.@base.quest_id);
        return true;
    }

    /// <summary>
    /// The element carries its own quest id, which selects the quest whose first element gets
    /// replaced.
    /// </summary>
    bool RefreshTaskElement(Message message)
    {
        SendQuestElementQuestClientCmd data = (SendQuestElementQuestClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(SendQuestElementQuestClientCmd));
        TaskDataMgr.Instance.UpdateQuestElementBase(data.elem.quest_id, data.elem);
        return true;
    }

    /// <summary>
    /// Changes only the quest state and NPC markers; the derived lists in TaskDataMgr are not
    /// rebuilt here.
    /// </summary>
    bool RefreshTaskState(Message message)
    {
        RefreshQuestStateQuestClientCmd data = (RefreshQuestStateQuestClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RefreshQuestStateQuestClientCmd));
        TaskDataMgr.Instance.UpdateQuestState(data.quest_id, data.state);
        return true;
    }

    /// <summary>
    /// Only two result codes give the player feedback. A finished task fires TASK_COMPELETE, shows
    /// a tip and plays a sound, and a player-state error shows a different tip. Any other code is
    /// only logged.
    /// </summary>
    bool ParseRequestCompleteTask(Message message)
    {
        QuestNotifyQuestClientCmd cmd = (QuestNotifyQuestClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(QuestNotifyQuestClientCmd));
        Debug.Log("ParseRequestCompleteTask : " + cmd.quest_id +  "");
        if (cmd.ret == ErrorCode.ERR_TASK_FINISH)
        {
            EventsMgr.GetInstance().TriigerEvent("TASK_COMPELETE",(int)cmd.quest_id);
            TipsMessageMgr.GetInstance().DisplayTipsById(12001);
            AudioManager.PlayAudioByKey("UICLIPS_DACHENG");
        }
        else if (cmd.ret == ErrorCode.ERR_TASK_PLAYERSTATEERR)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(12009);
        }
        return true;
    }
}
