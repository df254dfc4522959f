/*
 * Connects the bounty feature to the game network. Init registers four response handlers, and each
 * send method builds one request command and sends it. The handlers decode responses, write them
 * into WantedMgr, and notify the bounty window and listeners of the UPDATE_TASK_WANTED_DATA event.
 * Responses reach these handlers only after Init has registered them.
 */
using UnityEngine;
using ProtoCmd;

public class WantedNetwork  {
    private static WantedNetwork instance;

    public static WantedNetwork GetInstance()
    {
        if (instance == null)
        {
            instance = new WantedNetwork();
        }
        return instance;
    }


	/// <summary>
	/// 注册消息
	/// </summary>
	public void Init()
	{
        // Each handler is registered against its own command number; the handler decodes the
        // message and updates WantedMgr.
        GameNetwork.m_service.RegParseFun(this.RspRefreshOfferRewardListClient, (ProtoCmd.CmdNumber)(ProtoCmd.CmdNumber.RspRefreshOfferRewardListClientCmd_S));
        GameNetwork.m_service.RegParseFun(this.RspOfferRewardLuckDrawClient, (ProtoCmd.CmdNumber)(ProtoCmd.CmdNumber.RspOfferRewardLuckDrawClientCmd_S));
        GameNetwork.m_service.RegParseFun(this.UpdateOfferRewardDataClient, (ProtoCmd.CmdNumber)(ProtoCmd.CmdNumber.UpdateOfferRewardDataClientCmd_S));
        GameNetwork.m_service.RegParseFun(this.UpdateOfferRewardExtraDataClient, (ProtoCmd.CmdNumber)(ProtoCmd.CmdNumber.UpdateOfferRewardExtraDataClientCmd_S));
	}

	#region 发送消息
    /// <summary>
    /// 刷新悬赏列表
    /// </summary>
    /// <param name="isFree"></param>
    public void SendMessageToReqRefreshOfferRewardListClient(bool isFree)
    {
        ProtoCmd.ReqRefreshOfferRewardListClientCmd cmd = new ProtoCmd.ReqRefreshOfferRewardListClientCmd();
        cmd.is_free = isFree;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqRefreshOfferRewardListClientCmd_C,cmd);
    }

    /// <summary>
    /// 接取悬赏
    /// </summary>
    /// <param name="wantedID"></param>
    public void SendMessageToAcceptOfferReward(uint wantedID)
    {
        ProtoCmd.AcceptOfferRewardClientCmd cmd = new ProtoCmd.AcceptOfferRewardClientCmd();
        cmd.id = wantedID;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.AcceptOfferRewardClientCmd_C, cmd);
    }

    /// <summary>
    /// 领取悬赏奖励
    /// </summary>
    /// <param name="wantedID"></param>
    public void SendMessageToTakeOfferReward(uint wantedID)
    {
        ProtoCmd.TakeOfferRewardClientCmd cmd = new ProtoCmd.TakeOfferRewardClientCmd();
        cmd.id = wantedID;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.TakeOfferRewardClientCmd_C, cmd);
    }

    /// <summary>
    /// 悬赏时间减少
    /// </summary>
    public void SendMessageToReduceOfferRewardCD()
    {
        ProtoCmd.ReduceOfferRewardCDClientCmd cmd = new ProtoCmd.ReduceOfferRewardCDClientCmd();
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReduceOfferRewardCDClientCmd_C, cmd);
    }

    /// <summary>
    /// 悬赏抽奖
    /// </summary>
    public void SendMessageToOfferRewardLuckDrawClient()
    {
        ProtoCmd.OfferRewardLuckDrawClientCmd cmd = new ProtoCmd.OfferRewardLuckDrawClientCmd();
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.OfferRewardLuckDrawClientCmd_C, cmd);
    }
	#endregion



	#region 接受服务器消息

    //刷新悬赏列表
    private bool RspRefreshOfferRewardListClient(Message message)
    {
        ProtoCmd.RspRefreshOfferRewardListClientCmd cmd = (ProtoCmd.RspRefreshOfferRewardListClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RspRefreshOfferRewardListClientCmd));

        // A refresh replaces the whole list. It is cleared first so offers missing from the
        // response disappear, then the extra data and each offer are stored.
        WantedMgr.GetInstance().ClearOfferRewardData();
        WantedMgr.GetInstance().UpdateOfferRewardExtraData(cmd.extra_data);
        foreach (ProtoCmd.OfferRewardData data in cmd.data)
        {
            WantedMgr.GetInstance().UpdateOfferRewardData(data);
        }
        // The window message and event fire only when the bounty window exists, while the stored
        // data is updated either way.
        if (UIManager.GetInstance().hasWndUI(EnWndID.eTask_Wanted))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTask_Wanted,EnWndMsgID.WndMsg_UpdateWantedList);
            EventsMgr.GetInstance().TriigerEvent("UPDATE_TASK_WANTED_DATA", null);
        }

        return true;
    }

    //悬赏抽奖完成
    private bool RspOfferRewardLuckDrawClient(Message message)
    {

        ProtoCmd.RspOfferRewardLuckDrawClientCmd cmd = (ProtoCmd.RspOfferRewardLuckDrawClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RspOfferRewardLuckDrawClientCmd));
        if(cmd.type != 20)
        {//非道具类型
            // For any type other than 20, item_id is replaced with the currency item id that
            // GiftMgr gives for that reward type, before the command is passed to the window.
            cmd.item_id = (uint)GiftMgr.GetInstance().getGiftCurrencyItemId((ProtoCmd.GiftItemData.RewardType)cmd.type);
        }
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTask_Wanted, EnWndMsgID.WndMsg_LuckDrawComplete,cmd);
        EventsMgr.GetInstance().TriigerEvent("UPDATE_TASK_WANTED_DATA", null);
        return true;
    }
    //更新悬赏数据
    private bool UpdateOfferRewardDataClient(Message message)
    {
        ProtoCmd.UpdateOfferRewardDataClientCmd cmd = (ProtoCmd.UpdateOfferRewardDataClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.UpdateOfferRewardDataClientCmd));
        // A single offer is inserted or replaced; unlike a refresh, the other offers stay.
        WantedMgr.GetInstance().UpdateOfferRewardData(cmd.data);
        // Sent whether or not the window exists, unlike in the refresh handler.
        UIManager.GetInstance().SendMsgToWndUI((EnWndID)EnWndID.eTask_Wanted, EnWndMsgID.WndMsg_UpdateWantedList);
        EventsMgr.GetInstance().TriigerEvent("UPDATE_TASK_WANTED_DATA", null);
        return true;
    }
    //更新悬赏额外数据
    private bool UpdateOfferRewardExtraDataClient(Message message)
    {
        ProtoCmd.UpdateOfferRewardExtraDataClientCmd cmd = (ProtoCmd.UpdateOfferRewardExtraDataClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.UpdateOfferRewardExtraDataClientCmd));
        // Overwrites all four timing and count values in WantedMgr.
        WantedMgr.GetInstance().UpdateOfferRewardExtraData(cmd.extra_data);
        UIManager.GetInstance().SendMsgToWndUI((EnWndID)EnWndID.eTask_Wanted, EnWndMsgID.WndMsg_UpdateWantedList);
        EventsMgr.GetInstance().TriigerEvent("UPDATE_TASK_WANTED_DATA", null);
        return true;
    }
 

	#endregion


}
