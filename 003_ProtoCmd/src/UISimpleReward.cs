using UnityEngine;

/// <summary>
/// One small reward icon (prefab Prefabs/UI_New/Common/SimpleReward): the item's icon and its count, or a
/// title's name for a title reward.
/// </summary>
public class UISimpleReward : MonoBehaviour
{
    public UISprite m_spriteIcon;
    public UILabel m_labelCount;
    public UILabel m_labelName;

    /// <summary>
    /// An item missing from ItemDic shows no icon.
    /// </summary>
    public void Init(SimpleItemData data)
    {
        if (data.m_eType == SimpleItemData.Type.TITLE)
        {
            if (m_labelName != null)
            {
                m_labelName.text = data.GetTitleName();
            }
            if (m_labelCount != null)
            {
                m_labelCount.text = string.Empty;
            }
            return;
        }

        ItemData itemData;
        if (GlobalDataMgr.instance.ItemDic.TryGetValue(data.m_iBaseId, out itemData))
        {
            if (m_spriteIcon != null)
            {
                m_spriteIcon.atlas = IconMgr.GetInstance().LoadAtlasByIconId(itemData.m_baseId);
                m_spriteIcon.spriteName = IconMgr.GetInstance().GetSpriteName(itemData.m_baseId);
            }
            if (m_labelName != null)
            {
                m_labelName.text = itemData.m_name;
            }
        }
        if (m_labelCount != null)
        {
            m_labelCount.text = data.m_iCount.ToString();
        }
    }
}
