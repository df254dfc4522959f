/*
 * Client networking for cards, formations, equipped skills, a psychic card-drawing game and a
 * sacrifice ranking. Init registers the server handlers, and the OnReq methods build commands and
 * send them through GameNetwork. Each handler decodes its message with GameNetwork.AnalysisMessage
 * and passes the fields on, usually cast from uint to int, to SacrificeMgr, SacrificeCSVMgr or
 * NeoTopModel. Replies arrive through the handlers, separately from the request calls that cause
 * them. Init needs GameNetwork.m_service to exist first, and the instance is created lazily by
 * GetInstance.
 */
using ProtoCmd;
using CampDefine;
using Engine.Utility;
using System.Collections.Generic;
using Software;

public class SacrificeNetwork
{
    //实例
    private static SacrificeNetwork Instance;

    public SacrificeNetwork()
    {
    }

    public static SacrificeNetwork GetInstance()
    {
        if (Instance == null)
        {
            Instance = new SacrificeNetwork();
        }
        return Instance;
    }

    /// <summary>
    /// 根本不会执行两次，如果执行两次是BUG
    /// </summary>
    public void Init()
    {
        // Without a service there is nothing to register on, so this logs and returns. None of the
        // handlers below will then be reached.
        if (GameNetwork.m_service == null)
        {

            Logger.Error(LoggerType.LOG_CLIENT, "net work is not init");
            return;
        }

        // These four handle state the server pushes: all cards, all formations, free wash count
        // and cost, and one formation's attributes.
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnRevAllCardMsg), CmdNumber.SendAllCardsClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnRevAllFmMsg), CmdNumber.SendAllSpreadsClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnRspFeeWashMsg), CmdNumber.SendLeftFreeWashEdgeNumClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnRspFmAttrMsg), CmdNumber.SendSpreadAttrClientCmd_S);

        //召唤、更换、升级
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnRspCallCardMsg), CmdNumber.RspCallCardClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnRspLoadCardMsg), CmdNumber.RspLoadCardClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnRspUnLoadCardMsg), CmdNumber.RspUnloadCardClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnRspUpgradeCardMsg), CmdNumber.RspUpgradeCardClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnRspWashCardEdgeMsg), CmdNumber.RspWashCardEdgeClientCmd_S);

        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnRspLoadSkillMsg), CmdNumber.RspLoadSkillClientCmd_S);
        //通灵术部分
        //通灵术 初始化
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnRspTongLingFPMsg), CmdNumber.SendPsychicDrawCardsClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnRspTongLingCPMsg), CmdNumber.SendPsychicTurnCard_S);
        // 服务的允许客户端请求洗牌时间
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnRspLeftTongLingCDMsg), CmdNumber.SendDrawCardCountDown_S);

        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnRspTongLingRemainTimesMsg), CmdNumber.SendPsychicChallengeRemainCountClientCmd_S);
        //通灵术 结束
        // The sacrifice ranking (SacRankUI asks for it through NeoTopModel.RequestTopSacrifice).
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnRspSacrificeRankMsg), CmdNumber.RspSacrificeRankClientCmd_S);
    }

    //收到全收到啦消息
    public bool OnRevAllCardMsg(Message message)
    {
        SendAllCardsClientCmd res = (SendAllCardsClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(SendAllCardsClientCmd));
        // Hands the full card list to SacrificeMgr to initialise its card state.
        SacrificeMgr.GetInstance().InitCard(res.card);
        return true;
    }

    //收到全收到啦消息
    public bool OnRevAllFmMsg(Message message)
    {
        SendAllSpreadsClientCmd res = (SendAllSpreadsClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(SendAllSpreadsClientCmd));
        // Formations arrive together with their skill ids, which are converted to int before
        // SacrificeMgr receives them.
        SacrificeMgr.GetInstance().InitFM(res.spread, GetIntSkillId(res.skill_id));
        return true;
    }

    public bool OnRspFmAttrMsg(Message message)
    {
        SendSpreadAttrClientCmd res = (SendSpreadAttrClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(SendSpreadAttrClientCmd));
        // Writes the new attributes into the formation record that SacrificeCSVMgr holds under
        // this id, so later readers of that record see them.
        CardFormation fm = SacrificeCSVMgr.GetInstance().FindFMById((int)res.id);
        fm.Attr = res.attr;

        return true;
    }

    /// <summary>
    /// 收到免费洗练的消息
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    public bool OnRspFeeWashMsg(Message message)
    {
        SendLeftFreeWashEdgeNumClientCmd res = (SendLeftFreeWashEdgeNumClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(SendLeftFreeWashEdgeNumClientCmd));
        // Stores the remaining free wash count and the wash cost as ints.
        SacrificeMgr.GetInstance().FeeWashTimes = (int)res.num;
        SacrificeMgr.GetInstance().WashCost = (int)res.cost;
        return true;
    }

    /// <summary>
    /// [客户端->服务器] 为角色召唤一张卡
    /// </summary>
    /// <param name="cardId">卡牌id</param>
    public void OnReqCallCardMsg(uint cardId)
    {
        ReqCallCardClientCmd cmd = new ReqCallCardClientCmd();
        cmd.comp_id = cardId;
        TestSacrifice.info("<网络- 客户端->服务器> 召唤 cardId = " + cardId);
        // The server's reply is handled by OnRspCallCardMsg.
        GameNetwork.Instance.SendCmd(CmdNumber.ReqCallCardClientCmd_C, cmd);
    }

    /// <summary>
    /// [服务器->客户端] 为角色召唤一张卡 返回消息
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    public bool OnRspCallCardMsg(Message message)
    {
        RspCallCardClientCmd res = (RspCallCardClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspCallCardClientCmd));
        TestSacrifice.info("<网络- >服务器->客户端 召唤 cardId = " + res.card.comp_id);
        // SacrificeMgr receives the whole card from the reply, not just its id.
        SacrificeMgr.GetInstance().CallCard(res.card);
        return true;
    }

    /// <summary>
    /// [客户端->服务器] 加载一张卡
    /// </summary>
    /// <param name="fmId">阵法id</param>
    /// <param name="cardId">卡牌id</param>
    /// <param name="slotPos">槽位置[1,6]</param>
    public void OnReqLoadCardMsg(uint fmId, uint cardId, uint slotPos)
    {
        ReqLoadCardClientCmd cmd = new ReqLoadCardClientCmd();
        cmd.spread_id = fmId;
        cmd.comp_id = cardId;
        cmd.slot = slotPos;
        // The reply is handled by OnRspLoadCardMsg.
        GameNetwork.Instance.SendCmd(CmdNumber.ReqLoadCardClientCmd_C, cmd);
    }

    /// <summary>
    /// [服务器->客户端] 加载一张卡 返回消息
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    public bool OnRspLoadCardMsg(Message message)
    {
        RspLoadCardClientCmd res = (RspLoadCardClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspLoadCardClientCmd));
        // The slot from the reply is passed to SwitchCard together with the formation's skill ids.
        SacrificeMgr.GetInstance().SwitchCard((int)res.spread_id, (int)res.comp_id, (int)res.slot, GetIntSkillId(res.skill_id));
        return true;
    }

    /// <summary>
    /// [客户端->服务器] 卸载一张卡
    /// </summary>
    /// <param name="fmId">阵法id</param>
    /// <param name="cardId">卡牌id</param>
    public void OnReqUnloadCardCardMsg(uint fmId, uint cardId)
    {
        ReqUnloadCardClientCmd cmd = new ReqUnloadCardClientCmd();
        cmd.spread_id = fmId;
        cmd.comp_id = cardId;
        // The reply is handled by OnRspUnLoadCardMsg.
        GameNetwork.Instance.SendCmd(CmdNumber.ReqUnloadCardClientCmd_C, cmd);
    }

    /// <summary>
    /// [服务器->客户端] 卸载一张卡 返回消息
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    public bool OnRspUnLoadCardMsg(Message message)
    {
        RspUnloadCardClientCmd res = (RspUnloadCardClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspUnloadCardClientCmd));
        // Unloading reuses SwitchCard, passing -1 where the load reply passes the slot.
        SacrificeMgr.GetInstance().SwitchCard((int)res.spread_id, (int)res.comp_id, -1, GetIntSkillId(res.skill_id));
        return true;
    }
    /// <summary>
    /// [客户端->服务器] 升级一张卡
    /// </summary>
    /// <param name="cardId">卡牌id</param>
    public void OnReqUpgradeCardMsg(uint cardId)
    {
        ReqUpgradeCardClientCmd cmd = new ReqUpgradeCardClientCmd();
        cmd.comp_id = cardId;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqUpgradeCardClientCmd_C, cmd);
        // TimeLimitedSys is told the operation type when the request is sent, not when the reply
        // arrives.
        TimeLimitedSys.Instance.SetOperateType(SysTriggerType.SysTriggerType_CardUpgrade);
    }

    /// <summary>
    /// [服务器->客户端] 升级一张卡 返回消息
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    public bool OnRspUpgradeCardMsg(Message message)
    {
        RspUpgradeCardClientCmd res = (RspUpgradeCardClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspUpgradeCardClientCmd));
        // Only the card id from the reply reaches SacrificeMgr.
        SacrificeMgr.GetInstance().UpgradeCard((int)res.comp_id);
        return true;
    }

    /// <summary>
    /// [客户端->服务器] 转轮盘
    /// </summary>
    /// <param name="cardId">卡牌id</param>
    public void OnReqWashCardEdgeMsg(uint cardId, uint edges)
    {
        ReqWashCardEdgeClientCmd cmd = new ReqWashCardEdgeClientCmd();
        cmd.comp_id = cardId;
        cmd.wash_edges = edges;
        // Both the card id and the edges argument go into the command as given.
        GameNetwork.Instance.SendCmd(CmdNumber.ReqWashCardEdgeClientCmd_C, cmd);
    }

    /// <summary>
    /// [服务器->客户端] 转轮盘 返回消息
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    public bool OnRspWashCardEdgeMsg(Message message)
    {
        RspWashCardEdgeClientCmd res = (RspWashCardEdgeClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspWashCardEdgeClientCmd));
        // The whole card from the reply is handed to SacrificeMgr.
        SacrificeMgr.GetInstance().WashEdges(res.card);
        return true;
    }

    /// <summary>
    /// [client->server] 装备技能
    /// </summary>
    /// <param name="skillId"></param>
    /// <param name="slot"></param>
    public void OnReqLoadSkillMsg(uint skillId, uint slot)
    {
        ReqLoadSkillClientCmd cmd = new ReqLoadSkillClientCmd();

        cmd.skill_id = skillId;
        cmd.slot = slot;
        // The reply is handled by OnRspLoadSkillMsg.
        GameNetwork.Instance.SendCmd(CmdNumber.ReqLoadSkillClientCmd_C, cmd);
    }

    /// <summary>
    /// [server->client] 装备技能 返回消息
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    public bool OnRspLoadSkillMsg(Message message)
    {
        RspLoadSkillClientCmd res = (RspLoadSkillClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspLoadSkillClientCmd));
        // An empty skill list is skipped, so EquipSkill is not called with an empty list.
        if (res.skill_id.Count != 0)
        {
            SacrificeMgr.GetInstance().EquipSkill(GetIntSkillId(res.skill_id));
        }
        return true;
    }

    /// <summary>
    /// [服务器->客户端] 通灵术发牌
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    public bool OnRspTongLingFPMsg(Message message)
    {
        SendPsychicDrawCardsClientCmd res = (SendPsychicDrawCardsClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(SendPsychicDrawCardsClientCmd));
        // A reply with no drawn cards is ignored and SacrificeMgr is left unchanged.
        if (res.draw_cards.Count != 0)
        {
            SacrificeMgr.GetInstance().OnTonglingFP(res.draw_cards);
        }
        return true;
    }

    /// <summary>
    /// [服务器->客户端] 通灵术剩余次数
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    public bool OnRspTongLingRemainTimesMsg(Message message)
    {
        SendPsychicChallengeRemainCountClientCmd res = (SendPsychicChallengeRemainCountClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(SendPsychicChallengeRemainCountClientCmd));
        TestSacrifice.tl_info("通灵系统： 剩余次数 = " + res.remain + "购买次数 = " + res.extra);
        // Both the remaining count and the purchased count are stored as ints on SacrificeMgr.
        SacrificeMgr.GetInstance().TongLingRemainTimes = (int)res.remain;
        SacrificeMgr.GetInstance().TongLingBuyTimes = (int)res.extra;
        return true;
    }

    /// <summary>
    /// The sacrifice ranking, best first: NeoTopModel keeps it and the ranking window shows it.
    /// </summary>
    public bool OnRspSacrificeRankMsg(Message message)
    {
        RspSacrificeRankClientCmd res = (RspSacrificeRankClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspSacrificeRankClientCmd));
        // The whole ranking list is replaced, and then the ranking window is told to refresh.
        NeoTopModel.GetSingleton().TopSacList = res.data;
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSacrifice_Top, EnWndMsgID.WM_CARD_TOP_LIST, null);
        return true;
    }

    /// <summary>
    /// [服务器->客户端] 通灵术翻重牌
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    public bool OnRspTongLingCPMsg(Message message)
    {
        SendPsychicTurnCardClientCmd res = (SendPsychicTurnCardClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(SendPsychicTurnCardClientCmd));
        // The card id from the reply goes to SacrificeMgr.
        SacrificeMgr.GetInstance().OnTongLingCP(res.card_id);
        return true;
    }

    public bool OnRspLeftTongLingCDMsg(Message message)
    {
        SendDrawCardCountDownClientCmd res = (SendDrawCardCountDownClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(SendDrawCardCountDownClientCmd));
        TestSacrifice.tl_info("通灵系统： 下发发牌 剩余时间 = " + res.time);
        // The countdown value goes to ResetFapaiCDTime as an int.
        SacrificeMgr.GetInstance().ResetFapaiCDTime((int)res.time);
        return true;
    }

    /// <summary>
    /// [客户端->服务器] 翻牌
    /// </summary>
    /// <param name="cardSlot">翻牌槽索引</param>
    public void OnReqTurnCardMsg(int cardSlot)
    {
        ReqPsychicTurnCardClientCmd cmd = new ReqPsychicTurnCardClientCmd();
        // The slot index is converted to uint for the command field.
        cmd.index = (uint)cardSlot;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqPsychicTurnCard_C, cmd);
    }

    /// <summary>
    /// 客户端请求发牌
    /// </summary>
    public void OnReqCardFPMsg()
    {
        ReqPsychicDrawCardClientCmd cmd = new ReqPsychicDrawCardClientCmd();
        // This command carries no fields; the drawn cards come back through OnRspTongLingFPMsg.
        GameNetwork.Instance.SendCmd(CmdNumber.ReqPsychicDrawCardClientCmd_C, cmd);
    }

    /// <summary>
    /// 客户端请求交换
    /// </summary>
    /// <param name="slot"></param>
    public void OnReqPsyChallengeMsg(int slot)
    {
        ReqPsychicChallengeClientCmd cmd = new ReqPsychicChallengeClientCmd();
        cmd.index = (uint)slot;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqPsychicChallengeClientCmd_C, cmd);
    }

    /// <summary>
    /// Builds a new list, casting each uint to int, so an empty input gives an empty list. Under
    /// C#'s default unchecked conversion, a value above int.MaxValue wraps around; for example,
    /// 3000000000 becomes -1294967296.
    /// </summary>
    private List<int> GetIntSkillId(List<uint> skill)
    {
        List<int> skilllist = new List<int>();
        for (int i = 0; i < skill.Count; i++)
        {
            skilllist.Add((int)skill[i]);
        }
        return skilllist;
    }
}
