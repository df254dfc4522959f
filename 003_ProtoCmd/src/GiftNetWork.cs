/*
 * Client-side handling of gift, activity, reward and time-limited gift traffic. Init binds each
 * receive method to a server command number through GameNetwork.m_service, and the Send, Take and
 * Buy methods build request commands and send them through GameNetwork.Instance. Each receive
 * method decodes its message with AnalysisMessage and hands the payload to GiftMgr, PayMgr,
 * VIPCardManager or DictMgr, then fires named events and posts window messages so open UI
 * refreshes; every handler returns true. The class also keeps its own login-day gift lists and a
 * list of pending pick requests that SendGiftRequest and the gift status handler share. The
 * full-list refresh rebuilds that state from scratch, and later status updates edit it one id at a
 * time.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// Reached through GetInstance, which creates one shared instance on the first call and returns
/// that same instance afterwards.
/// </summary>
public class GiftNetWork {
	/// <summary>
	/// Shared instance, created lazily by GetInstance and null until the first call.
	/// </summary>
	private static GiftNetWork Instance;
	/// <summary>
	/// Set to false by Init; no other code here changes it.
	/// </summary>
	public bool CanGetGift;
	/// <summary>
	/// Week number from the last weekly first-recharge message; stays -1 until one arrives.
	/// </summary>
	public int FirstRechargeWeeks = -1;
	/// <summary>
	/// Copied from the enable flag of the weekly first-recharge message.
	/// </summary>
	public bool isShowWeekFirstRecharge = false;
	
	public delegate void OnGiftTokenResultDelegate(uint status);
	
	/// <summary>
	/// Optional callback, run with the raw status of every gift status update after GiftMgr and the
	/// login-day lists have been updated; null means no callback runs.
	/// </summary>
	public OnGiftTokenResultDelegate giftTokenReslut = null;
	public List<ProtoCmd.GiftList> AbleReceivedGiftList = new List<ProtoCmd.GiftList>();
	public List<ProtoCmd.GiftList> UableReceivedGiftList = new List<ProtoCmd.GiftList>();
	/// <summary>
	/// Login-day gifts that can be picked now, keyed by gift id and holding the DictMgr entry for
	/// each. A full refresh rebuilds it from AbleReceivedGiftUint, and status updates edit it per
	/// id.
	/// </summary>
	public Dictionary<uint, GiftDataItem> SeriesLoginGiftData = new Dictionary<uint, GiftDataItem>();
	/// <summary>
	/// Ids of login-day gifts that can be picked, and on the next field, ids already taken. A full
	/// refresh replaces both with the lists from the message's LoginDay entry, so later Add and
	/// Remove calls change those same list objects.
	/// </summary>
	public List<uint> AbleReceivedGiftUint = new List<uint>();
	public List<uint> UableReceivedGiftUint = new List<uint>();
	
	/// <summary>
	/// Gift ids whose pick request has been sent and not yet settled; SendGiftRequest skips any id
	/// held here. An id leaves when a status update other than 2 arrives for it, or when
	/// ClearSendVipReward empties the list.
	/// </summary>
	List<uint> SendIdVipReward=new List<uint>();
	
	/// <summary>
	/// Lazy singleton accessor: the first call creates the instance, and later calls return that
	/// same one.
	/// </summary>
	public static GiftNetWork GetInstance()
	{
		if(Instance==null)
		{
			Instance = new GiftNetWork();
			
		}
		
		return Instance;
	}

	/// <summary>
	/// Binds each receive method below to its server command number through GameNetwork.m_service,
	/// and resets CanGetGift to false.
	/// </summary>
	public void Init()
	{
		GameNetwork.m_service.RegParseFun(OnReceiveRefreshAllGiftListClientCmd, ProtoCmd.CmdNumber.RefreshAllGiftListClientCmd_S);
		
		GameNetwork.m_service.RegParseFun(OnReceiveResultPickGiftClientCmd, ProtoCmd.CmdNumber.ResultPickGiftClientCmd_S);
		
		GameNetwork.m_service.RegParseFun(OnReceiveUpdateGiftStatusClientCmd, ProtoCmd.CmdNumber.UpdateGiftStatusClientCmd_S);
		
		GameNetwork.m_service.RegParseFun(OnReceiveUpdateActivityClientCmd, ProtoCmd.CmdNumber.UpdateActivityClientCmd_S);
		
		GameNetwork.m_service.RegParseFun(OnReceiveUpdateLoginDaysClientCmd, ProtoCmd.CmdNumber.UpdateLoginDaysClientCmd_S);

		GameNetwork.m_service.RegParseFun (onReceiveOnlineGift, ProtoCmd.CmdNumber.RefreshOnlineGiftClientCmd_S);
		GameNetwork.m_service.RegParseFun (onReceiveEveryWeekUpdate, ProtoCmd.CmdNumber.DelTakenGiftClientCmd_S);
		GameNetwork.m_service.RegParseFun (onReceiveWeekFirstRechargeClientCmd, ProtoCmd.CmdNumber.WeekRechargeClientCmd_S);
		GameNetwork.m_service.RegParseFun (OnRecieveAllDynamicActList, ProtoCmd.CmdNumber.RefreshAllActivityListClientCmd_S); 
		GameNetwork.m_service.RegParseFun(OnReceiveUpgradeActivitDataItem, ProtoCmd.CmdNumber.UpdateActivityElementClientCmd_S);

		GameNetwork.m_service.RegParseFun (OnReceiveRemoveActivityList, ProtoCmd.CmdNumber.DelActivityListClientCmd_S);
		GameNetwork.m_service.RegParseFun(receiveUpdateRewardData, ProtoCmd.CmdNumber.UpdateRewardDataClientCmd_S); 
		GameNetwork.m_service.RegParseFun(receiveDelReward, ProtoCmd.CmdNumber.DelRewardClientCmd_S); 
		
		CanGetGift = false;
		GameNetwork.m_service.RegParseFun(refreshTimelimitedGift, ProtoCmd.CmdNumber.RefreshTimeLimitedGiftListClientCmd_S); 
		GameNetwork.m_service.RegParseFun(updateTimeLimitedGift, ProtoCmd.CmdNumber.UpdateTimeLimitedGiftDataClientCmd_S); 
		GameNetwork.m_service.RegParseFun(deleteTimeLimitedGift, ProtoCmd.CmdNumber.DelTimeLimitedGiftClientCmd_S); 
        
        GameNetwork.m_service.RegParseFun(UpdateActivityCurValueClient, ProtoCmd.CmdNumber.UpdateActivityCurValueClientCmd_S);
     
	}
    /// <summary>
    /// Stores the weekly first-recharge flag and the week, cast to int, which replaces the -1
    /// default.
    /// </summary>
    public bool onReceiveWeekFirstRechargeClientCmd(Message message){
        ProtoCmd.WeekRechargeClientCmd data = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.WeekRechargeClientCmd)) as ProtoCmd.WeekRechargeClientCmd;
        this.isShowWeekFirstRecharge = data.enable;
        this.FirstRechargeWeeks = (int)data.week;
        return true;
    }
    /// <summary>
    /// Weekly reset: each listed gift id known to DictMgr goes back to NotActive, and ids missing
    /// from m_dicGiftData are skipped rather than added. The gift window is told only if it exists.
    /// </summary>
    public bool onReceiveEveryWeekUpdate(Message message){
        ProtoCmd.DelTakenGiftClientCmd data = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.DelTakenGiftClientCmd)) as ProtoCmd.DelTakenGiftClientCmd;
        foreach (var id in data.gift_id)
        {
            Debug.Log("--------------->每周礼包刷新：id" + id);
            if (DictMgr.GetInstance().m_dicGiftData.ContainsKey(id))//向下兼容
                DictMgr.GetInstance().m_dicGiftData[id].m_State = ProtoCmd.GiftStatus.GiftStatus_NotActive;
        }

        if(UIManager.GetInstance().hasWndUI(EnWndID.eGift)){//已经打开了礼包界面的话，刷新
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGift, EnWndMsgID.Gift_EveryWeek, data);
        }

        return true;
    }
    /// <summary>
    /// Full rebuild of gift state from the server list, in this order: GiftMgr gets the list and
    /// counters, then events and VIP views are told, then PayMgr's VIP lists are cleared and
    /// refilled, and last the login-day lists and SeriesLoginGiftData are rebuilt before
    /// UPDATE_SERIESLOGIN fires.
    /// </summary>
    public bool OnReceiveRefreshAllGiftListClientCmd(Message message)
	{				
		ProtoCmd.RefreshAllGiftListClientCmd data = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RefreshAllGiftListClientCmd)) as ProtoCmd.RefreshAllGiftListClientCmd;
		
		GiftMgr.GetInstance().RefreshGiftListData(data.list);
        
        GiftMgr.GetInstance().CurActiveValue = data.activity;
        GiftMgr.GetInstance().CurLoginDay = data.login_days;
		
		EventsMgr.GetInstance().TriigerEvent("UPDATE_GIFT_LIST", data);
		VIPCardManager.GetSingleton().Refresh(data);

		if (UIManager.GetInstance().IsVisable (EnWndID.eVipPrivilege))
			UIManager.GetInstance().SendMsgToWndUI (EnWndID.eVipPrivilege, EnWndMsgID.WND_MSG_UPDATE_LIST, null);

		// Both VIP lists are emptied before the loop so the refresh replaces them instead of
		// merging; only EGT_VIPLVE entries refill them.
		PayMgr.GetInstance().VipGift.Clear();
		PayMgr.GetInstance ().VipGiftLost.Clear ();
		for (int i = 0; i < data.list.Count; i++) {
			// Each VIP-level entry adds its active ids to VipGift and its taken ids to
			// VipGiftLost; if several such entries exist their ids merge, and the helpers drop
			// duplicates.
			if(data.list[i].type == (uint)ProtoCmd.GiftType.EGT_VIPLVE)
			{
				VipGiftActive_List(data.list[i].active_list);
				VipGiftTaken_List(data.list[i].taken_list);
			}
		}

        AbleReceivedGiftList.Clear();
        UableReceivedGiftList.Clear();
        // SeriesLoginGiftData is always cleared here, but the id lists are replaced only when the
        // message has a LoginDay entry; without one, the loop below refills the dictionary from
        // the previous lists.
        SeriesLoginGiftData.Clear();
        for (int i=0;i<data.list.Count;i++)
        {
            // Only the first LoginDay entry is used, because the break skips any later ones.
            if (data.list[i].type == (uint)ProtoCmd.GiftType.LoginDay)
            {
                // Plain reference assignment, so these fields now point at the message's own
                // lists.
                AbleReceivedGiftUint = data.list[i].active_list;
                UableReceivedGiftUint = data.list[i].taken_list;
                break;
            }
        }
        // Each pickable login-day id must exist in m_dicGiftData or the dictionary indexer throws;
        // it is marked Active and added to SeriesLoginGiftData, where a repeated id in the list
        // would make Add throw.
        for (int i=0;i<AbleReceivedGiftUint.Count;i++)
        {
            var gifts = DictMgr.GetInstance().m_dicGiftData;
            gifts[AbleReceivedGiftUint[i]].m_State = ProtoCmd.GiftStatus.GiftStatus_Active;
            SeriesLoginGiftData.Add(AbleReceivedGiftUint[i], gifts[AbleReceivedGiftUint[i]]);
        }
        EventsMgr.GetInstance().TriigerEvent("UPDATE_SERIESLOGIN",null);
		return true;
	}
	//vip可领取礼物的表
	void VipGiftActive_List(List<uint> taken_list)
	{
		
		// Adds ids from 30001 to 30015 inclusive that VipGift lacks; for example, 30001 and 30015
		// pass, while 30000 and 30016 do not. UPDATE_VIPGIFT fires once per id added, so a list
		// that adds three ids fires it three times.
		for (int i = 0; i < taken_list.Count; i++) 
		{			
			if(!PayMgr.GetInstance().VipGift.Contains(taken_list[i]) && taken_list[i] > 30000 && taken_list[i] < 30016) 
			{
				PayMgr.GetInstance().VipGift.Add(taken_list[i]);
				EventsMgr.GetInstance().TriigerEvent("UPDATE_VIPGIFT", null);
			}
		}
	}
	//vip已领取礼物的表
	void VipGiftTaken_List(List<uint> taken_list)
	{
		
		// Uses the same 30001 to 30015 range and duplicate check as above, but fills VipGiftLost
		// and fires no event.
		for (int i = 0; i < taken_list.Count; i++) 
		{			
			if(!PayMgr.GetInstance().VipGiftLost.Contains(taken_list[i]) && taken_list[i] > 30000 && taken_list[i] < 30016) 
			{
				PayMgr.GetInstance().VipGiftLost.Add(taken_list[i]);
			}
		}
	}
	/// <summary>
	/// 领取礼包返回
	/// </summary>
	/// <returns><c>true</c> if on receive pick gift success client cmd; otherwise, <c>false</c>.</returns>
	/// <param name="message">Message.</param>
	public bool OnReceiveResultPickGiftClientCmd(Message message)
	{	
		
		// The pick result code goes to the gift window as an int; no other state changes here.
		ProtoCmd.ResultPickGiftClientCmd data = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.ResultPickGiftClientCmd)) as ProtoCmd.ResultPickGiftClientCmd;
		
		UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGift, EnWndMsgID.WND_MSG_GIFT_RET, (int)data.ret);
		
		return true;
	}
	
	/// <summary>
	/// 礼包按钮状态修改
	/// </summary>
	/// <returns><c>true</c> if on receive update gift status client cmd; otherwise, <c>false</c>.</returns>
	/// <param name="message">Message.</param>
	public bool OnReceiveUpdateGiftStatusClientCmd(Message message)
	{	
		// Handles a status change for one gift id. The steps run in this order: settle the
		// pending-request entry, let GiftMgr update the item and report its type, update the world
		// map, edit the login-day lists if the type is LoginDay, run giftTokenReslut, notify
		// events and open windows, and last update PayMgr.VipGift and VIPCardManager.
		ProtoCmd.UpdateGiftStatusClientCmd data = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.UpdateGiftStatusClientCmd)) as ProtoCmd.UpdateGiftStatusClientCmd;
		Debug.Log ("------------>UpdateGiftStatusClientCmd : gift_id = " + data.gift_id + ", status = " + data.status);
        
        // A status of 2 leaves the id pending, so a repeat SendGiftRequest for it stays blocked
        // until ClearSendVipReward runs; any other status lets the id be requested again.
        if (SendIdVipReward.Contains(data.gift_id) && data.status!=2)//可以去掉领取成功
        {
            SendIdVipReward.Remove(data.gift_id);
        }

		
		// The returned type decides which windows below are told.
		ProtoCmd.GiftType type = GiftMgr.GetInstance().UpdateGiftItem(data);
		
        WorldMapManager.GetSingleton().UpdateGift(data.status);

		if(type==ProtoCmd.GiftType.Newbie || type==ProtoCmd.GiftType.EGT_VIPLVE)
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eVip , EnWndMsgID.Vip_UpdateList, data);
        if(type==ProtoCmd.GiftType.LoginDay)
        {
            // Status 2 for an id in the able list moves it to the taken list and drops it from
            // SeriesLoginGiftData. Any other case appends the id and marks it pickable, unless the
            // id is already in the able list, in which case nothing changes.
            if(AbleReceivedGiftUint.Contains(data.gift_id) && data.status==2)
            {
                SeriesLoginGiftData.Remove(data.gift_id);
                AbleReceivedGiftUint.Remove(data.gift_id);
                UableReceivedGiftUint.Add(data.gift_id);
            }
            else if(!AbleReceivedGiftUint.Contains(data.gift_id))
            {
                AbleReceivedGiftUint.Add(data.gift_id);
                var gifts = DictMgr.GetInstance().m_dicGiftData;
                // The newly added id is now the last element, so Count - 1 reads it back. It must
                // exist in m_dicGiftData, and SeriesLoginGiftData must not already hold it, or
                // these calls throw.
                gifts[AbleReceivedGiftUint[AbleReceivedGiftUint.Count - 1]].m_State = ProtoCmd.GiftStatus.GiftStatus_Active;
                SeriesLoginGiftData.Add(AbleReceivedGiftUint[AbleReceivedGiftUint.Count - 1], gifts[AbleReceivedGiftUint[AbleReceivedGiftUint.Count - 1]]);
            }
            
        }
		if (giftTokenReslut != null) 
		{
			giftTokenReslut (data.status);
		}
        // These events and the main city icon message are sent for every status update, whatever
        // the gift type.
        EventsMgr.GetInstance().TriigerEvent("UPDATE_SERIESLOGIN");
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.WND_MSG_MAINUI_UPDATE_ICON_PROMPT);
		EventsMgr.GetInstance().TriigerEvent("UPDATE_GIFT_ITEM", data);
		EventsMgr.GetInstance().TriigerEvent("GET_DAILY_WORK_OVER", data);
        EventsMgr.GetInstance().TriigerEvent("UPDATE_ACHIEVEMENT_LIST", data);
        if (type == ProtoCmd.GiftType.Growth)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGift , EnWndMsgID.WND_MSG_GIFT_UPDATE, data);
        }
        // When the gift window exists it gets both this activeness message and the Sign_Update
        // message further down.
        if (UIManager.GetInstance().hasWndUI(EnWndID.eGift))
        {
            UIManager.GetInstance().SendMsgToWndUI( EnWndID.eGift, EnWndMsgID.WND_MSG_INIT_ACTIVENESS, data);
        }
        if(UIManager.GetInstance().hasWndUI(EnWndID.eGift_Sign))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGift_Sign, EnWndMsgID.Sign_Update, data);
        }
		if (UIManager.GetInstance().hasWndUI(EnWndID.eGift))
		{
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGift, EnWndMsgID.Sign_Update, data);
		}
        // A visible VIP privilege window gets two messages: one with no payload and one that
        // carries the gift id.
        if (UIManager.GetInstance().IsVisable(EnWndID.eVipPrivilege))
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eVipPrivilege, EnWndMsgID.PrivilegeMsg_UpdateAwardReceiveGecco, null);
        if (UIManager.GetInstance().IsVisable(EnWndID.eVipPrivilege))
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eVipPrivilege, EnWndMsgID.PrivilegeMsg_UpdateWeekReward, data.gift_id);


        if (UIManager.GetInstance().hasWndUI(EnWndID.eFreeRetrieve))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFreeRetrieve, EnWndMsgID.WND_MSG_TIP_DRAW_COUNT_UPDATE, data.gift_id);
        }


		// A status of 1 for an id from 30001 to 30015 not yet in VipGift adds the id and fires
		// UPDATE_VIPGIFT; no status removes ids here.
		if (!PayMgr.GetInstance().VipGift.Contains(data.gift_id) && data.gift_id > 30000 && data.gift_id < 30016 && data.status == 1) 
		{
			PayMgr.GetInstance().VipGift.Add(data.gift_id);
			EventsMgr.GetInstance().TriigerEvent("UPDATE_VIPGIFT", null);
		}

		VIPCardManager.GetSingleton().UpdateGiftState (data);

		return true;
	}
	/// <summary>
	/// 礼包活力值更新
	/// </summary>
	/// <returns><c>true</c> if on receive update activity client cmd; otherwise, <c>false</c>.</returns>
	/// <param name="message">Message.</param>
	public bool OnReceiveUpdateActivityClientCmd(Message message)
	{	
		// Stores the new activity value in GiftMgr, then passes the message to the gift window if
		// it exists.
		ProtoCmd.UpdateActivityClientCmd data = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.UpdateActivityClientCmd)) as ProtoCmd.UpdateActivityClientCmd;
		
		GiftMgr.GetInstance().CurActiveValue = data.activity;
		
		//活跃值更新时，刷新界面的活跃值
		if (UIManager.GetInstance().hasWndUI(EnWndID.eGift))
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGift, EnWndMsgID.WND_MSG_INIT_ACTIVENESS, data);

        
		return true;
	}
	/// <summary>
	/// 礼包登录天數更新
	/// </summary>
	/// <returns><c>true</c> if on receive update login days client cmd; otherwise, <c>false</c>.</returns>
	/// <param name="message">Message.</param>
	public bool OnReceiveUpdateLoginDaysClientCmd(Message message)
	{	
		// Stores the new login day count in GiftMgr, then passes the message to the gift window if
		// it exists.
		ProtoCmd.UpdateLoginDaysClientCmd data = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.UpdateLoginDaysClientCmd)) as ProtoCmd.UpdateLoginDaysClientCmd;
		
		GiftMgr.GetInstance().CurLoginDay = data.login_days;
		
		//登录天数更新时，刷新界面的天数
		if (UIManager.GetInstance().hasWndUI(EnWndID.eGift))
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGift, EnWndMsgID.WND_MSG_GIFT_INIT_ADD_UP_DAYS, data);


		return true;
	}

	/// <summary>
	/// 接收在线奖励
	/// </summary>
	/// <returns><c>true</c> if on receive online gift the specified message; otherwise, <c>false</c>.</returns>
	/// <param name="message">Message.</param>
	public bool onReceiveOnlineGift (Message message)
	{
		// GiftMgr gets the online gift data and bUpdateOnline is set before UPDATE_ONLINE_GIFT
		// fires, so listeners already see the flag as true.
		ProtoCmd.RefreshOnlineGiftClientCmd data = GameNetwork.Instance.AnalysisMessage (message, typeof(ProtoCmd.RefreshOnlineGiftClientCmd)) as ProtoCmd.RefreshOnlineGiftClientCmd;
        
        GiftMgr.GetInstance().UpdateOnlineGiftInfo(data.data);

        GiftMgr.GetInstance().bUpdateOnline = true;
	    EventsMgr.GetInstance().TriigerEvent ("UPDATE_ONLINE_GIFT", null);

        if (UIManager.GetInstance().IsVisable(EnWndID.eVipPrivilege))
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eVipPrivilege, EnWndMsgID.PrivilegeMsg_UpdateOnlineCount, null);

        return true;
	}
	
	public void SendFiveStarAppraise()
	{	
		// Reports the appraisal with is_success always true.
		ProtoCmd.FiveStarAppraiseClientCmd request = new ProtoCmd.FiveStarAppraiseClientCmd();
		request.is_success = true;
		GameNetwork.Instance.SendCmd((ProtoCmd.CmdNumber)ProtoCmd.CmdNumber.FiveStarAppraiseClientCmd_C, request);
	}
	
	public void SendFinishShareWeChat()
	{	
		// Same pattern for the share report: is_success is always true.
		ProtoCmd.ShareBlogClientCmd request = new ProtoCmd.ShareBlogClientCmd();
		request.is_success = true;
		GameNetwork.Instance.SendCmd((ProtoCmd.CmdNumber)ProtoCmd.CmdNumber.ShareBlogClientCmd_C, request);
	}
	
	/// <summary>
	/// Drops every pending pick id, so SendGiftRequest can send any id again.
	/// </summary>
	public void ClearSendVipReward()
	{
		if(SendIdVipReward.Count>0)
		{
			SendIdVipReward.Clear();
		}
	}
	
	public void SendGiftRequest (uint id)
	{	
        Debug.Log ("SendGiftRequest============");
        // Sends at most one pick request per id until it is settled. For example, two calls with
        // id 5 before any status update send one command, and the second call returns here. The id
        // is marked after SendCmd, so a throw in SendCmd leaves it unmarked.
        if (SendIdVipReward.Contains(id))
        {
            return;
        }

		ProtoCmd.PickCommonGiftClientCmd request = new ProtoCmd.PickCommonGiftClientCmd();
		request.gift_id = id;
		GameNetwork.Instance.SendCmd((ProtoCmd.CmdNumber)ProtoCmd.CmdNumber.PickCommonGiftClientCmd_C, request);
        SendIdVipReward.Add(id);
	}
	
	public void SendBuyFund()
	{
		// The buy-fund request is sent with no fields set.
		ProtoCmd.ReqBuyFundClientCmd request = new ProtoCmd.ReqBuyFundClientCmd();
		GameNetwork.Instance.SendCmd((ProtoCmd.CmdNumber)ProtoCmd.CmdNumber.ReqBuyFundClientCmd_C, request);
	}	
	
	/// <summary>
	/// 微信兑换码
	/// </summary>
	/// <param name="key">Key.</param>
	public void SendGiftRequestByKey (string key)
	{	
		Debug.Log ("SendGiftRequestByKey============");
		
		// The key is sent as given; no empty or length check is made here.
		ProtoCmd.PickMediaGiftClientCmd request = new ProtoCmd.PickMediaGiftClientCmd();
		request.key = key;
		GameNetwork.Instance.SendCmd((ProtoCmd.CmdNumber)ProtoCmd.CmdNumber.PickMediaGiftClientCmd_C, request);
	}

	public void TakeDynamicActReward(uint act_data_id)
	{
		ProtoCmd.TakeActivityRewardClientCmd request = new ProtoCmd.TakeActivityRewardClientCmd();
		// act_data_id travels in the request's element_id field.
		request.element_id = act_data_id;
		GameNetwork.Instance.SendCmd((ProtoCmd.CmdNumber)ProtoCmd.CmdNumber.TakeActivityRewardClientCmd_C, request);
	}
	
	/// <summary>
	/// Replaces GiftMgr's dynamic activity list with the full list from the server, then fires the
	/// list event and refreshes the main city and VIP privilege windows.
	/// </summary>
	public bool OnRecieveAllDynamicActList(Message message)
	{
		ProtoCmd.RefreshAllActivityListClientCmd data = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RefreshAllActivityListClientCmd)) as ProtoCmd.RefreshAllActivityListClientCmd;

        for (int i = 0; i < data.activity_list.Count; i++)
        {
            // An entry with type 18 copies its double_reward_fb into DoubleActivityManager; if
            // several such entries exist the last one wins, and if none exists the old value
            // stays.
            if (data.activity_list[i].type == 18)
            {
                DoubleActivityManager.DoubleActivity = data.activity_list[i].double_reward_fb;
            }
        }

		// Clear followed by AddRange makes this a full replace, not a merge.
		GiftMgr.GetInstance().m_lstNewActivity.Clear(); 
		GiftMgr.GetInstance().m_lstNewActivity.AddRange(data.activity_list); 
		
		EventsMgr.GetInstance().TriigerEvent("UPDATE_DYNAMIC_ACT_LIST");
		
		//首界面，当前进入游戏的时候才刷新
		if (UIManager.GetInstance().hasWndUI(EnWndID.eMainCity_Main))
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.WND_MSG_MAINUI_UPDATE_ICON_PROMPT);
		
		if (UIManager.GetInstance().IsVisable(EnWndID.eVipPrivilege))
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eVipPrivilege, EnWndMsgID.PrivilegeMsg_UpdateList, null);
		
		return true;
	}
	
	/// <summary>
	/// Updates one dynamic activity element in GiftMgr, followed by the same main city and VIP
	/// privilege refreshes as the full list.
	/// </summary>
	public bool OnReceiveUpgradeActivitDataItem(Message message)
	{
		ProtoCmd.UpdateActivityElementClientCmd data = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.UpdateActivityElementClientCmd)) as ProtoCmd.UpdateActivityElementClientCmd;
		
		GiftMgr.GetInstance().UpdateDynamicActivityItem(data.element);
		
		EventsMgr.GetInstance().TriigerEvent("UPDATE_DYNAMIC_ACT_ITEM");
		
		//首界面，当前进入游戏的时候才刷新
		if (UIManager.GetInstance().hasWndUI(EnWndID.eMainCity_Main))
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.WND_MSG_MAINUI_UPDATE_ICON_PROMPT);
		
		if (UIManager.GetInstance().IsVisable(EnWndID.eVipPrivilege))
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eVipPrivilege, EnWndMsgID.PrivilegeMsg_UpdateList, null);
		
		return true;
	}
	
	/// <summary>
	/// Removes activities by the ids in the message through GiftMgr, then fires REMOVE_DYNAMIC_LIST
	/// and sends the same window refreshes.
	/// </summary>
	public bool OnReceiveRemoveActivityList(Message message)
	{
		ProtoCmd.DelActivityListClientCmd data = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.DelActivityListClientCmd)) as ProtoCmd.DelActivityListClientCmd;
		
		GiftMgr.GetInstance().RemoveDynamicActivityList(data.activity_id);
		
		EventsMgr.GetInstance().TriigerEvent("REMOVE_DYNAMIC_LIST");
		
		//首界面，当前进入游戏的时候才刷新
		if (UIManager.GetInstance().hasWndUI(EnWndID.eMainCity_Main))
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.WND_MSG_MAINUI_UPDATE_ICON_PROMPT);
		
		if (UIManager.GetInstance().IsVisable(EnWndID.eVipPrivilege))
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eVipPrivilege, EnWndMsgID.PrivilegeMsg_UpdateList, null);
		
		return true;
	}

	//获取随机报酬信息
	bool receiveUpdateRewardData(Message message)
	{
		// GiftMgr gets the reward data before the VIP privilege window is told and
		// UPDATE_REWARDDATA_ITEM fires, so both see the updated data.
		ProtoCmd.UpdateRewardDataClientCmd data = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.UpdateRewardDataClientCmd)) as ProtoCmd.UpdateRewardDataClientCmd;
		
		GiftMgr.GetInstance().UpdateRewardData(data.reward);

		if (UIManager.GetInstance().IsVisable (EnWndID.eVipPrivilege))
			UIManager.GetInstance ().SendMsgToWndUI (EnWndID.eVipPrivilege, EnWndMsgID.PrivilegeMsg_UpdateAwardReceiveGecco, null);

		EventsMgr.GetInstance().TriigerEvent("UPDATE_REWARDDATA_ITEM");

		return true;
	}
	bool receiveDelReward(Message message)
	{
		// Mirror of the update above: deletes the reward by id, then refreshes the same views.
		ProtoCmd.DelRewardClientCmd data = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.DelRewardClientCmd)) as ProtoCmd.DelRewardClientCmd;
		
		GiftMgr.GetInstance().DeleteRewardData(data.id);

		if (UIManager.GetInstance().IsVisable (EnWndID.eVipPrivilege))
			UIManager.GetInstance ().SendMsgToWndUI (EnWndID.eVipPrivilege, EnWndMsgID.PrivilegeMsg_UpdateAwardReceiveGecco, null);

		EventsMgr.GetInstance().TriigerEvent("REMOVE_REWARDDATA_ITEM");
		
		return true;
	}
	//领取随机报酬
	public void TakeReward(uint id)
	{
		ProtoCmd.TakeRewardClientCmd request = new ProtoCmd.TakeRewardClientCmd();
		request.id = id;
		GameNetwork.Instance.SendCmd((ProtoCmd.CmdNumber)ProtoCmd.CmdNumber.TakeRewardClientCmd_C, request);

	}

	bool refreshTimelimitedGift(Message message)
	{
		// Hands the whole time-limited gift list to GiftMgr; unlike the per-gift update and
		// delete, no event or window message follows.
		ProtoCmd.RefreshTimeLimitedGiftListClientCmd data = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RefreshTimeLimitedGiftListClientCmd)) as ProtoCmd.RefreshTimeLimitedGiftListClientCmd;
		
		GiftMgr.GetInstance().UpdateAllTimeLimitedGift(data.gift);

		return true;
	}
	bool updateTimeLimitedGift(Message message)
	{
		ProtoCmd.UpdateTimeLimitedGiftDataClientCmd data = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.UpdateTimeLimitedGiftDataClientCmd)) as ProtoCmd.UpdateTimeLimitedGiftDataClientCmd;
		
		GiftMgr.GetInstance().UpdateTimeLimitedGift(data.gift);

		// The time-limited window and main city messages are sent without a hasWndUI or IsVisable
		// check.
		UIManager.GetInstance().SendMsgToWndUI (EnWndID.eGift_TimeLimited, EnWndMsgID.WM_INIT_TIMELIMITED_LIST, null);

		//首界面，当前进入游戏的时候才刷新
		UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.WND_MSG_MAINUI_UPDATE_ICON_PROMPT);

		return true;
	}
	bool deleteTimeLimitedGift(Message message)
	{
		ProtoCmd.DelTimeLimitedGiftClientCmd data = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.DelTimeLimitedGiftClientCmd)) as ProtoCmd.DelTimeLimitedGiftClientCmd;
		
		// Removes the gift by id, then sends the same two window messages as the update.
		GiftMgr.GetInstance().RemoveTimeLimitedGift(data.id);

		UIManager.GetInstance().SendMsgToWndUI (EnWndID.eGift_TimeLimited, EnWndMsgID.WM_INIT_TIMELIMITED_LIST, null);

		//首界面，当前进入游戏的时候才刷新
		UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.WND_MSG_MAINUI_UPDATE_ICON_PROMPT);

		return true;
	}

	public void SendTriggerTimeLimitedGift(ProtoCmd.TriggerType type,ProtoCmd.SysTriggerType sys_type)
	{
		ProtoCmd.TimeLimitedGiftSysTriggerClientCmd request = new ProtoCmd.TimeLimitedGiftSysTriggerClientCmd();
		request.trigger_type = type;
		request.sys_type = sys_type;
		GameNetwork.Instance.SendCmd((ProtoCmd.CmdNumber)ProtoCmd.CmdNumber.TimeLimitedGiftSysTriggerClientCmd_C, request);
	}

	public void BuyTimeLimitedGift(uint id)
	{
		ProtoCmd.BuyTimeLimitedGiftClientCmd request = new ProtoCmd.BuyTimeLimitedGiftClientCmd();
		request.id = id;
		GameNetwork.Instance.SendCmd((ProtoCmd.CmdNumber)ProtoCmd.CmdNumber.BuyTimeLimitedGiftClientCmd_C, request);
	}

	//活动参与度更新
    bool UpdateActivityCurValueClient(Message message)
    {
        // GiftMgr applies the decoded command, then the same item event and window refreshes run
        // as for an element update.
        ProtoCmd.UpdateActivityCurValueClientCmd request = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.UpdateActivityCurValueClientCmd)) as ProtoCmd.UpdateActivityCurValueClientCmd;
        
        GiftMgr.GetInstance().UpdateActivityState(request);
        
        EventsMgr.GetInstance().TriigerEvent("UPDATE_DYNAMIC_ACT_ITEM");    
        
        //首界面，当前进入游戏的时候才刷新
		if (UIManager.GetInstance().hasWndUI(EnWndID.eMainCity_Main))
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.WND_MSG_MAINUI_UPDATE_ICON_PROMPT);
		
		if (UIManager.GetInstance().IsVisable(EnWndID.eVipPrivilege))
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eVipPrivilege, EnWndMsgID.PrivilegeMsg_UpdateList, null);

        return true;
    }
	
}
