/*
 * Holds five attribute bonuses for one pet, each an attribute type code paired with an integer
 * value. The constructor reads AttributeType1 with AttributeValue1 through AttributeType5 with
 * AttributeValue5 by header name into the A to E fields. Every one of the ten cells goes through
 * int.Parse, so each must hold an integer.
 */
using EngineX.Utility;
using UnityEngine;
/// <summary>
/// 圣兽品阶加成属性数值
/// </summary>
public class MythicalPetQuaUpAttrData
{
    public int iPetId;  //圣兽id
    public int iAttrTypeA;   //属性类型A
    public int iAttrValueA;   //属性数值A
    public int iAttrTypeB;
    public int iAttrValueB;
    public int iAttrTypeC;
    public int iAttrValueC;
    public int iAttrTypeD;
    public int iAttrValueD;
    public int iAttrTypeE;
    public int iAttrValueE;

    /// <summary>
    /// Pairs are kept in separate fields rather than an array, so code that walks them must read A
    /// to E by name.
    /// </summary>
    public MythicalPetQuaUpAttrData(ReadCsvTools data, int col)
    {
        iPetId = int.Parse(data.GetDataByRowAndName(col, "ID"));
        iAttrTypeA = int.Parse(data.GetDataByRowAndName(col, "AttributeType1"));
        iAttrValueA = int.Parse(data.GetDataByRowAndName(col, "AttributeValue1"));
        iAttrTypeB = int.Parse(data.GetDataByRowAndName(col, "AttributeType2"));
        iAttrValueB = int.Parse(data.GetDataByRowAndName(col, "AttributeValue2"));
        iAttrTypeC = int.Parse(data.GetDataByRowAndName(col, "AttributeType3"));
        iAttrValueC = int.Parse(data.GetDataByRowAndName(col, "AttributeValue3"));
        iAttrTypeD = int.Parse(data.GetDataByRowAndName(col, "AttributeType4"));
        iAttrValueD = int.Parse(data.GetDataByRowAndName(col, "AttributeValue4"));
        iAttrTypeE = int.Parse(data.GetDataByRowAndName(col, "AttributeType5"));
        iAttrValueE = int.Parse(data.GetDataByRowAndName(col, "AttributeValue5"));
    }
}
