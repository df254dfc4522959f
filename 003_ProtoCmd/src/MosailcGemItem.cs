using UnityEngine;

/// <summary>
/// One gem socket of the gem inlay panel (MosailcUI), at index m_iCurIndex of the slot: the gem it holds,
/// or the gem kind it takes; clicking it selects it.
/// </summary>
public class MosailcGemItem : MonoBehaviour
{
    public int m_iCurIndex;
    public UISprite m_spriteGem;
    public UILabel m_labelAttr;
    public GameObject m_goSelected;
    public GameObject m_goLock;

    /// <summary>
    /// The gem in the socket, 0 when it is empty.
    /// </summary>
    public int m_iGemBaseId;
    /// <summary>
    /// The gem kind (gem item sub type) the socket takes.
    /// </summary>
    public int m_iGemSubType;
    public bool m_bEnable;

    public bool Select
    {
        set
        {
            if (m_goSelected != null)
            {
                m_goSelected.SetActive(value);
            }
        }
    }

    public void SetData(ProtoCmd.EquipGemstoneData data, int gemSubType)
    {
        m_iGemSubType = gemSubType;
        m_bEnable = data != null && data.enable;
        m_iGemBaseId = m_bEnable ? (int)data.gemstone_baseid : 0;
        if (m_goLock != null)
        {
            m_goLock.SetActive(!m_bEnable);
        }
        if (m_spriteGem != null)
        {
            m_spriteGem.gameObject.SetActive(m_iGemBaseId != 0);
            if (m_iGemBaseId != 0)
            {
                m_spriteGem.atlas = IconMgr.GetInstance().LoadAtlasByIconId(m_iGemBaseId);
                m_spriteGem.spriteName = IconMgr.GetInstance().GetSpriteName(m_iGemBaseId);
            }
        }
        if (m_labelAttr != null)
        {
            m_labelAttr.text = m_iGemBaseId != 0
                ? CommonTool.GetEquipBaseAttrName(data.attr_type) + ": " + data.attr_value
                : CommonTool.GetGemAttrName(gemSubType);
        }
    }
}
