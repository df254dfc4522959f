/*
 * Client-side arena networking: request methods build ProtoCmd messages and send them through
 * GameNetwork.Instance.SendCmd. Private handlers, which Init registers against command numbers on
 * GameNetwork.m_service, decode server replies with AnalysisMessage and pass them to UI windows
 * through UIManager.SendMsgToWndUI. One lazily created instance is reached through GetInstance.
 * Init must run after GameNetwork.m_service exists, or no handler is registered and replies never
 * reach this class. Only OnGetPvPData keeps state, in the PvP total and win lists of
 * GlobalRuntimeDataMgr, and every handler returns true.
 */
using System.Text;
using ProtoCmd;
using UnityEngine;

class ArenaNetWork
{
	/// <summary>
	/// Holds the shared instance; it stays null until the first GetInstance call creates it.
	/// </summary>
	private static ArenaNetWork Instance;

	public int iRewardState;
	public int iPvPRank;

	public ArenaNetWork()
	{
	}
	/// <summary>
	/// Lazily creates the shared instance on the first call, and every later call returns that same
	/// object.
	/// </summary>
	public static ArenaNetWork GetInstance()
	{
		if (Instance == null)
		{
			Instance = new ArenaNetWork();
		}

		return Instance;
	}

	public void Init()
	{
		// Without the service no handler can be registered, so Init logs an error and returns with
		// none of the replies below routed here.
		if (GameNetwork.m_service == null)
		{
			Logger.Error(LoggerType.LOG_CLIENT, "net work is not init");
			return;
		}

		// Each RegParseFun call ties one server command number to one handler in this class, which
		// is then called with the raw Message when that command arrives.
		GameNetwork.m_service.RegParseFun(OnOpenPvPWindow, ProtoCmd.CmdNumber.SendCreatePVPSuccCmd_S);	//打开竞技场界面，返回竞技场初始化数据
		// This command number is the same one RequestCancelPvP sends, so the server's echo of a
		// cancel comes back into OnExitPvPWindow.
		GameNetwork.m_service.RegParseFun(OnExitPvPWindow, ProtoCmd.CmdNumber.SendCancelPVPCmd_CS);	//退出竞技场对战房间
		GameNetwork.m_service.RegParseFun(OnGetPvPData, ProtoCmd.CmdNumber.SendPVPDataCmd_S);		//通知客户端刷新竞技场必要数据
		GameNetwork.m_service.RegParseFun(OnGetPvPRivalData, ProtoCmd.CmdNumber.SendPVPEnemyDataCmd_S);	//通知客户端刷新竞技场对手详细数据
		GameNetwork.m_service.RegParseFun(OnPvPEnterCountDown, ProtoCmd.CmdNumber.SendEnterPVPCountDownCmd_S);//通知客户端进入对战倒计时开始
		// Answers RequestGetRival; the reply goes to the arena main window as rival data.
		GameNetwork.m_service.RegParseFun(OnGetResultArena, ProtoCmd.CmdNumber.RspQueryRandomCmd_S);	//复用查询随机对手接口
		// Answers both RequestGetSelfRankInfo and RequestArenaSelfInfo, since both send
		// ReqQuerySelfCmd_C.
		GameNetwork.m_service.RegParseFun(OnGetSelfRankInfo, ProtoCmd.CmdNumber.RspQuerySelfCmd_S);	//返回个人竞技场数据
		// Answers RequestGetWorldRankInfo and goes to two windows.
		GameNetwork.m_service.RegParseFun(OnGetWorldRankInfo, ProtoCmd.CmdNumber.RspQueryTopCmd_S);

        // Answers RequestGetArenaCD.
        GameNetwork.m_service.RegParseFun(OnGetArenaCDTime, CmdNumber.RspGetPVAIFightCDCmd_S);	//返回竞技场CD剩余时间

		// Answers RequestArenaLog.
		GameNetwork.m_service.RegParseFun(OnGetArenaPVAILog, ProtoCmd.CmdNumber.RsqPvAiFightLog_S);	//服务器返回玩家pvai日志。
	}

	/// <summary>
	/// 请求，清除竞技场冷却时间。
	/// </summary>
	public void RequestClearArenaCD()
	{
		Logger.Info(LoggerType.LOG_SERVICE, "Send RequestClearArenaCD request");
		// The message carries no fields; the command number alone tells the server what is asked.
		ProtoCmd.ReqClearPVAICdCmd cmdMsgData = new ProtoCmd.ReqClearPVAICdCmd();
		GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqClearPVAICdCmd_C, cmdMsgData);
	}


	/// <summary>
	/// 请求随机对手。
	/// </summary>
	public void RequestGetRival()
	{
		Logger.Info(LoggerType.LOG_SERVICE, "Send RequestGetRival request");
		ProtoCmd.ReqQueryRandomCmd cmdMsgData = new ProtoCmd.ReqQueryRandomCmd();
		GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqQueryRandomCmd_C, cmdMsgData);
	}
	public void RequestGetSelfRankInfo()
	{
		Logger.Info(LoggerType.LOG_SERVICE, "Send RequestGetSelfRankInfo request");
		ProtoCmd.ReqQuerySelfCmd cmdMsgData = new ProtoCmd.ReqQuerySelfCmd();
		GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqQuerySelfCmd_C, cmdMsgData);
	}
	//请求世界前xx名数据
	public void RequestGetWorldRankInfo(int iStartNum, int iEndNum)
	{
		Logger.Info(LoggerType.LOG_SERVICE, "Send RequestGetWorldRankInfo request");
		ProtoCmd.ReqQueryTopCmd cmdMsgData = new ProtoCmd.ReqQueryTopCmd();
		// The int bounds are cast straight to uint, so a negative value wraps, for example -1 is
		// sent as 4294967295.
		cmdMsgData.start = (uint)iStartNum;
		cmdMsgData.end = (uint)iEndNum;
		GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqQueryTopCmd_C, cmdMsgData);
	}

	//请求取消竞技场匹配
	public void RequestCancelPvP(ProtoCmd.RoomType type)
	{
		Logger.Info(LoggerType.LOG_SERVICE, "Send RequestCancelPvP request");
		ProtoCmd.SendCancelPVPCmd cmdMsgData = new ProtoCmd.SendCancelPVPCmd();
		// The room type is echoed back in the reply, and OnExitPvPWindow only acts when it is
		// RoomType_MultiPVP.
		cmdMsgData.type = type;
		GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.SendCancelPVPCmd_CS, cmdMsgData);
	}

	//请求购买竞技场次数
	public void RequestBuyArenaCChances(int iFbId)
	{
		Logger.Info(LoggerType.LOG_SERVICE, "Send RequestBuyArenaCChances request");
		ProtoCmd.ReqVipRightsBuyCmd cmdMsgData = new ProtoCmd.ReqVipRightsBuyCmd();
		// The int parameter is cast unchecked to the uint id field, so negative values wrap as in
		// RequestGetWorldRankInfo.
		cmdMsgData.id = (uint)iFbId;
		GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqVipRightsBuyCmd_C, cmdMsgData);
	}

    //请求查询竞技场CD时间.
	public void RequestGetArenaCD()
    {
        Logger.Info(LoggerType.LOG_SERVICE, "Send RequestGetArenaCD request");
        ProtoCmd.ReqGetPVAIFightCDCmd cmdMsgData = new ProtoCmd.ReqGetPVAIFightCDCmd();
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqGetPVAIFightCDCmd_C, cmdMsgData);
    }

	public void RequestArenaSelfInfo()
	{
		Logger.Info(LoggerType.LOG_SERVICE, "Send RequestArenaSelfInfo request");
		// Sends the same command and empty message as RequestGetSelfRankInfo, so both get the same
		// reply through OnGetSelfRankInfo.
		ProtoCmd.ReqQuerySelfCmd cmdMsgData = new ProtoCmd.ReqQuerySelfCmd();
		GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqQuerySelfCmd_C, cmdMsgData);
	}

	//请求竞技场日志。
	public void RequestArenaLog()
	{
		Logger.Info(LoggerType.LOG_SERVICE, "Send RequestArenaSelfInfo request");
		ProtoCmd.ReqPvAiFightLog cmdMsgData = new ProtoCmd.ReqPvAiFightLog();
		GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqPvAiFightLog_C, cmdMsgData);
	}

	//Pvp
	public void RequestCreatePvPFb(uint id)
	{
		ProtoCmd.RequestCreatePvpFbClientCmd cmdMsgData = new ProtoCmd.RequestCreatePvpFbClientCmd();
		// The uint id goes unchanged into level_id; this request writes no log line, unlike most
		// others here.
		cmdMsgData.level_id = id;
		GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.RequestCreatePvpFbClientCmd_C, cmdMsgData);
	}	
	public void RequestJoinPvPFb()
	{
		ProtoCmd.RequestJoinPvpFbClientCmd cmdMsgData = new ProtoCmd.RequestJoinPvpFbClientCmd();
		GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.RequestJoinPvpFbClientCmd_C, cmdMsgData);
	}

	public void RequestChallengeById(uint playerId, uint levelId)
	{
		Logger.Info(LoggerType.LOG_SERVICE, "Send RequestChallengeById request");
		ProtoCmd.ReqStartPvAiCmd cmdMsgData = new ProtoCmd.ReqStartPvAiCmd();
		// The target character id and the level are both sent, so the server knows whom to fight
		// and on which level.
		cmdMsgData.charid = playerId;
		cmdMsgData.level_id = levelId;
		GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqStartPvAiCmd_C, cmdMsgData);
	}

	public void RequestInitChallenge(uint playerId, string name)
	{
		Logger.Info(LoggerType.LOG_SERVICE, "Send RequestInitChallenge request");
		ProtoCmd.ReqInitPvAiCmd cmdMsgData = new ProtoCmd.ReqInitPvAiCmd();
		cmdMsgData.charid = playerId;
		// The name travels as UTF-8 bytes, not as a string, and Encoding.GetBytes throws
		// ArgumentNullException when name is null.
		cmdMsgData.name = System.Text.Encoding.UTF8.GetBytes(name);
		GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqInitPvAiCmd_C, cmdMsgData);
	}

	//客户端请求领取个人奖励
	public void RequestGetNowPvPReward(bool bIfGetPre)
	{
		Logger.Info(LoggerType.LOG_SERVICE, "Send RequestGetNowPvPReward request");
		ProtoCmd.DrawPvpRewardCmd cmdMsgData = new ProtoCmd.DrawPvpRewardCmd();
        // The bool goes straight into is_overdue, so true asks for the reward of the earlier
        // period.
        cmdMsgData.is_overdue = bIfGetPre;
		GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.DrawPvpRewardCmd_CS, cmdMsgData);
	}

	//中立排行榜相关

	/// <summary>
	/// 请求排行榜开启状态信息.
	/// </summary>
	public void RequestRankStatusInfo()
	{
		ProtoCmd.SendRankStatusClientCmd cmdMsgData = new ProtoCmd.SendRankStatusClientCmd();
		// The rank type is fixed to PvP, so this method cannot query any other ranking.
		cmdMsgData.type = ProtoCmd.RankType.RankType_PvP;
		GameNetwork.Instance.SendCmd(CmdNumber.SendRankStatusClientCmd_CS, cmdMsgData);
    }


	/// <summary>
	/// 请求排行榜信息.
	/// </summary>
	public void RequestRankInfo()
	{
		ProtoCmd.SendRankClientCmd cmdMsgData = new ProtoCmd.SendRankClientCmd();
		cmdMsgData.type = ProtoCmd.RankType.RankType_PvP;
		GameNetwork.Instance.SendCmd(CmdNumber.SendRankClientCmd_CS, cmdMsgData);
	}


	//解析服务器返回消息
	private bool OnOpenPvPWindow(Message message)
	{
		// The message body is not decoded; the window gets only the open signal with a null
		// payload.
		UIManager.GetInstance().SendMsgToWndUI(EnWndID.eArena_Main, EnWndMsgID.WND_MSG_ARENA_OPEN_PVP, null);

		return true;
	}

	private bool OnExitPvPWindow(Message message)
	{
		ProtoCmd.SendCancelPVPCmd response = (ProtoCmd.SendCancelPVPCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.SendCancelPVPCmd));
		// Any other room type is ignored, but the handler still returns true.
		if(response.type == RoomType.RoomType_MultiPVP)
		{
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eArena_Main, EnWndMsgID.WND_MSG_ARENA_SHUT_PVP, null);
		}

		return true;
	}

	private bool OnGetPvPData(Message message)
	{
		ProtoCmd.SendPVPDataCmd response = (ProtoCmd.SendPVPDataCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.SendPVPDataCmd));

		// The list is emptied before the add, so after each update it holds exactly one element:
		// the latest value from the server.
		if (GlobalRuntimeDataMgr.GetInstance().list_PvPTotalSum.Count > 0)
		{
			GlobalRuntimeDataMgr.GetInstance().list_PvPTotalSum.Clear();
		}

		GlobalRuntimeDataMgr.GetInstance().list_PvPTotalSum.Add((int)response.total_num);

		if (GlobalRuntimeDataMgr.GetInstance().list_PvPWinSum.Count > 0)
		{
			GlobalRuntimeDataMgr.GetInstance().list_PvPWinSum.Clear();
		}

		GlobalRuntimeDataMgr.GetInstance().list_PvPWinSum.Add((int)response.win_num);

		return true;
	}

	private bool OnGetPvPRivalData(Message message)
	{
		ProtoCmd.SendPVPEnemyDataCmd response = (ProtoCmd.SendPVPEnemyDataCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.SendPVPEnemyDataCmd));
		// The room type picks the windows. Multi PvP feeds two open windows, single modes first
		// swap the shown window, and battlefield only notifies its window. Any other type does
		// nothing.
		if(response.type == RoomType.RoomType_MultiPVP)
		{
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eArena_Main, EnWndMsgID.WND_MSG_ARENA_OPEN_PVP, response);	//for teampvpui.
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamPvPMain, EnWndMsgID.WND_MSG_ARENA_OPEN_PVP, response);
		}
		else if (response.type == RoomType.RoomType_SinglePVP)
		{
			// Whatever window UILogicMgr reports as shown is hidden before the PvP entry window
			// opens, so only one of them is visible.
			UIManager.GetInstance().HideWndUI(UILogicMgr.GetInstance().m_curShowWnId);
			UIManager.GetInstance().ShowWndUI(EnWndID.ePvPEnterPlay, true);
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.ePvPEnterPlay, EnWndMsgID.WND_MSG_ARENA_OPEN_PVP, response);	//点对点单人PVP.
			
		}
		else if (response.type == RoomType.RoomType_SingleBattleField)
		{
			UIManager.GetInstance().HideWndUI(UILogicMgr.GetInstance().m_curShowWnId);
			UIManager.GetInstance().ShowWndUI(EnWndID.ePvPEnterSingle, true);
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.ePvPEnterSingle, EnWndMsgID.WND_MSG_ARENA_OPEN_PVP, response);  //竞技场单挑模式
		}
		else if( response.type == RoomType.RoomType_BattleField )
		{
			// Unlike the single modes, no window is shown or hidden here, so ePvPMultiPlayer must
			// already be open to react.
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.ePvPMultiPlayer, EnWndMsgID.WND_MSG_ARENA_OPEN_PVP, response);
		}
		return true;
	}

	private bool OnPvPEnterCountDown(Message message)
	{
		ProtoCmd.SendEnterPVPCountDownCmd response = (ProtoCmd.SendEnterPVPCountDownCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.SendEnterPVPCountDownCmd));
		// The room type picks which window starts the entry countdown, and in most branches that
		// window then gets a close message with no payload.
		if(response.type == RoomType.RoomType_MultiPVP)
		{
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eArena_Main, EnWndMsgID.WND_MSG_ARENA_ENTER_ARENA_TIME, response);
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamPvPMain, EnWndMsgID.WND_MSG_ARENA_ENTER_ARENA_TIME, response);
		}
		else if (response.type == RoomType.RoomType_SinglePVP)
		{
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.ePvPEnterPlay, EnWndMsgID.WND_MSG_ARENA_ENTER_ARENA_TIME, response);
			// The close message follows the countdown message, so the window gets the countdown
			// data before it closes.
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.ePvPEnterPlay, EnWndMsgID.WND_MSG_ENTERITEM_BACK_CLOSE, null);
		}
		else if (response.type == RoomType.RoomType_SingleBattleField)
		{
			// The window is shown first, so it can take the countdown even if it was hidden.
			UIManager.GetInstance().ShowWndUI(EnWndID.ePvPEnterSingle, true);
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.ePvPEnterSingle, EnWndMsgID.WND_MSG_ARENA_ENTER_ARENA_TIME, response);
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.ePvPEnterSingle, EnWndMsgID.WND_MSG_ENTERITEM_BACK_CLOSE, null);
			// Called after the window messages, so the single matching state is reset only once
			// the countdown has reached the window.
			TeamPvEUI.ResetSingleMatching();
		}
		else if (response.type == RoomType.RoomType_SinglePVP)
		{
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.ePvPTwoPlayer, EnWndMsgID.WND_MSG_ARENA_ENTER_ARENA_TIME, response);
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.ePvPTwoPlayer, EnWndMsgID.WND_MSG_ENTERITEM_BACK_CLOSE, null);
		}
		else if(response.type == RoomType.RoomType_BattleField)
		{
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.ePvPMultiPlayer, EnWndMsgID.WND_MSG_ARENA_ENTER_ARENA_TIME, response);
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.ePvPMultiPlayer, EnWndMsgID.WND_MSG_ENTERITEM_BACK_CLOSE, null);
		}
		else if(response.type == RoomType.RoomType_BattleField)
		{
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.ePvPRandom, EnWndMsgID.WND_MSG_ARENA_ENTER_ARENA_TIME, response);
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.ePvPRandom, EnWndMsgID.WND_MSG_ENTERITEM_BACK_CLOSE, null);
		}
		return true;
	}

	private bool OnGetWorldRankInfo(Message message)
	{
		ProtoCmd.RspQueryTopCmd response = (ProtoCmd.RspQueryTopCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RspQueryTopCmd));
		// The same decoded reply goes to both rank views, each under its own message id.
		UIManager.GetInstance().SendMsgToWndUI(EnWndID.eArena_Main, EnWndMsgID.WND_MSG_ARENA_GET_WORLD_RANK_INFO, response);
		UIManager.GetInstance().SendMsgToWndUI(EnWndID.e1v1BattleRank, EnWndMsgID.WND_MSG_MESSAGE_TOP_PVP, response);
		return true;
	}

	private bool OnGetResultArena(Message message)
	{
		ProtoCmd.RspQueryRandomCmd response = (ProtoCmd.RspQueryRandomCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RspQueryRandomCmd));
		UIManager.GetInstance().SendMsgToWndUI(EnWndID.eArena_Main, EnWndMsgID.WND_MSG_ARENA_RIVAL_DATA, response);
		return true;
	}

	private bool OnGetSelfRankInfo(Message message)
	{
		ProtoCmd.RspQuerySelfCmd response = (ProtoCmd.RspQuerySelfCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RspQuerySelfCmd));
		UIManager.GetInstance().SendMsgToWndUI(EnWndID.eArena_Main, EnWndMsgID.WND_MSG_ARENA_RESET_RIVAL_BEFORE, response);
		return true;
	}

    /// <summary>
    /// 服务器返回竞技场CD剩余时间.
    /// </summary>
    private bool OnGetArenaCDTime(Message message)
    {
        Debug.Log("返回了CD剩余时间.   qa   ");
        // The decoded reply goes unchanged to the arena main window as its CD time data.
        RspGetPVAIFightCDCmd response = (RspGetPVAIFightCDCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspGetPVAIFightCDCmd));
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eArena_Main, EnWndMsgID.WND_MSG_ARENA_INIT_CCHANCE_CD_TIME, response);
        return true;
    }

	//返回竞技场日志。
	private bool OnGetArenaPVAILog(Message message)
	{
		// The decoded log is passed whole to the arena main window; no part of it is kept here.
		RsqPvAiFightLog response = (RsqPvAiFightLog)GameNetwork.Instance.AnalysisMessage(message, typeof(RsqPvAiFightLog));
		UIManager.GetInstance().SendMsgToWndUI(EnWndID.eArena_Main, EnWndMsgID.WND_MSG_ARENA_LOG, response);
		return true;
	}
}
