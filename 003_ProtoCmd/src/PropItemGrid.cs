using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One page of an item bag: builds an icon (the page's item prefab) for each entry from start to end (both
/// included) of the bag items followed by the spirit stones, hands it its click handler and lets the
/// window fill it.
/// </summary>
public class PropItemGrid : MonoBehaviour
{
    public delegate void SetItemData(GameObject go, object data);

    public GameObject m_goItemPrefab;

    public List<PropItem> GeneratePropItems(List<BagItemInfo> bagList, List<ProtoCmd.SpiritStoneData> spiritList,
        int start, int end, bool bReposition, ItemClickDelegate click, SetItemData onSetData)
    {
        List<PropItem> items = new List<PropItem>();
        int bagCount = bagList == null ? 0 : bagList.Count;
        int spiritCount = spiritList == null ? 0 : spiritList.Count;
        for (int i = start; i <= end && i < bagCount + spiritCount; i++)
        {
            object data;
            if (i < bagCount)
            {
                data = bagList[i];
            }
            else
            {
                data = spiritList[i - bagCount];
            }
            GameObject go = NGUITools.AddChild(gameObject, m_goItemPrefab);
            PropItem item = go.GetComponent<PropItem>();
            if (item == null)
            {
                continue;
            }
            item.m_Click = click;
            if (onSetData != null)
            {
                onSetData(go, data);
            }
            else if (data is BagItemInfo)
            {
                item.SetData((BagItemInfo)data);
            }
            else
            {
                item.SetData((ProtoCmd.SpiritStoneData)data);
            }
            items.Add(item);
        }
        if (bReposition)
        {
            UIGrid grid = GetComponent<UIGrid>();
            if (grid != null)
            {
                grid.Reposition();
            }
        }
        return items;
    }

    /// <summary>
    /// The icons of any other item list (e.g. the guild's treasures), from start to end inclusive;
    /// onSetData fills each icon from its entry.
    /// </summary>
    public List<PropItem> GeneratePropItems<T>(List<T> dataList, int start, int end, bool bReposition,
        ItemClickDelegate click, SetItemData onSetData)
    {
        List<PropItem> items = new List<PropItem>();
        int count = dataList == null ? 0 : dataList.Count;
        for (int i = start; i <= end && i < count; i++)
        {
            GameObject go = NGUITools.AddChild(gameObject, m_goItemPrefab);
            PropItem item = go.GetComponent<PropItem>();
            if (item == null)
            {
                continue;
            }
            item.m_Click = click;
            if (onSetData != null)
            {
                onSetData(go, dataList[i]);
            }
            items.Add(item);
        }
        if (bReposition)
        {
            UIGrid grid = GetComponent<UIGrid>();
            if (grid != null)
            {
                grid.Reposition();
            }
        }
        return items;
    }
}
