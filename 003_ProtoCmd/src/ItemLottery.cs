using System;
using UnityEngine;

/// <summary>
/// A gift item (prefab Prefabs/UI_New/Lottery/ItemLottery) in the friend menu's gift list: the item's icon,
/// quality border and the count the bag holds. A click reports the item's index to the registered handler.
/// </summary>
public class ItemLottery : MonoBehaviour
{
    public UISprite m_spriteIcon;
    public UISprite m_spriteBorder;
    public UILabel m_labelNum;

    public int ItemId;

    private int m_iIndex;
    private Action<int> m_onClick;

    public void InitItem(LotteryItemDataStruct data)
    {
        ItemId = data.m_iID;
        m_spriteIcon.atlas = IconMgr.GetInstance().LoadAtlasByIconId(data.m_iID);
        m_spriteIcon.spriteName = IconMgr.GetInstance().GetSpriteName(data.m_iID);
        if (data.itemInfo != null)
        {
            m_spriteBorder.spriteName = "border" + data.itemInfo.m_qulity + "_" + data.itemInfo.m_qulity;
        }
        m_labelNum.text = data.m_iCount.ToString();
    }

    public void RegistButtonEvent(int index, Action<int> onClick)
    {
        m_iIndex = index;
        m_onClick = onClick;
        UIEventListener.Get(gameObject).onClick = OnClickItem;
    }

    /// <summary>
    /// Shows the count the bag holds now, after a gift was sent.
    /// </summary>
    public void UpdateItemNum()
    {
        m_labelNum.text = BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(ItemId).ToString();
    }

    private void OnClickItem(GameObject go)
    {
        if (m_onClick != null)
        {
            m_onClick(m_iIndex);
        }
    }
}
