/*
 * Fills one row of the military rank attribute panel for attribute index 0 to 7: the attribute's
 * name, its trained value against the current stage's cap as "value/cap", and a progress bar
 * filled by their ratio. All values come from the MilitaryRankMgr singleton, so its rank info and
 * attribute values must be loaded before InitItem runs.
 */
using UnityEngine;


public class MilitaryRankItemAttr : MonoBehaviour
{

    public UISprite m_spriteAttrExp;
    public UILabel m_labelAttrExp;
    public UILabel m_labelAttrName;
    public GameObject m_effect1;

    /// <summary>
    /// Attribute index given to InitItem; it stays -1 until the row has been initialised.
    /// </summary>
    [HideInInspector]
    private int myId = -1;
    // Use this for initialization
    void Start()
    {

    }

    public bool play;
    int curShowValue;
    /// <summary>
    /// Cap for the shown attribute, kept as a float so the fill ratio below uses float division.
    /// </summary>
    float curShowlimitValue;

    public void InitItem(int attrIndex)
    {
        myId = attrIndex;
        // If the current stage has no trinket level row, the lookup logs an error and returns
        // null, and the switch below then throws.
        TrinketLevel curLevel = MilitaryRankMgr.Instance.GetTrinketLevelDataByStage(MilitaryRankMgr.Instance.m_rankInfo.stage);
        // The next stage is capped at 9: stage 4 reads row 5, while stage 9 reads row 9 again.
        TrinketLevel nextLevel = MilitaryRankMgr.Instance.GetTrinketLevelDataByStage(MilitaryRankMgr.Instance.m_rankInfo.stage >= 9 ? 9 : MilitaryRankMgr.Instance.m_rankInfo.stage + 1);
        int value = 0;
        // An index outside 0 to 7 matches no case, so the name label and the previous cap are left
        // unchanged.
        switch (attrIndex)
        {
            case 0:
                m_labelAttrName.text = CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_HP) + (value <= 0 ? string.Empty : "    [4ced77]+" + value.ToString());
                curShowlimitValue = curLevel.m_iHp;
                break;
            case 1:
                m_labelAttrName.text = CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Att) + (value <= 0 ? string.Empty : "    [4ced77]+" + value.ToString());
                curShowlimitValue = curLevel.m_iAttack;
                break;
            case 2:
                m_labelAttrName.text = CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Def) + (value <= 0 ? string.Empty : "    [4ced77]+" + value.ToString());
                curShowlimitValue = curLevel.m_iDefence;
                break;
            case 3:
                m_labelAttrName.text = CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_CritLv) + (value <= 0 ? string.Empty : "    [4ced77]+" + value.ToString());
                curShowlimitValue = curLevel.m_iCrit;
                break;
            case 4:
                m_labelAttrName.text = CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_DodgeLv) + (value <= 0 ? string.Empty : "    [4ced77]+" + value.ToString());
                curShowlimitValue = curLevel.m_iDodge;
                break;
            case 5:
                m_labelAttrName.text = CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Luck) + (value <= 0 ? string.Empty : "    [4ced77]+" + value.ToString());
                curShowlimitValue = curLevel.m_iLuck;
                break;
            case 6:
                m_labelAttrName.text = CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Pierace) + (value <= 0 ? string.Empty : "    [4ced77]+" + value.ToString());
                curShowlimitValue = curLevel.m_iPirece;
                break;
            case 7:
                // Index 7 takes its name from a localised format text and passes the same suffix
                // in as its argument.
                m_labelAttrName.text = LanguageMgr.Instance.GetText("TEXT_MILITARY_PVPPOWER_MENU", value <= 0 ? string.Empty : "    [4ced77]+" + value.ToString());
                curShowlimitValue = curLevel.m_PvpPower;
                break;
        }

        // The manager's dictionary lookup throws if this index has no entry yet.
        curShowValue = MilitaryRankMgr.Instance.GetSingleValue((uint)attrIndex);
        m_labelAttrExp.text = curShowValue.ToString() + "/" + curShowlimitValue.ToString();
        // An int divided by a float gives a float ratio, so 30 trained against a cap of 120 fills
        // 0.25 of the sprite.
        m_spriteAttrExp.fillAmount = (curShowValue) / (curShowlimitValue);
    }

    void Update()
    {
    }
}
