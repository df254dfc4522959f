using System.Collections.Generic;
using EngineX.Utility;

/// <summary>
/// One row of the card combination table "Combination", keyed by its column 0 (DictMgr.LoadCombinationCsv): the
/// count that reaches the combination (target) and the up to four attributes it grants (an empty or 0 key is
/// none), also as a list.
/// </summary>
public class CombinationCSVInfo
{
    public int target;
    public int attrKey1;
    public int attrValue1;
    public int attrKey2;
    public int attrValue2;
    public int attrKey3;
    public int attrValue3;
    public int attrKey4;
    public int attrValue4;
    public List<CombineTypeValue> m_PropList = new List<CombineTypeValue>();

    public CombinationCSVInfo(ReadCsvTools data, int row)
    {
        target = ReadInt(data, row, "Target");
        attrKey1 = ReadInt(data, row, "AttrKey1");
        attrValue1 = ReadInt(data, row, "AttrValue1");
        attrKey2 = ReadInt(data, row, "AttrKey2");
        attrValue2 = ReadInt(data, row, "AttrValue2");
        attrKey3 = ReadInt(data, row, "AttrKey3");
        attrValue3 = ReadInt(data, row, "AttrValue3");
        attrKey4 = ReadInt(data, row, "AttrKey4");
        attrValue4 = ReadInt(data, row, "AttrValue4");
        m_PropList.Add(new CombineTypeValue(attrKey1, attrValue1));
        m_PropList.Add(new CombineTypeValue(attrKey2, attrValue2));
        m_PropList.Add(new CombineTypeValue(attrKey3, attrValue3));
        m_PropList.Add(new CombineTypeValue(attrKey4, attrValue4));
    }

    private static int ReadInt(ReadCsvTools data, int row, string name)
    {
        int value;
        int.TryParse(data.GetDataByRowAndName(row, name), out value);
        return value;
    }
}
