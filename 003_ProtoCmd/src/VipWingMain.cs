/*
 * Drives a wing upgrade window: nine wing slots, a level-up panel, a strengthen panel, seven stat
 * lines and a rotatable 3D preview of the player wearing the current wing. Clicks send level-up,
 * swap, unlock and strengthen requests through VipWingNetWork, and the results arrive as window
 * messages in OnMsg. OnMsg rebuilds the slots with showBagWingItem and reruns UpdatePlayerStats.
 * UpdatePlayerStats compares the new bless value with the one stored by its previous run to show
 * the gain. Refreshes are spread out with Invoke so stats update before the model is rebuilt.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ProtoCmd;

public class VipWingMain : WndBase {


	/// <summary>
	/// Each value is an index into the buttons array, so the order must match that array. LevUpWing
	/// is also used as a number when the normal level-up request is built.
	/// </summary>
	private enum ButtonKind
	{
		LevUpWing = 0,
		LookNextQua = 1,
		LookPreQua = 2,
		ColliderExitLev = 3,
		HighRankLevUpWing = 4,
		WingTrain = 5,
		WingGrab = 6,
		ExitLevUp = 7,
		StrengthenWing = 8,
		ExitStrengthenUI = 9
	}
	
	/// <summary>
	/// Each value is an index into the labels array; the order must match that array.
	/// </summary>
	private enum LabelKind
	{
		WingPlusLev = 0,
		CostItemNum = 1,
		WingNameQua = 2,
		TipForQuaLev = 3,
		WingSkillNameLev = 4,
		WingSkillInfo = 5,
		CostDiamondNum = 6,
		WingExp = 7,
		WingLv = 8,
		PlusPercent = 9,
		CurPlusLevText = 10,
		StrengthenHighCost = 11,
		StrengthenSuperCost = 12,
		StrengthenExp = 13

	}
	
	/// <summary>
	/// Each value is an index into uiGameObjs. addUIEventListener uses the raw index 2, which is
	/// ModelRotate.
	/// </summary>
	private enum UIGameObjKind
	{
		PlayerState = 0,
		SelfModelPos = 1,
		ModelRotate = 2,
		WingCostItem = 3,
		LevUpWingUI = 4,
		AllWingItem = 5,
		ExpUI = 6,
		StrengthenUI = 7,
		UIEffect = 8,
		UIEffectC = 9
	}

	public UILabel[] labels;
	public GameObject[] buttons;
	public GameObject[] uiGameObjs;
	/// <summary>
	/// uiWingItem, uiWingSuo, sliderExp and labelWingLev are parallel arrays read by slot number 0
	/// to 8 in showBagWingItem, initWingItem and initSuoWingItem.
	/// </summary>
	public GameObject[] uiWingItem;
	public GameObject[] uiWingSuo;
	public UISlider[] sliderExp;
	public UILabel[] labelWingLev;
	public UISprite spriteWingSkill;
	public GameObject spriteShock;
	public UISlider sliderGrace;
	public UICheckbox m_checkboxShowWings;
	public UICheckbox goCheckBoxIfTenNum;
	public UICheckbox goCheckBoxIfHundredNum;
	private GameObject goPlayerModel;
	private CharacterGenerator characterConfig;
	public List<RuntimeAnimatorController> animatorController = new List<RuntimeAnimatorController>();
	/// <summary>
	/// Slot GameObjects that setItemClickSelState walks to mark the selected wing. Entries are
	/// appended by initWingItem and initSuoWingItem and removed only in OnInitUIData. Repeated
	/// showBagWingItem calls add the same slots again, and the walk gives the same result.
	/// </summary>
	private ArrayList list_WingItem = new ArrayList();
	/// <summary>
	/// Base id of the last clicked slot. The 1000 distance checks in setWingDataInfo and
	/// initUpButtonStateByWingQua measure from it.
	/// </summary>
	private int iClickWingId;
	/// <summary>
	/// Bag item id of the equipped wing, not a base id. It goes to GetBagItemInfoByID and to the
	/// swap, level-up and unlock requests.
	/// </summary>
	private int iWingThisId;
	/// <summary>
	/// Base id whose table data the window is currently showing.
	/// </summary>
	private int iLookWingId;
	/// <summary>
	/// Base id of the equipped wing as of the previous UpdatePlayerStats run. While it is 0 (before
	/// the first run), the bless-gain comparison is skipped.
	/// </summary>
	private int iHaveWingId;
	/// <summary>
	/// Bless value stored at the end of the previous UpdatePlayerStats run; it is the baseline the
	/// next gain is measured from.
	/// </summary>
	private int iWingBlessValue;
	/// <summary>
	/// Gain from the last bless increase. fastUpdateNewPlayerInfo skips the model rebuild while it
	/// is above 0.
	/// </summary>
	private int iLogBless;
	private float fMainBless;
	private float fNewSliderValue;
	private float fNewFullValue;
	private int iCurWingLev;
	/// <summary>
	/// Bless value used for the progress text and animation, chosen by initCurBlessData.
	/// </summary>
	private int iGraceCurValue;
	/// <summary>
	/// Strengthen level of the equipped wing, used directly as an index into mWingStrengthenTable.
	/// </summary>
	private int iWingPlusLev;

	public PropItem m_upgradePrompt;


	private CharacterShowController CSController;

	/// <summary>
	/// Base id of the worn wing at the last check in shouldCreteNewPlayerModel. It starts at 0, so
	/// the first check always rebuilds.
	/// </summary>
	private int iWindID;

	/// <summary>
	/// Unity calls this once before the first frame, after which the handlers are wired and the
	/// manager's bless data is initialised.
	/// </summary>
	private void Start()
	{
		CSController = new CharacterShowController();
		addUIEventListener();
		VipWingMgr.GetInstance().InitWingBlessData();
	}

	/// <summary>
	/// Buttons add handlers with +=, but the three checkboxes assign onClick with =. That
	/// assignment replaces any click handler already on those listeners.
	/// </summary>
	private void addUIEventListener()
	{
		UIEventListener.Get(uiGameObjs[2]).onPress += onPressRotateBoard;
		UIEventListener.Get(buttons[0]).onClick += onClickRequestLevUpWingNormal;
		UIEventListener.Get(buttons[4]).onClick += onClickRequestLevUpWingHighRank;
		UIEventListener.Get(buttons[3]).onClick += onClickExitLevUpWingUI;
		UIEventListener.Get(buttons[7]).onClick += onClickExitLevUpWingUI;
		UIEventListener.Get(m_checkboxShowWings.gameObject).onClick = onClickShowWings;
		UIEventListener.Get(goCheckBoxIfTenNum.gameObject).onClick = onClickIfTenNum;
		UIEventListener.Get(goCheckBoxIfHundredNum.gameObject).onClick = onClickIfHundredNum;
		//点击强化按钮
		UIEventListener.Get(buttons[8]).onClick += onClickOpenStrengthenUI;
		UIEventListener.Get(buttons[9]).onClick += onClickExitStrengthenUI;
	}

	/// <summary>
	/// Forwards both press and release, so rolling the model starts on press and stops on release.
	/// </summary>
	private void onPressRotateBoard(GameObject go, bool state)
	{
		CSController.StartRoll(goPlayerModel, state);
	}
	
	/// <summary>
	/// Sends LevUpWing + 1, which is 1, as the request kind; the high-rank handler sends 2.
	/// </summary>
	private void onClickRequestLevUpWingNormal(GameObject go)
	{
		AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas[UIAudioKind.UICLIPS_COMMON_BUTTON.ToString()]);
		VipWingNetWork.GetInstance().RequestQuaUpWing((uint)iWingThisId, (uint)ButtonKind.LevUpWing + 1);

		// The clicked button, exit and strengthen stay disabled until a later refresh.
		// initUpButtonStateByWingQua, reached from the WM_WING_CAPACITY_MOVE message, enables them
		// again.
		go.GetComponent<UIImageButton>().isEnabled = false;
		buttons[(int)ButtonKind.ExitLevUp].GetComponent<UIImageButton>().isEnabled = false;
		buttons[(int)ButtonKind.StrengthenWing].GetComponent<UIImageButton>().isEnabled = false;
	}
	
	private void onClickRequestLevUpWingHighRank(GameObject go)
	{
		AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas[UIAudioKind.UICLIPS_COMMON_BUTTON.ToString()]);
		VipWingNetWork.GetInstance().RequestQuaUpWing((uint)iWingThisId, 2u);

		go.GetComponent<UIImageButton>().isEnabled = false;
		buttons[(int)ButtonKind.ExitLevUp].GetComponent<UIImageButton>().isEnabled = false;
		buttons[(int)ButtonKind.StrengthenWing].GetComponent<UIImageButton>().isEnabled = false;
	}
	
	/// <summary>
	/// Undoes the level-up view. The slots are rebuilt 0.05 s later, the panel scales down, the exp
	/// bar returns to y 505.3 (moveExpUITexture takes it to 22.682), and the slot list is shown
	/// again. setWingDataInfo then redraws stats without the next-wing preview, because AllWingItem
	/// is active.
	/// </summary>
	private void onClickExitLevUpWingUI(GameObject go)
	{
		AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas[UIAudioKind.UICLIPS_COMMON_BUTTON.ToString()]);
		// Invoke finds the method by its name string, so renaming showBagWingItem breaks this call
		// without a compile error.
		Invoke("showBagWingItem", 0.05f);
		uiGameObjs[(int)UIGameObjKind.LevUpWingUI].GetComponent<ScaleTweenOn>().GetScaleDownClose();
		uiGameObjs[(int)UIGameObjKind.ExpUI].transform.localPosition = new Vector3(uiGameObjs[(int)UIGameObjKind.ExpUI].gameObject.transform.localPosition.x, 505.3f,0);
		uiGameObjs[(int)UIGameObjKind.AllWingItem].SetActive(true);
		setWingDataInfo();
	}

	/// <summary>
	/// Stores the setting and always rebuilds the model, bypassing the wing-change check in
	/// CreatePlayerModel.
	/// </summary>
	private void onClickShowWings(GameObject go)
	{
		bool isShowWings = m_checkboxShowWings.isChecked;
		PlayerCommonDataMgr.Instance.IsShowWings = isShowWings;
		updatePlayerModelByChangeWingsState();
		UIManager.GetInstance().SendMsgToWndUI(EnWndID.eVipWing, (EnWndMsgID)(EnWndMsgID.WM_WING_CLICK_SHOW_BUTTON));
	}

	/// <summary>
	/// The ten and hundred checkboxes exclude each other: checking one unchecks the other, and both
	/// manager flags are copied back from the boxes.
	/// </summary>
	private void onClickIfTenNum(GameObject go)
	{
		VipWingMgr.GetInstance().bIfTenOpen = goCheckBoxIfTenNum.isChecked;
		goCheckBoxIfHundredNum.isChecked = false;
		VipWingMgr.GetInstance().bIfHundred = goCheckBoxIfHundredNum.isChecked;
	}

	private void onClickIfHundredNum(GameObject go)
	{
		VipWingMgr.GetInstance().bIfHundred = goCheckBoxIfHundredNum.isChecked;
		goCheckBoxIfTenNum.isChecked = false;
		VipWingMgr.GetInstance().bIfTenOpen = goCheckBoxIfTenNum.isChecked;
	}

	/// <summary>
	/// Moves the exp bar back up and hides the slot list before showing the strengthen panel. Stats
	/// are redrawn after that, so the StrengthenUI check in setWingDataInfo already sees the panel
	/// as active.
	/// </summary>
	private void onClickOpenStrengthenUI(GameObject go)
	{
		AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas[UIAudioKind.UICLIPS_COMMON_BUTTON.ToString()]);
		uiGameObjs[(int)UIGameObjKind.LevUpWingUI].GetComponent<ScaleTweenOn>().GetScaleDownClose();
		uiGameObjs[(int)UIGameObjKind.ExpUI].transform.localPosition = new Vector3(uiGameObjs[(int)UIGameObjKind.ExpUI].gameObject.transform.localPosition.x,505.3f,0);
		uiGameObjs[(int)UIGameObjKind.AllWingItem].SetActive(false);
		uiGameObjs[(int)UIGameObjKind.StrengthenUI].SetActive(true);
		setWingDataInfo();
	}

	private void onClickExitStrengthenUI(GameObject go)
	{
		AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas[UIAudioKind.UICLIPS_COMMON_BUTTON.ToString()]);
		uiGameObjs[(int)UIGameObjKind.StrengthenUI].GetComponent<ScaleTweenOn>().GetScaleDownClose();
		uiGameObjs[(int)UIGameObjKind.AllWingItem].SetActive(true);
		setWingDataInfo();
	}
	
	/// <summary>
	/// The first entry of the manager's list_HaveBlessValue wins over the server value passed in;
	/// the argument is used only when that list is empty.
	/// </summary>
	private void initCurBlessData(int iCurBlessValue)
	{
		if(VipWingMgr.GetInstance().list_HaveBlessValue.Count > 0)
		{
			iGraceCurValue = (int)VipWingMgr.GetInstance().list_HaveBlessValue[0];
		}
		else
		{
			iGraceCurValue = iCurBlessValue;
		}
	}
	
	/// <summary>
	/// Main refresh. It returns early when no wing is equipped (id 0). It picks the base id to
	/// show, preferring the first entry of list_HaveBlessEquId. It updates the selection, skill and
	/// level labels, runs the bless and strengthen animations for whichever panel is open, then
	/// redraws strength, cost and stat labels.
	/// </summary>
	public void UpdatePlayerStats()
	{
		iWingThisId = VipWingMgr.GetInstance().GetCurEquWingId();
		
		if(iWingThisId == 0)
		{
			return;
		}
		
		BagItemInfo curWingBagItemInfo = BagDataMgr.GetInstance().GetBagItemInfoByID(iWingThisId);
		int iEquWingId = 0;
		
		// A pending equip id in the manager overrides the bag item's own base id, and that choice
		// is also written back as the manager's iCurEquBaseId.
		if(VipWingMgr.GetInstance().list_HaveBlessEquId.Count > 0)
		{
			iEquWingId = (int)VipWingMgr.GetInstance().list_HaveBlessEquId[0];
		}
		else
		{
			iEquWingId = curWingBagItemInfo.m_baseId;
		}
		
		VipWingMgr.GetInstance().iCurEquBaseId = iEquWingId;
		
		iLookWingId = iEquWingId;
		
		setItemClickSelState(iLookWingId);
		setWingSkillData(iLookWingId);
		setWingLevAndExp(iLookWingId);
		
		// The bless branch runs only when the server sent bless data. Otherwise iWingBlessValue
		// and the gain bookkeeping keep their old values.
		if(curWingBagItemInfo.commAttr.bless_data != null)
		{
			initCurBlessData((int)curWingBagItemInfo.commAttr.bless_data.cur_value);

			if(uiGameObjs[(int)UIGameObjKind.LevUpWingUI].activeSelf == true)
			{
				uiGameObjs[(int)UIGameObjKind.LevUpWingUI].GetComponent<WingUpUI>().StartLevUpAni(iGraceCurValue,iEquWingId,iCurWingLev,iLookWingId,iWingBlessValue,iHaveWingId,fNewSliderValue,fNewFullValue,fMainBless);
			}
			
			if(uiGameObjs[(int)UIGameObjKind.StrengthenUI].activeSelf == true)
			{
				uiGameObjs[(int)UIGameObjKind.StrengthenUI].GetComponent<WingUpUI>().StartStrengthenUpAni((int)curWingBagItemInfo.commAttr.strength_lv, (int)curWingBagItemInfo.commAttr.strength_value, iWingThisId);
			}

			initWingBlessText(iEquWingId);
			// iHaveWingId still holds the previous run's wing here; it is overwritten after this
			// block.
			if(iHaveWingId != 0)
			{
				// Same wing as last time, so the difference is a bless gain. For example, if the
				// stored value was 120 and the value is now 150, the gain is 30. The slider tip
				// shows +30, iLogBless becomes 30 and list_CurBlessData becomes [30].
				if(iHaveWingId == curWingBagItemInfo.m_baseId)
				{
					int iLogValue = iGraceCurValue - iWingBlessValue;
					if(iLogValue > 0)
					{
						sliderGrace.gameObject.GetComponent<TipsSliderR>().ShowChangeValueTips(iLogValue);
						iLogBless = iLogValue;

					}

					if(VipWingMgr.GetInstance().list_CurBlessData.Count > 0)
					{
						VipWingMgr.GetInstance().list_CurBlessData.Clear();
					}
					
					// The gain is stored even when it is zero or negative; only the tip and
					// iLogBless need it to be positive.
					VipWingMgr.GetInstance().list_CurBlessData.Add(iLogValue);

					VipWingMgr.GetInstance().MakeNumTimesShockText(iEquWingId);
				}
				else
				{
					// A different wing is now equipped, so there is no gain: the list is emptied
					// and iLogBless is reset.
					if(VipWingMgr.GetInstance().list_CurBlessData.Count > 0)
					{
						VipWingMgr.GetInstance().list_CurBlessData.Clear();
					}

					iLogBless = 0;
				}
			}
			
			// Becomes the baseline for the next run's gain.
			iWingBlessValue = iGraceCurValue;
		}
		
		
		iHaveWingId = curWingBagItemInfo.m_baseId;
		iWingPlusLev = (int)curWingBagItemInfo.commAttr.strength_lv;
		initStrengthenExpLabel((int)curWingBagItemInfo.commAttr.strength_value);
		initWingLeftDataInfo(iEquWingId);
		initStrengthenCostInfo(iWingPlusLev);

		setWingDataInfo();
		displayCostItemInfoByWingId(iEquWingId);

	}
	
	/// <summary>
	/// Shows progress within the current strengthen level using cumulative iFullExp values. For
	/// example, at level 2 with table[1].iFullExp 100, table[2].iFullExp 250 and value 160, the
	/// text is 60/150. At level 0 there is no earlier row, so the raw value is shown against
	/// table[0].
	/// </summary>
	private void initStrengthenExpLabel(int iValue)
	{
		if(iWingPlusLev != 0)
		{
			labels[(int)LabelKind.StrengthenExp].text = (iValue - DictMgr.GetInstance().mWingStrengthenTable[iWingPlusLev - 1].iFullExp).ToString() + "/" + (DictMgr.GetInstance().mWingStrengthenTable[iWingPlusLev].iFullExp - DictMgr.GetInstance().mWingStrengthenTable[iWingPlusLev - 1].iFullExp).ToString();
			// The slider is set directly only while the strengthen panel is hidden. When the panel
			// is open, UpdatePlayerStats animates it with StartStrengthenUpAni instead.
			if(uiGameObjs[(int)UIGameObjKind.StrengthenUI].activeSelf == false)
			{
				uiGameObjs[(int)UIGameObjKind.StrengthenUI].GetComponent<WingUpUI>().InitSliderValue(iValue - DictMgr.GetInstance().mWingStrengthenTable[iWingPlusLev - 1].iFullExp, DictMgr.GetInstance().mWingStrengthenTable[iWingPlusLev].iFullExp - DictMgr.GetInstance().mWingStrengthenTable[iWingPlusLev - 1].iFullExp);
			}
		}
		else
		{
			labels[(int)LabelKind.StrengthenExp].text = iValue.ToString() + "/" + DictMgr.GetInstance().mWingStrengthenTable[iWingPlusLev].iFullExp.ToString();
			if(uiGameObjs[(int)UIGameObjKind.StrengthenUI].activeSelf == false)
			{
				uiGameObjs[(int)UIGameObjKind.StrengthenUI].GetComponent<WingUpUI>().InitSliderValue(iValue, DictMgr.GetInstance().mWingStrengthenTable[iWingPlusLev].iFullExp);
			}
		}
	}

	private void initWingLeftDataInfo(int iEquWingId)
	{
		labels[(int)LabelKind.WingNameQua].text = VipWingMgr.GetInstance().GetWingNameAndQua(iEquWingId);
		labels[(int)LabelKind.WingPlusLev].text = "+" + iWingPlusLev.ToString();
		labels[(int)LabelKind.CurPlusLevText].text = LanguageMgr.Instance.GetText("WING_STRENGTHEN_LEVEL_MAX") + iWingPlusLev.ToString();
	}
	
	/// <summary>
	/// Shows bless within the current stage by subtracting the previous stage's iBlessFull. For
	/// example, with a previous full of 500, a current full of 800 and bless 620, the text is
	/// 120/300. A wing with iPreId 0 shows the raw value against its own full.
	/// </summary>
	private void initWingBlessText(int iEquWingId)
	{
		if(DictMgr.GetInstance().mWingAdvanceTable[iEquWingId].iPreId != 0)
		{
			labels[(int)LabelKind.WingExp].text = (iGraceCurValue - DictMgr.GetInstance().mWingAdvanceTable[DictMgr.GetInstance().mWingAdvanceTable[iEquWingId].iPreId].iBlessFull).ToString() + "/" + (DictMgr.GetInstance().mWingAdvanceTable[iEquWingId].iBlessFull - DictMgr.GetInstance().mWingAdvanceTable[DictMgr.GetInstance().mWingAdvanceTable[iEquWingId].iPreId].iBlessFull).ToString(); 
		}
		else
		{
			labels[(int)LabelKind.WingExp].text = iGraceCurValue.ToString() + "/" + DictMgr.GetInstance().mWingAdvanceTable[iEquWingId].iBlessFull.ToString();
		} 
		
	}

	/// <summary>
	/// The strengthen button is enabled only for wings whose table quality value is 4 or more.
	/// </summary>
	private void initStrengthenButtonState(int iBaseId)
	{
		ItemData itemdata = GlobalDataMgr.instance.ItemDic[iBaseId];
		WingAdvanceTable wingComTable = DictMgr.GetInstance().mWingAdvanceTable[iBaseId];
		
		int wingQualityValue = wingComTable.iQuaValue;
		//判断翅膀品质
		if(wingQualityValue >= 4)
		{
			buttons[(int)ButtonKind.StrengthenWing].GetComponent<UIImageButton>().isEnabled = true;
		}
		else
		{
			buttons[(int)ButtonKind.StrengthenWing].GetComponent<UIImageButton>().isEnabled = false;
		}
		
		
	}

	/// <summary>
	/// Each cost is shown plain when the player's diamonds cover it, and otherwise wrapped in an
	/// NGUI color tag closed by [-]. The super cost also turns the UIEffectC object on or off.
	/// </summary>
	private void initStrengthenCostInfo(int iPlusLev)
	{
		int PlayerDiamond = (int)GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond;
		
		if(PlayerDiamond >= DictMgr.GetInstance().mWingStrengthenTable[iPlusLev].iCostDiamond)
		{
			labels[(int)LabelKind.StrengthenHighCost].text = "x" + DictMgr.GetInstance().mWingStrengthenTable[iPlusLev].iCostDiamond.ToString();
		}
		else
		{
			labels[(int)LabelKind.StrengthenHighCost].text = "[e0452b]x" + DictMgr.GetInstance().mWingStrengthenTable[iPlusLev].iCostDiamond.ToString() + "[-]";
		}
		
		if(PlayerDiamond >= DictMgr.GetInstance().mWingStrengthenTable[iPlusLev].iSuperCostDiamond)
		{
			labels[(int)LabelKind.StrengthenSuperCost].text = "x" + DictMgr.GetInstance().mWingStrengthenTable[iPlusLev].iSuperCostDiamond.ToString();
			uiGameObjs[(int)UIGameObjKind.UIEffectC].gameObject.SetActive(true);
		}
		else
		{
			labels[(int)LabelKind.StrengthenSuperCost].text = "[e0452b]x" + DictMgr.GetInstance().mWingStrengthenTable[iPlusLev].iSuperCostDiamond.ToString() + "[-]";
			uiGameObjs[(int)UIGameObjKind.UIEffectC].gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Below the max level the label is plain and the exp text is shown. At max level the label
	/// gets a color tag and the exp text is hidden.
	/// </summary>
	private void setWingLevAndExp(int iWingId)
	{
		if(DictMgr.GetInstance().mWingAdvanceTable[iWingId].iCurLev < DictMgr.GetInstance().mWingAdvanceTable[iWingId].iMaxLev)
		{
			labels[(int)LabelKind.WingLv].text = "Lv" + DictMgr.GetInstance().mWingAdvanceTable[iWingId].iCurLev.ToString() + "/" + DictMgr.GetInstance().mWingAdvanceTable[iWingId].iMaxLev.ToString();
			labels[(int)LabelKind.WingExp].gameObject.SetActive(true);
		}
		else
		{
			labels[(int)LabelKind.WingLv].text = "[24c833]Lv" + DictMgr.GetInstance().mWingAdvanceTable[iWingId].iCurLev.ToString() + "/" + DictMgr.GetInstance().mWingAdvanceTable[iWingId].iMaxLev.ToString() + "[-]";
			labels[(int)LabelKind.WingExp].gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Writes the seven stat lines. Stats come from the wing being viewed, or from the
	/// ATTR_PLAYER_WING_MAX_ID wing when that attribute is non-zero. Strengthen bonus values are
	/// added to each line. The gain to the next wing is appended only when five conditions all
	/// hold: the stat grows, the slot list is hidden, GetIfBestCurWing is true, the clicked id is
	/// less than 1000 below the viewed one, and the strengthen panel is hidden.
	/// </summary>
	private void setWingDataInfo()
	{
		EquipmentData EquData = GlobalDataMgr.instance.GetEquipmentDataByID(iLookWingId);
		int iPreviewEquId = (int)CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)ProtoCmd.GameAttr.ATTR_PLAYER_WING_MAX_ID);

		if(iPreviewEquId != 0)
		{
			EquData = GlobalDataMgr.instance.GetEquipmentDataByID(iPreviewEquId);
		}

		PlayerStatsDetail playerStatsDetail = uiGameObjs[(int)UIGameObjKind.PlayerState].GetComponent<PlayerStatsDetail>();
		
		int iPlusPercent = 0;
		// This test is always true for a non-negative level, so strengthen row 0 is read even for
		// an unstrengthened wing.
		if(iWingPlusLev >=0)
		{
			iPlusPercent = DictMgr.GetInstance().mWingStrengthenTable[iWingPlusLev].iAddValue;
		}

		int lable1 = 0;
		int lable2 = 0;
		int lable3 = 0;
		int lable4 = 0;
		int lable5 = 0;
		int lable6 = 0;
		int lable7 = 0;
		
		// Each bonus is the base stat times the percent, truncated. For example, 15 percent of an
		// attack of 200 gives 30, shown as +200+30. When the percent is 0, every bonus stays 0 and
		// the percent label is left unchanged.
		if(iPlusPercent > 0)
		{
			float P = iPlusPercent * 0.01f;

			lable1 = (int)(EquData.m_iAttr * P);
			lable2 = (int)(EquData.m_iHP * P);
			lable3 = (int)(EquData.m_iDef * P);
			lable4 = (int)(EquData.m_iCritLv * P);
			lable5 = (int)(EquData.m_iDodgeLv * P);
			lable6 = (int)(EquData.m_iLuck * P);
			lable7 = (int)(EquData.m_iPierce * P);

			labels[(int)LabelKind.PlusPercent].text = "(+" + iPlusPercent + "%)";

		}
		
		// A wing with iNextId 0 has no next stage, so the else branch prints the same lines
		// without any preview part.
		if(DictMgr.GetInstance().mWingAdvanceTable[iLookWingId].iNextId != 0)
		{
			EquipmentData NextEquData = GlobalDataMgr.instance.GetEquipmentDataByID(DictMgr.GetInstance().mWingAdvanceTable[iLookWingId].iNextId);
			
			if(NextEquData.m_iAttr - EquData.m_iAttr > 0 && !uiGameObjs[(int)UIGameObjKind.AllWingItem].activeSelf && VipWingMgr.GetInstance().GetIfBestCurWing(iLookWingId) && iLookWingId - iClickWingId <1000 && !uiGameObjs[(int)UIGameObjKind.StrengthenUI].activeSelf)
			{
				
				if(iPlusPercent > 0)
				{
					playerStatsDetail.lable1.text = "[40b5db]"+ LanguageMgr.Instance.GetText("AUTO_254") + "[-][FFFFFF]+" + EquData.m_iAttr + "[-]+" + lable1 + "[24c833]+" + (NextEquData.m_iAttr - EquData.m_iAttr) + "[-]";
				}
				else
				{
					playerStatsDetail.lable1.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_254")+"[-][FFFFFF]+" + EquData.m_iAttr + "[-][24c833]+" + (NextEquData.m_iAttr - EquData.m_iAttr) + "[-]";
				}
				
			}
			else
			{
				
				if(iPlusPercent > 0)
				{
					playerStatsDetail.lable1.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_254")+"[-][FFFFFF]+" + EquData.m_iAttr + "[-]+" + lable1;
				}
				else
				{
					playerStatsDetail.lable1.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_254")+"[-][FFFFFF]+" + EquData.m_iAttr + "[-]";
				}
				
			}
			
			if(NextEquData.m_iHP - EquData.m_iHP > 0 && !uiGameObjs[(int)UIGameObjKind.AllWingItem].activeSelf && VipWingMgr.GetInstance().GetIfBestCurWing(iLookWingId) && iLookWingId - iClickWingId <1000 && !uiGameObjs[(int)UIGameObjKind.StrengthenUI].activeSelf)
			{
				if(iPlusPercent > 0)
				{
					playerStatsDetail.lable2.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_256")+"[-][FFFFFF]+" + EquData.m_iHP + "[-]+" + lable2 + "[24c833]+" + (NextEquData.m_iHP - EquData.m_iHP) + "[-]";
				}
				else
				{
					playerStatsDetail.lable2.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_256")+"[-][FFFFFF]+" + EquData.m_iHP + "[-] [24c833]+" + (NextEquData.m_iHP - EquData.m_iHP) + "[-]";
				}
				
			}
			else
			{
				if(iPlusPercent > 0)
				{
					playerStatsDetail.lable2.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_256")+"[-][FFFFFF]+" + EquData.m_iHP + "[-]+" + lable2;
				}
				else
				{
					playerStatsDetail.lable2.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_256")+"[-][FFFFFF]+" + EquData.m_iHP + "[-]";
				}
				
			}
			
			if(NextEquData.m_iDef - EquData.m_iDef > 0 && !uiGameObjs[(int)UIGameObjKind.AllWingItem].activeSelf && VipWingMgr.GetInstance().GetIfBestCurWing(iLookWingId) && iLookWingId - iClickWingId <1000 && !uiGameObjs[(int)UIGameObjKind.StrengthenUI].activeSelf)
			{
				
				
				if(iPlusPercent > 0)
				{
					playerStatsDetail.lable3.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_257")+"[-][FFFFFF]+" + EquData.m_iDef + "[-]+" + lable3 + "[24c833]+" + (NextEquData.m_iDef - EquData.m_iDef) + "[-]";
				}
				else
				{
					playerStatsDetail.lable3.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_257")+"[-][FFFFFF]+" + EquData.m_iDef + "[-] [24c833]+" + (NextEquData.m_iDef - EquData.m_iDef) + "[-]";
				}
				
			}
			else
			{
				
				if(iPlusPercent > 0)
				{
					playerStatsDetail.lable3.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_257")+"[-][FFFFFF]+" + EquData.m_iDef + "[-]+" + lable3;
				}
				else
				{
					playerStatsDetail.lable3.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_257")+"[-][FFFFFF]+" + EquData.m_iDef + "[-]";
				}
				
			}
			
			if(NextEquData.m_iCritLv - EquData.m_iCritLv > 0 && !uiGameObjs[(int)UIGameObjKind.AllWingItem].activeSelf && VipWingMgr.GetInstance().GetIfBestCurWing(iLookWingId) && iLookWingId - iClickWingId <1000 && !uiGameObjs[(int)UIGameObjKind.StrengthenUI].activeSelf)
			{
				
				
				if(iPlusPercent > 0)
				{
					playerStatsDetail.lable4.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_258")+"[-][FFFFFF]+" + EquData.m_iCritLv + "[-]+" + lable4 + "[24c833]+" + (NextEquData.m_iCritLv - EquData.m_iCritLv) + "[-]";
				}
				else
				{
					playerStatsDetail.lable4.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_258")+"[-][FFFFFF]+" + EquData.m_iCritLv + "[-] [24c833]+" + (NextEquData.m_iCritLv - EquData.m_iCritLv) + "[-]";
				}
				
			}
			else
			{
				if(iPlusPercent > 0)
				{
					playerStatsDetail.lable4.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_258")+"[-][FFFFFF]+" + EquData.m_iCritLv + "[-]+" + lable4;
				}
				else
				{
					playerStatsDetail.lable4.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_258")+"[-][FFFFFF]+" + EquData.m_iCritLv + "[-]";
				}
				
			}
			
			if(NextEquData.m_iDodgeLv - EquData.m_iDodgeLv > 0 && !uiGameObjs[(int)UIGameObjKind.AllWingItem].activeSelf && VipWingMgr.GetInstance().GetIfBestCurWing(iLookWingId) && iLookWingId - iClickWingId <1000 && !uiGameObjs[(int)UIGameObjKind.StrengthenUI].activeSelf)
			{
				
				if(iPlusPercent > 0)
				{
					playerStatsDetail.lable5.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_259")+"[-][FFFFFF]+" + EquData.m_iDodgeLv + "[-]+" + lable5 + "[24c833]+" + (NextEquData.m_iDodgeLv - EquData.m_iDodgeLv) + "[-]";
				}
				else
				{
					playerStatsDetail.lable5.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_259")+"[-][FFFFFF]+" + EquData.m_iDodgeLv + "[-] [24c833]+" + (NextEquData.m_iDodgeLv - EquData.m_iDodgeLv) + "[-]";
				}
				
			}
			else
			{
				if(iPlusPercent > 0)
				{
					playerStatsDetail.lable5.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_259")+"[-][FFFFFF]+" + EquData.m_iDodgeLv + "[-]+" + lable5;
				}
				else
				{
					playerStatsDetail.lable5.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_259")+"[-][FFFFFF]+" + EquData.m_iDodgeLv + "[-]";
				}
				
			}
			
			if(NextEquData.m_iLuck - EquData.m_iLuck > 0 && !uiGameObjs[(int)UIGameObjKind.AllWingItem].activeSelf && VipWingMgr.GetInstance().GetIfBestCurWing(iLookWingId) && iLookWingId - iClickWingId <1000 && !uiGameObjs[(int)UIGameObjKind.StrengthenUI].activeSelf)
			{
				
				if(iPlusPercent > 0)
				{
					playerStatsDetail.lable6.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_260")+"[-][FFFFFF]+" + EquData.m_iLuck + "[-]+" + lable6 + "[24c833]+" + (NextEquData.m_iLuck - EquData.m_iLuck) + "[-]";
				}
				else
				{
					playerStatsDetail.lable6.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_260")+"[-][FFFFFF]+" + EquData.m_iLuck + "[-] [24c833]+" + (NextEquData.m_iLuck - EquData.m_iLuck) + "[-]";
				}
				
			}
			else
			{
				if(iPlusPercent > 0)
				{
					playerStatsDetail.lable6.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_260")+"[-][FFFFFF]+" + EquData.m_iLuck + "[-]+" + lable6;
				}
				else
				{
					playerStatsDetail.lable6.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_260")+"[-][FFFFFF]+" + EquData.m_iLuck + "[-]";
				}
				
			}
			
			if(NextEquData.m_iPierce - EquData.m_iPierce > 0 && !uiGameObjs[(int)UIGameObjKind.AllWingItem].activeSelf && VipWingMgr.GetInstance().GetIfBestCurWing(iLookWingId) && iLookWingId - iClickWingId <1000 && !uiGameObjs[(int)UIGameObjKind.StrengthenUI].activeSelf)
			{
				
				if(iPlusPercent > 0)
				{
					playerStatsDetail.lable7.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_261")+"[-][FFFFFF]+" + EquData.m_iPierce + "[-]+" + lable7 + "[24c833]+" + (NextEquData.m_iPierce - EquData.m_iPierce) + "[-]";
				}
				else
				{
					playerStatsDetail.lable7.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_261")+"[-][FFFFFF]+" + EquData.m_iPierce + "[-] [24c833]+" + (NextEquData.m_iPierce - EquData.m_iPierce) + "[-]";
				}
				
			}
			else
			{
				if(iPlusPercent > 0)
				{
					playerStatsDetail.lable7.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_261")+"[-][FFFFFF]+" + EquData.m_iPierce + "[-]+" + lable7;
				}
				else
				{
					playerStatsDetail.lable7.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_261")+"[-][FFFFFF]+" + EquData.m_iPierce + "[-]";
				}
				
			}
		}
		else
		{
			if(iPlusPercent > 0)
			{
				playerStatsDetail.lable1.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_254")+"[-][FFFFFF]+" + EquData.m_iAttr + "[-]+" + lable1;
				
				playerStatsDetail.lable2.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_256")+"[-][FFFFFF]+" + EquData.m_iHP + "[-]+" + lable2;
				
				playerStatsDetail.lable3.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_257")+"[-][FFFFFF]+" + EquData.m_iDef + "[-]+" + lable3;
				
				playerStatsDetail.lable4.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_258")+"[-][FFFFFF]+" + EquData.m_iCritLv + "[-]+" + lable4;
				
				playerStatsDetail.lable5.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_259")+"[-][FFFFFF]+" + EquData.m_iDodgeLv + "[-]+" + lable5;
				
				playerStatsDetail.lable6.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_260")+"[-][FFFFFF]+" + EquData.m_iLuck + "[-]+" + lable6;
				
				playerStatsDetail.lable7.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_261")+"[-][FFFFFF]+" + EquData.m_iPierce + "[-]+" + lable7;
				
			}
			else
			{
				playerStatsDetail.lable1.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_254")+"[-][FFFFFF]+" + EquData.m_iAttr + "[-]";
				
				playerStatsDetail.lable2.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_256")+"[-][FFFFFF]+" + EquData.m_iHP + "[-]";
				
				playerStatsDetail.lable3.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_257")+"[-][FFFFFF]+" + EquData.m_iDef + "[-]";
				
				playerStatsDetail.lable4.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_258")+"[-][FFFFFF]+" + EquData.m_iCritLv + "[-]";
				
				playerStatsDetail.lable5.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_259")+"[-][FFFFFF]+" + EquData.m_iDodgeLv + "[-]";
				
				playerStatsDetail.lable6.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_260")+"[-][FFFFFF]+" + EquData.m_iLuck + "[-]";
				
				playerStatsDetail.lable7.text = "[40b5db]"+LanguageMgr.Instance.GetText("AUTO_261")+"[-][FFFFFF]+" + EquData.m_iPierce + "[-]";
			}
			
			
		}
	}

	/// <summary>
	/// The item cost is shown in a color tag when the bag has none of the item or fewer than
	/// iCostItemNum. In that case, if the level-up button is disabled, the time-limited check for
	/// wing advance is also run.
	/// </summary>
	private void displayCostItemInfoByWingId(int iWingId)
	{
		if(GearUIMgr.GetInstance().GetBagItemInfoByBaseId(DictMgr.GetInstance().mWingAdvanceTable[iWingId].iCostItemId) != null)
		{
			if(GearUIMgr.GetInstance().GetBagItemInfoByBaseId(DictMgr.GetInstance().mWingAdvanceTable[iWingId].iCostItemId).num >= DictMgr.GetInstance().mWingAdvanceTable[iWingId].iCostItemNum)
			{
				labels[(int)LabelKind.CostItemNum].text = "x" + DictMgr.GetInstance().mWingAdvanceTable[iWingId].iCostItemNum.ToString();
			}
			else
			{
				labels[(int)LabelKind.CostItemNum].text = "[e0452b]x" + DictMgr.GetInstance().mWingAdvanceTable[iWingId].iCostItemNum.ToString() + "[-]";
				
				if(buttons[(int)ButtonKind.LevUpWing].transform.GetComponent<UIImageButton>().isEnabled == false)
				{
					TimeLimitedSys.Instance.CheckTriggerTimelimited(SysTriggerType.SysTriggerType_WingAdvance,TriggerType.TriggerType_Sys);
				}
				
			}
		}
		else
		{
			labels[(int)LabelKind.CostItemNum].text = "[e0452b]x" + DictMgr.GetInstance().mWingAdvanceTable[iWingId].iCostItemNum.ToString() + "[-]";
			if(buttons[(int)ButtonKind.LevUpWing].transform.GetComponent<UIImageButton>().isEnabled == false)
			{
				TimeLimitedSys.Instance.CheckTriggerTimelimited(SysTriggerType.SysTriggerType_WingAdvance,TriggerType.TriggerType_Sys);
			}
			
		}

		
		// While the ATTR_PLAYER_WING_UP_NUM count is below the ATTR_CONFIG_WINGUP limit, the
		// diamond label shows the remaining count through the AUTO_337 format. For example, a
		// limit of 5 with 3 used shows 2. After that it shows the diamond price, colored when the
		// player cannot pay.
		int wingLevLimit = (int)CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)ProtoCmd.GameAttr.ATTR_CONFIG_WINGUP);
		int playerCurLev = (int)CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)ProtoCmd.GameAttr.ATTR_PLAYER_WING_UP_NUM);
		if(playerCurLev < wingLevLimit)
		{
			labels[(int)LabelKind.CostDiamondNum].text = string.Format(LanguageMgr.Instance.GetText("AUTO_337"), (wingLevLimit - playerCurLev).ToString());
			uiGameObjs[(int)UIGameObjKind.UIEffect].gameObject.SetActive(true);
		}
		else
		{
			if((int)GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond >= DictMgr.GetInstance().mWingAdvanceTable[iWingId].iCostDiamond)
			{
				labels[(int)LabelKind.CostDiamondNum].text = "x" + DictMgr.GetInstance().mWingAdvanceTable[iWingId].iCostDiamond.ToString();
				uiGameObjs[(int)UIGameObjKind.UIEffect].gameObject.SetActive(true);
			}
			else
			{
				labels[(int)LabelKind.CostDiamondNum].text = "[e0452b]x" + DictMgr.GetInstance().mWingAdvanceTable[iWingId].iCostDiamond.ToString() + "[-]";
				uiGameObjs[(int)UIGameObjKind.UIEffect].gameObject.SetActive(false);
			}
		}
		
	}

	/// <summary>
	/// Sets both level-up buttons from the worn wing. They are disabled and the slider filled when
	/// the wing is below ATTR_PLAYER_WING_MAX_ID. They are also disabled, with the effect hidden,
	/// when there is no next stage, when the wing is more than 1000 above the clicked id, or when
	/// it equals the limit at its max level. In the other cases they are enabled; exit and
	/// strengthen are reset in all but the first case.
	/// </summary>
	private void initUpButtonStateByWingQua(int iWearWingId)
	{
		
		int wingLevLimit = (int)CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)ProtoCmd.GameAttr.ATTR_PLAYER_WING_MAX_ID);
		
		if(iWearWingId < wingLevLimit)
		{
			sliderGrace.sliderValue = 1.0f;
			buttons[(int)ButtonKind.LevUpWing].transform.GetComponent<UIImageButton>().isEnabled = false;
			buttons[(int)ButtonKind.HighRankLevUpWing].transform.GetComponent<UIImageButton>().isEnabled = false;
			return;
		}
		
		
		if(DictMgr.GetInstance().mWingAdvanceTable[iWearWingId].iNextId == 0 || (iWearWingId - iClickWingId) > 1000 || (iWearWingId == wingLevLimit && DictMgr.GetInstance().mWingAdvanceTable[iWearWingId].iCurLev == DictMgr.GetInstance().mWingAdvanceTable[iWearWingId].iMaxLev))
		{
			sliderGrace.sliderValue = 1.0f;
			buttons[(int)ButtonKind.LevUpWing].transform.GetComponent<UIImageButton>().isEnabled = false;
			buttons[(int)ButtonKind.HighRankLevUpWing].transform.GetComponent<UIImageButton>().isEnabled = false;

			//强化置灰
			uiGameObjs[(int)UIGameObjKind.UIEffect].gameObject.SetActive(false);
			buttons[(int)ButtonKind.ExitLevUp].GetComponent<UIImageButton>().isEnabled = true;
			initStrengthenButtonState(iWearWingId);
			
			//翅膀成长任务需求的触发事件
			if(iWearWingId >= 4810030 && iWearWingId < 4820040)
			{
				Debug.Log("触发翅膀新事件！    dev   ");
				EventsMgr.GetInstance().TriigerEvent("WINGS_ORDER_GET_FULL_LEVEL",4810001);
			}
			else if(iWearWingId == 4840060)
			{
				EventsMgr.GetInstance().TriigerEvent("WINGS_GET_NEW_ORDER_LEVEL",4840001);
			}
		}
		else
		{
			buttons[(int)ButtonKind.LevUpWing].transform.GetComponent<UIImageButton>().isEnabled = true;
			buttons[(int)ButtonKind.HighRankLevUpWing].transform.GetComponent<UIImageButton>().isEnabled = true;
			buttons[(int)ButtonKind.ExitLevUp].GetComponent<UIImageButton>().isEnabled = true;
			initStrengthenButtonState(iWearWingId);
		}
	}
	
	/// <summary>
	/// Rebuilds the nine slots. The shown base id is raised to ATTR_PLAYER_WING_MAX_ID when that is
	/// higher. For each i from 0 to 7, the row 4820001 + i * 10000 is read. If its iPreId is 0 to
	/// 1000 above the shown id, the slot shows the current wing. If the shown id is past iPreId,
	/// the slot shows iPreId as finished. Otherwise the slot is locked with id 4810001 + i * 10000.
	/// </summary>
	private void showBagWingItem()
	{
		iWingThisId = VipWingMgr.GetInstance().GetCurEquWingId();
		BagItemInfo curWingBagItemInfo = BagDataMgr.GetInstance().GetBagItemInfoByID(iWingThisId);
		int iEquBaseId = curWingBagItemInfo.m_baseId;
		int iShowLevBaseId = iEquBaseId;

		int wingLevLimit = (int)CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)ProtoCmd.GameAttr.ATTR_PLAYER_WING_MAX_ID);
		
		if(wingLevLimit > iEquBaseId)
		{
			iEquBaseId = wingLevLimit;
		}
		
		for(int i = 0; i < 8; i ++)
		{	
			if(DictMgr.GetInstance().mWingAdvanceTable[4820001 + i * 10000].iPreId - iEquBaseId <= 1000 && DictMgr.GetInstance().mWingAdvanceTable[4820001 + i * 10000].iPreId - iEquBaseId >= 0)
			{
				initWingItem(iEquBaseId,i, wingLevLimit);
				uiWingSuo[i].SetActive(false);
			}
			else if(iEquBaseId > DictMgr.GetInstance().mWingAdvanceTable[4820001 + i * 10000].iPreId)
			{
				initWingItem(DictMgr.GetInstance().mWingAdvanceTable[4820001 + i * 10000].iPreId,i, wingLevLimit);
				uiWingSuo[i].SetActive(false);
			}
			else
			{
				initSuoWingItem(i, 4810001 + i * 10000);
			}
		}
		
		// Slot 8 follows the same three cases, but measures against row 4890109's iNextId and uses
		// 4890001 when locked.
		if(DictMgr.GetInstance().mWingAdvanceTable[4890109].iNextId - iEquBaseId <= 1000 && DictMgr.GetInstance().mWingAdvanceTable[4890109].iNextId - iEquBaseId >= 0)
		{
			initWingItem(iEquBaseId, 8, wingLevLimit);
			uiWingSuo[8].SetActive(false);
		}
		else if(iEquBaseId > DictMgr.GetInstance().mWingAdvanceTable[4890109].iNextId)
		{
			initWingItem(DictMgr.GetInstance().mWingAdvanceTable[4890109].iNextId, 8, wingLevLimit);
			
			uiWingSuo[8].SetActive(false);
		}
		else
		{
			initSuoWingItem(8,4890001);
		}


		// Selection and skill use the bag item's own base id, not the raised one.
		setItemClickSelState(iShowLevBaseId);
		setWingSkillData(iShowLevBaseId);
	}

	/// <summary>
	/// Records the clicked base id as viewed, clicked and the manager's current id. A different
	/// wing from the equipped one sends a swap request. The equipped wing refreshes stats and
	/// model, and opens the level-up panel with the exp bar animation when it is below its max
	/// level.
	/// </summary>
	private void onClickWingItem(GameObject go)
	{
		AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas[UIAudioKind.UICLIPS_COMMON_BUTTON.ToString()]);
		PropItem clickWingItem = go.GetComponent<PropItem>();

		VipWingMgr.GetInstance().iCurEquBaseId = clickWingItem.m_iBaseId;
		
		iLookWingId = VipWingMgr.GetInstance().iCurEquBaseId;
		iClickWingId = VipWingMgr.GetInstance().iCurEquBaseId;
		BagItemInfo curWingBagItemInfo = BagDataMgr.GetInstance().GetBagItemInfoByID(iWingThisId);
		
		
		int iEquBaseId = curWingBagItemInfo.m_baseId;
		
		if(iEquBaseId != iLookWingId)
		{
			requestSwapWingById(iWingThisId,iLookWingId);
			initStrengthenButtonState(iClickWingId);
		}
		else
		{
			//强化状态置灰
			initStrengthenButtonState(iEquBaseId);
			upDateNewPlayerInfo();
			
			if(DictMgr.GetInstance().mWingAdvanceTable[iLookWingId].iCurLev < DictMgr.GetInstance().mWingAdvanceTable[iLookWingId].iMaxLev)
			{
				uiGameObjs[(int)UIGameObjKind.AllWingItem].SetActive(false);
				uiGameObjs[(int)UIGameObjKind.LevUpWingUI].SetActive(true);
				moveExpUITexture();
			}
		}

	}

	/// <summary>
	/// Marks only slots whose base id equals the argument as selected and shows their equipped
	/// sprite; every other slot is cleared.
	/// </summary>
	private void setItemClickSelState(int iBaseId)
	{
		for(int i = 0; i < list_WingItem.Count; i ++)
		{
			GameObject uiGameObj = (GameObject)list_WingItem[i];
			PropItem propItem = uiGameObj.GetComponent<PropItem>();
			if(iBaseId == propItem.m_iBaseId)
			{
				propItem.Select = true;
				uiGameObj.GetComponent<WingItemView>().spriteWingEqu.gameObject.SetActive(true);
			}
			else
			{
				propItem.Select = false;
				uiGameObj.GetComponent<WingItemView>().spriteWingEqu.gameObject.SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Besides the skill name, text and icon, it always disables the WingTrain and WingGrab
	/// buttons.
	/// </summary>
	private void setWingSkillData(int iBaseId)
	{
		labels[(int)LabelKind.WingSkillNameLev].text = DictMgr.GetInstance().mWingAdvanceTable[iBaseId].strSkillName;
		labels[(int)LabelKind.WingSkillInfo].text = "[24c833]" + DictMgr.GetInstance().mWingAdvanceTable[iBaseId].strSkillInfo + "[-]";
		spriteWingSkill.atlas = IconMgr.GetInstance().LoadAtlasByName("IconSkill");
		spriteWingSkill.spriteName = DictMgr.GetInstance().mWingAdvanceTable[iBaseId].strIconName;
		spriteWingSkill.MakePixelPerfect();

		buttons[(int)ButtonKind.WingTrain].transform.GetComponent<UIImageButton>().isEnabled = false;
		buttons[(int)ButtonKind.WingGrab].transform.GetComponent<UIImageButton>().isEnabled = false;

	}

	/// <summary>
	/// Fills one unlocked slot and routes its clicks to onClickWingItem. The slot holding the
	/// max-id wing or base id 4810001 shows real progress: for example, bless 300 against
	/// iBlessFull 1200 gives a slider of 0.25 and its current level. Other slots show a full slider
	/// and max/max.
	/// </summary>
	private void initWingItem(int iBaseId,int iM, int iMaxWingId)
	{
		PropItem curPropItem = uiWingItem[iM].GetComponent<PropItem>();
		curPropItem.m_labelCount.gameObject.SetActive(false);
		curPropItem.m_iBaseId = iBaseId;
		curPropItem.m_Click = onClickWingItem;
		sliderExp[iM].gameObject.SetActive(true);
		
		if(iBaseId == iMaxWingId ||iBaseId == 4810001)
		{
			iWingThisId = VipWingMgr.GetInstance().GetCurEquWingId();
			BagItemInfo curWingBagItemInfo = BagDataMgr.GetInstance().GetBagItemInfoByID(iWingThisId);
			
			int iBlessValue = (int)curWingBagItemInfo.commAttr.bless_data.cur_value;
			
			sliderExp[iM].sliderValue = (float)iBlessValue/(float)DictMgr.GetInstance().mWingAdvanceTable[iBaseId].iBlessFull;
			
			labelWingLev[iM].text = "Lv" + DictMgr.GetInstance().mWingAdvanceTable[iBaseId].iCurLev.ToString() + "/" + DictMgr.GetInstance().mWingAdvanceTable[iBaseId].iMaxLev.ToString();
		}
		else
		{
			sliderExp[iM].sliderValue = 1.0f;
			labelWingLev[iM].text = "[24c833]Lv" + DictMgr.GetInstance().mWingAdvanceTable[iBaseId].iMaxLev.ToString() + "/" + DictMgr.GetInstance().mWingAdvanceTable[iBaseId].iMaxLev.ToString() + "[-]";
		}
		
		list_WingItem.Add(curPropItem.gameObject);

	}

	/// <summary>
	/// Locked slot: it stores its own slot number in m_iBagId and routes clicks to
	/// onClickSuoWingItem, leaving the lock object as it is.
	/// </summary>
	private void initSuoWingItem(int iM, int iBaseId)
	{
		PropItem curPropItem = uiWingItem[iM].GetComponent<PropItem>();
		curPropItem.m_labelCount.gameObject.SetActive(false);
		curPropItem.m_iBaseId = iBaseId;
		curPropItem.m_iBagId = iM;
		curPropItem.m_Click = onClickSuoWingItem;
		
		list_WingItem.Add(curPropItem.gameObject);
	}

	/// <summary>
	/// Reads the slot one before the clicked one, using m_iBagId minus 1. If that wing is below its
	/// max level, tip 31001 shows its name and max level; otherwise an unlock request is sent.
	/// </summary>
	private void onClickSuoWingItem(GameObject go)
	{
		AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas[UIAudioKind.UICLIPS_COMMON_BUTTON.ToString()]);
		int iWingItemNum = go.GetComponent<PropItem>().m_iBagId - 1;
		PropItem curPropItem = uiWingItem[iWingItemNum].GetComponent<PropItem>();
		if(DictMgr.GetInstance().mWingAdvanceTable[curPropItem.m_iBaseId].iCurLev < DictMgr.GetInstance().mWingAdvanceTable[curPropItem.m_iBaseId].iMaxLev)
		{
			
			TipsMessageMgr.GetInstance().DisplayTipsById(31001, VipWingMgr.GetInstance().GetWingNameAndQua(curPropItem.m_iBaseId), DictMgr.GetInstance().mWingAdvanceTable[curPropItem.m_iBaseId].iMaxLev.ToString());
		}
		else
		{
			VipWingNetWork.GetInstance().RequestUnlockWingById(iWingThisId);
		}
	}

	/// <summary>
	/// Returns true when no wing is worn (base id 0) or the worn wing differs from the last check.
	/// It also stores the current id, so a second call with no change returns false.
	/// </summary>
	private bool shouldCreteNewPlayerModel()
	{
		bool rebuild = false;
		int wearWingBaseId = PlayerManager.Instance.GetMainPlayerProp().GetEquItemInfoByPart((int)ProtoCmd.EquipPostion.EquipPosition_Wing).m_baseId;
		if(wearWingBaseId == 0 || iWindID != wearWingBaseId)
		{
			rebuild = true;
		}
		iWindID = wearWingBaseId;
		return rebuild;
	}

	private void updatePlayerModelByChangeWingsState()
	{
		StartCoroutine(CreateCurWingPlayerView());
	}

	public void CreatePlayerModel()
	{
		if(shouldCreteNewPlayerModel())
		{
			StartCoroutine(CreateCurWingPlayerView());
		}
	}

	/// <summary>
	/// Coroutine that destroys the old model at once and waits frame by frame until the generator
	/// and the character config are ready. It then builds the model, attaches the wing and parents
	/// it under SelfModelPos with a reset transform.
	/// </summary>
	private IEnumerator CreateCurWingPlayerView()
	{
		if(goPlayerModel != null)
		{
			DestroyImmediate(goPlayerModel);
			goPlayerModel = null;
		}

		while(!CharacterGenerator.ReadyToUse)
		{
			yield return 0;
		}


		characterConfig = CharacterGenerator.CreateWithHeiYeConfig(PlayerManager.Instance.m_uintMainActorId);
		//设置主角色模型
		
		while(!characterConfig.ConfigReady)
		{
			yield return 0;
		}
		
		goPlayerModel = characterConfig.Generate();
		PlayerModelCreater.Instance.AddPlayerWing(PlayerManager.Instance.m_uintMainActorId, goPlayerModel.transform);

		// The model takes the layer of SelfModelPos so it is drawn with that UI object.
		NGUITools.SetLayer(goPlayerModel, uiGameObjs[(int)UIGameObjKind.SelfModelPos].layer);
		goPlayerModel.transform.parent = uiGameObjs[(int)UIGameObjKind.SelfModelPos].transform;
		goPlayerModel.transform.localScale = Vector3.one;
		goPlayerModel.transform.localPosition = Vector3.zero;
		goPlayerModel.transform.localRotation =  Quaternion.identity;
		// Career is 1-based, so career 1 uses animatorController[0]; the list must hold one
		// controller per career in that order.
		goPlayerModel.GetComponent<Animator>().runtimeAnimatorController = animatorController[PlayerManager.Instance.GetMainPlayerProp().career - 1];



		// The particle scaler is added 0.2 s later, by name through Invoke.
		Invoke("UpdateParticleScaler",0.2f);

	}

	/// <summary>
	/// Adds a ParticleScaler only when the model has none, scaling particles to 1.05 times the
	/// model's world x scale without scaling the object itself. If the model was destroyed before
	/// the delayed call, nothing happens.
	/// </summary>
	private void UpdateParticleScaler()
	{
		if(goPlayerModel)
		{
			ParticleScaler scaler = goPlayerModel.GetComponent<ParticleScaler>();
			if(scaler == null)
			{
				scaler = goPlayerModel.AddComponent<ParticleScaler>();
				scaler.alsoScaleGameobject = false;
				scaler.particleScale = goPlayerModel.transform.lossyScale.x * 1.05f;
			}
		}

	}

	private void requestSwapWingById(int iWingThisId, int iWingBaseId)
	{
		VipWingNetWork.GetInstance().RequestSwapWingById((uint)iWingThisId, (uint)iWingBaseId);
	}

	/// <summary>
	/// Does nothing while the window object is inactive. The delays of 0.1 s and 0.15 s make
	/// UpdatePlayerStats run before CreatePlayerModel. Both are called by name, so renaming either
	/// breaks these calls silently.
	/// </summary>
	private void upDateNewPlayerInfo()
	{
		if(gameObject.activeSelf)
		{
			Invoke("UpdatePlayerStats", 0.1f);
			Invoke("CreatePlayerModel", 0.15f);
		}

	}

	/// <summary>
	/// Unlike upDateNewPlayerInfo, stats update at once. The model rebuild is skipped when the
	/// stats run just recorded a bless gain in iLogBless.
	/// </summary>
	private void fastUpdateNewPlayerInfo()
	{
		if(gameObject.activeSelf)
		{
			UpdatePlayerStats();
			//若强化成功不更新
			if(iLogBless > 0)
			{
				return;
			}
			Invoke("CreatePlayerModel", 0.24f);
		}
	}

	/// <summary>
	/// Slides the exp bar to local y 22.682 over one second with a bounce ease. The exit handlers
	/// move it back to 505.3.
	/// </summary>
	private void moveExpUITexture()
	{
		iTween.MoveTo(uiGameObjs[(int)UIGameObjKind.ExpUI], iTween.Hash("time", 1.0f, "name", "MoveToMissing", "position", new Vector3(uiGameObjs[(int)UIGameObjKind.ExpUI].transform.localPosition.x,22.682f,0), "easetype", iTween.EaseType.easeOutBounce, "islocal", true));
	}

	private void clearWingItemProp()
	{
		if(list_WingItem.Count > 0)
		{
			list_WingItem.Clear();
		}
	}

	/// <summary>
	/// Opening order matters. The slot list is cleared before showBagWingItem refills it.
	/// showBagWingItem also sets iWingThisId, which the bag lookup on the next lines reads. Then
	/// the strengthen button is set and the delayed stats and model refresh is scheduled.
	/// </summary>
	public override void OnInitUIData()
	{
		base.OnInitUIData();
		//===isShowWing===
		m_checkboxShowWings.isChecked = (PlayerCommonDataMgr.Instance.IsShowWings);

		ItemData itemdata = GlobalDataMgr.instance.ItemDic[5200001];
		m_upgradePrompt.SetData(itemdata);

		clearWingItemProp();
		showBagWingItem();
		BagItemInfo curWingBagItemInfo = BagDataMgr.GetInstance().GetBagItemInfoByID(iWingThisId);
		int iEquBaseId = curWingBagItemInfo.m_baseId;
		initStrengthenButtonState(iEquBaseId);
		upDateNewPlayerInfo();
	}

	/// <summary>
	/// Refreshes the scene's player model and notifies the window. If the level-up panel is still
	/// open, the exit handler runs with a null object, which it does not read.
	/// </summary>
	public override void OnCloseUI()
	{
		base.OnCloseUI();
		PlayerModelCreater.Instance.UpateSencePlayerModel();
		UIManager.GetInstance().SendMsgToWndUI(EnWndID.eVipWing, EnWndMsgID.WM_WING_CLICK_SHOW_BUTTON, null);

		if(uiGameObjs[(int)UIGameObjKind.LevUpWingUI].activeSelf)
		{
			onClickExitLevUpWingUI(null);
		}
	}
	
	
	/// <summary>
	/// Handles the server-driven updates and returns true for every message, handled or not.
	/// </summary>
	public override bool OnMsg (EnWndMsgID eMsgID, object objParam = null)
	{
		
		if(eMsgID == EnWndMsgID.WM_WING_QUA_LEV_UP)
		{
			showBagWingItem();
			
			fastUpdateNewPlayerInfo();
		}
		else if(eMsgID == EnWndMsgID.WM_WING_LEV_LEV_UP)
		{
			// The viewed id is saved before the refresh. fastUpdateNewPlayerInfo sets it again
			// through UpdatePlayerStats, and a change means a new stage was reached.
			int iMemoryWing = iLookWingId;
			showBagWingItem();
			
			fastUpdateNewPlayerInfo();
			
			if(VipWingMgr.GetInstance().bIfHundred)
			{
				if(iMemoryWing != iLookWingId)
				{
					// Both effects are parented to the level-up panel and destroyed after 2.7 s.
					GameObject goEff1 = CommonTool.AddGameObject("Prefabs/UI_New/VipWing/LevUpEffectA", new Vector3(466,68,-10), new Vector3(320,320,320), Quaternion.identity,true, uiGameObjs[(int)UIGameObjKind.LevUpWingUI],string.Empty);
					GameObject goEff2 = CommonTool.AddGameObject("Prefabs/UI_New/VipWing/LevUpEffectB", new Vector3(466,68,-10), new Vector3(320,320,320), Quaternion.identity,true, uiGameObjs[(int)UIGameObjKind.LevUpWingUI],string.Empty);

					Destroy(goEff1,2.7f);
					Destroy(goEff2,2.7f);
				}
			}
		}
		else if(eMsgID == EnWndMsgID.WM_WING_BLESS_LEV_UP)
		{
			// A full refresh is scheduled only when the level-up panel is closed. The panel is
			// then opened, unless the strengthen panel is showing, as long as the viewed wing is
			// below its max level.
			if(uiGameObjs[(int)UIGameObjKind.LevUpWingUI].activeSelf == false)
			{
				upDateNewPlayerInfo();
			}
			
			if(DictMgr.GetInstance().mWingAdvanceTable[iLookWingId].iCurLev < DictMgr.GetInstance().mWingAdvanceTable[iLookWingId].iMaxLev)
			{
				uiGameObjs[(int)UIGameObjKind.AllWingItem].SetActive(false);
				if(uiGameObjs[(int)UIGameObjKind.StrengthenUI].activeSelf == false)
				{
					uiGameObjs[(int)UIGameObjKind.LevUpWingUI].SetActive(true);
				}
				moveExpUITexture();
			}
		}
		else if(eMsgID == EnWndMsgID.WM_WING_CAPACITY_SHOCK)
		{
			if(objParam != null)
			{
				
				// The parameter is unboxed as an int, so the sender must pass an int for the shake
				// count.
				int showTimes = (int)objParam;
				spriteShock.gameObject.GetComponent<TipsShockAni>().iNumTimes = showTimes;
			}
			
			spriteShock.gameObject.SetActive(true);
			
		}
		else if(eMsgID == EnWndMsgID.WM_WING_CAPACITY_MOVE)
		{	


			// A pending bless value in the manager triggers the full fast refresh. Otherwise only
			// the level-up buttons are reset for the manager's current base id.
			if(VipWingMgr.GetInstance().list_HaveBlessValue.Count > 0)
			{
				fastUpdateNewPlayerInfo();
			}
			else
			{
				initUpButtonStateByWingQua(VipWingMgr.GetInstance().iCurEquBaseId);
			}
		
		}
		return true;
	}

	
}
