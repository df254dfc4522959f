/*
 * Parses one tower-layer row into an ID, a list of drop item IDs, a factor, a level ID, a layer
 * number and a diamond cost. It also offers a lookup that gathers the layers of one level from the
 * loaded m_dicTowerDrop table.
 */
using UnityEngine;
using System.Collections.Generic;
using EngineX.Utility;
using System;

#region 数据定义

public class LayerLevelData
{
    public int m_id;
    public List<int> m_DropList;
    public int m_FixFactor;
    public int levelId;
    public int index;
    public int m_iCostDiamond;
    public LayerLevelData(ReadCsvTools data, int col)
    {
        m_id = int.Parse(data.GetDataByRowAndName(col, "ID"));
        m_DropList = new List<int>();
        string dropstr = data.GetDataByRowAndName(col, "DropItem");
        // DropItem is '#'-separated, so "101#205" gives [101, 205], and every piece, including a
        // lone value, must be an integer.
        string[] drop = dropstr.Split('#');
        foreach (string s in drop)
        {
            m_DropList.Add(int.Parse(s));
        }
        m_FixFactor = int.Parse(data.GetDataByRowAndName(col, "FixFactor"));
        levelId = int.Parse(data.GetDataByRowAndName(col, "LevelID"));
        index = int.Parse(data.GetDataByRowAndName(col, "Layer"));
        m_iCostDiamond = int.Parse(data.GetDataByRowAndName(col, "CostDiamond"));
    }

    /// <summary>
    /// Scans every entry of DictMgr's m_dicTowerDrop and returns a new dictionary, keyed by layer,
    /// of the rows whose levelId matches. When two rows share a layer, the first one met in
    /// enumeration wins. No match gives an empty dictionary.
    /// </summary>
    public static Dictionary<int, LayerLevelData> GetByLevelId(int levelId)
    {
        Dictionary<int, LayerLevelData> levelDatas = new Dictionary<int,LayerLevelData>();
        foreach (KeyValuePair<int, LayerLevelData> pair in DictMgr.GetInstance().m_dicTowerDrop)
        {
            if (pair.Value.levelId == levelId && !levelDatas.ContainsKey(pair.Value.index))
                levelDatas.Add(pair.Value.index,pair.Value);
        }
        return levelDatas;
    }
}

#endregion
