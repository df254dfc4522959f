using UnityEngine;

/// <summary>
/// One gem socket of the gem cutting window (UIGemIncision): the gem it holds with its attribute and cut
/// bonus, or the socket kind it takes when empty, and a bubble with the value a cut added.
/// </summary>
public class GemIncisionItem : MonoBehaviour
{
    public UISprite m_spriteGem;
    public UILabel m_labelAttr;
    public UILabel m_labelPrompt;
    public GameObject m_goEmpty;

    public int m_iIndex;
    public int m_iGemSubType;

    /// <summary>
    /// An empty socket at index.
    /// </summary>
    public void SetDefault(int index)
    {
        m_iIndex = index;
        m_iGemSubType = 0;
        if (m_spriteGem != null)
        {
            m_spriteGem.gameObject.SetActive(false);
        }
        if (m_labelAttr != null)
        {
            m_labelAttr.text = string.Empty;
        }
        if (m_labelPrompt != null)
        {
            m_labelPrompt.gameObject.SetActive(false);
        }
        if (m_goEmpty != null)
        {
            m_goEmpty.SetActive(true);
        }
    }

    /// <summary>
    /// The socket's gem (null or not enabled: empty) and the gem kind the socket takes.
    /// </summary>
    public void InitData(ProtoCmd.EquipGemstoneData gemData, int gemSubType)
    {
        m_iGemSubType = gemSubType;
        if (gemData == null || !gemData.enable || gemData.gemstone_baseid == 0)
        {
            if (m_labelAttr != null)
            {
                m_labelAttr.text = CommonTool.GetGemAttrName(gemSubType);
            }
            return;
        }
        if (m_goEmpty != null)
        {
            m_goEmpty.SetActive(false);
        }
        if (m_spriteGem != null)
        {
            m_spriteGem.gameObject.SetActive(true);
            m_spriteGem.atlas = IconMgr.GetInstance().LoadAtlasByIconId((int)gemData.gemstone_baseid);
            m_spriteGem.spriteName = IconMgr.GetInstance().GetSpriteName((int)gemData.gemstone_baseid);
        }
        if (m_labelAttr != null)
        {
            string text = CommonTool.GetEquipBaseAttrName(gemData.attr_type) + ": " + gemData.attr_value;
            if (gemData.cut_attr_value > 0)
            {
                text += "[00ff00](+" + gemData.cut_attr_value + ")[-]";
            }
            m_labelAttr.text = text;
        }
    }

    /// <summary>
    /// Shows the value the last cut added.
    /// </summary>
    public void SetPromptValue(int value)
    {
        if (m_labelPrompt != null)
        {
            m_labelPrompt.text = "+" + value;
            m_labelPrompt.gameObject.SetActive(true);
        }
    }
}
