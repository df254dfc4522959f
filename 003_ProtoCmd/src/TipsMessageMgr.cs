/*
 * Collects on-screen notices from game systems, queues them, and spawns NGUI prefabs that fade
 * them in and out. The text notices go through the message-tips table, where the row's type
 * chooses a queue or an immediate popup. FixedUpdate drains the queues on throttled frames, and
 * on/off flags keep each channel from spawning again on every pass. Operation tips form a list
 * where only the head is active; each add or remove calls GetTipActiveState to promote the next
 * one. The component also shows delayed battle-result windows, one team-status tip, and local push
 * notifications that are scheduled on pause and cancelled on resume.
 */
using UnityEngine;
using System.Collections;
using ProtoCmd;
using JsonFx.Json;
using System;
using System.Collections.Generic;       

/// <summary>
/// Registers as a window through WndBase, but OnMsg accepts every message without acting on it, so
/// all work arrives through direct public calls on the singleton.
/// </summary>
public class TipsMessageMgr : WndBase
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so GetInstance returns null before this component
    /// wakes and after it is destroyed.
    /// </summary>
    private static TipsMessageMgr t_Instance = null;
    public GameObject gmTipsBG = null;
    public GameObject buttonSendId = null;
    public UIInput inputTestText = null;
    public Transform tipsGetPanel = null;
    public Transform gmTipsPanel = null;

    /// <summary>
    /// These flags gate the FixedUpdate channels: while a flag is true its queue may spawn a
    /// notice, and the code that spawns one sets the flag back to false.
    /// </summary>
    [HideInInspector]
    public bool getTipsOn = false;
    [HideInInspector]
    public bool gmTipsOn = false;
    [HideInInspector]
    public bool gmTipsOn_sys = false;
    [HideInInspector]
    public bool zoneBTipsOn = false;
    /// <summary>
    /// Snapshot of the get-item queue length taken just before that queue is shown, which is also
    /// the number of prefabs showTipsGetInfo spawns.
    /// </summary>
    [HideInInspector]
    public int iShowGetTipsNum = 0; 
    /// <summary>
    /// Starts true through initArgs, so the bottom and top GM banners and the table banners stay
    /// held back until outOfChangingScene clears the flag after the first non-loading pass.
    /// </summary>
    [HideInInspector]
    public bool bIsChangingScene = false;


    /// <summary>
    /// Display length, in seconds, for the bottom GM and table banners; it stays 0 until Start runs
    /// initArgs.
    /// </summary>
    private float gmTipsTime;

    #region 
    /// <summary>
    /// Holds the list head that GetTipActiveState most recently made active.
    /// </summary>
    private GameObject goOperationActiveItem = null;
    #endregion

    /// <summary>
    /// Each of these three lists tracks the spawned objects of one popup kind, so the next popup of
    /// that kind can destroy the old one first.
    /// </summary>
    private ArrayList list_ItemFightValueTips = new ArrayList();
    private ArrayList list_ItemZoneBTips = new ArrayList();
    private ArrayList list_ItemLevelUpTips = new ArrayList();
    /// <summary>
    /// Pending get-item strings; showTipsGetInfo reads them by index and shows all of them at once.
    /// </summary>
    [HideInInspector]
    public ArrayList list_TipsGetItem = new ArrayList();
    /// <summary>
    /// The bottom GM queue and the top queue share the single gmTipsOn flag, so at most one of them
    /// spawns per pass, and the bottom queue is checked first.
    /// </summary>
    [HideInInspector]
    public ArrayList list_GMTips = new ArrayList();
    [HideInInspector]
    public ArrayList list_OtherGMTips = new ArrayList();
    /// <summary>
    /// Operation tip GameObjects in creation order; index 0 is the only one made active, and the
    /// rest wait hidden behind it.
    /// </summary>
    [HideInInspector]
    public ArrayList list_OperationItemTips = new ArrayList();
    [HideInInspector]
    public ArrayList list_SystemTableTips = new ArrayList();   //系统滚动条提示
    /// <summary>
    /// Holds at most one team-status tip, because DisplayTeamTipByType reuses element 0 rather than
    /// adding another.
    /// </summary>
    [HideInInspector]
    public ArrayList list_TipTeam = new ArrayList();

    /// <summary>
    /// Settlement payloads kept between StartFbResult or StartMultiPvPResult and their delayed
    /// display calls.
    /// </summary>
    private ProtoCmd.FbSettlementDataCmd rev;
    private ProtoCmd.FbBattleFieldSettlementDataCmd multiPvPRev;
    /// <summary>
    /// Set only for operation tip 6, but passed on to every TipsInfo that initOperationTipInfo
    /// creates after that.
    /// </summary>
    private ProtoCmd.AddFriendApplyClientCmd addFriendRev;
    /// <summary>
    /// Created by InitListenerData and released in OnDestroy if InitListenerData was ever called.
    /// </summary>
    private TipsForPlayerInfoChange tipsForPlayer;

    //最上面滚动提示
    List<MainTipsBtn> m_lstCurTip = new List<MainTipsBtn>(); 

    public static TipsMessageMgr GetInstance()
    {
        return t_Instance;
    }

    void Awake()
    {
        t_Instance = this;

        clearNoticeMessages();
    }

    void Start()
    {
        // Listeners are added in Start, after Awake has published the singleton, so buttonSendId
        // must be assigned in the inspector before the first frame.
        addButtonEventListener();
        initArgs();
    }

    #region init Data
    /// <summary>
    /// 按钮事件监听
    /// </summary>
    void addButtonEventListener()
    {
        UIEventListener.Get(buttonSendId).onClick += onClickSendChatMessage;
    }

    /// <summary>
    /// 初始化各种参数
    /// </summary>
    void initArgs()
    {
        getTipsOn = true;
        gmTipsOn = true;
        gmTipsOn_sys = true;
        zoneBTipsOn = true;
        // Begins in the loading state on purpose, which delays banners until the scene is judged
        // settled.
        bIsChangingScene = true;

        gmTipsTime = 3.05f;
    }
    #endregion

    public void InitListenerData()
    {
        tipsForPlayer = new TipsForPlayerInfoChange();
    }

    void OnDestroy()
    {
        t_Instance = null;
        if (tipsForPlayer != null)
        {
            tipsForPlayer.Destroy();
        }
    }

    public void StartFbResult(object objParam = null)
    {
        // An explicit cast: a null argument is stored as null, and an object of any other type
        // throws here.
        rev = (ProtoCmd.FbSettlementDataCmd)objParam;
        float value = 0.55f;
        // The result window opens 0.55 seconds later, by name through Invoke, and only if the game
        // is not in the main city or the legion scene at call time.
        if (GlobalRuntimeDataMgr.GetInstance().GetGameState() != GlobalRuntimeDataMgr.GameState.MainCity
            && GlobalRuntimeDataMgr.GetInstance().GetGameState() != GlobalRuntimeDataMgr.GameState.LegionScene)
            Invoke("showFbUI", value);
    }

    public void StartMultiPvPResult(object objParam = null)
    {
        multiPvPRev = (ProtoCmd.FbBattleFieldSettlementDataCmd)objParam;
        float value = 0.55f;
        if (GlobalRuntimeDataMgr.GetInstance().GetGameState() != GlobalRuntimeDataMgr.GameState.MainCity
            && GlobalRuntimeDataMgr.GetInstance().GetGameState() != GlobalRuntimeDataMgr.GameState.LegionScene)
            Invoke("showMultiPvPUI", value);
    }

    private void showMultiPvPUI()
    {
        // The state is checked again because the player may have reached the main city or the
        // legion scene during the 0.55-second delay.
        if (GlobalRuntimeDataMgr.GetInstance().GetGameState() != GlobalRuntimeDataMgr.GameState.MainCity
            && GlobalRuntimeDataMgr.GetInstance().GetGameState() != GlobalRuntimeDataMgr.GameState.LegionScene)
        {
            // The window is shown before the payload is sent, so that it exists to receive the
            // message.
            UIManager.GetInstance().ShowWndUI(EnWndID.eTeamActPvP_Result, true);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamActPvP_Result, EnWndMsgID.WND_MSG_RESULTMULTIPVP, multiPvPRev);
        }
    }

    private void showFbUI()
    {
        if (GlobalRuntimeDataMgr.GetInstance().GetGameState() != GlobalRuntimeDataMgr.GameState.MainCity
            && GlobalRuntimeDataMgr.GetInstance().GetGameState() != GlobalRuntimeDataMgr.GameState.LegionScene)
        {
            UIManager.GetInstance().ShowWndUI(EnWndID.eUnderground_Result, true);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Result, EnWndMsgID.FbSettlementData, rev);
            // Any running PvP timer is stopped once the dungeon result is on screen; a missing
            // timer is skipped.
            if (null != UILogicMgr.GetInstance().pvpTimer) UILogicMgr.GetInstance().pvpTimer.EndPvpTimer();
        }
    }

    private void outOfChangingScene()
    {
        bIsChangingScene = false;
    }

    #region Update
    void FixedUpdate()
    {
        // Time.frameCount counts rendered frames, while FixedUpdate runs on physics steps, so this
        // block runs only on steps that fall in a frame whose count is divisible by 9; it can run
        // twice in one such frame or not at all in it.
        if (Time.frameCount % 9 == 0)
        {
            if (GlobalRuntimeDataMgr.GetInstance().GetGameState() == GlobalRuntimeDataMgr.GameState.ChangingScene)
            {
                bIsChangingScene = true;
            }
            else
            {
                // Every pass that finds the flag still set schedules another outOfChangingScene
                // call, so the flag drops about 10.9 seconds after the first pass outside the
                // loading state.
                if (bIsChangingScene)
                {
                    Invoke("outOfChangingScene", 10.9f);
                }
            }

            //显示获得物品的信息
            if (list_TipsGetItem.Count > 0 && getTipsOn)
            {
                // The whole get-item queue is shown in one batch: three entries spawn three
                // prefabs at once, and then the channel closes.
                iShowGetTipsNum = list_TipsGetItem.Count;
                showTipsGetInfo(iShowGetTipsNum);

                getTipsOn = false;
            }

            //显示GM设置系统提示信息--底部滚动条信息
            if (list_GMTips.Count > 0 && gmTipsOn && !bIsChangingScene)
            {
                // Only entry 0 is read; the entry stays in the list, and gmTipsOn going false is
                // what stops it from showing again.
                showGMTipsInfo((string)list_GMTips[0]);
                gmTipsOn = false;
            }

            if (list_SystemTableTips.Count > 0 && gmTipsOn_sys && !bIsChangingScene)
            {
                showSystemTableTipsInfo((string)list_SystemTableTips[0]);
                gmTipsOn_sys = false;
            }

            //                  显示GM设置系统提示信息--顶部滚动条
            if (list_OtherGMTips.Count > 0 && gmTipsOn && !bIsChangingScene)
            {
                showOtherGMTipsInfo((string)list_OtherGMTips[0]);
                gmTipsOn = false;
            }
            //展开日常任务 隐藏Tip
            if (UIManager.GetInstance().IsVisable(EnWndID.eDailyQuiz))
            {
                if (GetInstance().list_OperationItemTips.Count > 0)
                {
                    GameObject item = (GameObject)GetInstance().list_OperationItemTips[0];
                    if (item.activeInHierarchy) item.SetActive(false);
                }
            }

        }
    }
    #endregion

    #region 活动提示
    /// <summary>
    /// 获得3种TIP通过ID
    /// </summary>
    /// <param name="id"></param>
    /// <param name="args"></param>
    public void DisplayTipsById(int id, params object[] args)
    {
        int iId = id;
        string strTip = "";

        // The row's text is used as a composite format string, its colour prefix is put in front,
        // and NGUI's "[-]" tag closes the colour.
        if (DictMgr.GetInstance().mMessageTipsTable.ContainsKey(iId))
        {
            strTip = DictMgr.GetInstance().mMessageTipsTable[iId].text;
            // Formatting is skipped when there are no arguments, so table text holding literal
            // braces still works as a plain message.
            if (args.Length > 0)
            {
                strTip = string.Format(strTip, args);
            }

            int iType = DictMgr.GetInstance().mMessageTipsTable[iId].type;
            string strColor = DictMgr.GetInstance().mMessageTipsTable[iId].color;
            strTip = strColor + strTip + "[-]";

            // Type 4 waits for the get-item batch, type 2 joins the bottom GM queue, and type 3
            // pops up immediately; a row of any other type is looked up and then dropped.
            if (iType == 4)
            {
                list_TipsGetItem.Add(strTip);
            }
            else if (iType == 2)
            {
                list_GMTips.Add(strTip);
            }
            else if (iType == 3)
            {
                showZoneBTipsInfo(strTip);
            }
        }
        else
        {
            // On Windows builds and in the editor, a missing id is also reported on screen through
            // row 13005; on every platform it is written to the error log.
            if (Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor)
            {
                DisplayTipsByCustom(13005, "没有这个ID的提示配表：" + iId);
            }
            Debug.LogError("没有这个ID的提示配表：" + iId + "   dev   ");
        }
    }


    public void DisplayTipsByCustom(int id, string strCustom)
    {
        int iId = id;
        // The table is indexed without a ContainsKey check, so the id must exist; only its type is
        // used, and the custom text is shown without any colour prefix.
        int iType = DictMgr.GetInstance().mMessageTipsTable[iId].type;
        if (iType == 4)
        {
            list_TipsGetItem.Add(strCustom);
        }
        else if (iType == 2)
        {
            list_GMTips.Add(strCustom);
        }
        else if (iType == 3)
        {
            showZoneBTipsInfo(strCustom);
        }
    }

    /// <summary>
    /// 获得灵魂石提示
    /// </summary>
    /// <param name="spiritStoneName"></param>
    public void DisplayTipsBySpiritStone(string spiritStoneName)
    {
        // The table text for 5000 is formatted with the stone name and the number 1 as the count.
        GetInstance().DisplayTipsById(5000, spiritStoneName, 1);
    }

    /// <summary>
    /// 获得物品文字提示
    /// </summary>
    /// <param name="itemData"></param>
    /// <param name="lastChangeNum"></param>
    /// <param name="actionType"></param>
    public void DisplayTipsByItemData(ItemData itemData, int lastChangeNum, ProtoCmd.AddItemAction actionType = AddItemAction.AddItemAction_None)
    {
        // Quality picks the row. For flower gifts in chat groups, qualities 0–4 map to
        // 100000–100004, with the VIP level as the first argument; any other quality falls back to
        // 21003.
        switch (actionType)
        {
            case AddItemAction.ADD_ITEM_ACTION_CHAT_GROUP_FLOWER:
                if (itemData.m_qulity == 0)
                {
                    GetInstance().DisplayTipsById(100000, PlayerManager.Instance.GetMainPlayerProp().VIPlvl.ToString(), itemData.m_name, lastChangeNum.ToString());
                }
                else if (itemData.m_qulity == 1)
                {
                    GetInstance().DisplayTipsById(100001, PlayerManager.Instance.GetMainPlayerProp().VIPlvl.ToString(), itemData.m_name, lastChangeNum.ToString());
                }
                else if (itemData.m_qulity == 2)
                {
                    GetInstance().DisplayTipsById(100002, PlayerManager.Instance.GetMainPlayerProp().VIPlvl.ToString(), itemData.m_name, lastChangeNum.ToString());
                }
                else if (itemData.m_qulity == 3)
                {
                    GetInstance().DisplayTipsById(100003, PlayerManager.Instance.GetMainPlayerProp().VIPlvl.ToString(), itemData.m_name, lastChangeNum.ToString());
                }
                else if (itemData.m_qulity == 4)
                {
                    GetInstance().DisplayTipsById(100004, PlayerManager.Instance.GetMainPlayerProp().VIPlvl.ToString(), itemData.m_name, lastChangeNum.ToString());
                }
                else
                {
                    GetInstance().DisplayTipsById(21003, itemData.m_name, lastChangeNum.ToString());
                }
                break;
            default:
                // Outside flower gifts, qualities 0 and 1 both use 5000, and 2, 3 and 4 use 5002,
                // 5003 and 5004. For example, a quality-3 item with a count of 5 calls
                // DisplayTipsById(5003, name, "5").
                if (itemData.m_qulity == 0)
                {
                    GetInstance().DisplayTipsById(5000, itemData.m_name, lastChangeNum.ToString());//for白色品级
                }
                else if (itemData.m_qulity == 1)
                {
                    GetInstance().DisplayTipsById(5000, itemData.m_name, lastChangeNum.ToString());//for绿色品质
                }
                else if (itemData.m_qulity == 2)
                {
                    GetInstance().DisplayTipsById(5002, itemData.m_name, lastChangeNum.ToString());//for蓝色品质
                }
                else if (itemData.m_qulity == 3)
                {
                    GetInstance().DisplayTipsById(5003, itemData.m_name, lastChangeNum.ToString());//for紫色品质
                }
                else if (itemData.m_qulity == 4)
                {
                    GetInstance().DisplayTipsById(5004, itemData.m_name, lastChangeNum.ToString());//for橙色品质
                }
                else
                {
                    GetInstance().DisplayTipsById(21003, itemData.m_name, lastChangeNum.ToString());
                }
                break;
        }
    }
    #endregion

    #region 系统提示
    /// <summary>
    /// 系统提示（顶部提示）
    /// </summary>
    public string DisplaySystemTopTips(string strCustom, params object[] args)
    {
        if (args.Length > 0)
        {
            strCustom = string.Format(strCustom, args);
        }
        list_OtherGMTips.Add(strCustom);
        return strCustom;
    }

    /// <summary>
    /// 系统提示（Table表）
    /// </summary>
    public string DisplaySystemTableTips(string strCustom, params object[] args)
    {
        if (args.Length > 0)
        {
            strCustom = string.Format(strCustom, args);
        }
        list_SystemTableTips.Add(strCustom);
        return strCustom;
    }
    #endregion

    #region 顶部滚动信息
    /// <summary>
    /// A linear search of the current top-bar buttons by window id; it returns true as soon as one
    /// matches.
    /// </summary>
    private bool CheckMainTipsIsExist(EnWndID wID)
    {
        foreach (MainTipsBtn mtb in m_lstCurTip)
        {
            if (mtb.m_WID == wID) return true;
        }
        return false;
    }
    #endregion



    #region 组队状态提示
    public void DisplayTeamTipByType(RoomType type, int iNum, RoomSubType subType = RoomSubType.RoomSubType_Normal)
    {
        // Team tips appear only in the main city; calls from anywhere else are ignored and no
        // object is created.
        if (GlobalRuntimeDataMgr.GetInstance().GetGameState() != GlobalRuntimeDataMgr.GameState.MainCity)
        {
            return;
        }

        if (list_TipTeam.Count > 0)
        {
            // An existing tip is relabelled in place rather than replaced, so repeated calls never
            // stack tips.
            GameObject itemTile = (GameObject)list_TipTeam[0];
            itemTile.GetComponent<TipsTeam>().InitLabelInfo(type, iNum, subType);
        }
        else
        {
            GameObject goParent = UIManager.GetInstance().CenterZ0Anchor;
            // Parented to the CenterZ0Anchor at a fixed local offset, and kept in list_TipTeam so
            // later calls can find, hide or destroy it.
            GameObject itemTile = CommonTool.AddGameObject("Prefabs/UI_New/TipsManager/TipsTeam", new Vector3(-655.1f, 41.6f, 150.0f), Vector3.one, Quaternion.identity, true, goParent);

            list_TipTeam.Add(itemTile);
            itemTile.GetComponent<TipsTeam>().InitLabelInfo(type, iNum, subType);
        }
    }

    public void DestroyTeamTip()
    {
        if (list_TipTeam.Count > 0)
        {
            // Destroys only element 0 and then clears the list, which matches the one-tip rule
            // kept by DisplayTeamTipByType.
            GameObject.Destroy((GameObject)list_TipTeam[0]);
            list_TipTeam.Clear();
        }
    }
    #endregion


    #region  -------操作Tips-------
    public void DisplayNewOperationTips(int iTipId, BagItemInfo info = null, System.Object objParam = null)
    {
        // Operation tips are created only in the main city; ids with no matching branch below also
        // do nothing.
        if (GlobalRuntimeDataMgr.GetInstance().GetGameState() != GlobalRuntimeDataMgr.GameState.MainCity)
        {
            return;
        }

        int iNewTipId = iTipId;
        if (1 == iNewTipId)
        {
            string strIconName = "icon_jineng";
            string strTipText = LanguageMgr.Instance.GetText("TEXT_TW_NIJIESUOLEXINDEJIENENG");
            string strButtonText = LanguageMgr.Instance.GetText("SACRIFICE_RANK_LOOK");
            initOperationTipInfo(strIconName, strTipText, strButtonText, iNewTipId, info);
        }

        if (2 == iNewTipId)
        {
            Debug.LogError("iNewTipId == 2");
            string strIconName = "icon_zhuangbei";
            string strTipText = LanguageMgr.Instance.GetText("TEXT_TW_CHUANDAIGENGHAOZHUANGBEI");
            Debug.LogError(strTipText);
            string strButtonText = LanguageMgr.Instance.GetText("GENERAL_EQUIPMENT_01");
            Debug.LogError(strButtonText);
            initOperationTipInfo(strIconName, strTipText, strButtonText, iNewTipId, info);
        }

        if (3 == iNewTipId)
        {
            string strIconName = "icon_qianghua";
            string strTipText = LanguageMgr.Instance.GetText("GENERAL_04");
            string strButtonText = LanguageMgr.Instance.GetText("GENERAL_05");
            initOperationTipInfo(strIconName, strTipText, strButtonText, iNewTipId, info);
        }
        if (4 == iNewTipId)
        {
            string strIconName = "icon_xiangqian";
            string strTipText = LanguageMgr.Instance.GetText("GENERAL_06");
            string strButtonText = LanguageMgr.Instance.GetText("GENERAL_05");
            initOperationTipInfo(strIconName, strTipText, strButtonText, iNewTipId, info);
        }
        if (5 == iNewTipId)
        {
            string strIconName = "icon_fuwen";
            string strTipText = LanguageMgr.Instance.GetText("GENERAL_07");
            string strButtonText = LanguageMgr.Instance.GetText("GENERAL_05");
            initOperationTipInfo(strIconName, strTipText, strButtonText, iNewTipId, info);
        }
        if (6 == iNewTipId)
        {
            // Kept for this tip's accept button, and passed on to every later tip as well, because
            // initOperationTipInfo always forwards addFriendRev.
            addFriendRev = (ProtoCmd.AddFriendApplyClientCmd)objParam;

            string strIconName = "icon_shejiao";
            string strTipText = LanguageMgr.Instance.GetText("FRIEND_INVITATION");

            string strButtonText = LanguageMgr.Instance.GetText("FRIEND_AGREE");
            initOperationTipInfo(strIconName, strTipText, strButtonText, iNewTipId, info);
        }

        if (7 == iNewTipId)
        {
            string strIconName = "IconBOSS";
            string strTipText = LanguageMgr.Instance.GetText("GENERAL_10");

            string strButtonText = LanguageMgr.Instance.GetText("GENERAL_05");
            initOperationTipInfo(strIconName, strTipText, strButtonText, iNewTipId, info);
        }

        if (8 == iNewTipId)
        {
            string strIconName = "icon4_clicked";
            // objParam must be a boxed int holding a map level id, because the unboxing cast
            // throws for any other type; the level name is appended to the localized text.
            MapLevel mapLvl = Map.GetSingleton().FindMapLevelById((int)objParam);
            string strTipText = LanguageMgr.Instance.GetText("GENERAL_11") + mapLvl.levelInfo.levelName;
            string strButtonText = LanguageMgr.Instance.GetText("GENERAL_05");
            initOperationTipInfo(strIconName, strTipText, strButtonText, iNewTipId, info);
        }

        if (9 == iNewTipId)
        {
            string strIconName = "icon_juntuan";
            // The invitation text is a format string filled with the name of the legion that sent
            // the invite.
            string strTipText = string.Format(LanguageMgr.Instance.GetText("TEXT_LEGION_INVITATTON"), LegionMgr.Instance.InvolveLegionName);
            string strButtonText = LanguageMgr.Instance.GetText("FRIEND_AGREE");
            initOperationTipInfo(strIconName, strTipText, strButtonText, iNewTipId, info);
        }

        if (10 == iNewTipId)
        {
            string strIconName = "icon_juntuan";
            string strTipText = LanguageMgr.Instance.GetText("TEXT_BE_KICKOUT_LEGION");
            string strButtonText = LanguageMgr.Instance.GetText("TEXT_YES");
            initOperationTipInfo(strIconName, strTipText, strButtonText, iNewTipId, info);
        }
        if (11 == iNewTipId)
        {
            string strIconName = "icon_jineng";
            string strTipText = LanguageMgr.Instance.GetText("GENERAL_16");
            string strButtonText = LanguageMgr.Instance.GetText("SACRIFICE_RANK_LOOK");
            initOperationTipInfo(strIconName, strTipText, strButtonText, iNewTipId, info);
        }

        if (12 == iNewTipId)
        {
            string strIconName = "icon_jineng";
            string strTipText = LanguageMgr.Instance.GetText("TEXT_TW_NIJIESUOLEXINDEKEXUANJINENG");
            string strButtonText = LanguageMgr.Instance.GetText("SACRIFICE_RANK_LOOK");
            initOperationTipInfo(strIconName, strTipText, strButtonText, iNewTipId, info);
        }

        if (13 == iNewTipId)
        {
            string strIconName = "icon_jineng";
            string strTipText = LanguageMgr.Instance.GetText("GENERAL_17");
            string strButtonText = LanguageMgr.Instance.GetText("SACRIFICE_RANK_LOOK");
            initOperationTipInfo(strIconName, strTipText, strButtonText, iNewTipId, info);
        }

        //桃园结义入
        if (14 == iNewTipId)
        {
            string strTipText = LanguageMgr.Instance.GetText("ACTIVITY_TAOYUAN_OPEN");
            string strButtonText = LanguageMgr.Instance.GetText("RANK_QUICK_GO");
            initOperationTipInfo("icon_baozang", strTipText, strButtonText, iNewTipId, info);
        }

        if (15 == iNewTipId)
        {
            string strTipText = LanguageMgr.Instance.GetText("GOODS_FINISH");
            string strButtonText = LanguageMgr.Instance.GetText("RANK_QUICK_GO");
            initOperationTipInfo("icon_xingshang", strTipText, strButtonText, iNewTipId, info);
        }

        if (21 == iNewTipId)
        {
            string strTipText = LanguageMgr.Instance.GetText("TEXT_BATTLE_TIPS");
            string strButtonText = LanguageMgr.Instance.GetText("RANK_QUICK_GO");
            initOperationTipInfo("icon_baozang", strTipText, strButtonText, iNewTipId, info);
        }

        if (22 == iNewTipId)
        {
            string strTipText = LanguageMgr.Instance.GetText("TEXT_TW_NIYOUXINDEYOUJIAN");
            string strButtonText = LanguageMgr.Instance.GetText("SACRIFICE_RANK_LOOK");
            initOperationTipInfo("haoyou_youxiang_weidu", strTipText, strButtonText, iNewTipId, info);
        }

        if (23 == iNewTipId)
        {
            string strTipText = LanguageMgr.Instance.GetText("FLOWER_CHARM_OPERATION_SHOUDAOXIANHUA");
            // Creates the flower tip only when no existing TipsInfo already uses the
            // FlowerCharm_button sprite and the flower dialog is not open, so a second flower
            // delivery adds no duplicate.
            if (!TipsInfo.IsHasInstanceContainsSpriteName("FlowerCharm_button") && FlowerCharmDialog.Instance == null)
            {
                string strButtonText = LanguageMgr.Instance.GetText("SACRIFICE_RANK_LOOK");
                initOperationTipInfo("FlowerCharm_button", strTipText, strButtonText, iNewTipId, info);
            }

        }
    }

    public void GetTipActiveState()
    {
        // Activates list element 0 and plays its sound, so every add or remove that calls this
        // method reveals the new head; an empty list does nothing.
        if (list_OperationItemTips.Count > 0)
        {
            goOperationActiveItem = (GameObject)list_OperationItemTips[0];
            goOperationActiveItem.GetComponent<TipsInfo>().InitTipActiveState(true);

            playAudioByTipsTypeId(goOperationActiveItem.GetComponent<TipsInfo>().iMId);
        }
    }
    private void playAudioByTipsTypeId(int TipsId)
    {
        // Maps operation tip ids to sounds, with 1, 11 and 12 sharing one sound and 8 and 14
        // sharing another; ids 5, 9, 10, 15, 21, 22 and 23 play nothing.
        switch (TipsId)
        {
            case 1:
            case 11:
            case 12:
                AudioManager.PlayAudioByKey("TYJINENG");
                break;
            case 2:
                AudioManager.PlayAudioByKey("TYZHUANGBEI");
                break;
            case 3:
                AudioManager.PlayAudioByKey("TYBUWEI");
                break;
            case 4:
                AudioManager.PlayAudioByKey("TYBAOSHI");
                break;
            case 6:
                AudioManager.PlayAudioByKey("TYHAOYOU");
                break;
            case 7:
                AudioManager.PlayAudioByKey("TYSHIJIE");
                break;
            case 8:
            case 14:
                AudioManager.PlayAudioByKey("TYLILIANG");
                break;
            case 13:
                AudioManager.PlayAudioByKey("TYJINENG1");
                break;
            default:
                break;
        }
    }

    public void HideAllOperationTip()
    {
        // Hides every operation tip and the team tip without destroying them, so
        // ShowHiddenOperationTips can restore them later.
        foreach(GameObject item in list_OperationItemTips)
        {
            if (item.activeSelf) item.SetActive(false);
        }

        if(list_TipTeam.Count > 0)
        {
            GameObject itemTile = (GameObject)list_TipTeam[0];
            itemTile.SetActive(false);
        }
    }

    public void ShowHiddenOperationTips()
    {
        // Only the list head becomes active again, which keeps the one-visible-tip rule.
        GetTipActiveState();
        if(list_TipTeam.Count > 0)
        {
            GameObject itemTile = (GameObject)list_TipTeam[0];
            itemTile.SetActive(true);
        }
    }

    /// <summary>
    /// 设置操作提示
    /// </summary>
    /// <param name="strIconName"></param>
    /// <param name="strTipText"></param>
    /// <param name="strButtonText"></param>
    /// <param name="iTipId"></param>
    /// <param name="info"></param>
    /// <param name="args"></param>
    void initOperationTipInfo(string strIconName, string strTipText, string strButtonText, int iTipId, BagItemInfo info, System.Object args = null)
    {
        // Tips 3 and 4 are deduplicated: if a tip with the same id already exists, the new request
        // is dropped.
        if (3 == iTipId || 4 == iTipId)
        {
            GameObject tip = GetTipInfoInList(iTipId);
            if (tip != null)
            {
                return;
            }
        }

        if (2 == iTipId)
        {
            // Equipment tips (id 2) are limited to one per equipment subtype. With no tip for this
            // subtype a new one is created; if GetBestEquip returns a positive id, the existing
            // tip takes the new item; otherwise nothing changes.
            TipsInfo otherTip = null;
            bool bResult = CheckEquipIsBestCurTips(info, ref otherTip);
            if (bResult && otherTip != null)
            {
                otherTip.UpdateEquipTipsInfo(info);
                return;
            }
            else if (!bResult)
            {
                return;
            }
        }


        GameObject goParent = UIManager.GetInstance().CenterZ0Anchor;
        GameObject itemTips = CommonTool.AddGameObject("Prefabs/UI_New/TipsManager/TipsInfo", new Vector3(21.6f, 74.4f, 150.0f), Vector3.one, Quaternion.identity, true, goParent);
        TipsInfo tipsInfo = itemTips.GetComponent<TipsInfo>();

        // The new tip is appended inactive, and GetTipActiveState then activates whatever is at
        // the head, so the new tip is visible at once only if the list was empty.
        list_OperationItemTips.Add(itemTips);
        tipsInfo.InitTipActiveState(false);
        tipsInfo.InitTipInfo(strIconName, strTipText, strButtonText, iTipId, info, addFriendRev);
        GetTipActiveState();
    }

    /**
     * 检测当前装备是否比之前的装备要好
     */
    public bool CheckEquipIsBestCurTips(BagItemInfo targetBagInfo, ref TipsInfo info)
    {
        // Returns true with info untouched when no tip of this subtype exists. It fills info only
        // when GearUIMgr reports a positive best-equipment id, and returns false in every other
        // case.
        TipsInfo getTipsInfo = GetEquipTipInfoInList(targetBagInfo);
        if (getTipsInfo == null)
        {
            return true;
        }

        int bestEquipId = GearUIMgr.GetInstance().GetBestEquip(targetBagInfo, getTipsInfo.BagInfo);
        if (bestEquipId > 0)
        {
            info = getTipsInfo;
            return true;
        }
        return false;
    }

    /**
     * 检测装备类型是否已经存在
     */
    public TipsInfo GetEquipTipInfoInList(BagItemInfo bagInfo)
    {
        // Returns the first tip with id 2 and the same equipment subtype; every such tip is
        // assumed to hold non-null BagInfo and itemData.
        for (int size = this.list_OperationItemTips.Count, i = 0; i < size; ++i)
        {
            GameObject tip = this.list_OperationItemTips[i] as GameObject;
            TipsInfo tipsInfo = tip.GetComponent<TipsInfo>();
            if (tipsInfo.iMId == 2 && tipsInfo.BagInfo.itemData.m_SubType == bagInfo.itemData.m_SubType)
            {
                return tipsInfo;
            }
        }
        return null;
    }

    /**
     * 检测该类型的提示是否已经存在
     */
    public GameObject GetTipInfoInList(int iTipId)
    {
        // Returns the first tip whose TipsInfo has this id, or null; objects without a TipsInfo
        // are skipped.
        int size = this.list_OperationItemTips.Count;
        GameObject goTime = null;
        for (int i = 0; i < size; ++i)
        {
            GameObject tip = this.list_OperationItemTips[i] as GameObject;
            TipsInfo tipInfo = tip.GetComponent<TipsInfo>();
            if (tipInfo != null && tipInfo.iMId == iTipId)
            {
                goTime = tip;
                break;
            }
        }
        return goTime;
    }

    /*
     * 获取在tips中某个装备的obj
     */
    public GameObject GetTipInfoByBagId(int bagId)
    {
        // The same first-match search as GetTipInfoInList, keyed on the bag id the tip reports.
        int size = this.list_OperationItemTips.Count;
        GameObject goTime = null;
        for (int i = 0; i < size; ++i)
        {
            GameObject tip = this.list_OperationItemTips[i] as GameObject;
            TipsInfo tipInfo = tip.GetComponent<TipsInfo>();
            if (tipInfo != null && tipInfo.GetBagId() == bagId)
            {
                goTime = tip;
                break;
            }
        }
        return goTime;
    }

    public void SetTipInfoDisable(int iTipId)
    {
        // Removes only the first tip with this id, destroys it, and promotes the next head.
        GameObject goTime = GetTipInfoInList(iTipId);
        if (goTime != null)
        {
            this.list_OperationItemTips.Remove(goTime);
            Destroy(goTime);
            GetTipActiveState();
        }
    }

    /*
     * 清除在Tips中的某个装备
     */
    public void DestroyTipInfoByBagId(int bagId)
    {
        GameObject goTime = GetTipInfoByBagId(bagId);
        if (goTime != null)
        {
            this.list_OperationItemTips.Remove(goTime);
            Destroy(goTime);
            GetTipActiveState();
        }
    }

    /*
     * 清除玩家
     */
    public void DestroyTipInfoByPlayerId(int iPlayerId)
    {
        int size = this.list_OperationItemTips.Count;
        // Walks backwards so that removing a match does not shift the indexes still to be visited;
        // every tip for this player is removed.
        for (int i = size - 1; i >= 0; --i)
        {
            GameObject tip = this.list_OperationItemTips[i] as GameObject;
            TipsInfo tipInfo = tip.GetComponent<TipsInfo>();
            if (tipInfo != null && tipInfo.iPlayerId == iPlayerId)
            {
                Destroy(tip);
                this.list_OperationItemTips.Remove(tip);
            }
        }
    }
    #endregion

    #region -------GM工具-----------
    /// <summary>
    /// GM测试：按输入的ID显示提示
    /// </summary>
    /// <param name="go"></param>
    private void onClickSendChatMessage(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);

        // Splits into at most two tokens and drops empty ones, so only a single numeric token is
        // used. For example, "5002" shows tip 5002 with no arguments, "5002 x" shows nothing, and
        // a non-numeric single token makes int.Parse throw.
        string[] array = inputTestText.text.Split(new char[] { ' ' }, 2, System.StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < array.Length; i++)
        {
            Debug.Log(array[i]);
        }
        if (array.Length == 1)
        {
            int iMessageId = int.Parse(array[0]);
            DisplayTipsById(iMessageId);
        }
    }
    #endregion

    #region 文字提示
    /// <summary>
    /// 文字提示--【获得物品】
    /// </summary>
    /// <param name="count"></param>
    private void showTipsGetInfo(int count)
    {
        //目前只有获得物品才会进入这个逻辑 播放获得物品的提示音 2014年10月8日 18:19:37
        AudioManager.PlayAudioByKey("WUPIN_HUODE");
        // Spawns one prefab per queued entry and passes a counter that falls to 0. With count 3,
        // entries 0, 1 and 2 receive 2, 1 and 0.
        for (int i = 1; i < count + 1; i++)
        {
            GameObject TipItem = CommonTool.AddGameObject("Prefabs/UI_New/TipsManager/TipsZoneB", new Vector3(-15f, 60f, 0f), Vector3.one, Quaternion.identity, true, tipsGetPanel.gameObject);
            TipItem.GetComponent<TipsZoneBMsg>().ShowFadeMissingMessage((string)list_TipsGetItem[i - 1], count - i, true);
        }
    }

    /// <summary>
    /// 文字提示--GM设置：玩宝系统新加的提示功能
    /// </summary>
    /// <param name="text"></param>
    private void showSystemTableTipsInfo(string text)
    {
        // Uses gmTipsTime, so the banner lasts 3.05 seconds once Start has run.
        float timeTips = gmTipsTime;
        GameObject goTipsSys = CommonTool.AddGameObject("Prefabs/UI_New/TipsManager/TipsSysTabel", new Vector3(0f, -120f, 0f), Vector3.one, Quaternion.identity, true, gmTipsPanel.gameObject);
        goTipsSys.GetComponent<TipSysTable>().ShowFadeMissingMessage(text, timeTips);
    }

    /// <summary>
    /// 文字提示--GM设置：底部系统提示信息
    /// </summary>
    /// <param name="text"></param>
    private void showGMTipsInfo(string text)
    {
        float timeTips = gmTipsTime;
        GameObject goTips = CommonTool.AddGameObject("Prefabs/UI_New/TipsManager/TipS", new Vector3(0f, -40f, 0f), Vector3.one, Quaternion.identity, true, gmTipsPanel.gameObject);
        goTips.GetComponent<TipsUI>().ShowFadeMissingMessage(text, timeTips);
    }

    /// <summary>
    /// 文字提示--GM设置：顶部系统提示信息
    /// </summary>
    /// <param name="text"></param>
    private void showOtherGMTipsInfo(string text)
    {
        // Top banners use a fixed 7 seconds rather than gmTipsTime.
        float timeTips = 7f;
        GameObject goTipsTop = CommonTool.AddGameObject("Prefabs/UI_New/TipsManager/TipsTopShow", new Vector3(277.9f, 65.6f, 0f), Vector3.one, Quaternion.identity, true, gmTipsPanel.gameObject);
        goTipsTop.GetComponent<TipsTopShow>().ShowFadeMissingMessage(text, timeTips);
    }

    private void showZoneBTipsInfo(string text)
    {
        // Destroys the previous immediate popup first, so at most one type-3 popup is on screen at
        // a time.
        clearItemZoneBTips();

        GameObject item = CommonTool.AddGameObject("Prefabs/UI_New/TipsManager/TipsZoneB", new Vector3(-15f, 0f, 0f), Vector3.one, Quaternion.identity, true, tipsGetPanel.gameObject);
        item.GetComponent<TipsZoneBMsg>().ShowFadeMissingMessage(text, 1, false);
        list_ItemZoneBTips.Add(item);
    }

    /// <summary>
    /// 升级文字提示
    /// </summary>
    public void ShowLevelUpTips(Vector3 vec3Pos)
    {
        // Level-up and military-rank popups share list_ItemLevelUpTips, so either one replaces
        // whichever of the two is showing.
        clearItemLevelUpTips();
        GameObject item = CommonTool.AddGameObject("Prefabs/UI_New/TipsManager/TipsLevelUp", vec3Pos, Vector3.one, Quaternion.identity, true, tipsGetPanel.gameObject);
        list_ItemLevelUpTips.Add(item);
    }

    public void ShowMilitaryRankUpgradeStageTips(string text)
    {
        clearItemLevelUpTips();
        GameObject item = CommonTool.AddGameObject("Prefabs/UI_New/TipsManager/TipsUpgradeStage", new Vector3(0f, 109.9f, 0f), Vector3.one, Quaternion.identity, true, tipsGetPanel.gameObject);
        TipsMilitaryRankUpgrade itemComponent = item.GetComponent<TipsMilitaryRankUpgrade>();
        itemComponent.SetText(text);
        list_ItemLevelUpTips.Add(item);
    }

    /// <summary>
    /// 战斗力文字提示
    /// </summary>
    /// <param name="fPreFightValue"></param>
    /// <param name="fChangeFightValue"></param>
    public void ShowFightValueTips(float fPreFightValue, float fChangeFightValue, string strColor = "")
    {
        // Destroys any earlier fight-value popup first, so the latest change is the only one on
        // screen.
        clearItemFightValueTips();
        GameObject item = CommonTool.AddGameObject("Prefabs/UI_New/TipsManager/TipsFightValue", new Vector3(0f, -95f, 0f), Vector3.one, Quaternion.identity, true, tipsGetPanel.gameObject);
        item.GetComponent<TipsFightValue>().ShowFadeMissingMessage(fPreFightValue, fChangeFightValue, strColor);
        list_ItemFightValueTips.Add(item);
    }

    // 清除等级升级提示资源
    private void clearItemLevelUpTips()
    {
        // Destroy calls are made for every tracked object before the list is cleared; an empty
        // list is left untouched.
        if (list_ItemLevelUpTips.Count > 0)
        {
            for (int i = 0; i < list_ItemLevelUpTips.Count; i++)
            {
                GameObject.Destroy((GameObject)list_ItemLevelUpTips[i]);
            }
            list_ItemLevelUpTips.Clear();
        }
    }

    // 清除战力提升资源
    private void clearItemFightValueTips()
    {
        if (list_ItemFightValueTips.Count > 0)
        {
            for (int i = 0; i < list_ItemFightValueTips.Count; i++)
            {
                GameObject.Destroy((GameObject)list_ItemFightValueTips[i]);
            }
            list_ItemFightValueTips.Clear();
        }
    }

    // 清除文字提示资源
    private void clearItemZoneBTips()
    {
        if (list_ItemZoneBTips.Count > 0)
        {
            for (int i = 0; i < list_ItemZoneBTips.Count; i++)
            {
                GameObject.Destroy((GameObject)list_ItemZoneBTips[i]);
            }
            list_ItemZoneBTips.Clear();
        }
    }

    // 清除操作提示资源
    private void clearNewOperationTips()
    {
        if (list_OperationItemTips.Count > 0)
        {
            for (int i = 0; i < list_OperationItemTips.Count; i++)
            {
                GameObject.Destroy((GameObject)list_OperationItemTips[i]);
            }
            list_OperationItemTips.Clear();
        }
    }
    #endregion

    #region 消息推送
    public void NoticeMessage(string strMsg, int iHour, bool bIsRepeatDay)
    {
        // Builds today's date at iHour:00:00 from the local clock; iHour must be 0–23, or the
        // DateTime constructor throws.
        int iyear = System.DateTime.Now.Year;
        int mon = System.DateTime.Now.Month;
        int day = System.DateTime.Now.Day;
        System.DateTime dt = new System.DateTime(iyear, mon, day, iHour, 0, 0);
        NoticeMessage(strMsg, dt, bIsRepeatDay);
    }

    public void NoticeMessage(string strMsg, System.DateTime newDate, bool bIsRepeatDay)
    {
    }

    int getInt(string str)
    {
        // Strips one leading zero before parsing, so "07" gives 7, and "0" becomes an empty string
        // that fails to parse and gives 0. Any unparsable text gives 0.
        int res = 0;
        if (str.StartsWith("0"))
        {
            int.TryParse(str.Substring(1), out res);
        }
        else
        {
            int.TryParse(str, out res);
        }
        return res;
    }

    void OnApplicationPause(bool bPaused)
    {
        // Local notifications are scheduled only while the app is paused and are all cancelled on
        // resume, so none fire while the game is in the foreground.
        if (bPaused)
        {
            foreach (KeyValuePair<int, LocalNotificationData> iter in DictMgr.GetInstance().m_dicLocalNotificationData)
            {
                LocalNotificationData lndTime = iter.Value;
                // A row is skipped unless it is local, enabled, and either for all platforms
                // (platform id 0) or for the current platform.
                if (!lndTime.m_bIsLocal)
                    continue;
                if (lndTime.m_iPlatformID != 0 && lndTime.m_iPlatformID != CommonSDKPlaform.Instance.GetPlatformID())
                    continue;
                if (!lndTime.m_bIsEnable)
                    continue;

                // The body text and the repetition text are joined with "#" into one description
                // string.
                string strNotifyDesc = lndTime.m_strContent + "#" + lndTime.m_strRepetition;
                string[] uTimes = lndTime.m_strPushTime.Split(':');
                bool bLeaderDelay = lndTime.m_bLeaderPush && NotificationManager.IsLegionLeader;
                // A time written "HH:MM" with no delay becomes a daily repeat at the next such
                // time. With a delay, only legion leaders get a one-off notice, and the delay in
                // days is passed as hours, so a delay of 2 passes 48.
                if (2 == uTimes.Length)
                {
                    int hour = getInt(uTimes[0]);
                    int mintue = getInt(uTimes[1]);
                    if (lndTime.m_iDelayPush == 0)
                    {
                        NotificationManager.InitLocationNotification(lndTime.m_strTitle, strNotifyDesc,
                            NotificationManager.GetNextDateTime(hour, mintue, 0), lndTime.m_iId, true, NotiCalendarUnit.Day);
                    }
                    else if (bLeaderDelay)
                    {
                        DateTime dtDelay = NotificationManager.GetNextDateTime(lndTime.m_iDelayPush * 24, mintue, 0);
                        NotificationManager.InitLocationNotificationByDalay(lndTime.m_strTitle, strNotifyDesc, dtDelay, lndTime.m_iId);
                    }
                }
                else if (lndTime.m_iDelayPush != 0 && bLeaderDelay)
                {
                    // With no usable HH:MM time, a leader's delayed notice fires the given number
                    // of days from now; for example, 2 gives 48 hours.
                    DateTime dtDelay = System.DateTime.Now.AddHours(lndTime.m_iDelayPush * 24);
                    NotificationManager.InitLocationNotificationByDalay(lndTime.m_strTitle, strNotifyDesc, dtDelay, lndTime.m_iId);
                }

                // The reminder for players who have not logged in is set m_iDelayPushNonLegin
                // seconds from now, and only while the stored count for this id is 0, which
                // SetNotifyCount then marks. The same id can therefore also have a daily or
                // delayed notice from above.
                if (lndTime.m_iDelayPushNonLegin != 0 && NotificationManager.GetNotifyCount(lndTime.m_iId) == 0)
                {
                    Debug.LogError("Push ========> DelayPushNonLegin ========>");
                    DateTime dtNonLogin = System.DateTime.Now.AddSeconds(lndTime.m_iDelayPushNonLegin);
                    NotificationManager.InitLocationNotificationByDalay(lndTime.m_strTitle, strNotifyDesc, dtNonLogin, lndTime.m_iId);
                    NotificationManager.SetNotifyCount(lndTime.m_iId);
                }
            }
        }
        else
        {
            // 取消所有通知
            NotificationManager.CancelLocalNotification();
        }
    }

    void clearNoticeMessages()
    {

    }
    #endregion

    public override bool OnMsg(EnWndMsgID eMsgID, System.Object objParam = null)
    {
        return true;
    }

	public void RemoveAllTipsInfo()
    {
        // Searches the anchor's whole hierarchy, inactive objects included, so tips missing from
        // list_OperationItemTips are also destroyed; the list is cleared only when at least one
        // tip was found.
        GameObject goParent = UIManager.GetInstance().CenterZ0Anchor;
        TipsInfo[] tipList = goParent.GetComponentsInChildren<TipsInfo>(true);
        if (tipList != null && tipList.Length > 0)
        {
            for (int i = 0; i < tipList.Length; i++)
            {
                Destroy(tipList[i].gameObject);
            }
            if (this.list_OperationItemTips.Count > 0) this.list_OperationItemTips.Clear();
        }
        // The team tip goes too, whether or not any operation tips were found.
        DestroyTeamTip();
    }
	/// <summary>
	/// Builds the same coloured, formatted text as DisplayTipsById but returns it instead of
	/// queuing it. A missing id returns an uncoloured message naming that id and logs nothing.
	/// </summary>
	public string GetTipsById(int id, params object[] args)
	{
		int iId = id;
		string strTip = "";
		
		if (DictMgr.GetInstance().mMessageTipsTable.ContainsKey(iId))
		{
			strTip = DictMgr.GetInstance().mMessageTipsTable[iId].text;

			if (args.Length > 0)
			{
				strTip = string.Format(strTip, args);
			}
			
			int iType = DictMgr.GetInstance().mMessageTipsTable[iId].type;
			string strColor = DictMgr.GetInstance().mMessageTipsTable[iId].color;
			strTip = strColor + strTip + "[-]";
		}
		else
		{
            strTip = "没有这个ID的提示配表：" + id.ToString();
		}
		return strTip;
	}
}
