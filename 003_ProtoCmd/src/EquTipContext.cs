/*
 * Builds an equipment tooltip out of NGUI labels and grows its background to fit the text. Init
 * fills the sections in a fixed order: fixed info, base attributes, gems, extra attributes, magic
 * attributes, suit bonuses, then buttons. Each shown section is added to m_labelList, and the next
 * section is placed below the summed heights of the earlier ones, while m_bg.localScale.y grows by
 * each section's height plus spacing. InitMall is a shorter path that fills the tooltip from shop
 * item data instead of a bag item. The button handler opens the gear window with a message, sells
 * the item or calls the get-way callback, and then calls m_onClose unless the get-way button was
 * pressed.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using UnityEngine;

#region EquTipContext
public class EquTipContext : MonoBehaviour
{
    /// <summary>
    /// Called by the get-way button with this tooltip's bag item; when it fires, m_onClose is
    /// skipped.
    /// </summary>
    public delegate void onClickPath(BagItemInfo info);
    /// <summary>
    /// Called after every function button press except get-way, so the owner can dismiss the
    /// tooltip.
    /// </summary>
    public delegate void onClose();

    public Transform m_bg;
    public UILabel m_labelName;
    public UILabel m_labelFixProp;
    public UILabel m_labelBaseProp;
    public UILabel m_labelDiamonProp;
    public UILabel m_labelExtendProp;
    public UILabel m_labelSuitProp;

    public UILabel m_labelMagicProp;

    public Transform m_basePropRoot;
    public Transform m_diamonRoot;
    public Transform m_extendRoot;
    public Transform m_suitRoot;
    public Transform m_magicRoot;

    public Transform m_btnRoot;
    public Transform m_barT;
    public Transform m_mutablePropRoot;

    public List<GameObject> m_buttonList = new List<GameObject>();
    public List<UILabel> m_buttonLabelList = new List<UILabel>();

    public UIGrid m_diamonIconGrid;

    public EquTipsPath m_tipsPath;
    public UISprite m_diamonSp;

    public GameObject m_pathGo;
    public Transform m_leftTips;

    /// <summary>
    /// The item being described, and an optional item whose base attributes are used to show up or
    /// down differences.
    /// </summary>
    private BagItemInfo m_myBagInfo;
    private BagItemInfo m_compareBagInfo;

    /// <summary>
    /// Button captions from the caller; InitButtons may insert the get-way caption into this same
    /// list object.
    /// </summary>
    private List<string> m_buttonTextList;
    public onClickPath m_onClickPath;
    public onClose m_onClose;

    /// <summary>
    /// Sections shown so far, in display order; later sections sum these heights to find their own
    /// vertical offset, so the order of the Init calls matters.
    /// </summary>
    private List<UILabel> m_labelList = new List<UILabel>();
    /// <summary>
    /// Vertical gap in local units added after every section, both to offsets and to the background
    /// height.
    /// </summary>
    private static readonly float labelSpace = 10f;

    public bool m_otherPlayer;

    /// <summary>
    /// Set only by Clone; when true, InitButtons adds no get-way button.
    /// </summary>
    private bool m_isLeft;

    /// <summary>
    /// Target character width of the first column in the two-column extra and magic attribute
    /// lists; padding spaces fill up to it.
    /// </summary>
    public int extendPropMax = 15;

    /// <summary>
    /// InitPos moves the tooltip up to one of the four heights below only while its y is below this
    /// value.
    /// </summary>
    private static readonly float m_minPos = 258f;
    private static readonly float m_rightMinPosWithBtn = 257f;
    private static readonly float m_rightMinPosWithoutBtn = 230f;
    private static readonly float m_leftMinPosWithBtn = 83;
    private static readonly float m_leftMinPosWithoutBtn = 23;

    /// <summary>
    /// Item type value treated as equipment when deciding whether a sale needs confirmation.
    /// </summary>
    private const int ItemTypeEquip = 4;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    //是否显示商城道具
    public void InitMall(ItemData itemData, Transform IconT)
    {
        // Quality color tag, then the name, then "[-]" to close the NGUI color.
        m_labelName.text = CommonColor.GetItemQualityColor(itemData.m_qulity) + itemData.m_name + "[-]";
        m_labelFixProp.text = LanguageMgr.Instance.GetText("EQUIP_WEAPON_NEED_LV");
        // Green level tag when the main player's level meets the item level, red otherwise; a
        // newline then separates it from the career line.
        m_labelFixProp.text += ":" + ((PlayerManager.Instance.GetMainPlayerProp().level >= itemData.m_ItemLevel) ? "[00ff00]" : "[ff0000]") + itemData.m_ItemLevel + "[-]" + "\n";

        int mainPlayCareer = PlayerManager.Instance.GetMainPlayerProp().career;
        // Career is green when it matches the main player's career or when the item has no career
        // restriction.
        m_labelFixProp.text += LanguageMgr.Instance.GetText("GENERAL_0118") + ((mainPlayCareer == (int)itemData.GetCareer() || itemData.GetCareer() == RoleClass.ROLE_NONE) ? "[00ff00]" : "[ff0000]") + itemData.GetCareerName() + "[-]";
        // 设置bar高度
        float labelHeight = LabelHeight(m_labelFixProp);
        // Puts the divider bar right under the fixed label; SetMutablePropPositon reads this y
        // next, so this line must run first.
        m_barT.localPosition = new Vector3(m_barT.localPosition.x, (m_labelFixProp.transform.localPosition.y - labelHeight), m_barT.localPosition.z);
        SetMutablePropPositon();
        // Base values come from the equipment table entry for the item's base id, not from a bag
        // item's rolled attributes.
        EquipmentData tableEquData = GlobalDataMgr.instance.EquipmentDic[itemData.m_baseId];
        m_labelBaseProp.text = LanguageMgr.Instance.GetText("GENERAL_0133") + "\n[40b5db]";
        if (tableEquData.m_iHP != 0)
        {
            m_labelBaseProp.text += CommonColor.GetItemQualityColor(itemData.m_qulity) + CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_HP) + " +" + tableEquData.m_iHP + "[-]" + "\n";
        }
        if (tableEquData.m_iAttr != 0)
        {
            m_labelBaseProp.text += CommonColor.GetItemQualityColor(itemData.m_qulity) + CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Att) + " +" + tableEquData.m_iAttr + "[-]" + "\n";
        }
        // Each call adds one line only when its value is nonzero.
        int index = 0;
        SetFashionNextProp(index++, 5, tableEquData.m_iIntell, itemData.m_qulity);
        SetFashionNextProp(index++, 4, tableEquData.m_iPower, itemData.m_qulity);
        SetFashionNextProp(index++, 6, tableEquData.m_iAgile, itemData.m_qulity);

        // Drops the trailing newline left by the last attribute line.
        m_labelBaseProp.text = m_labelBaseProp.text.Remove(m_labelBaseProp.text.Length - 1, 1);
        m_labelList.Add(m_labelBaseProp);
        // Grows the background by the base section height plus the gap, the same as InitBaseProp.
        m_bg.localScale = new Vector3(m_bg.localScale.x, m_bg.localScale.y + LabelHeight(m_labelBaseProp) + labelSpace, m_bg.localScale.z);
        m_diamonRoot.gameObject.SetActive(false);
        m_extendRoot.gameObject.SetActive(false);
        m_suitRoot.gameObject.SetActive(false);
        // The button root is destroyed, not hidden, so InitButtons and InitPos cannot be used on
        // this instance afterwards.
        GameObject.DestroyImmediate(m_btnRoot.gameObject);

        m_labelMagicProp.gameObject.SetActive(false);
    }
    /// <summary>
    /// Appends one "name +value" line in the item's quality color; zero values are skipped.
    /// </summary>
    private void SetFashionNextProp(int index, uint propType, int value, int quality)
    {
        if (value == 0)
            return;
        m_labelBaseProp.text += CommonColor.GetItemQualityColor(quality) + CommonTool.GetEquipBaseAttrName(propType) + " +" + value + "[-]" + "\n";
    }
    /// <summary>
    /// Resets per-item state, then builds each section in display order; every section reads the
    /// m_labelList and background height left by the ones before it.
    /// </summary>
    public void Init(BagItemInfo myInfo, BagItemInfo compareInfo=null, List<string> buttonTextList=null)
    {
        m_pathGo.SetActive(false);
        m_diamonSp.gameObject.SetActive(false);
        m_myBagInfo = myInfo;
        m_compareBagInfo = compareInfo;
        m_buttonTextList = buttonTextList;
        InitFixProp();
        SetMutablePropPositon();
        InitBaseProp();
        InitDiamonProp();
        InitExtendProp();
        InitMagicProp();
        InitSuitProp();
        InitButtons();
        InitPos(false);
    }

    /// <summary>
    /// Instantiates a copy of this tooltip under parent at zero offset and unit scale, marks it as
    /// the left copy and fills it with no comparison item.
    /// </summary>
    public EquTipContext Clone(BagItemInfo bagInfo,Transform parent,List<string> btnTextList = null ,bool isOtherPlayer = false)
    {
        GameObject go = GameObject.Instantiate(gameObject) as GameObject;
        go.transform.parent = parent;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        EquTipContext tips = go.GetComponent<EquTipContext>();
        // Set before Init so InitButtons sees it and leaves out the get-way button.
        tips.m_isLeft = true;
        tips.m_otherPlayer = isOtherPlayer;
        tips.Init(bagInfo,null,btnTextList);
        return tips;
    }

    #region 元素配置
	private void InitFixProp()
	{
		// The equipped marker text is added only when the item is on the main player's body.
		m_labelName.text = CommonColor.GetItemQualityColor(m_myBagInfo.csvData.m_qulity) + m_myBagInfo.csvData.m_name + (m_myBagInfo.IsMyEquipOnBody() ? LanguageMgr.Instance.GetText("EQUIP_WEAPON_EQUIPED") : string.Empty) + "[-]";
        if (m_myBagInfo.m_goldTransLv > 0)
        {
            // Gold transform level is shown after the name only when above zero, e.g. level 3
            // appends "+3".
            m_labelName.text += "  [129FCA]+"+m_myBagInfo.m_goldTransLv+"[-]";
        }
        m_labelFixProp.text = LanguageMgr.Instance.GetText("EQUIP_WEAPON_NEED_LV");
		// Unlike InitMall, level and career share one line separated by four spaces.
		m_labelFixProp.text += ":" + ((PlayerManager.Instance.GetMainPlayerProp().level >= m_myBagInfo.csvData.m_ItemLevel) ? "[00ff00]" : "[ff0000]") + m_myBagInfo.csvData.m_ItemLevel + "[-]" + "    ";
        int mainPlayCareer = PlayerManager.Instance.GetMainPlayerProp().career;
        m_labelFixProp.text += LanguageMgr.Instance.GetText("GENERAL_0118") + ((mainPlayCareer == (int)m_myBagInfo.csvData.GetCareer() || m_myBagInfo.csvData.GetCareer() == RoleClass.ROLE_NONE) ? "[00ff00]" : "[ff0000]") + m_myBagInfo.csvData.GetCareerName() + "[-]";
        // 设置bar高度
        float labelHeight = LabelHeight(m_labelFixProp);
        // The bar sits at the label's top y minus the label's height.
        m_barT.localPosition = new Vector3(m_barT.localPosition.x, (m_labelFixProp.transform.localPosition.y - labelHeight), m_barT.localPosition.z);
	}

    /// <summary>
    /// Puts the mutable section root 2 units under the divider bar and grows the background by the
    /// fixed label height plus 2; it must run after the bar is placed.
    /// </summary>
    void SetMutablePropPositon()
    {
        float y = m_barT.localPosition.y;
        m_mutablePropRoot.localPosition = new Vector3(m_mutablePropRoot.localPosition.x, y - 2, m_mutablePropRoot.localPosition.z);
        m_bg.localScale = new Vector3(m_bg.localScale.x, m_bg.localScale.y + LabelHeight(m_labelFixProp) + 2, m_bg.localScale.z);
    }

	private void InitBaseProp()
	{
        // The "[40b5db]" tag opened here is closed by the "[-]" added after the loop.
        m_labelBaseProp.text = LanguageMgr.Instance.GetText("GENERAL_0133") + "\n[40b5db]";
		for (int i = 0; i < m_myBagInfo.baseAttr.attr_pair.Count; i++)
		{
			uint baseType = m_myBagInfo.baseAttr.attr_pair[i].type;
			int baseValue = (int)m_myBagInfo.baseAttr.attr_pair[i].val;
            // Each entry is "name:value", and the value is wrapped in the localized blue color
            // tag.
            m_labelBaseProp.text += CommonTool.GetEquipBaseAttrName(baseType) + ":" + LanguageMgr.Instance.GetText("TEXT_COLOR_BULE") + baseValue + "[-]";

			int intDationValue = 0;
			// When a comparison item has the same attribute type with a different value, the
			// difference is appended, e.g. 120 against 100 gives "(↑20)" in green, 90 against 100
			// gives "(↓-10)" in red.
			if (FindCompareBaseProp(baseType, baseValue, out intDationValue)) 
			{
                m_labelBaseProp.text += ((intDationValue > 0) ? "[00ff00](↑" : "[ff0000](↓") + intDationValue + ")[-]";
			}

            // Two attributes per row: odd positions end with two spaces, even positions end the
            // row with a newline.
            if ((i + 1) % 2 == 0)
                m_labelBaseProp.text += "\n";
            else
                m_labelBaseProp.text += "  ";
		}
        //去除尾部的换行符
        int tempLength = m_labelBaseProp.text.Length;
        // Strips up to two trailing characters left by the last entry; with three attributes the
        // text ends in "  " and both spaces go, and with two it ends in "\n", which goes while the
        // next character is kept.
        int index = tempLength - 1;
        for (int i = 0; i < 2; i++)
        {
            if (m_labelBaseProp.text[index] == '\n' || m_labelBaseProp.text[index] == ' ')
            {
                m_labelBaseProp.text = m_labelBaseProp.text.Remove(m_labelBaseProp.text.Length - 1, 1);
            }
            index = index - 1;
        }

        m_labelBaseProp.text += "[-]";

        m_labelList.Add(m_labelBaseProp);
        // The section is always shown, even with no attributes, so it is always the first entry in
        // m_labelList.
        m_bg.localScale = new Vector3(m_bg.localScale.x, m_bg.localScale.y + LabelHeight(m_labelBaseProp) + labelSpace, m_bg.localScale.z);
	}

	private void InitDiamonProp()
	{
		// Gems are shown only for items in the equipment subpackage.
		if (m_myBagInfo.eBagType != ProtoCmd.PackageSubType.PackageSubType_Equip) 
		{
			m_diamonRoot.gameObject.SetActive(false);
			return;
		}
        
        ProtoCmd.EquipPartData EquipData;
        if (m_otherPlayer)
        {
            //获取目标玩家装备宝石数据
            EquipData = GetOtherEquipPartData(NeoTopModel.GetSingleton().Inforev.extradata.equipdata.part_data, m_myBagInfo.itemData.m_SubType - 1);
        }
        else
        {
            // For the local player the part data comes from the gear UI manager, using the same
            // part index.
            EquipData = GearUIMgr.GetInstance().GetEquipPartData(m_myBagInfo.itemData.m_SubType - 1);
        }
        if(EquipData == null)
		{
			m_diamonRoot.gameObject.SetActive(false);
			return;
		}
		// The header newline is removed again after the loop, so with no gems only the header text
		// is left before the section is hidden.
		m_labelDiamonProp.text = LanguageMgr.Instance.GetText("ITEM_GEM_TIPS") + "\n";
        int diamonCount=0;
        for (int i = 0; i < EquipData.gemstone_data.Count;i++ )
        {
            ProtoCmd.EquipGemstoneData gemstoneData = EquipData.gemstone_data[i];
            // Gems whose base id is missing from the item table, or that are disabled, get neither
            // a text line nor an icon and are not counted.
            if (!GlobalDataMgr.instance.ItemDic.ContainsKey((int)gemstoneData.gemstone_baseid))
                continue;
            if (!gemstoneData.enable)
            {
                continue;
            }
            diamonCount++;

            ItemData itemData = GlobalDataMgr.instance.ItemDic[(int)gemstoneData.gemstone_baseid];
            string colorStr = CommonColor.GetItemQualityColor(itemData.m_qulity);
            m_labelDiamonProp.text += colorStr + "    " + CommonTool.GetEquipBaseAttrName(gemstoneData.attr_type) + ":" + gemstoneData.attr_value + "";
            if (EquipData.gemstone_data[i].cut_attr_value > 0)
            {
                // The cut bonus is added after the base gem value only when it is positive.
                m_labelDiamonProp.text += "     +" + EquipData.gemstone_data[i].cut_attr_value + "";
            }
            m_labelDiamonProp.text += "[-]\n";

            // Each counted gem clones the hidden template sprite into the icon grid at 25 by 25
            // and sets its sprite from the gem base id.
            GameObject go = CommonTool.AddGameObject(m_diamonSp.gameObject, m_diamonIconGrid.gameObject);
            go.transform.localScale = new Vector3(25, 25, 1);
            go.SetActive(true);
            go.GetComponent<UISprite>().spriteName = IconMgr.GetInstance().GetSpriteName((int)gemstoneData.gemstone_baseid);
        }
        
        // Drops the trailing newline from the last gem line.
        m_labelDiamonProp.text = m_labelDiamonProp.text.Remove(m_labelDiamonProp.text.Length - 1, 1);

		m_diamonIconGrid.Reposition ();

        // With no counted gems the section is hidden and adds nothing to m_labelList or the
        // background.
        if (diamonCount == 0)
        {
            m_diamonRoot.gameObject.SetActive(false);
            return;
        }
        
        // Offset comes from the base label height alone rather than m_labelList, since base is the
        // only section above it here.
        m_diamonRoot.transform.localPosition = new Vector3(m_diamonRoot.transform.localPosition.x, -LabelHeight(m_labelBaseProp) - labelSpace, m_diamonRoot.transform.localPosition.z);

        m_labelList.Add(m_labelDiamonProp);
        m_bg.localScale = new Vector3(m_bg.localScale.x, m_bg.localScale.y + LabelHeight(m_labelDiamonProp) + labelSpace, m_bg.localScale.z);
	}
    
	private void InitExtendProp()
	{
		// Missing or empty extra attributes hide the section.
		if (m_myBagInfo.additionAttr == null ||m_myBagInfo.additionAttr.attr_pair.Count <= 0) 
		{
			m_extendRoot.gameObject.SetActive(false);
			return;
		}
        // 属性连接加成
        int goldLevel = m_myBagInfo.m_goldTransLv;
        // The table key combines item level and gold transform level; with no matching row, data
        // stays null.
        int key = MagicalChangeData.GetKey(m_myBagInfo.itemData.m_ItemLevel, goldLevel);
        MagicalChangeData data = null;
        if (DictMgr.GetInstance().m_dicMagicalChangeData.ContainsKey(key))
        {
            data = DictMgr.GetInstance().m_dicMagicalChangeData[key];
        }

		m_labelExtendProp.text = LanguageMgr.Instance.GetText("TEXT_TIP_PROPERTY") + "\n";
        
		for (int i = 0; i < m_myBagInfo.additionAttr.attr_pair.Count; i++)
		{
			// Each attribute is colored by its own quality, not the item's quality.
			string colorStr = CommonColor.GetItemQualityColor((int)m_myBagInfo.additionAttr.attr_pair[i].quality);
			string label = CommonTool.GetEquipBaseAttrName(m_myBagInfo.additionAttr.attr_pair[i].type) + ":" + m_myBagInfo.additionAttr.attr_pair[i].val;
            m_labelExtendProp.text += colorStr + label;

            // 属性
            int addPropValue = 0;
            // Only gold-transformed items show the extra bonus, in green after the base value.
            if (m_myBagInfo.m_goldTransLv > 0)
            {
                float percentF = data != null ? (float)data.m_iAddPercent / (float)100 : 0f;
                uint addAttr = m_myBagInfo.GetGoldTransAttr(m_myBagInfo.additionAttr.attr_pair[i].id);
                if (addAttr != 0)
                {
                    m_labelExtendProp.text += "  [31F823]+" + addAttr + "[-]";
                    addPropValue += 0;
                    // Bonuses above 100 lower the padding by 2 and those above 10 by 1, in
                    // addition to the longer plain label.
                    if (addAttr > 100)
                    {
                        addPropValue -= 2;
                    }
                    else if (addAttr > 10)
                    {
                        addPropValue -= 1;
                    }
                    // The plain label, without color tags, is what sets the padding width, so tags
                    // do not shift the columns.
                    label += "  +" + addAttr;
                }
                
            }

            if (i % 2 == 0)
            {
                // Padding for the left column: "Attack:120" has 10 characters, so with
                // extendPropMax 15 five spaces follow; a negative count adds none.
                int allPropValue = extendPropMax - label.Length + addPropValue;
                for (int j = 0; j < allPropValue; j ++ )
                {
                    m_labelExtendProp.text += " ";
                }
            }
            else
                m_labelExtendProp.text += "\n";
        }
        
		// Drops the final character, which is the row's newline or a padding space.
		m_labelExtendProp.text = m_labelExtendProp.text.Remove(m_labelExtendProp.text.Length - 1, 1);

        float labelY = 0;
        // Offset is the sum of every earlier section's height plus a gap each.
        foreach (UILabel label in m_labelList)
        {
            labelY += LabelHeight(label) + labelSpace;
        }
		m_extendRoot.transform.localPosition = new Vector3(m_extendRoot.transform.localPosition.x, -labelY, m_extendRoot.transform.localPosition.z);

        m_labelList.Add(m_labelExtendProp);
		m_bg.localScale = new Vector3(m_bg.localScale.x, m_bg.localScale.y + LabelHeight(m_labelExtendProp) + labelSpace, m_bg.localScale.z);
	}

	private void InitSuitProp()
	{
		// Looks up the equipment table row for the item; combination ids list the suit tiers.
		EquipmentData tableEquData = GlobalDataMgr.instance.EquipmentDic [m_myBagInfo.itemData.m_baseId];
		FightProp owner = null;
		// Items found in the local bag count toward the main player's suit; otherwise the player
		// being viewed is used.
		if(BagDataMgr.Get(m_myBagInfo.m_id)!=null)
		{
			owner = PlayerManager.Instance.GetMainPlayerProp();
		}
		else if(NeoTopModel.GetSingleton().Inforev != null)
		{
			owner = PlayerManager.Instance.GetPlayerProp (NeoTopModel.GetSingleton().Inforev.basedata.playerid);
		}
		// The section is hidden when no owner is found or when the first combination id is 0.
		if (owner == null || tableEquData.m_arrayCombinationID == null || tableEquData.m_arrayCombinationID[0] == 0)
        {
			m_suitRoot.gameObject.SetActive (false);
			return;
		}

        // Placeholders: line color, tier title, bonus text, count color, then current and target
        // count.
        string tempColorPat = "{0}{1} {2} {3}({4}/{5})";
        string temp2ColorPat = "{0}{1}:{2}%";
        // Number of the owner's matching gold equipment, compared against each tier's target.
        int congfigCount = owner.GetGoldEquipmentCount(tableEquData);
        m_labelSuitProp.text = LanguageMgr.Instance.GetText("TEXT_TIP_SUITPROPERTY") + "\n";
        string beginColor = LanguageMgr.Instance.GetText("TEXT_COLOR_BULE");
        for (int i = 0; i < tableEquData.m_arrayCombinationID.Length; i++)
        {
            int comId = tableEquData.m_arrayCombinationID[i];
            CombinationCSVInfo data = DictMgr.GetInstance().m_CombinationDict[comId];
            int target = data.target;
            string title = string.Empty;
            // Only the first three tiers get a title key; any later tier keeps an empty title.
            if (i == 0)
            {
                title = "GOLDEQUIP_COMBINATION1";
            }
            else if (i == 1)
            {
                title = "GOLDEQUIP_COMBINATION2";
            }
            else if (i == 2)
            {
                title = "GOLDEQUIP_COMBINATION3";
            }
            if (congfigCount >= target)
            {
                // A reached tier shows the count capped at its target, e.g. 5 owned against a
                // target of 3 shows (3/3).
                int count = congfigCount;
                if (count > target)
                {
                    count = target;
                }
                string colorStr = "[9EDAE2]";
                string desc = string.Format(CommonGoodDetailMgr.GetInstance().getPrintStrFormat(temp2ColorPat, data.attrKey1), colorStr, CommonTool.GetEquipBaseAttrName((uint)data.attrKey1), data.attrValue1);
                m_labelSuitProp.text += string.Format(tempColorPat, beginColor, LanguageMgr.Instance.GetText(title), desc, "[3E94E1]", count, target);
            }
            else
            {
                string desc = string.Format(CommonGoodDetailMgr.GetInstance().getPrintStrFormat(temp2ColorPat, data.attrKey1), "[9EDAE2]", CommonTool.GetEquipBaseAttrName((uint)data.attrKey1), data.attrValue1);
                // An unreached tier shows the real count in red, e.g. (2/3).
                m_labelSuitProp.text += string.Format(tempColorPat, beginColor, LanguageMgr.Instance.GetText(title), desc, "[FF0000]", congfigCount, target);
            }
            m_labelSuitProp.text += "\n";
        }
        
		// Drops the newline after the last tier.
		m_labelSuitProp.text = m_labelSuitProp.text.Remove(m_labelSuitProp.text.Length - 1, 1);
        float labelY = 0;
        foreach (UILabel label in m_labelList)
        {
            labelY += LabelHeight(label) + labelSpace;
        }
        m_suitRoot.transform.localPosition = new Vector3(m_suitRoot.transform.localPosition.x, -labelY, m_suitRoot.transform.localPosition.z);
		
        m_labelList.Add(m_labelSuitProp);
        m_bg.localScale = new Vector3(m_bg.localScale.x, m_bg.localScale.y + LabelHeight(m_labelSuitProp) + labelSpace, m_bg.localScale.z);
	}

	private void InitMagicProp()
	{
		// With no reform attributes the magic section stays hidden and takes no space.
		if (m_myBagInfo.ReformAttr == null ) 
		{
			m_magicRoot.gameObject.SetActive (false);
			return;
		}
        m_magicRoot.gameObject.SetActive(true);

		string magicStr = LanguageMgr.Instance.GetText("REFORM_EQUIP_ATTR");
		magicStr += "\n";
		for (int i = 0; i < m_myBagInfo.ReformAttr.attr_pair.Count; i++)
		{
			string label = CommonTool.GetEquipBaseAttrName(m_myBagInfo.ReformAttr.attr_pair[i].type) + ":" + m_myBagInfo.ReformAttr.attr_pair[i].val;
			string colorStr = CommonColor.GetItemQualityColor((int)m_myBagInfo.ReformAttr.attr_pair[i].quality);
			magicStr += colorStr + label;
            // Same two-column layout as the extra attributes: pad the left entry to extendPropMax,
            // end the row after the right one.
            if (i % 2 == 0)
            {
                int allPropValue = extendPropMax - label.Length;
                for (int j = 0; j < allPropValue; j++)
                {
                    magicStr += " ";
                }
            }
            else
            {
                magicStr += "\n";
            }
        }

		// Cuts the last character, a newline or a padding space.
		m_labelMagicProp.text = magicStr.Substring (0, magicStr.Length - 1);

        float labelY = 0;
        foreach (UILabel label in m_labelList)
        {
            labelY += LabelHeight(label) + labelSpace;
        }
        // The vertical offset comes from the summed earlier sections; since Init calls this before
        // InitSuitProp, magic is shown above suit.
        m_magicRoot.transform.localPosition = new Vector3(m_suitRoot.transform.localPosition.x, -labelY, m_suitRoot.transform.localPosition.z);
		
        m_labelList.Add(m_labelMagicProp);
        m_bg.localScale = new Vector3(m_bg.localScale.x, m_bg.localScale.y + LabelHeight(m_labelMagicProp) + labelSpace, m_bg.localScale.z);
	}

	private void InitButtons()
	{
		// All buttons start hidden, and each also gets the click handler here.
		m_btnRoot.gameObject.SetActive (false);
		foreach (GameObject button in m_buttonList) 
		{
			UIEventListener.Get(button).onClick += OnClickFuncButton;
			button.SetActive(false);
		}
		
		// A get-way button is offered when the drop description is not "0" and this is not the
		// left copy.
		if (m_myBagInfo.csvData.m_strDorpDes != "0" && !m_isLeft) 
		{
			if (m_buttonTextList == null) 
			{
				m_buttonTextList = new List<string>();
			}
			if (m_buttonTextList.Count == 0) 
			{
				// An empty list gets get-way alone; with one caption it is appended after it, with
				// two it goes between them, and three captions are left unchanged.
				m_buttonTextList.Add(LanguageMgr.Instance.GetText("TEXT_TIP_GETWAY"));
			} 
			else if(m_buttonTextList.Count < 3)
			{
				m_buttonTextList.Insert(1,LanguageMgr.Instance.GetText("TEXT_TIP_GETWAY"));
			}
		}
		if(m_buttonTextList != null && m_buttonTextList.Count > 0)
		{
			m_btnRoot.gameObject.SetActive(true);
			List<UILabel> magicEffectLabels = new List<UILabel>();
			// Three slots: one caption uses the middle slot, two use the outer slots, and three
			// fill all of them in order; other counts show no button.
			switch (m_buttonTextList.Count) 
			{
			case 1:
				m_buttonList[1].SetActive(true);
				m_buttonLabelList[1].text = m_buttonTextList[0];
				magicEffectLabels.Add(m_buttonLabelList[1]);
				break;
			case 2:
				m_buttonList[0].SetActive(true);
				m_buttonList[2].SetActive(true);
				m_buttonLabelList[0].text = m_buttonTextList[0];
				m_buttonLabelList[2].text = m_buttonTextList[1];
                magicEffectLabels.Add(m_buttonLabelList[0]);
                magicEffectLabels.Add(m_buttonLabelList[2]);
                break;
			case 3:
				for (int i = 0; i < m_buttonTextList.Count; i++) 
				{
					m_buttonList[i].SetActive(true);
					m_buttonLabelList[i].text = m_buttonTextList[i];
                    magicEffectLabels.Add(m_buttonLabelList[i]);
				}
				break;
			}
            foreach (UILabel label in magicEffectLabels)
            {
                // Equip and refine buttons get a highlight effect attached to the button object.
                if (label.text == LanguageMgr.Instance.GetText("EQUIP_WEAPON_ZHUANGBEI") || label.text == LanguageMgr.Instance.GetText("AUTO_230"))
                {
                    CommonTool.AddGameObject("Prefabs/Effect/UI_xilian", new Vector3(0, 0, -10), Vector3.one * 320f, Quaternion.identity, true, label.transform.parent.gameObject);
                }
            }
			// Shown buttons add a fixed 55 units to the background height.
			m_bg.localScale = new Vector3(m_bg.localScale.x, m_bg.localScale.y + 55, m_bg.localScale.z);
		}

        float labelY = 0;
        foreach (UILabel label in m_labelList)
        {
            labelY += LabelHeight(label) + labelSpace;
        }
        // Button row sits below all sections plus one extra gap and 8 more units, whether or not
        // it is shown.
        m_btnRoot.transform.localPosition = new Vector3(m_btnRoot.transform.localPosition.x, -labelY - labelSpace - 8f, m_btnRoot.transform.localPosition.z);
	}

	void OnClickFuncButton(GameObject go)
	{
        // The slot of the clicked object picks its label, and the caption text decides the action.
        string buttonText = m_buttonLabelList[m_buttonList.IndexOf(go)].text;

		bool ignoreCallBack = false;

		EquTipsOpParam param = null;
		string equ = LanguageMgr.Instance.GetText("EQUIP_WEAPON_ZHUANGBEI");
		string trans = LanguageMgr.Instance.GetText("EQUIP_CHANGE_TRANSFER");
        string succinct = LanguageMgr.Instance.GetText("AUTO_230");
        string sell = LanguageMgr.Instance.GetText("EQUIP_CHANGE_SELL");
        string goldTransfer = LanguageMgr.Instance.GetText("GOLDEQUIP_SHENGJIE");
        string goldChange = LanguageMgr.Instance.GetText("GOLDEQUIP_HUANHUA");
        string goldInherit = LanguageMgr.Instance.GetText("GOLDEQUIP_INHERIT");
        string getway = LanguageMgr.Instance.GetText("TEXT_TIP_GETWAY");
        string reformEqu = LanguageMgr.Instance.GetText("REFORM_EQUIP_BUTTON");
		// Each caption is compared with its localized text, so the captions a caller passes must
		// use the same localized strings.
		if (buttonText == equ) {
			GearUIMgr.GetInstance().Equip(m_myBagInfo.m_id);
		}else if (buttonText == trans) {
            param = new EquTipsOpParam();
            param.opType = TypeOfSuccinct.Transfer;
            param.ThisId = m_myBagInfo.m_id;
            // The gear window is opened first if hidden, so it exists to receive the message sent
            // next.
            if (!UIManager.GetInstance().IsVisable(EnWndID.eGear))
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eGear);
            }
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_RESP_FETCH_LIST, param);
		}else if (buttonText == succinct) {
            param = new EquTipsOpParam();
            param.opType = TypeOfSuccinct.Succinct;
            param.ThisId = m_myBagInfo.m_id;
            if (!UIManager.GetInstance().IsVisable(EnWndID.eGear))
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eGear);
            }
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_RESP_FETCH_LIST, param);
        }else if (buttonText == sell) { //出售
            onSellItem();
        } else if (buttonText == goldTransfer)//GOLDEQUIP_SHENGJIE
        {
            if (!UIManager.GetInstance().IsVisable(EnWndID.eGear))
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eGear);
            }
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_SHOW_EQUIPMENT_UPGRADE, m_myBagInfo.m_id);
        }
        else if (buttonText == goldChange)
        {
            if (!UIManager.GetInstance().IsVisable(EnWndID.eGear))
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eGear);
            }
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_SHOW_EQUIPMENT_CHANGE_STAR, m_myBagInfo.m_id);
        }
        else if (buttonText == goldInherit)
        {
            // 传承
            if (!UIManager.GetInstance().IsVisable(EnWndID.eGear))
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eGear);
            }
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_SHOW_EQUIPMENT_INHERIT, m_myBagInfo.m_id);
        }
        else if (buttonText == reformEqu)
        {
            // 魔改
            if (!UIManager.GetInstance().IsVisable(EnWndID.eGear))
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eGear);
            }
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_SHOW_EQUIPMENT_MAGIC, m_myBagInfo.m_id);
        }
        else if (buttonText == getway)
        {
            if (m_onClickPath != null)
            {
                m_onClickPath(this.m_myBagInfo);
            }
            // Get-way keeps the tooltip open for the path view, so the close callback is skipped.
            ignoreCallBack = true;
        }

		// Every other button, including unmatched captions, closes the tooltip through the
		// callback.
		if(m_onClose != null && ignoreCallBack == false)
		{
			m_onClose();
		}
	}

	/// <summary>
	/// Returns the difference from the first comparison attribute of the same type; no comparison
	/// item, no matching type or an equal value all return false with dValue 0.
	/// </summary>
	private bool FindCompareBaseProp(uint type, int value,out int dValue)
	{
		dValue = 0;
		if (m_compareBagInfo == null) 
		{
			return 	false;
		}
		foreach (ProtoCmd.ItemAttrPair attr in m_compareBagInfo.baseAttr.attr_pair) 
		{
			if (attr.type == type) 
			{
				dValue = value - (int)attr.val;
				break;
			}
		}
		return dValue != 0;
	}
	private void onSellItem()
	{
		// Orange-quality equipment asks for confirmation first; any other item is sold at once
		// from the bag.
		if(m_myBagInfo.itemData.m_Type == ItemTypeEquip 
			&& m_myBagInfo.itemData.m_qulity == (int)EnItemQulity.ITEM_QUALITY_ORANGE )
		{
			string text = CommonColor.GetItemQualityColor (m_myBagInfo.itemData.m_qulity) + m_myBagInfo.itemData.m_name + "";
			string msg = string.Format (LanguageMgr.Instance.GetText ("TEXT_SELL_ITEM"), text);
			Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), msg, onSellPrompClick, LanguageMgr.Instance.GetText("TEXT_YES"), LanguageMgr.Instance.GetText("TEXT_CANCEL"));
		}else{
			GameItemNetWork.GetInstance().SendSellGameItem((uint)m_myBagInfo.m_id, (int)SellType.ST_BAG);
		}
	}

	private void onSellPrompClick(MessageBox.EnButtonClick btn)
	{
		// Only the yes button sends the sale request.
		if (btn == MessageBox.EnButtonClick.eYes) 
		{
			GameItemNetWork.GetInstance().SendSellGameItem((uint)m_myBagInfo.m_id, (int)SellType.ST_BAG);
		}
	}

    private float LabelHeight(UILabel label)
    {
        // NGUI relativeSize is the label size before scaling, so multiplying by the y scale gives
        // the height in local units.
        return label.relativeSize.y * label.transform.localScale.y;
    }

    public void InitPos(bool isLeft = false)
    {
        // Only a tooltip with at least four sections that sits below m_minPos is moved up.
        if (this.transform.localPosition.y < m_minPos && m_labelList.Count >= 4)
        {
            float y = 0;
            if (isLeft)
            {
                // The target height depends on side and on whether the button row is active.
                y = m_btnRoot.gameObject.activeSelf ? m_leftMinPosWithBtn : m_leftMinPosWithoutBtn;
            }
            else
            {
                y = m_btnRoot.gameObject.activeSelf ? m_rightMinPosWithBtn : m_rightMinPosWithoutBtn;
            }
            this.transform.localPosition = new Vector3(this.transform.localPosition.x, y, this.transform.localPosition.z);

        }
    }
    #endregion

    // 设置购买每个道具要用的轴，纹理的大小
    protected int PropItemIconSize(Transform t, string name)
    {
        // Returns the named child's x scale as the icon size, or 0 when the child is not found.
        Transform iconT = CommonTool.GetSubTransformByName(t, name);
        if (iconT == null)
        {
            return 0;
        }
        return (int)(iconT.localScale.x);
    }

    // 装备孔位置
    public void SetPosInLevel(Transform IconT)
    {
        // Half the icon size; when the icon is missing or smaller than 2, a default half size of
        // 45 is used.
        int bagItemIconSize = PropItemIconSize(IconT, "spriteIcon") / 2;
        if (bagItemIconSize < 1)
        {
            bagItemIconSize = 45;
        }

        int halfSpaceW = (int)(m_bg.localScale.x / 2);
        if (m_bg == null)
        {
            return;
        }
        int halfScreenWidth = Screen.width / 2;
        transform.localPosition = Vector3.zero;
        // Resets to the parent origin first so the icon's position comes out in this tooltip's
        // local space.
        Vector3 v3 = transform.InverseTransformPoint(IconT.position);
        // Puts the tooltip to the right of the icon, e.g. icon x 100, half width 150, half icon 45
        // gives 305.
        int x = (int)v3.x + halfSpaceW + bagItemIconSize + 10;
        // If the right edge would pass half the screen width, the tooltip flips to the icon's
        // left; with a 960-wide screen, 305 plus 150 is 455 and stays on the right.
        if (x + halfSpaceW > halfScreenWidth)
        {
            x = (int)v3.x - bagItemIconSize - halfSpaceW - 10;
        }
        // The y value is fixed at 27.
        Vector3 tempV3 = new Vector3(x, 27, transform.localPosition.z);
        this.transform.localPosition = tempV3;
    }

    public ProtoCmd.EquipPartData GetOtherEquipPartData(List<ProtoCmd.EquipPartData> partData, int iEquipPos)
    {
        if (partData == null)
            return null;

        // Out-of-range part indexes, including -1 from a subtype of 0, return null, which hides
        // the gem section.
        if (iEquipPos < 0 || iEquipPos >= partData.Count)
            return null;

        return partData[iEquipPos];
    }
}

#endregion
