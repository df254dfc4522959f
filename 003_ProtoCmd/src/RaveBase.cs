/*
 * Shows a spirit stone's details inside a TipsFrame and carries out the action for whichever
 * button was clicked. Init either sets up buttons for the stone or hides them. It then writes the
 * name, level and displayed attributes. OnClick compares the clicked button's text with localized
 * strings to choose embedding, removal, appraisal or fostering.
 */
using UnityEngine;
using ProtoCmd;
public class RaveBase : BaseTips
{
    public UISprite m_Icon;
    public UILabel m_LabelName;
    public UILabel m_LabelProp;

    private SpiritStoneData RaveData;

    [HideInInspector]
    public bool m_bIsEquWeapon = false;

    public void Init(SpiritStoneData data, TipsFrame frame, bool showButton = true)
    {
        m_TipsFrame = frame;
        if (showButton)
        {
            SetupButton(data);
        }
        else
        {
            HideButton();
        }
        // A stone with thisid 0 gets the AUTO_231 text appended to its name.
        bool isGhost = data.thisid == 0;
        RaveData = data;
        string name = CommonGoodDetailMgr.GetInstance().GetPropSpiritStoneName(RaveData);
        m_LabelName.text = isGhost ? name + LanguageMgr.Instance.GetText("AUTO_231") : name;
        m_LabelName.text += "  " + RaveData.level + LanguageMgr.Instance.GetText("GENERAL_0015");
        m_LabelProp.text = CommonGoodDetailMgr.GetInstance().GetPropSpiritStoneDisplayAttr(RaveData);
    }

    public override void OnClick(GameObject go)
    {
        base.OnClick(go);
        string strText = GetButtonText(go);
        string strTips = null;
        int thisId = 0;
        int nType = 0;
        int nIndex = 0;
        if (strText == LanguageMgr.Instance.GetText("EQUIP_WEAPON_ZHUANGBEI"))
        {
            nIndex = GetEquWeapon();
            // A -1 weapon index means there is no target weapon, so nothing is sent.
            if (nIndex != -1)
            {
                GearNetwork.GetInstance().SpiritStoneEmbed((uint)nIndex, RaveData.thisid);
            }
        }
        else if (strText == LanguageMgr.Instance.GetText("EQUIP_STONE_BUTTON_DROP"))
        {
            nIndex = GetEquWeapon();
            if (nIndex != -1)
            {
                WeaponMgr.GetInstance().EuqipDownSpiritStone((uint)nIndex);
            }
        }
        else if (strText == LanguageMgr.Instance.GetText("AUTO_230"))//鉴赏
        {
            // On an equipped weapon, the weapon's bag id is sent with EJT_THISID; otherwise the
            // stone's own thisid is sent with EJT_GOODSID. The message reads "id:type", e.g. id
            // 1234 with that enum's number after the colon.
            thisId = m_bIsEquWeapon ? m_TipsFrame.GetEquWeaponInfo().m_id : (int)RaveData.thisid;
            nType = m_bIsEquWeapon ? (int)eEquipJudgeType.EJT_THISID : (int)eEquipJudgeType.EJT_GOODSID;
            strTips = string.Format("{0}:{1}", thisId, nType);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eBag_Equ, EnWndMsgID.WND_MSG_GEAR_CHECK, strTips);
        }
        else if (strText == LanguageMgr.Instance.GetText("SACRIFICE_FIG_LEVUP_01"))//培养
        {
            // Same id and type choice as appraisal, but the string goes to the bag window as a
            // foster request.
            thisId = m_bIsEquWeapon ? m_TipsFrame.GetEquWeaponInfo().m_id : (int)RaveData.thisid;
            nType = m_bIsEquWeapon ? (int)eEquipJudgeType.EJT_THISID : (int)eEquipJudgeType.EJT_GOODSID;
            strTips = string.Format("{0}:{1}", thisId, nType);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eBag_Equ, EnWndMsgID.WND_MSG_GEAR_FOSTER, strTips);
        }
    }
}
