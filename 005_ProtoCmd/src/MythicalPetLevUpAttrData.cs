/*
 * Reads one attribute row keyed by pet id and level: an attribute type code and its integer value.
 * Each is found by header name and parsed with int.Parse, so a blank cell throws.
 */
using EngineX.Utility;
using UnityEngine;

/// <summary>
/// 圣兽升阶属性数值(配置静态数值)
/// </summary>
public class MythicalPetLevUpAttrData
{
    public int iPetId;          //圣兽id
    public int iLev;            //阶数
    public int iAttrType;       //属性类型
    public int iAttrValue;      //属性数值

    public MythicalPetLevUpAttrData(ReadCsvTools data, int col)
    {
        iPetId = int.Parse( data.GetDataByRowAndName(col, "ID"));
        iLev = int.Parse(data.GetDataByRowAndName(col, "Level"));
        iAttrType = int.Parse(data.GetDataByRowAndName(col, "AttributeType"));
        iAttrValue = int.Parse(data.GetDataByRowAndName(col, "AttributeValue"));
    }
}
