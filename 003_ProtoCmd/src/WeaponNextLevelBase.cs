/*
 * Fills a preview tooltip for a weapon one strengthening level above its current one. It reads the
 * same bag item fields as WeaponBase but shows strength_lv + 1, always appends the next-level
 * bonus to each attribute row, and shows the secondary value as that bonus applied to the grade.
 * m_nPosState is built the same way, and TipsFrame uses it to pick a slot. OnClick handles the
 * same buttons as WeaponBase except wash.
 */
using UnityEngine;
using ProtoCmd;
using System.Collections.Generic;
using System;

/// <summary>
/// 武器升级预览信息
/// </summary>
public class WeaponNextLevelBase : BaseTips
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
    bool m_bHasRave;
    public List<UILabel> m_FixPropList = new List<UILabel>();
    /// <summary>
    /// 武器属性位置标准(数值越大越靠前)
    /// </summary>
    public int m_nPosState = -1;

    public override void Init(BagItemInfo info, TipsFrame frame, bool showButton = true)
    {
        base.Init(info, frame, showButton);
        // Reset after base.Init; InitRaveInfo must run before InitSkill because the skill step
        // adds 2 or 1 depending on m_bHasRave, giving 0, 1 or 3.
        m_nPosState = 0;
        InitBaseInfo();
        InitBaseProp();
        InitRaveInfo();
        InitSkill();
    }

    #region
    //计算强化增加值
    private int CalStrengthAdditionalValue(int value)
    {
        int perValue = GlobalValueMgr.GetInt("STRENGTHEN_WEAPON_PER");
        // Same formula as WeaponBase with the level raised by one: strength_lv 2, a setting of 10
        // and a value of 125 give 3 × 10 × 0.01 × 125 = 37.5, shown as 37.
        return (int)((int)(m_bagInfo.commAttr.strength_lv + 1) * perValue * 0.01f * value);
    }

    //计算二次强化增加值
    private int calStrengthExtraGrade(uint value)
    {
        int perValue = GlobalValueMgr.GetInt("STRENGTHEN_WEAPON_PER");
        // Same computation, applied to a grade passed in as a uint.
        return (int)((int)(m_bagInfo.commAttr.strength_lv + 1) * perValue * 0.01f * value);
    }
    #endregion

    void InitBaseInfo()
    {
        m_LabelName.text = m_bagInfo.csvData.m_name;
        SetTextColor(m_LabelName);
        if (PlayerManager.Instance.GetMainPlayerProp().level >= m_bagInfo.csvData.m_ItemLevel)
        {
            m_LabelLv.text = "[4aca8c]";
        }
        else
        {
            m_LabelLv.text = "[ff0000]";//红色
        }
        string needLv = LanguageMgr.Instance.GetText("EQUIP_WEAPON_NEED_LV");
        // The requirement text is concatenated with the level number here instead of being
        // formatted into it.
        m_LabelLv.text += needLv + m_bagInfo.csvData.m_ItemLevel;
        // Shows the level the weapon would reach, for example +5 for a weapon currently at +4.
        m_LabelStrengthen.text = "+" + (m_bagInfo.commAttr.strength_lv + 1);
        m_PartList[(int)TipsPart.BaseInfo].SetActive(true);
    }

    void InitBaseProp()
    {
        //根据武器强化等级计算出当前强化增加的属性值
        EquipStrengthenData weaponStrengthenData = null;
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
                    basePair = m_bagInfo.baseAttr.attr_pair[0];
                }
                else
                {
                    if (m_bagInfo.additionAttr.attr_pair.Count < i)
                        continue;
                    // The physical attack row reads the first base attribute. Every other row i
                    // reads additionAttr entry i - 1; rows without such an entry are skipped.
                    basePair = m_bagInfo.additionAttr.attr_pair[i - 1];
                }
                propLabel.text = "[ffa800]" + CommonTool.GetEquipBaseAttrName(basePair.type) + "：" + basePair.val + "[-]";
                // Unlike WeaponBase, the bonus is appended on every row, including at strength
                // level 0, where it reflects level 1.
                propLabel.text = propLabel.text + "[4aca8c] +" + CalStrengthAdditionalValue((int)basePair.val) + "[-]";
            }
        #endregion

        m_LabelPoint.text = (m_bagInfo.m_iGrade).ToString();
        // Shows the next-level bonus applied to the grade: with strength_lv 2, a setting of 10 and
        // a grade of 155, the result is 46.5, so it reads +46.
        m_LabelStrengthPoint.text = "+" + calStrengthExtraGrade(m_bagInfo.m_iGrade);
        m_PartList[(int)TipsPart.BaseProp].SetActive(true);
    }

    void InitRaveInfo()
    {
        m_PartList[(int)TipsPart.Rave].SetActive(true);
        if (m_bagInfo.m_spiritstoneData == null)
        {
            m_LabelRaveName.text = LanguageMgr.Instance.GetText("EQUIP_WEAPON_MOSAIC");
            m_PartList[(int)TipsPart.RaveProp].SetActive(false);
            return;
        }
        m_LabelRaveName.text = CommonGoodDetailMgr.GetInstance().GetPropSpiritStoneName(m_bagInfo.m_spiritstoneData);
        // Stone properties here come from GetPropSpiritStoneDisplayAttr, whereas WeaponBase uses
        // GetPropSpiritStoneDisplayAttr2.
        m_LabelRaveProp.text = CommonGoodDetailMgr.GetInstance().GetPropSpiritStoneDisplayAttr(m_bagInfo.m_spiritstoneData);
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
        // Unlike WeaponBase, the skill name label is filled and shown alongside the description.
        m_LabelSkillEffectName.text = skillInfo.m_strSkillName;
        m_LabelSkillEffectDetail.text = skillInfo.m_strSkillDescrip;
        m_LabelSkillEffectName.gameObject.SetActive(true);
        m_LabelSkillEffectDetail.gameObject.SetActive(true);
        m_PartList[(int)TipsPart.Skill].SetActive(true);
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

        // Buttons are matched by localized text as in WeaponBase, but there is no wash branch
        // here.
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
            if (WeaponStrengthMgr.Instance.weaponStrengthUI != null)
            {
                Destroy(WeaponStrengthMgr.Instance.weaponStrengthUI);
            }
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eWeapon, EnWndMsgID.WND_MSG_DECOMPOSE_EQUIP_SINGLE, m_bagInfo.m_id);
        }
    }
}
