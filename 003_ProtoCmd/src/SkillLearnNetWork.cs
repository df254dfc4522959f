using ProtoCmd;

/// <summary>
/// The skill window's and the blood altar's requests, and the replies that fill SkillDataMgr and reach those
/// windows (skillmainUI2 on eSkill_Main, BloodUI on eSkill_Blood). Replies are handled once Init has
/// registered them.
/// </summary>
public class SkillLearnNetWork
{
    private static SkillLearnNetWork Instance;

    /// <summary>
    /// One rob per opening of the blood altar: BloodUI sets it when it opens, ItemOther clears it on a
    /// challenge.
    /// </summary>
    public bool m_bCanRobOther = true;

    public static SkillLearnNetWork GetInstance()
    {
        if (Instance == null)
        {
            Instance = new SkillLearnNetWork();
        }
        return Instance;
    }

    public void Init()
    {
        if (GameNetwork.m_service == null)
        {
            Logger.Error(LoggerType.LOG_CLIENT, "net work is not init");
            return;
        }
        GameNetwork.m_service.RegParseFun(OnAddSkill, CmdNumber.AddSkillClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnUpdateSkill, CmdNumber.UpdateSkillClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnRemoveSkill, CmdNumber.RemoveSkillClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnSkillLevelUp, CmdNumber.RspSkillLevelUpClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnResearchList, CmdNumber.SendResearchListClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnMyGeneResearch, CmdNumber.SendMyGeneResearchClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnResearchRobLog, CmdNumber.SendGeneResearchRobLogClientCmd_S);
    }

    public void SendSkillLvUp(uint skillId)
    {
        RequestSkillLevelUpClientCmd cmd = new RequestSkillLevelUpClientCmd();
        cmd.skill_id = skillId;
        GameNetwork.Instance.SendCmd(CmdNumber.RequestSkillLevelUpClientCmd_C, cmd);
    }

    /// <summary>
    /// Puts the skill into the hotbar slot; the server answers with the skill's new grid index.
    /// </summary>
    public void SendSkillChange(uint skillId, int slotId)
    {
        RequestSwapSkillClientCmd cmd = new RequestSwapSkillClientCmd();
        cmd.skill_id = skillId;
        cmd.grid_index = (uint)slotId;
        GameNetwork.Instance.SendCmd(CmdNumber.RequestSwapSkillClientCmd_C, cmd);
    }

    public void SendGetReSearchList()
    {
        GameNetwork.Instance.SendCmd(CmdNumber.QueryResearchListClientCmd_C, new QueryResearchListClientCmd());
    }

    public void SendBeginResearch(GeneResearchType type)
    {
        ReqBeginResearchClientCmd cmd = new ReqBeginResearchClientCmd();
        cmd.type = type;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqBeginResearchClientCmd_C, cmd);
    }

    public void SendGetResult()
    {
        GameNetwork.Instance.SendCmd(CmdNumber.ReqGeneResearchAwardTakeClientCmd_C, new ReqGeneResearchAwardTakeClientCmd());
    }

    public void SendReqRobGeneResearch(uint playerId)
    {
        ReqRobGeneResearchClientCmd cmd = new ReqRobGeneResearchClientCmd();
        cmd.player_id = playerId;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqRobGeneResearchClientCmd_C, cmd);
    }

    private bool OnAddSkill(Message message)
    {
        AddSkillClientCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(AddSkillClientCmd)) as AddSkillClientCmd;
        SkillDataMgr.GetInstance().LearnSkillSuccess(cmd);
        SkillDataMgr.GetInstance().SetSlotArray();
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSkill_Main, EnWndMsgID.WND_MSG_SKILL_LearnNewSkill, cmd.skill);
        return true;
    }

    private bool OnUpdateSkill(Message message)
    {
        UpdateSkillClientCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(UpdateSkillClientCmd)) as UpdateSkillClientCmd;
        SkillDataMgr.GetInstance().UpdateSkill(cmd.skill);
        // A swap moves the skill to another grid index: the hotbar is rebuilt from the new data.
        SkillDataMgr.GetInstance().SetSlotArray();
        return true;
    }

    private bool OnRemoveSkill(Message message)
    {
        RemoveSkillClientCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(RemoveSkillClientCmd)) as RemoveSkillClientCmd;
        SkillDataMgr.GetInstance().RemoveSkill((int)cmd.skill_id);
        SkillDataMgr.GetInstance().SetSlotArray();
        return true;
    }

    private bool OnSkillLevelUp(Message message)
    {
        RspSkillLevelUpClientCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(RspSkillLevelUpClientCmd)) as RspSkillLevelUpClientCmd;
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSkill_Main, EnWndMsgID.WND_MSG_SKILL_LevelUp, (int)cmd.skill_id);
        return true;
    }

    private bool OnResearchList(Message message)
    {
        SendResearchListClientCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(SendResearchListClientCmd)) as SendResearchListClientCmd;
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSkill_Blood, EnWndMsgID.WND_MSG_SKILL_SEND_RESEARCH_LIST, cmd);
        return true;
    }

    /// <summary>
    /// The player's own research: its award flag feeds the altar's badge (SkillDataMgr.is_CanGet).
    /// </summary>
    private bool OnMyGeneResearch(Message message)
    {
        SendMyGeneResearchClientCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(SendMyGeneResearchClientCmd)) as SendMyGeneResearchClientCmd;
        SkillDataMgr.GetInstance().is_CanGet = cmd.can_take_award;
        SkillDataMgr.GetInstance().UpdatePromptByWndID(EnWndID.eSkill_Blood, true);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSkill_Blood, EnWndMsgID.WND_MSG_SKILL_SEND_MY_GENE_RESEARCH, cmd);
        return true;
    }

    /// <summary>
    /// The robbery log replaces the kept one; each new entry is also told in the chat.
    /// </summary>
    private bool OnResearchRobLog(Message message)
    {
        SendGeneResearchRobLogClientCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(SendGeneResearchRobLogClientCmd)) as SendGeneResearchRobLogClientCmd;
        SkillDataMgr.GetInstance().BloodRobLogList.Clear();
        SkillDataMgr.GetInstance().BloodRobLogList.AddRange(cmd.log);
        foreach (GeneResearchRobLog log in cmd.log)
        {
            if (log.is_new)
            {
                SkillDataMgr.GetInstance().ShowRobLog(CommonTool.Utf8BytesToString(log.rober), (int)log.item, (int)log.count);
            }
        }
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSkill_Blood, EnWndMsgID.WND_MSG_SKILL_SEND_RESEARCH_LOGS);
        return true;
    }
}
