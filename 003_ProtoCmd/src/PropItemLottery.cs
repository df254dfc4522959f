using UnityEngine;

/// <summary>
/// A slot of the compass roulette: the item and its count, or nothing for an empty slot.
/// </summary>
public class PropItemLottery : PropItem
{
    public void SetDataLottery(LotteryItemDataStruct data)
    {
        SetDefaultValue();
        if (data == null || data.m_bIsEmpty || data.itemInfo == null)
        {
            return;
        }
        SetData(data.itemInfo);
        SetLabelCount(data.m_iCount > 1 ? data.m_iCount.ToString() : string.Empty);
    }
}
