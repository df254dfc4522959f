/*
 * Parses two kinds of configuration rows by header name. The first is a gem merge rule linking a
 * gem id to the next gem id and the count needed; the second is a global variable entry keyed by
 * UniqueID.
 */
using UnityEngine;
using EngineX.Utility;

public class GemMerge
{
    public int curGem;// 当前宝石
    public int nextGem;// 下一级宝石
    public int reqireNum; // 需要几个

    public GemMerge(ReadCsvTools data, int col)
    {
        curGem = int.Parse(data.GetDataByRowAndName(col, "ID"));
        nextGem = int.Parse(data.GetDataByRowAndName(col, "NextID"));
        reqireNum = int.Parse(data.GetDataByRowAndName(col, "Num"));
    }
}
public class GlobalVariablesData
{
    // 标识，传一个此标识
    public string m_strID;

    //全局变量，若是全局常数，为配置的数据值
    public int m_iIntValue;
    public string m_strStringValue;
    public float m_fValue;



    /// <summary>
    /// Every global entry carries all three typed values, so VariableInt and VariableFloat must
    /// parse as numbers even when only the string value is used.
    /// </summary>
    public GlobalVariablesData(ReadCsvTools data, int col)
    {
        m_strID = data.GetDataByRowAndName(col, "UniqueID");
        m_iIntValue = int.Parse(data.GetDataByRowAndName(col, "VariableInt"));
        m_strStringValue = data.GetDataByRowAndName(col, "VariableString");
        m_fValue = float.Parse(data.GetDataByRowAndName(col, "VariableFloat"));

    }
}
