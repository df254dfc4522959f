/*
 * Loads the MaterialIndexes CSV once into a static dictionary keyed by item base id, on the first
 * call to GetData; the first row with a given id wins and later duplicates are skipped.
 */
using System.Collections.Generic;
using EngineX.Utility;
using UnityEngine;
public class ItemGuideManager
{
    public static Dictionary<int, ItemGuideData> ItemGuideDic = new Dictionary<int, ItemGuideData>();

    private static bool bLoad = false;
    public static Dictionary<int, ItemGuideData> GetData()
    {
        if (!bLoad)
        {
            string content = AssetMgr.Instance.GetCsvData("MaterialIndexes");
            ReadCsvTools csvTools = new ReadCsvTools(content, 2, 4, 1);

            ItemGuideData data = null;
            for (int nRow = 0; nRow < csvTools.GetRowsCount(); nRow++)
            {
                data = new ItemGuideData(csvTools, nRow);
                if (!ItemGuideDic.ContainsKey(data.ItemBaseId))
                {
                    ItemGuideDic.Add(data.ItemBaseId, data);
                }
            }

            bLoad = true;
        }
        return ItemGuideDic;
    }

    /// <summary>
    /// Does not load the table itself, so it returns null for every id until GetData has run once.
    /// </summary>
    public static ItemGuideData GetDataByBaseId(int baseID)
    {
        if (!ItemGuideDic.ContainsKey(baseID))
        {
            return null;
        }
        return ItemGuideDic[baseID];
    }
}
