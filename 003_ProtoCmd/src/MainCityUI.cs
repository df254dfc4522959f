/*
 * Drives the main-city HUD. It builds one MainUIBtn for each UICommonData entry that should
 * appear, and keeps those buttons' icons, lock state and red-dot prompts in step with the guide
 * and prompt managers. It also shows player stats and a three-row chat ticker, and routes button
 * clicks to windows, scene doors or task navigation. UIManager messages arrive through OnMsg, and
 * global events arrive through EventsMgr handlers attached in Start and OnInitUIData; these
 * handlers share m_dicBtns, CurMsgCount and m_lstFuncOpenItem. GenerateMainUIBtns must run before
 * the prompt and icon refreshes, because several of them use m_dicBtns without a null check.
 * New-function reveals pass from ShowNewOpenFunction to StartCloseNewFuncOpenAni to onMoveOver,
 * which empties the item list.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.brarotra.fresh;
using EngineX.TimeSystem;
using ProtoThemePowerAward;
using ProtoOffline;
using ToolKit;
using ProtoEvent;
using ProtoCmd;


/// <summary>
/// MainCityUI is a WndBase, so UIManager calls OnInitUIData, OnCloseUI and OnMsg on it, while
/// Start, Update, OnDestroy and Invoke come from Unity's component lifecycle.
/// </summary>
public class MainCityUI : WndBase
{
	
	/// <summary>
	/// Its only use here is as the divisor for the debug button width in showFinishGuideGUI, which
	/// makes each button a tenth of the screen width.
	/// </summary>
	private const float MsgShowTime = 10f;
	public GameObject m_goBtnPrefab = null;
    public List<MainTipsBtn> m_lstTips = new List<MainTipsBtn>();
    
	//===================MainUI Buttons==================
	private int	CurNpcId = -1;
	/// <summary>
	/// SetForLegionApply fills this from an overflowing recruit message and OnApply reads it when
	/// the link is clicked, so it always holds the name from the latest such message.
	/// </summary>
	private string legionName = string.Empty;
	/// <summary>
	/// Last NPC position that Navigation sent as a move target. Vector3.zero means none, and
	/// OnUpdatePlayerModelOver sends it again.
	/// </summary>
	private Vector3 curFindTargetPos = Vector3.zero;
	
	//--------------- UI HOT fix---------------------
	public GameObject[] m_arrayDirection = null;	// 编辑器里的主UI菜单根节点
	/// <summary>
	/// Keyed by each button's mWid. It stays null until GenerateMainUIBtns runs, and it is filled
	/// only once because that method returns when the dictionary already has entries.
	/// </summary>
	public Dictionary<EnWndID, MainUIBtn> m_dicBtns = null;	// 字典--动态生成的按钮
	public GameObject m_goTipsPrefab = null;
	public GameObject m_goTipsRoot;
	
	//-----------------------顶部----------------
	public Transform m_anchorTopRightPlayerPopoerty;

	/// <summary>
	/// CheckButtonQiehuan reads the z rotation of its Background child as the toggle state. Its
	/// UIButtonTween components are fired from code to expand or collapse the menus.
	/// </summary>
	public GameObject m_goButtonQiehuan_new = null; // 展开/隐藏按钮
	public GameObject m_goBtnExten2Collision01 = null;	// 上中（按钮右边）
	public GameObject m_goBtnExten2Collision02 = null;	// 整个中间布局
	//--------------right bottom--------------
	public GameObject button_CharactorIcon         = null;
	public GameObject button_EnterChapter          = null;
	public GameObject button_Navigation            = null;
	public GameObject button_ShowGm               = null;
	
	// UI建议
	public GameObject m_goNewFunctionLayer = null;
	/// <summary>
	/// Flying icon that StartCloseNewFunctionOpenAni creates once and reuses on every later
	/// single-function reveal.
	/// </summary>
	private UISprite m_spriteNewFunction = null;
	/// <summary>
	/// Input blocker. The close animations and StartLockScreen show it; OnMoveObjAnimationOver or
	/// OnOpenLock hide it, and it is also hidden when a reveal finds no target button.
	/// </summary>
	public GameObject m_goMaskCollision = null;
	
	//--------------center   bottom-------------
	public GameObject GMInput 					= null;
	public UISlider slider_Angry                = null;
	
	/// <summary>
	/// UpdateLvExp sets fillAmount to the current exp divided by the next level's requirement.
	/// </summary>
	public UISprite m_spriteExp;	// 经验图片进度条
	/// <summary>
	/// Clicking this shows the exp still needed, and the floating exp-gain text is created under
	/// it.
	/// </summary>
	public GameObject goExpPos;		// 经验区域
	public GameObject button_ChatNpc         = null;
	//--------------聊天--------------------------
	
	public GameObject ChatMsgObj     = null;
	public GameObject button_SendChat= null;
	public UIInput input_ChatText    = null;
   

	
	//==================Attribute   Lable==================
	public UILabel label_gm;
	public UILabel label_vip;
	public UILabel label_Lv;
	public UILabel label_XunLu;
	public UILabel label_Per;
	public UILabel label_TaskName;
	/// <summary>
	/// Chat rows in top-to-bottom order. GetSettedItemChat fills rows 0 to 2 and then scrolls, and
	/// ClearMsg touches exactly three rows, so at least three rows are expected.
	/// </summary>
	public GameObject[] ItemChats = null;
	
	//==================Button Icon Change==================
	public UISprite m_SpriteHeadIcon;
	/// <summary>
	/// Number of messages placed since the last clear. GetSettedItemChat uses it to pick a row, and
	/// ClearChatMsg and ShutChatMsgObj reset it to 0.
	/// </summary>
	private int CurMsgCount = 0;
	/// <summary>
	/// Holds a UICommonData key, not a level. ShowNewOpenFunction(int) sets it and
	/// StartCloseNewFunctionOpenAni looks it up again.
	/// </summary>
	private int m_iOpenFunLv = 0;//要开启的功能等级
	public static int iNewSpriteId = 0;

	public GameObject m_goTopRighMenu;
	// 指引系统特效
	public GameObject m_goGuideEffect;
	
	//===================玩家信息===================
	private bool bGuideEffectStatus = false;
	public GameObject m_buttonRanking;
	public UILabel label_PlayerName;
	public UILabel label_PlayerPower;
	public UILabel label_PlayerCoin;			// 金币
	public UILabel label_PlayerDiamon;			// 钻石
	public UILabel label_PlayerTili;			// 体力
	public GameObject m_buttonPlayerInfo;
	public GameObject m_buttonAddCoin;
    public GameObject m_buttonAddTili;			// 体力增加
	public GameObject m_buttonAddDiamon;
	public GameObject m_goPrompt;
	public GameObject m_goGearPrompt;			// 设置信息提示
	public GameObject m_btnOpenSetting;			// 设置
	public UISprite m_spriteTopToLeftBg;
	
	public GameObject m_buttonBouns;
	
	// MoveToDoor
	GameObject m_goToLegionObj = null;
	GameObject m_goToFBObj = null;
	GameObject m_goBigWorldObj = null;
	
	public BranchTaskUI branchTaskUI;

	//===================限时技能===================
	MainUIBtn powerUpBtnScript = null;
	//=========================充值=============
	MainUIBtn payBtnScript = null;
    
    //========================
    // 新开放功能特效节点（创建）
    public GameObject m_goOpenFuncPrefab = null;
	public GameObject m_newOpenRoot = null;
    /// <summary>
    /// Items of the current multi-function reveal. ShowNewOpenFunction(string) appends to it,
    /// StartCloseNewFuncOpenAni animates the items, and onMoveOver clears it; entry 0's m_wnId is
    /// the id reported with FUNCTION_GUIDE_END.
    /// </summary>
    private List<NewFuncOpenItem> m_lstFuncOpenItem = new List<NewFuncOpenItem>();
    private int m_iColCount = 3;//UI特效中 每行的列数

    
    
    /// <summary>
    /// The finishguide chat keyword sets this, and pressing any debug button clears it.
    /// showFinishGuideGUI draws nothing while it is false.
    /// </summary>
    private bool m_bShowGuideMenu = false;
    private int testid = 1;
    
	/// <summary>
	/// Non-null while a new-sprite animation root exists, which keeps startNewSpriteAni from
	/// starting a second one.
	/// </summary>
	public GameObject m_NewSpriteAni = null;
	
	/// <summary>
	/// Runs once when the component starts and wires the click handlers. Handlers added with +=
	/// stack on anything already registered, while those assigned with = replace whatever the
	/// listener held. The global events attached here are detached in OnDestroy.
	/// </summary>
	private void Start()
	{
		// Fires PLAYER_UPGRADE with the current level so that listeners sync to it as soon as the
		// HUD starts.
		EventsMgr.GetInstance().TriigerEvent("PLAYER_UPGRADE", PlayerManager.Instance.GetMainPlayerProp().level);
		
		// The GM button is visible only when the global value GM_COMMAND_STATUS is 1. A missing
		// key falls back to 0, which hides the button.
		if (GlobalValueMgr.GetInt("GM_COMMAND_STATUS", 0) == 1)
		{
			button_ShowGm.SetActive(true);
		}
		else
		{
			button_ShowGm.SetActive(false);
		}
		UIEventListener.Get(m_goButtonQiehuan_new).onClick += OnClickQiehuan_new;
        UIEventListener.Get(button_SendChat).onClick += OnClickSendChatMessage;
        UIEventListener.Get(button_EnterChapter).onClick += OnClickShowLevelSelect;
        UIEventListener.Get(button_Navigation).onClick += OnClickNavigation;
		UIEventListener.Get(button_ChatNpc).onClick += OnClickNpc;
        UIEventListener.Get(button_ShowGm).onClick += OnClickShowGM;
        UIEventListener.Get(m_goNewFunctionLayer).onClick += OnCloseNewFunctionOpenedClick;
        UIEventListener.Get(m_goBtnExten2Collision01).onClick = OnExten2CollisonClick;		// InvokeHideTween 
        UIEventListener.Get(m_goBtnExten2Collision02).onClick = OnExten2CollisonClick;
		UIEventListener.Get(m_buttonRanking).onClick = onClickEnterRanking;
		UIEventListener.Get(m_buttonPlayerInfo).onClick = onClickEnterPlayerInfo;
        UIEventListener.Get(m_buttonAddCoin).onClick = onClickAddMoney;
        UIEventListener.Get(m_buttonAddTili).onClick = onClickAddTili;
		UIEventListener.Get(m_buttonAddDiamon).onClick = onClickAddDiamon;
            UIEventListener.Get(ChatMsgObj).onClick = onClickChatMsgObj;
		UIEventListener.Get(m_btnOpenSetting).onClick = OnOpenSettingClick;
		UIEventListener.Get(goExpPos).onClick += onClickShowExpTips;
        UIEventListener.Get(m_buttonBouns).onClick +=onClickShowBonusActivity;
		
        // If OnInitUIData has already built the buttons, this refreshes their icons and
        // visibility. While m_dicBtns is still null it returns without doing anything.
        UpdateAllMenuButton();//原来生成里 内部创建一次,OnInitUIData 内部创建一次,这里创建了两次
        EventsMgr.GetInstance().AttachEvent("UPDATE_COIN",onUpdateCoin);
		EventsMgr.GetInstance().AttachEvent("UPDATE_DIAMOND",onUpdateDiamond);
		EventsMgr.GetInstance().AttachEvent("UPDATE_BODY_STRENGTH",onUpdatePhysical);
        EventsMgr.GetInstance().AttachEvent("UPDATE_BODY_STRENGTH_CHANGE",onUpdatePhysicalChange);
        EventsMgr.GetInstance().AttachEvent("OPEN_UI_PANEL", onEveryUIShow);
		// Fills the chat ticker from ChatNetWork's stored history before OPEN_MAINUI is announced.
		ShowChatMsg();
		
		// Announced last, after all handlers and events are in place, so listeners that react to
		// it see a fully wired HUD.
		EventsMgr.GetInstance().TriigerEvent("OPEN_MAINUI");
	}
	
	/// <summary>
	/// Finds the ePowerHelp button once and caches it, then shows or hides its effect from
	/// FbResultNetWork.ShowPowerUpEffect. If that button was never generated, the cache stays null
	/// and nothing changes.
	/// </summary>
	private void SetPowerupEffect()
	{
		// 寻找节点
		if (null == powerUpBtnScript && m_dicBtns.ContainsKey(EnWndID.ePowerHelp))
		{
			powerUpBtnScript = m_dicBtns[EnWndID.ePowerHelp];
		}

		// 设置特效
		if (null != powerUpBtnScript)
		{
			if (FbResultNetWork.GetInstance().ShowPowerUpEffect)
			{
				powerUpBtnScript.setPromptVisiable(true, false, true);
			}
			else
			{
				powerUpBtnScript.setPromptVisiable(false, true, true);
			}
		}
	}
	
	/// <summary>
	/// Same pattern as SetPowerupEffect, for the ePay button. It is driven by
	/// PayMgr.bShowPayEffectInMaincity, which OnMainUIBtnClick clears when the pay button is
	/// clicked.
	/// </summary>
	private void SetPayEffect()
	{
		// 寻找节点
		if (null == payBtnScript && m_dicBtns.ContainsKey(EnWndID.ePay))
		{
			payBtnScript = m_dicBtns[EnWndID.ePay];
		}
		
		// 设置特效
		if (null != payBtnScript)
		{
			if (PayMgr.GetInstance().bShowPayEffectInMaincity)
			{
				payBtnScript.setPromptVisiable(true, false, true);
			}
			else
			{
				payBtnScript.setPromptVisiable(false, true, true);
			}
		}
	}


    /// <summary>
    /// Rebuilds the ticker from the full chat history. System and center messages are skipped, the
    /// rows are cleared, and then the newest remaining messages are replayed oldest-first through
    /// ShowMsg.
    /// </summary>
    private void ShowChatMsg()
	{
        List<ProtoCmd.CommonChatClientCmd> lst = new List<ProtoCmd.CommonChatClientCmd>();
        for (int i = 0; i < ChatNetWork.GetInstance().ChatList.Count; i++)
        {
            if (ChatNetWork.GetInstance().ChatList[i].chatMessage.type != (uint)ProtoCmd.ChatType_Client.ChatType_C_Sys
                &&ChatNetWork.GetInstance().ChatList[i].chatMessage.type != (uint)ProtoCmd.ChatType_Client.ChatType_C_Center)
                lst.Add(ChatNetWork.GetInstance().ChatList[i].chatMessage);
        }
		ClearChatMsg();
        // count becomes the smaller of the list size and 3. For example, with 5 kept messages the
        // loop starts at 5 - 3 = 2 and shows entries 2, 3 and 4; an empty list shows nothing.
        int count = 0;
        if (lst.Count == 1)
        {
            count = 1;
        }
        else if (lst.Count == 2)
        {
            count = 2;
        }
        else if (lst.Count >= 3)
        {
            count = 3;
        }
        for (int i = lst.Count -count ; i < lst.Count; i++)
        {
            ShowMsg(lst[i]);
        }
    }

	/// <summary>
	/// Resets CurMsgCount so the next ShowMsg writes to row 0, and blanks the text of every row.
	/// Unlike ClearMsg, it leaves labeldian active and the link lists untouched.
	/// </summary>
	private void ClearChatMsg()
	{
		CurMsgCount = 0;
		for (int i = 0; i < ItemChats.Length; i++)
		{
			ItemChats[i].GetComponent<ItemChat>().labelMsg.text = string.Empty;
			ItemChats[i].GetComponent<ItemChat>().labeldian.text = string.Empty;
		}
	}

    /// <summary>
    /// Detaches exactly the events attached in Start, then the guide events if OnInitUIData
    /// attached them, so no handler keeps calling into a destroyed HUD.
    /// </summary>
    private void OnDestroy()
	{
        EventsMgr.GetInstance().DetachEvent("UPDATE_COIN", onUpdateCoin);
		EventsMgr.GetInstance().DetachEvent("UPDATE_DIAMOND",onUpdateDiamond);
        EventsMgr.GetInstance().DetachEvent("UPDATE_BODY_STRENGTH", onUpdatePhysical);
		EventsMgr.GetInstance().DetachEvent("UPDATE_BODY_STRENGTH_CHANGE",onUpdatePhysicalChange);
        EventsMgr.GetInstance().DetachEvent("OPEN_UI_PANEL", onEveryUIShow);

		destroyGuideListener();
	}

	/// <summary>
	/// 判断是否新装备翅膀(由于网络接口问题，装备翅膀是主UI监听获取)
	/// </summary>
	private void TriggerHasNewWingsEvent()
	{
		// Raises HAS_NEW_WINGS once for each time the flag is set. The flag is cleared right
		// afterwards, so repeated calls from OnInitUIData and OnMsg do not repeat the event.
		if (BagDataMgr.GetInstance().m_bHasNewWings)
		{
			EventsMgr.GetInstance().TriigerEvent("HAS_NEW_WINGS");
			BagDataMgr.GetInstance().m_bHasNewWings = false;
		}
	}

	/// <summary>
	/// 判断是否新装备武器(由于网络接口问题，装备武器是主UI监听获取)
	/// </summary>
	private void TriggerHasNewWeaponEvent()
	{
		// Same one-shot pattern as the wings check, using BagDataMgr's m_bHasNewWeapon flag and
		// the HAS_NEW_WEAPON event.
		if (BagDataMgr.GetInstance().m_bHasNewWeapon)
		{
			EventsMgr.GetInstance().TriigerEvent("HAS_NEW_WEAPON");
			BagDataMgr.GetInstance().m_bHasNewWeapon = false;
		}
	}
	
	/// <summary>
	/// Dispatches UIManager messages to HUD updates, and every path returns false. objParam must
	/// match what each case expects: a string for GM text, a boxed int for NPC ids and roles, and a
	/// ChatPrivateClientCmd for private chat. The unboxing casts throw InvalidCastException on any
	/// other type.
	/// </summary>
	public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
	{
		switch (eMsgID)
		{
			// This message is accepted but changes nothing.
			case EnWndMsgID.WND_MSG_MAINUI_SHOW_MOVIE:
			break;
			case EnWndMsgID.WND_MSG_MAINUI_GM:
			{
				ShowGMMsg(objParam as string);
			}
			break;
			case EnWndMsgID.WND_MSG_MAINUI_UPDATE_USER_PROP:
			{
				UpdateLvExp();
			}
			break;
			case EnWndMsgID.WND_MSG_MAINUI_ATTR:
			{
				InitAttr();
			}
			break;
			case EnWndMsgID.WND_MSG_MAINUI_CHAT_NPC:
			{
				OnShowNpcDialog((int)objParam);
			}
			break;

			case EnWndMsgID.WND_MSG_MAINUI_CLOSE_CHAT_NPC:
			{
				HideNpcDialog();
			}
			break;
			
			case EnWndMsgID.WND_MSG_MAINUI_HIDE_TIPS:
			{
			    HideTips();
			}
			break;
			
			case EnWndMsgID.WND_MSG_MAINUI_UPDATE_HEADICON:
			{
				ChangeHeadIcon((RoleClass)(int)objParam);
			}
			break;

			case EnWndMsgID.WND_MSG_MAINUI_RECEIVE_MSG://收到聊天消息
			{
				ShowChatMsg();
				
			}
			break;
			case EnWndMsgID.WND_MSG_MAINUI_RECEIVE_PRIVATE_MSG:
			{
				ShowPrivateMsg((ProtoCmd.ChatPrivateClientCmd)objParam);
			}
			break;

			case EnWndMsgID.WND_MSG_MAINUI_UPDATE_TASKNAME:
			{
	            UpadaTaskName();
			}
			break;

            // objParam is a semicolon-separated id list. Prompts and icons are refreshed first,
            // and then ShowNewOpenFunction builds one reveal item per id.
            case EnWndMsgID.WND_MSG_MAINUI_SHOW_FUNCTIONOPEN:
			{
				string wnIds = objParam.ToString();				
				UpdatePromptUI();
				ShowNewOpenFunction(wnIds);
			}
			break;

            case EnWndMsgID.WND_MSG_MAINUI_UPDATE_ICON_PROMPT:
            {
                UpdateIconPrompt();
            }
            break;

            case EnWndMsgID.WND_MSG_MAINUI_UPDATE_FUNCOPEN_PROMPT:
            {
				UpdatePromptUI();
            }
            break;
			case EnWndMsgID.WND_MSG_MAINUI_DURING_REQUEST_TASK:
			{
                HideTweenClick();
			}
			break;
			case EnWndMsgID.WND_MSG_MAINUI_UPDATE_TASK:
			{
	            branchTaskUI.RefreshTaskInfo();
			}
			break;

			// These three cases act only while the HUD is active. Otherwise the pending sprite id
			// or equipment flag stays set, and OnInitUIData consumes it the next time the HUD
			// opens.
			case EnWndMsgID.WND_MSG_MAINUI_NEWSPRITEANI:
			{
				if (gameObject.activeSelf)
				{
					toStartNewSpriteAni();
				}
			}
			break;
			
			case EnWndMsgID.WND_MSG_MAINUI_TRIGGERHASNEWWINGSEVENT:
			{
				if (gameObject.activeSelf)
				{
					TriggerHasNewWingsEvent();
				}
			}
			break;
			
			case EnWndMsgID.WND_MSG_MAINUI_TRIGGERHASNEWWEAPONEVENT:
			{
				if (gameObject.activeSelf)
				{
					TriggerHasNewWeaponEvent();
				}
			}
			break;
		}
		return false;
	}

	/// <summary>
	/// UIManager calls this when it opens the HUD. Buttons are generated before anything that reads
	/// m_dicBtns, then visibility is refreshed, and labels, chat and prompts are filled. The
	/// pending one-shot items are consumed at the end: the new-sprite animation, new wings, new
	/// weapon, and the power-up and pay effects.
	/// </summary>
	public override void OnInitUIData ()
	{
		m_buttonBouns.SetActive(BonusActivityMgr.Instance.ShouldShowBonus());
		GenerateMainUIBtns();
        refreshBtnDynamicShow();
		bGuideEffectStatus = false;
		UpadaTaskName();
		InitAttr();
		InitChatList();
		UpdateIconPrompt();
		
		// Below the configured level, guide start and finish events toggle the guide glow; at or
		// above it the glow is hidden. When the key is missing the threshold is 0, so a
		// non-negative level never qualifies.
		if (PlayerManager.Instance.GetMainPlayerProp().level < GlobalValueMgr.GetInt("MAIN_UI_APERTURE_DISAPPEAR_LEVEL", 0))
		{
			EventsMgr.GetInstance().AttachEvent("BEGINNER_GUIDE_TRIGGER", unActiveBegginerGuideEffect);
			EventsMgr.GetInstance().AttachEvent("BEGINNER_GUIDE_FINISH", activeBegginerGuideEffect);
			bGuideEffectStatus = true;
		}
		else
		{
			m_goGuideEffect.SetActive(false);
		}
		
		// Runs after the prompt refresh. It also ends by re-running refreshBtnDynamicShow, so
		// dynamic visibility reflects the latest guide state.
		UpdateAllMenuButton();
		UpdateNextOpenFuncIcon();

		toStartNewSpriteAni();

		TriggerHasNewWingsEvent();
		
		TriggerHasNewWeaponEvent();
		
		// 刷新powerup图标状态（可优化）
		SetPowerupEffect();

		SetPayEffect();
		
		//刷新时限礼包状态
		GiftMgr.GetInstance().CheckAndShowTimeLimitedGift();

		RedPacketMgr.Instance.OpenSendingPacketUI();
	}
	
	/// <summary>
	/// When the HUD closes, this detaches the guide listeners and hides the red-packet sending UI.
	/// </summary>
	public override void OnCloseUI()
	{
		destroyGuideListener();

        UISendingRedPacket.SetVisiable(false);
	}

	private void destroyGuideListener()
	{
		if (bGuideEffectStatus)
		{
			EventsMgr.GetInstance().DetachEvent("BEGINNER_GUIDE_TRIGGER", unActiveBegginerGuideEffect);
			EventsMgr.GetInstance().DetachEvent("BEGINNER_GUIDE_FINISH", activeBegginerGuideEffect);
		}
	}
	
	/// <summary>
	/// 刷新界面提示UI,包括icon图标的提醒及功能开启提醒
	/// </summary>
	private void UpdatePromptUI()
	{
		// UpdateAllMenuButton skips eFunctionOpen, so UpdateNextOpenFuncIcon is the call that sets
		// that button's icon and visibility.
		UpdateAllMenuButton();
        UpdateIconPrompt();
        UpdateNextOpenFuncIcon();
	}

	/// <summary>
	/// 计算顶部左边这个图片的尺寸
	/// </summary>
	void calculateTopBgSpriteSize()
	{
		// Counts the active children under m_arrayDirection[2] and multiplies the count by 90. For
		// example, 4 active buttons give a width of 360.
		int iAllChildCount = 0;
		int iActiveChildCount = 0;
		Transform vRootArr = m_arrayDirection[2].transform;
		iAllChildCount = vRootArr.childCount;
		for (int i = 0; i < iAllChildCount; ++i)
		{
			GameObject vTemp = vRootArr.GetChild(i).gameObject;
			if (vTemp.activeSelf)
			{
				iActiveChildCount++;
			}
		}

		float vTopBgWidth = iActiveChildCount * 90f;
	}
	
	/// <summary>
	/// 动态生成MainUI右方按钮
	/// </summary>
	void GenerateMainUIBtns()
	{
		// This early return stops buttons from being instantiated a second time when OnInitUIData
		// runs again on reopen.
		if (m_dicBtns != null && m_dicBtns.Count > 0)
		{
			return;		// 已经创建完毕,线上环境下不可能出现
		}
		m_dicBtns = new Dictionary<EnWndID, MainUIBtn>();
		DictMgr vDictMgr = DictMgr.GetInstance();
		// Every UICommonData entry not marked NOT_SHOW gets a button, including entries whose
		// visibility refreshBtnDynamicShow decides later.
		foreach (UICommonData vTemp in vDictMgr.m_dicUICommonData.Values)
		{
			if (vTemp.m_iNeedShowInMainCityUI == (int)MainUIShowType.NOT_SHOW)
			{
				continue;
			}
			// m_iIconPosType indexes m_arrayDirection directly, so a type outside the array bounds
			// throws IndexOutOfRangeException.
			GameObject vParentObj = m_arrayDirection[vTemp.m_iIconPosType];
			GameObject vTempObj = NGUITools.AddChild(vParentObj, CommonTool.LoadResource("Prefabs/UI_New/MainUI/MainUIBtn") as GameObject);
			// 如果是左侧菜单按钮则水平翻转
			if (vTemp.m_iIconPosType == 1 || vTemp.m_iIconPosType == (int)MainUIIconPosType.BTN_LEFT || vTemp.m_iIconPosType == (int)MainUIIconPosType.BTN_RIGHT_UP)
			{
				// Buttons in these grids are mirrored by negating their local x scale.
				// StartCloseNewFunctionOpenAni later corrects for this negative scale when it
				// parents an icon to such a button.
				Vector3 vScaleTemp = vTempObj.transform.localScale;
				vScaleTemp.x = -vScaleTemp.x;
				vTempObj.transform.localScale = vScaleTemp;
			}
			MainUIBtn vBtnScript = vTempObj.GetComponent<MainUIBtn>();
			vBtnScript.InitData(vTemp);
			UIEventListener.Get(vTempObj).onClick = OnMainUIBtnClick;
			// Dictionary.Add throws ArgumentException if two entries produce the same mWid.
			m_dicBtns.Add(vBtnScript.mWid, vBtnScript);
		}
		// Each grid is repositioned once, after all buttons are added, so every root must carry a
		// UIGrid.
		foreach (GameObject vTemp in m_arrayDirection)
		{
            vTemp.GetComponent<UIGrid>().Reposition();
		}
	}
    /// <summary>
    /// Only entries whose show type is above SHOW are touched. For WAIT_SHOW, visibility comes from
    /// LogicMgr.CheckIsShowMainIcon; any other type above SHOW keeps bNeedShow true and is shown.
    /// </summary>
    private void refreshBtnDynamicShow()
    { 
        DictMgr vDictMgr = DictMgr.GetInstance();
        foreach (MainUIBtn ite in m_dicBtns.Values)
        {
            UICommonData vData = vDictMgr.m_dicUICommonData[(int)ite.mWid];
            if (vData.m_iNeedShowInMainCityUI <= (int)MainUIShowType.SHOW)
            {
                continue;
            }
            bool bNeedShow = true;
            MainUIShowType showType = (MainUIShowType)vData.m_iNeedShowInMainCityUI;
            switch (showType)
            {
                case MainUIShowType.WAIT_SHOW:
                    {
                        bNeedShow = LogicMgr.GetInstance().CheckIsShowMainIcon(ite.mWid);

                        // 对于图标上有特效的特别处理
                        if (!ite.m_bIsLock && bNeedShow)
                        {
                            // For an unlocked, visible button whose state is 1, a '2' is appended
                            // to the icon name, so an icon named X switches to X2.
                            int state = LogicMgr.GetInstance().GetMainIconState(ite.mWid);
                            if (1 == state)
                            {

						        ite.SetIcon(vData.m_strIconName + "2");
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
            // UpdateAllMenuButton calls this after setting the plain icons, so the suffixed icon
            // chosen above replaces the plain one.
            ite.gameObject.SetActive(bNeedShow);
        }
    }

    private void onUpdateBtntext()
    {
        // Throttled to every tenth frame. Frames 10, 20 and 30 pass, and the nine frames in
        // between return at once.
        if (Time.frameCount % 10 != 0)
            return;
        if (m_dicBtns == null)
            return;
        foreach (MainUIBtn it in m_dicBtns.Values)
        {
            it.UpdateCheckInActivity();
        }
    }
	/// <summary>
	/// 更新按钮是否开启
	/// </summary>
	public void UpdateAllMenuButton()
	{
		if (m_dicBtns == null)
		{
			return;
		}
		// Each button gets its UICommonData icon name and a lock flag. The flag is true when
		// BeginnerGuideMgr reports that the button's guide key cannot open it yet.
		foreach (MainUIBtn vBtn in m_dicBtns.Values)
		{
			UICommonData vUiCommonData = DictMgr.GetInstance().m_dicUICommonData[(int)vBtn.mWid];

			// 跳过功能开启预告按钮
			if (vBtn.mWid == EnWndID.eFunctionOpen)
			{
				continue;
			}
			// 设置图标图片
			vBtn.SetIcon(vUiCommonData.m_strIconName,
			                        !BeginnerGuideMgr.GetInstance().ifFunctionCanOpenByGuideKey(vBtn.mWid) );
		}
        // Visibility is applied after the icons so that WAIT_SHOW buttons can replace the icon set
        // above.
        refreshBtnDynamicShow();
	}

    /// <summary>
    /// Pushes the current red-dot state of a fixed set of buttons, mostly from
    /// PromptMgr.GetUIPrompt, with eTask_EveryDay and eOpenActTips forced on. Buttons that do not
    /// exist only log a warning through setPrompt. It ends by recomputing the toggle button's
    /// combined prompt.
    /// </summary>
    void UpdateIconPrompt()
    {
        setPrompt(EnWndID.eBag_Main);
        setPrompt(EnWndID.eHangUp);
        setPrompt(EnWndID.eItemUse);
        //转盘活动
        setPrompt(EnWndID.eWitch_LuckJoy);
        //婚礼系统
        setPrompt(EnWndID.eWedding);
        //时装提示
        setPrompt(EnWndID.eFashion);
        //翅膀提示
        setPrompt(EnWndID.eVipWing);
        setPrompt(EnWndID.eWitch_LuckJoy);
        //好友
        setPrompt(EnWndID.eFriend_Main);
        setPrompt(EnWndID.eGear);

        //战阵更新提示
        setPrompt(EnWndID.eMallLegion);
        setPrompt(EnWndID.eGift_Sign);
        setPrompt(EnWndID.eItemUse);
        //战阵情况下  更新按钮
        if(LegionMgr.Instance.HasLegion)
            updateLegionPrompt();
        
        //领取体力奖励提示
        setPrompt(EnWndID.ePromBonus);
        //小喇叭全局提示
        setPrompt(EnWndID.eTrumpet);
        //充值系统提示
        setPrompt(EnWndID.ePay);
        //开服活动
        setPrompt(EnWndID.eVipPrivilege);
        //比武活动
        setPrompt(EnWndID.eBattleArenaTitle);
        //组队副本活动
        setPrompt(EnWndID.eTeamMain);
        //开服活动提醒
        setPrompt(EnWndID.eGift_Statement);
        //世界/
        setPrompt(EnWndID.eMagic_WorldBoss);
        // The two-argument overload sets the value directly and skips missing buttons, so these
        // two show their dot whenever they exist.
        setPrompt(EnWndID.eTask_EveryDay,true);//每日活动提示开启
        setPrompt(EnWndID.eOpenActTips,true);// 预热活动开启
                     
        
        setPrompt(EnWndID.eHolidayActivity);

        setPrompt(EnWndID.eWizardTrial);

        //精英战
        setPrompt(EnWndID.eFragmentPower);

        //主界面体验任务红点
        bool bShowPrompt = PromptMgr.Instance.GetUIPrompt(EnWndID.eNoviceWelfare);
        // When the eNoviceWelfare prompt is on, operation tip 22 is shown unless TipsMessageMgr
        // already lists it, so repeated refreshes do not stack it. When the prompt is off, any
        // tips button for that window is removed.
        if (bShowPrompt)
        {            
            if (TipsMessageMgr.GetInstance().GetTipInfoInList(22) == null)
            {                
                TipsMessageMgr.GetInstance().DisplayNewOperationTips(22);
            }
        }
        else
        {
            //关闭
            hideTipsBtn(EnWndID.eNoviceWelfare);
        }
		// 更新是否显示右方侧边提示点
		CheckTogglePromptVisiable();

    }
	
	/// <summary>
	/// ORs five legion sub-prompts, stopping at the first true one in the order Legion_Apply,
	/// Legion_Shop, MR_Train, Legion_FinalBattle, Legion_Daily. It indexes eLegionMsg directly,
	/// which throws KeyNotFoundException if that button was never generated; UpdateIconPrompt calls
	/// it only when the player has a legion.
	/// </summary>
	void updateLegionPrompt()
	{
		PromptMgr PtMgr = PromptMgr.Instance;
		bool bShowPrompt = PtMgr.GetSubFunctionPrompt(PromptSubType.Legion_Apply);
		if(!bShowPrompt)
		{
		   bShowPrompt = PtMgr.GetSubFunctionPrompt(PromptSubType.Legion_Shop);
		   if(!bShowPrompt)
		   {
			  bShowPrompt = PtMgr.GetSubFunctionPrompt(PromptSubType.MR_Train); 
			   if(!bShowPrompt)
			   {
			      bShowPrompt = PtMgr.GetSubFunctionPrompt(PromptSubType.Legion_FinalBattle);
			      if(!bShowPrompt)
			      {
			          bShowPrompt = PtMgr.GetSubFunctionPrompt(PromptSubType.Legion_Daily);
			      }
			   }
			   
		   }
		}
		m_dicBtns[EnWndID.eLegionMsg].SetPrompt(bShowPrompt);
	}
	
	/// <summary>
	/// For eLegionMsg, a false prompt falls back to eMilitaryRank, then eIndiegogo, then
	/// eLegionFinalBattle, so the legion button lights when any of those windows has a prompt.
	/// </summary>
	void setPrompt(EnWndID enId)
	{
		
		//判断 m_dicBtns 是否有键值
		if (!m_dicBtns.ContainsKey(enId))
		{
			Debug.LogWarning("wid:"+enId+", no in dicBtns");
			return;
		}
		PromptMgr PtMgr = PromptMgr.Instance;
		bool ifCanDo = PtMgr.GetUIPrompt(enId);
		if (enId == EnWndID.eLegionMsg && !ifCanDo)
		{
			ifCanDo = PtMgr.GetUIPrompt(EnWndID.eMilitaryRank);
			if (!ifCanDo)
			{
				ifCanDo = PtMgr.GetUIPrompt(EnWndID.eIndiegogo);
				if (!ifCanDo)
				{
					ifCanDo = PtMgr.GetUIPrompt(EnWndID.eLegionFinalBattle);
				}
			}
		}
		m_dicBtns[enId].SetPrompt(ifCanDo);
	}
    void setPrompt(EnWndID enId, bool _value)
    {
        if (m_dicBtns.ContainsKey(enId))
        {
            m_dicBtns[enId].SetPrompt(_value);
        }
    }
    /// <summary>
    /// 更新下一个要开启的功能图标
    /// </summary>
    private void UpdateNextOpenFuncIcon()
    {
        // Returns when the buttons are not built or there is no eFunctionOpen button.
        // BeginnerGuideMgr names the next function, and the button shows that function's icon only
        // if its UICommonData exists and m_bNeedShowInFunctionOpen is set. Otherwise the button is
        // hidden, including when no table entry matches.
        if (m_dicBtns == null || !m_dicBtns.ContainsKey(EnWndID.eFunctionOpen))
            return;
        EnWndID iWindTemp = BeginnerGuideMgr.GetInstance().GetNextOpenFunction();
        UICommonData vUiCommonData = null;
        if (DictMgr.GetInstance().m_dicUICommonData.ContainsKey((int)iWindTemp))
        {
            vUiCommonData = DictMgr.GetInstance().m_dicUICommonData[(int)iWindTemp];
        }
        MainUIBtn vBtn = m_dicBtns[EnWndID.eFunctionOpen];
        if (vUiCommonData != null && vUiCommonData.m_bNeedShowInFunctionOpen)
        {
            vBtn.gameObject.SetActive(true);
            vBtn.SetIcon(vUiCommonData.m_strIconName);
        }
        else
        {
            vBtn.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Linear search by window id that returns the first matching tips button, or null.
    /// </summary>
    private MainTipsBtn checkMainTipsIsExist(EnWndID wID)
    {
        foreach (MainTipsBtn tipbtn in m_lstTips)
        {
            if (tipbtn.m_WID == wID)
            {
                return tipbtn;
            }
        }
        return null;
    }

    /// <summary>
    /// Adds at most one tips button per window id. It instantiates m_goTipsPrefab under
    /// m_goTipsRoot and repositions that grid.
    /// </summary>
    private void addTipsBtn(EnWndID wID)
    {
        MainTipsBtn ScriptTipsBtn = checkMainTipsIsExist(wID);
        if (ScriptTipsBtn != null)
        {
            return;
        }
        GameObject go = NGUITools.AddChild(m_goTipsRoot, m_goTipsPrefab);
        ScriptTipsBtn = go.GetComponent<MainTipsBtn>();
        ScriptTipsBtn.InitData(wID);
        m_lstTips.Add(ScriptTipsBtn);
        m_goTipsRoot.GetComponent<UIGrid>().Reposition();
    }
    /// <summary>
    /// DestroyImmediate removes the object within the same frame, before the grid is repositioned.
    /// Repositioning is skipped when no tips remain.
    /// </summary>
    private void hideTipsBtn(EnWndID wID)
    {
        MainTipsBtn ScriptTipsBtn = checkMainTipsIsExist(wID);
        if (ScriptTipsBtn == null)
        {
            return;
        }
        DestroyImmediate(ScriptTipsBtn.gameObject);
        m_lstTips.Remove(ScriptTipsBtn);
        if (m_lstTips.Count > 0)
        {
            m_goTipsRoot.GetComponent<UIGrid>().Reposition();
        }
    }
	private void onClickShowBonusActivity(GameObject go)
	{
		UIManager.GetInstance().ShowWndUI(EnWndID.eBonus);
	}

	private void OnOpenSettingClick(GameObject go)
	{
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");

		UIManager.GetInstance().ShowWndUI(EnWndID.eSettings);
		UIManager.GetInstance().AfterShowWndUI(EnWndID.eSettings);
	}

	/// <summary>
	/// The exp still needed is the next level's requirement minus the current exp. At level 5, with
	/// LeaveUpDic[6].exp at 1000 and current exp at 450, the tip shows 550. The lookup needs an
	/// entry for level + 1.
	/// </summary>
	void onClickShowExpTips(GameObject go)
	{
        FightProp prop = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
        int leaveexp = DictMgr.GetInstance().LeaveUpDic[PlayerManager.Instance.GetMainPlayerProp().level + 1].exp - (int)PlayerManager.Instance.GetMainPlayerProp().exp;
		go.GetComponent<TipsSliderR>().ShowTextTips(string.Format(LanguageMgr.Instance.GetText("AUTO_362"), leaveexp.ToString()), new Vector3(24.5f, 25.4f, 1), go);
	}

	void OnExten2CollisonClick(GameObject go)
	{
        HideTweenClick();
	}

    /// <summary>
    /// Collapses the menu only when CheckButtonQiehuan returns false. Each UIButtonTween on the
    /// toggle is fired as if clicked, and ShutChat re-activates the chat object 0.5 s later. When
    /// the check returns true nothing happens, so calling this twice does not toggle the menu back.
    /// </summary>
    void HideTweenClick()
    {
        if (!CheckButtonQiehuan())
        {
            UIButtonTween[] vTweenArr = m_goButtonQiehuan_new.GetComponents<UIButtonTween>();
            for (int i = 0; i < vTweenArr.Length; ++i)
            {
                vTweenArr[i].OnClick(); // 只能这样触发了.
            }
            Invoke("ShutChat", 0.5f);
        }
    }

	/// <summary>
	/// Sets ShowSelfInfo before opening eCheckInfo. Task navigation also calls this with a null
	/// argument, which the body never reads.
	/// </summary>
	void onClickEnterPlayerInfo(GameObject go)
	{
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
		NeoTopModel.GetSingleton().ShowSelfInfo = true;//查看个人信息
		UIManager.GetInstance().ShowWndUI(EnWndID.eCheckInfo);
	}

	void onClickEnterRanking(GameObject go)
	{
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
		UIManager.GetInstance().ShowWndUI(EnWndID.eTop_Power);
	}

	void onClickAddTili(GameObject go)
	{
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
		AddActivity.Show();
	}

	/// <summary>
	/// Only eYes sends the buy request, and every button press plays the click sound first.
	/// </summary>
	private void BuyTiliMessageBoxCallBack(MessageBox.EnButtonClick enClick)
	{
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
		switch (enClick)
		{
			case MessageBox.EnButtonClick.eYes:
		    {
				FieldSceneNetwork.GetInstance().RequestBuyAllTili();
			}
			break;
			default:
			    break;
		}
	}


	private void onClickAddDiamon(GameObject go)
	{
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
		UIFramePlayerProperty.UpdateDiamond();
	}

	private void onClickAddMoney(GameObject go)
	{
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
		ItemGuide.Show(1);
	}
	
	/// <summary>
	/// 点击某个MainUI按钮
	/// </summary>
	/// <param name="go"></param>
	private void OnMainUIBtnClick(GameObject go)
	{
		// ePay is indexed directly, so this throws KeyNotFoundException if no pay button was
		// generated.
		if (go == m_dicBtns[EnWndID.ePay].gameObject)
		{
			PayMgr.GetInstance().bShowPayEffectInMaincity = false;
		}
		// Any main-button click clears the power-up effect flag and refreshes that button's
		// effect.
		FbResultNetWork.GetInstance().ShowPowerUpEffect = false;
		SetPowerupEffect();
		MainUIBtn vBtn  = go.GetComponent<MainUIBtn>();
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        AudioManager.PlayAudioByKey("UICLIPS_OPEN_PANEL");
		// During an activity period the button can open its activity window instead:
		// m_iOpenActIndex picks an entry from m_lstActWndId. The normal path runs only if that
		// entry is eGameUI_None or ShowWndUI returns null.
		if (vBtn.IsActivitTime && vBtn.m_iOpenActIndex >= 0)
		{
			UICommonData vUiData = DictMgr.GetInstance().m_dicUICommonData[(int)vBtn.mWid];
			EnWndID vActWndId = vUiData.m_lstActWndId[vBtn.m_iOpenActIndex];
			if (vActWndId != EnWndID.eGameUI_None)
			{
				WndBase vRet = UIManager.GetInstance().ShowWndUI(vActWndId);
				if (vRet != null)
				{
					UIManager.GetInstance().AfterShowWndUI(vActWndId);
					return;
				}
			}
		}
		//当前功能开启且没特效时
		EnWndID vWndId = UIFrameMgr.GetInstance().GetPriorOpenWID(vBtn.mWid);
		vWndId = UIFrameMgr.GetInstance().GetCanOpenWID(vWndId);
		// 副本特殊处理
		if (vWndId == EnWndID.eFBField)
		{
			moveToFBDoor();
			return;
		}
		
		// 大世界特殊处理
		if (vWndId == EnWndID.eBigWorld)
		{
			moveToBigWorldDoor();
			return;
		}
		
		// 战阵特殊处理
		if (vWndId == EnWndID.eLegionMsg && LegionMgr.Instance.HasLegion)
		{
			// The legion button walks the player to the Tarven object only when the player has a
			// legion; everyone else gets the normal window.
			moveToLegionDoor();
			return;
		}
		UIManager.GetInstance().ShowWndUI(vWndId);
		UIManager.GetInstance().AfterShowWndUI(vWndId);
	}
	
	/// <summary>
	/// Projects the door position onto the terrain using its x and z. If the player stands within
	/// 1.0 unit, the door area is entered; otherwise a MOVE_TO command is issued toward the door.
	/// If no object named Door exists, nothing happens.
	/// </summary>
	void moveToFBDoor()
	{
		getFBDoorObj();
		
		if (null != m_goToFBObj)
		{
			Vector3 vFBDoorPos = m_goToFBObj.transform.position;
			vFBDoorPos = CommonTool.GetTerrainPosByXAndY(vFBDoorPos.x, vFBDoorPos.z);
			EntityViewProp vMainEntity = PlayerManager.Instance.GetMainActorView();
			if (Vector3.Distance(vMainEntity.selfTransform.position, vFBDoorPos) <= 1.0f)
			{
				Door vDoorScript = m_goToFBObj.GetComponent<Door>();
				vDoorScript.EnterDoorArea();
			}
			else
			{
				GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.ParseCmdEvent(new ActorCmdEvent(vFBDoorPos, (int)ActorCmdEvent.EnumActorCmdType.MOVE_TO), false);
			}
		}
	}
	
	/// <summary>
	/// Same flow as moveToFBDoor, using the BigWorld object and its BigWorldDoor component.
	/// </summary>
	void moveToBigWorldDoor()
	{
		getBigWorldDoorObj();
		
		if (null != m_goBigWorldObj)
		{
			Vector3 vBigWorldDoorPos = m_goBigWorldObj.transform.position;
			vBigWorldDoorPos = CommonTool.GetTerrainPosByXAndY(vBigWorldDoorPos.x, vBigWorldDoorPos.z);
			EntityViewProp vMainEntity = PlayerManager.Instance.GetMainActorView();
			if (Vector3.Distance(vMainEntity.selfTransform.position, vBigWorldDoorPos) <= 1.0f)
			{
				BigWorldDoor vDoorScript = m_goBigWorldObj.GetComponent<BigWorldDoor>();
				vDoorScript.EnterDoorArea();
			}
			else
			{
				GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.ParseCmdEvent(new ActorCmdEvent(vBigWorldDoorPos, (int)ActorCmdEvent.EnumActorCmdType.MOVE_TO), false);
			}
		}
	}
	
	/// <summary>
	/// Unlike the other two doors, there is no distance check: whenever the Tarven object exists, a
	/// MOVE_TO is issued toward its terrain position.
	/// </summary>
	void moveToLegionDoor()
	{
		getLegionDoorObj();
		
		if (null != m_goToLegionObj)
		{
			Vector3 vFBDoorPos = m_goToLegionObj.transform.position;
			vFBDoorPos = CommonTool.GetTerrainPosByXAndY(vFBDoorPos.x, vFBDoorPos.z);
			GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.ParseCmdEvent(new ActorCmdEvent(vFBDoorPos, (int)ActorCmdEvent.EnumActorCmdType.MOVE_TO), false);
		}
	}
	
	void getFBDoorObj()
	{
		if (m_goToFBObj == null)
		{
			m_goToFBObj = GameObject.Find("Door");
		}
	}
	
	void getLegionDoorObj()
	{
		if (m_goToLegionObj == null)
		{
			m_goToLegionObj = GameObject.Find("Tarven");
		}
	}
	
	void getBigWorldDoorObj()
	{
		if (m_goBigWorldObj == null)
		{
			m_goBigWorldObj = GameObject.Find("BigWorld");
		}
	}
	
	/// <summary>
	/// Collapses the menu first, then toggles the GM input field on or off.
	/// </summary>
	private void OnClickShowGM(GameObject go)
	{
        HideTweenClick();
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_MAIN_BUTTON"]);
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_OPEN_PANEL"]);
		GMInput.SetActive(!GMInput.activeSelf);
	}
	
	private void OnClickNpc(GameObject go)
	{
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_MAIN_BUTTON"]);
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_OPEN_PANEL"]);
		if(CurNpcId != -1)
		{
			UIManager.GetInstance().ShowWndUI(EnWndID.eNpc_Dialog);
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eNpc_Dialog, EnWndMsgID.eOnShowChatDialog, CurNpcId);
		}
		
	}
	

    /// <summary>
    /// The toggle's dot is hidden when CheckButtonQiehuan returns false. Otherwise it lights if any
    /// of grids 3, 4 and 5 holds a side-menu button with an active prompt.
    /// </summary>
    private void CheckTogglePromptVisiable()
    {
        if (!CheckButtonQiehuan())
        {
            m_goPrompt.SetActive(false);
        }
        else
        {
            for (int i = 3; i < 6; i++)
            {
                bool bHasPrompt = CheckHasPrompt(m_arrayDirection[i]);
                if (bHasPrompt)
                {
                    m_goPrompt.SetActive(true);
                    return;
                }
            }
            m_goPrompt.SetActive(false);
        }
    }

    /// <summary>
    /// GetComponentsInChildren without arguments skips inactive objects and returns an empty array
    /// rather than null, so hidden buttons never count and the loop simply finds no prompt.
    /// </summary>
    private bool CheckHasPrompt(GameObject obj)
    {
        MainUIBtn[] vUiBtns = obj.GetComponentsInChildren<MainUIBtn>();
        if (vUiBtns == null)
        {
            return false;
        }
        foreach (MainUIBtn vBtn in vUiBtns)
        {
			if ((CheckIsInSideMenu((int)vBtn.mWid) && vBtn.IsPrompt))
            {
                return true;
            }
        }
        return false;
    }

    private void updateIconPrompt(bool bPrompt)
    {
        m_goGearPrompt.SetActive(bPrompt);
    }

    /// <summary>
    /// Money and diamond amounts are cast to int before formatting. The method ends with
    /// UpdateLvExp and the head icon for the player's career.
    /// </summary>
    private void InitAttr()
	{
		FightProp vMainInfo = PlayerManager.Instance.GetMainPlayerProp();
		label_PlayerCoin.text = CommonTool.FormatNumber((int)GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money);
		label_PlayerDiamon.text = CommonTool.FormatNumber((int)GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond);
		label_PlayerTili.text = vMainInfo.IPhysical+"/"+vMainInfo.IMaxPhycical;
		label_vip.text = "VIP" + vMainInfo.VIPlvl;
		label_PlayerName.text = vMainInfo.name;
		label_PlayerPower.text = vMainInfo.IFight+"";
        UpdateLvExp();

        if (PlayerManager.Instance.GetMainPlayerProp() != null)
        {
            ChangeHeadIcon((RoleClass)PlayerManager.Instance.GetMainPlayerProp().career);
        }
		
	}
	
	/// <summary>
	/// list_SelfExpValue caches the exp seen at the previous refresh. If it holds a value and the
	/// current exp is higher, a floating gain label appears; for example, a cached 300 and a
	/// current 450 show +150. The bar then shows exp over the next level's requirement, and the
	/// cache is replaced by the current exp.
	/// </summary>
	private void UpdateLvExp()
    { 
		FightProp prop = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
        label_Lv.text = prop.level + "";
        label_vip.text = "VIP" + prop.VIPlvl;
		// 经验飘字
		if (GlobalRuntimeDataMgr.GetInstance().list_SelfExpValue.Count > 0)
		{
			// No floating text appears on the first refresh, because the cache is empty then, or
			// when the difference is zero or negative.
			int vExpOffset = (int)PlayerManager.Instance.GetMainPlayerProp().exp - GlobalRuntimeDataMgr.GetInstance().list_SelfExpValue[0];
			if (vExpOffset > 0)
			{
				GameObject vExpGo = CommonTool.AddGameObject("Prefabs/UI_New/TipsManager/TipsForSlider",new Vector3(70,-105,0),Vector3.one, Quaternion.identity, true, goExpPos);
                vExpGo.GetComponent<TipsForSlider>().ShowFadeMissingMessage(string.Format("[{0}]+{1}[-]", "24c833", vExpOffset.ToString()), 0.87f);
			}
		}
		
		float vPercentage = (float)PlayerManager.Instance.GetMainPlayerProp().exp / (float)DictMgr.GetInstance().LeaveUpDic[PlayerManager.Instance.GetMainPlayerProp().level + 1].exp;
		m_spriteExp.fillAmount = vPercentage;
		// The percentage is truncated, so 450 / 1000 = 0.45 shows 45%, and 0.456 also shows 45
		// rather than 46.
		int vNum = (int)(vPercentage * 100.0f);
		if (GlobalRuntimeDataMgr.GetInstance().list_SelfExpValue.Count > 0)
		{
			GlobalRuntimeDataMgr.GetInstance().list_SelfExpValue.Clear();
		}
		GlobalRuntimeDataMgr.GetInstance().list_SelfExpValue.Add((int)PlayerManager.Instance.GetMainPlayerProp().exp);
		label_Per.text = string.Format("{0}%", vNum.ToString());
        // Because of this call, every WND_MSG_MAINUI_UPDATE_USER_PROP message also refreshes every
        // menu button.
        UpdateAllMenuButton();
    }
	
	/// <summary>
	/// 根据role更换头像
	/// </summary>
	/// <param name="role">Role.</param>
	private void ChangeHeadIcon(RoleClass role)
	{
		
        // An unknown role only logs an error and keeps the previous sprite. MakePixelPerfect then
        // resizes the sprite to its native size.
        switch (role)
        {
            case RoleClass.ROLE_FIGHTER:
                m_SpriteHeadIcon.spriteName = "touxiang_fighter";
                break;
            case RoleClass.ROLE_MASTER:
                m_SpriteHeadIcon.spriteName = "touxiang_master";
                break;
            case RoleClass.ROLE_ASSASSIN:
                m_SpriteHeadIcon.spriteName = "touxiang_cike";
                break;
            default:
                UnityEngine.Debug.LogError("No this role , check again ! by dev .");
                break;
        }

		m_SpriteHeadIcon.MakePixelPerfect();
	}

	/// <summary>
	/// 根据所在NPC设置寻路NPCId
	/// </summary>
	private void SetNpcId()
	{	
		// Picks the NPC with the same priority as OnClickNavigation: rev_id when the task is
		// accepted-completed, sub_id when it is commit-completed, otherwise the NPC from the first
		// need of a find-NPC task. Other states leave NpcId unchanged.
		QuestData vTempt = TaskDataMgr.Instance.GetCurrentTask();
		if (vTempt != null)
		{
			TaskDataMgr.Instance.data = vTempt;
			if(vTempt.@base.state == QuestState.QUEST_STATE_ACCEPT_COMPLETED)
			{
				NpcMgr.Instance.NpcId = DictMgr.GetInstance().TaskDic[(int)vTempt.@base.quest_id].rev_id;
			}
			else if(vTempt.@base.state == QuestState.QUEST_STATE_COMMIT_COMPLETED)
			{
				NpcMgr.Instance.NpcId = DictMgr.GetInstance().TaskDic[(int)vTempt.@base.quest_id].sub_id;
			}
			else if (IsFindNpcTask(vTempt))
			{
				NpcMgr.Instance.NpcId = (int)vTempt.elem[0].needs[0].add1;
			}	
		}
	}

	private bool IsFindNpcTask(QuestData task)
	{
		// True only when the first element is a trigger operation whose first need has id 4 and
		// names the NPC that is currently triggering. It reads elem[0] and needs[0] without a
		// length check.
		if (task.elem[0].type == QuestElementType.QuestElementType_TriggerOper && 
			task.elem[0].needs[0].id == 4 && 
			NpcMgr.Instance.CurrTriggerNpc == task.elem[0].needs[0].add1)
		{
			return true;
		}
		else
		{
			return false;
		}
	}
	
	private void UpadaTaskName()
	{
		// Returns quietly when the task table or the main task is missing, and leaves the label
		// unchanged when the quest id is not in the table.
		if (DictMgr.GetInstance().TaskDic == null)
		{
			return;
		}
		if (null == TaskDataMgr.Instance.GetMainData())
		{
			return;
		}
		if (DictMgr.GetInstance().TaskDic.ContainsKey((int)TaskDataMgr.Instance.GetMainData().@base.quest_id))
		{
			Task vTag = DictMgr.GetInstance().TaskDic[(int)TaskDataMgr.Instance.GetMainData().@base.quest_id];
	        label_TaskName.text = vTag.name;
		}
	}
	
	/// <summary>
	/// Handles the guide button for the main task. With no tasks at all it starts the dungeon path
	/// through OnMainUIBtnClick and then carries on, so the checks below still run. Fixed quest ids
	/// in the accepted-not-finished state each route to one set action; otherwise the task's state
	/// decides between walking to an NPC and entering the world map.
	/// </summary>
	private void OnClickNavigation(GameObject go)
	{
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_MAIN_BUTTON"]);
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_OPEN_PANEL"]);
		EventsMgr.GetInstance().TriigerEvent("CLICK_GUIDE_BUTTON");
		if (TaskDataMgr.Instance.mDataList.Count == 0)
		{
			// 特殊处理副本
			OnMainUIBtnClick(m_dicBtns[EnWndID.eFBField].gameObject);
		}
		
		QuestData vCurTask = TaskDataMgr.Instance.GetMainData();
		if (vCurTask == null)
		{
			Debug.Log("主线任务为空 ");
			return;
		}

        // Each of the following checks compares the main quest id and the ACCEPT_NOT_FINISH state;
        // the first match acts and returns.
        if (vCurTask.@base.quest_id == 10030 && vCurTask.@base.state == QuestState.QUEST_STATE_ACCEPT_NOT_FINISH)//学习技能
        {
            OnMainUIBtnClick(m_dicBtns[EnWndID.eHangUp].gameObject);
            return;
        }
        if (vCurTask.@base.quest_id == 10050 && vCurTask.@base.state == QuestState.QUEST_STATE_ACCEPT_NOT_FINISH)//穿装备
        {
            onClickEnterPlayerInfo(null);
            return;
        }
        if (vCurTask.@base.quest_id == 10130 && vCurTask.@base.state == QuestState.QUEST_STATE_ACCEPT_NOT_FINISH)//强化一次
        {
            onClickEnterPlayerInfo(null);
            return;
        }
        // These dungeon cases read elementId from the task table under the same quest id and
        // request entry at simple difficulty, so the table must hold that id.
        if (vCurTask.@base.quest_id == 10011 && vCurTask.@base.state == QuestState.QUEST_STATE_ACCEPT_NOT_FINISH)//进入副本
        {
            int elemid = DictMgr.GetInstance().TaskDic[10011].elementId;
            FieldSceneNetwork.GetInstance().RequestEnterSingleFS((uint)elemid, ProtoCmd.FbDifficulty.FbDifficulty_Simple, 0);
            return;
        }
        if (vCurTask.@base.quest_id == 10013 && vCurTask.@base.state == QuestState.QUEST_STATE_ACCEPT_NOT_FINISH)//进入副本
        {
            int elemid = DictMgr.GetInstance().TaskDic[10013].elementId;
            FieldSceneNetwork.GetInstance().RequestEnterSingleFS((uint)elemid, ProtoCmd.FbDifficulty.FbDifficulty_Simple, 0);
            return;
        }
        if (vCurTask.@base.quest_id == 10015 && vCurTask.@base.state == QuestState.QUEST_STATE_ACCEPT_NOT_FINISH)//进入副本
        {
            int elemid = DictMgr.GetInstance().TaskDic[10015].elementId;
            FieldSceneNetwork.GetInstance().RequestEnterSingleFS((uint)elemid, ProtoCmd.FbDifficulty.FbDifficulty_Simple, 0);
            return;
        }
        if (vCurTask.@base.quest_id == 10017 && vCurTask.@base.state == QuestState.QUEST_STATE_ACCEPT_NOT_FINISH)//进入副本
        {
            int elemid = DictMgr.GetInstance().TaskDic[10017].elementId;
            FieldSceneNetwork.GetInstance().RequestEnterSingleFS((uint)elemid, ProtoCmd.FbDifficulty.FbDifficulty_Simple, 0);
            return;
        }

        if (vCurTask.@base.quest_id == 10018 && vCurTask.@base.state == QuestState.QUEST_STATE_ACCEPT_NOT_FINISH)//进入副本
        {
            int elemid = DictMgr.GetInstance().TaskDic[10018].elementId;
            FieldSceneNetwork.GetInstance().RequestEnterSingleFS((uint)elemid, ProtoCmd.FbDifficulty.FbDifficulty_Simple, 0);
            return;
        }

		var curTask = vCurTask;
		if (curTask != null)
		{
			// Navigation is skipped entirely while the branch task window exists.
			if (UIManager.GetInstance().hasWndUI(EnWndID.eTask_Branch))
            {
                return;
            }
			TaskDataMgr.Instance.data = curTask;

			if(curTask.@base.state == QuestState.QUEST_STATE_ACCEPT_COMPLETED)
			{
				NpcMgr.Instance.NpcId = DictMgr.GetInstance().TaskDic[(int)curTask.@base.quest_id].rev_id;

                Navigation(curTask, NpcMgr.Instance.NpcId);
			}
			else if(curTask.@base.state == QuestState.QUEST_STATE_COMMIT_COMPLETED)
			{
				NpcMgr.Instance.NpcId = DictMgr.GetInstance().TaskDic[(int)curTask.@base.quest_id].sub_id;

                Navigation(curTask, NpcMgr.Instance.NpcId);
			}
			else if (IsFindNpcTask(curTask))
			{
				NpcMgr.Instance.NpcId = (int)curTask.elem[0].needs[0].add1;

				UnityEngine.Debug.Log("MainTask.elem[0].element_id " + curTask.elem[0].needs[0].add1);
                Navigation(curTask, (int)curTask.elem[0].needs[0].add1);
			}
            else
            {
                // Tasks that need no NPC send the player to the world map entry for the task's
                // current copy.
                int ifb = (int)TaskDataMgr.Instance.GetCurrentCopy();
                WorldMapManager.GetSingleton().EnterWordMap(EWorldMapEnterType.EN_ENTER_TYPE_TASK, ifb, -1);
            }
		}
	}

	/// <summary>
	/// Forwards the event to the global gesture receiver and always passes false, whatever force
	/// holds.
	/// </summary>
	public void ParseCmdEvent(ActorCmdEvent eve, bool force = false)
	{
		GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.ParseCmdEvent(eve, false);
	}

	/// <summary>
	/// If the player already stands at the NPC that NpcMgr.NpcId names, the NPC dialog is hidden
	/// and shown again, then sent this quest. Otherwise npcId is searched only among scene 1
	/// positions; a match starts auto-task movement and records the target. The presence check
	/// compares NpcMgr.NpcId, while the search uses the npcId argument.
	/// </summary>
	void Navigation(QuestData curTask, int npcId)
	{
		//已在Npc附近
		if (NpcMgr.Instance.npcMark.isInNpc
			&& NpcMgr.Instance.npcMark.npcId == NpcMgr.Instance.NpcId)
		{
			UIManager.GetInstance().HideWndUI(EnWndID.eNpc_Dialog);
			UIManager.GetInstance().ShowWndUI(EnWndID.eNpc_Dialog);
			UIManager.GetInstance().SendMsgToWndUI(
				EnWndID.eNpc_Dialog, EnWndMsgID.eOnShowTaskDialog, curTask.@base.quest_id);
			
			return;
		}
		
		EntityViewProp vView = PlayerManager.Instance.GetMainActorView();
		vView.IsAutoTask = true;
		TaskDataMgr.Instance.mCurrenTask = curTask;
		Vector3 vTarget = Vector3.zero;
		
		foreach (KeyValuePair<int, NpcPos> pair in NpcMgr.Instance.NpcPosDic)
		{
			if (pair.Value.scenceId == 1 && pair.Value.id == npcId)
			{
				vTarget = new Vector3(pair.Value.pos_x, pair.Value.pos_y, pair.Value.pos_z);
				TaskDataMgr.Instance.targetPos = vTarget;
				// A zero position counts as unset, so no move is issued, but the method still
				// returns without reaching the dungeon fallback.
				if (vTarget != Vector3.zero)
				{
					Debug.Log("taget " + vTarget);
					label_XunLu.gameObject.SetActive(true);
                    ParseCmdEvent(new ActorCmdEvent(vTarget, (int)ActorCmdEvent.EnumActorCmdType.MOVE_TO), false);
					PlayerManager.Instance.GetMainActorView().IsAutoTask = true;
					curFindTargetPos = vTarget;
				}
				
				return;
			}
		}
        // Reached only when scene 1 has no NPC with this id.
        OnMainUIBtnClick(m_dicBtns[EnWndID.eFBField].gameObject);
	}
	
	/// <summary>
	/// Uses the same rev_id and sub_id rules as navigation and opens the dungeon window for any
	/// other state. With no main task, the click does nothing beyond its sound.
	/// </summary>
	private void OnClickShowLevelSelect(GameObject go)
	{
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_MAIN_BUTTON"]);
		QuestData vCurTask = TaskDataMgr.Instance.GetMainData();
        if (vCurTask != null)
        {
			if(vCurTask.@base.state == QuestState.QUEST_STATE_ACCEPT_COMPLETED)
			{
				int revid = DictMgr.GetInstance().TaskDic[(int)vCurTask.@base.quest_id].rev_id;
				
				Navigation(vCurTask, revid);
			}
			else if(vCurTask.@base.state == QuestState.QUEST_STATE_COMMIT_COMPLETED)
			{
				int subid = DictMgr.GetInstance().TaskDic[(int)vCurTask.@base.quest_id].sub_id;
				
				Navigation(vCurTask, subid);
			}
            else
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eFBField);
            }
		}
	}
	
	/// <summary>
	/// When auto-task is still set and a target was recorded, this issues the last MOVE_TO again so
	/// movement continues from the stored position.
	/// </summary>
	public void OnUpdatePlayerModelOver()
	{
		// 说明从伊斯特雷莫进来之后是停留在主城的
		if (PlayerManager.Instance.GetMainActorView().IsAutoTask && curFindTargetPos != Vector3.zero)
		{
			ParseCmdEvent(new ActorCmdEvent(curFindTargetPos, (int)ActorCmdEvent.EnumActorCmdType.MOVE_TO), false);
		}
	}
	
	private void activeBegginerGuideEffect(object data)
	{
		m_goGuideEffect.SetActive(true);
	}
	
	/// <summary>
	/// When a guide starts, the glow is hidden and prompts and icons are refreshed.
	/// </summary>
	private void unActiveBegginerGuideEffect(object data)
	{
		m_goGuideEffect.SetActive(false);
		
		UpdatePromptUI();	// 刷新父字节的图标上的特效
	}

    /// <summary>
    /// 当打开ui界面时，隐藏角色动作
    /// </summary>
    /// <param name="data"></param>
    private void onEveryUIShow(object data)
    {
        EntityViewProp pView = PlayerManager.Instance.GetMainActorView();
		if(null !=pView)
		{
			pView.StopAutoRunning();
		}
    }
	
	/// <summary>
	/// 金钱值改变
	/// </summary>
	/// <param name="data"></param>
	private void onUpdateCoin(object data)
	{
		if (label_PlayerCoin != null)
		{
			label_PlayerCoin.text = CommonTool.FormatNumber((int)GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money);
		}
	}
	
	/// <summary>
	/// 钻石值改变
	/// </summary>
	/// <param name="data"></param>
	private void onUpdateDiamond(object data)
	{
		if (label_PlayerDiamon != null)
		{
			label_PlayerDiamon.text = CommonTool.FormatNumber((int)GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond);
		}
	}
	
	/// <summary>
	/// 主城主UI的体力值改变
	/// </summary>
	/// <param name="data"></param>
	private void onUpdatePhysical(object data)
	{
		// data must be a boxed int holding the current stamina, while the maximum is read from the
		// main player's properties.
		FightProp prop = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
		if (label_PlayerTili != null)
		{
			label_PlayerTili.text = ((int)data).ToString() + "/" + prop.IMaxPhycical.ToString();
		}
	}
    /// <summary>
    /// 加体力飘字
    /// </summary>
    /// <param name="data"></param>
    private void onUpdatePhysicalChange(object data)
    {
		// The gain tip appears once, when the event value matches the pending AddActivity.Value.
		// Resetting that value to 0 stops later events from repeating the tip, and a pending 0
		// never triggers it.
		if (AddActivity.Value != 0 && AddActivity.Value == (int)data)
        {
			TipsMessageMgr.GetInstance().DisplayTipsById(5010,AddActivity.Value);
			AddActivity.Value = 0;
        }
    }

    /// <summary>
    /// Drains the queued chat commands into the ticker in arrival order, so with more than three
    /// queued only the last three stay visible.
    /// </summary>
    private void InitChatList()
    {
        while (FriendDataMgr.GetInstance().mChatContentQueue.Count > 0)
        {
            ShowMsg(FriendDataMgr.GetInstance().mChatContentQueue.Dequeue() as ProtoCmd.CommonChatClientCmd);
        }
    }
    private void TestChapter()
    {
        UIManager.GetInstance().ShowWndUI(EnWndID.eTask_Branch);
    }
    /// <summary>
    /// Splits the input at the first run of spaces into at most two parts; for example, 'cmd a b'
    /// becomes 'cmd' and 'a b'. Several debug keywords are checked first, and anything else is sent
    /// through RequestSendChat with one or two arguments. Empty or all-space input sends nothing.
    /// </summary>
    private void OnClickSendChatMessage(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        string[] strmsg = input_ChatText.text.Split(new char[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
        if (strmsg.Length == 0)
        {
            return;
        }
        for (int i = 0; i < strmsg.Length; i++)
        {
            // The chapter keyword opens the branch task window but does not return, so the input
            // is still sent afterwards.
            if (strmsg[i] == "chapter")
            {
                TestChapter();
            }

        }
        for (int i = 0; i < strmsg.Length; i++)
        {
            if (strmsg[i] == "functionopen")
            {
                BeginnerGuideMgr.GetInstance().OpenAllGuide();
                return;
            }

        }

        for (int i = 0; i < strmsg.Length; i++)
        {
            // shengji also opens all guides without returning, unlike functionopen above.
            if (strmsg[i] == "shengji")
            {
                BeginnerGuideMgr.GetInstance().OpenAllGuide();
            }
        }
        if (strmsg[0] == "finishguide")
        {
            testShowFinishGuideGUI();
            return;
        }
        if (strmsg[0] == "testshowguide")
        {
            BeginnerGuideMgr.GetInstance().testPrintGuideCallback();
            return;
        }

        if (strmsg.Length == 1)
        {
            FieldSceneNetwork.GetInstance().RequestSendChat(strmsg[0], String.Empty);
        }
        else if (strmsg.Length == 2)
        {
            FieldSceneNetwork.GetInstance().RequestSendChat(strmsg[0], (string)strmsg[1]);
        }
    }
    /// <summary>
    /// Appends each message as a new line and schedules HideGMMsg after 3 s. Every call adds
    /// another Invoke, so the first timer to fire clears all the lines received so far.
    /// </summary>
    private void ShowGMMsg(string msg)
    {
        label_gm.gameObject.SetActive(true);
        label_gm.text += msg;
        label_gm.text += "\n";
        Invoke("HideGMMsg", 3f);
    }
    private void HideGMMsg()
    {
        label_gm.text = string.Empty;
        label_gm.gameObject.SetActive(false);
    }

    /// <summary>
    /// Touches exactly rows 0 to 2, hiding each row's labeldian and clearing its link list.
    /// </summary>
    private void ClearMsg()
    {
        var firstChat = ItemChats[0].GetComponent<ItemChat>();
        firstChat.labelMsg.text = string.Empty;
        firstChat.labeldian.gameObject.SetActive(false);
        firstChat.SpuerBtnList.Clear();
        var secondChat = ItemChats[1].GetComponent<ItemChat>();
        secondChat.labelMsg.text = string.Empty;
        secondChat.labeldian.gameObject.SetActive(false);
        secondChat.SpuerBtnList.Clear();
        var thirdChat = ItemChats[2].GetComponent<ItemChat>();
        thirdChat.labelMsg.text = string.Empty;
        thirdChat.labeldian.gameObject.SetActive(false);
        thirdChat.SpuerBtnList.Clear();
    }
    private void HideChatMsg()
    {
        ShutChatMsgObj();
    }
    /// <summary>
    /// Resets the row counter, clears the rows and hides the chat object; HideChatMsg calls it.
    /// </summary>
    private void ShutChatMsgObj()
    {
        CurMsgCount = 0;
        ClearMsg();
		Debug.LogError("ShutChatMsgObj");
		ChatMsgObj.SetActive(false);
    }
    public void ShowMsg(ProtoCmd.CommonChatClientCmd rev)
    {
        
        AddItem((ProtoCmd.ChatType_Client)rev.type, rev.data, rev.playername,rev.playerid,rev.is_recruit);
    }

    private void onClickChatMsgObj(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        UIManager.GetInstance().ShowWndUI(EnWndID.eChat_Main);

    }
    /// <summary>
    /// System messages go to the top tip instead of a row, and center messages drop the sender
    /// name. Only world chat passes the recruit flag through, so recruit links can appear only for
    /// world messages. Channels not listed here are ignored.
    /// </summary>
    private void AddItem(ProtoCmd.ChatType_Client channel, string msg, string name, uint id = 0, bool isRecruit = false)
    {
        switch (channel)
        {
            case ProtoCmd.ChatType_Client.ChatType_C_Horn:
                {
                    AddTypeItem(ProtoCmd.ChatType_Client.ChatType_C_Horn, msg, name, id, false);
                }
                break;
            case ProtoCmd.ChatType_Client.ChatType_C_Sys:
                {
                    TipsMessageMgr.GetInstance().DisplaySystemTopTips(msg);
                }
                break;
            case ProtoCmd.ChatType_Client.ChatType_C_World:
                {
                    AddTypeItem(ProtoCmd.ChatType_Client.ChatType_C_World, msg, name, id, isRecruit);
                }
                break;
            case ProtoCmd.ChatType_Client.ChatType_C_Sociaty:
                {
                    AddTypeItem(ProtoCmd.ChatType_Client.ChatType_C_Sociaty, msg, name, id, false);
                }
                break;
            case ProtoCmd.ChatType_Client.ChatType_C_Client_PrivateChannel:
                {
                    AddTypeItem(ProtoCmd.ChatType_Client.ChatType_C_Client_PrivateChannel, msg, name, id, false);
                }
                break;
            case ProtoCmd.ChatType_Client.ChatType_C_Center:
                {
                    AddTypeItem(ProtoCmd.ChatType_Client.ChatType_C_Center, msg, String.Empty, id, false);
                }
                break;
            case ProtoCmd.ChatType_Client.ChatType_C_GuildWar:
                {
                    AddTypeItem(ProtoCmd.ChatType_Client.ChatType_C_GuildWar, msg, name, id, false);
                }
                break;
        }
    }

    /// <summary>
    /// Builds a row as the channel label, then the sender name and separator for normal channels,
    /// then the message body. Normal channels then go through SetForLegionApply for the width
    /// limit, while center and system messages use SetSysMsg.
    /// </summary>
    private void AddTypeItem(ProtoCmd.ChatType_Client type, string msg, string name, uint id = 0, bool isRecruit = false)
    {
        ItemChat itemChat = null;
        string str = string.Empty;
        switch (type)
        {
            case ProtoCmd.ChatType_Client.ChatType_C_Horn:
                str = LanguageMgr.Instance.GetText("AUTO_179");
                break;
            case ProtoCmd.ChatType_Client.ChatType_C_World:
                str = LanguageMgr.Instance.GetText("TEXT_CHAT_WORLD");
                break;
            case ProtoCmd.ChatType_Client.ChatType_C_Center:
            case ProtoCmd.ChatType_Client.ChatType_C_Sys:
                str = LanguageMgr.Instance.GetText("TEXT_CHAT_SYSTEM");
                break;
            case ProtoCmd.ChatType_Client.ChatType_C_Client_PrivateChannel:
                str = LanguageMgr.Instance.GetText("TEXT_CHAT_PRIVATE1");
                break;
            case ProtoCmd.ChatType_Client.ChatType_C_Sociaty:
                str = LanguageMgr.Instance.GetText("TEXT_CHAT_LEGION");
                break;
            case ProtoCmd.ChatType_Client.ChatType_C_GuildWar:
                str = LanguageMgr.Instance.GetText("TEXT_CHAT_LEGION_WAR");
                break;
            default:
                break;
        }
        itemChat = GetSettedItemChat().GetComponent<ItemChat>();
		itemChat.labelMsg.text = str;

		// Recruit, center and system rows carry no sender prefix.
		if (!isRecruit && type != ProtoCmd.ChatType_Client.ChatType_C_Center
			&& type != ProtoCmd.ChatType_Client.ChatType_C_Sys)
		{
			itemChat.labelMsg.text += name;
			itemChat.labelMsg.text += "  :  ";
		}
        string strChatMsg = msg == null ? string.Empty : msg;
        // A body containing yyVoiceUrl is parsed by YYPlugin.ToObject from the first '{', or from
        // the start when there is none, and replaced by the parsed strRecognizeText.
        if (strChatMsg.Contains("yyVoiceUrl"))
        {
            int bracketStartIndex = msg.IndexOf('{');
            if (bracketStartIndex < 0)
                bracketStartIndex = 0;
            YYVoiceData data = YYPlugin.ToObject(msg.Substring(bracketStartIndex));
            strChatMsg =  data.strRecognizeText;
        }
        itemChat.labelMsg.text += strChatMsg;
		if (type != ProtoCmd.ChatType_Client.ChatType_C_Center 
			&& type != ProtoCmd.ChatType_Client.ChatType_C_Sys)
		{
            SetForLegionApply(itemChat, isRecruit, ref msg);
		}
		else
		{
			SetSysMsg(itemChat);
		}
    }

	/// <summary>
	/// 设置系统消息限制
	/// </summary>
	/// <param name="script"></param>
	void SetSysMsg(ItemChat script)
	{
		// Width is measured on the text with colour markup removed and multiplied by the label's x
		// scale. Above 510 an ellipsis is set, otherwise it is cleared; unlike SetForLegionApply,
		// the text itself is not cut.
		if (script.labelMsg.font.CalculatePrintedSize(GetMsgWithoutColor(script.labelMsg.text), true, UIFont.SymbolStyle.None).x 
			* script.labelMsg.transform.localScale.x > 510)
		{
			script.labeldian.text = "...";
		}
		else
		{
			script.labeldian.text = string.Empty;
		}
	}

    /// <summary>
    /// Increments CurMsgCount and returns row count - 1 for the first three messages. From the
    /// fourth message on, it copies row 1 into row 0 and row 2 into row 1, then returns the last
    /// row for reuse. For example, the 4th message lands in row 2 after the oldest line has
    /// scrolled out.
    /// </summary>
    private GameObject GetSettedItemChat()
    {
        CurMsgCount++;
        if (CurMsgCount == 1)
        {
            return ItemChats[0]; ;
        }
        else if (CurMsgCount == 2)
        {
            return ItemChats[1]; ;
        }
        else if (CurMsgCount == 3)
        {
            return ItemChats[2]; ;
        }
        else if (CurMsgCount > 3)//使上个显示上移，在3位
        {
            // Each call copies row i + 1 into row i, because ChatMsgMoveRow's first parameter is
            // the source.
            for (int i = 0; i < ItemChats.Length - 1; i++)
            {
                ItemChat toChat = ItemChats[i + 1].GetComponent<ItemChat>();
                ItemChat fromchat = ItemChats[i].GetComponent<ItemChat>();
                ChatMsgMoveRow(toChat, fromchat);
            }
            return ItemChats[ItemChats.Length - 1];
        }
        return null;
    }
    /// <summary>
    /// 聊天内容往上移动
    /// </summary>
    /// <param name="fromchat"></param>
    /// <param name="tochat"></param>
    private void ChatMsgMoveRow(ItemChat fromchat, ItemChat tochat)
    {
        // Copies both texts from the first argument to the second, and an inactive source
        // labeldian blanks the destination's. Only text moves; active state and link handlers stay
        // with their rows.
        string from_strmsg = fromchat.labelMsg.text;
        string from_strdian = fromchat.labeldian.text;
        tochat.labelMsg.text = from_strmsg;
        tochat.labeldian.text = from_strdian;
        if (!fromchat.labeldian.gameObject.activeSelf)
        {
            tochat.labeldian.text = string.Empty;
        }
    }
    
    /// <summary>
    /// 战阵申请提示
    /// </summary>
    /// <param name="chatItem"></param>
    /// <param name="isRecruit"></param>
    /// <param name="msg"></param>
    private void SetForLegionApply(ItemChat chatItem, bool isRecruit, ref string msg)
    {
        //计算所用字符的长度
        if (chatItem.labelMsg.font.CalculatePrintedSize(GetMsgWithoutColor(chatItem.labelMsg.text), true, UIFont.SymbolStyle.None).x * chatItem.labelMsg.transform.localScale.x > 510)
        {
            // An overflowing row gets a suffix. Recruit messages store the legion name and turn
            // labeldian into a link to OnApply, other messages get '...', and the text is then cut
            // by ChechEmotion.
            if (isRecruit)
            {
                //截取战阵名称
                int index = msg.IndexOf("}");
                // The name lies between index 1 and the first '}', so a message starting '{Alpha}'
                // yields 'Alpha'. With no '}', IndexOf returns -1 and Substring throws
                // ArgumentOutOfRangeException.
                legionName = msg.Substring(1, index - 1);
                chatItem.labeldian.text = LanguageMgr.Instance.GetText("AUTO_170");
                chatItem.labeldian.SetSupperLinkEvent(OnApply);
            }
            else
            {
                chatItem.labeldian.text = "...";
            }
            chatItem.labeldian.gameObject.SetActive(true);
            chatItem.labelMsg.text = ChechEmotion(chatItem);
        }
        else
        {
            chatItem.labeldian.text = string.Empty;
            // Short rows get a closing '[-]' inserted after the first ']' at or after index 8. If
            // there is none, IndexOf returns -1 and the '[-]' goes to the very start.
            int index = chatItem.labelMsg.text.IndexOf(']', 8); 
            string insertcolor = chatItem.labelMsg.text.Insert(index + 1, "[-]");
            chatItem.labelMsg.text = insertcolor;
        }
    }

    /// <summary>
    /// 获取不带颜色的字符串
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    private string GetMsgWithoutColor(string str)
    {
        // Removes NGUI colour markup: an 8-character tag whose '[' has a ']' seven places later,
        // and the closing '[-]'. After each removal the scan restarts near the start. For example,
        // '[abcdef]Hi[-]' becomes 'Hi[-]' and then 'Hi'.
        string text = str;
        string result = string.Empty;
        for (int i = 0; i < text.Length; i++)
        {
            if (text[i] == '[')
            {
                if (text.Length > i + 7 && text[i + 7] == ']')
                {
                    result = text.Substring(0, i) + text.Substring(i + 8);
                    text = result;
                    i = 0;
                }
                else if (text.Length > i + 2 && text[i + 1] == '-' && text[i + 2] == ']')
                {
                    result = text.Substring(0, i) + text.Substring(i + 3);
                    text = result;
                    i = 0;
                }
                else
                {
                    result = text;
                }
            }
        }
        return result;
    }
    /// <summary>
    /// 获取特定长度的字符
    /// </summary>
    private string ChechEmotion(ItemChat script)
    {
        // Keeps the label's first 8 characters as the colour tag and the next 4 as a leading span,
        // and drops that span from the plain text when the text starts with it. The rest is
        // appended one character at a time until the scaled printed width reaches 510. At 20 units
        // per character and scale 1, the loop stops after the 26th character, since 26 × 20 = 520
        // ≥ 510. Labels shorter than 12 characters make Substring throw.
        string messageWithoutColor = GetMsgWithoutColor(script.labelMsg.text);
        string messageColor = script.labelMsg.text.Substring(0, 8);
        string messageTarget = script.labelMsg.text.Substring(8, 4);
        if(messageWithoutColor.StartsWith(messageTarget))
        {
            messageWithoutColor = messageWithoutColor.Substring(messageTarget.Length);
        }
        string strAllMsg = messageWithoutColor; 
        int iLength = strAllMsg.Length;
        float fLenStr = 0;        
        Vector3 vScale = script.labelMsg.transform.localScale;
        string strChatMsg = string.Empty;
        for (int i = 0; i < iLength; i++)
        {
            char strTemp  = strAllMsg[i];//一个一个判断
            fLenStr += script.labelMsg.font.CalculatePrintedSize(strTemp.ToString(), false, UIFont.SymbolStyle.None).x * vScale.x;//一个一个的叠加长度
            strChatMsg += strTemp.ToString();
            if (fLenStr >= 510)
            {
                break;
            }        
        }
        //校正所获得的字符串的颜色
        string newChatMsg = messageColor + messageTarget + "[-]" + strChatMsg;
        return newChatMsg;
    }

    /// <summary>
    /// If the player is not already in a legion, this applies to the legion in legionName and shows
    /// tip 605; otherwise it shows a custom option tip with text AUTO_134.
    /// </summary>
    private void OnApply(GameObject go)
    {
        if (LegionNetwork.GetInstance().PlayerLegionStatus != LegionStatus.AlreadyIn)
        {
            LegionMgr.Instance.SendMessageApplyLegionByName(legionName);
            TipsMessageMgr.GetInstance().DisplayTipsById(605);
        }
        else
        {
            TipsMessageMgr.GetInstance().DisplayTipsByCustom((int)TipsCustomType.CST_OPTION, LanguageMgr.Instance.GetText("AUTO_134"));
        }
    }
    private void ShowPrivateMsg(ProtoCmd.ChatPrivateClientCmd rev)
    {
        AddPrivateItem(rev);
    }

    /// <summary>
    /// The row text is the private label, the source player, a joining text, the destination
    /// player, another text, and the body. A width over 510 adds '...' and cuts the text, otherwise
    /// labeldian is hidden. Voice payloads are handled as in AddTypeItem, and the row comes from
    /// the same shared counter.
    /// </summary>
    private void AddPrivateItem(ProtoCmd.ChatPrivateClientCmd rev)
    {
        ItemChat itemChat = null;
        itemChat = GetSettedItemChat().GetComponent<ItemChat>();
        itemChat.labelMsg.text = LanguageMgr.Instance.GetText("TEXT_CHAT_PRIVATE1");
        itemChat.labelMsg.text += rev.srcPlayername;
        itemChat.labelMsg.text += LanguageMgr.Instance.GetText("AUTO_360");
        itemChat.labelMsg.text += rev.destPlayerName;
        Debug.Log("script.labelMsg.text :" + itemChat.labelMsg.text);
        string strChatMsg = rev.data;
        if (strChatMsg.Contains("yyVoiceUrl"))
        {
            int bracketStartIndex = strChatMsg.IndexOf('{');
            if (bracketStartIndex < 0)
                bracketStartIndex = 0;
            YYVoiceData data = YYPlugin.ToObject(strChatMsg.Substring(bracketStartIndex));
            strChatMsg = data.strRecognizeText;
        }
        itemChat.labelMsg.text += LanguageMgr.Instance.GetText("AUTO_358") + ": " + strChatMsg;

		if (itemChat.labelMsg.font.CalculatePrintedSize(GetMsgWithoutColor(itemChat.labelMsg.text), true, UIFont.SymbolStyle.None).x * itemChat.labelMsg.transform.localScale.x > 510)
		{
			itemChat.labeldian.text = "...";
			itemChat.labeldian.gameObject.SetActive(true);
			itemChat.labelMsg.text = ChechEmotion(itemChat);
		}
		else
		{
			itemChat.labeldian.gameObject.SetActive(false);
		}
		
    }
    #region 功能开启特效
    
    /// <summary>
    /// 从特效父节点获得一个特效（目前是查找，如无回收先新建,可优化）
    /// </summary>
    /// <returns></returns>
    private GameObject GetNewItemObj()
    {
        // Reuses the first inactive child of m_newOpenRoot, resetting its scale and activating it.
        // m_goOpenFuncPrefab is instantiated only when every child is already active.
        GameObject vNewObj = null;
        int numChild = m_newOpenRoot.transform.childCount;
        for (int i = 0; i < numChild; i++)
        {
            GameObject objTemp = m_newOpenRoot.transform.GetChild(i).gameObject;
            if (!objTemp.activeSelf)
            {
                vNewObj = objTemp;
                vNewObj.transform.localScale = Vector3.one;
				vNewObj.SetActive(true);
                break;
            }
        }

        if (vNewObj == null)
        {
            vNewObj = NGUITools.AddChild(m_newOpenRoot, m_goOpenFuncPrefab);
        }

        return vNewObj;
    }


    /// <summary>
    /// 多个特效排序展示，为共用形象表现功能开启提示
	/// wndIds eg: 10001;10004;10007
    /// </summary>
    private void ShowNewOpenFunction(string wnIds)
    {
		UnityEngine.Debug.LogError("wnIds:" + wnIds);
		// Each entry must parse as an int, or int.Parse throws FormatException; an empty entry
		// left by a trailing ';' would throw too.
		string[] vWndIdArr = wnIds.Split(';');
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["FN_KAIQI"]);
        UIManager.GetInstance().HideControlUI();
        AudioManager.PlayAudioByKey("TYGONGNENG");
        m_goNewFunctionLayer.SetActive(true);
        float fIconWidth = 116.0f;  // icon宽度
        // Items are centred around x = 0 at 116 units each. For three ids the row spans 348, so
        // the first centre is -174 + 58 = -116, followed by 0 and 116.
        float fColWidth = vWndIdArr.Length * fIconWidth;//功能按钮占整个列表的总宽度
        Vector3 vNewVec = Vector3.zero;
        vNewVec.y = 88.24646f;
        vNewVec.x = -fColWidth / 2 + fIconWidth / 2;
        vNewVec.z = -100;
		foreach(string iType in vWndIdArr)
        {
			int iTemp = int.Parse(iType);
            GameObject vNewObj = GetNewItemObj();
            NewFuncOpenItem script = vNewObj.GetComponent<NewFuncOpenItem>();
            script.Init((EnWndID)iTemp);
            vNewObj.transform.localPosition = vNewVec;
            vNewVec.x += fIconWidth;
            // Items are appended to m_lstFuncOpenItem, which only onMoveOver clears, so StartView
            // below runs for every item still in the list.
            m_lstFuncOpenItem.Add(script);
        }

        foreach (NewFuncOpenItem vItemTemp in m_lstFuncOpenItem)
        {
            vItemTemp.StartView();
        }
    }
    void OnCloseNewFunctionOpenedClick(GameObject go)
    {
        StartCloseNewFuncOpenAni();
    }

    /// <summary>
    /// Single-function reveal by UICommonData key. It shows the layer with the icon hidden and the
    /// burst effect on; OnEffecting reveals the icon and background after 0.5 s, and OnEffectOver
    /// hides the burst at 2 s. m_iOpenFunLv keeps the key for StartCloseNewFunctionOpenAni.
    /// </summary>
    private void ShowNewOpenFunction(int iID)
    {
        DictMgr vDictMgr = DictMgr.GetInstance();
        if (!vDictMgr.m_dicUICommonData.ContainsKey(iID))
        {
            UnityEngine.Debug.Log("no find FunctionOpenData , key is: " + iID);
            return;
        }

        UICommonData vData = vDictMgr.m_dicUICommonData[iID];

        m_iOpenFunLv = iID;
        //特效1 全身爆炸出金币
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["FN_KAIQI"]);
        AudioManager.PlayAudioByKey("TYGONGNENG");
        UIManager.GetInstance().HideControlUI();
        m_goNewFunctionLayer.SetActive(true);
        Transform vLayerTransForm = m_goNewFunctionLayer.transform;
        UISprite mSpriteIcon = vLayerTransForm.FindChild("iconSprite").GetComponent<UISprite>();
        mSpriteIcon.spriteName = vData.m_strIconName;
        mSpriteIcon.gameObject.SetActive(false);
        mSpriteIcon.MakePixelPerfect(); 
        vLayerTransForm.FindChild("iconSpriteBg").gameObject.SetActive(false);
        vLayerTransForm.FindChild("UI_baoxiang_02").gameObject.SetActive(false);
        GameObject go = vLayerTransForm.FindChild("UI_baozha01").gameObject;
        go.SetActive(true);
        
        Invoke("OnEffecting", 0.5f);
        Invoke("OnEffectOver", 2f);

    }


    /// <summary>
    /// Also hides the guide glow if it is showing.
    /// </summary>
    private void OnEffecting()
    {
        Transform vLayerTransForm = m_goNewFunctionLayer.transform;
         UISprite mSpriteIcon = vLayerTransForm.FindChild("iconSprite").GetComponent<UISprite>();

        vLayerTransForm.FindChild("iconSpriteBg").gameObject.SetActive(true);
        vLayerTransForm.FindChild("UI_baoxiang_02").gameObject.SetActive(true);
        mSpriteIcon.gameObject.SetActive(true);
        if (m_goGuideEffect != null && m_goGuideEffect.activeSelf)
        {
            m_goGuideEffect.SetActive(false);
        }
    }

    private void OnEffectOver()
    {
        Transform vLayerTransForm = m_goNewFunctionLayer.transform;
        GameObject go = vLayerTransForm.FindChild("UI_baozha01").gameObject;
        go.SetActive(false);
    }

    /// <summary>
    /// 新功能开启动画播放完成，发送功能指引结束事件
    /// </summary>
    private void OnMoveObjAnimationOver()
	{
        // Reports entry 0's window id, so this must run before onMoveOver clears
        // m_lstFuncOpenItem. It then unblocks input and refreshes the prompts.
        EventsMgr.GetInstance().TriigerEvent("FUNCTION_GUIDE_END", (int)m_lstFuncOpenItem[0].m_wnId);
        m_goMaskCollision.SetActive(false);
        UpdateIconPrompt();
	}

    /// <summary>
    /// Finds the UICommonData entry with this id and tests its slot. In BTN_RIGHT_UP only orders
    /// above 2 qualify, in BTN_LEFT only orders below 6, and in BTN_RIGHT only orders above 0. For
    /// example, a BTN_RIGHT_UP entry with order 3 is in the side menu and one with order 2 is not.
    /// Other position types and unknown ids return false.
    /// </summary>
    bool CheckIsInSideMenu(int wndId)
    {
        foreach (UICommonData item in DictMgr.GetInstance().m_dicUICommonData.Values)
        {
            if (wndId != item.m_iID)
            {
                continue;
            }
            if (item.m_iIconPosType == (int)MainUIIconPosType.BTN_RIGHT_UP)
            {
                return item.m_iIconPosOrder > 2;
            }
            else if (item.m_iIconPosType == (int)MainUIIconPosType.BTN_LEFT)
            {
                return item.m_iIconPosOrder < 6;
            }
            else if (item.m_iIconPosType == (int)MainUIIconPosType.BTN_RIGHT)
            {
                return item.m_iIconPosOrder > 0;
            }
        }
        return false;
    }
    /// <summary>
    /// True for any entry in BTN_RIGHT_UP, BTN_LEFT or BTN_RIGHT regardless of order.
    /// CheckToggleMenu asks only after CheckIsInSideMenu returned false, so there it catches the
    /// remaining slots of those grids.
    /// </summary>
    bool CheckIsRightBottomMenu(int wndId)
    {
        foreach (UICommonData item in DictMgr.GetInstance().m_dicUICommonData.Values)
        {
            if (wndId != item.m_iID)
            {
                continue;
            }
            if (item.m_iIconPosType == (int)MainUIIconPosType.BTN_RIGHT_UP)
            {
                return true;
            }
            else if (item.m_iIconPosType == (int)MainUIIconPosType.BTN_LEFT)
            {
                return true;
            }
            else if (item.m_iIconPosType == (int)MainUIIconPosType.BTN_RIGHT)
            {
                return true;
            }
        }
        return false;
    }
	
	/// <summary>
	/// Shows the input mask and starts a TimerManager timer with 0.8 and 1, whose handler
	/// OnOpenLock hides the mask again.
	/// </summary>
	public void StartLockScreen()
    {
        m_goMaskCollision.SetActive(true);
        TimerManager.GetInstance().StartTimer(0.8f, 1, (Timer.EventHandler)OnOpenLock);
    }
    void OnOpenLock()
    {
        m_goMaskCollision.SetActive(false);
    }

    /// <summary>
    /// Both close animations call this before their icons fly. For a side-menu target with
    /// CheckButtonQiehuan true, it hides chat and fires the toggle tweens, found here with
    /// GetComponentsInChildren. Other positioned targets are collapsed through HideTweenClick.
    /// </summary>
    public void CheckToggleMenu(int menuWndId)
    {
        bool bIsInMenu = false;
        if (CheckIsInSideMenu(menuWndId))
        {
            bIsInMenu = true;
        }
        if (bIsInMenu)
        {
            if (CheckButtonQiehuan())
            {
                // 切换
                Debug.LogError("CheckToggleMenu");
				ChatMsgObj.SetActive(false);

                UIButtonTween[] vTweenArr = m_goButtonQiehuan_new.GetComponentsInChildren<UIButtonTween>();
                for (int i = 0; i < vTweenArr.Length; ++i)
                {
                    vTweenArr[i].OnClick(); // 只能这样触发了.
                }
            }
        }
        else
        {
            if (CheckIsRightBottomMenu(menuWndId))
            {
                HideTweenClick();
            }
        }
    }


    /// <summary>
    /// Closes a multi-item reveal, and returns at once when the reveal layer is not showing. It
    /// refreshes the buttons, blocks input, restores the control UI and toggles the menu for the
    /// first item's target. Each item that has a button flies to it, and only the first animated
    /// item gets onMoveOver as its callback, so the finish runs once. If no item could animate,
    /// onMoveOver is called directly so the mask and list are still cleaned up.
    /// </summary>
    void StartCloseNewFuncOpenAni()
    {
        if (!m_goNewFunctionLayer.activeSelf)
        {
            return;
        }
        UpdateAllMenuButton();
        m_goMaskCollision.SetActive(true);
        UIManager.GetInstance().ShowControlUI();
        DictMgr vDictMgr = DictMgr.GetInstance();

        // Only the first item's target decides which menu is toggled.
        UICommonData vData = vDictMgr.m_dicUICommonData[(int)m_lstFuncOpenItem[0].m_wnId];
        int iMenuId = vData.m_iMainUIIconId;
        CheckToggleMenu( iMenuId);

        bool first = false;
        foreach (NewFuncOpenItem vItemTemp in m_lstFuncOpenItem)
        {
            GameObject vTargetObj = null;
            UICommonData m_data = vDictMgr.m_dicUICommonData[(int)vItemTemp.m_wnId];
            int uiWndId = m_data.m_iMainUIIconId;
            if (m_dicBtns.ContainsKey((EnWndID)uiWndId))
            {
                vTargetObj = m_dicBtns[(EnWndID)uiWndId].gameObject;
            }
            else
            {
                Debug.LogError("nofind id: " + uiWndId);
                continue;
            }
            // A button whose object was destroyed still sits in the dictionary but compares equal
            // to null under Unity's object equality, and this branch covers that case.
            if (vTargetObj == null)
            {
                // 如果已经屏蔽界面就开启
                m_goMaskCollision.SetActive(false);
                Debug.LogError("target obj is null, nofind id: " + uiWndId);
                continue;
            }

            if (!first)
            {
                vItemTemp.StartMoveAnimation(vTargetObj, onMoveOver);
                first = true;
            }
            else
            {
                vItemTemp.StartMoveAnimation(vTargetObj, null);
            }
        }
        if (!first)
        {
            onMoveOver(null);
        }
        m_goNewFunctionLayer.SetActive(false);
		AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["FN_GUIWEI"]);
	}

    /// <summary>
    /// Re-parents every item under m_newOpenRoot, where GetNewItemObj looks for reusable children,
    /// then clears the list.
    /// </summary>
    private void onMoveOver(GameObject go)
	{
		OnMoveObjAnimationOver();
        //把item重新设置父节点，再回收
        foreach (NewFuncOpenItem vItemTemp in m_lstFuncOpenItem)
        {
            vItemTemp.transform.parent = m_newOpenRoot.transform;
        }
        m_lstFuncOpenItem.Clear();
    }

    /// <summary>
	/// 结束界面提示动画（移动到UI小按钮）
	/// </summary>
	void StartCloseNewFunctionOpenAni()
	{
		// Single-icon close. It needs m_iOpenFunLv in the table and the reveal layer showing. The
		// flying sprite is parented to the button named by the entry's m_iMainUIIconId, placed at
		// the layer icon's world position, and tweened to the button's local origin over 1 s; its
		// TweenPosition calls OnMoveObjAnimationOver when done.
		DictMgr vDictMgr = DictMgr.GetInstance();
        if (!vDictMgr.m_dicUICommonData.ContainsKey(m_iOpenFunLv))
        {
            UnityEngine.Debug.Log("no find FunctionOpenData , key is: " + m_iOpenFunLv);
            return;
        }

        if (!m_goNewFunctionLayer.activeSelf)
        {
            return;
        }
        UpdateAllMenuButton();
        m_goMaskCollision.SetActive(true);
        UIManager.GetInstance().ShowControlUI();
        UICommonData vData = vDictMgr.m_dicUICommonData[m_iOpenFunLv];
        int iMenuId = vData.m_iMainUIIconId;
        CheckToggleMenu(iMenuId);
        GameObject vTargetObj = null;
        if (m_dicBtns.ContainsKey((EnWndID)iMenuId))
        {
            vTargetObj = m_dicBtns[(EnWndID)iMenuId].gameObject;
        }
        else
        {
            Debug.LogError("nofind id: " + iMenuId);
        }
        if (vTargetObj == null)
        {
            // 如果已经屏蔽界面就开启
            m_goMaskCollision.SetActive(false);
            Debug.LogError("target obj is null, nofind id: " + iMenuId);
            return;
        }
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["FN_GUIWEI"]);
        UISprite mSpriteIcon = m_goNewFunctionLayer.transform.FindChild("iconSprite").GetComponent<UISprite>();
        TweenPosition vTweenPos = null;
        // 只创建一次
        if (null == m_spriteNewFunction)
        {
            // Created only once. The tween settings made here persist, and later calls fetch the
            // same component below.
            m_spriteNewFunction = NGUITools.AddSprite(vTargetObj, mSpriteIcon.atlas, mSpriteIcon.spriteName);
            vTweenPos = m_spriteNewFunction.gameObject.AddComponent<TweenPosition>();
            vTweenPos.duration = 1;	// 1s
            vTweenPos.method = UITweener.Method.EaseInOut;
            vTweenPos.style = UITweener.Style.Once;
            vTweenPos.eventReceiver = gameObject;
            vTweenPos.callWhenFinished = "OnMoveObjAnimationOver";
            vTweenPos.enabled = false;
            vTweenPos.ignoreTimeScale = false;
        }
        m_spriteNewFunction.gameObject.SetActive(true);
        Transform vNewFuncIconTransform = m_spriteNewFunction.transform;
        m_spriteNewFunction.spriteName = mSpriteIcon.spriteName;
        m_spriteNewFunction.MakePixelPerfect();
        vNewFuncIconTransform.parent = vTargetObj.transform;
        // Local scale is divided by the parent's scale, and a negative x is made positive. Under a
        // mirrored parent with scale (-1, 1, 1), a (1, 1, 1) icon first becomes (-1, 1, 1) and
        // then (1, 1, 1).
        Vector3 parentScale = vTargetObj.transform.localScale;
        Vector3 temp = vNewFuncIconTransform.localScale;
        temp.x /= parentScale.x;
        temp.y /= parentScale.y;
        temp.z /= parentScale.z; 
        if (temp.x < 0)
        {
            temp.x = -temp.x;
        }
        vNewFuncIconTransform.localScale = temp;
        // World position is copied from the layer icon so the flight starts where the revealed
        // icon stood; z is then zeroed in local space.
        vNewFuncIconTransform.position = mSpriteIcon.transform.position;
        Vector3 vPos = vNewFuncIconTransform.localPosition;
        vPos.z = 0f;
        vNewFuncIconTransform.localPosition = vPos;
        // The layer is hidden only after its icon's position has been read as the start point.
        m_goNewFunctionLayer.SetActive(false);

        if (null == vTweenPos)
        {
            vTweenPos = m_spriteNewFunction.gameObject.GetComponent<TweenPosition>();
        }
        vTweenPos.from = m_spriteNewFunction.transform.localPosition;
        vTweenPos.to = Vector3.zero;
        // Reset before Play restarts the tween from 'from' on every reveal, even though the
        // component is reused.
        vTweenPos.Reset();
        vTweenPos.Play(true);
    }

    private void OnShowNpcDialog(int obj)
    {
        CurNpcId = obj;
        button_ChatNpc.SetActive(true);
    }
    private void HideNpcDialog()
    {
        button_ChatNpc.SetActive(false);
    }
    
    /// <summary>
    /// Hides the pathfinding label that Navigation shows when a move starts.
    /// </summary>
    private void HideTips()
    {
		label_XunLu.gameObject.SetActive(false);
    }
    #endregion
	//**************************************************Test isShowFinshGuide**********************************************************
	private void testShowFinishGuideGUI()
	{
		m_bShowGuideMenu = true;
	}
	
	/// <summary>
	/// Consumes the pending id: a non-zero m_uNewSpriteAniId starts the animation once and is reset
	/// to 0, so later calls do nothing.
	/// </summary>
	void toStartNewSpriteAni()
	{
		if(SpriteDataMgr.GetInstance().m_uNewSpriteAniId != 0)
		{
		    startNewSpriteAni();
			SpriteDataMgr.GetInstance().m_uNewSpriteAniId = 0;
		}
	}


	/// <summary>
	/// Only one animation root may exist at a time. The spawned NewSpriteAni gets this HUD as a
	/// back-reference before it starts.
	/// </summary>
	void startNewSpriteAni()
	{
		if(m_NewSpriteAni != null)
		{
			Debug.LogError("has running newsprite ani");
			return;
		}
		m_NewSpriteAni = CommonTool.AddGameObject("Prefabs/UI_New/MainUI/NewSpriteAniRoot",
                new Vector3(0,0,-100), Vector3.one, Quaternion.identity, true, gameObject);
		NewSpriteAni newsprite = m_NewSpriteAni.GetComponent<NewSpriteAni>();
		newsprite.m_uiMainCity = this;
		newsprite.startNewSpriteAnimation();
	}
	
	/// <summary>
	/// Replays guide steps up to guidId. The current max step for the guide's record key is rounded
	/// down to a multiple of 100, so 1234 becomes 1200, and a guidId below that is treated as
	/// already passed. The GM code of every configured step with the same record key, from the
	/// rounded step up to guidId, is run. Then the step 100 above guidId is recorded and the guide
	/// manager reinitialised, or the guide is opened by record key when no such step exists.
	/// </summary>
	private void testOpenGuid(int guidId)
	{
		DictMgr vDictMgr = DictMgr.GetInstance();
		if(!vDictMgr.m_dicBeginnerGuideCfgData.ContainsKey(guidId))
		{
			UnityEngine.Debug.LogError("no find id:"+guidId);
			return;
		}
		
		BeginnerGuideMgr guideMgr = BeginnerGuideMgr.GetInstance();
		BeginnerGuideData guideData = vDictMgr.m_dicBeginnerGuideData[guidId];
		int curguideid = guideMgr.GetCurGuideMaxStep(guideData.m_uRecordKey);
		curguideid = curguideid/(100)*100;
		if(curguideid > guidId)
		{
			UnityEngine.Debug.LogError("this guidestep is pass!");
			return;
		}
		//之前指引的
		foreach(BeginnerGuideCfgData item in vDictMgr.m_dicBeginnerGuideCfgData.Values)
		{			
			BeginnerGuideData curguidedata = vDictMgr.m_dicBeginnerGuideData[item.m_iID];
			if(curguidedata.m_uRecordKey != guideData.m_uRecordKey)
				continue;
			if(item.m_iID < curguideid || item.m_iID > guidId)
				continue;
			runCode(item.m_strGMCode);
		}
		
		//要播的第一个
		int nextId = guidId + 100;
		if(vDictMgr.m_dicBeginnerGuideData.ContainsKey(nextId))
		{
			BeginnerGuideData nextData = vDictMgr.m_dicBeginnerGuideData[nextId];
			BeginnerGuideMgr.GetInstance().SendMessageToRecordGuide(nextData.m_uRecordKey,nextData.m_uRecordValue);
			BeginnerGuideMgr.GetInstance().DestroyData();
			BeginnerGuideMgr.GetInstance().Init ();
		}
		else
		{
			BeginnerGuideMgr.GetInstance().OpenGuideByRecordKey(guideData.m_uRecordKey);
		}
	}
	
	/// <summary>
	/// Splits a GM code on ';' and sends each piece through RequestSendChat as a command with at
	/// most one argument string, using the same split as the chat input; empty pieces send nothing.
	/// </summary>
	private void runCode(string code)
	{
		string[] subcodelist = code.Split (new char[]{';'});
		foreach(string item in subcodelist)
		{
		    string[] strmsg = item.Split(new char[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);

            if (strmsg.Length == 2)
            {
                FieldSceneNetwork.GetInstance().RequestSendChat(strmsg[0], (string)strmsg[1]);
            }
            else if (strmsg.Length == 1)
            {
                FieldSceneNetwork.GetInstance().RequestSendChat(strmsg[0], String.Empty);
            }
		}
	}
	
	/// <summary>
	/// Draws immediate-mode buttons, which GUI.Button supports only while handling OnGUI. Buttons
	/// are a tenth of the screen width by an eighth of its height, starting at a quarter of the
	/// width and a third of the height; on 1920×1080 each is 192×135 starting at (480, 360). They
	/// stack down in columns of three, and each new column moves right by the width plus 15.
	/// </summary>
	private void showFinishGuideGUI()
	{
		if(!m_bShowGuideMenu)
		{
			return;
		}
		float btnPosX = Screen.width/4f;
		float btnPosY = Screen.height/3f;
		float btnWidth = Screen.width/MsgShowTime;
		float btnHeight = Screen.height/8f;
		
		DictMgr vDictMgr = DictMgr.GetInstance();
		BeginnerGuideMgr guideMgr = BeginnerGuideMgr.GetInstance();

		//求得功能开启的总数
		int iSideLen = 0;
		// The first pass counts the record keys in the function-open range that have stored
		// values. The second pass copies them into recordkeyarr, which has exactly that length.
		int beginGuide = BeginnerGuideMgr.MIN_FUNCOPEN_GUIDE_INDEX;
		int endGuide = BeginnerGuideMgr.MAX_FUNCOPEN_GUIDE_INDEX;

		for (int iIndex = beginGuide;iIndex<=endGuide;iIndex++)
		{
			uint recordKey = (uint)iIndex;
			if(guideMgr.m_dicRecordKeyValue.ContainsKey(recordKey))
				iSideLen++;
		}
		//求得所有功能开启的类型
		int[] recordkeyarr = new int[iSideLen];
		int[] btnTipsArr = new int[iSideLen];
		int indexrecord = 0;
		for (int iIndex = beginGuide;iIndex<=endGuide;iIndex++)
		{
			uint recordKey = (uint)iIndex;
			if(guideMgr.m_dicRecordKeyValue.ContainsKey(recordKey))
			{
				recordkeyarr[indexrecord] = iIndex;
				indexrecord++;
			}
		}
		
		
		int iIndexForBtn = 0;
		int iIndexTipsBtn = 0;
		for(int i = 0; i < iSideLen; ++i)
		{
			int curguideid = guideMgr.GetCurGuideMaxStep((uint)recordkeyarr[i]);
			// For each key, one button is drawn per function-open guide step of that key at or
			// past its current step. Pressing one hides the menu and runs testOpenGuid for that
			// step.
			foreach(BeginnerGuideData rd in vDictMgr.m_dicBeginnerGuideData.Values)
			{
				if(!(rd.m_iTriggerSpecilCall == (int)ProtoCmd.EnBeginnerGuildeSpecialDataType.OPEN_FUNC_GUILD 
					&& (int)rd.m_uRecordKey == recordkeyarr[i]))
					continue;
				if(rd.m_ID < curguideid)
					continue;
				if (GUI.Button(new Rect(btnPosX, btnPosY, btnWidth, btnHeight),
				               recordkeyarr[i]+"_"+vDictMgr.m_dicUICommonData[rd.m_iTriggerSpecilValue].m_strUIFrameFuncName))
				{
					m_bShowGuideMenu = false;
					testOpenGuid(rd.m_ID);
				}
				btnPosY = btnPosY + btnHeight + 15;
				iIndexForBtn++;
				if(iIndexForBtn == 3)
				{
					btnPosX += btnWidth + 15;
					btnPosY = Screen.height/3f;
					iIndexForBtn = 0;
				}
				iIndexTipsBtn++;
			}
		}

		if (GUI.Button (new Rect (btnPosX, btnPosY, btnWidth, btnHeight), "Close")) 
		{
			m_bShowGuideMenu = false;
		}
	}
    /// <summary>
    /// When CheckButtonQiehuan returns true, chat is hidden; when it returns false, ShutChat
    /// re-activates chat after 0.5 s. The collider is disabled for 0.5 s so repeated clicks are
    /// ignored during that time.
    /// </summary>
    private void OnClickQiehuan_new(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_SHOW_MAIN_BUTTON_PAGE"]);

        if (CheckButtonQiehuan())
        {   // 之后发生变化, 移动要消失.
            ChatMsgObj.SetActive(false);
        }


        if (!CheckButtonQiehuan())
        {	// 之前整体是闭合状态
            Invoke("ShutChat", 0.5f);
        }
        m_goButtonQiehuan_new.GetComponent<BoxCollider>().enabled = false;
        Invoke("AliveQiehuanButton", 0.5f);
    }

    /// <summary>
    /// Activates ChatMsgObj. The collapse paths invoke it 0.5 s after they start.
    /// </summary>
    void ShutChat()
    {
        ChatMsgObj.SetActive(true);
    }
    void AliveQiehuanButton()
    {
        m_goButtonQiehuan_new.GetComponent<BoxCollider>().enabled = true;
    }

    /// <summary>
    /// Sets every toggle tween's play direction from the current state, Forward when
    /// CheckButtonQiehuan returns true and Reverse otherwise, so the next click plays the opposite
    /// motion.
    /// </summary>
    private void AfterMovie()
    {
        bool bFlag = CheckButtonQiehuan();
        UIButtonTween[] vTweenArr = m_goButtonQiehuan_new.GetComponents<UIButtonTween>();
        if (bFlag)
        {
            for (int i = 0; i < vTweenArr.Length; ++i)
            {
                vTweenArr[i].playDirection = AnimationOrTween.Direction.Forward;
            }
        }
        else
        {
            for (int i = 0; i < vTweenArr.Length; ++i)
            {
                vTweenArr[i].playDirection = AnimationOrTween.Direction.Reverse;
            }
        }
    }

    /// <summary>
    /// Reads the toggle state from the Background child's rotation, and a z of at most 1 degree
    /// returns true. localEulerAngles returns values from 0 to 360, so a rotation just below zero
    /// reads near 360 and returns false.
    /// </summary>
    private bool CheckButtonQiehuan()
    {
        Transform vTarTransform = m_goButtonQiehuan_new.transform.Find("Background");
        if (vTarTransform.localEulerAngles.z <= 1.0f)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Re-syncs the tween directions and the toggle's prompt dot with the current rotation state.
    /// </summary>
    void OnTweenOverNew()
    {
        AfterMovie();
        CheckTogglePromptVisiable();
    }

    void CantClick()
    {
        m_goButtonQiehuan_new.GetComponent<UIImageButton>().isEnabled = true;
    }

	/// <summary>
	/// Only drives onUpdateBtntext, which throttles itself to every tenth frame.
	/// </summary>
	void Update()
	{
		onUpdateBtntext ();
	}
}
