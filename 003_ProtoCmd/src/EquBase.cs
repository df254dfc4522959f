/*
 * Builds and fills an equipment tooltip window from the EquTips prefab. Each static Show loads and
 * instantiates the prefab, then fills it through one of two Init overloads. It then hides the
 * buttons, enables the click-block, positions the window and registers it as BaseTips.instance.
 * The ItemData overload reads fixed stats from the equipment table. The BagItemInfo overload lays
 * out base, gem, additional and combination attributes, adding up a height in offY that it applies
 * to m_bg. OnClick matches the pressed button's localized caption to equip, sell, or message the
 * gear window.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;
using U3DEngine;
public class EquBase : BaseTips
{
    /// <summary>
    /// Fields not declared here (m_Block, m_bg, m_PartList, m_ButtonList, m_bagInfo, instance) are
    /// inherited from BaseTips.
    /// </summary>
    public UILabel m_LabelName;
    public UILabel m_LabelLv;
    /// <summary>
    /// One label per gem slot, index-aligned with m_GemSprite; a row is shown by activating the
    /// label's parent.
    /// </summary>
    public List<UILabel> m_GemPropList = new List<UILabel>();
    public UILabel m_LabelFixProp_1;
    public UILabel m_LabelFixProp_2;
    public UILabel m_LabelFixProp_3;
    public List<UISprite> m_GemSprite = new List<UISprite>();
    /// <summary>
    /// m_PropList and m_PropNodeList are index-aligned, and each row toggles both lists at the same
    /// index. Loops stop only at m_PropList.Count, so m_PropNodeList must be at least as long.
    /// </summary>
    public List<UILabel> m_PropList=new List<UILabel>();
    public List<GameObject> m_PropNodeList=new List<GameObject>();

    public GameObject m_goBaseAttrEx;
    public GameObject m_bar;
    public GameObject m_barGem;
    public GameObject m_goCombination;
    /// <summary>
    /// Indexed by combination position, so both arrays need at least as many entries as an
    /// equipment's m_arrayCombinationID.
    /// </summary>
    public GameObject[] m_arrayCombinationItem;
    public UILabel[] m_arrayCombinationLabel;

    /// <summary>
    /// Its y scale acts as the height of the top background block, set or reduced according to
    /// which base rows are shown.
    /// </summary>
    public Transform trTopBg;
    static string Path = "Prefabs/UI_New/ToolTips/EquTips";

    /// <summary>
    /// Attribute type ids passed to CommonTool.GetEquipBaseAttrName when Init(ItemData) builds its
    /// labels.
    /// </summary>
    const uint AttrTypeHp = 8;
    const uint AttrTypeAttack = 9;
    const uint AttrTypeIntell = 5;
    const uint AttrTypePower = 4;
    const uint AttrTypeAgile = 6;

    /// <summary>
    /// Looks the item up in BagItemDic by thisId. Init runs while BaseTips.instance still refers to
    /// the previous tip, and only afterwards is the new window registered.
    /// </summary>
    public static BaseTips Show(int thisId, Transform propItem)
    {
        BagItemInfo info = BagDataMgr.GetInstance().BagItemDic[thisId];

        Object PrefabRes = CommonTool.LoadResource(Path);
        GameObject Window = Instantiate(PrefabRes) as GameObject;
        EquBase itemTips = Window.GetComponent<EquBase>();
        // Init is told to show buttons, but HideButton is called right after, so this path ends
        // with the buttons hidden.
        itemTips.Init(info, null, true);
        itemTips.HideButton();
        itemTips.m_Block.SetActive(true);
        itemTips.SetTipsPos(propItem);
        BaseTips.instance = itemTips;
        return itemTips;
    }

    /// <summary>
    /// Same flow as the bag overload, but fills from static item data and uses SetFashionTipsPos
    /// for placement.
    /// </summary>
    public static void Show(ItemData info,Transform propItem)
    {
        Object PrefabRes = CommonTool.LoadResource(Path);
        GameObject Window = Instantiate(PrefabRes) as GameObject;
        EquBase equTips = Window.GetComponent<EquBase>();
        equTips.Init(info);
        equTips.HideButton();
        equTips.m_Block.SetActive(true);
        equTips.SetFashionTipsPos(propItem);
        BaseTips.instance = equTips;
    }

    public void Init(ItemData data)
    {
        // A tip already registered in BaseTips.instance is destroyed immediately, so this path
        // keeps only one tip.
        if (BaseTips.instance != null)
        {
            gameObject.SetActive(false);
            DestroyImmediate(BaseTips.instance.gameObject);
        }
        // Clicking the full-screen block closes the tip through the inherited OnCloseTips handler.
        UIEventListener.Get(m_Block).onClick += OnCloseTips;

        m_LabelName.text = data.m_name;
        // Stat values come from the equipment table keyed by the item's base id, not from the item
        // record itself.
        EquipmentData equipData = GlobalDataMgr.instance.EquipmentDic[data.m_baseId];

        //名称颜色
        m_LabelName.text = CommonColor.GetItemQualityColor(data.m_qulity) + m_LabelName.text + "[-]";

        //等级颜色
        if (PlayerManager.Instance.GetMainPlayerProp().level >= data.m_ItemLevel)
        {
            // The line opens with an NGUI colour tag and the requirement text is appended after
            // it. A level 40 player viewing a level 45 item gets the red tag.
            m_LabelLv.text = "[4aca8c]";
        }
        else
        {
            m_LabelLv.text = "[ff0000]";
        }

        string textLevel = LanguageMgr.Instance.GetText("EQUIP_WEAPON_NEED_LV");
        m_LabelLv.text += textLevel + data.m_ItemLevel;

        // A zero stat hides its row and reduces trTopBg's current y scale, by 26 for HP and 24 for
        // attack. With both zero the block shrinks by 50.
        if (equipData.m_iHP != 0)
        {
            m_LabelFixProp_1.text = CommonTool.GetEquipBaseAttrName(AttrTypeHp) + " +" + equipData.m_iHP;
        }
        else 
        {
            trTopBg.localScale = new Vector3(trTopBg.localScale.x, trTopBg.localScale.y - 26, trTopBg.localScale.z);
            m_LabelFixProp_1.gameObject.SetActive(false);
        }
        if (equipData.m_iAttr != 0)
        {
            m_LabelFixProp_2.text = CommonTool.GetEquipBaseAttrName(AttrTypeAttack) + " +" + equipData.m_iAttr;
        }
        else
        {
            trTopBg.localScale = new Vector3(trTopBg.localScale.x, trTopBg.localScale.y - 24, trTopBg.localScale.z);
            m_LabelFixProp_2.gameObject.SetActive(false);
        }
        // The third base-attribute row is always hidden on this path.
        m_goBaseAttrEx.SetActive(false);
        SetTextColor(m_LabelFixProp_1, data.m_qulity);
        SetTextColor(m_LabelFixProp_2, data.m_qulity);

        // Intellect, power and agility fill prop rows 0, 1 and 2, so both prop lists need at least
        // three entries.
        int index = 0;
        SetFashionNextProp(index++, AttrTypeIntell, equipData.m_iIntell, data.m_qulity);
        SetFashionNextProp(index++, AttrTypePower, equipData.m_iPower, data.m_qulity);
        SetFashionNextProp(index, AttrTypeAgile, equipData.m_iAgile, data.m_qulity);


        m_bar.SetActive(false);
    }

    /// <summary>
    /// A non-zero value shows the label and node at index with name, " +" and value; zero hides
    /// both.
    /// </summary>
    void SetFashionNextProp(int index, uint propType, int value, int quality)
    {
        if (value != 0)
        {
            m_PropList[index].text = CommonTool.GetEquipBaseAttrName(propType) + " +" + value;
            SetTextColor(m_PropList[index], quality);
            m_PropList[index].gameObject.SetActive(true);
            m_PropNodeList[index].SetActive(true);
        }
        else 
        {
            m_PropList[index].gameObject.SetActive(false);
            m_PropNodeList[index].SetActive(false);
        }
    }

    /// <summary>
    /// Reads m_bagInfo after base.Init. Heights add up in offY, which becomes m_bg's y scale at the
    /// end; the combination block does not add to it.
    /// </summary>
    public override void Init(BagItemInfo info,TipsFrame frame,bool showButton=true)
    {
        base.Init(info,frame,showButton);
        //name
        string equiped = LanguageMgr.Instance.GetText("EQUIP_WEAPON_EQUIPED");
        // Appends the localized equipped suffix only when IsMyEquipOnBody reports the item is
        // worn.
        m_LabelName.text = m_bagInfo.csvData.m_name + (m_bagInfo.IsMyEquipOnBody() ? equiped : string.Empty);
        //有淬火等级的情况
        if (m_bagInfo.m_goldTransLv > 0)
        {
            // For example, m_goldTransLv 3 appends "  +3" in a blue tag after the name.
            m_LabelName.text += "  [129FCA]+" + m_bagInfo.m_goldTransLv;
        }
        SetTextColor(m_LabelName);
        //等级颜色
        if (PlayerManager.Instance.GetMainPlayerProp().level >= m_bagInfo.csvData.m_ItemLevel)
        {
            m_LabelLv.text = "[4aca8c]";
        }
        else 
        {
            m_LabelLv.text = "[ff0000]";
        }
       
        string textLevel = LanguageMgr.Instance.GetText("EQUIP_WEAPON_NEED_LV");
        m_LabelLv.text += textLevel + m_bagInfo.csvData.m_ItemLevel;

        //提示按钮的位置偏移
        float offY = 30;
        //时装
        if (m_bagInfo.csvData.IsFashion())
        {
            // The fashion branch fixes the top block at 84, hides base rows and bar, and raises
            // offY from 30 to 40. It then adds 30 per attribute, so two attributes give 100.
            trTopBg.localScale = new Vector3(trTopBg.localScale.x, 84, trTopBg.localScale.z);
            m_LabelFixProp_1.gameObject.SetActive(false);
            m_LabelFixProp_2.gameObject.SetActive(false);
            m_goBaseAttrEx.SetActive(false);
            m_bar.SetActive(false);
            offY += 10; 

            for (int i = 0; i < m_bagInfo.baseAttr.attr_pair.Count; i++)
            {
                // Attributes beyond the number of prop labels are dropped.
                if (i >= m_PropList.Count)
                    break;

                m_PropList[i].text = CommonTool.GetEquipBaseAttrName(m_bagInfo.baseAttr.attr_pair[i].type)
                                    + " +" + m_bagInfo.baseAttr.attr_pair[i].val;
                SetTextColor(m_PropList[i], (int)m_bagInfo.baseAttr.attr_pair[i].quality);
                m_PropList[i].gameObject.SetActive(true);
                m_PropNodeList[i].SetActive(true);

                offY += 30;
            }
        }
        else
        {
            //基础属性
            m_LabelFixProp_1.text = CommonTool.GetEquipBaseAttrName(m_bagInfo.baseAttr.attr_pair[0].type)
                                    + " +" + m_bagInfo.baseAttr.attr_pair[0].val;
            // attr_pair[0] is read unconditionally, so non-fashion items need at least one base
            // attribute. The second label is blank with fewer than two. The extra row appears only
            // with three or more and adds 30, so three attributes give 30+30+70 = 130 before gems.
            m_LabelFixProp_2.text = m_bagInfo.baseAttr.attr_pair.Count < 2 ? string.Empty : CommonTool.GetEquipBaseAttrName(m_bagInfo.baseAttr.attr_pair[1].type)
                                    + " +" + m_bagInfo.baseAttr.attr_pair[1].val;
            if (m_bagInfo.baseAttr.attr_pair.Count > 2)
            {
                m_LabelFixProp_3.text = CommonTool.GetEquipBaseAttrName(m_bagInfo.baseAttr.attr_pair[2].type)
                                        + " +" + m_bagInfo.baseAttr.attr_pair[2].val;
                m_goBaseAttrEx.SetActive(true);
                offY += 30;
            }
            else
            {
                m_LabelFixProp_3.text = string.Empty;
                m_goBaseAttrEx.SetActive(false);
            }

            offY += 70;
            //宝石属性
            if (m_bagInfo.eBagType == PackageSubType.PackageSubType_Equip)
            {
                // Gems are shown only for items in the equip sub-package. When BagDataMgr.Get
                // finds the id, data comes from the local gear manager, otherwise from the
                // inspected player's data in NeoTopModel. The part index is m_SubType - 1, so sub
                // type 1 maps to slot 0.
                EquipPartData gemInfo = null;
                bool bLocalPlayer = BagDataMgr.Get(info.m_id) != null;
                if (bLocalPlayer)
                {
                    gemInfo = GearUIMgr.GetInstance().GetEquipPartData(m_bagInfo.itemData.m_SubType - 1);
                }
                else if (NeoTopModel.GetSingleton().Inforev != null)
                {
                    gemInfo = NeoTopModel.GetSingleton().Inforev.extradata.equipdata.part_data[m_bagInfo.itemData.m_SubType - 1];
                }

                if (gemInfo != null)
                {
                    bool bHaveGem = false;
                    for (int i = 0; i < gemInfo.gemstone_data.Count; i++)
                    {
                        // Gems beyond the number of gem labels are dropped.
                        if (i >= m_GemPropList.Count)
                            break;
                        int gemId  = (int)gemInfo.gemstone_data[i].gemstone_baseid;
                        // Gems missing from ItemDic are logged and skipped, and disabled gems
                        // leave their row unchanged.
                        if (GlobalDataMgr.instance.ItemDic.ContainsKey(gemId))
                        {
                            if (gemInfo.gemstone_data[i].enable)
                            {
                                m_GemPropList[i].text = CommonTool.GetEquipBaseAttrName(gemInfo.gemstone_data[i].attr_type)
                                            + " +" + gemInfo.gemstone_data[i].attr_value;
                                // A positive cut value appears as a second bonus, e.g. 120 and 15
                                // give "... +120     +15".
                                if (gemInfo.gemstone_data[i].cut_attr_value > 0)
                                {
                                    m_GemPropList[i].text += "     +" + gemInfo.gemstone_data[i].cut_attr_value;
                                }

                                ItemData itemData = GlobalDataMgr.instance.ItemDic[gemId];

                                // The text colour follows the gem's own item quality, not the
                                // equipment's.
                                SetTextColor(m_GemPropList[i], itemData.m_qulity);
                                m_GemPropList[i].gameObject.transform.parent.gameObject.SetActive(true);
                                m_GemSprite[i].spriteName = IconMgr.GetInstance().GetSpriteName((int)gemInfo.gemstone_data[i].gemstone_baseid);
                                bHaveGem = true;
                                offY += 30;
                            }
                        }
                        else 
                        {
                            Debug.LogWarning("item csv not contain id :" + gemId);
                        }

                    }
                    //分界线
                    if (bHaveGem)
                    {
                        // m_PartList[1] works as a separator, shown once if any gem row was
                        // filled. It adds 30 on top of the 30 per gem.
                        m_PartList[1].SetActive(true);
                        offY += 30;
                    }
                }
                else
                {
                    // The gem bar is hidden only when no part data was found; with data but no
                    // enabled gems it is left as it is.
                    m_barGem.SetActive(false);
                }
            }


            //附加属性
            if (m_bagInfo.additionAttr != null && m_bagInfo.additionAttr.attr_pair.Count > 0)
            {
                // The lookup key is built from the item level and transmutation level; mcsv stays
                // null when the key is absent.
                int changeLv = m_bagInfo.m_goldTransLv;
                int keyValue = MagicalChangeData.GetKey(m_bagInfo.itemData.m_ItemLevel, changeLv);
                MagicalChangeData mcsv = null;
                if (DictMgr.GetInstance().m_dicMagicalChangeData.ContainsKey(keyValue))
                {
                    mcsv = DictMgr.GetInstance().m_dicMagicalChangeData[keyValue];
                }
                // Adds 20 for the section and 26 per row. These rows reuse prop labels from index
                // 0, which the fashion branch also uses, but the two branches never run together.
                offY += 20;
                for (int i = 0; i < m_bagInfo.additionAttr.attr_pair.Count; i++)
                {
                    if (i >= m_PropList.Count)
                        break;

                    m_PropList[i].text = CommonTool.GetEquipBaseAttrName(m_bagInfo.additionAttr.attr_pair[i].type)
                                        + " +" + m_bagInfo.additionAttr.attr_pair[i].val;

                    SetTextColor(m_PropList[i], (int)m_bagInfo.additionAttr.attr_pair[i].quality);
                    //附魔加成
                    if (m_bagInfo.m_goldTransLv > 0)
                    {
                        float fMage = mcsv != null ? mcsv.m_iAddPercent / 100.0f : 0f;
                        // With a transmutation level above zero, GetGoldTransAttr gives an extra
                        // amount per attribute id, appended in green only when non-zero.
                        uint transAddValue = m_bagInfo.GetGoldTransAttr(m_bagInfo.additionAttr.attr_pair[i].id);
                        if (transAddValue != 0)
                        {
                            m_PropList[i].text += "  [31F823]+" +transAddValue;
                        }
                    }
                    m_PropList[i].gameObject.SetActive(true);
                    m_PropNodeList[i].SetActive(true);

                    offY += 26;

                }
            }
            displayCombinationAttr(m_bagInfo);
        }
        //设置背景位置及按钮位置
        m_bg.localScale = new Vector3(m_bg.localScale.x, offY, m_bg.localScale.z);
    }

    /// <summary>
    /// Resolves the player's stats the same way the gem data is resolved. The section appears only
    /// when those stats exist and the first combination id is non-zero; otherwise it is hidden.
    /// </summary>
    void displayCombinationAttr(BagItemInfo bagInfo)
    {
        EquipmentData equipData = GlobalDataMgr.instance.EquipmentDic[bagInfo.itemData.m_baseId];
        
        FightProp prop = null;
        if (BagDataMgr.Get(bagInfo.m_id) != null)
        {
            prop = PlayerManager.Instance.GetMainPlayerProp();
        }
        else if (NeoTopModel.GetSingleton().Inforev != null)
        {
            prop = PlayerManager.Instance.GetPlayerProp(NeoTopModel.GetSingleton().Inforev.basedata.playerid);
        }

        if (prop != null && equipData.m_arrayCombinationID != null && equipData.m_arrayCombinationID[0] != 0)
        {
            // Placeholders are set colour, localized set title, attribute text, count colour,
            // owned count and target count.
            string strUsedSheet = "{0}{1} {2} {3}({4}/{5})";
            // Passed through getPrintStrFormat with the attribute key, which returns the format
            // actually used for colour, name and value.
            string strUPRandVf = "{0}{1}:{2}%";
            m_goCombination.SetActive(true);
            // Counts the equipped pieces that satisfy this equipment's sets; one count is compared
            // against every combination's target.
            int haveEquipCount = prop.GetGoldEquipmentCount(equipData);
            for (int i = 0; i < equipData.m_arrayCombinationID.Length; i++)
            {
                int changeId = equipData.m_arrayCombinationID[i];
                CombinationCSVInfo combinationCSV = DictMgr.GetInstance().m_CombinationDict[changeId];
                int target = combinationCSV.target;
                string strTextKey = string.Empty;
                // Only the first three positions have title keys; any later position gets an empty
                // key.
                if (i == 0)
                {
                    strTextKey = "GOLDEQUIP_COMBINATION1";
                }
                else if (i == 1)
                {
                    strTextKey = "GOLDEQUIP_COMBINATION2";
                }
                else if (i == 2)
                {
                    strTextKey = "GOLDEQUIP_COMBINATION3";
                }
                string strShow = string.Empty;
                // A met target is clamped for display and coloured blue: 5 owned for a target of 3
                // shows "(3/3)". An unmet one shows the raw count in red, e.g. "(1/3)".
                if (haveEquipCount >= target)
                {
                    int tempCount = haveEquipCount;
                    if (tempCount > target)
                    {
                        tempCount = target;
                    }
                    string attr1 = string.Format(CommonGoodDetailMgr.GetInstance().getPrintStrFormat(strUPRandVf, combinationCSV.attrKey1), "[9EDAE2]", CommonTool.GetEquipBaseAttrName((uint)combinationCSV.attrKey1), combinationCSV.attrValue1);
                    strShow = string.Format(strUsedSheet, "[1775FD]", LanguageMgr.Instance.GetText(strTextKey), attr1, "[3E94E1]", tempCount, target);
                }
                else
                {
                    string attr1 = string.Format(CommonGoodDetailMgr.GetInstance().getPrintStrFormat(strUPRandVf, combinationCSV.attrKey1), "[9EDAE2]", CommonTool.GetEquipBaseAttrName((uint)combinationCSV.attrKey1), combinationCSV.attrValue1);
                    strShow = string.Format(strUsedSheet, "[1775FD]", LanguageMgr.Instance.GetText(strTextKey), attr1, "[FF0000]", haveEquipCount, target);
                }
                    // Rows are only ever activated here, so a row beyond this equipment's count
                    // keeps whatever state the prefab gave it.
                    m_arrayCombinationLabel[i].text = strShow;
                    m_arrayCombinationItem[i].SetActive(true);
            }
        }
        else
        {
            m_goCombination.SetActive(false);
        }
    }

    /// <summary>
    /// Chooses the action by comparing the button's caption with localized strings, so it depends
    /// on the language table. The first match in this order wins.
    /// </summary>
    public override void OnClick(GameObject go)
    {
        base.OnClick(go);

        string strBtnTxt = GetButtonText(go);
        EquTipsOpParam opParam = null;
        string strEquip = LanguageMgr.Instance.GetText("EQUIP_WEAPON_ZHUANGBEI");
        string strTransfer = LanguageMgr.Instance.GetText("EQUIP_CHANGE_TRANSFER");
        string strSuccinct = LanguageMgr.Instance.GetText("AUTO_230");
        string strSell = LanguageMgr.Instance.GetText("EQUIP_CHANGE_SELL");
        string strShengjie = LanguageMgr.Instance.GetText("GOLDEQUIP_SHENGJIE");
        string strHuanhua = LanguageMgr.Instance.GetText("GOLDEQUIP_HUANHUA");
        string strInherit = LanguageMgr.Instance.GetText("GOLDEQUIP_INHERIT");
        string strReformEquip = LanguageMgr.Instance.GetText("REFORM_EQUIP_BUTTON");
        Debug.LogError("text:" + strBtnTxt + ",fumo:" + strReformEquip);

        if (strBtnTxt == strEquip)
        {
            GearUIMgr.GetInstance().Equip(m_bagInfo.m_id);
        }
        else if (strBtnTxt == strTransfer)
        {
            // Transfer and succinct both send the fetch-list message to the gear window, differing
            // only in opType.
            opParam = new EquTipsOpParam();
            opParam.opType = TypeOfSuccinct.Transfer;
            opParam.ThisId = m_bagInfo.m_id;
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_RESP_FETCH_LIST, opParam);
        }
        else if (strBtnTxt == strSuccinct)
        {
            opParam = new EquTipsOpParam();
            opParam.opType = TypeOfSuccinct.Succinct;
            opParam.ThisId = m_bagInfo.m_id;
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_RESP_FETCH_LIST, opParam);
        }
        else if (strBtnTxt == strSell)
        {
            onSellItem();
        }
        else if (strBtnTxt == strShengjie)
        {
            // Upgrade, change-star, inherit and magic actions send the item id to the gear window
            // with their own message ids.
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_SHOW_EQUIPMENT_UPGRADE, m_bagInfo.m_id);
        }
        else if (strBtnTxt == strHuanhua)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_SHOW_EQUIPMENT_CHANGE_STAR, m_bagInfo.m_id);
        }
        else if (strBtnTxt == strInherit)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_SHOW_EQUIPMENT_INHERIT, m_bagInfo.m_id);
        }else if(strBtnTxt == strReformEquip){
			Debug.LogError("123");
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGear, EnWndMsgID.WND_MSG_SHOW_EQUIPMENT_MAGIC, m_bagInfo.m_id);
		}


    }

    /// <summary>
    /// Equipment of quality 4 needs confirmation in a Yes/No box before selling; every other item
    /// is sold at once from the bag.
    /// </summary>
    private void onSellItem()
    {
        if (m_bagInfo.itemData.m_Type == (int)ProtoCmd.ItemGeneType.ItemGeneType_Equip &&
            m_bagInfo.itemData.m_qulity == 4)
        {
            string strColor = CommonColor.GetItemQualityColor(m_bagInfo.itemData.m_qulity);
            string strName = m_bagInfo.itemData.m_name;
            string strContent = string.Format(LanguageMgr.Instance.GetText("TEXT_SELL_ITEM"), strColor + strName);

            Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true,
                        LanguageMgr.Instance.GetText("TEXT_PROMPT"),
                        strContent,
                        onSellPrompClick,
                        LanguageMgr.Instance.GetText("TEXT_YES"),
                        LanguageMgr.Instance.GetText("TEXT_CANCEL"));
        }
        else
        {
            GameItemNetWork.GetInstance().SendSellGameItem((uint)m_bagInfo.m_id, (int)SellType.ST_BAG);
        }
    }

    /// <summary>
    /// Only the Yes button sends the sell request; any other result does nothing.
    /// </summary>
    private void onSellPrompClick(MessageBox.EnButtonClick btn)
    {
        if (btn == MessageBox.EnButtonClick.eYes)
        {
            GameItemNetWork.GetInstance().SendSellGameItem((uint)m_bagInfo.m_id, (int)SellType.ST_BAG);
        }
    }

    /// <summary>
    /// Needs at least two entries in m_PartList. Passing true shows the last part and hides the one
    /// before it; false does the reverse.
    /// </summary>
    public void HideButton(bool bHide)
    {
        m_PartList[m_PartList.Count - 1].SetActive(bHide);
        m_PartList[m_PartList.Count - 2].SetActive(!bHide);
    }

    /// <summary>
    /// Runs the base hiding first, then switches the two trailing parts with bHide set to true.
    /// </summary>
    public override void HideButton()
    {
        base.HideButton();
        HideButton(true);
    }

    /// <summary>
    /// Returns true when no button in m_ButtonList is active on its own object (activeSelf, not
    /// hierarchy); an empty list also gives true.
    /// </summary>
    bool IsButtonsHide()
    {
        bool result = true;
        foreach (UIImageButton imageButton in m_ButtonList)
        {
            if (imageButton.gameObject.activeSelf)
            {
                result = false;
                break;
            }
        }
        return result;
    }
}
