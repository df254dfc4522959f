/*
 * Keeps the main player's locally held attributes in step with the server. Init registers fourteen
 * handlers on GameNetwork.m_service. Each handler parses its message into the matching ProtoCmd
 * type and writes the values into PlayerManager's player props, GlobalRuntimeDataMgr,
 * MilitaryRankMgr or other managers. Many handlers then notify the rest of the client through
 * named EventsMgr events or UIManager window messages, and several event payloads carry no value,
 * so listeners read the props. The one outgoing request, ReqPlayerBattleScoreRank, uses the same
 * command number as the reply that onReceiveBattleScoreRank handles. Init must follow creation of
 * the network service.
 */
using UnityEngine;
using ProtoCmd;
using DLL_Data;

public class PlayerAttributeNetWork
{
    static PlayerAttributeNetWork Instance;
    public PlayerAttributeNetWork()
    {

    }

    static public PlayerAttributeNetWork GetInstance()
    {
        if (Instance == null)
        {
            Instance = new PlayerAttributeNetWork();
        }
        return Instance;
    }

	public void Init() 
	{
        Debug.Log("==================Init PlayerAttributeNetWork=========================");
		// With no service the method logs and returns, and none of the fourteen handlers is
		// registered.
		if(GameNetwork.m_service == null)
		{
			Logger.Error (LoggerType.LOG_CLIENT, "net work is not init");
			return ;
		}

        GameNetwork.m_service.RegParseFun(ParsePlayerMoney, ProtoCmd.CmdNumber.RefreshMoneyDataClientCmd_S);
        GameNetwork.m_service.RegParseFun(ParsePlayerMoneyChange, ProtoCmd.CmdNumber.MoneyChangeClientCmd_S);
        GameNetwork.m_service.RegParseFun(ParsePlayerMainData, ProtoCmd.CmdNumber.UpdatePlayerMainDataClientCmd_S);
        GameNetwork.m_service.RegParseFun(ParseUpdateFightPropCmd, ProtoCmd.CmdNumber.UpdateFightPropCmd_S);
        GameNetwork.m_service.RegParseFun(ParseUpdataLeveExpDataMent, ProtoCmd.CmdNumber.UpdateLevelExpDataClientCmd_S);
        GameNetwork.m_service.RegParseFun(ReceiveUpdatePlayerPhysicalPoint, ProtoCmd.CmdNumber.UpdatePhysicalClientCmd_S);
        GameNetwork.m_service.RegParseFun(parseBuyPhysicalClientCmd, ProtoCmd.CmdNumber.BuyPhysicalClientCmd_S);
        GameNetwork.m_service.RegParseFun(ParseUpdateCreditsClientCmd, ProtoCmd.CmdNumber.UpdateCreditsClientCmd_S);
        GameNetwork.m_service.RegParseFun(receiveMRankInfo, ProtoCmd.CmdNumber.SendInfoMRankClientCmd_S);
        GameNetwork.m_service.RegParseFun(receiveMRankTrainResult, ProtoCmd.CmdNumber.RspTrainMRankClientCmd_S);
        GameNetwork.m_service.RegParseFun(UpdateBattleScore, ProtoCmd.CmdNumber.UpdateCourageClientCmd_S);
        GameNetwork.m_service.RegParseFun(onReceiveBattleScoreRank, ProtoCmd.CmdNumber.ReqBattleScoreRankClientCmd_CS);
        GameNetwork.m_service.RegParseFun(OnRequestBattlefieldRankReward, ProtoCmd.CmdNumber.DrawBattleRewardCmd_CS);
        GameNetwork.m_service.RegParseFun(onUpdateWishScore, ProtoCmd.CmdNumber.RspSyncWishScoreCmd_S);
	}

    private bool ParsePlayerMoney(Message message)
    {
        ProtoCmd.RefreshMoneyDataClientCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RefreshMoneyDataClientCmd)) as ProtoCmd.RefreshMoneyDataClientCmd;
        // Money refresh and money change go to two different GlobalRuntimeDataMgr methods; how a
        // change is applied to the stored money is decided there.
        GlobalRuntimeDataMgr.GetInstance().OnRequestPlayerMoney(cmd);
        return true;
    }

    private bool ParsePlayerMoneyChange(Message message)
    {
        ProtoCmd.MoneyChangeClientCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.MoneyChangeClientCmd)) as ProtoCmd.MoneyChangeClientCmd;
        GlobalRuntimeDataMgr.GetInstance().OnRequestPlayerMoneyChange(cmd);
        return true;
    }

    private bool ParsePlayerMainData(Message message) 
    {
        ProtoCmd.UpdatePlayerMainDataClientCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.UpdatePlayerMainDataClientCmd)) as ProtoCmd.UpdatePlayerMainDataClientCmd;
        PlayerManager.Instance.UpdateSelfAttribute(cmd);
        return true;
    }

    private bool ParseUpdateFightPropCmd(Message message)
    {
        ProtoCmd.UpdateFightPropCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.UpdateFightPropCmd)) as ProtoCmd.UpdateFightPropCmd;
        PlayerManager.Instance.UpdatePlayerAttribute(cmd);
        return true;
    }

    private bool ParseUpdataLeveExpDataMent(Message message)
    {
        UpdateLevelExpDataClientCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.UpdateLevelExpDataClientCmd)) as UpdateLevelExpDataClientCmd;
        // Level and exp are overwritten on every message, before the level-up branch, so the prop
        // already holds the new level when the events below fire.
        PlayerManager.Instance.GetMainPlayerProp().level = (int)cmd.level;
        PlayerManager.Instance.GetMainPlayerProp().exp = cmd.exp;
        if (cmd.is_level_up)
        {
            PlayerManager.Instance.GetMainActorView().Controller.FireEffect("LeaveUp");
            EventsMgr.GetInstance().TriigerEvent("PLAYER_UPGRADE", (int)cmd.level);
            AudioManager.PlayAudioByKey("CLIP_LEVEL_UP");

            // Inside a fight scene, the tip and the PLAYER_LEVEL_UP event are skipped and only
            // m_bPlayerLevelUpInFightScene is set, leaving the announcement to whatever reads that
            // flag later; the effect, PLAYER_UPGRADE event and sound above fire in both cases.
            if (GlobalRuntimeDataMgr.GetInstance().IsInFightScene())
            {
                GlobalRuntimeDataMgr.GetInstance().m_bPlayerLevelUpInFightScene = true;
            }
            else
            {
                TipsMessageMgr.GetInstance().ShowLevelUpTips(new Vector3(0, 109.9f, 0));
                EventsMgr.GetInstance().TriigerEvent("PLAYER_LEVEL_UP", (int)cmd.level);
            }
        }
        // Sent on every level/exp update, with or without a level-up, so the main city window can
        // redraw the level.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.WND_MSG_MAINUI_UPDATE_USER_PROP);//刷新主界面等级
        return true;
    }

    /// <summary>
    /// 接收体力值变化
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    private bool ReceiveUpdatePlayerPhysicalPoint(Message message)
    {
        UpdatePhysicalClientCmd body = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.UpdatePhysicalClientCmd)) as UpdatePhysicalClientCmd;

        // The server countdown and the real time it arrived are stored as a pair, so the time left
        // can later be measured against Time.realtimeSinceStartup.
        AddActivity.m_nRestAddValueCountDown = (int)body.count_down;
        AddActivity.m_fRestAddValueTimeStamp = Time.realtimeSinceStartup;
        // The buy count is written before the prop check, so it is updated even when the method
        // returns false below.
        CommonAttrMgr.GetInstance().ForceSetKey((uint)CommonAttrKey.BUY_PHYSICAL_COUNT, body.num);

        FightProp fight_prop = PlayerManager.Instance.GetMainPlayerProp();
        // With no main player prop, the method returns false and skips both events and the main
        // city refresh.
        if (null == fight_prop) { return false; }
        int new_physical_num = (int)body.physical;
        // The change is computed from the old value before it is overwritten: old 50 and new 70
        // give +20. A drop from 70 to 45 gives -25, which still fires the change event but shows
        // no tip.
        int physical_change_num = new_physical_num - fight_prop.IPhysical;
        fight_prop.IPhysical = new_physical_num;
        EventsMgr.GetInstance().TriigerEvent("UPDATE_BODY_STRENGTH", new_physical_num);
        EventsMgr.GetInstance().TriigerEvent("UPDATE_BODY_STRENGTH_CHANGE", physical_change_num);

        if (physical_change_num > 0)
		{
            // The gain tip appears only while one of these four windows is open; otherwise the
            // change is reported only through the events.
            if (UIManager.GetInstance().hasWndUI(EnWndID.eArena_Main) ||
                UIManager.GetInstance().hasWndUI(EnWndID.eLegionDetail) ||
                UIManager.GetInstance().hasWndUI(EnWndID.ePK) ||
                UIManager.GetInstance().hasWndUI(EnWndID.eLegionOtherWorld))
			{
                TipsMessageMgr.GetInstance().DisplayTipsByCustom(21003, LanguageMgr.Instance.GetText("AUTO_160") + "：" + physical_change_num.ToString());
			}
		}

        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.MSG_HEART_BEAT_REFRESH_PYHSICAL);
        return true;
    }

    private bool parseBuyPhysicalClientCmd(Message message)
    {
        return false;
    }

    private bool ParseUpdateCreditsClientCmd(Message message)
    {
        UpdateCreditsClientCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.UpdateCreditsClientCmd)) as UpdateCreditsClientCmd;

        // The prop is looked up by m_uintMainActorId rather than through GetMainPlayerProp.
        FightProp playerProp = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
        playerProp.AthleticsPoint = (int)cmd.arena_credits;
        EventsMgr.GetInstance().TriigerEvent("UPDATE_ATHLETICS_POINT", (int)cmd.arena_credits);
        return true;
    }

    /// <summary>
    /// 接收勋章界面信息
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    private bool receiveMRankInfo(Message message)
    {
        //解析勋章信息
        SendInfoMRankClientCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.SendInfoMRankClientCmd)) as SendInfoMRankClientCmd;

        // The comparison below reads MilitaryRankMgr's state after this call has applied the new
        // info.
        MilitaryRankMgr.Instance.SetRankInfo(cmd);

        // Same stage with a changed prestige only re-initialises the panel. Every other case,
        // including either record being null, a stage change or unchanged prestige, sends the
        // upgrade message with true.
        if(MilitaryRankMgr.Instance.m_rankInfo!=null&&MilitaryRankMgr.Instance.lastRank!=null&&
            MilitaryRankMgr.Instance.m_rankInfo.stage==MilitaryRankMgr.Instance.lastRank.stage&&
            MilitaryRankMgr.Instance.m_rankInfo.prestige!=MilitaryRankMgr.Instance.lastRank.prestige)
        {
            
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMilitaryRank,EnWndMsgID.WND_MSG_MILITARY_INIT_PANEL);

        }
        else
        {
            //打开勋章UI
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMilitaryRank, EnWndMsgID.WND_MSG_MILITARY_RANK_UPGRADE, true);

        }

        return true;
    }

    /// <summary>
    /// 接收训练返回结果
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    private bool receiveMRankTrainResult(Message message)
    {
        RspTrainMRankClientCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RspTrainMRankClientCmd)) as RspTrainMRankClientCmd;
        
        //收到训练返回数据后，给军阶界面发消息更新数据
        if (UIManager.GetInstance().hasWndUI(EnWndID.eMilitaryRank))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMilitaryRank, EnWndMsgID.WND_MSG_MILITARY_RANK_TRAIN);
           
        }

		// The time-limited trigger check runs whether or not the window is open.
		TimeLimitedSys.Instance.CheckTriggerTimelimited(SysTriggerType.SysTriggerType_MilitaryRankPromote, TriggerType.TriggerType_Sys);
        return true;

    }

    private bool UpdateBattleScore(Message message)
    {
        UpdateCourageClientCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.UpdateCourageClientCmd)) as UpdateCourageClientCmd;
        // The courage value from the server is stored as the battle score, with no event or UI
        // message.
        PlayerManager.Instance.GetMainPlayerProp().m_IBattleScore = (int)cmd.courage;
        return true;
    }

    private bool onReceiveBattleScoreRank(Message message)
    {
        ReqBattleScoreRankClientCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.ReqBattleScoreRankClientCmd)) as ReqBattleScoreRankClientCmd;
        FightProp player_pop = PlayerManager.Instance.GetMainPlayerProp();
        // The rank is stored only when the prop exists, but the parsed command goes to the
        // activity window either way.
        if (player_pop != null)
        {
            player_pop.m_IBattleRank = (int)cmd.rank;
        }
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eWayActivityInfo, EnWndMsgID.MSG_WAY_RUFNTAN_RANK, cmd);
        return true;
    }

    /// <summary>
    /// Sends an empty rank request; the reply arrives on the same command number and is handled by
    /// onReceiveBattleScoreRank.
    /// </summary>
    public void ReqPlayerBattleScoreRank()
    {
        ReqBattleScoreRankClientCmd battleScoreCmd = new ReqBattleScoreRankClientCmd();
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqBattleScoreRankClientCmd_CS, battleScoreCmd);
    }

    /// <summary>
    /// 战功榜奖励
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    private bool OnRequestBattlefieldRankReward(Message message)
    {
        DrawBattleRewardCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.DrawBattleRewardCmd)) as DrawBattleRewardCmd;
        // is_overdue picks which of two button messages the activity window gets; no reward data
        // is forwarded.
        if (cmd.is_overdue)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eWayActivityInfo, EnWndMsgID.MSG_WAY_RUFNTAN_REFRESH_BUTTON);
        }
        else
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eWayActivityInfo, EnWndMsgID.MSG_WAY_RUFNTAN_BUTTON);
        }
        return true;
    }

    /// <summary>
    /// 更新内功
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    private bool onUpdateWishScore(Message message)
    {
        RspSyncWishScoreCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RspSyncWishScoreCmd)) as RspSyncWishScoreCmd;
        FightProp player_prop = PlayerManager.Instance.GetMainPlayerProp();
        if (player_prop != null)
        {
            player_prop.m_uWishScore = cmd.value;
            // The event fires by default and is held back only when the treasure window is open
            // and its m_bIsDailyUpdateWishScore flag is set.
            bool is_trigger_evnet = true;
            if (UIManager.GetInstance().hasWndUI(EnWndID.eWitch_Treasure))
            {
                TreasureUI wnd_ui = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eWitch_Treasure) as TreasureUI;
                if (wnd_ui.m_bIsDailyUpdateWishScore)
                {
                    is_trigger_evnet = false;
                }
            }
            if (is_trigger_evnet)
            {
                // The payload is always 0, so listeners must read the new score from the prop.
                EventsMgr.GetInstance().TriigerEvent("UPDATE_WISH_SCORE", 0);
            }
        }
        return true;
    }
}
