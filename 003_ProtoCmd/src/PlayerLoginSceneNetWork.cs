/*
 * Registers handlers for data the server pushes around login: package size, skills, quest list,
 * time sync and business list. It then has a series of other managers set up their own networking.
 * Each handler parses its message and passes the result to the owning manager. Unlike the other
 * network classes, Init does not test GameNetwork.m_service before using it, so it must only run
 * once that service exists.
 */
using DLL_Data;
using ProtoCmd;
using UnityEngine;
using TreasureData = DLL_Data.TreasureData;

public class PlayerLoginSceneNetWork
{
    private static PlayerLoginSceneNetWork Instance;

    public PlayerLoginSceneNetWork()
    {
    }

    public static PlayerLoginSceneNetWork GetInstance()
    {
        if (PlayerLoginSceneNetWork.Instance == null)
        {
            PlayerLoginSceneNetWork.Instance = new PlayerLoginSceneNetWork();
        }
        return PlayerLoginSceneNetWork.Instance;
    }

    public void Init()
    {
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(this.ParseSetPackageGrid), ProtoCmd.CmdNumber.SetPackageGridPackageClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(this.ParseRefreshSkillData), ProtoCmd.CmdNumber.RefreshSkillSkillClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(this.RefreshAllNewTask), ProtoCmd.CmdNumber.SendQuestListQuestClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(this.ParseSynTime), ProtoCmd.CmdNumber.SyncTime_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(this.ParseBusinessList), ProtoCmd.CmdNumber.RefreshBusinessListClientCmd_S);
        // From here each manager registers or initialises its own networking, in this order; this
        // class keeps no reference to them.
        AchievementManager.GetSingleton().RegisterNetwork();
        DailyCheck.GetSingleton().InitNetwork();
        EquSoulManager.GetSingleton().InitNetWork();
        LotteryMgr.Instance.InitNetWork();
        TreasureData.GetSingleton().InitNetwork();
        FriendUIData.GetSingleton().InitNetwork();
        NeoTopModel.GetSingleton().Init();
        WorldMapManager.GetSingleton().Init();
        SacrificeMgr.GetInstance().Init();
        ActivityMgr.Instance.Init();
        CommonGiftTopManager.GetSingleton().InitNetwork();
        PushLimiteMgr.GetSingleton().InitNetwork();
    }

    private bool ParseBusinessList(Message message)
    {
        RefreshBusinessListClientCmd refreshBusinessListClientCmd = GameNetwork.Instance.AnalysisMessage(message, typeof(RefreshBusinessListClientCmd)) as RefreshBusinessListClientCmd;
        TraderMgr.GetInstance().SetBusinessData(refreshBusinessListClientCmd.business);
        // The reward check runs right after the new business data is set, so it works on this
        // message's list.
        TraderMgr.GetInstance().IsCanGetBusinessReWard();
        return true;
    }

    private bool ParseSynTime(Message message)
    {
        SyncTime syncTime = GameNetwork.Instance.AnalysisMessage(message, typeof(SyncTime)) as SyncTime;
        // The whole sync message goes to TimeSynchMgr, which derives the time from it.
        TimeSynchMgr.GetInstance().GetRelattimeFromServer(syncTime);
        return true;
    }

    private bool ParseSetPackageGrid(Message message)
    {
        SetPackageGridPackageClientCmd setPackageGridPackageClientCmd = GameNetwork.Instance.AnalysisMessage(message, typeof(SetPackageGridPackageClientCmd)) as SetPackageGridPackageClientCmd;
        // Only num is read from the message and written as the bag volume.
        PlayerManager.Instance.m_bagVolume.volume = setPackageGridPackageClientCmd.num;
        return true;
    }

    private bool ParseRefreshSkillData(Message message)
    {
        RefreshSkillSkillClientCmd refreshSkillSkillClientCmd = GameNetwork.Instance.AnalysisMessage(message, typeof(RefreshSkillSkillClientCmd)) as RefreshSkillSkillClientCmd;
        SkillDataMgr.GetInstance().InitSkillData(refreshSkillSkillClientCmd);
        return true;
    }

    private bool RefreshAllNewTask(Message message)
    {
        SendQuestListQuestClientCmd sendQuestListQuestClientCmd = GameNetwork.Instance.AnalysisMessage(message, typeof(SendQuestListQuestClientCmd)) as SendQuestListQuestClientCmd;
        // Quests are added one at a time; an empty list adds nothing, but TraceNewMission still
        // runs once afterwards.
        for (int i = 0; i < sendQuestListQuestClientCmd.quests.Count; i++)
        {
            TaskDataMgr.Instance.AddQuestData(sendQuestListQuestClientCmd.quests[i]);
        }
        TaskDataMgr.Instance.TraceNewMission();
        return true;
    }
}
