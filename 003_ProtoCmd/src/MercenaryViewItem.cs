using UnityEngine;
using ProtoCmd;

/// <summary>
/// One fighting mercenary in the other player's mercenary view (CheckInfoMercenary): its icon and level.
/// </summary>
public class MercenaryViewItem : MonoBehaviour
{
    public UISprite m_spriteIcon;
    public UILabel m_labelLevel;

    /// <summary>
    /// Back to an empty entry before the item is reused.
    /// </summary>
    public void SetDefault()
    {
        m_spriteIcon.spriteName = string.Empty;
        m_labelLevel.text = string.Empty;
    }

    public void Init(MapMercenaryData data)
    {
        m_spriteIcon.atlas = IconMgr.GetInstance().LoadAtlasByIconId((int)data.id);
        m_spriteIcon.spriteName = IconMgr.GetInstance().GetSpriteName((int)data.id);
        m_labelLevel.text = "Lv." + data.level;
    }
}
