/*
 * Fills the weapon tooltip from a bag item: name, level requirement, strengthening level,
 * attribute rows with their strengthening bonus, secondary strengthening values, the embedded
 * spirit stone and the weapon skill. Init runs the section fillers in a fixed order, and the stone
 * and skill steps add to m_nPosState, which TipsFrame uses to pick the slot the tip lands in. Show
 * builds a standalone copy next to an item with no frame. OnClick maps the pressed button's text
 * to an equip, unequip, strengthen, decompose or wash request.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using ProtoCmd;

/// <summary>
/// 武器信息框（点击武器按钮后出现的界面）
/// </summary>
public class WeaponBase : BaseTips
{
    public UILabel m_LabelName;//武器名称
    public UILabel m_LabelLv;//武器要求等级
    public UILabel m_LabelStrengthen;//强化等级
    public UILabel m_LabelPoint;//物攻
    public UILabel m_LabelStrengthPoint;//附加物攻
    public UISprite m_RaveIcon;//魂石图标
    public UILabel m_LabelRaveName;//魂石名称
    public UILabel m_LabelRaveProp;//魂石提供的属性值
    public UISprite m_SkillEffectIcon;//技能效果图标
    public UILabel m_LabelSkillEffectName;//技能效果名称
    public UILabel m_LabelSkillEffectDetail;//技能效果详细
    public GameObject m_goReformPart;
    public GameObject m_EndBg;
    bool m_bHasRave;
    public List<UILabel> m_FixPropList = new List<UILabel>();
    public List<UILabel> m_ReformLableList = new List<UILabel>(); // 二次强化列表
    /// <summary>
    /// 武器属性位置标准(数值越大越靠前)
    /// </summary>
    public int m_nPosState = -1;

    private static string Path = "Prefabs/UI_New/ToolTips/WeaponTips";
    /// <summary>
    /// For standalone use, the id must be a key in the bag dictionary; the frame argument is null,
    /// the button part is hidden, and the new tip is stored in the static BaseTips.instance.
    /// </summary>
    public static BaseTips Show(int thisId, Transform propItem)
    {
        BagItemInfo info = BagDataMgr.GetInstance().BagItemDic[thisId];
        UnityEngine.Object obj = CommonTool.LoadResource(Path);
        GameObject go = Instantiate(obj) as GameObject;
        WeaponBase tips = go.GetComponent<WeaponBase>();
        tips.Init(info, null);
        tips.m_PartList[(int)TipsPart.Button].SetActive(false);
        tips.m_EndBg.SetActive(true);
        tips.m_Block.SetActive(true);
        tips.SetTipsPos(propItem);
        BaseTips.instance = tips;
        return tips;
    }

    public override void Init(BagItemInfo info, TipsFrame frame, bool showButton = true)
    {
        // The reform part is hidden before base.Init and shown again only by InitBaseProp, when
        // the item has reform attributes.
        m_goReformPart.SetActive(false);
        base.Init(info, frame, showButton);
        // Reset after base.Init, because InitRaveInfo and InitSkill add to it and InitSkill reads
        // m_bHasRave set by InitRaveInfo; a weapon with both a stone and a skill ends at 0 + 1 + 2
        // = 3, and a skill alone gives 1.
        m_nPosState = 0;
        InitBaseInfo();
        InitBaseProp();
        InitRaveInfo();
        InitSkill();
        // Inside the check-info view, the end background is forced on, as HideButton also does.
        if (PropItemMgr.Instance.InCheckInfoUI)
        {
            m_EndBg.SetActive(true);
        }
    }

    public override void HideButton()
    {
        base.HideButton();
        m_EndBg.SetActive(true);
    }

    #region 
    //计算强化增加值
    private int CalStrengthAdditionalValue(int value)
    {
        int perValue = GlobalValueMgr.GetInt("STRENGTHEN_WEAPON_PER");
        // The bonus is strength level × STRENGTHEN_WEAPON_PER percent × value, truncated to int;
        // for example, level 3, a setting of 10 and a value of 125 give 3 × 10 × 0.01 × 125 =
        // 37.5, shown as 37.
        return (int)((int)m_bagInfo.commAttr.strength_lv * perValue * 0.01f * value);
    }
    #endregion

    void InitBaseInfo()
    {
        // Weapons worn on the body get a localized suffix after their name.
        m_LabelName.text = m_bagInfo.csvData.m_name + (m_bagInfo.IsEquipOnBody() ? LanguageMgr.Instance.GetText("EQUIP_WEAPON_EQUIPED") : string.Empty);
        SetTextColor(m_LabelName);
        // The level label starts with a color tag chosen by whether the main player's level
        // reaches the item's required level, and the formatted requirement text is appended after
        // it.
        if (PlayerManager.Instance.GetMainPlayerProp().level >= m_bagInfo.csvData.m_ItemLevel)
        {
            m_LabelLv.text = "[4aca8c]";
        }
        else
        {
            m_LabelLv.text = "[ff0000]";//红色
        }
        m_LabelLv.text += string.Format(LanguageMgr.Instance.GetText("EQUIP_WEAPON_NEED_LV_01"), m_bagInfo.csvData.m_ItemLevel);
        m_LabelStrengthen.text = "+" + m_bagInfo.commAttr.strength_lv;
        // The +N strengthening label is hidden at level 0.
        m_LabelStrengthen.gameObject.SetActive(m_bagInfo.commAttr.strength_lv != 0);
        m_PartList[(int)TipsPart.BaseInfo].SetActive(true);
    }

    void InitBaseProp()
    {
        //根据武器强化等级计算出当前强化增加的属性值
        EquipStrengthenData weaponStrengthenData = null;
        // Strengthening data is fetched only when strength_lv is above 0, and below only its
        // presence is checked, so the bonus text appears only on strengthened weapons.
        if (m_bagInfo.commAttr.strength_lv > 0)
        {
            weaponStrengthenData = GearUIMgr.GetInstance().m_lstEquipPartData[(int)GearUIMgr.EnGearPartPosID.POS_WEAPON].stengthen_data;
        }        

        #region //装备基础属性
            ItemAttrPair basePair = null;
            for (int i = 0; i < m_FixPropList.Count; i++)
            {
                UILabel propLabel = m_FixPropList[i];
                if (i == (int)EnWeaponType.PhysicAttack)
                {
                    // The physical attack row reads the first base attribute. Every other row i
                    // reads additionAttr entry i - 1, and rows past the end of that list are
                    // skipped.
                    basePair = m_bagInfo.baseAttr.attr_pair[0];
                }
                else
                {
                    if (m_bagInfo.additionAttr.attr_pair.Count <= 0 || i - 1 >= m_bagInfo.additionAttr.attr_pair.Count)
                        continue;
                    basePair = m_bagInfo.additionAttr.attr_pair[i - 1];
                }
                propLabel.text = "[ffa800]" + CommonTool.GetEquipBaseAttrName(basePair.type) + "：" + basePair.val + "[-]";
                if (weaponStrengthenData != null)
                {
                    propLabel.text = propLabel.text + "[4aca8c] +" + CalStrengthAdditionalValue((int)basePair.val) + "[-]";
                }
            }
        #endregion

        #region 【二次强化部分】
        m_LabelPoint.text =  (m_bagInfo.m_iGrade).ToString();
        // The extra grade label stays empty when the extra grade is 0.
        m_LabelStrengthPoint.text = m_bagInfo.m_iExtraGrade == 0 ? string.Empty : "+" + m_bagInfo.m_iExtraGrade;
        m_PartList[(int)TipsPart.BaseProp].SetActive(true);

        if (m_bagInfo.ReformAttr != null)
        {
            m_goReformPart.SetActive(true);
            // Each reform attribute needs a matching label in m_ReformLableList, and the
            // attribute's quality sets that label's color.
            for (int i = 0; i < m_bagInfo.ReformAttr.attr_pair.Count; i++)
            {
                m_ReformLableList[i].text = CommonTool.GetEquipBaseAttrName(m_bagInfo.ReformAttr.attr_pair[i].type) + " +" + m_bagInfo.ReformAttr.attr_pair[i].val;
                SetTextColor(m_ReformLableList[i], (int)m_bagInfo.ReformAttr.attr_pair[i].quality);
            }
        }
        #endregion
    }

    void InitRaveInfo()
    {
        m_PartList[(int)TipsPart.Rave].SetActive(true);
        // Without a stone, the rave part shows the localized mosaic text, the stone property part
        // is hidden, and neither m_nPosState nor m_bHasRave changes.
        if (m_bagInfo.m_spiritstoneData == null)
        {
            m_LabelRaveName.text = LanguageMgr.Instance.GetText("EQUIP_WEAPON_MOSAIC");
            m_PartList[(int)TipsPart.RaveProp].SetActive(false);
            return;
        }

        m_LabelRaveName.text = CommonGoodDetailMgr.GetInstance().GetPropSpiritStoneName(m_bagInfo.m_spiritstoneData);

        m_LabelRaveProp.text = CommonGoodDetailMgr.GetInstance().GetPropSpiritStoneDisplayAttr2(m_bagInfo.m_spiritstoneData);
        m_PartList[(int)TipsPart.RaveProp].SetActive(true);
        m_nPosState++;
        m_bHasRave = true;
    }

    void InitSkill()
    {
        if (!DictMgr.GetInstance().SkillInfoDic.ContainsKey(m_bagInfo.m_nSkillId))
        {
            return;
        }
        SkillInfo skillInfo = DictMgr.GetInstance().SkillInfoDic[m_bagInfo.m_nSkillId];
        // This tip hides the skill name label and shows only the description.
        m_LabelSkillEffectName.gameObject.SetActive(false);
        m_LabelSkillEffectDetail.text = skillInfo.m_strSkillDescrip;
        m_LabelSkillEffectDetail.gameObject.SetActive(true);
        m_PartList[(int)TipsPart.Skill].SetActive(true);
        // A skill adds 2 after a stone and 1 without one, so the possible totals are 0, 1 and 3.
        if (m_bHasRave)
        {
            m_nPosState += 2;
        }
        else
        {
            m_nPosState++;
        }
    }

    public override void OnClick(GameObject go)
    {
        base.OnClick(go);
        string btnText = GetButtonText(go);

        // Buttons are told apart by their localized label text, so a button whose text matches
        // none of these strings does nothing here beyond base.OnClick.
        if (btnText == LanguageMgr.Instance.GetText("EQUIP_WEAPON_ZHUANGBEI"))//"装备")
        {
            GearUIMgr.GetInstance().Equip(m_bagInfo.m_id);
        }
        else if (btnText == LanguageMgr.Instance.GetText("EQUIP_STONE_BUTTON_DROP"))//"卸下")
        {
            GearUIMgr.GetInstance().UnEquip(m_bagInfo.m_id);
        }
        else if (btnText == LanguageMgr.Instance.GetText("EQUIP_WEAPON_STRENGTH"))//"强化")
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eWeapon, EnWndMsgID.WND_MSG_WEAPON_STRENGTH_SHOW, m_bagInfo.m_id);
        }
        else if (btnText == LanguageMgr.Instance.GetText("EQUIP_WEAPON_RESOLVE"))//"分解")
        {
            // Any open weapon strengthening UI is destroyed before the decompose request is sent.
            if (WeaponStrengthMgr.Instance.weaponStrengthUI != null)
            {
                Destroy(WeaponStrengthMgr.Instance.weaponStrengthUI);
            }
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eWeapon, EnWndMsgID.WND_MSG_DECOMPOSE_EQUIP_SINGLE, m_bagInfo.m_id);
        }
        else if (btnText == LanguageMgr.Instance.GetText("WEAPON_REFORM"))
        {
            Debug.Log(LanguageMgr.Instance.GetText("WEAPON_REFORM"));
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eWeapon, EnWndMsgID.WND_MSG_WEAPON_WASH, m_bagInfo.m_id);
        }
    }
}
