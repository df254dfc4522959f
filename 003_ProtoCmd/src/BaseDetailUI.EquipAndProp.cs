/*
 * Two item-tooltip body panels: EquipDetailUI for equipment and PropDetailUI for other goods. Both
 * fill their labels from CommonGoodDetailMgr.GetPropInfo and then stack their visible parts
 * vertically. CommonGoodDetailUI calls SetPropItemStyle, then OnInit, then SetData (bag items) or
 * SetCommondData (items given by base id), and afterwards GetTotalHeight and Reposition. The
 * height overrides and Reposition decide what to count and place from label text and activeSelf
 * flags set while filling data, so they give correct results only after data is set. The equip
 * panel adds socketed-gem lines, and the prop panel adds a destroy countdown and gem comparison
 * text.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;

public class EquipDetailUI : BaseDetailUI
{
    /// <summary>
    /// Moved horizontally by SetPropItemStyle depending on whether the icon is shown.
    /// </summary>
    public UILabel m_labelProfession;

    public UILabel m_labelGemAttr;
    public UILabel m_labelGemText;
    public GameObject m_btnChangeEquip;

    void Start()
    {
        
    }

    public override void OnInit(CommonGoodDetailUI commondUI)
    {
        base.OnInit(commondUI);

        // The change-equip button goes straight to the owner's OnChangeEquipClick, which equips
        // the owner's m_iBagId and closes the tooltip.
        UIEventListener.Get(m_btnChangeEquip).onClick = commondUI.OnChangeEquipClick;
    }

    public override void SetCommondData(ItemData itemData, BagItemInfo bagInfo)
    {
        string strName = string.Empty;
        string strLv = string.Empty;
        string strProfession = string.Empty;
        string strDes = string.Empty;
        string strBase = string.Empty;

        CommonGoodDetailMgr.GetInstance().GetPropInfo(itemData, ref strName, ref strLv, ref strProfession, ref strDes, ref strBase, bagInfo);

        // The gem section starts empty. Only updateGemAttrData, reached through SetData, can fill
        // it, so items shown by base id never show gem lines.
        m_labelGemText.gameObject.SetActive(false);
        m_labelGemAttr.text = string.Empty;

        // Hidden here, so getBottomHeight adds nothing for the button unless something activates
        // it later.
        m_btnChangeEquip.gameObject.SetActive(false);
        SetGoodSprite(itemData);
        m_labelName.text = strName;
        m_labelLv.text = strLv;
        m_labelProfession.text = strProfession;

        m_richLabelAttr.AddString(strBase);

        SetDropDesText(itemData);
    }

    public override void SetData(BagItemInfo bagInfo)
    {
        SetCommondData(bagInfo.itemData, bagInfo);

        // m_SubType counts equipment slots from 1 while EquipPostion counts from 0; e.g. sub type
        // 3 becomes position 2.
        int equipPos = bagInfo.itemData.m_SubType - 1;
        EquipPostion pos = (EquipPostion)equipPos;

        updateGemAttrData(bagInfo.itemData.m_qulity, pos, bagInfo.m_id);
    }

    /// <summary>
    /// Shows gem lines only when this bag entry is the item currently worn in its slot. Any other
    /// item, or a slot with no part data, gets an empty, hidden gem section.
    /// </summary>
    void updateGemAttrData(int equipQuality, EquipPostion equipPos, int bagId)
    {
        int curEquipId = GearUIMgr.GetInstance().GetCurEquipPosEquipId(equipPos);

        if (curEquipId != bagId)
        {
            m_labelGemText.gameObject.SetActive(false);
            m_labelGemAttr.text = string.Empty;
            return;
        }

        string strGem = string.Empty;
        EquipPartData equipPartData = GearUIMgr.GetInstance().GetEquipPartData((int)equipPos);

        if (equipPartData == null)
        {
            m_labelGemText.gameObject.SetActive(false);
            m_labelGemAttr.text = string.Empty;
            return;
        }

        CommonGoodDetailMgr cgdm = CommonGoodDetailMgr.GetInstance();

        // Empty sockets have gemstone_baseid 0. Only sockets whose id is below the item quality
        // count: with quality 3, sockets with ids 1 and 2 add a line and id 3 does not. Each line
        // holds the attribute name and its value.
        foreach (var item in equipPartData.gemstone_data)
        {
            if (item.gemstone_baseid != 0 && item.id < equipQuality)
            {
                strGem += string.Format(cgdm.getPrintStrFormat("[b3cad6]{0}: {1}%@", (int)item.attr_type), CommonTool.GetEquipBaseAttrName(item.attr_type), item.attr_value);
            }
        }

        // The gem header is shown only if at least one socket produced a line.
        m_labelGemText.gameObject.SetActive(strGem != string.Empty);
        m_labelGemAttr.text = CommonGoodDetailMgr.GetInstance().GetPrintBaseAttrData(strGem);
    }

    /// <summary>
    /// With the icon shown the profession label sits at x = -65; without it the label moves left to
    /// x = -159.
    /// </summary>
    public override void SetPropItemStyle(bool bViewIcon)
    {
        base.SetPropItemStyle(bViewIcon);
        Vector3 vec = Vector3.zero;
        if (bViewIcon)
        {
            vec = m_labelProfession.transform.localPosition;
            vec.x = -65;
            m_labelProfession.transform.localPosition = vec;
        }
        else
        {
            vec = m_labelProfession.transform.localPosition;
            vec.x = -159;
            m_labelProfession.transform.localPosition = vec;
        }
    }

    /// <summary>
    /// Name block, level, profession and first divider are always counted, each followed by a
    /// 10-unit gap.
    /// </summary>
    protected override float getTopHeight()
    {
        float totalHeight = 0;
        totalHeight = getHeight(m_goPropName);
        totalHeight += 10;
        totalHeight += getItemHeight(m_labelLv);
        totalHeight += 10;
        totalHeight += getItemHeight(m_labelProfession);
        totalHeight += 10;
        totalHeight += getItemHeight(m_spriteLine1);
        totalHeight += 10;
        return totalHeight;
    }

    protected override float getCenterHeight()
    {
        float totalHeight = 0;

        if (m_goBaseAttr.activeSelf)
        {
            totalHeight += getHeight(m_goBaseAttr);
            totalHeight += 10;
        }

        if (m_labelBaseStr.text != string.Empty)
        {
            totalHeight += getItemHeight(m_labelBaseAttr);
            totalHeight += 10;
        }

        // The gem header and gem lines are counted together, matching Reposition, which adds both
        // objects under the same condition.
        if (m_labelGemAttr.text != string.Empty)
        {
            totalHeight += getItemHeight(m_labelGemText);
            totalHeight += 10;
            totalHeight += getItemHeight(m_labelGemAttr);
            totalHeight += 10;
        }

        return totalHeight;
    }

    /// <summary>
    /// Adds the change-equip button's sprite height plus a gap only while the button is active.
    /// </summary>
    protected override float getBottomHeight()
    {
        float totalHeight = base.getBottomHeight();
        if (m_btnChangeEquip.activeSelf)
        {
            UISprite sprItem = m_btnChangeEquip.GetComponentInChildren<UISprite>();
            totalHeight += getItemHeight(sprItem);
            totalHeight += 10;
        }
        return totalHeight;
    }

    /// <summary>
    /// The list order is the top-to-bottom order handed to ResetPosition. Optional parts are added
    /// only when they have text or are active, so hidden parts take no space.
    /// </summary>
    public override void Reposition(float maxHeight)
    {
        List<GameObject> m_listGo = new List<GameObject>();
        m_listGo.Add(m_goPropName);
        m_listGo.Add(m_labelLv.gameObject);
        m_listGo.Add(m_labelProfession.gameObject);
        m_listGo.Add(m_spriteLine1.gameObject);

        if (m_goBaseAttr.activeSelf)
        {
            m_listGo.Add(m_goBaseAttr);
        }

        if (m_labelBaseAttr.text != string.Empty)
        {
            m_listGo.Add(m_richLabelAttr.gameObject);
        }

        if (m_labelGemAttr.text != string.Empty)
        {
            m_listGo.Add(m_labelGemText.gameObject);
            m_listGo.Add(m_labelGemAttr.gameObject);
        }

        if(m_spriteLine2.gameObject.activeSelf)
        { 
            m_listGo.Add(m_spriteLine2.gameObject);
        }

        if (m_labelGet.text != string.Empty)
        {
            m_listGo.Add(m_labelGetStr.gameObject);
            m_listGo.Add(m_labelGet.gameObject);       
        }

        if(m_labelTips.text != string.Empty)
        {
            m_listGo.Add(m_labelTips.gameObject);
        }

        if (m_goBtnRoot.transform.childCount > 0)
        {            
            m_listGo.Add(m_goBtnRoot);
        }

        ResetPosition(m_listGo, maxHeight);

        // Runs after ResetPosition so the level label already has its final y; the icon is placed
        // 10 units below it.
        Vector3 vec = m_propItem.transform.localPosition;
        vec.y = m_labelLv.transform.localPosition.y - 10;
        m_propItem.transform.localPosition = vec;

        if (m_goBtnRoot.transform.childCount > 0)
        {
            vec = m_goBtnRoot.transform.localPosition;
            // Pins the button row near the bottom edge; e.g. maxHeight 400 gives y = -200 + 36 =
            // -164.
            vec.y = -maxHeight / 2 + 10 + 26;
            m_goBtnRoot.transform.localPosition = vec;
        }
    }
}

/// <summary>
/// Body panel for non-equipment goods, and for equipment that GearUIMgr treats as a cost item.
/// </summary>
public class PropDetailUI : BaseDetailUI
{
    public UILabel m_labelDes;

    /// <summary>
    /// Set in OnInit. Update and SetCommondData read it, so OnInit must run before either.
    /// </summary>
    CommonGoodDetailUI commondUI;
    /// <summary>
    /// Description without the countdown line, kept so Update can rebuild the label text every
    /// frame.
    /// </summary>
    string m_itemDes;
    void Start()
    {
        
    }

    /// <summary>
    /// While the owner has a nonzero destroy stamp, rewrites the countdown line every frame. When
    /// time runs out it closes the tooltip and zeroes the stamp, so later frames return early.
    /// </summary>
    void Update()
    {
        if(commondUI.m_destroyStamp == 0)
        {
            return;
        }
        long leftSeconds = 0;
        string countDownStr = PropItemTips.GetTimeCountDownString(commondUI.m_destroyStamp, out leftSeconds);
        m_labelDes.text = commondUI.m_destroyStamp == 0 ? m_itemDes : (m_itemDes + "\n          " + "[ff0000]" + LanguageMgr.Instance.GetText("ITEM_TIPS_TIME", countDownStr) + "[-]");

        if(commondUI != null && leftSeconds <= 0)
        {
            commondUI.CloseSelf();
            commondUI.m_destroyStamp = 0;
        }
    }

    public override void OnInit(CommonGoodDetailUI _commondUI)
    {
        base.OnInit(_commondUI);
        commondUI = _commondUI; 
    }
    
    public override void SetCommondData(ItemData itemData, BagItemInfo bagInfo)
    {     
        string strName = string.Empty;
        string strLv = string.Empty;
        string strProfession = string.Empty;
        string strDes = string.Empty;
        string strBase = string.Empty;
        
		// Also passes the owner's rune and spirit-stone context so the manager can describe runes
		// and spirit stones.
		CommonGoodDetailMgr.GetInstance().GetPropInfo(itemData, ref strName, ref strLv, ref strProfession, 
            ref strDes, ref strBase, bagInfo, commondUI.RunneData, commondUI.m_iSpiritStoneId, commondUI.m_iPreRuneId, commondUI.RuneData1);

        // With no base text from the manager, falls back to the spirit stone on the source
        // PropItem for both the attribute text and the name.
        if(strBase == string.Empty)
        {
            ProtoCmd.SpiritStoneData goodInfo = commondUI.SpiritStone;
            if (goodInfo != null)
            {
                strBase = CommonGoodDetailMgr.GetInstance().GetPropSpiritStoneDisplayAttr(goodInfo);
                strName = CommonGoodDetailMgr.GetInstance().GetPropSpiritStoneName(goodInfo);
            }
        }

		m_labelName.text = strName;
		m_labelBaseAttr.text = strBase;

        // Level is shown only above 1, except for arms props, which always show it.
        if(itemData.m_ItemLevel > 1)
        {
            m_labelLv.text = strLv;
        }
        else
        {
            m_labelLv.text = string.Empty;
        }

		if (MercenaryMgr.Instance.IsArmsProp(itemData))
		{
			m_labelLv.text = strLv;

		}
		m_itemDes = strDes;
        long leftSeconds = 0;
        string countDownStr = PropItemTips.GetTimeCountDownString(commondUI.m_destroyStamp, out leftSeconds);
        // Same text rule as Update: a zero stamp gives the plain description; otherwise a red
        // countdown line is appended.
        m_labelDes.text = commondUI.m_destroyStamp == 0 ? strDes : (strDes + "\n          " + "[ff0000]" + LanguageMgr.Instance.GetText("ITEM_TIPS_TIME", countDownStr) + "[-]");

        m_goBaseAttr.SetActive(false);
        SetGoodSprite(itemData);
        // The branches decide whether the base-attribute header is shown and whether the base text
        // is kept. A gem with a nonzero value shows the header and may add its cut bonus. A drop
        // box shows the header with a localized title. Runes and spirit stones keep the text
        // without the header. All other items clear it.
        if(itemData.m_Type == (int)ProtoCmd.ItemGeneType.ItemGeneType_Gemstone)
        {
            // 宝石 显示基础属性
            if (itemData.m_iAttributeValue != 0)
            {
                m_labelBaseAttr.text = strBase;
                UpdateGemIncisionItemAttr(itemData.m_baseId);

                m_goBaseAttr.SetActive(true);                
            }
            else
            {                
                m_goBaseAttr.SetActive(false);
                m_labelBaseAttr.text = string.Empty;
            }
        }
        else if(itemData.m_Type == 18 && itemData.m_SubType == (int)ItemSubType.DROP_BOX)
        {
            m_labelBaseAttr.text = strBase;
            m_labelBaseStr.text = LanguageMgr.Instance.GetText("GENERAL_0133");
            m_goBaseAttr.SetActive(true);
            m_richLabelAttr.RefreshRichText();
        }
        else if(commondUI.RunneData != null || commondUI.RuneData1 != null)
        {
            m_labelBaseAttr.text = strBase;
            m_goBaseAttr.SetActive(false);
            m_richLabelAttr.RefreshRichText();
        }
        else if (commondUI.m_iSpiritStoneId != 0 || commondUI.SpiritStone != null)
        {
            m_labelBaseAttr.text = strBase;
            m_goBaseAttr.SetActive(false);
            m_richLabelAttr.RefreshRichText();
        }
        else        
        {
            m_goBaseAttr.SetActive(false);
            m_labelBaseAttr.text = string.Empty;
        }
        SetDropDesText(itemData);
    }

    public override void SetData(BagItemInfo bagInfo)
    {
        SetCommondData(bagInfo.itemData, bagInfo);
    }

    /// <summary>
    /// With the icon, the description moves to x = -65 and wraps at 238; without it, x = -159 with
    /// width 325.
    /// </summary>
    public override void SetPropItemStyle(bool bViewIcon)
    {
        base.SetPropItemStyle(bViewIcon);
        Vector3 vec = Vector3.zero;
        if (bViewIcon)
        {
            vec = m_labelDes.transform.localPosition;
            vec.x = -65;
            m_labelDes.transform.localPosition = vec;
            m_labelDes.lineWidth = 238;
        }
        else
        {
            vec = m_labelDes.transform.localPosition;
            vec.x = -159;
            m_labelDes.transform.localPosition = vec;
            m_labelDes.lineWidth = 325;
        }
    }

    /// <summary>
    /// Works only while the gem-incision window is open, visible and has a part selected. If the
    /// gem in the clicked socket has this base id and a positive cut value, appends it, e.g. "...
    /// +5".
    /// </summary>
    void UpdateGemIncisionItemAttr(int curBaseId)
    {
        if (UIManager.GetInstance().hasWndUI(EnWndID.eGear_GemIncision))
        {
            UIGemIncision gemIncisionUI = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eGear_GemIncision) as UIGemIncision;
            if (gemIncisionUI.gameObject.activeSelf && gemIncisionUI.curPartSelect != null)
            {
                EquipGemstoneData data = GearUIMgr.GetInstance().GetEquipGemstoneData((int)gemIncisionUI.curPartSelect.m_equipPos, gemIncisionUI.m_iClickIndex);

                if(data == null)
                {
                    return;
                }

                if (data.gemstone_baseid == curBaseId && data.cut_attr_value>0)
                {
                    m_labelBaseAttr.text = m_labelBaseAttr.text + "     +" + data.cut_attr_value;
                }
            }
        }
    }

    /// <summary>
    /// Compares this gem with the one in the mosaic window's selected socket and replaces the base
    /// text. An empty socket shows the plain value. A stronger equipped gem, e.g. 30 against this
    /// 20, shows 20% with a 10% note in one color; a weaker one shows the negated difference in
    /// another. Equal values leave the text unchanged.
    /// </summary>
    public void UpdateGemAttr(int curBaseid)
    {
        GearUI gearUI = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eGear) as GearUI;

        if(gearUI == null)
        {
            return;
        }

        if(gearUI.m_mosailcUI == null || !gearUI.m_mosailcUI.gameObject.activeSelf)
        {
            return;
        }

        MosailcGemItem gemItem = gearUI.m_mosailcUI.SelectMosailcGemItem;

        if(gemItem == null)
        {
            return;
        }

        EquipGemstoneData data = GearUIMgr.GetInstance().GetEquipGemstoneData((int)gearUI.m_mosailcUI.CurEquipPos, gemItem.m_iCurIndex);

        if(data == null || data.enable == false)
        {
            return;
        }

        int gemstoneBaseId = (int)data.gemstone_baseid;
        ItemData equipGemstoneItemData = null;
        if(GlobalDataMgr.instance.ItemDic.ContainsKey(gemstoneBaseId))
        {
            equipGemstoneItemData = GlobalDataMgr.instance.ItemDic[gemstoneBaseId];
        }
        // Indexed without a check, so curBaseid must exist in ItemDic.
        ItemData curItemData = GlobalDataMgr.instance.ItemDic[curBaseid];

        CommonGoodDetailMgr cgdm = CommonGoodDetailMgr.GetInstance();

        if(equipGemstoneItemData == null)
        {
            string newStr = GetPrintBaseAttrData(
                string.Format(cgdm.getPrintStrFormat("[b3cad6]{0}: #18[4aca8c]{1}%@", 4), 
                CommonTool.GetGemAttrName(curItemData.m_SubType), curItemData.m_iAttributeValue));
            
            m_labelBaseAttr.text = newStr;
            return;
        }

        int attrDifference = equipGemstoneItemData.m_iAttributeValue - curItemData.m_iAttributeValue;

        if(attrDifference > 0)
        {
            string newStr = GetPrintBaseAttrData(
                string.Format(cgdm.getPrintStrFormat("[b3cad6]{0}: {1}%[FF0000](#19{2}%)@", 4),
                CommonTool.GetGemAttrName(curItemData.m_SubType), 
                curItemData.m_iAttributeValue,
                attrDifference));            
            m_labelBaseAttr.text = newStr;
        }
        else if(attrDifference < 0)
        {
            string newStr = GetPrintBaseAttrData(
                string.Format(cgdm.getPrintStrFormat("[b3cad6]{0}: {1}%[4aca8c](#18{2}%)@", 4),
                CommonTool.GetGemAttrName(curItemData.m_SubType), 
                curItemData.m_iAttributeValue,
                -attrDifference));
            m_labelBaseAttr.text = newStr;
        }
    }

    /// <summary>
    /// Unlike the equip panel, the level, description and divider each count only when present, and
    /// the description belongs to the top section.
    /// </summary>
    protected override float getTopHeight()
    {
        float totalHeight = 0;
        totalHeight = getHeight(m_goPropName);
        if(m_labelLv.text != string.Empty)
        {
            totalHeight += getItemHeight(m_labelLv);
            totalHeight += 10;
        }
        if(m_labelDes.text != string.Empty)
        {
            totalHeight += getItemHeight(m_labelDes);
            totalHeight += 10;
        }
        if(m_spriteLine1.gameObject.activeSelf)
        {
            totalHeight += getItemHeight(m_spriteLine1);
            totalHeight += 10;
        }
        return totalHeight;
    }

    protected override float getCenterHeight()
    {
        float totalHeight = 0;

        if (m_goBaseAttr.activeSelf)
        {
            totalHeight += getHeight(m_goBaseAttr);
            totalHeight += 10;
        }

        if (m_labelBaseAttr.text != string.Empty)
        {
            totalHeight += getItemHeight(m_labelBaseAttr);
            totalHeight += 10;
        }
        return totalHeight;
    }

    public override void Reposition(float maxHeight)
    {
        List<GameObject> m_listGo = new List<GameObject>();
        m_listGo.Add(m_goPropName);
        if(m_labelLv.text != string.Empty)
        {
            m_listGo.Add(m_labelLv.gameObject);
        }
        if(m_spriteLine1.gameObject.activeSelf)
        {
            m_listGo.Add(m_spriteLine1.gameObject);
        }
        // The description is added unconditionally, so the icon alignment below always has a
        // reference.
        m_listGo.Add(m_labelDes.gameObject);

        if (m_goBaseAttr.activeSelf)
        {
            m_listGo.Add(m_goBaseAttr);
        }

        if (m_labelBaseAttr.text != string.Empty)
        {
            m_listGo.Add(m_richLabelAttr.gameObject);
        }

        if(m_spriteLine2.gameObject.activeSelf)
        {
            m_listGo.Add(m_spriteLine2.gameObject);
        }

        if (m_labelGet.text != string.Empty)
        {
            m_listGo.Add(m_labelGetStr.gameObject);
            m_listGo.Add(m_labelGet.gameObject);
        }

        if (m_labelTips.text != string.Empty)
        {
            m_listGo.Add(m_labelTips.gameObject);
        }

        ResetPosition(m_listGo, maxHeight);

        Vector3 vec = m_propItem.transform.localPosition;
        // Here the icon aligns 10 units below the description instead of the level label.
        vec.y = m_labelDes.transform.localPosition.y - 10;
        m_propItem.transform.localPosition = vec;

        if (m_goBtnRoot.transform.childCount > 0)
        {
            vec = m_goBtnRoot.transform.localPosition;
            vec.y = -maxHeight / 2 + 10 + 26;
            m_goBtnRoot.transform.localPosition = vec;
        }
    }
}
