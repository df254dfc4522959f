/*
 * Drives the level detail window: it reads the level held in the world map manager's cache and
 * fills in the labels, rewards, stars, recommended power, stamina and entry counts, then lets the
 * player start the level, sweep it once or in a batch, or buy more entries. Start wires the click
 * handlers. OnInitUIData runs InitLevel once per opening, guarded by bInit, which OnCloseUI
 * clears, and then refreshes the sweep, stamina and power-help widgets. SetCurrentLevelInfo runs
 * when OnMsg receives EN_MSG_ID_SET_CUR_LEVEL_INFO. Entering and sweeping both send network
 * requests and then disable the three action colliders until a result message enables them again.
 * The static helpers PlayeAgain, StartLevelWithoutUI and SetupTempCost work without the window and
 * record a provisional entry and stamina cost in WorldMapManager statics.
 */
using UnityEngine;
using EngineX.TimeSystem;
using System.Collections.Generic;
using EngineX.PoolSystem;

// -------------------关卡详细信息页面-----------------------
public class LevelDetail : WndBase
{
    /// <summary>
    /// Added to an activity's nTimeId to form the common-attribute key that holds how many entries
    /// were bought; nTimeId 7 gives key 2007.
    /// </summary>
    public const int ATTR_OFFSET_HAS_BUY = 2000;
	/// <summary>
	/// Added to nTimeId to form the key that holds the purchase cap; nTimeId 7 gives 3007. The cap
	/// minus the bought count is what the buy dialog offers.
	/// </summary>
	public const int	ATTR_OFFSET_BUY_MAX		= 3000;

    //挂接点
    public GameObject LevelObj;
    public UILabel label_CurSelectLevelDesc;     // 关卡描述
    public UIGrid mapGrid;
    public UIGrid prizeGrid;
    public GameObject MapTexture;
    public GameObject PrizeObject;
    public UIDraggablePanel PrizePanel;
    public UIDraggablePanel MapTexturePanel;
    /// <summary>
    /// SetCurrentLevelInfo writes info.Targets[i] into slot i, so a level must have no more than
    /// three targets.
    /// </summary>
    public UILabel[] TargetLabelList = new UILabel[3];
    public GameObject button_StartLevel;        // 开始按钮	
    public GameObject button_QuickClear;        // 扫荡按钮
    public GameObject multiQuickClearCheckBoxParent;    //批量扫荡的checkbox父对象
    public UICheckbox multiQuickClearCheckBox;  //批量扫荡的checkbox
    public UILabel multiQuickClearCheckBoxText;     //批量扫荡的checkobox文本
    public UILabel quickClearTicketInfoText;     //扫荡的门票信息文本
    /// <summary>
    /// Localized format text, loaded on first use in InitQuickClearInfo and reused after that.
    /// </summary>
    private string quickClearVIPInfoStr = string.Empty;
    public GameObject TitleStar1;   // 星星标示1
    public GameObject TitleStar2;   // 星星标示2
    public GameObject TitleStar3;   // 星星标示3
    public UILabel LabelActionPoint;    // 行动点
    public UILabel LabelCurTimes;              // 当前次数
    public UILabel LabelMaxTimes;              // 最大次数
    public GameObject buyTimesButton;       // 购买次数按钮
    public GameObject GoMaxTimes;           // 完成次数
    /// <summary>
    /// Exists only while the level's stamina cost is above the player's stamina. SetActivityLabel
    /// replaces it, CountDownAction stops it once stamina is enough, and OnDestroy stops it.
    /// </summary>
    public Timer m_ActionPoitCountDown = null;

    /// <summary>
    /// SetCurrentLevelInfo indexes this list and info.TargetPicList with the same i, so this list
    /// must not be longer than TargetPicList.
    /// </summary>
    public List<UISprite> ConditionSpList = new List<UISprite>();
	public string ConditionAtlas;
    public UILabel QuickClearTicket;
    public UILabel multiQuickClearTicket;
    public GameObject ButtonClose;      // 返回按钮

    //测试组队代码
    public GameObject TestTeamButton;

    // 推荐战力帮助按钮
    public GameObject powerhelp_btn;

	//推荐战力
	public UILabel tuijianAttack;
	public UILabel curAttack;

	//自动战斗
	public UICheckbox autoFightCheckBox;
    public GameObject diamondIcon;
    public UILabel diamondNeedCount;
    public UILabel vipLevelConditionLabel;

    // 军团掉落切换
    public GameObject m_BtnChangeItem;
    public UILabel m_LabelBtnChangeItem;
    /// <summary>
    /// True while the reward grid shows the legion drop list instead of the normal list.
    /// OnChangeItem toggles it, and ResetPrize and SetCurrentLevelInfo set it back to false.
    /// </summary>
    private bool m_bShowChangeItem;
    public UILabel m_LabelLeaderName;
         
	// 重视框支援根节点
	private GameObject CenterObject;
    /// <summary>
    /// Set by the EN_LevelMsgId_IsHide message. When true, the affordable stamina label shows 0 and
    /// the start button skips all checks and calls StartLevelWithoutUI.
    /// </summary>
    private bool isHidenLevel;
    private Transform selfTransform;

	#region Data

    private WorldMapManager  m_worldMgr;

    /// <summary>
    /// Keeps InitLevel to one run per opening; OnCloseUI clears it so the next opening reads the
    /// configuration again.
    /// </summary>
    private bool bInit = false;
    /// <summary>
    /// After SetCurrentLevelInfo this holds the same list object stored in LevelContainItemsDic for
    /// the level, so AddPrizeItem appends to that dictionary entry.
    /// </summary>
    private List<int> prizeItemIdList = new List<int>();

    /// <summary>
    /// VIP level at which auto fight is free and forced on. InitLevel overrides it from
    /// AUTOMATIC_BATTLE_VIP when that key exists.
    /// </summary>
    private int vipLevelContidion = (int)VIP.Level2;
	/// <summary>
	/// Diamond price of auto fight for players below vipLevelContidion; default 5, overridden by
	/// AUTOMATIC_BATTLE_COST when present.
	/// </summary>
	private int autoFightNeedDiamondCount = 5;
	private string autoFightVIPInfoStr = string.Empty;

	public List<GameObject> DiffStar = new List<GameObject>();
	/// <summary>
	/// Resource folder prefix; SetupSingleLevelTexture appends info.MapPic to it.
	/// </summary>
	string MapTexturePath = "Textures/Map/";

	List<GameObject> MapTexutreList = new List<GameObject>();
	List<GameObject> PrizeObjectList= new List<GameObject>();

	/// <summary>
	/// Tickets used by one sweep run. SetupQuickTickNum sets it to 1 on non-elite levels, and on
	/// elite levels to HARD_WIPE_ITEM_COST when that key is configured.
	/// </summary>
	private int oneTimeQuickClearNeedTicket = 1;
	/// <summary>
	/// Diamonds that cover the missing tickets. CheckTicketNum computes it, and it goes into the
	/// sweep request only when bNeedBuyDiamond is set.
	/// </summary>
	private ulong needDimondCount = 0;
	/// <summary>
	/// OnUseDiamond sets it just before sending, and SendRequestClearLevelMsg clears it right after
	/// sending, so only a sweep confirmed with diamonds carries the diamond field.
	/// </summary>
	private bool bNeedBuyDiamond = false;

	/// <summary>
	/// Recommended power for the shown level. It becomes int.MaxValue when the level has no monster
	/// attribute entry, so the power check in OnClickStartLevel warns unless player power reaches
	/// that value.
	/// </summary>
	private float m_nBestPower = 0;

	// 缓存的玩家等级和经验
	public int cachPlayerLevel;
	/// <summary>
	/// Cached player level and experience, next to the copies OnClickQuickClear writes into the map
	/// cache.
	/// </summary>
	public long cachPlayerExp;

	// 活力值颜色
	private readonly Color m_ActivityValueColor = new Color32(0, 255, 255, 255);

	//进入副本的默认扣钻石
	private ulong ENTER_GAME_DEFALUT_DIAMOND = 10;

    #endregion

    #region 待提至xml中
	// 批量扫荡的次数
	private int multiQuickClearTimes = 5;
    
    // 扫荡次数
    public int quickClearTimes = 0;
    
    // 批量扫荡关卡所需VIP等级
    private int multiQuickClearVipLevel = (int)VIP.Level2;

    #endregion

    #region Function

	/// <summary>
	/// Runs once when the component starts, which wires every button before the player can click
	/// one.
	/// </summary>
	void Start()
	{
        // If the key is missing, the per-ticket diamond price keeps its default of 10.
        if (DictMgr.GetInstance().m_GlobalVariablesDatas.ContainsKey("ENTER_GAME_DEFALUT_DIAMOND"))
        {
            ENTER_GAME_DEFALUT_DIAMOND = (ulong)DictMgr.GetInstance().m_GlobalVariablesDatas["ENTER_GAME_DEFALUT_DIAMOND"].m_iIntValue;
        }
        selfTransform = transform;

		UIEventListener.Get(button_StartLevel).onClick += OnClickStartLevel;
		UIEventListener.Get(button_QuickClear).onClick += OnClickQuickClear;
		UIEventListener.Get(this.ButtonClose).onClick += this.OnClickClose;

		//自动战斗
		UIEventListener.Get(this.autoFightCheckBox.gameObject).onClick = onAutoFightClick;
		UIEventListener.Get(m_BtnChangeItem).onClick += OnChangeItem;
		UIEventListener.Get(buyTimesButton).onClick += OnClickBuyTimesButton;
	}

	/// <summary>
	/// Has no body; the checkbox logic is in OnAutoFightCheckBoxValueChange.
	/// </summary>
	private void onAutoFightClick(GameObject go)
	{
	}
    /// <summary>
    /// 初始化关卡页面
    /// </summary>
    public override void OnInitUIData()
    {
        base.OnInitUIData(); // !!!

        // InitLevel also sets m_worldMgr, which every later line of this method reads, so it has
        // to run before them on the first opening.
        if (bInit == false)
        {
            InitLevel();///第一次初始化或者关卡id改变时调用
            bInit = true;
        }

        button_StartLevel.SetActive(true);
        // Registers this window with the world map manager; OnDestroy sets the reference back to
        // null.
        m_worldMgr.levelUI = this;

        //初始化扫荡界面
        SetupQuickTickNum();

        // Rebuilds the stamina label and restarts or clears the countdown timer.
        SetActivityLabel();

		//重置世界地图数据
		WorldMapCsvMgr.GetSingleton().InitLevelPercent();

        ShowPowerUpBtn();
        // Turns the three action colliders back on, in case an earlier request disabled them and
        // no result arrived before the window closed.
        ResetQuickClearControl();
    }

    /// <summary>
    /// Shows the power help button when the player's power is below the recommended power, and
    /// hides it otherwise. Levels without a monster attribute entry show it with no comparison.
    /// </summary>
    private void ShowPowerUpBtn()
    {
        //根据推荐战力判断要不要显示提升战力按钮
        LevelInfo curLevelInfo = m_worldMgr.mapCach.currentMapLevel.levelInfo;
        int levelId = curLevelInfo.LevelLv;
        float tuijianPower = 0;
        if (DictMgr.GetInstance().m_MonsterAttrDic.ContainsKey(levelId))
        {
            tuijianPower = GetTuiJianPowerByLevelInfo(curLevelInfo);
            if (PlayerManager.Instance.GetMainPlayerProp().IFight < tuijianPower)
            {
                powerhelp_btn.SetActive(true);
                // The handler is assigned rather than added, so opening the window again does not
                // stack click calls.
                UIEventListener.Get(powerhelp_btn).onClick = OnClickHelpBtn;
            }
            else
            {
                powerhelp_btn.SetActive(false);
            }
        }
        else
        {
            //如果是无尽之塔，直接显示
            powerhelp_btn.SetActive(true);
            UIEventListener.Get(powerhelp_btn).onClick = OnClickHelpBtn;
        }
    }

    /// <summary>
    /// 开始关卡时 显示主中城Ui
    /// </summary>
    private void ShowMainCity()
    {
        GlobalRuntimeDataMgr.GetInstance().GetMainCamera().enabled = true;
        UIManager.GetInstance().ShowHudText();
        UIManager.GetInstance().ShowControlUI();
        UIManager.GetInstance().ShowWndUI(EnWndID.eMainCity_Main, true);
    }

	/// <summary>
	/// Clears the manager's link to this window and stops the countdown, so its callback no longer
	/// runs after the window is destroyed.
	/// </summary>
	void OnDestroy()
	{
		m_worldMgr.levelUI = null;

        if (m_ActionPoitCountDown != null)
        {
            m_ActionPoitCountDown.Stop();
        }
	}
    /// <summary>
    /// Keeps a single map tile under mapGrid. It destroys the earlier tiles at once, then
    /// instantiates MapTexture, names the copy by level id and loads its image from MapTexturePath
    /// plus info.MapPic.
    /// </summary>
    private GameObject SetupSingleLevelTexture(LevelInfo info)
    {
         ///清空之前的贴图
        foreach (GameObject go in MapTexutreList)
        {
            DestroyImmediate(go);
        }
        MapTexutreList.Clear();

        GameObject g = Instantiate(MapTexture) as GameObject;
        g.name = info.id.ToString();

        Transform trans = g.transform;
        // Parents the tile to the grid and resets its scale and position so it sits on the grid's
        // origin.
        trans.parent = mapGrid.gameObject.transform;
        trans.localScale = Vector3.one;
        trans.localPosition = Vector3.zero;
        UITexture tex = trans.FindChild("Texture").GetComponent<UITexture>();
        tex.enabled = false;
        
        tex.mainTexture = CommonTool.LoadResource(MapTexturePath + info.MapPic) as Texture2D;
        tex.enabled = true;
        MapTexutreList.Add(g);

        return g;
    }

    /// <summary>
    /// Configures the auto-fight checkbox for the current level's map and then sets up the sweep
    /// controls. Maps without auto fight get it off and locked. Players at or above the VIP level
    /// get it forced on and locked. Players below it can tick it, with the diamond price shown.
    /// </summary>
    private void InitLevel()
    {
        m_worldMgr = WorldMapManager.GetSingleton();

		// 自动战斗
		this.autoFightCheckBox.onStateChange = new UICheckbox.OnStateChange(this.OnAutoFightCheckBoxValueChange);
        this.multiQuickClearCheckBox.onStateChange = new UICheckbox.OnStateChange(this.OnQuickClearMultiCheckBoxValueChange);
		EntityViewProp pPlayerView = PlayerManager.Instance.GetMainActorView();
		FightProp pProp = pPlayerView.attProp as FightProp;

		// 看看是否解锁了vip等级
		if (string.IsNullOrEmpty(autoFightVIPInfoStr))
		{
			autoFightVIPInfoStr = LanguageMgr.Instance.GetText(LocalTextType.FB_BATTLE_VIP);
		}
		string autoFightV = "AUTOMATIC_BATTLE_VIP";

		if (DictMgr.GetInstance().m_GlobalVariablesDatas.ContainsKey(autoFightV))
		{
			vipLevelContidion = (int)DictMgr.GetInstance().m_GlobalVariablesDatas[autoFightV].m_iIntValue;
			// Puts the VIP level into the localized format text; a threshold of 2 fills
			// placeholder {0} with 2.
			vipLevelConditionLabel.text = string.Format(autoFightVIPInfoStr, vipLevelContidion);
		}

		//看下需要的钻石数量
		string autoFightDiamond = "AUTOMATIC_BATTLE_COST";
		if (DictMgr.GetInstance().m_GlobalVariablesDatas.ContainsKey(autoFightDiamond))
		{
			autoFightNeedDiamondCount = (int)DictMgr.GetInstance().m_GlobalVariablesDatas[autoFightDiamond].m_iIntValue;
			this.diamondNeedCount.text = autoFightNeedDiamondCount.ToString();
		}

		LevelInfo info = m_worldMgr.mapCach.currentMapLevel.levelInfo;

        // If the map has no entry, the method only logs an error and leaves the checkbox as it
        // was.
        if (DictMgr.GetInstance().mSceneMapData.ContainsKey(info.MapID))
        {
            if (DictMgr.GetInstance().mSceneMapData[info.MapID].IsOpenAutomatic)
            {
                //判断vip 是否开放 决定钻石数量是否显示 是否解锁
                if (pProp.VIPlvl >= vipLevelContidion)
                {
                    this.diamondIcon.SetActive(false);
                    this.diamondNeedCount.gameObject.SetActive(false);
                    this.autoFightCheckBox.isChecked = true;
                    this.autoFightCheckBox.enabled = false;
                }
                else
                {
                    this.diamondIcon.SetActive(true);
                    this.diamondNeedCount.gameObject.SetActive(true);
                    this.autoFightCheckBox.enabled = true;
                    this.autoFightCheckBox.isChecked = false;
                }
            }
            else
            {
                ///没开放自动战斗
                diamondIcon.SetActive(false);
                diamondNeedCount.gameObject.SetActive(false);
                autoFightCheckBox.isChecked = false;
                autoFightCheckBox.enabled = false;
            }
        }
        else
        {
            Debug.LogError("找不到地图配置信息 mapId = " + GameApp.GetInstance().LastMapID);
        }
		//初始化扫荡信息
		InitQuickClearInfo();
    }

    private void OnClickCloseLevelButton(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);        
        LevelObj.SetActive(false);
    }

    /// <summary>
    /// Refills every level-specific widget for the level now in the world map cache: title,
    /// description, targets, rewards, stamina, entry count, recommended and current power, stars,
    /// sweep controls and condition icons.
    /// </summary>
    private void SetCurrentLevelInfo()
    {
		///置零偿还机制。
		///扣除次数判断，在activityplay时先temp，开始后才正式扣除使用。
		WorldMapManager.m_temp_cost_enter_times = 0;
		WorldMapManager.m_temp_cost_Tili = 0;

        m_bShowChangeItem = false;
		
		WorldMapCsvMgr.GetSingleton().InitLevelPercent();
        LevelInfo info = m_worldMgr.mapCach.currentMapLevel.levelInfo;

        //设置标题
        GameObject centerobj = GameObject.Find("UIFrameDlgCenter(Clone)");
        if (centerobj != null)
            centerobj.GetComponent<UIFrameUIDlg>().m_labelTitle.text = info.levelName;
        label_CurSelectLevelDesc.text = info.Desc;
        for (int i = 0; i < info.Targets.Length; i++)
        {
            TargetLabelList[i].text = info.Targets[i];
        }

        // Switches the reward area back to normal-drop mode before the grid is rebuilt.
        ResetPrize();

		// 先清理，在重新生成
		if (this.PrizeObjectList.Count > 0)
		{
			foreach (GameObject go  in PrizeObjectList)
			{
				DestroyImmediate(go);
			}
			this.PrizeObjectList.Clear();
		}

		int vocation = PlayerManager.Instance.GetMainPlayerProp().career;
		prizeItemIdList = WorldMapCsvMgr.GetSingleton().LevelContainItemsDic[info.id];
	    SetPrize(prizeItemIdList, vocation, true);
       		
        SetActivityLabel();
        //判断是否需要显示次数为完成
        RefreshEntreTimes(info.id);
        // 推荐战力
		int LvForShow = info.LevelLv;
		m_nBestPower = 0;
		if (DictMgr.GetInstance().m_MonsterAttrDic.ContainsKey(LvForShow))
	    {
            // For example, an m_noobPower of 1000 with a factor of 1.2 shows 1200; the label shows
            // the whole-number part.
            m_nBestPower = GetTuiJianPowerByLevelInfo(info);
			tuijianAttack.text = (int)m_nBestPower + "";
		}
		else
		{
			// An InfinityTower level shows a red placeholder and any other level an empty label;
			// both leave m_nBestPower at int.MaxValue.
			if (LvForShow == (int)MonsterClientLevel.InfinityTower)
			{
				tuijianAttack.text = "[ff0000]？？？";
				
			}
			else
			{
				tuijianAttack.text = string.Empty;
			}
			m_nBestPower = int.MaxValue;
		}

		// 当前攻击力，来源于MainPlayer的属性
		curAttack.text = PlayerManager.Instance.GetMainPlayerProp().IFight + "";

		// 先关闭所有的星星
        TitleStar1.gameObject.SetActive(false);
        TitleStar2.gameObject.SetActive(false);
        TitleStar3.gameObject.SetActive(false);
		// 然后显示得到星星
		List<int> stars= m_worldMgr.GetLevelStars(info.id);
		if (stars != null)
		{
			for (int i = 0; i < stars.Count; i++)
			{
				switch (stars[i])
				{
					case 0:
						TitleStar1.gameObject.SetActive(true);
						break;

					case 1:
						TitleStar2.gameObject.SetActive(true);
						break;
					case 2:
						TitleStar3.gameObject.SetActive(true);
						break;

					default:
						break;
				}
			}
		}
		else
		{
            Debug.Log("stars == null");
		}

        InitQuickClearInfo();

		for (int i = 0; i < ConditionSpList.Count; i++)
		{
			UISprite sp = ConditionSpList[i];
			// The same atlas is loaded for every sprite; sprite names come from TargetPicList in
			// matching order.
			sp.atlas = IconMgr.GetInstance().LoadAtlasByName(ConditionAtlas);
			sp.spriteName = info.TargetPicList[i];
		}

        // 评判现在的战力与推荐战力的大小
        tuijianAttack.color = PlayerManager.Instance.GetMainPlayerProp().IFight < m_nBestPower ? Color.red : curAttack.color;
    }

	/// <summary>
	/// Adds one PropItem under prizeGrid for each id that can be shown and records it in
	/// PrizeObjectList so ClearPrize can remove it. An empty list adds nothing and does not
	/// reposition the grid.
	/// </summary>
	private void SetPrize(List<int> prizeItemIdList, int vocation, bool bFilterVocation = true)
	{
		if (prizeItemIdList.Count > 0)
		{
		    for (int j = 0; j < prizeItemIdList.Count; j++)
			{
				int itemID =  prizeItemIdList[j];
				PropItem pItem = null;

				if (!GlobalDataMgr.instance.ItemDic.ContainsKey(itemID))
				{
					// Id 1 without an ItemDic entry becomes a gold icon; any other id missing from
					// ItemDic is skipped.
					if (itemID == 1)
					{// 金币是特殊的id = 1
						pItem = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, prizeGrid.gameObject, false);
						pItem.m_spriteProp.enabled = false;
						pItem.m_spriteProp.spriteName = "Iconjinbi";
						pItem.m_spriteProp.enabled = true;
					}
					else
					{
						continue;
					}
				}
				else
				{
                    ItemData curitem = GlobalDataMgr.instance.ItemDic[itemID];
					if (curitem.m_Type == (int)PropType.PROP_ITEM_TYPE_EQUIP)
					{ 
                        // 根据职业过滤装备
						if (bFilterVocation && curitem.m_RoleMask != (1 << vocation))
						{
							continue;
						}
                    }
					else if(curitem.m_Type == (int)PropType.PROP_ITEM_TYPE_ARM_GRID)
					{
						// 卡牌根据职业过滤
						if (bFilterVocation && 
							curitem.m_RoleMask != 0 &&
							(~curitem.m_RoleMask & (1 << vocation)) != 0)
						{
							continue;
						}
					}
                    pItem = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, prizeGrid.gameObject, false);
					pItem.SetData(GlobalDataMgr.instance.ItemDic[itemID]);
				}

				// 给item添加背景物体碰撞体，确保拖动区域足够
				pItem.gameObject.AddComponent<UIDragPanelContents>();

				// Each item is then named by its list index padded to two digits, 3 as "03" and 12
				// as "12", so the names sort in list order up to 99. Skipped ids leave gaps in the
				// names.
				PrizeObjectList.Add(pItem.gameObject);
				//名字从0开始，方便替换
				pItem.gameObject.name =  j < 10 ? "0" + j : j.ToString();
			}

			// Asks the grid to lay out the newly added children.
			prizeGrid.repositionNow = true;
		}
	}


	// 清除奖励列表
	private void ClearPrize()
	{
		foreach (GameObject go in PrizeObjectList)
		{
			DestroyImmediate(go);
		}
		PrizeObjectList.Clear();
	}

	/// <summary>
	/// Recommended power is the monster entry's m_noobPower times Normal_Green_Percent for
	/// main-line levels, or times Hard_Green_Percent for any other type. Callers must first check
	/// that info.LevelLv is in m_MonsterAttrDic, as both callers here do.
	/// </summary>
	private float GetTuiJianPowerByLevelInfo(LevelInfo info)
	{
        float power = DictMgr.GetInstance().m_MonsterAttrDic[info.LevelLv].m_noobPower;
        if (m_worldMgr.mapCach.currentMapLevel.levelType == EWorldMapLeveType.EN_TYPE_MAIN_LINE)
        {
            power *= WorldMapCsvMgr.GetSingleton().Normal_Green_Percent;
        }
        else
        {
            power *= WorldMapCsvMgr.GetSingleton().Hard_Green_Percent;
        }

		return power;
	}

    /// <summary>
    /// 初始化扫荡信息
    /// </summary>
	private void InitQuickClearInfo()
	{
		// Shows the sweep button and batch checkbox only when the level needs a star count for
		// sweeping, the player has at least that many stars and the level is not a boss level. A
		// requirement of 3 with 2 stars hides both, and a requirement of 0 always hides them.
		int star = m_worldMgr.mapCach.currentMapLevel.starCount;

        LevelInfo info = m_worldMgr.mapCach.currentMapLevel.levelInfo;
        int LevelID = m_worldMgr.mapCach.currentMapLevel.levelInfo.id;
		EWorldMapLeveType LevelType = m_worldMgr.mapCach.currentMapLevel.levelType;

        int requiredStar = info.canQuickClearStarLv;
        if (requiredStar == 0)
        {
            this.button_QuickClear.SetActive(false);
            this.multiQuickClearCheckBoxParent.SetActive(false);
        }
        else
        {
            bool bCanQuick = star >= requiredStar && (LevelType != EWorldMapLeveType.EN_TYPE_BOSS);
            this.button_QuickClear.SetActive(bCanQuick);
            this.multiQuickClearCheckBoxParent.SetActive(bCanQuick);
            //批量扫荡
            if (bCanQuick)
            {
                // 初始化批量扫荡控制控件
                if (string.IsNullOrEmpty(quickClearVIPInfoStr))
                {
                    quickClearVIPInfoStr = LanguageMgr.Instance.GetText(LocalTextType.VIP_CLASS_OPEN);
                }
                string quickClearVIP = "OPEN_WIPE_VIP_LEVEL";
				if (DictMgr.GetInstance().m_GlobalVariablesDatas.ContainsKey(quickClearVIP))
				{
					multiQuickClearVipLevel = (int)DictMgr.GetInstance().m_GlobalVariablesDatas[quickClearVIP].m_iIntValue;
					multiQuickClearCheckBoxText.text = string.Format(quickClearVIPInfoStr, multiQuickClearVipLevel);
			    }
                multiQuickClearTicket.text = string.Format("{0}/{1})", BagDataMgr.GetInstance().GetTicketCount(), multiQuickClearTimes * oneTimeQuickClearNeedTicket);
                //默认不扫荡
                quickClearTimes = 1;
                multiQuickClearCheckBox.isChecked = false;
            }
        }
	}

    private void OnClickHelpBtn(GameObject go)
    {
        UIManager.GetInstance().ShowWndUIAndCacheCurUI(EnWndID.eCardVanish);
    }

    /// <summary>
    /// For a level with an activity entry, shows the remaining entries and shows the buy button
    /// only on elite or boss levels with none left. Other levels show a finished text and hide the
    /// counter group and the buy button.
    /// </summary>
    private void RefreshEntreTimes(int levelId)
    {
        if (DictMgr.GetInstance().m_ActivityDic.ContainsKey(levelId))
        {
            int remainTimes = GetCurrentRemainTimes(levelId);
            LabelMaxTimes.text = remainTimes.ToString();
            MapLevel level = m_worldMgr.mapCach.currentMapLevel;
            if (level.levelType == EWorldMapLeveType.EN_TYPE_ELITE || level.levelType == EWorldMapLeveType.EN_TYPE_BOSS)
            {
                if (remainTimes <= 0)
                {
                    buyTimesButton.SetActive(true);
                }
                else
                {
                    buyTimesButton.SetActive(false);
                }
            }
            else
            {
                buyTimesButton.SetActive(false);
            }
            GoMaxTimes.SetActive(true);
        }
        else
        {
            LabelCurTimes.text = string.Empty;
            string strFinished = LanguageMgr.Instance.GetText(LocalTextType.GENERAL_0056);
            LabelMaxTimes.text = strFinished;
            GoMaxTimes.SetActive(false);
            buyTimesButton.SetActive(false);
        }
    }

    /// <summary>
    /// Builds the buy-entries dialog. Remaining purchases are the cap minus the bought count, read
    /// from the two common attributes. The cost is the second '#'-separated field of the VIP limit
    /// entry for the player's VIP level, so "x#20" costs 20 and an entry with no '#' costs 0. Boss
    /// levels read one VIP limit row and other levels another.
    /// </summary>
    private void OnClickBuyTimesButton(GameObject go)
    {
        var levelInfo = m_worldMgr.mapCach.currentMapLevel.levelInfo;
        if (DictMgr.GetInstance().m_ActivityDic.ContainsKey(levelInfo.id))
        {
            Activity act = DictMgr.GetInstance().m_ActivityDic[levelInfo.id];
            uint actBuyed = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)(ATTR_OFFSET_HAS_BUY + act.nTimeId));
            uint actUpperBound = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)(ATTR_OFFSET_BUY_MAX + act.nTimeId));
            var player = PlayerManager.Instance.GetMainPlayerProp();

            string buyCfgStr;
            string[] costs;
            int cost = 0;
            string tips = string.Empty;
            if (m_worldMgr.mapCach.currentMapLevel.levelType == EWorldMapLeveType.EN_TYPE_BOSS)
            {
                buyCfgStr = DictMgr.GetInstance().m_dicVIPLimitData[22008].m_arrayVipData[player.VIPlvl];
                costs = buyCfgStr.Split('#');
                // int.Parse throws if the second field is not a number.
                cost = costs.Length > 1 ? int.Parse(costs[1]) : 0;

                if (DictMgr.GetInstance().m_dicVIPLimitData.ContainsKey(22008))
                {
                    var viplimit = DictMgr.GetInstance().m_dicVIPLimitData[22008];
                    for (int i = 0; i < viplimit.m_arrayVipData.Length; i++)
                    {
                        // The tip names the lowest VIP index whose entry is not "0", which is the
                        // first VIP level that lists a purchase entry.
                        if (viplimit.m_arrayVipData[i] != "0")
                        {
                            int viplvl_need = i;
                            tips = LanguageMgr.Instance.GetText(LocalTextType.BUY_BOSS_TIMES, viplvl_need);
                            break;
                        }
                    }
                }
            }
            else
            {
                buyCfgStr = DictMgr.GetInstance().m_dicVIPLimitData[22003].m_arrayVipData[(int)player.VIPlvl];
                costs = buyCfgStr.Split('#');
                cost = costs.Length > 1 ? int.Parse(costs[1]) : 0;

                if (DictMgr.GetInstance().m_dicVIPLimitData.ContainsKey(22003))
                {
                    var viplimit = DictMgr.GetInstance().m_dicVIPLimitData[22003];
                    for (int i = 0; i < viplimit.m_arrayVipData.Length; i++)
                    {
                        if (viplimit.m_arrayVipData[i] != "0")
                        {
                            int viplvl_need = i;
                            tips = LanguageMgr.Instance.GetText(LocalTextType.BUY_LEVEL_TIMES, viplvl_need);
                            break;
                        }
                    }
                }
            }

            // Both operands are uint; a cap of 5 with 2 bought gives 3 left.
            string leftStr = LanguageMgr.Instance.GetText(LocalTextType.BUY_LEFTTIME, actUpperBound - actBuyed);
            Msgbox.ShowMode(AddActivityMore.EnMsgBoxType.YesNo,
                            true,
                            tips,
                            leftStr,
                            cost,
                            actUpperBound - actBuyed,
                            SendVipRightsBuyCmd1);
        }
        else
        {
            Debug.LogError("Activity表中找不到相应副本信息 ID=" + levelInfo.id);
        }
    }

    /// <summary>
    /// Sends a purchase request for the current level without setting a quantity, and only for a
    /// Yes answer.
    /// </summary>
    private void SendVipRightsBuyCmd(MessageBox.EnButtonClick enClick)
    {
        if (enClick == MessageBox.EnButtonClick.eYes)
        {
            LevelInfo levelInfo = m_worldMgr.mapCach.currentMapLevel.levelInfo;
            ProtoCmd.ReqVipRightsBuyCmd reqVipRightsBuyCmd = new ProtoCmd.ReqVipRightsBuyCmd();
            reqVipRightsBuyCmd.id = (uint)levelInfo.id;
            GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqVipRightsBuyCmd_C, reqVipRightsBuyCmd);
        }
    }

    /// <summary>
    /// Dialog callback: on Yes, sends a purchase for the current level with the quantity chosen in
    /// the dialog, sending 1 when that value is 0.
    /// </summary>
    private void SendVipRightsBuyCmd1(AddActivityMore.EnButtonClick enClick)
    {
        if (enClick == AddActivityMore.EnButtonClick.eYes)
        {
            LevelInfo levelInfo = m_worldMgr.mapCach.currentMapLevel.levelInfo;
            ProtoCmd.ReqVipRightsBuyCmd reqVipRightsBuyCmd = new ProtoCmd.ReqVipRightsBuyCmd();
            reqVipRightsBuyCmd.id = (uint)levelInfo.id;
            reqVipRightsBuyCmd.num = (uint)AddActivityMore.activityValue;
            if (reqVipRightsBuyCmd.num == 0)
            {
                reqVipRightsBuyCmd.num = 1;
            }
            GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqVipRightsBuyCmd_C, reqVipRightsBuyCmd);
        }
    }

    /// <summary>
    /// 获取当前剩余进入次数
    /// </summary>
    private static int GetCurrentRemainTimes(int levelId)
    {
        List<uint> actIDs = new List<uint>();
        actIDs.Add((uint)DictMgr.GetInstance().m_ActivityDic[levelId].nTimeId);
        List<ProtoCmd.AttrInfo> attrInfo = CommonAttrMgr.GetInstance().GetCommonAttrListFromMemory(actIDs);
        return DictMgr.GetInstance().m_ActivityDic[levelId].times - (int)attrInfo[0].value;
    }

    /// <summary>
    /// Stops any running countdown first, so only one timer is alive. Then it either shows the cost
    /// in red with a recovery time and starts a timer that calls CountDownAction, or shows the cost
    /// in the normal color.
    /// </summary>
    private void SetActivityLabel()
    {
        if (m_ActionPoitCountDown != null)
        {
            m_ActionPoitCountDown.Stop();
            m_ActionPoitCountDown = null;
        }

        LevelInfo levelInfo = m_worldMgr.mapCach.currentMapLevel.levelInfo;
        FightProp player = PlayerManager.Instance.GetMainPlayerProp();

        if (levelInfo.PhysicalCost > player.IPhysical)
        {
            m_ActionPoitCountDown = TimerManager.GetInstance().StartTimer(1, 9999, CountDownAction);

            LabelActionPoint.color = Color.red;
            if (CalRestActionTime() != null)
            {
                string strRolseLeft = LanguageMgr.Instance.GetText(LocalTextType.GENERAL_0057);
                LabelActionPoint.text = levelInfo.PhysicalCost.ToString() + string.Format(strRolseLeft, CalRestActionTime());
            }
        }
        else
        {
            LabelActionPoint.color = new Color(m_ActivityValueColor.r, m_ActivityValueColor.g, m_ActivityValueColor.b, m_ActivityValueColor.a);
            LabelActionPoint.text = isHidenLevel ? "0" : levelInfo.PhysicalCost.ToString();
        }
    }

    /// <summary>
    /// Timer callback. On each tick it checks stamina again: once the cost is affordable it
    /// restores the normal label and stops the timer, otherwise it refreshes the remaining-time
    /// text.
    /// </summary>
    private void CountDownAction()
    {
        LevelInfo levelInfo = m_worldMgr.mapCach.currentMapLevel.levelInfo;
        FightProp player = PlayerManager.Instance.GetMainPlayerProp();


        // 让界面刷新频繁，手动检测是否可用
        LabelActionPoint.color = Color.red;
        LabelActionPoint.text = levelInfo.PhysicalCost.ToString();

        // 满足进入体力就立刻 通知m_activityLable 刷新活力
        if (levelInfo.PhysicalCost <= player.IPhysical)
        {
            LabelActionPoint.color = new Color(m_ActivityValueColor.r, m_ActivityValueColor.g, m_ActivityValueColor.b, m_ActivityValueColor.a);
            LabelActionPoint.text = isHidenLevel ? "0" : levelInfo.PhysicalCost.ToString();
            m_ActionPoitCountDown.Stop();
            m_ActionPoitCountDown = null;
            return;
        }
        else
        {
            if (CalRestActionTime() != null)
            {
                string strRolseLeft = LanguageMgr.Instance.GetText(LocalTextType.GENERAL_0057);
                LabelActionPoint.text = levelInfo.PhysicalCost.ToString() + string.Format(strRolseLeft, CalRestActionTime());
            }
        }
    }

    /// <summary>
    /// Seconds until stamina covers the cost: missing points times 360, minus the seconds since
    /// AddActivity's last recovery stamp. Two missing points with 100 s elapsed leave 620 s, shown
    /// as 10 minutes 20 seconds. Returns null when no time is left, so callers keep the plain cost
    /// text.
    /// </summary>
    private string CalRestActionTime()
    {
        LevelInfo levelInfo = m_worldMgr.mapCach.currentMapLevel.levelInfo;
        FightProp player = PlayerManager.Instance.GetMainPlayerProp();
        // 计算，活力恢复时间
        float timeTotal = (levelInfo.PhysicalCost - player.IPhysical) * 6f * 60;
        float timeEx = Time.realtimeSinceStartup - AddActivity.m_fRestAddValueTimeStamp;
        float timeRest = timeTotal - timeEx;
        if (timeRest <= 0)
        {
            return null;
        }

        // With timeRest above zero, minute is the whole minutes of the truncated seconds and
        // second is the remainder from 0 to 59, so the seconds text is always appended.
        int minute = (int)timeRest / 60;
        int second = (int)timeRest - minute * 60;
        string Rest = null;
        if (minute > 0)
        {
            string strMinute = LanguageMgr.Instance.GetText(LocalTextType.GENERAL_0022);
            Rest = minute.ToString() + LanguageMgr.Instance.GetText(LocalTextType.GENERAL_0022);
        }
        if (second >= 0)
        {
            string strSecond = LanguageMgr.Instance.GetText(LocalTextType.GENERAL_0045);
            string strShow = second.ToString() + strSecond;
            Rest = Rest == null ? strShow : Rest + strShow;
        }
        return Rest;
    }

    private void PrizePanelRePosition()
    {
        PrizePanel.ResetPosition();
    }

	/// <summary>
	/// 只更新进入次数，供外部调用
	/// </summary>
	public void UpdateLevelEnterTimes()
	{
		LevelInfo info = m_worldMgr.mapCach.currentMapLevel.levelInfo;
		List<uint> actIDs = new List<uint>();

		//没活动key,返回
		if (!DictMgr.GetInstance().m_ActivityDic.ContainsKey(info.id))
			return;

		actIDs.Add((uint)(DictMgr.GetInstance().m_ActivityDic[info.id]).nTimeId);
		//修正剩余进入次数
		List<ProtoCmd.AttrInfo> attrInfo = CommonAttrMgr.GetInstance().GetCommonAttrListFromMemory(actIDs);
        LabelCurTimes.text = (DictMgr.GetInstance().m_ActivityDic[info.id].times - (int)attrInfo[0].value).ToString();
        LabelMaxTimes.text = "/" + DictMgr.GetInstance().m_ActivityDic[info.id].times;
	}

   
    /// <summary>
    /// Activates only the DiffStar whose index equals the level's difficulty; a difficulty outside
    /// the list's range hides them all.
    /// </summary>
    private void ShowDiffStar(int Level)
    {
        int Diff = WorldMapCsvMgr.GetSingleton().GetLevelDiff(Level);
		for (int i = 0; i < DiffStar.Count; i++)
		{
			DiffStar[i].SetActive(i == Diff);
		}
	}

	/// <summary>
	/// Appends every item of one drop-table entry to prizeItemIdList; an unknown drop id logs an
	/// error and adds nothing.
	/// </summary>
	private void AddPrizeItem(int dropId)
	{
		Dictionary<int, DropRes> dic = DictMgr.GetInstance().MapDropResTabel;
		if (!dic.ContainsKey(dropId))
		{
			Debug.LogError("不存在此掉落框！");
			return;
		}

		List<int> dropList = dic[dropId].DropItemIDList;
		foreach (int itemId in dropList)
		{
			prizeItemIdList.Add(itemId);
		}
	}
	
    private void OnClickMoveLeft(GameObject go)
    {
        // Scrolls the map panel along x by 0.625 of a grid cell width, then re-centers it on the
        // nearest child. The right-hand button below uses the negative offset.
        MapTexturePanel.MoveRelative(new Vector3(1f * mapGrid.cellWidth * 0.625f, 0, 0));
        mapGrid.transform.GetComponent<UICenterOnChild>().Recenter();
    }

    private void OnClickMoveRight(GameObject go)
    {
        MapTexturePanel.MoveRelative(new Vector3(-1f * mapGrid.cellWidth * 0.625f, 0, 0));
        mapGrid.transform.GetComponent<UICenterOnChild>().Recenter();
    }
	
    #region 开始关卡粗粮

	/// <summary>
	/// On Yes, leaves the current team and retries the start button 0.6 s later. Invoke calls
	/// delayActiveGoNextStep by its name string, so renaming that method stops the retry without a
	/// compile error. Any other answer does nothing.
	/// </summary>
	void ifGoNextStep(MessageBox.EnButtonClick enClick)
	{
        if (enClick == MessageBox.EnButtonClick.eYes)
        {
            // 如果是队长，则直接离队，然后开启新的队伍
            // 默认都是组队模式
            TeamWorkNet.GetInstance().RequestLeaveTeamById(PlayerManager.Instance.m_uintMainActorId, TeamWorkNet.GetInstance().TeamType);
            // 延时打开
            base.Invoke("delayActiveGoNextStep", 0.6f);
        }
    }

    void delayActiveGoNextStep()
    {

        OnClickStartLevel(null);

    }
	/// <summary>
	/// 点击[战斗]按钮时，判断玩家是否已经满足战斗条件，并发请求
	/// </summary>
	/// <param name="go"></param>
	private void OnClickStartLevel(GameObject go)
	{
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);

        if (TeamWorkNet.GetInstance().bIfInTeam)
        {
            Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText(LocalTextType.TEXT_PROMPT), LanguageMgr.Instance.GetText(LocalTextType.AUTO_86), this.ifGoNextStep);//你确实要退出队伍吗？
            return;
        }

        if (!isHidenLevel)
        {
            // 按照战力判断，提示玩家
            if (m_nBestPower > PlayerManager.Instance.GetMainPlayerProp().IFight)
            {
                Msgbox.Show(MessageBox.EnMsgBoxType.eYesNoMaskCancel, true, string.Empty, LanguageMgr.Instance.GetText(LocalTextType.SURE_ATTACK), OnSureEnterLevel, LanguageMgr.Instance.GetText(LocalTextType.CONTINUE), LanguageMgr.Instance.GetText(LocalTextType.POWER_ATTACK));
            }
            else
            {
                if (!BagDataMgr.GetInstance().IsBagFull())
                {
                    EnterLevel(MessageBox.EnButtonClick.eYes);
                }
                else
                {
                    Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText(LocalTextType.TEXT_PROMPT), LanguageMgr.Instance.GetText(LocalTextType.BAG_FULL), this.EnterLevel);
                }
            }
        }
        else
        {

            StartLevelWithoutUI();
        }
		
    }

    /// <summary>
    /// Yes enters the level and No opens the power help window; other buttons do nothing.
    /// </summary>
    private void OnSureEnterLevel(MessageBox.EnButtonClick enClick)
    {
        if (enClick == MessageBox.EnButtonClick.eYes)
        {
            RequestEnterLevel();

        }
        else if (enClick == MessageBox.EnButtonClick.eNo)
        {
            // 此处触发助力猪猪推送
            OnClickHelpBtn(null);

        }
    }

    #endregion

    /// <summary>
    /// 匹配玩家， 准备开始
    /// </summary>
    /// <param name="playerId">玩家的ID</param>
    /// <param name="levelId"></param>
    private void getInFbWithFriends(uint playerId, uint levelId)
    {
        FieldSceneNetwork.GetInstance().RequestInFbWithFriends(playerId, levelId);
    }



    #region 协议

    /// <summary>
    /// 是否发生次数恢复的重玩
    /// </summary>
    /// <returns></returns>
    public static void PlayeAgain()
    {
        if (WorldMapManager.bneed_temp_cost)
		{
			var levelInfo = WorldMapManager.GetSingleton().mapCach.currentMapLevel.levelInfo;
			if (DictMgr.GetInstance().m_ActivityDic.ContainsKey(levelInfo.id))
			{
				if (LevelDetail.GetCurrentRemainTimes(levelInfo.id) - WorldMapManager.m_temp_cost_enter_times <= 0)
				{
					TipsMessageMgr.GetInstance().DisplayTipsById(141);
					return;
				}
			}
			else
			{
				if (PlayerManager.Instance.GetMainPlayerProp().IPhysical - WorldMapManager.m_temp_cost_Tili < levelInfo.PhysicalCost)
				{
					TipsMessageMgr.GetInstance().DisplayTipsById(801);
					return;
				}
			}
		}
        StartLevelWithoutUI();
    }

    /// <summary>
    /// 是否发生次数恢复的重玩
    /// </summary>
    /// <returns></returns>
    public static void StartLevelWithoutUI()
    {
        SetupTempCost();

		var levelInfo = WorldMapManager.GetSingleton().mapCach.currentMapLevel.levelInfo;
        EventsMgr.GetInstance().TriigerEvent("ClICK_ENTER_LEVEL", levelInfo.id);
        GameApp.GetInstance().NextLevelID = (uint)levelInfo.id;
        FieldSceneNetwork.GetInstance().RequestEnterSingleFS((uint)levelInfo.id, (ProtoCmd.FbDifficulty)levelInfo.Hard, 0, false);
        GlobalRuntimeDataMgr.GetInstance().GetMainCamera().enabled = true;
    }


    // 开始进入关卡
    private void EnterLevel(MessageBox.EnButtonClick enClick)
    {
		// Any answer other than Yes cancels entering.
		if (enClick != MessageBox.EnButtonClick.eYes)
		{
			return;
		}

        RequestEnterLevel();
    }

    /// <summary>
    /// 请求进入关卡
    /// </summary>
    private void RequestEnterLevel()
    {
        MapLevel curLevel = m_worldMgr.mapCach.currentMapLevel;

		if (!PlayerManager.Instance.IsTiliEnough(curLevel.levelInfo.PhysicalCost))
		{
			return;
		}

		if (!m_worldMgr.IsEnterLevelByTimes(curLevel))
		{
			TipsMessageMgr.GetInstance().DisplayTipsById(803);
			return;
		}

        EventsMgr.GetInstance().TriigerEvent("ClICK_ENTER_LEVEL", curLevel.levelInfo.id);
        GameApp.GetInstance().NextLevelID = (uint)curLevel.levelInfo.id;
		SetupTempCost();

		// 现在金手指自动战斗，因为原先就有自动战斗，所以需要分两种类型发送协议
		// 普通类型的地图关卡
		FieldSceneNetwork.GetInstance().RequestEnterSingleFS((uint)curLevel.levelInfo.id, (ProtoCmd.FbDifficulty)curLevel.levelInfo.Hard, 0,autoFightCheckBox.isChecked);
        // Blocks further clicks until a result message calls ResetQuickClearControl.
        DisableWhenNotReceiveResult();
        GlobalRuntimeDataMgr.GetInstance().GetMainCamera().enabled = true;
    }
    #endregion


    #region 扫荡
    /// <summary>
    /// 请求扫荡
    /// </summary>
    public void OnReqClearLevel()
    {
        //直接发起扫荡，做体力条件检测，  数量够用情况下会判断活动类型
        if (CheckTicketNum())
        {
            SendRequestClearLevelMsg();
        }
    }


    // 扫荡按钮
    private void OnClickQuickClear(GameObject go)
    {
        if (!BagDataMgr.GetInstance().IsBagFull())
        {
            // 设置当前的数据
            FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
            m_worldMgr.mapCach.currentPlayerDataCach.level = prop.GetLevel();
            m_worldMgr.mapCach.currentPlayerDataCach.exp = prop.exp;

            MapLevel curLevel = m_worldMgr.mapCach.currentMapLevel;
            if (m_worldMgr.IsEnterLevelByTimes(curLevel))
            {
                if (PlayerManager.Instance.IsTiliEnough(curLevel.levelInfo.PhysicalCost * quickClearTimes))
                {
                    OnReqClearLevel();
                }
            }
            else //次数不足时只重置扫荡控件
            {
                ResetQuickClearControl();
            }
        }
        else
        {
            Msgbox.Show(MessageBox.EnMsgBoxType.eMsgOnly, true, LanguageMgr.Instance.GetText(LocalTextType.TEXT_PROMPT), LanguageMgr.Instance.GetText(LocalTextType.BAG_FULL));
        }
    }

	// 点击优惠(批量)扫荡按钮
	private void OnClickMultiQuickClear(GameObject go)
	{
		if (!BagDataMgr.GetInstance().IsBagFull())
		{
			// 设置当前的数据
			FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
			m_worldMgr.mapCach.currentPlayerDataCach.level = prop.GetLevel();
			m_worldMgr.mapCach.currentPlayerDataCach.exp = prop.exp;

			MapLevel curLevel = m_worldMgr.mapCach.currentMapLevel;
			// 目前设定为5次
			quickClearTimes = multiQuickClearTimes;
			if (PlayerManager.Instance.IsTiliEnough(curLevel.levelInfo.PhysicalCost * quickClearTimes))
			{
				if (m_worldMgr.IsEnterLevelByTimes(curLevel))
				{
					OnReqClearLevel();
				}
			}
		}
		else
		{
			Msgbox.Show(MessageBox.EnMsgBoxType.eMsgOnly, true, LanguageMgr.Instance.GetText(LocalTextType.TEXT_PROMPT), LanguageMgr.Instance.GetText(LocalTextType.BAG_FULL));
		}
		
	}

    #endregion

	// 点击关闭按钮
	private void OnClickClose(GameObject go)
	{
		// Returns to the window that the UI frame shows before this one.
		UIFrameMgr.GetInstance().ReturnUIFromFrame();
    }

    /// <summary>
    /// 更新界面部分
    /// </summary>
    ///
    private void SetupQuickTickNum()
    {
        MapLevel levelInfo = m_worldMgr.mapCach.currentMapLevel;
        if (levelInfo.levelType == EWorldMapLeveType.EN_TYPE_ELITE)
        {
            if (DictMgr.GetInstance().m_GlobalVariablesDatas.ContainsKey("HARD_WIPE_ITEM_COST"))
            {
            oneTimeQuickClearNeedTicket = (int)DictMgr.GetInstance().m_GlobalVariablesDatas["HARD_WIPE_ITEM_COST"].m_iIntValue;
			}
        }
        else
        {
            oneTimeQuickClearNeedTicket = 1;
        }

        multiQuickClearTicket.text = string.Format("{0}/{1})", BagDataMgr.GetInstance().GetTicketCount(), multiQuickClearTimes * oneTimeQuickClearNeedTicket);
    }


    /// <summary>
    /// 检查门票是否足够
    /// </summary>
    /// <returns></returns>
    private bool CheckTicketNum()
    {
        // 检测门票是否足够
        int curTicketNum = BagDataMgr.GetInstance().GetTicketCount();
        int needTicketNum = quickClearTimes * oneTimeQuickClearNeedTicket;
		needDimondCount = 0;

        if (curTicketNum < needTicketNum)
        {
			// Clears any diamond flag left over, so only OnUseDiamond can turn it on for this
			// attempt.
			bNeedBuyDiamond = false;

			needDimondCount = (ulong)(needTicketNum - curTicketNum) * ENTER_GAME_DEFALUT_DIAMOND;
		    string strTempTip = LanguageMgr.Instance.GetText(LocalTextType.GENERAL_0110);
		    Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText(LocalTextType.TEXT_PROMPT),
			    string.Format(strTempTip, needDimondCount),
			    OnUseDiamond);

			return false;
        }

        return true;
    }


	/// <summary>
	/// A No answer cancels. Other answers compare the diamond balance with needDimondCount, show a
	/// tip when it is short, and otherwise flag diamond use and send the sweep.
	/// </summary>
	private void OnUseDiamond(MessageBox.EnButtonClick enClick)
	{
		if (enClick == MessageBox.EnButtonClick.eNo)
		{
			return;
		}

		if (GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond < needDimondCount)
		{
			TipsMessageMgr.GetInstance().DisplayTipsById(31);
			return;
		}

		bNeedBuyDiamond = true;
        SendRequestClearLevelMsg();
	}

    /// <summary>
    /// 发送扫荡协议
    /// </summary>
	private void SendRequestClearLevelMsg()
	{
        ProtoCmd.ReqCreateWipeFbClientCmd reqCreateWipeFbClientCmd = new ProtoCmd.ReqCreateWipeFbClientCmd();
        reqCreateWipeFbClientCmd.level_id = (uint)m_worldMgr.mapCach.currentMapLevel.levelInfo.id;
		if (bNeedBuyDiamond)
		{
			reqCreateWipeFbClientCmd.diamond = (uint)needDimondCount;
		}
        reqCreateWipeFbClientCmd.count = (uint)quickClearTimes; 
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqCreateWipeFbClientCmd_C, reqCreateWipeFbClientCmd);
		bNeedBuyDiamond = false;
		UIManager.GetInstance().HideWndUI(EnWndID.eHelpBuyTianGuan, false);
        //发送请求后不可点击
        DisableWhenNotReceiveResult();
	}

	/// <summary>
	/// Turns off the colliders rather than the objects, so the buttons stay visible but ignore
	/// clicks. ResetQuickClearControl turns the same three colliders back on.
	/// </summary>
	private void DisableWhenNotReceiveResult()
    {
        this.button_QuickClear.collider.enabled = false;
        this.multiQuickClearCheckBox.collider.enabled = false;
        this.button_StartLevel.collider.enabled = false;
    }

    private void ResetQuickClearControl()
    {
        this.button_QuickClear.collider.enabled = true;
        this.multiQuickClearCheckBox.collider.enabled = true;
        this.button_StartLevel.collider.enabled = true;
    }

    /// <summary>
    /// Sends the level-info message to this window id with no data, resets the auto-fight level and
    /// clears bInit, so InitLevel runs again on the next opening.
    /// </summary>
    public override void OnCloseUI()
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLevelDetail, EnWndMsgID.EN_LevelMsgId_LevelInfo, null);
        GlobalRuntimeDataMgr.GetInstance().ResetAutoFightLevel();
        bInit = false;
    }
    #endregion

    #region 消息机制

    /// <summary>
    /// 消息处理
    /// </summary>
    /// <param name="eMsgID"></param>
    /// <param name="objParam"></param>
    /// <returns></returns>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
		{
            // 关卡切换时会提前发送这个消息
			case EnWndMsgID.EN_MSG_ID_DONNOT_RESPONSE_CLEAR_LEVEL:
                ResetQuickClearControl();
                break;
			//显示当前的关卡信息
            case EnWndMsgID.EN_MSG_ID_SET_CUR_LEVEL_INFO:
                SetCurrentLevelInfo();
                break;
                
            // 移除了数据端的缓存中的activityValue
            case EnWndMsgID.EN_MSG_ID_AUTO_FIGHT_REMOVE_ACTIVITY:
                button_QuickClear.SetActive(true);
                break;
            case EnWndMsgID.EN_MSG_ID_RES_ADD_FRIEND_INFO:
                // objParam must be this response type; the cast throws for anything else. The
                // request uses the response's charid and a fixed level id.
                ProtoCmd.RspInitPvAiCmd pvpCmd = (ProtoCmd.RspInitPvAiCmd)objParam;
                getInFbWithFriends(pvpCmd.charid, 42012);
                break;
            //战斗结束消息 请求通关
            case EnWndMsgID.EN_MSG_ID_RESPONSE_CLEAR_LEVEL:
                SetupQuickTickNum();
                RefreshEntreTimes(WorldMapManager.GetSingleton().mapCach.currentMapLevel.levelInfo.id);
		        // SetActivityLabel runs 0.5 s later, called by its name string.
		        Invoke("SetActivityLabel", 0.5f);
				break;

			case EnWndMsgID.EN_LevelMsgId_IsHide:
				// objParam must be a boxed bool.
				isHidenLevel = (bool)objParam;
				break;

			// 更新后端次数，并刷新前端
			case EnWndMsgID.EN_MSG_ID_UPDATE_TIMES:
				// objParam must be a boxed uint. Only a message for the level currently shown
				// refreshes the entry counts.
				uint itemKey = (uint)objParam;
				if (itemKey == WorldMapManager.GetSingleton().mapCach.currentMapLevel.levelInfo.id)
				{
					RefreshEntreTimes((int)itemKey);
				}
				break;

			// 显示扫荡
			case EnWndMsgID.EN_MSG_ID_ShowWipe:
				OnClickQuickClear(null);
				break;

            default:
                break;
        }
        return true;
    }

	//自动战斗
	private void OnAutoFightCheckBoxValueChange(bool check)
	{
		EntityViewProp pPlayerView = PlayerManager.Instance.GetMainActorView();
		FightProp pProp = pPlayerView.attProp as FightProp;

		//VIP等级不够钻石又不够的情况
		if (check && pProp.VIPlvl < vipLevelContidion && GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond < (ulong)autoFightNeedDiamondCount)
		{
			TipsMessageMgr.GetInstance().DisplayTipsById(31);
			autoFightCheckBox.isChecked = false;
			return;
		}
	}

    //多次扫荡
    private void OnQuickClearMultiCheckBoxValueChange(bool check)
    {
        EntityViewProp pPlayerView = PlayerManager.Instance.GetMainActorView();
        FightProp pProp = pPlayerView.attProp as FightProp;

        if (check)
        {
            //VIP等级不够的情况
            if (pProp.VIPlvl < multiQuickClearVipLevel)
            {
                TipsMessageMgr.GetInstance().DisplayTipsById(838);
                multiQuickClearCheckBox.isChecked = false;
                return;
            }

            //批量扫荡
            quickClearTimes = multiQuickClearTimes;
        }
        else
        {
            quickClearTimes = 1;
        }
    }

	//m_BtnChangeItem
	private void OnChangeItem(GameObject go)
	{
		AudioManager.PlayAudioByKey("UICLIPS_COMMON_BUTTON");
		LevelInfo info = m_worldMgr.mapCach.currentMapLevel.levelInfo;
		// 点击了变色
		if (!m_bShowChangeItem)
		{
			// 无此关卡
			if (!DictMgr.GetInstance().m_dicLegionResPrize.ContainsKey(info.id))
			{
				return;
			}

			// 无军团掉落
			List<int> prizeList = DictMgr.GetInstance().m_dicLegionResPrize[info.id];
			if (prizeList.Count <= 0)
			{
				return;
			}

			ClearPrize();
			m_bShowChangeItem = true;
			int vocation = PlayerManager.Instance.GetMainPlayerProp().career;
			SetPrize(prizeList, vocation, false);
			m_LabelLeaderName.text = LanguageMgr.Instance.GetText(LocalTextType.TEXT_RESOURCE_TAKER) + ":[FF0000]" + LegionResFightMgr.GetSingleton().GetHoldName(info.id) + "[-]";
            m_LabelBtnChangeItem.text = LanguageMgr.Instance.GetText(LocalTextType.TEXT_NORMAL_DROP);
			label_CurSelectLevelDesc.gameObject.SetActive(false);
		}
		else
		{
			ClearPrize();
			m_LabelLeaderName.text = string.Empty;
            m_LabelBtnChangeItem.text = LanguageMgr.Instance.GetText(LocalTextType.TEXT_LEGION_DROP);
			int vocation = PlayerManager.Instance.GetMainPlayerProp().career;
			SetPrize(WorldMapCsvMgr.GetSingleton().LevelContainItemsDic[info.id], vocation, true);

			m_bShowChangeItem = false;
			label_CurSelectLevelDesc.gameObject.SetActive(true);
		}
	}

    #endregion
	/// <summary>
	/// Resets only the labels and the mode flag; callers clear and rebuild the grid themselves.
	/// </summary>
	private void ResetPrize()
	{
		this.m_LabelLeaderName.text = string.Empty;
		this.label_CurSelectLevelDesc.gameObject.SetActive(true);
		this.m_bShowChangeItem = false;
        m_LabelBtnChangeItem.text = LanguageMgr.Instance.GetText(LocalTextType.TEXT_LEGION_DROP);
	}

    /// <summary>
    /// Provisional cost of one start: 1 entry for activity levels, 0 for others, plus the full
    /// stamina cost. PlayeAgain subtracts these values, and SetCurrentLevelInfo sets them back to
    /// zero.
    /// </summary>
    public static void SetupTempCost()
    {
		var levelInfo = WorldMapManager.GetSingleton().mapCach.currentMapLevel.levelInfo;
		// 只扣除 1次
		WorldMapManager.m_temp_cost_enter_times = DictMgr.GetInstance().m_ActivityDic.ContainsKey(levelInfo.id) ? 1 : 0;
		WorldMapManager.m_temp_cost_Tili = levelInfo.PhysicalCost;
	}

}
