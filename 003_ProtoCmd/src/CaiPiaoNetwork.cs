/*
 * Sends the scratch-card requests and turns each server answer into CaiPiaoManager state, then
 * raises the manager's updateHandler so the window redraws. Init registers one parse function per
 * server command with GameNetwork.m_service, so no answer is parsed until it has run. Each parser
 * decodes the message with AnalysisMessage, replaces the matching manager field and notifies. The
 * ranking, scratch-result and record-list answers send their own EventArgs subclass so listeners
 * can tell them apart; the jackpot, ticket-count, max-number and reward answers send
 * EventArgs.Empty.
 */
using ProtoCmd;

/// <summary>
/// The scratch cards' requests and the server's answers, which fill CaiPiaoManager and tell the window.
/// </summary>
public class CaiPiaoNetwork
{
    private static CaiPiaoNetwork instance;

    public static CaiPiaoNetwork GetInstance()
    {
        if (instance == null)
        {
            instance = new CaiPiaoNetwork();
        }
        return instance;
    }

    public void Init()
    {
        GameNetwork.m_service.RegParseFun(ParseRanking, CmdNumber.RefreshLotteryRankingListClientCmd_S);
        GameNetwork.m_service.RegParseFun(ParseJackpot, CmdNumber.UpdateJackpotClientCmd_S);
        GameNetwork.m_service.RegParseFun(ParseMyCount, CmdNumber.UpdateMyLotteryCountClientCmd_S);
        GameNetwork.m_service.RegParseFun(ParseMaxNum, CmdNumber.RefreshScratchRecordClientCmd_S);
        GameNetwork.m_service.RegParseFun(ParseScratchResult, CmdNumber.ScratchResultCliemtCmd_S);
        GameNetwork.m_service.RegParseFun(ParseReward, CmdNumber.RefreshLotteryRewardClientCmd_S);
        GameNetwork.m_service.RegParseFun(ParseRecordList, CmdNumber.RspScratchRecordListClientCmd_S);
    }

    public void OnReqRankingLotteryMsg()
    {
        ReqLotteryRankingListClientCmd cmd = new ReqLotteryRankingListClientCmd();
        // The server is told which player asks by the main actor's id; the record-list request
        // below does the same.
        cmd.playerid = PlayerManager.Instance.m_uintMainActorId;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqLotteryRankingListClientCmd_C, cmd);
    }

    public void OnReqScratchLotteryMsg(int num)
    {
        ScratchClientCmd cmd = new ScratchClientCmd();
        // The ticket count goes out as uint, so callers pass a non-negative number of tickets.
        cmd.count = (uint)num;
        GameNetwork.Instance.SendCmd(CmdNumber.ScratchClientCmd_C, cmd);
    }

    public void OnReqScratchRecordList()
    {
        ReqScratchRecordListClientCmd cmd = new ReqScratchRecordListClientCmd();
        cmd.playerid = PlayerManager.Instance.m_uintMainActorId;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqScratchRecordListClientCmd_C, cmd);
    }

    private bool ParseRanking(Message message)
    {
        RefreshLotteryRankingListClientCmd msg = (RefreshLotteryRankingListClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RefreshLotteryRankingListClientCmd));
        CaiPiaoManager mgr = CaiPiaoManager.GetInstance();
        // The ranking is replaced whole on each answer, never merged with the previous one.
        mgr.Ranking.Clear();
        mgr.Ranking.AddRange(msg.ranking);
        mgr.Notify(new CaiPiaoManager.CaiPiaoRankingEventHandler());
        return true;
    }

    private bool ParseJackpot(Message message)
    {
        UpdateJackpotClientCmd msg = (UpdateJackpotClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(UpdateJackpotClientCmd));
        CaiPiaoManager.GetInstance().JackPot = msg.jackpot;
        CaiPiaoManager.GetInstance().Notify(System.EventArgs.Empty);
        return true;
    }

    private bool ParseMyCount(Message message)
    {
        UpdateMyLotteryCountClientCmd msg = (UpdateMyLotteryCountClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(UpdateMyLotteryCountClientCmd));
        CaiPiaoManager.GetInstance().MyTicketCount = msg.count;
        // Listeners are told before the event below fires, so the window already sees the new
        // count when the main-city prompt updates.
        CaiPiaoManager.GetInstance().Notify(System.EventArgs.Empty);
        // The main city's prompt of the scratch cards follows the ticket count.
        EventsMgr.GetInstance().TriigerEvent("UPDATE_CAIPIAO_SCRATCH", msg.count);
        return true;
    }

    private bool ParseMaxNum(Message message)
    {
        RefreshScratchRecordClientCmd msg = (RefreshScratchRecordClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RefreshScratchRecordClientCmd));
        CaiPiaoManager.GetInstance().MyMaxTicketNum = msg.max_num;
        CaiPiaoManager.GetInstance().Notify(System.EventArgs.Empty);
        return true;
    }

    /// <summary>
    /// One number per scratched ticket: the last one rolls on the labels, all of them make the result list.
    /// </summary>
    private bool ParseScratchResult(Message message)
    {
        ScratchResultCliemtCmd msg = (ScratchResultCliemtCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ScratchResultCliemtCmd));
        CaiPiaoManager mgr = CaiPiaoManager.GetInstance();
        // The list is rebuilt from this answer only; for numbers 123 and 45678 it becomes [123,
        // 45678].
        mgr.scratchResultList.Clear();
        for (int i = 0; i < msg.numbers.Count; i++)
        {
            mgr.scratchResultList.Add((int)msg.numbers[i].num);
        }
        // Only the last number rolls on the labels: 45678 becomes digits 0,4,5,6,7,8, and a number
        // over six digits keeps only its last six. An empty answer leaves the previous digits in
        // place but still notifies.
        if (mgr.scratchResultList.Count > 0)
        {
            mgr.SetScratchResult(mgr.scratchResultList[mgr.scratchResultList.Count - 1]);
        }
        mgr.Notify(new CaiPiaoManager.CaiPiaoScratchEventHandler());
        return true;
    }

    private bool ParseReward(Message message)
    {
        RefreshLotteryRewardClientCmd msg = (RefreshLotteryRewardClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RefreshLotteryRewardClientCmd));
        // A fresh reward object is stored each time, so a listener that kept the previous one
        // still sees the old values.
        CaiPiaoManager.CaiPiaoReward reward = new CaiPiaoManager.CaiPiaoReward();
        reward.bEnable = msg.enable;
        reward.firstCount = msg.first_count;
        reward.firstMoney = msg.first_money;
        reward.luckyCount = msg.lucky_count;
        reward.luckyMoney = msg.lucky_money;
        reward.otherCount = msg.other_count;
        reward.otherMoney = msg.other_money;
        CaiPiaoManager.GetInstance().Reward = reward;
        CaiPiaoManager.GetInstance().Notify(System.EventArgs.Empty);
        return true;
    }

    private bool ParseRecordList(Message message)
    {
        RspScratchRecordListClientCmd msg = (RspScratchRecordListClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspScratchRecordListClientCmd));
        CaiPiaoManager mgr = CaiPiaoManager.GetInstance();
        // This list is shared with the scratch-result answer, so whichever of the two arrives last
        // decides its contents; the rolling digits are left unchanged here.
        mgr.scratchResultList.Clear();
        for (int i = 0; i < msg.num.Count; i++)
        {
            mgr.scratchResultList.Add((int)msg.num[i]);
        }
        mgr.Notify(new CaiPiaoManager.CaiPiaoScratchListEventHandler());
        return true;
    }
}
