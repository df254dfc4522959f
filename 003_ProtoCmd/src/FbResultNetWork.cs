/*
 * Receives the two battle settlement messages from the server and routes them to the result UI.
 * Init must run after GameNetwork.m_service exists. It registers OnResShowGameResult for
 * single-player results and OnShowMultiPvPResult for multiplayer ones. Both handlers close the
 * combat HUD and stop the PvP timer before the results appear. The single-player path also updates
 * map progress, the power-up flag and the last passed level.
 */
using ProtoCmd;
using EngineX;
using UnityEngine;

    /// <summary>
    /// 战斗结算界面统一管理
    /// 包括服务器返回信息
    /// 单人战斗结算界面
    /// 多人战斗结算界面
    /// </summary>
class FbResultNetWork
{

    /// <summary>
    /// Created lazily by GetInstance on first use, and every caller shares it.
    /// </summary>
    private static FbResultNetWork Instance;
    private bool showPowerUpEffect;

    public static FbResultNetWork GetInstance()
    {
        if (Instance == null)
        {
            Instance = new FbResultNetWork();
        }
        return Instance;
    }
      
    public void Init()
    {
        // Without a service nothing is registered, so settlement messages never reach these
        // handlers until Init runs again with a service present.
        if (GameNetwork.m_service == null)
        {
            Logger.Error(LoggerType.LOG_CLIENT, "net work is not init");
            return; // service 没有初始化
        }

        //战斗结算界面通讯
        //单人战斗结算界面
        GameNetwork.m_service.RegParseFun(OnResShowGameResult, CmdNumber.FbSettlementDataCmd_S);

        //多人战斗结算界面
        GameNetwork.m_service.RegParseFun(OnShowMultiPvPResult, CmdNumber.FbBattleFieldSettlementDataCmd_S);
    }

    public bool ShowPowerUpEffect
    {
        get { return showPowerUpEffect; }
        set
        {
            // Assigning the value it already holds does nothing, so reading it back always gives
            // the last value set.
            if(value!=showPowerUpEffect)
            {
                showPowerUpEffect = value;
            }
        }
    }

    #region 服务器返回信息

    /// <summary>
    /// 多人战斗结算界面数据
    /// </summary>
    bool OnShowMultiPvPResult(Message message)
    {
        // The raw message is decoded into the multiplayer settlement type before any UI is
        // touched.
        FbBattleFieldSettlementDataCmd cmd = (FbBattleFieldSettlementDataCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(FbBattleFieldSettlementDataCmd));
      
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFightHead, EnWndMsgID.WND_MSG_COM_PVP, null);
        UIManager.GetInstance().HideWndUI(EnWndID.eFightMobileSign);
        UIManager.GetInstance().HideControlUI();

        // The decoded settlement is handed to TipsMessageMgr, which takes over showing the
        // multiplayer result.
        TipsMessageMgr.GetInstance().StartMultiPvPResult(cmd);

        if (null != UILogicMgr.GetInstance().pvpTimer)
            UILogicMgr.GetInstance().pvpTimer.EndPvpTimer();

        return true;
    }

    /// <summary>
    /// 单人战斗结算界面数据
    /// </summary>
    bool OnResShowGameResult(Message message)
    {
        FbSettlementDataCmd resultMessage = (FbSettlementDataCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(FbSettlementDataCmd));
        WorldMapManager.GetSingleton().SetMapLevelProgress(resultMessage);
        // True when the battle was not won (win is anything but 1), false on a win.
        ShowPowerUpEffect = resultMessage.win != 1 ? true : false;

        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFightHead, EnWndMsgID.WND_MSG_COM_PVP, null);

        UIManager.GetInstance().HideWndUI(EnWndID.eFightMobileSign);
        UIManager.GetInstance().HideControlUI();

        if (null != UILogicMgr.GetInstance().pvpTimer)
            UILogicMgr.GetInstance().pvpTimer.EndPvpTimer();

        // A sweep result goes to the quick-clear window rather than the fight result screen, so it
        // is handled even outside a fight scene.
        if (resultMessage.type == (uint)FbType.FB_TYPE_SHAOTANG)//扫荡
        {
            WndBase wndBase = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eQuickClearLevelResult);

            // Reuses the window if it is already open and active, so repeated sweep results pile
            // into the same list; otherwise the window is shown fresh.
            if (null == wndBase || !wndBase.gameObject.activeSelf)
                wndBase = UIManager.GetInstance().ShowWndUI(EnWndID.eQuickClearLevelResult);
         
            QuickClearUI ui = wndBase as QuickClearUI;
            ui.AddResult(resultMessage);

            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eQuickClearLevelResult, EnWndMsgID.WND_MSG_QUICKCLEARRESULT_ADDITEM);
                
            // add duration level number
            // 添加活动副本的通关记录
            if (ActivityMgr.Instance.IsActivityID((int)resultMessage.fb_id))
            {
                // Refreshes whichever window MagicDicsMgr reports as current, not a fixed window.
                UIManager.GetInstance().SendMsgToWndUI(MagicDicsMgr.GetInstance().CurwndId, EnWndMsgID.WND_MSG_UPDATE_ARIARN_INFO);
            }
                
        }
        else
        {

            // A normal result that arrives outside a fight scene is dropped here, which also skips
            // the last-level update below.
            if (!GlobalRuntimeDataMgr.GetInstance().IsInFightScene())
            {
                return true;
            }
            
            TipsMessageMgr.GetInstance().StartFbResult(resultMessage);
            // For result types that use victory mode, all players are hidden and put to sleep
            // along with all monsters, so the fight stops behind the result screen.
            if (NewFbResultMain.NeedShowVictoryMode(resultMessage.type))
            {
                PlayerManager.Instance.SetAllPlayerInvisible(true);
                PlayerManager.Instance.SleepAllPlayer();
                MonsterManager.Instance.SleepAllMonster();
            }
        }

        if (resultMessage.win == 1)
        {
            if (resultMessage.type == (uint)FbType.FB_TYPE_LEVEL ||
                resultMessage.type==(uint)FbType.FB_TYPE_ELITE||
                resultMessage.type == (uint)FbType.FB_TYPE_FORBIDDEN)
            {
                // Only wins in level, elite and forbidden stages record the last passed level;
                // every other type, sweeps included, leaves it unchanged.
                GlobalRuntimeDataMgr.GetInstance().LastPassLevelId = (int)resultMessage.fb_id;
            }
        }
            


        // Both handlers report the message as handled by returning true.
        return true;
    }

    #endregion //服务器返回信息
    

}
