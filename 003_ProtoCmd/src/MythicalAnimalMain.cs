/*
 * Runs a window that shows the pets whose id is above 5, lets the player pick one, and shows its
 * exp, luck, cost items and attributes in a main view plus LevUp and QuaUp panels. Input arrives
 * two ways: through NGUI click listeners wired in Start, and through OnMsg, which is the central
 * dispatcher. Several click handlers send messages back to this same window instead of acting
 * directly. Selecting a pet looks it up in PetDic and passes it to changeSpriteDataLayer, which
 * replaces curPetData, pushes it into SpriteDataMgr and redraws every display derived from it.
 * Shared state is curPetData, the iPreExp/iPreLuck baselines used for gain tips, and the GameState
 * that decides how attribute labels are annotated.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class MythicalAnimalMain : WndBase {

	#region 枚举
	/// <summary>
	/// Read by setSpiritAttrData to choose how attribute labels are decorated. Only the
	/// set*WindowState methods and resetAllWindowState change it.
	/// </summary>
	private enum GameState
	{
		Default,
		OpenLevUpUI,
		OpenQuaUpUI,
	}
	
	/// <summary>
	/// Each value is an index into the buttons array, so the inspector order of that array must
	/// follow this enum.
	/// </summary>
	private enum ButtonKind
	{
		ExitLevUp,
		ExitQuaUp,
		LevUp,
		LevAutoUp,
		QuaUp,
		QuaAutoUp,
		LevUpOther,
		QuaUpOther,
	}
	
	/// <summary>
	/// Each value indexes the labels array; the inspector order must match.
	/// </summary>
	private enum LabelKind
	{	
		NameAndQua,
		SkillName,
		SkillInfo,
		Exp,
		CostSoul,
		Luck,
		
		LevUpReqText,
		QuaUpNowState,
		QuaUpNextState,
	}
	
	/// <summary>
	/// Each value indexes uiWindows; the two Confirm entries are never touched by
	/// resetAllWindowState.
	/// </summary>
	private enum UIWindowKind
	{
		MythicalPetSel,
		LevUpLeft,
		LevUpRight,
		QuaUpLeft,
		QuaUpRight,
		ConfirmUseDiamond,
		ConfirmAuto,
	}
	
	/// <summary>
	/// Each value indexes uiGameObjs. LevUpSpirit, QuaUpSpirit and QuaUpNextSpirit also serve as
	/// anchors that displayMythicalModel compares by reference.
	/// </summary>
	private enum UIGameObjKind
	{
		CostLevItem,
		CostQuaItemA,
		CostQuaItemB,
		LevUpSpirit,
		QuaUpSpirit,
		QuaUpNextSpirit,
		QuaUpSkillMain,
		LevUpAttrDown,
		LevUpButtonOther,
		QuaUpAttrDown,
		QuaUpButtonOther,
		
		PetAttrLabelAll,
	}
	#endregion
	#region UI控件
	public UILabel[] labels;
	/// <summary>
	/// Attribute rows shared by the main view and both panels, filled by setSpiritAttrData and
	/// setSkillInfoWithNoGet; setSkillInfoWithNoGet writes indices 0 to 4.
	/// </summary>
	public UILabel[] labelAttrType;
	
	public GameObject[] buttons;
	public GameObject[] uiWindows;
	/// <summary>
	/// Pet slots; a pet's slot index is its id minus 6, so ids 6, 7 and 8 land in slots 0, 1 and 2.
	/// </summary>
	public GameObject[] goItemMythicalPet;
	public GameObject[] goItemSoulPet;
	
	public GameObject[] uiGameObjs;

	public UISlider sliderExp;
	public UISlider sliderLuck;
    #endregion
    
    #region 成员变量
	/// <summary>
	/// The pet every display and request works on. It stays null until the first selection or
	/// initSpriter runs.
	/// </summary>
	private ProtoCmd.PetData curPetData = null;
    /// <summary>
    /// Last id received with MSG_MYTHICAL_FIGHT_PET, reused by MSG_UPDATE_PET_DATA to refresh the
    /// fight buttons.
    /// </summary>
    private int iSelPetId = 0;
	/// <summary>
	/// Previous exp and luck readings. Zero means no baseline, so the next reading is only recorded
	/// and shows no gain tip.
	/// </summary>
	private int iPreExp = 0;
	private int iPreLuck = 0;
	/// <summary>
	/// Local positions for the shared attribute label group in the main view, LevUp panel and QuaUp
	/// panel.
	/// </summary>
	Vector3 m_vec3AttrPosMain = new Vector3(0,3.6f,0);
	Vector3 m_vec3AttrPosLevelUp = new Vector3(-40,3.6f,0);
	Vector3 m_vec3AttrPosQuaUp = new Vector3(-120,3.6f,0);
	/// <summary>
	/// Each list holds at most one spawned model for its anchor; displayMythicalModel destroys the
	/// old one before adding a new one.
	/// </summary>
	System.Collections.ArrayList list_LevUpShowPetObj = new System.Collections.ArrayList();
	System.Collections.ArrayList list_QuaUpShowPetObj = new System.Collections.ArrayList();
	System.Collections.ArrayList list_QuaUpShowNextPetObj = new System.Collections.ArrayList();
    #endregion
    
    #region GameState
	private GameState state;
    #endregion

    #region mono function
	// Use this for initialization
	void Start () {        
        // Listeners must exist before initSelPetData, because the selection messages it sends lead
        // to UI that uses these buttons.
        addButtonEventListener();
        initSelPetData();
		iPreExp = 0;
	}

    private void addButtonEventListener() {
     	UIEventListener.Get(buttons[(int)ButtonKind.ExitLevUp]).onClick += onClickReturnMainSelUI;
		UIEventListener.Get(buttons[(int)ButtonKind.ExitQuaUp]).onClick += onClickReturnMainSelUI;
		
		UIEventListener.Get(buttons[(int)ButtonKind.LevUp]).onClick += onClickLevUpMythicalPet;
		UIEventListener.Get(buttons[(int)ButtonKind.QuaUp]).onClick += onClickQuaUpMythicalPet;
		
		UIEventListener.Get(buttons[(int)ButtonKind.LevAutoUp]).onClick += onClickOpenAutoLevUpUI;
		UIEventListener.Get(buttons[(int)ButtonKind.QuaAutoUp]).onClick += onClickOpenAutoQuaUpUI;
		
		UIEventListener.Get(buttons[(int)ButtonKind.LevUpOther]).onClick += onClickGoToQuaUpUI;
		UIEventListener.Get(buttons[(int)ButtonKind.QuaUpOther]).onClick += onClickGoToLevUpUI;
    }

    //初始化选中的守护兽数据，发请求
    private void initSelPetData() {
        // Sends a selection of pets 8, 7 and 6 in that order, each handled by OnMsg as a normal
        // pet selection; if they are handled in order, pet 6 is left selected.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_MythicalAnimal, EnWndMsgID.MSG_MYTHICAL_FIGHT_PET, 8);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_MythicalAnimal, EnWndMsgID.MSG_MYTHICAL_FIGHT_PET, 7);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_MythicalAnimal, EnWndMsgID.MSG_MYTHICAL_FIGHT_PET, 6);
    }
    
     // Update is called once per frame
    void Update () {
		// Handles at most one queued pet update every 10 frames. Entries with id 5 or below are
		// dequeued but dropped.
		if (Time.frameCount % 10 == 0)
		{
            if (SpriteDataMgr.GetInstance().UpdatePetQueu.Count > 0) {
                ProtoCmd.PetData data = SpriteDataMgr.GetInstance().UpdatePetQueu.Dequeue();
                if (data.id > 5) {
                    // addSprite also sends a selection message for this pet, so a queued update
                    // ends with that pet selected.
                    addSprite(data);
                }
            }
		}
	}

    #endregion

    #region 事件响应
	/// <summary>
	/// Does not switch panels itself; OnMsg handles the message so the switch runs the same code
	/// path as other senders.
	/// </summary>
	private void onClickGoToQuaUpUI(GameObject go) {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_MythicalAnimal, EnWndMsgID.MSG_MYTHICAL_GO_TO_QUA_UP_WNDOW, null);
    }

	private void onClickGoToLevUpUI(GameObject go) {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_MythicalAnimal, EnWndMsgID.MSG_MYTHICAL_GO_TO_LEV_UP_WNDOW, null);
    }

	private void onClickReturnMainSelUI(GameObject go) {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
		// Hides every panel and sets state to Default, then reopens the selection panel and
		// redraws the slots and current pet.
		resetAllWindowState();
		setSelPetWindowState(true);
        initSpriter();
		// Clears the exp baseline so the first reading after returning is recorded instead of
		// shown as a gain.
		iPreExp = 0;
	}

    private void onClickLevUpMythicalPet(GameObject go) {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        // When items are short, the check has already loaded the diamond cost into the confirm
        // window, so only showing it is left here.
        if (judgeIfLevUpCostItemEnough()) {
			SpriteNetWork.GetInstance().RequestLevUpMythicalAnimalById(curPetData.id, false, 1);
        } else {
			uiWindows[(int)UIWindowKind.ConfirmUseDiamond].SetActive(true);
        }
    }

	private void onClickQuaUpMythicalPet(GameObject go) {
		// With &&, B is checked only if A passes. On success the upgrade sound plays instead of
		// the button click.
		if (judgeIfQuaUpCostItemAEnough() && judgeIfQuaUpCostItemBEnough()) {
            AudioManager.PlayAudioByKey("SHOUHU_SJ");
			SpriteNetWork.GetInstance().RequestQuaUpMythicalAnimalById(curPetData.id, false, 1);
		} else {
            AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
			// iCostValue is zeroed first, and then both checks run again unconditionally so that
			// each short item calls Init on the confirm window. The B check may have been skipped
			// by the && above. Unlike the LevUp check, the QuaUp checks do not zero iCostValue
			// themselves.
			uiWindows[(int)UIWindowKind.ConfirmUseDiamond].GetComponent<MythicalConfirmUI>().iCostValue = 0;
			judgeIfQuaUpCostItemAEnough();
			judgeIfQuaUpCostItemBEnough();
			uiWindows[(int)UIWindowKind.ConfirmUseDiamond].SetActive(true);
		}
    }
    
	private void onClickOpenAutoLevUpUI(GameObject go) {		
		AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
		// The same confirm window serves both auto modes, and this flag tells it which one. The
		// count it chooses comes back to OnMsg as MSG_MYTHICAL_LEV_AUTO_UP or
		// MSG_MYTHICAL_QUA_AUTO_UP.
		uiWindows[(int)UIWindowKind.ConfirmAuto].GetComponent<WindowAutoConfirmUI>().bIfLevUpKind = true;
		uiWindows[(int)UIWindowKind.ConfirmAuto].SetActive(true);
	}
	
	private void onClickOpenAutoQuaUpUI(GameObject go) {
		AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
		uiWindows[(int)UIWindowKind.ConfirmAuto].GetComponent<WindowAutoConfirmUI>().bIfLevUpKind = false;
		uiWindows[(int)UIWindowKind.ConfirmAuto].SetActive(true);
	}
    #endregion

    #region 改变属性
    //改变主界面经验值显示
	private void changeExpValue() {
		// The max exp comes from the pet table row for the current pet. A max of 0 makes the else
		// branch clear the label and fill the slider.
		if (DictMgr.GetInstance().MythicalPetDic[SpriteDataMgr.GetInstance().GetPetNameIndex(curPetData,true)].iMaxExp != 0) {
			labels[(int)LabelKind.Exp].text = "[ffffff]" + curPetData.exp.ToString() + "/ " + DictMgr.GetInstance().MythicalPetDic[SpriteDataMgr.GetInstance().GetPetNameIndex(curPetData,true)].iMaxExp.ToString() + "[-]";
			sliderExp.sliderValue = (float)curPetData.exp / (float)DictMgr.GetInstance().MythicalPetDic[SpriteDataMgr.GetInstance().GetPetNameIndex(curPetData,true)].iMaxExp;
			
			// Gain is worked out against the stored baseline. For example, a baseline of 100 and a
			// new exp of 120 give a tip of 20. A drop from 180 to 30 gives no tip and moves the
			// baseline to 30. A real exp of 0 looks the same as "no baseline".
			int iExp = 0;
			if (iPreExp == 0) {
				iPreExp = (int)curPetData.exp;
			} else {
				if (curPetData.exp > iPreExp) {
					iExp = (int)curPetData.exp - iPreExp;
				}
				iPreExp = (int)curPetData.exp;
			}
			
			// The tip shows only while the LevUp right panel is open; the baseline still advances
			// when it is closed.
			if (iExp > 0 && uiWindows[(int)UIWindowKind.LevUpRight].activeSelf) {
				sliderExp.gameObject.GetComponent<TipsSliderR>().ShowNormalChangeValueTips(iExp, true);
			}
		} else {
			labels[(int)LabelKind.Exp].text = string.Empty;
			sliderExp.sliderValue = 1;
		}
		
	}

    //改变主界面幸运值显示
	private void changeLuckValue() {
		// Quality table key: id*10+quality, so id 7 at quality 3 reads row 73.
		int index = (int)curPetData.id * 10 + (int)curPetData.quality;
		if (DictMgr.GetInstance().MythicalQuaDataDic[index].iMaxLuck != 0) {
			labels[(int)LabelKind.Luck].text = "[ffffff]" + curPetData.luck.ToString() + "/ " + DictMgr.GetInstance().MythicalQuaDataDic[index].iMaxLuck.ToString() + "[-]";
       		sliderLuck.sliderValue = (float)curPetData.luck / (float)DictMgr.GetInstance().MythicalQuaDataDic[index].iMaxLuck;
			
			int iLuck = 0;
			// Same baseline rule as exp, using iPreLuck. The tip shows only while the QuaUp right
			// panel is open.
			if (iPreLuck == 0) {
				iPreLuck = (int)curPetData.luck;
			} else {
				if (curPetData.luck > iPreLuck) {
					iLuck = (int)curPetData.luck - iPreLuck;
				}
				iPreLuck = (int)curPetData.luck;
			}
			
			if (iLuck > 0 && uiWindows[(int)UIWindowKind.QuaUpRight].activeSelf) {
				sliderLuck.gameObject.GetComponent<TipsSliderR>().ShowNormalChangeValueTips(iLuck, true);
			}
		} else {
			labels[(int)LabelKind.Luck].text = string.Empty;
			sliderLuck.sliderValue = 1;
		}
	}
	
	//改变主界面灵魂值以及三条形象显示
	private void changeCostSomething() {		
		// Shows the soul cost for the current pet row.
		labels[(int)LabelKind.CostSoul].text = DictMgr.GetInstance().MythicalPetDic[SpriteDataMgr.GetInstance().GetPetNameIndex(curPetData,true)].iCostSoul.ToString();
		
		// Having less soul than the cost makes TimeLimitedSys check its trigger for this system.
		if (SpriteDataMgr.GetInstance().iSoulSpiritValue < DictMgr.GetInstance().MythicalPetDic[SpriteDataMgr.GetInstance().GetPetNameIndex(curPetData,true)].iCostSoul) {
            TimeLimitedSys.Instance.CheckTriggerTimelimited(ProtoCmd.SysTriggerType.SysTriggerType_MythicalAnimalInherit, ProtoCmd.TriggerType.TriggerType_Sys); // 神兽进化道具不足
		}
		// All three cost widgets are refreshed on every pet change, even when their panel is
		// hidden.
		initLevUpCostItem();
		initQuaUpCostItemA();
		initQuaUpCostItemB();
	}
    #endregion
    
    #region
	private void makeLevUpEffect() {
		AudioManager.PlayAudioByKey("SHOUHU_SJ");
		// Spawns the effect prefab under the LevUp model anchor at a fixed local offset, and
		// destroys it after 2 seconds.
		GameObject goTemp = CommonTool.AddGameObject("Prefabs/UI_New/Spirit/MythicalLevUp", new Vector3(50,-37,0),new Vector3(1,1,1),Quaternion.identity,true,uiGameObjs[(int)UIGameObjKind.LevUpSpirit],string.Empty);
		Destroy(goTemp,2);
	}

	private void initLevUpCostItem() {
		PropItem item = uiGameObjs[(int)UIGameObjKind.CostLevItem].GetComponent<PropItem>();
        // If the cost item id is not in ItemDic, the widget keeps whatever data it showed before.
        if (GlobalDataMgr.instance.ItemDic.ContainsKey(DictMgr.GetInstance().MythicalPetDic[SpriteDataMgr.GetInstance().GetPetNameIndex(curPetData,true)].iCostItemId)) {
			ItemData data = GlobalDataMgr.instance.ItemDic[DictMgr.GetInstance().MythicalPetDic[SpriteDataMgr.GetInstance().GetPetNameIndex(curPetData,true)].iCostItemId];
			item.SetData(data);
			
			int iCountMy = 0;
			// A missing bag entry counts as 0 owned. The label reads "owned/needed", for example
			// "2/5".
			if (GearUIMgr.GetInstance().GetBagItemInfoByBaseId(data.m_baseId) != null) {
				iCountMy = GearUIMgr.GetInstance().GetBagItemInfoByBaseId(data.m_baseId).num;
			}
			int iCountCost = DictMgr.GetInstance().MythicalPetDic[SpriteDataMgr.GetInstance().GetPetNameIndex(curPetData,true)].iCostItemNum;
			
			item.SetLabelCount(iCountMy.ToString() + "/" + iCountCost.ToString());
		}
	}
		
	/// <summary>
	/// Returns true when enough items are owned, and also when the cost item id is unknown, so an
	/// unknown item never blocks the request.
	/// </summary>
	private bool judgeIfLevUpCostItemEnough() {
		bool bIf = false;
        if (GlobalDataMgr.instance.ItemDic.ContainsKey(DictMgr.GetInstance().MythicalPetDic[SpriteDataMgr.GetInstance().GetPetNameIndex(curPetData, true)].iCostItemId))
        {
            ItemData data = GlobalDataMgr.instance.ItemDic[DictMgr.GetInstance().MythicalPetDic[SpriteDataMgr.GetInstance().GetPetNameIndex(curPetData, true)].iCostItemId];
			int iCountMy = 0;
			if (GearUIMgr.GetInstance().GetBagItemInfoByBaseId(data.m_baseId) != null) {
				iCountMy = GearUIMgr.GetInstance().GetBagItemInfoByBaseId(data.m_baseId).num;
			}
			int iCountCost = DictMgr.GetInstance().MythicalPetDic[SpriteDataMgr.GetInstance().GetPetNameIndex(curPetData,true)].iCostItemNum;
			
			if (iCountMy >= iCountCost) {
				bIf = true;
			} else {
				// Shortfall is priced with INHERITANCE_COST. For example, needing 5 with 2 owned
				// gives 3, and at 10 per item that is 30. The confirm window is loaded with the
				// pet id and the LevUp type before false is returned.
				int iReduce = iCountCost - iCountMy;
				int iDiamond = iReduce * GlobalValueMgr.GetInt("INHERITANCE_COST", 0);
				
				uiWindows[(int)UIWindowKind.ConfirmUseDiamond].GetComponent<MythicalConfirmUI>().iCostValue = 0;
				uiWindows[(int)UIWindowKind.ConfirmUseDiamond].GetComponent<MythicalConfirmUI>().type = MythicalConfirmUI.WindowType.LevUp;
				uiWindows[(int)UIWindowKind.ConfirmUseDiamond].GetComponent<MythicalConfirmUI>().Init(iDiamond, (int)curPetData.id);

				bIf = false;
			}
		} else {
			bIf = true;
		}
		return bIf;
	}
	
	private void initQuaUpCostItemA() {
		// Same quality-table key as changeLuckValue; the widget is left unchanged when the A item
		// id is unknown.
		int iIndex = (int)curPetData.id * 10 + (int)curPetData.quality;
		PropItem item = uiGameObjs[(int)UIGameObjKind.CostQuaItemA].GetComponent<PropItem>();
		if (GlobalDataMgr.instance.ItemDic.ContainsKey(DictMgr.GetInstance().MythicalQuaDataDic[iIndex].iCostItemIdA)) {
			ItemData data = GlobalDataMgr.instance.ItemDic[DictMgr.GetInstance().MythicalQuaDataDic[iIndex].iCostItemIdA];
			item.SetData(data);
			
			int iCountMy = 0;
			if (GearUIMgr.GetInstance().GetBagItemInfoByBaseId(data.m_baseId) != null) {
				iCountMy = GearUIMgr.GetInstance().GetBagItemInfoByBaseId(data.m_baseId).num;
			}
			int iCountCost = DictMgr.GetInstance().MythicalQuaDataDic[iIndex].iCostItemNumA;
			
			item.SetLabelCount(iCountMy.ToString() + "/" + iCountCost.ToString());
		}
	}
	
	private void initQuaUpCostItemB() {
		int iIndex = (int)curPetData.id * 10 + (int)curPetData.quality;
		PropItem item = uiGameObjs[(int)UIGameObjKind.CostQuaItemB].GetComponent<PropItem>();
		
		// The B slot is shown only when the row has a B item id above 0. It is still filled if
		// that id happens to be in ItemDic.
		if (DictMgr.GetInstance().MythicalQuaDataDic[iIndex].iCostItemIdB > 0) {
			uiGameObjs[(int)UIGameObjKind.CostQuaItemB].SetActive(true);
		} else {
			uiGameObjs[(int)UIGameObjKind.CostQuaItemB].SetActive(false);
		}
		
		if (GlobalDataMgr.instance.ItemDic.ContainsKey(DictMgr.GetInstance().MythicalQuaDataDic[iIndex].iCostItemIdB)) {
			ItemData data = GlobalDataMgr.instance.ItemDic[DictMgr.GetInstance().MythicalQuaDataDic[iIndex].iCostItemIdB];
			item.SetData(data);
			
			int iCountMy = 0;
			if (GearUIMgr.GetInstance().GetBagItemInfoByBaseId(data.m_baseId) != null) {
				iCountMy = GearUIMgr.GetInstance().GetBagItemInfoByBaseId(data.m_baseId).num;
			}
			int iCountCost = DictMgr.GetInstance().MythicalQuaDataDic[iIndex].iCostItemNumB;
			
			item.SetLabelCount(iCountMy.ToString() + "/" + iCountCost.ToString());
		}
	}
	
	/// <summary>
	/// Same rule as the LevUp check, priced with EVOLUTION_COST and typed QuaUp. The confirm
	/// window's iCostValue is left for the caller to reset.
	/// </summary>
	private bool judgeIfQuaUpCostItemAEnough() {
		bool bIf = false;
		int iIndex = (int)curPetData.id * 10 + (int)curPetData.quality;
		if (GlobalDataMgr.instance.ItemDic.ContainsKey(DictMgr.GetInstance().MythicalQuaDataDic[iIndex].iCostItemIdA)) {
			ItemData data = GlobalDataMgr.instance.ItemDic[DictMgr.GetInstance().MythicalQuaDataDic[iIndex].iCostItemIdA];
			int iCountMy = 0;
			if (GearUIMgr.GetInstance().GetBagItemInfoByBaseId(data.m_baseId) != null) {
				iCountMy = GearUIMgr.GetInstance().GetBagItemInfoByBaseId(data.m_baseId).num;
			}
			int iCountCost = DictMgr.GetInstance().MythicalQuaDataDic[iIndex].iCostItemNumA;
			
			if (iCountMy >= iCountCost) {
				bIf = true;
			} else {
				int iReduce = iCountCost - iCountMy;
				int iDiamond = iReduce * GlobalValueMgr.GetInt("EVOLUTION_COST", 0);
				
				uiWindows[(int)UIWindowKind.ConfirmUseDiamond].GetComponent<MythicalConfirmUI>().type = MythicalConfirmUI.WindowType.QuaUp;
				uiWindows[(int)UIWindowKind.ConfirmUseDiamond].GetComponent<MythicalConfirmUI>().Init(iDiamond, (int)curPetData.id);
				
				bIf = false;
			}
		} else {
			bIf = true;
		}
		return bIf;
	}
	
	/// <summary>
	/// Same as the A check, using the B item and ENERGY_COST.
	/// </summary>
	private bool judgeIfQuaUpCostItemBEnough() {
		bool bIf = false;
		int iIndex = (int)curPetData.id * 10 + (int)curPetData.quality;
		if (GlobalDataMgr.instance.ItemDic.ContainsKey(DictMgr.GetInstance().MythicalQuaDataDic[iIndex].iCostItemIdB)) {
			ItemData data = GlobalDataMgr.instance.ItemDic[DictMgr.GetInstance().MythicalQuaDataDic[iIndex].iCostItemIdB];
			int iCountMy = 0;
			if (GearUIMgr.GetInstance().GetBagItemInfoByBaseId(data.m_baseId) != null) {
				iCountMy = GearUIMgr.GetInstance().GetBagItemInfoByBaseId(data.m_baseId).num;
			}
			int iCountCost = DictMgr.GetInstance().MythicalQuaDataDic[iIndex].iCostItemNumB;
			
			if (iCountMy >= iCountCost) {
				bIf = true;
			} else {
				int iReduce = iCountCost - iCountMy;
				int iDiamond = iReduce * GlobalValueMgr.GetInt("ENERGY_COST", 0);
				
				uiWindows[(int)UIWindowKind.ConfirmUseDiamond].GetComponent<MythicalConfirmUI>().type = MythicalConfirmUI.WindowType.QuaUp;
				uiWindows[(int)UIWindowKind.ConfirmUseDiamond].GetComponent<MythicalConfirmUI>().Init(iDiamond, (int)curPetData.id);
				
				bIf = false;
			}
		} else {
			bIf = true;
		}
		return bIf;
	}

    //初始化三条灵魂神兽信息
	private void initThreePetInfo() {
		// The three soul pet slots show the pet and quality that the current pet row requires in
		// its A, B and C columns.
		goItemSoulPet[0].GetComponent<Item2DSpirit>().Init(DictMgr.GetInstance().MythicalPetDic[SpriteDataMgr.GetInstance().GetPetNameIndex(curPetData,true)].iNeedSoulPetA,DictMgr.GetInstance().MythicalPetDic[SpriteDataMgr.GetInstance().GetPetNameIndex(curPetData,true)].iNeedPetQuaA);
		goItemSoulPet[1].GetComponent<Item2DSpirit>().Init(DictMgr.GetInstance().MythicalPetDic[SpriteDataMgr.GetInstance().GetPetNameIndex(curPetData,true)].iNeedSoulPetB,DictMgr.GetInstance().MythicalPetDic[SpriteDataMgr.GetInstance().GetPetNameIndex(curPetData,true)].iNeedPetQuaB);
		goItemSoulPet[2].GetComponent<Item2DSpirit>().Init(DictMgr.GetInstance().MythicalPetDic[SpriteDataMgr.GetInstance().GetPetNameIndex(curPetData,true)].iNeedSoulPetC,DictMgr.GetInstance().MythicalPetDic[SpriteDataMgr.GetInstance().GetPetNameIndex(curPetData,true)].iNeedPetQuaC);
	}
    
    private void addSprite(ProtoCmd.PetData data)
    {       
        // Slot index is id minus 6, so only ids 6 to 8 map to a slot.
        int index = (int)data.id - 6;
        ItemSprite item = goItemMythicalPet[index].GetComponent<ItemSprite>();
        item.iSpriteId = (int)data.id;
        item.iLev = (int)data.level;
        item.iQua = (int)data.quality;
        item.InitSpiritInfo(DictMgr.GetInstance().MythicalPetDic[SpriteDataMgr.GetInstance().GetPetNameIndex(data,true)].strName, SpriteDataMgr.GetInstance().GetPetQuaStateStr(data,true), (int)data.skill_id, (int)data.skill_level,false);
        item.DisplayModelSpirit((int)data.level, (int)data.id, (int)data.quality);
		// Passing 0 sets the slot's fight button state with no selected pet; the message below
		// then selects this pet and sets the button states again through OnMsg.
		item.ChangeButtonState(0);

        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_MythicalAnimal, EnWndMsgID.MSG_MYTHICAL_FIGHT_PET, (int)data.id);
    }
    #endregion

    #region
    //设置神兽名字和品质
	private void setMythicalPetNameAndQuaState(string strName, string strQuaState) {
		// Label format is "name(state)".
		labels[(int)LabelKind.NameAndQua].text = strName + "(" + strQuaState + ")";
	}
    
    private void updateUI(uint id)
    {
       
        // An unknown id only logs a warning, and curPetData stays as it was.
        if (SpriteDataMgr.GetInstance().PetDic.ContainsKey((int)id))
        {
            ProtoCmd.PetData data = SpriteDataMgr.GetInstance().PetDic[(int)id];
            changeSpriteDataLayer(data);
        } else {
           	Debug.LogWarning("无此ID神兽数据显示更新   brivirix   ");
        }
     }
    
	#region 弹出提示信息
	//提示升阶信息
	private void makeLevUpInfoTips(ProtoCmd.PetData data) {
		// Runs before curPetData is replaced, so curPetData still holds the old values. For
		// example, level 3 going to 5 shows tip 1359 with 2; other pets are ignored.
		if (curPetData.id != data.id) {
			return;
		}
		
		int iLevNow = 0;
		if (data.level > curPetData.level) {
			iLevNow = (int)(data.level - curPetData.level);
            TipsMessageMgr.GetInstance().DisplayTipsById(1359, iLevNow);
		}
	}
	
	//提示洗练信息
	private void makeQuaUpInfoTips(ProtoCmd.PetData data) {
		if (curPetData.id != data.id) {
			return;
		}

		// Any rise in quality for the current pet shows tip 1369 once.
		if (data.quality > curPetData.quality) {
            TipsMessageMgr.GetInstance().DisplayTipsById(1369);
		}
	}
	#endregion
	
    private void changeSpriteDataLayer(ProtoCmd.PetData data)
    {
        // The tips compare old against new, so they must run before the assignment below; with no
        // previous pet there is nothing to compare.
        if (curPetData != null)
        {
				makeLevUpInfoTips(data);
				makeQuaUpInfoTips(data);
		}
		curPetData = data;
		
		// The manager gets the same object, then the displayed model is put back and the fighting
		// pet's model brought out again.
		SpriteDataMgr.GetInstance().CurPetData = curPetData;
		
		SpriteDataMgr.GetInstance().CurrentSpriteId = curPetData.id;
		SpriteDataMgr.GetInstance().BackSpriteModel();
		SpriteDataMgr.GetInstance().OutSpriteModel(SpriteDataMgr.GetInstance().iFightPetId);

        // Refresh order: exp, luck, costs, soul pets, attributes, then both button states. All of
        // them read curPetData.
        changeExpValue();
        changeLuckValue();
        changeCostSomething();
        initThreePetInfo();
		
		setSpiritAttrData(data);
		
		changeLevUpButtonState();
		changeQuaUpButtonState();
    }
	
    //改变升阶按钮状态
	private void changeLevUpButtonState() {
		// Pet table key: id*1000+level, so id 7 at level 12 reads row 7012, and iIndex-1 is the
		// previous level's row 7011.
		int iIndex = (int)curPetData.id * 1000 + (int)curPetData.level;
		// A max exp above 0 means further levels exist. At 0 or below, both LevUp buttons are
		// disabled.
		if (DictMgr.GetInstance().MythicalPetDic[iIndex].iMaxExp > 0) {
			if (curPetData.level > 1) {
				// This level is gated when it needs a higher self quality than the previous level
				// and the pet's quality is below that. In that case the attribute arrows are
				// replaced by the button that leads to the QuaUp panel.
				if (DictMgr.GetInstance().MythicalPetDic[iIndex].iNeedSelfQua > DictMgr.GetInstance().MythicalPetDic[iIndex-1].iNeedSelfQua && DictMgr.GetInstance().MythicalPetDic[iIndex].iNeedSelfQua > (int)curPetData.quality) {
					uiGameObjs[(int)UIGameObjKind.LevUpAttrDown].SetActive(false);
					uiGameObjs[(int)UIGameObjKind.LevUpButtonOther].SetActive(true);
				} else {
					uiGameObjs[(int)UIGameObjKind.LevUpAttrDown].SetActive(true);
					uiGameObjs[(int)UIGameObjKind.LevUpButtonOther].SetActive(false);
				}
			} else {
				uiGameObjs[(int)UIGameObjKind.LevUpAttrDown].SetActive(true);
				uiGameObjs[(int)UIGameObjKind.LevUpButtonOther].SetActive(false);
			}
			
			buttons[(int)ButtonKind.LevUp].GetComponent<UIImageButton>().isEnabled = true;
			buttons[(int)ButtonKind.LevAutoUp].GetComponent<UIImageButton>().isEnabled = true;
		} else {
			uiGameObjs[(int)UIGameObjKind.LevUpAttrDown].SetActive(true);
			uiGameObjs[(int)UIGameObjKind.LevUpButtonOther].SetActive(false);
			buttons[(int)ButtonKind.LevUp].GetComponent<UIImageButton>().isEnabled = false;
			buttons[(int)ButtonKind.LevAutoUp].GetComponent<UIImageButton>().isEnabled = false;
		}
	}
	
    //改变洗练按钮状态
	private void changeQuaUpButtonState() {
		int iIndex = (int)curPetData.id * 10 + (int)curPetData.quality;
		// A next quality of 0 means the pet has none, so both QuaUp buttons are disabled.
		if (DictMgr.GetInstance().MythicalQuaDataDic[iIndex].iNextQua == 0) {
			buttons[(int)ButtonKind.QuaUp].GetComponent<UIImageButton>().isEnabled = false;
			buttons[(int)ButtonKind.QuaAutoUp].GetComponent<UIImageButton>().isEnabled = false;
		} else {
			buttons[(int)ButtonKind.QuaUp].GetComponent<UIImageButton>().isEnabled = true;
			buttons[(int)ButtonKind.QuaAutoUp].GetComponent<UIImageButton>().isEnabled = true;
		}
		
		int iIndexState = (int)curPetData.id * 1000 + (int)curPetData.level;
		// Uses the same level gate as the LevUp buttons but with opposite visibility. At level 1
		// or below, both objects keep their previous visibility.
		if (curPetData.level > 1) {
			if (DictMgr.GetInstance().MythicalPetDic[iIndexState].iNeedSelfQua > DictMgr.GetInstance().MythicalPetDic[iIndexState-1].iNeedSelfQua && DictMgr.GetInstance().MythicalPetDic[iIndexState].iNeedSelfQua > (int)curPetData.quality) {
				uiGameObjs[(int)UIGameObjKind.QuaUpAttrDown].SetActive(true);
				uiGameObjs[(int)UIGameObjKind.QuaUpButtonOther].SetActive(false);
			} else {
				uiGameObjs[(int)UIGameObjKind.QuaUpAttrDown].SetActive(false);
				uiGameObjs[(int)UIGameObjKind.QuaUpButtonOther].SetActive(true);
			}	
		}
	}
	
	/// <summary>
	/// Compares the attribute type with columns A to E of the pet's QuaUp row, keyed by pet id. The
	/// first match adds that column's bonus in green; with no match the row is plain.
	/// </summary>
	private void setLabelQuaPlusAttrValue(int iM,int iAttrType,int iAttrValue,int iPetId) {		
		if (iAttrType == DictMgr.GetInstance().MythicalQuaUpAttrDic[iPetId].iAttrTypeA) {
			labelAttrType[iM].text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)iAttrType) + ":[-] " + iAttrValue.ToString() + "[00ff00](+" + DictMgr.GetInstance().MythicalQuaUpAttrDic[iPetId].iAttrValueA + ")[-]";
		} else if (iAttrType == DictMgr.GetInstance().MythicalQuaUpAttrDic[iPetId].iAttrTypeB) {
			labelAttrType[iM].text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)iAttrType) + ":[-] " + iAttrValue.ToString() + "[00ff00](+" + DictMgr.GetInstance().MythicalQuaUpAttrDic[iPetId].iAttrValueB + ")[-]";
		} else if (iAttrType == DictMgr.GetInstance().MythicalQuaUpAttrDic[iPetId].iAttrTypeC) {
			labelAttrType[iM].text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)iAttrType) + ":[-] " + iAttrValue.ToString() + "[00ff00](+" + DictMgr.GetInstance().MythicalQuaUpAttrDic[iPetId].iAttrValueC + ")[-]";
		} else if (iAttrType == DictMgr.GetInstance().MythicalQuaUpAttrDic[iPetId].iAttrTypeD) {
			labelAttrType[iM].text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)iAttrType) + ":[-] " + iAttrValue.ToString() + "[00ff00](+" + DictMgr.GetInstance().MythicalQuaUpAttrDic[iPetId].iAttrValueD + ")[-]";
		} else if (iAttrType == DictMgr.GetInstance().MythicalQuaUpAttrDic[iPetId].iAttrTypeE) {
			labelAttrType[iM].text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)iAttrType) + ":[-] " + iAttrValue.ToString() + "[00ff00](+" + DictMgr.GetInstance().MythicalQuaUpAttrDic[iPetId].iAttrValueE + ")[-]";
		} else {
			labelAttrType[iM].text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)iAttrType) + ":[-] " + iAttrValue.ToString();
		}
	}
	
    //设置神兽属性值
	private void setSpiritAttrData(ProtoCmd.PetData data) {
		// The pet is treated as max level when its level row has no positive max exp; then no
		// bonus is shown in either panel.
		int iIndex = (int)data.id * 1000 + (int)data.level;
		bool bIfMax = true;
		
		if (DictMgr.GetInstance().MythicalPetDic[iIndex].iMaxExp > 0) {
			bIfMax = false;
		}
		
		if (data.attr.Count > 0) {
			bool bIfMaxLevShow = false;
			
			for (int i=0;i<data.attr.Count;i++) {
				// In the LevUp panel, only the attribute whose type equals the level-up bonus type
				// gets the green "(+value)". The flag records that the bonus has been shown.
				if (state == GameState.OpenLevUpUI && !bIfMax) {
					if (data.attr[i].type == DictMgr.GetInstance().MythicalLevUpAttrDic[SpriteDataMgr.GetInstance().GetPetLevUpAttrIndex(data)].iAttrType) {
						labelAttrType[i].text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)data.attr[i].type) + ":[-] " + data.attr[i].value.ToString() + "[00ff00](+" + DictMgr.GetInstance().MythicalLevUpAttrDic[SpriteDataMgr.GetInstance().GetPetLevUpAttrIndex(data)].iAttrValue + ")[-]";
						bIfMaxLevShow = true;
					} else {
						labelAttrType[i].text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)data.attr[i].type) + ":[-] " + data.attr[i].value.ToString();
					}
				} else if (state == GameState.OpenQuaUpUI && !bIfMax) {
					setLabelQuaPlusAttrValue(i,(int)data.attr[i].type,(int)data.attr[i].value, (int)data.id);
					if (i == data.attr.Count - 1) {
						bIfMaxLevShow = true;
					}
				} else {
					labelAttrType[i].text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)data.attr[i].type) + ":[-] " + data.attr[i].value.ToString();
					bIfMaxLevShow = true;
				}
			}
		
			// Spare rows are cleared, except that an unshown LevUp bonus takes the first spare row
			// with no current value. For example, 3 attributes with no match and 5 labels: row 3
			// shows the bonus and row 4 is cleared.
			if (data.attr.Count <= labelAttrType.Length) {
				for (int j=data.attr.Count;j<labelAttrType.Length;j++) {
					if (bIfMaxLevShow == false) {
						labelAttrType[j].text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)DictMgr.GetInstance().MythicalLevUpAttrDic[SpriteDataMgr.GetInstance().GetPetLevUpAttrIndex(data)].iAttrType) + ":[-] [00ff00](+" + DictMgr.GetInstance().MythicalLevUpAttrDic[SpriteDataMgr.GetInstance().GetPetLevUpAttrIndex(data)].iAttrValue + ")[-]";
						bIfMaxLevShow = true;
					} else {
						labelAttrType[j].text = string.Empty;
					}
				}
			}
		} else {
			// With no attributes, the first row shows the TEXT_NONE text and the rest are cleared.
			labelAttrType[0].text = LanguageMgr.Instance.GetText("TEXT_NONE");
			for (int i=1;i<labelAttrType.Length;i++) {
				labelAttrType[i].text = string.Empty;
			}
		}
		
		// The name comes from the quality table row (id*10+quality), and the state text comes from
		// SpriteDataMgr.
		int iTemp = (int)data.id * 10 + (int)data.quality;
		setMythicalPetNameAndQuaState(DictMgr.GetInstance().MythicalQuaDataDic[iTemp].strName,SpriteDataMgr.GetInstance().GetPetQuaStateStr(data,true));
		
		// A limit text of 0 or 1 characters is treated as none and replaced with the LEVEL_FULL
		// text.
		if (DictMgr.GetInstance().MythicalPetDic[SpriteDataMgr.GetInstance().GetPetNameIndex(data,true)].strLimitText.Length > 1) {
			labels[(int)LabelKind.LevUpReqText].text = DictMgr.GetInstance().MythicalPetDic[SpriteDataMgr.GetInstance().GetPetNameIndex(data,true)].strLimitText;
		} else {
			labels[(int)LabelKind.LevUpReqText].text = LanguageMgr.Instance.GetText("LEVEL_FULL");
		}
	}
	
    //设置神兽模型属性
	private void setSpriteLayer(ProtoCmd.PetData data) {
		// curPetData is replaced only when none is set or the id or quality differs. A same-id,
		// same-quality update keeps the old object for exp, luck and cost displays, while the
		// attributes use the passed data.
		if (curPetData != null) {
			if (curPetData.id != data.id || curPetData.quality != data.quality) {
			curPetData = data;
			}
		}
		
		if (curPetData == null) {
			curPetData = data;
		}

		// Unlike changeSpriteDataLayer, this shows no tips and leaves the button states alone.
		changeExpValue();
		changeLuckValue();
		changeCostSomething();
		initThreePetInfo();
		
		SpriteDataMgr.GetInstance().CurPetData = curPetData;
		
		SpriteDataMgr.GetInstance().CurrentSpriteId = curPetData.id;
		SpriteDataMgr.GetInstance().BackSpriteModel();
		SpriteDataMgr.GetInstance().OutSpriteModel(SpriteDataMgr.GetInstance().iFightPetId);
		
		setSpiritAttrData(data);
	}
	
    //初始化主界面神兽模型
	private void initSpriter()
	{
		// Every pet with id above 5 gets its slot filled, and each addSprite also sends a
		// selection message.
		foreach (KeyValuePair<int, ProtoCmd.PetData> pair in SpriteDataMgr.GetInstance().PetDic)
        {  
            if (pair.Value.id > 5) {
                addSprite(pair.Value);
            }
		}
		
		// With no current pet, each qualifying pet passes through setSpriteLayer in turn. Because
		// a different id replaces curPetData, the last one in PetDic order stays current.
		if (curPetData == null) {
			foreach (KeyValuePair<int, ProtoCmd.PetData> pair in SpriteDataMgr.GetInstance().PetDic)
	        {  
	            if (pair.Value.id > 5) {
	                setSpriteLayer(pair.Value);
	            }
			}
		} else {
			// Redrawing the current pet with itself shows no tips, since level and quality are
			// unchanged.
			changeSpriteDataLayer(curPetData);
		}
	}
	#endregion
	
	#region
    //显示神兽模型
	private void displayMythicalModel(int level, int spiritBaseId, int iEvolveState, GameObject goPos) {
		// Each anchor is matched by reference to its own list, and that list's single old model is
		// destroyed first.
		if (list_LevUpShowPetObj.Count > 0 && goPos == uiGameObjs[(int)UIGameObjKind.LevUpSpirit]) {
			Destroy((GameObject)list_LevUpShowPetObj[0]);
			list_LevUpShowPetObj.Clear();
		}
		if (list_QuaUpShowPetObj.Count > 0 && goPos == uiGameObjs[(int)UIGameObjKind.QuaUpSpirit]) {
			Destroy((GameObject)list_QuaUpShowPetObj[0]);
			list_QuaUpShowPetObj.Clear();
		}
		if (list_QuaUpShowNextPetObj.Count > 0 && goPos == uiGameObjs[(int)UIGameObjKind.QuaUpNextSpirit]) {
			Destroy((GameObject)list_QuaUpShowNextPetObj[0]);
			list_QuaUpShowNextPetObj.Clear();
		}
		
		// Sprite table key is the base id plus 300000, so pet 7 reads 300007. The evolve state
		// picks the resource name.
		SpriteInfo spriteInfo = DictMgr.GetInstance().SpriteDic[spiritBaseId + 300000];
		string str = "Prefabs/Sprite/" + spriteInfo.GetResourceName((uint)iEvolveState); 
		// The model is spawned at the main actor's position under the anchor, scaled by the table
		// scale times 100, moved to the 2DGUI layer and turned 180 degrees around Y.
		GameObject goTemp = CommonTool.AddGameObject(str, PlayerManager.Instance.GetMainActorView().selfTransform.position, Vector3.one * spriteInfo.scale * 100f, Quaternion.identity, true,goPos,string.Empty);
		KGFUtility.SetLayerRecursively(goTemp, LayerMask.NameToLayer("2DGUI"));
		Transform transform = goTemp.transform;
		transform.localEulerAngles = new Vector3(0, 180, 0);
		// Only the three known anchors are tracked; a model under any other parent is never
		// destroyed here.
		if (goPos == uiGameObjs[(int)UIGameObjKind.LevUpSpirit]) {
			list_LevUpShowPetObj.Add(goTemp);
		} else if (goPos == uiGameObjs[(int)UIGameObjKind.QuaUpSpirit]) {
			list_QuaUpShowPetObj.Add(goTemp);
		} else if (goPos == uiGameObjs[(int)UIGameObjKind.QuaUpNextSpirit]) {
			list_QuaUpShowNextPetObj.Add(goTemp);
		}
    }
	
    //改变出战按钮状态
	private void changeSpiritFightButtonState(int iSelPetId) {
		// Updates the fight button state of the first three slots for the given pet id.
		for (int i=0;i<3;i++) {
			ItemSprite item = goItemMythicalPet[i].GetComponent<ItemSprite>();
			item.ChangeButtonState(iSelPetId);
		}
	}
    #endregion
    
    #region
    //重置所有窗口显示
	private void resetAllWindowState() {
		// Hides the selection panel and both LevUp and QuaUp panel halves, returns the attribute
		// group to its main position and sets state to Default. Callers then open one panel.
		uiWindows[(int)UIWindowKind.MythicalPetSel].SetActive(false);
		uiWindows[(int)UIWindowKind.LevUpLeft].SetActive(false);
		uiWindows[(int)UIWindowKind.LevUpRight].SetActive(false);
		uiWindows[(int)UIWindowKind.QuaUpLeft].SetActive(false);
		uiWindows[(int)UIWindowKind.QuaUpRight].SetActive(false);
		uiGameObjs[(int)UIGameObjKind.PetAttrLabelAll].transform.localPosition = m_vec3AttrPosMain;	
		state = GameState.Default;
	}
	
    //设置升阶显示
	private void setLevUpWindowState(bool bIfActive) {
		// Passing false only hides the panel; state and label position stay as they were.
		uiWindows[(int)UIWindowKind.LevUpLeft].SetActive(bIfActive);
		uiWindows[(int)UIWindowKind.LevUpRight].SetActive(bIfActive);
		if (bIfActive) {
			state = GameState.OpenLevUpUI;
			uiGameObjs[(int)UIGameObjKind.PetAttrLabelAll].transform.localPosition = m_vec3AttrPosLevelUp;
		}
	}
	
    //设置洗练显示
	private void setQuaUpWindowState(bool bIfActive) {
		uiWindows[(int)UIWindowKind.QuaUpLeft].SetActive(bIfActive);
		uiWindows[(int)UIWindowKind.QuaUpRight].SetActive(bIfActive);
		if (bIfActive) {
			state = GameState.OpenQuaUpUI;
			uiGameObjs[(int)UIGameObjKind.PetAttrLabelAll].transform.localPosition = m_vec3AttrPosQuaUp;
		}
	}
	
    //设置精魄界面显示
	private void setSelPetWindowState(bool bIfActive) {
		uiWindows[(int)UIWindowKind.MythicalPetSel].SetActive(bIfActive);
	}
    #endregion

    #region 未获得的面板操作
    /// <summary>
	/// 显示未获得的精魄信息
	/// </summary>
	/// <param name="petId">Pet identifier.</param>
	private void setMythicalPetInfoWithNoGet(int petId) {
		// Names come from the sprite table at 300000 plus id. Ids 6, 7 and 8 map to slots 0, 1 and
		// 2; any other id does nothing.
		int iIndex = 300000 + petId;
		
		switch (petId) {
		case 6:
			labels[(int)LabelKind.NameAndQua].text = DictMgr.GetInstance().SpriteDic[iIndex].name;
			setSkillInfoWithNoGet(0, petId);
			break;
		case 7:
			labels[(int)LabelKind.NameAndQua].text = DictMgr.GetInstance().SpriteDic[iIndex].name;
			setSkillInfoWithNoGet(1, petId);
			break;
		case 8:
			labels[(int)LabelKind.NameAndQua].text = DictMgr.GetInstance().SpriteDic[iIndex].name;
			setSkillInfoWithNoGet(2, petId);
			break;
		default:
			break;
		}
	}
	
	private void setSkillInfoWithNoGet(int index, int petId) {
		int iTemp = 300000 + petId;
		// When the QuaUp row exists, label rows 0 to 4 show its A to E base values. The chosen
		// slot shows its info and every other slot hides it; a missing row only logs an error.
		if (DictMgr.GetInstance().MythicalQuaUpAttrDic.ContainsKey(petId)) {
			MythicalPetQuaUpAttrData data = DictMgr.GetInstance().MythicalQuaUpAttrDic[petId];
			labelAttrType[0].text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)data.iAttrTypeA) + ":[-] " + data.iAttrValueA;
			labelAttrType[1].text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)data.iAttrTypeB) + ":[-] " + data.iAttrValueB;
			labelAttrType[2].text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)data.iAttrTypeC) + ":[-] " + data.iAttrValueC;
			labelAttrType[3].text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)data.iAttrTypeD) + ":[-] " + data.iAttrValueD;
			labelAttrType[4].text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)data.iAttrTypeE) + ":[-] " + data.iAttrValueE;
			
			for (int i=0;i<goItemMythicalPet.Length;i++) {
				ItemSprite item = goItemMythicalPet[i].GetComponent<ItemSprite>();
				if (index == i) {
					item.InitMythicalPetInfoWithNoGet(iTemp);
				} else {
					item.HideMythicalPetInfoWithNoGet();
				}
			}
		} else {
			Debug.LogError(" No found pet id " + petId + "in MythicalAnimalOrderAttr.csv !!!");
		}
	}
	#endregion
    #region WndBase functions
    public override void OnInitUIData()
    {
        base.OnInitUIData();       
        
		// Runs only for this window's id. initSpriter runs before the reset, so the pets are drawn
		// first and then the view returns to the selection panel. The baselines are cleared last
		// because initSpriter's refresh has already set them.
		if (myID == EnWndID.eSpriter_MythicalAnimal) {
			initSpriter();
			resetAllWindowState();
			setSelPetWindowState(true);
			iPreExp = 0;
			iPreLuck = 0;
		}
    }
	
    public override void OnCloseUI()
    {
        base.OnCloseUI();
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        if (eMsgID == EnWndMsgID.MSG_MYTHICAL_FIGHT_PET) {
            if (objParam != null) {
               	// The parameter is the pet id. Slot index is id minus 6, and an id outside 6 to 8
               	// leaves every marker hidden.
               	iSelPetId = (int)objParam;
				int tempId = iSelPetId - 6;
				for (int i=0;i<3;i++) {
					// Labels 2 and 3 of every slot are hidden, then shown only on the selected
					// slot.
					goItemMythicalPet[i].GetComponent<ItemSprite>().labels[2].gameObject.SetActive(false);
					goItemMythicalPet[i].GetComponent<ItemSprite>().labels[3].gameObject.SetActive(false);
					if (i == tempId) {
						goItemMythicalPet[i].GetComponent<ItemSprite>().labels[2].gameObject.SetActive(true);
						goItemMythicalPet[i].GetComponent<ItemSprite>().labels[3].gameObject.SetActive(true);
					}
				}
				
				// Clearing the exp baseline stops a switch between pets from showing one pet's exp
				// difference as a gain.
				iPreExp = 0;
				updateUI((UInt32)iSelPetId);
                changeSpiritFightButtonState(iSelPetId);
            }
        } else if (eMsgID == EnWndMsgID.MSG_MYTHICAL_GO_TO_LEV_UP_WNDOW) {
			// The state has to be OpenLevUpUI before setSpiritAttrData runs so the bonus is shown;
			// this assumes curPetData is already set.
			resetAllWindowState();
			setLevUpWindowState(true);

			setSpiritAttrData(curPetData);

			displayMythicalModel((int)curPetData.level, (int)curPetData.id, (int)curPetData.quality, uiGameObjs[(int)UIGameObjKind.LevUpSpirit]);			
		} else if (eMsgID == EnWndMsgID.MSG_MYTHICAL_GO_TO_QUA_UP_WNDOW) {
			resetAllWindowState();
			setQuaUpWindowState(true);
			
			setSpiritAttrData(curPetData);
			
			uiGameObjs[(int)UIGameObjKind.QuaUpSkillMain].GetComponent<MythicalPetSkill>().InitSkillInfo();

			displayMythicalModel((int)curPetData.level, (int)curPetData.id, (int)curPetData.quality, uiGameObjs[(int)UIGameObjKind.QuaUpSpirit]);
			// The second model uses quality+1 to preview the next state, and the two labels below
			// show the current and next state text.
			displayMythicalModel((int)curPetData.level, (int)curPetData.id, (int)curPetData.quality + 1, uiGameObjs[(int)UIGameObjKind.QuaUpNextSpirit]);

			labels[(int)LabelKind.QuaUpNowState].text = SpriteDataMgr.GetInstance().GetMythicalQuaState((int)curPetData.quality);
			labels[(int)LabelKind.QuaUpNextState].text = SpriteDataMgr.GetInstance().GetMythicalQuaState((int)curPetData.quality + 1);
		}  else if (eMsgID == EnWndMsgID.MSG_UPDATE_PET_DATA){
            if (objParam != null) {
                ProtoCmd.UpdatePetDataClientCmd data = (ProtoCmd.UpdatePetDataClientCmd)objParam;
                // The pet in the update is redrawn by id; the fight buttons are refreshed with the
                // stored selection even when no parameter came.
                updateUI(data.pet.id);
            }

            changeSpiritFightButtonState(iSelPetId);
         } else if (eMsgID == EnWndMsgID.MSG_MYTHICAL_LEV_AUTO_UP) {
            if (objParam != null) {
				// The parameter is the repeat count from the confirm window. The request is sent
				// in auto mode and that window is then closed.
				int iCount = (int)objParam;
				SpriteNetWork.GetInstance().RequestLevUpMythicalAnimalById(curPetData.id,true,(uint)iCount);
				uiWindows[(int)UIWindowKind.ConfirmAuto].GetComponent<ScaleTweenOn>().GetScaleDownClose(false);
            }
        } else if (eMsgID == EnWndMsgID.MSG_MYTHICAL_QUA_AUTO_UP) {
            if (objParam != null) {
				int iCount = (int)objParam;
				SpriteNetWork.GetInstance().RequestQuaUpMythicalAnimalById(curPetData.id,true,(uint)iCount);
				uiWindows[(int)UIWindowKind.ConfirmAuto].GetComponent<ScaleTweenOn>().GetScaleDownClose(false);
            }
        } else if (eMsgID == EnWndMsgID.MSG_MYTHICAL_SUCCESS_EFFECT) {
        	makeLevUpEffect();
        } else if (eMsgID == EnWndMsgID.MSG_MYTHICAL_SKILL_NO_GET) {
			if (objParam != null) {
				int iPetId = (int)objParam;
				setMythicalPetInfoWithNoGet(iPetId);
			}
		}
		
         // Every message returns false, whether or not it was handled here.
         return false;
    }
    #endregion
}
