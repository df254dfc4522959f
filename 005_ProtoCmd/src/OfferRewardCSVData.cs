/*
 * Reads one bounty task row into unsigned fields plus title and description text.
 */
using UnityEngine;
using EngineX.Utility;

public class OfferRewardCSVData 
{
    public uint    m_uID;//受雇ID
    public string  m_strTitle;//任务标题
    public string  m_strDesc;//任务描述
    public uint  m_uWantedType;
    public uint    m_uWantedTypeID;//找寻的怪物或者采集物ID
    public uint    m_uTypeValue;//探索类型值，在探索时用为难度对数

    public OfferRewardCSVData(ReadCsvTools data,int nRow)
    {
        m_uID = uint.Parse(data.GetDataByRowAndName(nRow, "ID"));
        m_strTitle = data.GetDataByRowAndName(nRow, "Title");
        m_strDesc = data.GetDataByRowAndName(nRow, "Desc");
        // Type, ElementID and Value fill the wanted type, target id and type value. uint.Parse
        // throws on negative or non-numeric cells.
        m_uWantedType = uint.Parse(data.GetDataByRowAndName(nRow, "Type"));
        m_uWantedTypeID = uint.Parse(data.GetDataByRowAndName(nRow, "ElementID"));
        m_uTypeValue = uint.Parse(data.GetDataByRowAndName(nRow, "Value"));
    }
}
