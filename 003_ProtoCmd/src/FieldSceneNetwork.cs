/*
 * Connects the field and scene game flow to the server. Init registers callbacks on the shared
 * GameNetwork service. Each callback decodes an incoming message with AnalysisMessage and passes
 * the result on to the player, monster, level, chat or UI managers. The public Request and Send
 * methods build command objects and push them out through GameNetwork.Instance.SendCmd. Several
 * spawn handlers hand a message back to the service's delay queue while a scene is loading and
 * return false. Shared state is a lazily created instance, a timestamp that throttles position
 * sends, and three temp fields holding a level entry that waits on a team-leave confirmation.
 */
using System;
using System.Linq;
using UnityEngine;
using ProtoCmd;
using Module.Log;

public class FieldSceneNetwork
{
    /// <summary>
    /// Built in Init from the network event category and the field-scene subcategory.
    /// OnPlayerMoveClientCmd moves other players only while this is nonzero, so until Init has run,
    /// remote move messages leave other players where they are.
    /// </summary>
    private int eventId;
    /// <summary>
    /// Created on the first GetInstance call and reused after that. The constructor is public, so
    /// any separately constructed object keeps its own throttle timestamp and temp entry fields.
    /// </summary>
    private static FieldSceneNetwork Instance = null;
    /// <summary>
    /// Minimum number of seconds between throttled sends in SyncPlayerPos. With 2 and a last send
    /// at Time.time 10.0, the next send can only happen once Time.time passes 12.0.
    /// </summary>
    public float m_fSendMoveDelta = 2f;
    /// <summary>
    /// Used by OnPlayerMoveClientCmd. A remote player further than this many units from the
    /// server's source point is snapped onto that point before being told to walk.
    /// </summary>
    public float m_fMinDistanceToSetPos = 5f;
    /// <summary>
    /// Together with the two fields below, holds the level entry that RequestEnterSingleFS parks
    /// while a team confirmation box is open. delayActiveGoNextStep reads all three to replay the
    /// request.
    /// </summary>
    private uint tempFbId;
    private FbDifficulty tempDifficulty;
    private int tempLayer;

    /// <summary>
    /// Time.time of the last send made by SyncPlayerPos. It starts at 0, so the first throttled
    /// send happens as soon as Time.time exceeds m_fSendMoveDelta.
    /// </summary>
    private float m_fLastSendMoveTime;

    

    public FieldSceneNetwork() { }

    /// <summary>
    /// Returns the shared instance, creating it on the first call. Every later call returns that
    /// same object.
    /// </summary>
    public static FieldSceneNetwork GetInstance()
    {
        if (Instance == null)
        {
            Instance = new FieldSceneNetwork();
        }

        return Instance;
    }

    /// <summary>
    /// Must be called after GameNetwork.m_service exists. If the service is still null it only logs
    /// an error and returns, and no handler below is registered.
    /// </summary>
    public void Init()
    {
        if (GameNetwork.m_service == null)
        {
            Logger.Error(LoggerType.LOG_CLIENT, "net work is not init");
            return;
        }

        eventId = EventIDMaker.Make(EventCategory.NET_EVENT, (int)EventSubCategory.NET_EVENT_FIELD_SCENE);
        
        // Each registration pairs a command number with a callback. The service hands the raw
        // Message to the callback and receives the bool it returns.
        GameNetwork.m_service.RegParseFun(OnHeroAddMap, CmdNumber.AddMapMapScreenClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnAddPlayerMapScreenClientCmd, CmdNumber.AddPlayerMapScreenClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnBatchAddPlayerMapScreenClientCmd, CmdNumber.BatchAddPlayerMapScreenClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnGetMonsterOrganizMsg, CmdNumber.SendMonsterOrganizeClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnSendMonsterDataFinishClientCmd, CmdNumber.SendMonsterDataFinishClientCmd_S);        
        GameNetwork.m_service.RegParseFun(OnNpcAddMap, CmdNumber.AddNpcMapScreenClientCmd_S);        
        GameNetwork.m_service.RegParseFun(OnRemovePlayerMapScreenClientCmd, CmdNumber.RemovePlayerMapScreenClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnBatchRemovePlayerMapScreenClientCmd, CmdNumber.BatchRemovePlayerMapScreenClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnPlayerMoveClientCmd, CmdNumber.RetPlayerMoveClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnRefreshPlayerFbData, CmdNumber.RefreshPlayerFbDataClientCmd_S);
        GameNetwork.m_service.RegParseFun(SynPlayerPosCmd, CmdNumber.PlayerJumpMoveClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnResVipRightsBuyCmd, CmdNumber.RspVipRightsBuyCmd_S);
        GameNetwork.m_service.RegParseFun(OnRespawnMsg, CmdNumber.RelivePlayerDeathClienCmd_S);
        GameNetwork.m_service.RegParseFun(OnGetDailyWorkFromWitch, CmdNumber.UpdateDailyList_S);
        GameNetwork.m_service.RegParseFun(OnRespCommonError, CmdNumber.RspErrorCmd_S);
        GameNetwork.m_service.RegParseFun(OnGetAiInfo, CmdNumber.RspInitPvAiCmd_S);
        GameNetwork.m_service.RegParseFun(OnGetAiInfoFailed, CmdNumber.RspInitPVECmd_S);
        GameNetwork.m_service.RegParseFun(OnGetServerSyncBattleLevel, CmdNumber.SendFbVerifyFlagCmd_S);
        GameNetwork.m_service.RegParseFun(OnGetTowerRandking, CmdNumber.RspDeathTowerRankingClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnGetWorldBossNotice, CmdNumber.RspNotifyActivityCmd_S);
        GameNetwork.m_service.RegParseFun(OnReceiveAddPlayerCmd, CmdNumber.RspAddPlayerCmd_S);
        GameNetwork.m_service.RegParseFun(OnReceiveRemovePlayerCmd, CmdNumber.RspRemovePlayerCmd_S);
        // The same command number is used for sending (SendReadyClient) and for receiving the
        // all-ready notice handled by OnAllPlayerIsReady.
        GameNetwork.m_service.RegParseFun(OnAllPlayerIsReady, CmdNumber.SendReadyClientCmd_CS);
        GameNetwork.m_service.RegParseFun(OnBatchAddNpcMapScreenClientCmd, CmdNumber.BatchAddNpcMapScreenClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnPlayerMoveFailCmd, CmdNumber.PlayerMoveFailClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnLianJinOver, CmdNumber.BuyGameMoneyClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnGetYuanSuDongXue, CmdNumber.FbYuanSuDongXueElementClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnReSetTowerLayer, CmdNumber.RspRefreshDeathTowerClientCmd_S);
        GameNetwork.m_service.RegParseFun(OpenFunctionClientCmd, CmdNumber.OpenFunctionClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnReceiveUpdateBattlefieldScoreMsg, CmdNumber.SendBattleFieldScore_S);
        GameNetwork.m_service.RegParseFun(OnReceieUpdateObjectCampInBattlefield, CmdNumber.SendFbCamp_S);
        GameNetwork.m_service.RegParseFun(OnSendPlayerDataFinish, CmdNumber.SendPlayerDataFinishClientCmd_S);
        // The number registered here for receiving is the same one SendGetShengfu uses for
        // sending, so the server's reply to that request lands in OnSendGetShengfuMessage.
        GameNetwork.m_service.RegParseFun(OnSendGetShengfuMessage, CmdNumber.TrapClientCmd_C);
        GameNetwork.m_service.RegParseFun(OnResetSkillCD, CmdNumber.SendClearSkillCoolTimeCmd_S);
        GameNetwork.m_service.RegParseFun(OnRspQueryWorldBossHurtRewardCmd, CmdNumber.RspQueryWorldBossHurtRewardCmd_S);
        GameNetwork.m_service.RegParseFun(OnRspWorldBossRewardMaskCmd, CmdNumber.RspWorldBossRewardMaskCmd_S);
        GameNetwork.m_service.RegParseFun(OnRspChangeCamp, CmdNumber.RspCampaignChangeCampClientCmd_S);
    }

    bool OnReSetTowerLayer(Message message)//刷新死亡之塔层数
    {
        // Both branches below forward rev to the tower window with the same window message. Only
        // the log differs, so the window has to read rev.ret itself to tell success from failure.
        RspRefreshDeathTowerClientCmd rev = (RspRefreshDeathTowerClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspRefreshDeathTowerClientCmd));

        if (rev.ret == ErrorCode.ERR_SUCCESS)
        {
            Debug.Log("重置死亡塔层数成功！！");
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMagic_Tower, EnWndMsgID.eWndMsg_Tower_RandomTowerSucc, rev);
        }
        else
        {
            Debug.LogError("重置死亡塔层数失败！！");
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMagic_Tower, EnWndMsgID.eWndMsg_Tower_RandomTowerSucc, rev);
        }
        return true;
    }

    bool OnRespCommonError(Message message)
    {
        // Casts rev.error to ErrorCode and handles it in the switch. Any code without its own case
        // falls to default, which shows a tip looked up by the numeric code. The method returns
        // true whatever the code.
        RspErrorCmd rev = (RspErrorCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspErrorCmd));

        Logger.Info(LoggerType.LOG_CLIENT, "OnResBattleMsTeam error code:" + rev.error);

        switch ((ErrorCode)rev.error)
        {
            case ErrorCode.ERR_ENTERFB_LEVEL_INVALID:
                {
                    // The level's required player level is formatted into the AUTO_6 text. An
                    // unknown level id only logs an error and shows the player nothing.
                    if (DictMgr.GetInstance().LevelInfoDic.ContainsKey((int)rev.levelid))
                    {
                        int preLevel = DictMgr.GetInstance().LevelInfoDic[(int)rev.levelid].ConditonLv;
                        string content = LanguageMgr.Instance.GetText("AUTO_6", preLevel);
                        TipsMessageMgr.GetInstance().DisplayTipsByCustom(13007, content);
                    }
                    else
                    {
                        Debug.LogError("找不到关卡信息=" + rev.levelid);
                    }
                }
                break;
            case ErrorCode.ERR_ENTERFB_UNLOCK_INVALID:
                {
                    if (DictMgr.GetInstance().LevelInfoDic.ContainsKey((int)rev.levelid))
                    {
                        // Only the first prerequisite level is named, so PreLevelID must hold at
                        // least one entry. If that prerequisite id is not in the level table,
                        // nothing is shown and nothing is logged.
                        int preLevelID = DictMgr.GetInstance().LevelInfoDic[(int)rev.levelid].PreLevelID[0];
                        if (DictMgr.GetInstance().LevelInfoDic.ContainsKey(preLevelID))
                        {
                            string levelName = DictMgr.GetInstance().LevelInfoDic[preLevelID].levelName;
                            string content = LanguageMgr.Instance.GetText("AUTO_6", levelName);

                            TipsMessageMgr.GetInstance().DisplayTipsByCustom(13009, content);
                        }
                    
                    }
                    else
                    {
                        Debug.LogError("找不到关卡信息=" + rev.levelid);
                    }
                }
                break;
            case ErrorCode.ERR_ENTERFB_ID_INVALID:
                {
                    TipsMessageMgr.GetInstance().DisplayTipsById(804);
                }
                break;
            case ErrorCode.ERR_ENTERFB_POWER_INVALID:
                {
                    // A power failure opens the buy-power message box instead of showing a tip.
                    PlayerManager.Instance.ShowBuyTiliMsgBox();
                }
                break;
            case ErrorCode.ERR_ENTERFB_NUM_INVALID: //请求进入关卡失败
                {
                    // The tip is shown first, and then the VIP charge window is notified with no
                    // payload.
                    TipsMessageMgr.GetInstance().DisplayTipsById(15002);
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eVipCharge, EnWndMsgID.WND_MSG_VIPCHARGE_ONVIPCHARGE, null);
                }
                break;
            case (ErrorCode)60001: // ERR_FB_DATA_NOREADY: no ErrorCode member or number for it in the files; the number is made up.
                {
                    // This case and the next three share one shape: show the tip for the raw code,
                    // then ask the mailbox window to display, passing its own window id as the
                    // payload.
                    TipsMessageMgr.GetInstance().DisplayTipsById((int)rev.error);
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMailBox, EnWndMsgID.WND_MSG_MAILBOX_DISPLAY, EnWndID.eMailBox);
                }
                break;
            case (ErrorCode)60002: // ERR_Already_Have_Box: no ErrorCode member or number for it in the files; the number is made up.
                {
                    TipsMessageMgr.GetInstance().DisplayTipsById((int)rev.error);
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMailBox, EnWndMsgID.WND_MSG_MAILBOX_DISPLAY, EnWndID.eMailBox);
                }
                break;
            case ErrorCode.ERR_TREASURECHEST_CDSTATUS:
                {
                    TipsMessageMgr.GetInstance().DisplayTipsById((int)rev.error);
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMailBox, EnWndMsgID.WND_MSG_MAILBOX_DISPLAY, EnWndID.eMailBox);

                }
                break;
            case (ErrorCode)60003: // ERR_FriendshipEnough: no ErrorCode member or number for it in the files; the number is made up.
                {
                    TipsMessageMgr.GetInstance().DisplayTipsById((int)rev.error);
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMailBox, EnWndMsgID.WND_MSG_MAILBOX_DISPLAY, EnWndID.eMailBox);
                }
                break;
            case ErrorCode.ERR_CHANGENAME_NOCARD://  请求改名失败
                {
                    // No tip reaches the player for this code; it is only logged.
                    Debug.LogError("没有改名卡");
                }
                break;
            case ErrorCode.ERR_CHANGENAME_EXISTED://   请求改名失败
                {
                    Debug.LogError("名字已经存在");
                    TipsMessageMgr.GetInstance().DisplayTipsById(24003);
                }
                break;
            case ErrorCode.ERR_ENTERFB_QUEST_INVALID:
                {
                    Debug.Log("809错误提示");
                    // Unlike the other level cases, this indexes LevelInfoDic and TaskDic without
                    // ContainsKey. A level or task id missing from the tables throws here instead
                    // of logging.
                    int canPassTaskId = DictMgr.GetInstance().LevelInfoDic[(int)rev.levelid].CondtionTask;
                    string taskName = DictMgr.GetInstance().TaskDic[canPassTaskId].name;
                    TipsMessageMgr.GetInstance().DisplayTipsById((int)rev.error, taskName);
                }
                break;
            case ErrorCode.ERR_MALL_HasBusiness://商城返回通用错误
                {
                    Debug.Log("ERR_MALL_HasBusiness 已经处于行商状态");
                }
                break;
            // Listed only to keep the code away from the default tip: nothing is shown or logged
            // for it.
            case (ErrorCode)60004: // ERR_Msg: no ErrorCode member or number for it in the files; the number is made up.
                {
                }
                break;
            case (ErrorCode)60005: // ERR_CrushExpeditionFailed: no ErrorCode member or number for it in the files; the number is made up.
                {
                    // This case and the next three show the tip, then send false to the tournament
                    // window's begin message.
                    TipsMessageMgr.GetInstance().DisplayTipsById((int)rev.error);
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTournament, EnWndMsgID.WND_MSG_TOURNAMENT_BEGIN, false);

                }
                break;
            case (ErrorCode)60006: // ERR_CrushExpeditionNOReady: no ErrorCode member or number for it in the files; the number is made up.
                {
                    TipsMessageMgr.GetInstance().DisplayTipsById((int)rev.error);
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTournament, EnWndMsgID.WND_MSG_TOURNAMENT_BEGIN, false);
                }
                break;
            case ErrorCode.ERR_PSYCHIC_CHALLENG_MAX_COUNT: // ERR_CrushExpeditionNum: no ErrorCode member or number for it in the files; the psychic challenge's count limit stands in (made up).
                {
                    TipsMessageMgr.GetInstance().DisplayTipsById((int)rev.error);
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTournament, EnWndMsgID.WND_MSG_TOURNAMENT_BEGIN, false);
                }
                break;
            case (ErrorCode)60007: // ERR_CrushExpeditionNotOpen: no ErrorCode member or number for it in the files; the number is made up.
                {
                    TipsMessageMgr.GetInstance().DisplayTipsById((int)rev.error);
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTournament, EnWndMsgID.WND_MSG_TOURNAMENT_BEGIN, false);
                }
                break;
            case (ErrorCode)60008: // ERR_CrushBattleCloseing (no ErrorCode member or number in the files; made up)//斗法场关闭
                {
                    // Only the challenge tips window is opened; no tip is shown.
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eChallengeTips, EnWndMsgID.WND_MSG_CHALLENGE_DISPLAY, null);
                }
                break;
            case ErrorCode.ERR_MUTI_LOGIN://重复登录
                {
                    // A message-only box whose callback quits the game, so closing it ends the
                    // session.
                    Msgbox.Show(MessageBox.EnMsgBoxType.eMsgOnly, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), LanguageMgr.Instance.GetText("ACCOUNT_DOUBLE_ENTER"), ExitGame);
                }
                break;
            default:
                {
                    // Fallback for every unlisted code: the numeric error is used directly as the
                    // tip id.
                    Debug.Log("通用错误提示处理：" + rev.error);
                    TipsMessageMgr.GetInstance().DisplayTipsById((int)rev.error);
                }
                break;
        }

        return true;
    }

    /// <summary>
    /// Ignores which button was pressed and always quits.
    /// </summary>
    void ExitGame(MessageBox.EnButtonClick enClick)
    {
        GameMain.Instance.QuitGame();
    }
    void BuyTiliMessageBoxCallBack(MessageBox.EnButtonClick enClick)
    {
        // Only a Yes click buys power, through the singleton rather than this object.
        if (enClick == MessageBox.EnButtonClick.eYes)
        {
            FieldSceneNetwork.GetInstance().RequestBuyAllTili();
        }
    }

    public void SendAllMonsterDead()
    {
        // Reports the main actor's best combo and the HP it has lost. For example, MaxHp 1000 and
        // HP 750 send hp 250.
        RequestKillAllMonster snd = new RequestKillAllMonster();
        EntityViewProp mainView = PlayerManager.Instance.GetMainActorView();
        snd.max_combo = (uint)mainView.Controller.maxComboCount;
        snd.hp = (uint)(mainView.attProp.MaxHp - mainView.attProp.HP);
        GameNetwork.Instance.SendCmd(CmdNumber.KillAllMonsterClientCmd_C, snd);
    }

    public void SendAllPlayerDead(bool isWin)
    {
        RequestKillAllEnemy snd = new RequestKillAllEnemy();
        // Tells the server whether the player won once all enemies are down.
        snd.is_win = isWin;
        GameNetwork.Instance.SendCmd(CmdNumber.KillAllEnemyClientCmd_C, snd);
    }

    public void SendUndergroundLoaded()
    {
        // Sends an empty payload; the command number alone carries the meaning.
        SendLoadedSceneClientCmd snd = new SendLoadedSceneClientCmd();
        GameNetwork.Instance.SendCmd(CmdNumber.SendLoadedSceneClientCmd_C, snd);
    }

    public void SendReadyClient()
    {
        SendReadyClientCmd snd = new SendReadyClientCmd();
        GameNetwork.Instance.SendCmd(CmdNumber.SendReadyClientCmd_CS, snd);
    }

    /// <summary>
    /// Starts the PvP timer only when in online PvP and the timer object exists. Otherwise it does
    /// nothing. It always reports the message as handled.
    /// </summary>
    public bool OnAllPlayerIsReady(Message mes)
    {
        if (GlobalRuntimeDataMgr.GetInstance().IsInPVPOnline() && UILogicMgr.GetInstance().pvpTimer != null)
        {
            UILogicMgr.GetInstance().pvpTimer.StartPvpTimer();
        }

        return true;
    }
    
    public void RequestLeaveFieldScene()
    { 
        // The leave request goes out first. Event triggers are then cleared locally only in PvE,
        // without waiting for the server's reply.
        ReqLeaveFbClientCmd snd = new ReqLeaveFbClientCmd();
        GameNetwork.Instance.SendCmd(CmdNumber.RequestLeaveFbClientCmd_C, snd);

        //清空事件触发器
        if (GlobalRuntimeDataMgr.GetInstance().IsInPVE())
        {
            FBEventTriggerManager.instance.ClearTrigger();
        }
    }

    public void SendEnemyHasCleared()
    {
        // Builds the same lost-HP and max-combo pair as SendAllMonsterDead, using the clear-all
        // request type.
        RequestClearAllMonster snd = new RequestClearAllMonster();
        EntityViewProp mainView = PlayerManager.Instance.GetMainActorView();
        snd.hp = (uint)(mainView.attProp.MaxHp - mainView.attProp.HP);
        snd.max_combo = (uint)mainView.Controller.maxComboCount;
        // No file names a command of the clear's own: it goes out as the kill-all-monster notice,
        // whose request carries the same two fields.
        GameNetwork.Instance.SendCmd(CmdNumber.KillAllMonsterClientCmd_C, snd);
    }

    public void ReturnPvPResult()
    {
        Logger.Info(LoggerType.LOG_SERVICE, "Send ReturnPvPResult request");
        // ArenaSomething is used as an empty payload for this and several other requests that
        // carry no fields.
        ArenaSomething snd = new ArenaSomething();
        GameNetwork.Instance.SendCmd(CmdNumber.ArenaWinClientCmd_C, snd);
    }

    public void SendTowerRandking()
    {
        ReqDeathTowerRankingClientCmd snd = new ReqDeathTowerRankingClientCmd();
        GameNetwork.Instance.SendCmd(CmdNumber.ReqDeathTowerRankingClientCmd_C, snd);
    }

    public void RequestSendMsgToGm(uint untZoneId, string strName, string strText, ProblemType type)
    {
        // Copies the zone, name, text and problem type straight into the submission.
        SubmitProblemClientCmd snd = new SubmitProblemClientCmd();
        snd.zoneid = untZoneId;
        snd.name = strName;
        snd.content = strText;
        snd.type = type;
        GameNetwork.Instance.SendCmd(CmdNumber.SubmitProblemClientCmd_C, snd);
    }

    public void RequestInitTeamInFb(int levelId)
    {
        Logger.Info(LoggerType.LOG_SERVICE, "Send RequestInitTeamInFb request");
        // The level id is cast to uint for the request.
        ReqInitPVECmd snd = new ReqInitPVECmd();
        snd.level_id = (uint)levelId;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqInitPVECmd_C, snd);
    }

    public void RequestInFbWithFriends(uint playerId, uint levelId)
    {
        Logger.Info(LoggerType.LOG_SERVICE, "Send RequestInFbWithFriends request");

        // Records levelId as NextLevelID before sending, the same field RequestEnterSingleFS and
        // OnHeroAddMap set.
        ReqStartPVECmd snd = new ReqStartPVECmd();
        snd.charid = playerId;
        snd.level_id = levelId;
        GameApp.GetInstance().NextLevelID = levelId;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqStartPVECmd_C, snd);
    }

   

    public void RequestLianJin(uint percent, uint Times)
    {
        Logger.Info(LoggerType.LOG_SERVICE, "Send RequestLianJin request");
        // percent and num pass through unchanged. The reply comes back under the same command
        // class in OnLianJinOver.
        BuyGameMoneyClientCmd snd = new BuyGameMoneyClientCmd();
        snd.percent = percent;
        snd.num = Times;
        GameNetwork.Instance.SendCmd(CmdNumber.BuyGameMoneyClientCmd_C, snd);
    }


    public void RequestBuyAllTili()
    {
        Logger.Info(LoggerType.LOG_SERVICE, "Send RequestBuyAllTili request");
        // Buys power with an empty ArenaBuyItem payload on the same command number that
        // RequestBuyOneTili uses with a count of 1.
        ArenaBuyItem snd = new ArenaBuyItem();
        GameNetwork.Instance.SendCmd(CmdNumber.BuyPhysicalClientCmd_C, snd);
    }

    public void RequestBuyOneTili()
    {
        Logger.Info(LoggerType.LOG_SERVICE, "Send BuyPhysicalClientCmd request");
        // Asks for exactly one unit of power.
        BuyPhysicalClientCmd snd = new BuyPhysicalClientCmd();
        snd.physical = 1;
        GameNetwork.Instance.SendCmd(CmdNumber.BuyPhysicalClientCmd_C, snd);
    }

    void ifGoNextStep(MessageBox.EnButtonClick enClick)
    {
        // On Yes, sends the team-leave request and clears bIfInTeam at once, without waiting for a
        // reply. This lets the replayed RequestEnterSingleFS pass its team check instead of
        // opening the box again.
        if (enClick == MessageBox.EnButtonClick.eYes)
        {
            TeamWorkNet.GetInstance().RequestLeaveTeamById(PlayerManager.Instance.m_uintMainActorId,TeamWorkNet.GetInstance().TeamType);
            TeamWorkNet.GetInstance().bIfInTeam = false;
            delayActiveGoNextStep();
        }
    }

    void delayActiveGoNextStep()
    {
        // Replays the parked entry with the stored id, difficulty and layer. No autoFight is
        // passed, so the replay uses the default false.
        RequestEnterSingleFS(tempFbId, tempDifficulty, tempLayer);
    }
    public void RequestEnterSingleFS(uint nFbId, FbDifficulty difficulty = FbDifficulty.FbDifficulty_Normal, int layer = 0, bool autoFight = false)
    {
        // While in a team the request is parked in the temp fields and a Yes/No box is shown. Only
        // ifGoNextStep, on Yes, sends it later.
        if (TeamWorkNet.GetInstance().bIfInTeam)
        {
            //玩家在组队的状态中，发送了离队的请求，一直没响应，现在发过来的消息依然是已经组队成功，所以这里需要问下玩家了
            tempFbId = nFbId;
            tempDifficulty = difficulty;
            layer = tempLayer;
            Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), LanguageMgr.Instance.GetText("AUTO_86"), ifGoNextStep);
            return;
        }
        // Outside a team, NextLevelID is set, a standing position update goes out, and only then
        // the enter request. Difficulty and layer are not part of the request; only the level id
        // and auto_check are sent.
        GameApp.GetInstance().NextLevelID = nFbId;
        Logger.Info(LoggerType.LOG_SERVICE, "send EnterSingleFb request");
        RequestEnterFbClientCmd snd = new RequestEnterFbClientCmd();
        snd.level_id = nFbId;
        snd.auto_check = autoFight;
        SendPlayerMoveActionBeforeEnterLevel();
        GameNetwork.Instance.SendCmd(CmdNumber.RequestEnterFbClientCmd_C, snd);
    }

    public void RequestEnterPVP(uint map_id)
    {
        // PvP entry is refused while in a team. An information box is shown and no request is
        // sent.
        if (TeamWorkNet.GetInstance().bIfInTeam)
        {
            Msgbox.Show(MessageBox.EnMsgBoxType.eMsgOnly, true, string.Empty, LanguageMgr.Instance.GetText("TEXT_ZUDUI_JUJUE"));
            return;
        }
        Logger.Info(LoggerType.LOG_SERVICE, "Send RequestEnterPVP request");
        RequestCreatePvpFbClientCmd snd = new RequestCreatePvpFbClientCmd();
        snd.level_id = map_id;
        GameNetwork.Instance.SendCmd(CmdNumber.RequestCreatePvpFbClientCmd_C, snd);
    }

    public void RequestGetAchievementById(int id)
    {
        Logger.Info(LoggerType.LOG_SERVICE, "Send RequestGetAchievement request");
        // Claims the achievement reward for the given id, cast to uint.
        TakenAchievementRewardClientCmd snd = new TakenAchievementRewardClientCmd();
        snd.id = (uint)id;
        GameNetwork.Instance.SendCmd(CmdNumber.TakenAchievementRewardClientCmd_C, snd);
    }

    public void RequestGetActiveBox(int id)
    {
        Logger.Info(LoggerType.LOG_SERVICE, "Send RequestGetAchievement request");
        // Claims the activity box for the given id, cast to uint.
        GetActiveBox snd = new GetActiveBox();
        snd.id = (uint)id;
        GameNetwork.Instance.SendCmd(CmdNumber.GetActiveBoxClientCmd_C, snd);
    }

    public void RequestGiveNiceById(uint id, uint personId)
    {
        Logger.Info(LoggerType.LOG_SERVICE, "Send RequestGiveNice request");
        // Sends both ids unchanged in a Greed request.
        Greed snd = new Greed();
        snd.id = id;
        snd.pid = personId;
        GameNetwork.Instance.SendCmd(CmdNumber.GreedClientCmd_C, snd);
    }

    public void RequestGetDailyAward(uint id)
    {
        Logger.Info(LoggerType.LOG_SERVICE, "Send RequestGiveNice request");
        GetDailyAward snd = new GetDailyAward();
        // The award id is narrowed from uint to int for the request.
        snd.id = (int)id;
        GameNetwork.Instance.SendCmd(CmdNumber.GetDailyAwardClientCmd_C, snd);
    }

    public void RequestGetMessageFromWitch()
    {
        Logger.Info(LoggerType.LOG_SERVICE, "RequestGetMessageFromWitch request");
        // Empty request for the witch tip.
        ArenaSomething snd = new ArenaSomething();
        GameNetwork.Instance.SendCmd(CmdNumber.GetWitchTipClientCmd_C, snd);
    }

    public void RequestGetDailyFromWitch()
    {
        Logger.Info(LoggerType.LOG_SERVICE, "Send RequestGetDailyFromWitch request");
        // Empty request for the daily list. The server's list is handled by
        // OnGetDailyWorkFromWitch.
        ArenaSomething snd = new ArenaSomething();
        GameNetwork.Instance.SendCmd(CmdNumber.GetDailyListClientCmd_C, snd);
    }


    public void RequestOtherWorld(uint id)
    {
        // Opens a room of the OtherWorld type, with the id passed as the room parameter.
        ReqStartRoomCmd snd = new ReqStartRoomCmd();
        snd.type = RoomType.RoomType_OtherWorld;
        snd.param = id;//跳转点ID

        GameNetwork.Instance.SendCmd(CmdNumber.ReqStartRoomCmd_C, snd);
    }
    #region 请求跳转地图
    public void RequestTransMap(uint nTransmitId)
    {
        // A zero transmit id is rejected with an error log before anything is sent.
        if (nTransmitId == 0)
        {
            Debug.LogError("transmitId is zero");
            return;
        }

        // The gather point is refused, with only a log, when the player is in the main city and
        // has no legion.
        if (nTransmitId == ((int)TransmitPoint.TRANS_GATHER))
        {
            if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() && !LegionMgr.Instance.HasLegion)
            {
                Debug.Log("No legion");
                return;
            }
        }

        PlayerTransMapCmd snd = new PlayerTransMapCmd();
        snd.transmit_id = nTransmitId; //传送点id
        GameNetwork.Instance.SendCmd(CmdNumber.PlayerTransMapCmd_C, snd);

        // After a trip to the big world has been requested, the current shown window id is reset
        // to none.
        if (nTransmitId == ((int)TransmitPoint.TRANS_BIGWORLD))
        {
            // Return to big world, don't care which wnd msg
            UILogicMgr.GetInstance().m_curShowWnId = EnWndID.eGameUI_None;
        }
    }
    #endregion
    public void RequestSendChat(string command, string param)
    {
        // The GM command and its argument go inside a GMCmdData that the chat command wraps.
        GMCmdData data = new GMCmdData();
        data.command = command;
        data.data = param;
        GMChatClientCmd cmd = new GMChatClientCmd();
        cmd.cmd_data = data;
        GameNetwork.Instance.SendCmd(CmdNumber.GMChatClientCmd_C, cmd);
    }

    public void RequestChangeCamp(int campType)
    {
        // The camp type is cast to uint. The server's answer is handled by OnRspChangeCamp.
        ReqCampaignChangeCampClientCmd cmd = new ReqCampaignChangeCampClientCmd();
        cmd.factionType = (uint)campType;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqCampaignChangeCampClientCmd_C, cmd);
    }

    private bool OpenFunctionClientCmd(Message message)
    {
        // The message body is not read; receiving the command is enough to open every guide.
        BeginnerGuideMgr.GetInstance().OpenAllGuide();
        return true;
    }

    /*
    * 服务器通知客户端，你上线了，帮我加载这张图，和你的信息
    */
    bool OnHeroAddMap(Message message)
    {
        // If fresh is set, the teaching level is requested and no scene is loaded. Otherwise the
        // local player and all monsters are cleared before the new scene loads. The player then
        // re-enters with the server's start position and mercenaries.
        AddMapMapScreenClientCmd rev = (AddMapMapScreenClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(AddMapMapScreenClientCmd));

        if (rev.fresh == true)
        {
            RequestEnterFightTeachScene();
            return true;
        }

        PlayerManager.Instance.SelfExit();
        MonsterManager.Instance.ClearAllMonster();

        //设置关卡ID  主要用于退出场景的时候会用
        GameApp.GetInstance().NextLevelID = rev.level_id;
        GameApp.GetInstance().LoadScene((int)rev.scene_id);

        PlayerManager.Instance.SelfEnter(rev.player_id);
        FightProp prop = PlayerManager.Instance.GetPlayerProp(rev.player_id);
        prop.InitNodeX = rev.pos_x;
        prop.InitNodeY = rev.pos_y;
        prop.mercenaryList = rev.mercenary;
        Debug.Log("prop.InitNodeX=" + prop.InitNodeX + "   prop.InitNodeY=" + prop.InitNodeY);
        // Reset here and set back to true by OnSendPlayerDataFinish when the server finishes
        // sending player data.
        PlayerManager.playerDataSendFinish = false;

        return true;
    }

    public void RequestEnterFightTeachScene(bool autoFight=false)
    {
        // Unlike RequestEnterSingleFS, this neither updates NextLevelID nor sends a position
        // first.
        RequestEnterFbClientCmd snd = new RequestEnterFbClientCmd();
        snd.level_id = 32010;   //战斗教学关
        snd.auto_check = autoFight;
        GameNetwork.Instance.SendCmd(CmdNumber.RequestEnterFbClientCmd_C, snd);
    }

    /*
    * 注意 没有更新玩家位置性
    */
    bool OnAddPlayerMapScreenClientCmd(Message message)
    {
        // While a scene is loading, the message is handed back to the service's delay queue and
        // false is returned. The same check guards the other spawn handlers below.
        if (GlobalRuntimeDataMgr.GetInstance().IsInLoadingScene())
        {
            GameNetwork.m_service.PushDelayMsg(message);
            return false;
        }
        AddPlayerMapScreenClientCmd rev = (AddPlayerMapScreenClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(AddPlayerMapScreenClientCmd));
        Logger.Error(LoggerType.LOG_CLIENT, "Recive AddPlayerMapScreenClientCmd " + "  Player  Id : " + rev.data.Base.id + "   Player PosX:" + rev.data.Base.pos_x + "  PosY:" + rev.data.Base.pos_y);
        // A message about the main actor, or one that arrives while no main actor id is set, is
        // ignored.
        if (PlayerManager.Instance.m_uintMainActorId == rev.data.Base.id || PlayerManager.Instance.m_uintMainActorId == 0)
        {
            //主角退出时自动清空，退出时不可能有OnAddPlayerMapScreenClientCmd
        }
        else
        {
            // During a world or guild boss fight, other players are not spawned and false is
            // returned.
            if (GlobalRuntimeDataMgr.GetInstance().IsInWorldBossFight() || GlobalRuntimeDataMgr.GetInstance().IsInGuildBossFight())
            {
                return false;
            }
            PlayerManager.Instance.OtherPlayerEnter(rev.data);
        }
        
        return true;
    }

    bool OnBatchAddPlayerMapScreenClientCmd(Message message)
    {
        if (GlobalRuntimeDataMgr.GetInstance().IsInLoadingScene())
        {
            GameNetwork.m_service.PushDelayMsg(message);
            return false;
        }
        // Only the world boss fight blocks batch spawns here; the guild boss fight does not.
        if (GlobalRuntimeDataMgr.GetInstance().IsInWorldBossFight())
        {
            return false;
        }
        Logger.Info(LoggerType.LOG_CLIENT, "OnBatchAddPlayerMapScreenClientCmd  batch player>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>");
        BatchAddPlayerMapScreenClientCmd rev = (BatchAddPlayerMapScreenClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(BatchAddPlayerMapScreenClientCmd));
        for (int i = 0; i < rev.data.Count; i++)
        {
            MapPlayer player = rev.data[i];
            // The main actor is skipped, so a batch that includes the local player does not spawn
            // a second copy of it.
            if (player.Base.id == PlayerManager.Instance.m_uintMainActorId)
            {
                continue;
            }
            PlayerManager.Instance.OtherPlayerEnter(player);
        }

        return true;
    }

    bool OnRemovePlayerMapScreenClientCmd(Message message)
    {
        RemovePlayerMapScreenClientCmd rev = (RemovePlayerMapScreenClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RemovePlayerMapScreenClientCmd));
        // Removing the main actor also clears every monster. Any other id only removes that
        // player.
        if (PlayerManager.Instance.m_uintMainActorId == rev.pid)
        {
            PlayerManager.Instance.SelfExit();
            MonsterManager.Instance.ClearAllMonster();
        }
        else
        {
            PlayerManager.Instance.OtherPlayerExit(rev.pid);
        }
        return true;
    }

    bool OnBatchRemovePlayerMapScreenClientCmd(Message message)
    {
        BatchRemovePlayerMapScreenClientCmd rev = (BatchRemovePlayerMapScreenClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(BatchRemovePlayerMapScreenClientCmd));
        
        // Applies the same self-or-other rule as the single removal to each id in order.
        for (int i = 0; i < rev.ids.Count; i++)
        {
           
            if (PlayerManager.Instance.m_uintMainActorId == rev.ids[i])
            {
                
                PlayerManager.Instance.SelfExit();
                MonsterManager.Instance.ClearAllMonster();
            }
            else
            {
                
                PlayerManager.Instance.OtherPlayerExit(rev.ids[i]);
            }
        }
        return true;
    }

    public void SyncPlayerPos(Vector3 pos)
    {   
        //这个地方的判断请不要再加其他判断，项目主策划说一般情况下先发移动，中间结束之后，再发位置信息
        if(CombatSyncNetWork.GetInstance().IfSyncAction() && Time.time - m_fLastSendMoveTime > m_fSendMoveDelta)
        {
            PlayerMoveClientCmd snd = new PlayerMoveClientCmd();
            // Source and destination are the same point, so this is a standing position report.
            // The 3D x and z become the server's 2D x and y.
            snd.pos_sx = pos.x;
            snd.pos_sy = pos.z;
            snd.pos_dx = pos.x;
            snd.pos_dy = pos.z;
            GameNetwork.Instance.SendCmd(CmdNumber.PlayerMoveClientCmd_C, snd);
            m_fLastSendMoveTime = Time.time;
        }
    }
    public void SendPlayerMoveAction(Vector3 curPoint, Vector3 targetPoint)
    {
        // Sends the move without any throttle, but only while combat sync is active.
        if (CombatSyncNetWork.GetInstance().IfSyncAction())
        {
            PlayerMoveClientCmd snd = new PlayerMoveClientCmd();
            snd.pos_sx = curPoint.x;
            snd.pos_sy = curPoint.z;
            snd.pos_dx = targetPoint.x;
            snd.pos_dy = targetPoint.z;
            GameNetwork.Instance.SendCmd(CmdNumber.PlayerMoveClientCmd_C, snd);
        }
    }

    //进入关卡之前需要进行下位置的通知
    public void SendPlayerMoveActionBeforeEnterLevel()
    {
        // Unlike the two senders above, this ignores the combat sync state and always sends. It
        // reports the current position as both source and destination.
        PlayerMoveClientCmd snd = new PlayerMoveClientCmd();

        snd.pos_sx = PlayerManager.Instance.GetMainActorView().transform.position.x;
        snd.pos_sy = PlayerManager.Instance.GetMainActorView().transform.position.z;
        snd.pos_dx = PlayerManager.Instance.GetMainActorView().transform.position.x;
        snd.pos_dy = PlayerManager.Instance.GetMainActorView().transform.position.z;
        GameNetwork.Instance.SendCmd(CmdNumber.PlayerMoveClientCmd_C, snd);
    }

    /*
    * 收到这个消息说明数据库中有数据了  本地不需要验证，但是为了安全，应该本地验证位置，如果能走到服务器给的位置就走过去，如果走不到
    *说明人物已经瞬移把人移过去那最好。
    */
    bool OnPlayerMoveClientCmd(Message message)
    {
        // Position report for one player. The main actor is snapped straight to the destination,
        // while other players are walked toward it.
        RetPlayerMoveClientCmd rev = (RetPlayerMoveClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RetPlayerMoveClientCmd));
        if (rev.pid == PlayerManager.Instance.m_uintMainActorId)
        {
            SetPlayerPosByServer(PlayerManager.Instance.GetMainActorView(), rev.pos_dx, rev.pos_dy);
            // A positive layer while in the LongXi field also updates the current level, if the
            // level manager is a PlayeMode_LongXi.
            if (rev.layer > 0 && GlobalRuntimeDataMgr.GetInstance().IsInLongXiField())
            {
                PlayeMode_LongXi playLevelMode = LevelManager.GetInstance() as PlayeMode_LongXi;
                if (null != playLevelMode)
                {
                    playLevelMode.SetCurLevel((int)rev.layer);
                }
            }
            return true;
        }

        EntityViewProp otherPlayerView = PlayerManager.Instance.GetPlayerView((uint)rev.pid);
        // Returns false when the other player has no view or no animator, so nothing is moved.
        if (null == otherPlayerView 
            || null == otherPlayerView.SelfAnimator)
        {
            Debug.Log("cant find this player");
            return false;
        }

        if (eventId != 0)
        {
            LegionMgr.Instance.ChangeModelStandUp(otherPlayerView);
            // The server's 2D coordinates are turned into terrain-height positions.
            Vector3 oriSrcPos = CommonTool.GetTerrainPosByXAndY(rev.pos_sx, rev.pos_sy);
            Vector3 dstPos = CommonTool.GetTerrainPosByXAndY(rev.pos_dx, rev.pos_dy);

            float disValue = Vector3.Distance(otherPlayerView.selfTransform.position, oriSrcPos);
            // A view 7 units from the source point is more than the default 5, so it is snapped
            // onto the source before walking. A view 3 units away keeps its place.
            if (disValue > m_fMinDistanceToSetPos)
            {
                otherPlayerView.selfTransform.position = oriSrcPos;
            }

            Vector3 srcPos = oriSrcPos;

            // The walk target is the destination point, kept at the view's current height so the
            // distance below measures only horizontal travel.
            srcPos = dstPos;
            srcPos.y = otherPlayerView.selfTransform.position.y;

            disValue = Vector3.Distance(otherPlayerView.selfTransform.position, srcPos);

            ActorCmdEvent evt = new ActorCmdEvent(srcPos, (int)ActorCmdEvent.EnumActorCmdType.MOVE_TO);

            // The view walks only when it is more than reachTargetDis plus 0.1 away. With a
            // reachTargetDis of 0.5 that needs over 0.6 units; anything closer just ends the
            // current path.
            if (disValue > otherPlayerView.movePart.reachTargetDis + 0.1f)
            {
                // An already moving view gets its pending command replaced and continues moving. A
                // standing view is given the command and then started.
                if (otherPlayerView.Controller.IsMoving())
                {
                    otherPlayerView.LastCmdEvent = evt;
                    otherPlayerView.Controller.MoveInMove();
                }
                else
                {
                    otherPlayerView.GotCmdEvent(evt);
                    otherPlayerView.Controller.StartMove();
                }
            }
            else
            {
                otherPlayerView.Controller.ReachPathTarget();
            }
        }

        return true;
    }

    bool OnPlayerMoveFailCmd(Message message)
    {
        // Receiving this command is acknowledged without any action.
        return true;
    }

    bool OnBatchAddNpcMapScreenClientCmd(Message message)
    {
        if (GlobalRuntimeDataMgr.GetInstance().IsInLoadingScene())
        {
            GameNetwork.m_service.PushDelayMsg(message);
            return false;
        }
        BatchAddNpcMapScreenClientCmd rev = (BatchAddNpcMapScreenClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(BatchAddNpcMapScreenClientCmd));

        // In the big world the whole batch goes to PlayMode_BigWorld's CreateNewMonster, which
        // needs the level manager to be that play mode. In any other state each monster enters
        // through MonsterManager.
        if (GlobalRuntimeDataMgr.GetInstance().GetGameState() == GlobalRuntimeDataMgr.GameState.BigWorld)
        {
            ((PlayMode_BigWorld)LevelManager.GetInstance()).CreateNewMonster(rev);
        }
        else
        {
            for (int i = 0; i < rev.data.Count; i++)
            {
                MapMonster monster = rev.data[i];

                MonsterManager.Instance.MonsterEnter(monster);
            }
        }
        

        return true;
    }

    bool OnNpcAddMap(Message message)
    {
        if (GlobalRuntimeDataMgr.GetInstance().IsInLoadingScene())
        {
            GameNetwork.m_service.PushDelayMsg(message);
            return false;
        }
        AddNpcMapScreenClientCmd rev = (AddNpcMapScreenClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(AddNpcMapScreenClientCmd));

        // A monster id that already has a prop is re-initialised from the new data instead of
        // entering a second time.
        MonsterProp prop = MonsterManager.Instance.GetMonsterProp(rev.data.npcdata.Base.id);
        if (prop == null)
        {
            MonsterManager.Instance.MonsterEnter(rev.data);
        }
        else
        {
            prop.Init(rev.data);
        }

        return true;
    }

    bool OnGetMonsterOrganizMsg(Message message)
    {
        SendMonsterOrganizeClientCmd rev = (SendMonsterOrganizeClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(SendMonsterOrganizeClientCmd));

        //同一个组织的ID要保存，后下来的会盖掉前一个，但是怪物的ID，必须是单独的！！
        MonsterOrgnization monsterOrg = MonsterOrgnizationManager.Instance.AddOrganization(rev.id);
        
        //赋值
        monsterOrg.innerRadius = (float)rev.inner_radius;
        // The attack intervals arrive in milliseconds and are stored in seconds; for example, 1500
        // becomes 1.5.
        monsterOrg.attInterval_Inner = (float)rev.inner_att_interval / 1000.0f;
        monsterOrg.attInterval_Outer = (float)rev.outer_att_interval / 1000.0f;
        monsterOrg.maxAttackAtSameTime_Inner = (int)rev.inner_att_max;
        monsterOrg.maxAttackAtSameTime_Outer = (int)rev.outer_att_max;

        foreach (var var in rev.clear_cond)
        {
            // Each clear condition is appended to the organisation's existing list.
            monsterOrg.clearCondList.Add((int)var);
        }
        
        monsterOrg.clearNum = (int)rev.clear_num;
        
        return true;
    }

    bool OnSendMonsterDataFinishClientCmd(Message message)
    {
        // When no level manager exists yet, showing the wave waits for the LEVELMANAGER_LOADED
        // event. MonsterDataIsReady is set in both cases.
        if (LevelManager.GetInstance() == null)
        {
            EventsMgr.GetInstance().AttachEvent("LEVELMANAGER_LOADED", ShowNextWaveOfMonster);
        }
        else
        {
            if (LevelManager.GetInstance().CanThisWaveMonsterShow())
            {
                LevelManager.GetInstance().ShowNextMonsterOrOther();
            }
        }
        
        MonsterManager.Instance.MonsterDataIsReady = true;
        return true;
    }

   

    public void ShowNextWaveOfMonster(object data)
    {
        // Shows the next wave if the level allows it, then detaches itself so the event triggers
        // it only once.
        if (LevelManager.GetInstance().CanThisWaveMonsterShow())
        {
            LevelManager.GetInstance().ShowNextMonsterOrOther();
        }
        EventsMgr.GetInstance().DetachEvent("LEVELMANAGER_LOADED", ShowNextWaveOfMonster);
    }

    #region 副本列表

    bool OnResFbListClient(Message message)
    {
        return true;
    }
    #endregion
    #region 组队
    bool OnResBattleMsTeam(Message message)
    {
        return true;
    }
    #endregion

    #region 地图Npc物品清单信息
    bool OnResMapNpcItemLocalClientCmd(Message message)
    {
        return true;
    }
    #endregion

    #region 拾取物品
    //请求拾取物品
    public void SendResPickUpItem(uint id)
    {
    }

    //返回是否拾取成功
    bool OnResPickUpItem(Message message)
    {
        return true;
    }

    #endregion

    #region 战斗奖励

    //请求打开战斗奖励表
    bool OnLookBattlePrizeClientCmd(Message message)
    {
        return true; 
    }

    #endregion

    bool OnResLeaveFbCmd(Message message)
    {
        return true;
    }

    bool OnLianJinOver(Message message)
    {
        // Forwards the decoded result unchanged to the alchemy window.
        BuyGameMoneyClientCmd rev = (BuyGameMoneyClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(BuyGameMoneyClientCmd));

        
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eWitch_LianJin, EnWndMsgID.WND_MSG_YSTORE_ONLIANJIN, rev);
        

        return true;
    }

    bool OnGetWorldBossNotice(Message message)
    {
        RspNotifyActivityCmd rev = (RspNotifyActivityCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspNotifyActivityCmd));

        Debug.Log("世界公告的ID为： " + rev.id + "   公告主体名为: " + CommonTool.Utf8BytesToString(rev.name_me) +
            "   数据ID为：" + rev.itemid + "   zzz   ");

        // Stays empty unless a branch below formats a notice. When it is empty, nothing is posted
        // to chat.
        string strMessage = string.Empty;

        //玩家公告
        if (DictMgr.GetInstance().mSystemNoticeTable.ContainsKey((int)rev.id))
        {
            //默认状态下    itemID = 装备ID；num = 强化等级
            if (DictMgr.GetInstance().mSystemNoticeTable[(int)rev.id].iTypeId != 6 && DictMgr.GetInstance().mSystemNoticeTable[(int)rev.id].iTypeId != 7)
            {
                //阵法广播
                if (DictMgr.GetInstance().m_formationDict.ContainsKey((int)rev.itemid))
                {
                    // Ids below 200, or 600 and above except 700, become top tips in any scene.
                    // For example, 150 and 650 show anywhere, while 300 and 700 show only as table
                    // tips in the main city or legion scene. Table tips swap the second and fourth
                    // arguments.
                    if (rev.id < 200 || (rev.id >= 600 && rev.id != 700))
                    {
                        strMessage = TipsMessageMgr.GetInstance().DisplaySystemTopTips(DictMgr.GetInstance().mSystemNoticeTable[(int)rev.id].strText,
                            new object[] { 
                                CommonTool.Utf8BytesToString(rev.name_me),
                                CommonTool.Utf8BytesToString(rev.item_name),
                                rev.num.ToString(),
                                DictMgr.GetInstance().m_formationDict[(int)rev.itemid].name,
                                CommonTool.Utf8BytesToString(rev.name_other)});
                    }
                    else 
                    {
                        if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() || GlobalRuntimeDataMgr.GetInstance().IsInLegionScene())
                        {
                            strMessage = TipsMessageMgr.GetInstance().DisplaySystemTableTips(DictMgr.GetInstance().mSystemNoticeTable[(int)rev.id].strText,
                                new object[] { 
                                CommonTool.Utf8BytesToString(rev.name_me),
                                DictMgr.GetInstance().m_formationDict[(int)rev.itemid].name,
                                rev.num.ToString(),
                                CommonTool.Utf8BytesToString(rev.item_name),
                                CommonTool.Utf8BytesToString(rev.name_other)});
                        }
                    }
                }
                //物品广播
                else if (GlobalDataMgr.instance.ItemDic.ContainsKey((int)rev.itemid))
                {
                    if (rev.id < 200 || (rev.id >= 600 && rev.id != 700))
                    {
                        strMessage = TipsMessageMgr.GetInstance().DisplaySystemTopTips(DictMgr.GetInstance().mSystemNoticeTable[(int)rev.id].strText,
                            new object[] { 
                                CommonTool.Utf8BytesToString(rev.name_me),
                                CommonTool.Utf8BytesToString(rev.item_name),
                                rev.num.ToString(),
                                GlobalDataMgr.instance.ItemDic[(int)rev.itemid].m_name,
                                CommonTool.Utf8BytesToString(rev.name_other)});
                    }
                    else
                    {
                        if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() || GlobalRuntimeDataMgr.GetInstance().IsInLegionScene())
                        {
                            strMessage = TipsMessageMgr.GetInstance().DisplaySystemTableTips(DictMgr.GetInstance().mSystemNoticeTable[(int)rev.id].strText,
                                new object[] { 
                                CommonTool.Utf8BytesToString(rev.name_me),
                                GlobalDataMgr.instance.ItemDic[(int)rev.itemid].m_name,
                                rev.num.ToString(),
                                CommonTool.Utf8BytesToString(rev.item_name),
                                CommonTool.Utf8BytesToString(rev.name_other)});
                        }
                    }
                }
                //实际上是区分不出 奇妙商店 和 阵容广播的 ，为了可读性的TONGJI统一调参数
                else
                {
                    if (rev.id < 200 || (rev.id >= 600 && rev.id != 700))
                    {
                        strMessage = TipsMessageMgr.GetInstance().DisplaySystemTopTips(DictMgr.GetInstance().mSystemNoticeTable[(int)rev.id].strText,
                            new object[] { 
                                CommonTool.Utf8BytesToString(rev.name_me),
                                CommonTool.Utf8BytesToString(rev.item_name),
                                rev.num.ToString(),
                                string.Empty,
                                CommonTool.Utf8BytesToString(rev.name_other)});
                    }
                    else
                    {
                        if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() || GlobalRuntimeDataMgr.GetInstance().IsInLegionScene())
                        {
                            strMessage = TipsMessageMgr.GetInstance().DisplaySystemTableTips(DictMgr.GetInstance().mSystemNoticeTable[(int)rev.id].strText,
                                new object[] { 
                                CommonTool.Utf8BytesToString(rev.name_me),
                                string.Empty,
                                rev.num.ToString(),
                                CommonTool.Utf8BytesToString(rev.item_name),
                                CommonTool.Utf8BytesToString(rev.name_other)});
                        }
                    }
                }
            }
            //模式阵容公告  type == 7 模式类型  ->  阵容 itemID不用  num == 0 依旧
            else if (DictMgr.GetInstance().mSystemNoticeTable[(int)rev.id].iTypeId == 7)
            {
                // Type 7 formats a notice only when itemid is a formation id; any other itemid
                // leaves the message empty.
                if (DictMgr.GetInstance().m_formationDict.ContainsKey((int)rev.itemid))
                {
                    if (rev.id < 200 || (rev.id >= 600 && rev.id != 700))
                    {
                        strMessage = TipsMessageMgr.GetInstance().DisplaySystemTopTips(DictMgr.GetInstance().mSystemNoticeTable[(int)rev.id].strText,
                            new object[] { 
                                CommonTool.Utf8BytesToString(rev.name_me),
                                CommonTool.Utf8BytesToString(rev.item_name),
                                rev.num.ToString(),
                                DictMgr.GetInstance().m_formationDict[(int)rev.itemid].name,
                                CommonTool.Utf8BytesToString(rev.name_other)});
                    }
                    else
                    {
                        if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() || GlobalRuntimeDataMgr.GetInstance().IsInLegionScene())
                        {
                            strMessage = TipsMessageMgr.GetInstance().DisplaySystemTableTips(DictMgr.GetInstance().mSystemNoticeTable[(int)rev.id].strText,
                                new object[] { 
                                CommonTool.Utf8BytesToString(rev.name_me),
                                DictMgr.GetInstance().m_formationDict[(int)rev.itemid].name,
                                rev.num.ToString(),
                                CommonTool.Utf8BytesToString(rev.item_name),
                                CommonTool.Utf8BytesToString(rev.name_other)});
                        }
                    }
                }
            }
            //特殊处理公告      type = 6 单人关卡  ->  关卡 itemID和num依旧不用
            else
            {
                // Type 6 takes the level name from the level table and always uses a top tip,
                // whatever the notice id.
                if (DictMgr.GetInstance().LevelInfoDic.ContainsKey((int)rev.itemid))
                {
                    strMessage = TipsMessageMgr.GetInstance().DisplaySystemTopTips(DictMgr.GetInstance().mSystemNoticeTable[(int)rev.id].strText,
                        new object[] { 
                                CommonTool.Utf8BytesToString(rev.name_me),
                                CommonTool.Utf8BytesToString(rev.item_name),
                                rev.num.ToString(),
                                DictMgr.GetInstance().LevelInfoDic[(int)rev.itemid].levelName,
                                CommonTool.Utf8BytesToString(rev.name_other)});
                }
            }
        }
        else
        {
            Debug.LogError("mSystemNoticeTable no this key ! check the csv ! id = " + (int)rev.id);
        }
        // Id 106 also raises the arena mini tip, whether or not a message was formatted.
        if (rev.id == 106)
        {
            TipsMessageMgr.GetInstance().DisplayNewOperationTips((int)MiniTipType.Arena, null, null);
        }
        if (strMessage != string.Empty)
        {
            Debug.Log("这里收到公告,模拟一条消息,放到聊天列表中");
            CommonChatClientCmd data = new CommonChatClientCmd();
            // The chat type is 2 shifted left by one less than the broadcast channel value; a
            // channel value of 3 would give 8. The formatted text is posted as a non-recruit chat
            // message.
            data.type = (uint)2 << ((int)ChatChannel.BROADCAST_CHANNEL - 1); ;
            data.data = strMessage;
            data.is_recruit = false;
            ChatNetWork.GetInstance().deathwithCommonChatMsg(data, true);
        }
        
        return true;
    }

    bool OnResGetSkillRandValue(Message message)
    {
        // Stores the server's list of lucky damage values in the global runtime data.
        SkillRandValueClientCmd rev = (SkillRandValueClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(SkillRandValueClientCmd));
        Debug.Log(" ========================================rev.luck_damage_rand_value.Count:" + rev.luck_damage_rand_value.Count);
        GlobalRuntimeDataMgr.GetInstance().SetLucklyDamageRandomValue(rev.luck_damage_rand_value);
        return true;
    }

    bool SynPlayerPosCmd(Message message)
    {
        PlayerJumpMoveClientCmd rev = (PlayerJumpMoveClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(PlayerJumpMoveClientCmd));

        // Snaps the named player to the server position. Returns false when that player has no
        // view.
        EntityViewProp target = PlayerManager.Instance.GetPlayerView(rev.player_id);

        if (null != target)
        {
            SetPlayerPosByServer(target, rev.pos_x, rev.pos_y);
            return true;
        }
        return false;
    }
    public void SetPlayerPosByServer(EntityViewProp view, float x, float y)
    {
        // Places the view on the terrain at the server point, stores the point as its initial node
        // and ends any current path.
        Vector3 destPos = CommonTool.GetTerrainPosByXAndY(x, y);

        view.selfTransform.position = destPos;

        view.attProp.InitNodeX = x;
        view.attProp.InitNodeY = y;

        view.Controller.ReachPathTarget();

        // Only for the local player is the orbit camera pointed at the view's child named eye.
        if (GlobalDataMgr.IsSelfPlayer(view))
        {
            OrbitGameObject.Instance.SetTarget(view.transform.FindChild("eye").gameObject);
        }

        foreach (var it in view.myMercenaryViewDic.Values)
        {
            if (null != it)
            {
                // Mercenaries more than 10 units away are put one unit along z from the
                // destination. One 12 units away is moved; one 8 units away is left where it is.
                if (Vector3.Distance(it.selfTransform.position, view.selfTransform.position) > 10.0f)
                {
                    it.selfTransform.position = destPos  + new Vector3(0, 0, 1);
                }
            }
        }
    }

    bool OnGetDailyWorkFromWitch(Message message)
    {
        UpdateDaily rev = (UpdateDaily)GameNetwork.Instance.AnalysisMessage(message, typeof(UpdateDaily));

        // The daily data is stored first, so the window message and the GET_DAILY_WORK_OVER
        // listeners that follow see the new list.
        WitchMgr.GetInstance().SetUpdateDaily(rev);

        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTask_EveryDay, EnWndMsgID.WND_MSG_NET_GetDailyFromField, rev);

        EventsMgr.GetInstance().TriigerEvent("GET_DAILY_WORK_OVER", null);

        return true;
    }

    bool OnResVipRightsBuyCmd(Message message)
    {
        RspVipRightsBuyCmd rev = (RspVipRightsBuyCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspVipRightsBuyCmd));

        // The activity table is indexed without a ContainsKey check. A buy type of 1 opens the
        // store in the mailbox window; any other type notifies the VIP charge window and refreshes
        // the current window.
        Activity activity = DictMgr.GetInstance().m_ActivityDic[(int)rev.id];
        if (activity.m_iActivityBuyType == 1)
        {
            /// 律藏
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMailBox, EnWndMsgID.WND_MSG_YSTORE_DISPLAY, null);
        }
        else
        {
            /// 之前处理vipcharge的逻辑放到这里 以适应rspbuycountcmd 与此rspvip协议的合成
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eVipCharge, EnWndMsgID.WND_MSG_VIPCHARGE_ONWNDCLICK, rev.id);
            UIManager.GetInstance().SendMsgToWndUI(MagicDicsMgr.GetInstance().CurwndId, EnWndMsgID.WND_MSG_UPDATE_ARIARN_INFO, null);
        }

        return true;
    }
    bool OnGetAiInfo(Message message)
    {
        RspInitPvAiCmd rev = (RspInitPvAiCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspInitPvAiCmd));
        // Only type 5 is forwarded to the current window; other types are decoded and dropped.
        if (rev.type == 5)//每日竞技
        {
            UIManager.GetInstance().SendMsgToWndUI(MagicDicsMgr.GetInstance().CurwndId, EnWndMsgID.WND_MSG_MAIN_OPEN_EN_CITY, rev);
        }

        return true;
    }
    bool OnGetAiInfoFailed(Message message)
    {
        Debug.LogError("OnGetAiInfoFailed");
        RspInitPVECmd rev = (RspInitPVECmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspInitPVECmd));

        // After logging, the current window is told to recover, and the decoded reply is not used.
        UIManager.GetInstance().SendMsgToWndUI(MagicDicsMgr.GetInstance().CurwndId, EnWndMsgID.WND_MSG_UNIT_RECOVERY_HAND, null);
        return true;
    }
    bool OnGetTowerRandking(Message message)
    {
        RspDeathTowerRankingClientCmd rev = (RspDeathTowerRankingClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspDeathTowerRankingClientCmd));

        // The window gets the ranking, and the count of remaining tower refreshes is kept in
        // ActivityMgr.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMagic_Tower, EnWndMsgID.eWndMsg_Tower_GetRankingSucc, rev);

        ActivityMgr.Instance.countOfTower = (int)rev.left_refresh_cnt;

        return true;
    }
    bool OnGetYuanSuDongXue(Message message)
    {
        FbYuanSuDongXueElementClientCmd rev = (FbYuanSuDongXueElementClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(FbYuanSuDongXueElementClientCmd));
        // The element list is handed as a whole to MagicDicsMgr.
        MagicDicsMgr.GetInstance().GetYuanSuList(rev);
        return true;
    }
    /// <summary>
    /// 是否触发战斗指标    1初始化接收 大厅心跳2次接收
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    bool OnGetServerSyncBattleLevel(Message message)
    {
        SendFbVerifyFlagCmd rev = (SendFbVerifyFlagCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(SendFbVerifyFlagCmd));

        // need_verify becomes 1 or 0 for the combat sync level. auto_check gives a maximum
        // auto-fight level of 2, otherwise 1.
        int switchData = rev.need_verify ? 1 : 0;

        EntityViewProp selfModel = PlayerManager.Instance.GetMainActorView();
        
        // With no main actor view yet, the random seed is kept in global runtime data; otherwise
        // it goes straight to the actor.
        if (null == selfModel)//fix bug 10977 auto fight in lianjin
        {
            GlobalRuntimeDataMgr.GetInstance().selfRandomSeed = rev.rand_seed;
        }
        else
        {
            selfModel.ZQ_SetRandomSeed(rev.rand_seed);
        }

        CombatSyncNetWork.GetInstance().SetCombatModelLevel(switchData);

        GlobalRuntimeDataMgr.GetInstance().MaxAutoFightLevel = rev.auto_check ? 2 : 1;

        return true;
    }
    bool OnRefreshPlayerFbData(Message message)
    {
        PlayerFbData rev = (PlayerFbData)GameNetwork.Instance.AnalysisMessage(message, typeof(PlayerFbData));

        // Area data is cleared and rebuilt before the passed levels are appended.
        WorldMapManager.GetSingleton().ClearFuBenData();

        WorldMapManager.GetSingleton().InitMapAreaDict(rev);


        for (int i = 0; i < rev.passed_fb.Count; i++)
        {
            // A passed level that the list already contains, by List.Contains, is logged and not
            // added a second time.
            if (WorldMapManager.GetSingleton().playerLevelData.Contains(rev.passed_fb[i]))
            {
                Debug.LogError("GlobalRuntimeDataMgr.GetInstance().list_FuBenData Contains : " + rev.passed_fb[i].fb_id );
            }
            else
            {
                WorldMapManager.GetSingleton().playerLevelData.Add(rev.passed_fb[i]);
            }
        }
        return true;
    }

    /// <summary>
    /// 复活消息
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    bool OnRespawnMsg(Message message)
    {
        RelivePlayerDeathReliveClientCmd rev = (RelivePlayerDeathReliveClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RelivePlayerDeathReliveClientCmd));
        
        // The controller must be an ActorController to take the respawn buffs. Returns false when
        // the player has no view.
        EntityViewProp ep = PlayerManager.Instance.GetPlayerView(rev.id);

        if (null != ep)
        {
            ((ActorController)ep.Controller).GetResepawnMsg(rev.buffs);

            return true;
        }
        return false;
    }

    public void SendReqFreshPlayerCmd()
    {
        // Empty payload; the same command number is used in both directions.
        ReqFreshPlayerCmd snd = new ReqFreshPlayerCmd();
        GameNetwork.Instance.SendCmd(CmdNumber.ReqFreshPlayerCmd_CS, snd);
    }

    //测试用
    bool OnMonsterDropItemMsg(Message message)
    {
        // Needs the main actor view, or it returns false. One treasure is spawned per lost item,
        // at the monster's position, or at the main actor when the monster has no active view.
        if (null != PlayerManager.Instance.GetMainActorView())
        {
            MonsterLostItemClientCmd rev = (MonsterLostItemClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(MonsterLostItemClientCmd));

            EntityViewProp targetViewProp = MonsterManager.Instance.GetActiveMonsterView((uint)rev.monster);

            if (null == targetViewProp)
            {
                targetViewProp = PlayerManager.Instance.GetMainActorView();
            }

            Debug.LogError("lost item num=" + rev.lostitem.Count);
            for (int i = 0; i < rev.lostitem.Count; ++i)
            {
                GlobalDataMgr.instance.SpawnTreasure(1, targetViewProp.selfTransform.position,2.0f);
            }
            return true;
        }
        return false;
    }
    #region 组队,战场,远征,阵营
    bool OnReceiveAddPlayerCmd(Message message)
    {
        // Deferred while loading and dropped during a world boss fight, like the batch spawn
        // above.
        if (GlobalRuntimeDataMgr.GetInstance().IsInLoadingScene())
        {
            GameNetwork.m_service.PushDelayMsg(message);
            return false;
        }
        if (GlobalRuntimeDataMgr.GetInstance().IsInWorldBossFight())
        {
            return false;
        }
        RspAddPlayerCmd rev = (RspAddPlayerCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspAddPlayerCmd));

        bool inMainCity = GlobalRuntimeDataMgr.GetInstance().IsInMainCity();

        for (int i = 0; i < rev.data.Count; i++)
        {
            MapPlayer player = rev.data[i];
            if (player.Base.id == PlayerManager.Instance.m_uintMainActorId)
            {
                continue;
            }

            // In the main city every entering player is placed at the first map data object's x
            // and z, whatever position the server sent.
            if (inMainCity && null != NpcMgr.Instance.m_lstMapData[0])
            {
                Vector3 pUnityPos = NpcMgr.Instance.m_lstMapData[0].transform.position;
                player.Base.pos_x = pUnityPos.x;
                player.Base.pos_y = pUnityPos.z;
            }
            PlayerManager.Instance.OtherPlayerEnter(player);
        }

        // In the big world, once a level manager exists, the play mode also gets the whole message
        // after the players have entered.
        if (GlobalRuntimeDataMgr.GetInstance().IsInBigWorld() && LevelManager.GetInstance() != null)
        {
            PlayMode_BigWorld.GetSingleton().PlayerEnter(rev);
        }
        return true;
    }

    bool OnReceiveRemovePlayerCmd(Message message)
    {
        RspRemovePlayerCmd rev = (RspRemovePlayerCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspRemovePlayerCmd));

        // Uses the same self-or-other removal as the batch removal. The big world play mode is
        // informed after all ids are handled.
        for (int i = 0; i < rev.ids.Count; i++)
        {

            if (PlayerManager.Instance.m_uintMainActorId == rev.ids[i])
            {

                PlayerManager.Instance.SelfExit();
                MonsterManager.Instance.ClearAllMonster();
            }
            else
            {

                PlayerManager.Instance.OtherPlayerExit(rev.ids[i]);
            }
        }

        if (GlobalRuntimeDataMgr.GetInstance().IsInBigWorld())
        {
            PlayMode_BigWorld.GetSingleton().PlayerLeave(rev);
        }
        
        return true;
    }

    bool OnReceiveUpdateBattlefieldScoreMsg(Message message)
    {
        SendBattleFieldScore rev = (SendBattleFieldScore)GameNetwork.Instance.AnalysisMessage(message, typeof(SendBattleFieldScore));

        // Forwards the score message unchanged to the underground main window.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, EnWndMsgID.WND_MSG_BATTLEFIELDINTERFACE_UPDATEBATTLEFIELDSCORE, rev);
        return true;
    }

    bool OnReceieUpdateObjectCampInBattlefield(Message message)
    {
        SendFbCamp rev = (SendFbCamp)GameNetwork.Instance.AnalysisMessage(message, typeof(SendFbCamp));

        EntityViewProp ep = null;
        // Monsters are looked up in MonsterManager, and players and virtual players in
        // PlayerManager. Any other entry type, or an id without a view, returns true with no
        // change.
        if (rev.entry.type == SceneEntryType.SceneEntry_Monster)
        {
            ep = MonsterManager.Instance.GetMonsterView(rev.entry.id);
        }
        else if (rev.entry.type == SceneEntryType.SceneEntry_Player || rev.entry.type == SceneEntryType.SceneEntry_VirtualPlayer)
        {
            ep = PlayerManager.Instance.GetPlayerView(rev.entry.id);
        }
        if (null != ep)
        {
            ep.attProp.iTeamId = (uint)rev.camp;
        }
        else
        {
            return true;
        }

        var mainactor = PlayerManager.Instance.GetMainActorView();
        // Members of the main actor's team have their blood bar hidden; others get ApplyDamage(0).
        // The material then follows the new team id.
        if (ep.attProp.iTeamId == mainactor.attProp.iTeamId )
        {
            ep.BloodText.HideBloodProgress();
        }
        else
        {
            ep.attProp.ApplyDamage(0);
        }

        var materialChanger = ep.GetComponent<MaterialController>();
        if (null != materialChanger)
        {
            materialChanger.ChangeMaterial((int)ep.attProp.iTeamId);
        }

        return true;
    }
    #endregion

    bool OnSendPlayerDataFinish(Message message)
    {
        // Set here and reset to false by OnHeroAddMap.
        PlayerManager.playerDataSendFinish = true;
        return true;
    }

    #region 杀怪获得生辅行为
    public void SendGetShengfu(uint id, EntityViewProp target)
    {
        PkEntry peTemp = new PkEntry();

        // Living types without a case here, including Line and Box, leave the entry's type at its
        // default value.
        peTemp.id = target.ThisUID;
        switch (target.livingType)
        {
            case LivingType.Actor:
                peTemp.type = SceneEntryType.SceneEntry_Player;
                break;

            case LivingType.NPC:
                peTemp.type = SceneEntryType.SceneEntry_NPC;
                break;

            case LivingType.Monster:
                peTemp.type = SceneEntryType.SceneEntry_Monster;
                break;

            case LivingType.Line:
                break;
            case LivingType.Box:
                break;
        }
        TrapClientCmd data = new TrapClientCmd();
        data.id = id;
        data.target = peTemp;

        GameNetwork.Instance.SendCmd(CmdNumber.TrapClientCmd_C, data);
    }

    bool OnSendGetShengfuMessage(Message message)
    {
        TrapClientCmd tcc = (TrapClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(TrapClientCmd));
        
        // The reply's id is passed to DestroyInteractiveByType.
        InteractiveObjectManager.Instance.DestroyInteractiveByType(tcc.id);
        
        return true;
    }
    #endregion

    bool OnResetSkillCD(Message message)
    {
        SendClearSkillCoolTimeCmd srcsc = (SendClearSkillCoolTimeCmd)GameNetwork.Instance.AnalysisMessage
            (message, typeof(SendClearSkillCoolTimeCmd));

        // Only the main actor's skill is reset. The message is ignored when no main actor view
        // exists.
        EntityViewProp mainActor = PlayerManager.Instance.GetMainActorView();
        if (null != mainActor)
        {
            mainActor.skillPart.ResetSkillCD((int)srcsc.skill_id);
        }
        return true;
    }

    bool OnRspQueryWorldBossHurtRewardCmd(Message message)
    {
        RspQueryWorldBossHurtRewardCmd cmd = (RspQueryWorldBossHurtRewardCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspQueryWorldBossHurtRewardCmd));
        // Forwards the reward query reply unchanged to the world boss window.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eWorldBossInfo, EnWndMsgID.WND_MSG_RECEIVE_WORLD_BOOS_BOSS_INFORMATION, cmd);
        return true;
    }

    bool OnRspWorldBossRewardMaskCmd(Message message)
    {
        RspWorldBossRewardMaskCmd cmd = (RspWorldBossRewardMaskCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspWorldBossRewardMaskCmd));
        // The masks are stored in static fields before the window messages go out, so the
        // refreshed buttons read the new values.
        WorldBossInfoUI.rankMask = cmd.rank_mask;
        WorldBossInfoUI.luckMask = cmd.luck_mask;
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eWorldBossInfo, EnWndMsgID.WND_MSG_UPDATE_RANKING_BUTTON, null);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eWorldBossInfo, EnWndMsgID.WND_MSG_UPDATE_LUCKY_MASK, null);
        ActivityMgr.Instance.UpdatePromptByWndID(EnWndID.eWorldBossInfo, true);
        return true;
    }



	bool OnRspChangeCamp(Message message)
	{
        // Camp change results are handled entirely by PlayMode_BigWorld's static OnChangeCamp.
        RspCampaignChangeCampClietCmd cmd = (RspCampaignChangeCampClietCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspCampaignChangeCampClietCmd));
        PlayMode_BigWorld.OnChangeCamp(cmd);
		return true;
	}
}
