/*
 * Reads one row of a per-level recommendation table by header name, storing the level and three
 * integer values from the SystemA, SystemB and SystemC columns.
 */
using UnityEngine;
using EngineX.Utility;

public class RecommendTable
{
    public int iLevel;
    public int iSystemA;//擂台
    public int iSystemB;//悬赏
    public int iSystemC;//斗兽

    public RecommendTable(ReadCsvTools data, int col)
    {
        iLevel = int.Parse(data.GetDataByRowAndName(col, "Level"));
        iSystemA = int.Parse(data.GetDataByRowAndName(col, "SystemA"));
        iSystemB = int.Parse(data.GetDataByRowAndName(col, "SystemB"));
        iSystemC = int.Parse(data.GetDataByRowAndName(col, "SystemC"));
    }
}
