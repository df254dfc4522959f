/*
 * Drives the tooltip window for one bag item. OnMsg passes the BagItemInfo from a WM_SHOW_ITEM_TIP
 * message to SetupItemInfo, which stores it in info and sets up the buttons, count, name,
 * description and, for equipment, the level, profession and attribute panel. Every button handler
 * then acts on info: selling opens a quantity panel or a single-item panel depending on the stack
 * limit, use and put route by item type to other windows or network requests, and combining sends
 * a compose request. The quantity panel keeps the chosen count as text in LabelSellNum, which the
 * minus, add, max and submit handlers rewrite and the OK handler parses.
 */
using UnityEngine;
using ProtoCmd;

public class ItemTipsUI : WndBase
{
    public GameObject MixButton;
    public GameObject SellButton;
    public GameObject UseButton;
    public GameObject PutButton;
    public GameObject MaxButton;

    public GameObject NormalItem;       

    public GameObject MixItem;          // 合成条目

    public GameObject SellItem;          // 出售条目
    public GameObject SellItem2;          // 出售条目

    public GameObject EquDes;           // equ图鉴
    public GameObject equ_Attr;         //equ属性
    public UILabel label_lv;
    public UILabel label_Zhiye;
    public UILabel label_Attr;
    public UILabel label_Attr2;
    public UILabel label_Volume;

    public UILabel LabelName;
    public UILabel LabelDetail;         // 説明文字
    public UILabel LabelSellPrice;      // 出售价格
    public UILabel LabelItemNum1;
    public UILabel LabelItemNum2;
    public UILabel LabelItemNum3;
    public UILabel LabelName2;


    public UISprite Icon1;
    public UISprite Icon2;
    public UISprite Icon3;
    public UISprite Icon4;
    public UISprite Icon5;

    public UISprite IconBg;
    public UISprite IconBg2;
    public UISprite m_spriteIcon1Bg;
    public UISprite m_spriteIcon2Bg;
    public UISprite m_spriteIcon3Bg;

    /// <summary>
    /// Set by SetupItemInfo and null until the first WM_SHOW_ITEM_TIP, which is why most handlers
    /// return early on null.
    /// </summary>
    public BagItemInfo info = null;

    public GameObject MinusButton;
    public GameObject AddButton;

    //  卖出条目
    public UILabel LabelSellNum;
    /// <summary>
    /// Shows the chosen quantity times m_SalePrice for the quantity panel.
    /// </summary>
    public UILabel LabelTotlePrice;
    public GameObject OkButton;
    public GameObject CancelButton;
    public GameObject Cancel2Button;
    public UIInput inputUI;
    /// <summary>
    /// Shows "/" plus the stack size, next to the chosen quantity.
    /// </summary>
    public UILabel LabelInfoNum;

    //卖出条目二
    public UILabel labelSellName;
    public UILabel labelSinglePrice;
    public GameObject OkButton_2;
    public GameObject CancelButton_2;
    public GameObject Cancel2Button_2;

    /// <summary>
    /// Created on first use by ShowExchangeLayer and reused afterwards.
    /// </summary>
    ExchangeEquipUI m_exchangeEquipUI;

    private string tempInput;



    //-------------------other UI------------------

    public GameObject m_goButtonStrength;

    /// <summary>
    /// Used by SetEquipBaseData: a name with value 12 gives "name: +12" followed by a newline.
    /// </summary>
    protected string m_strAttrFormat = "{0}: +{1}\n";


	// Use this for initialization
	void Start ()  
	{
        // Each sell panel has two cancel buttons sharing one handler. Every click handler below
        // plays the common click sound before any check, so the sound plays even when the handler
        // then returns early.
        UIEventListener.Get(MixButton).onClick += OnClickMixButton;
		UIEventListener.Get(SellButton).onClick += OnClickSellButton;
		UIEventListener.Get(UseButton).onClick += OnClickUseButton;
		UIEventListener.Get(PutButton).onClick += OnClickPutButton;

        UIEventListener.Get(OkButton).onClick += OnClickOkButton;
        UIEventListener.Get(CancelButton).onClick += OnClickCancelButton;
        UIEventListener.Get(Cancel2Button).onClick += OnClickCancelButton;

        UIEventListener.Get(OkButton_2).onClick += OnClickOkButton2;
        UIEventListener.Get(CancelButton_2).onClick += OnClickCancelButton2;
        UIEventListener.Get(Cancel2Button_2).onClick += OnClickCancelButton2;

        UIEventListener.Get(MinusButton.gameObject).onClick += OnClickMinusButton;
        UIEventListener.Get(AddButton.gameObject).onClick += OnClickAddButton;

        UIEventListener.Get(MaxButton).onClick += OnClickMaxButton;
	}

    private void ClickStrength(GameObject go)
    {
        // Loads the strength prefab under the centre anchor and resets its transform: z of -131,
        // no rotation and unit scale.
        string path = "Prefabs/UI_New/WeaponUI/WeaponStrength";
        GameObject uiWeapon = CommonTool.AddGameObject(path, UIManager.GetInstance().CenterZ0Anchor, string.Empty);
        uiWeapon.transform.localPosition = new Vector3(0, 0, -131);
        uiWeapon.transform.localRotation = Quaternion.identity;
        uiWeapon.transform.localScale = Vector3.one;

    }

    private void OnClickMixButton(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);

        if (info == null)
        {
            return;
        }

        // Needs a recipe keyed by the item's base id and at least reqireNum of the item in the
        // stack. For example, reqireNum 3 with num 2 logs and returns without sending a request.
        if (!DictMgr.GetInstance().GemMergeList.ContainsKey(info.m_baseId))
        {
            Debug.LogError("不存在此宝石配方！ id = " + info.m_baseId);
            return;
        }

        GemMerge mergeInfo = DictMgr.GetInstance().GemMergeList[(int)info.m_baseId];

        if (info.num < mergeInfo.reqireNum)
        {
            Debug.LogError("没有足够合成的宝石！");
            return;
        }
        
		// Only the request is sent here; this handler does not update the panel.
		GearNetwork.GetInstance().SendComposeItem((uint)info.m_baseId);
    }

    private void OnClickMaxButton(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);

        if (info == null)
        {
            return;
        }

        // Fills the quantity panel with the whole stack: num 5 at price 20 gives "5", "/5" and
        // "100".
        SellItem.SetActive(true);
        LabelSellNum.text = info.num.ToString();
        LabelInfoNum.text = "/" + info.num.ToString();
        LabelTotlePrice.text = (info.num * info.csvData.m_SalePrice).ToString();
    }

    private void OnClickSellButton(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);

        if (info == null)
        {
            return;
        }
        // Items whose stack limit is above 1 get the quantity panel, starting at one unit. Others
        // get the single-item panel, which sells exactly one.
        if (info.csvData.m_MaxNum > 1)
        {

            SellItem.SetActive(true);
            LabelSellNum.text = "1";
            LabelInfoNum.text = "/" + info.num.ToString();
            LabelTotlePrice.text = (1 * info.csvData.m_SalePrice).ToString();

            LabelName2.text = CommonColor.GetItemQualityColor(info.csvData.m_qulity) +info.csvData.m_name;
            SetIcon(Icon4, info);
            SetIconBorderSprite(IconBg, info.csvData.m_qulity);
        }
        else
        {
          
            SellItem2.SetActive(true);
            labelSellName.text = CommonColor.GetItemQualityColor(info.csvData.m_qulity) + info.csvData.m_name;
            labelSinglePrice.text = info.csvData.m_SalePrice.ToString();
            SetIcon(Icon5, info);
            SetIconBorderSprite(IconBg2, info.csvData.m_qulity);
        }

   
    }

    private void OnClickPutButton(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);

		if (info == null)
        {
			return;
		}

        // Only equipment can be put on. Runes are equipped at once by instance id after returning
        // from the UI frame; other equipment opens the eMedal window instead.
        if (info.csvData.m_Type != (int)ProtoCmd.ItemGeneType.ItemGeneType_Equip)
        {
            Debug.LogError("此物品不能装备！");
            return;
        }

		if(info.csvData.m_SubType == (int)GearNetwork.EnumEquipmentType.EnumEquipmentType_Rune)
		{
            UIFrameMgr.GetInstance().ReturnUIFromFrame();
			GearUIMgr.GetInstance().Equip(info.m_id);
		}
		else
		{
			UIManager.GetInstance().ShowWndUI(EnWndID.eMedal, true, false, true);
		}

        
    }

    private void OnClickUseButton(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);

        if (info == null)
        {
            return;
        }

        // Non-consumables never send a use request. They open a window chosen by type, or log when
        // no branch matches, and then return.
        if (info.csvData.m_Type != (int)ProtoCmd.ItemGeneType.ItemGeneType_Consumable)
        {
			if(info.csvData.m_Type == (int)GearNetwork.EnumItemType.EnumItemType_Pet)
			{
                Debug.Log("id " + info.csvData.m_baseId);
                UIManager.GetInstance().ShowWndUI(EnWndID.eSpriter_Main, true, false, true);
			}
            else if (GearUIMgr.GetInstance().IsFuseItem(info))
            {
                // Fuse items are recognised by GearUIMgr rather than by type, and this check runs
                // before the failsafe and suit-material checks.
                ShowExchangeLayer();
            }
            else if (info.csvData.m_Type == (int)GearNetwork.EnumItemType.EnumItemType_Failsafe)
            {
                //开启保底系统
                if (info.csvData.m_SubType == (int)Failsafe_SubType.Failsafe_HighLevel_Main)
                {
                    // Failsafe subtypes other than these two fall through with no window and no
                    // log.
                    UIManager.GetInstance().ShowWndUI(EnWndID.eHighLevelFailSafe, true, false, true);
                }
                else if(info.csvData.m_SubType == (int)Failsafe_SubType.Failsafe_LowLevel_Main)
                {
                    UIManager.GetInstance().ShowWndUI(EnWndID.eLowLevelFailSafe, true, false, true);
                }
              
            }
            else if (info.csvData.m_Type == (int)GearNetwork.EnumItemType.EnumItemType_SuitMaterial)
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eLegendEquipUp, true, false, true);
            }
            else
            {
				Debug.LogError("此物品不能使用！");
            }
            return;
        }

		// A consumable may first open a window chosen by its subtype; subtypes not listed here
		// open nothing.
		if(info.csvData.m_SubType == (int)GearNetwork.EnumConsumeType.EnumConsumeType_Box)
		{
			UIManager.GetInstance().ShowWndUI(EnWndID.eBoxReward, true, false, true);
		}
        else if (info.csvData.m_SubType == (int)GearNetwork.EnumConsumeType.EnumConsumeType_SmallPackage)
        {
            UIManager.GetInstance().ShowWndUI(EnWndID.eBoxReward, true, false, true);
        }
		else if(info.csvData.m_SubType == (int)GearNetwork.EnumConsumeType.EnumConsumeType_ScriptItem)
		{
			UIManager.GetInstance().ShowWndUI(EnWndID.eInfoTip, true, false, true);
		}
		else if(info.csvData.m_SubType == (int)GearNetwork.EnumConsumeType.EnumConsumeType_Skill)
		{
			if(info.csvData.m_baseId == 1300006) //副本渊洞的怒吼卷轴
			{
				// This base id notifies the eTimeDungeon window instead of opening the skill book
				// window.
				UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTimeDungeon, EnWndMsgID.WM_TIME_DUNGEON, null);
			}
			else	UIManager.GetInstance().ShowWndUI(EnWndID.eSkillBookUpgrade, true, false, true);
		}

        // Reached for every consumable, whether or not a window opened, and asks to use one unit
        // by instance id.
        GameItemNetWork.GetInstance().SendUseGameItem((uint)info.m_id, 1);
    }

    private void ShowExchangeLayer()
    {
        // The layer is instantiated once, as a child of this window at z -10; later calls reuse
        // the cached component.
        if (m_exchangeEquipUI == null)
        {
            GameObject m_go = CommonTool.AddGameObject("Prefabs/UI_New/Gear/ExchangeEquipLayer", new Vector3(0, 0, -10f), Vector3.one, Quaternion.identity, true, gameObject);
            m_exchangeEquipUI = m_go.GetComponent<ExchangeEquipUI>();
        }
        // InitData runs on every show, before the layer becomes active.
        m_exchangeEquipUI.InitData();
        m_exchangeEquipUI.gameObject.SetActive(true);
      
    }

    private void OnClickOkButton(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);

        // int.Parse throws if the label text is not a whole number.
        int sellNum = int.Parse(LabelSellNum.text);

        // Zero can be reached through the minus button and is rejected here, as is any count above
        // the stack size.
        if (sellNum <= 0)
        {
            Debug.LogError("请输入卖出数量!");
            return;
        }

        if (sellNum > info.num)
        {
            Debug.LogError("没有足够的物品卖出！");
            return;
        }

        GameItemNetWork.GetInstance().SendSellGameItem((uint)info.m_id, sellNum);

        // On success, the cancel handler resets the panel to one unit and hides it.
        OnClickCancelButton(null);
    }

    private void OnClickOkButton2(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);

        // Sells exactly one. OnClickSellButton opens this panel for items whose stack limit is not
        // above 1.
        GameItemNetWork.GetInstance().SendSellGameItem((uint)info.m_id, 1);

        OnClickCancelButton2(null);
    }

    private void OnClickCancelButton2(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);

        if (info == null)
        {
            return;
        }

        // Resets the quantity panel's total to one unit's price, then hides the single-item panel.
        LabelTotlePrice.text = (1 * info.csvData.m_SalePrice).ToString();

        SellItem2.SetActive(false);
    }

    private void OnClickCancelButton(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);

        if (info == null)
        {
            return;
        }

        // Restores the defaults so the next open starts from one unit.
        LabelSellNum.text = "1";
        LabelInfoNum.text = "/" + info.num.ToString();
        LabelTotlePrice.text = (1 * info.csvData.m_SalePrice).ToString();

        SellItem.SetActive(false);
    }

    private void OnClickMinusButton(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);

        // Floors at zero: "1" becomes 0, which the OK handler refuses. Like OK, this throws if the
        // text is not a number.
        int count = int.Parse(LabelSellNum.text) - 1;

        if (count < 0)
        {
            count = 0;
        }

        LabelSellNum.text = count.ToString();


        updateNumColorAndTotalPrice();
    }

    private void OnClickAddButton(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);

        // Increments only while the count is below the stack size: with num 3, "2" becomes "3" and
        // a further click changes nothing.
        if (info.num > int.Parse(LabelSellNum.text))
        {
            LabelSellNum.text = (int.Parse(LabelSellNum.text) + 1).ToString();

            updateNumColorAndTotalPrice();
        }   
    }

    private void SetupItemInfo(BagItemInfo bagInfo)
    {
        // Stored first because every later step and every button handler reads info.
        info = bagInfo;

        // 初始化各条目可见性
        EquDes.SetActive(false);
        // The combine panel and its button start hidden for every item, and nothing in this method
        // shows them.
        MixItem.SetActive(false);
        MixButton.gameObject.SetActive(false);


        //是否可卖
        if (info.csvData.m_CanSale == 1)
        {
            SellButton.SetActive(true);
            // Use and Put share one spot because only one of them is shown. The spot moves to x
            // 622 when Sell is visible and to 470 otherwise.
            UseButton.transform.localPosition = PutButton.transform.localPosition = new Vector3(622, -25);
        }
        else
        {
            UseButton.transform.localPosition = PutButton.transform.localPosition = new Vector3(470, -25);
            SellButton.SetActive(false);
        }


        //是否可以使用
        if (info.csvData.m_Type != (int)ProtoCmd.ItemGeneType.ItemGeneType_Equip)
        {
            // Everything that is not equipment gets Use; equipment gets Put.
            UseButton.gameObject.SetActive(true);
            PutButton.gameObject.SetActive(false);
        }
        else
        {
            PutButton.gameObject.SetActive(true);
            UseButton.gameObject.SetActive(false);
        }



        // 设置数量
        if (info.num > 1)
        {
            // The count badge appears only for stacks of two or more.
            LabelItemNum1.text = info.num.ToString();
            LabelItemNum1.gameObject.SetActive(true);
        }
        else
        {
            LabelItemNum1.gameObject.SetActive(false);
        }

		string name = string.Empty;
		string level = string.Empty;
		string type = string.Empty;
		string des = string.Empty;
        string attr = string.Empty;

        // GetPropInfo fills the five strings by reference from the instance id; name, des and attr
        // are used below.
        CommonGoodDetailMgr.GetInstance().GetPropInfo(info.m_id, ref name, ref level, ref type, ref des, ref attr, null);
        LabelName.text = name;
        LabelDetail.text = des;
        LabelSellPrice.text = info.csvData.m_SalePrice.ToString();
		
		LabelDetail.gameObject.SetActive(true);
        // 如果是装备的话还要设置装备图鉴
        if (info.csvData.m_Type == (int)ProtoCmd.ItemGeneType.ItemGeneType_Equip)
        {
            // Equipment swaps the description text for the EquDes panel.
            LabelDetail.gameObject.SetActive(false);
            EquDes.SetActive(true);
	 
				string str = LanguageMgr.Instance.GetText("TEXT_LEGION_DETAIL_LV");

				// The level is the item's m_ItemLevel placed into the localized format.
				label_lv.text = string.Format(str, info.itemData.m_ItemLevel);

			
				string profession = string.Empty;
				// RoleMask must equal one of these three values exactly. Any other value leaves
				// only the prefix in the profession label.
				if (info.itemData.m_RoleMask == (int)RoleMask.RM_FIGHTER)
				{
					string roleName = LanguageMgr.Instance.GetText("PROFESSION_FIGHTER");
				    profession = roleName;
				}
			    else if (info.itemData.m_RoleMask == (int)RoleMask.RM_MASTER)
				{
					string roleName = LanguageMgr.Instance.GetText("PROFESSION_MAGE");
					profession = roleName;
				}
				else if(info.itemData.m_RoleMask == (int)RoleMask.RM_FISHER)
				{
					string roleName = LanguageMgr.Instance.GetText("PROFESSION_ASSASSIN");
					profession = roleName;
				}


				label_Zhiye.text = LanguageMgr.Instance.GetText("GENERAL_0118") + profession;
			// The attr text from GetPropInfo is handed to the UILabelAndSprite component on
			// equ_Attr.
			equ_Attr.GetComponent<UILabelAndSprite>().AddString(attr, true, 0);
        }
    }


    /// <summary>
    /// Writes an equipment's nonzero base stats, in a fixed order, into the two attribute labels:
    /// the first three go to label_Attr and the rest to label_Attr2, because i counts only nonzero
    /// stats. For example, power 10, HP 50, physical attack 5 and physical defence 8 put the first
    /// three in label_Attr and defence in label_Attr2. An unknown base id logs and returns before
    /// the labels are touched.
    /// </summary>
    private string SetEquipBaseData(int baseId)
    {
        if (!GlobalDataMgr.instance.EquipmentDic.ContainsKey(baseId))
        {
            Debug.LogError("no find baseid in equipment data!");
            return string.Empty;
        }
        EquipmentData data = GlobalDataMgr.instance.EquipmentDic[baseId];

        string str = string.Empty;
        // Both labels are cleared first because each stat is appended.
        label_Attr.text = label_Attr2.text = string.Empty;
        int i = 0;
        if (data.m_iPower != 0)
        {
            i++;
            if (i <= 3) label_Attr.text = label_Attr.text + string.Format(m_strAttrFormat, CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Power), data.m_iPower);
            else label_Attr2.text = label_Attr2.text + string.Format(m_strAttrFormat, CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Power), data.m_iPower);
        }

        if (data.m_iAgile != 0)
        {
            i++;
            if (i <= 3) label_Attr.text = label_Attr.text + string.Format(m_strAttrFormat, CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Agile), data.m_iAgile);
            else label_Attr2.text = label_Attr2.text + string.Format(m_strAttrFormat, CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Agile), data.m_iAgile);
        }

        if (data.m_iIntell != 0)
        {
            i++;
            if (i <= 3) label_Attr.text = label_Attr.text + string.Format(m_strAttrFormat, CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Intell), data.m_iIntell);
            else label_Attr2.text = label_Attr2.text + string.Format(m_strAttrFormat, CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Intell), data.m_iIntell);
        }

        if (data.m_iBody != 0)
        {
            i++;
            if (i <= 3) label_Attr.text = label_Attr.text + string.Format(m_strAttrFormat, CommonTool.GetEquipBaseAttrName((uint)AttrUtils.EEquipBaseAttrType.EquipBase_Body), data.m_iBody);
            else label_Attr2.text = label_Attr2.text + string.Format(m_strAttrFormat, CommonTool.GetEquipBaseAttrName((uint)AttrUtils.EEquipBaseAttrType.EquipBase_Body), data.m_iBody);
        }

        if (data.m_iHP != 0)
        {
            i++;
            if (i <= 3) label_Attr.text = label_Attr.text + string.Format(m_strAttrFormat, CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_HP), data.m_iHP);
            else label_Attr2.text = label_Attr2.text + string.Format(m_strAttrFormat, CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_HP), data.m_iHP);
        }

        if (data.m_iPhyAttr != 0)
        {
            i++;
            if (i <= 3) label_Attr.text = label_Attr.text + string.Format(m_strAttrFormat, CommonTool.GetEquipBaseAttrName((uint)AttrUtils.EEquipBaseAttrType.EquipBase_PhyAttr), data.m_iPhyAttr);
            else label_Attr2.text = label_Attr2.text + string.Format(m_strAttrFormat, CommonTool.GetEquipBaseAttrName((uint)AttrUtils.EEquipBaseAttrType.EquipBase_PhyAttr), data.m_iPhyAttr);
        }

        if (data.m_iPhyDef != 0)
        {
            i++;
            if (i <= 3) label_Attr.text = label_Attr.text + string.Format(m_strAttrFormat, CommonTool.GetEquipBaseAttrName((uint)AttrUtils.EEquipBaseAttrType.EquipBase_PhyDef), data.m_iPhyDef);
            else label_Attr2.text = label_Attr2.text + string.Format(m_strAttrFormat, CommonTool.GetEquipBaseAttrName((uint)AttrUtils.EEquipBaseAttrType.EquipBase_PhyDef), data.m_iPhyDef);
        }

        if (data.m_iMpAttr != 0)
        {
            i++;
            if (i <= 3) label_Attr.text = label_Attr.text + string.Format(m_strAttrFormat, CommonTool.GetEquipBaseAttrName((uint)AttrUtils.EEquipBaseAttrType.EquipBase_MpAttr), data.m_iMpAttr);
            else label_Attr2.text = label_Attr2.text + string.Format(m_strAttrFormat, CommonTool.GetEquipBaseAttrName((uint)AttrUtils.EEquipBaseAttrType.EquipBase_MpAttr), data.m_iMpAttr);
        }

        if (data.m_iMpDef != 0)
        {
            i++;
            if (i <= 3) label_Attr.text = label_Attr.text + string.Format(m_strAttrFormat, CommonTool.GetEquipBaseAttrName((uint)AttrUtils.EEquipBaseAttrType.EquipBase_MpDef), data.m_iMpDef);
            else label_Attr2.text = label_Attr2.text + string.Format(m_strAttrFormat, CommonTool.GetEquipBaseAttrName((uint)AttrUtils.EEquipBaseAttrType.EquipBase_MpDef), data.m_iMpDef);
        }

        if (data.m_iCritLv != 0)
        {
            i++;
            if (i <= 3) label_Attr.text = label_Attr.text + string.Format(m_strAttrFormat, CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_CritLv), data.m_iCritLv);
            else label_Attr2.text = label_Attr2.text + string.Format(m_strAttrFormat, CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_CritLv), data.m_iCritLv);
        }

        if (data.m_iDodgeLv != 0)
        {
            i++;
            if (i <= 3) label_Attr.text = label_Attr.text + string.Format(m_strAttrFormat, CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_DodgeLv), data.m_iDodgeLv);
            else label_Attr2.text = label_Attr2.text + string.Format(m_strAttrFormat, CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_DodgeLv), data.m_iDodgeLv);
        }

        return str;
    }

    private void SetIcon(UISprite iconSprite, BagItemInfo info)
    {
        // The sprite is hidden while its atlas and sprite name change. It is then shown again and
        // resized to the sprite's native size by MakePixelPerfect.
        iconSprite.enabled = false;

		// The atlas is chosen by type: one for equipment, one for runes and a shared one for
		// everything else. The sprite name comes from the base id.
		if(info.csvData.m_Type == (int)ProtoCmd.ItemGeneType.ItemGeneType_Equip)
		{
			iconSprite.atlas = IconMgr.GetInstance().LoadAtlasByName("IconEqu");
		}
        else if (info.csvData.m_Type == (int)ProtoCmd.ItemGeneType.ItemGeneType_Rune)
        {
            iconSprite.atlas = IconMgr.GetInstance().LoadAtlasByName("IconFw");
        }
        else
		{
			iconSprite.atlas = IconMgr.GetInstance().LoadAtlasByName("IconItem");
		}
		
        iconSprite.spriteName = IconMgr.GetInstance().GetSpriteName(info.m_baseId);
        iconSprite.enabled = true;
        iconSprite.MakePixelPerfect();
    }

    private void SetIconBorderSprite(UISprite sprite, int quality)
    {
        sprite.spriteName = CommonTool.GetEquipmentQualitySprite(quality);
    }

    // 处理输入
    public void OnSubmit(string text)
    {
        // Recomputes from LabelSellNum; the submitted text itself is not read here.
        updateNumColorAndTotalPrice();
    }

    /// <summary>
    /// Rewrites only the stack label and the total: quantity 4 at price 25 gives "100". It needs
    /// info set and LabelSellNum to hold a whole number.
    /// </summary>
    private void updateNumColorAndTotalPrice()
    {
        LabelInfoNum.text = "/" + info.num.ToString();
        LabelTotlePrice.text = (int.Parse(LabelSellNum.text) * info.csvData.m_SalePrice).ToString();
    }

    /// <summary>
    /// Needs a recipe for the item and the resulting gem in ItemDic, and otherwise logs and
    /// returns. The result count is whole combines: num 7 with reqireNum 3 shows 2. The input
    /// border uses the item's quality and the output border the next gem's, and the input count
    /// shows only for stacks above 1.
    /// </summary>
    private void UpdateGemMerge()
    {
        if (!DictMgr.GetInstance().GemMergeList.ContainsKey(info.m_baseId))
        {
            Debug.LogError("不存在此宝石配方！ id = " + info.m_baseId);
            return;
        }

        GemMerge mergeInfo = DictMgr.GetInstance().GemMergeList[(int)info.m_baseId];
        if (!GlobalDataMgr.instance.ItemDic.ContainsKey(mergeInfo.nextGem))
        {
            Debug.LogError("不存在此宝石！ id = " + info.m_baseId);
            return;
        }

        ItemData nextInfo = GlobalDataMgr.instance.ItemDic[mergeInfo.nextGem];

        SetIcon(Icon2, info);
        SetIcon(Icon3, info);

        SetIconBorderSprite(m_spriteIcon2Bg, info.csvData.m_qulity);
        SetIconBorderSprite(m_spriteIcon3Bg, nextInfo.m_qulity);

        LabelItemNum2.gameObject.SetActive(false);
        LabelItemNum3.gameObject.SetActive(true);
        LabelItemNum2.text = info.num.ToString();
        LabelItemNum3.text = (info.num / mergeInfo.reqireNum).ToString();
        if (info.num > 1)
        {
            LabelItemNum2.gameObject.SetActive(true);
        }

    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        // Only WM_SHOW_ITEM_TIP is handled, and the cast throws if objParam is another type. True
        // is returned for every message.
        switch (eMsgID)
        {
            case EnWndMsgID.WM_SHOW_ITEM_TIP:
                SetupItemInfo((BagItemInfo)objParam);
                break;
        }

        return true;
    }
}
