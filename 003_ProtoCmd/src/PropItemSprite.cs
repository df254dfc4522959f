using UnityEngine;

/// <summary>
/// An item icon that also shows the item's name (the mall's buy dialog).
/// </summary>
public class PropItemSprite : PropItem
{
    public UILabel m_labelName;

    public new void SetData(ItemData itemData)
    {
        base.SetData(itemData);
        if (m_labelName != null)
        {
            m_labelName.text = itemData.m_name;
        }
    }
}
