/*
 * Holds two row types for honour titles: HonourNameChart reads a title row, and
 * HonourNameConditionChart reads a condition row with an ID and description. Both have an empty
 * constructor that leaves every field at its default, so arrays and strings stay null until a
 * caller sets them. The row constructors read cells by column name, and uint.Parse throws on a
 * negative or non-numeric cell.
 */
using UnityEngine;
using EngineX.Utility;
using ProtoCmd;

public class HonourNameChart {
	public uint		m_iId;
	public string	m_strHonourName;
	public int		m_iTimeLimited;
    public int      m_iLimitDays;
    public uint[] m_listAttrType;
    public uint[] m_listAttrValue;
    public string m_strIcon;
    public string m_strDesc;
    public uint m_iType;
    public string m_iTypeString;
    public string m_iConditions;

    public HonourNameChart()
    {
    }

    public HonourNameChart(ReadCsvTools data, int nRow)
	{
        m_iId = uint.Parse(data.GetDataByRowAndName(nRow, "ID"));
        m_strHonourName = data.GetDataByRowAndName(nRow, "Name");
        m_iTimeLimited = int.Parse(data.GetDataByRowAndName(nRow, "TimeLimited"));
        m_iLimitDays= int.Parse(data.GetDataByRowAndName(nRow, "LimitDays"));
        // These are four fixed slots: columns AttrType1/AttrValue1 through AttrType4/AttrValue4
        // land at indexes 0 to 3, so the type and value at the same index form one pair.
        m_listAttrType = new uint[4];
        m_listAttrValue = new uint[4];
        uint uiAttrType = uint.Parse(data.GetDataByRowAndName(nRow, "AttrType1"));
        uint uiAttrValue = uint.Parse(data.GetDataByRowAndName(nRow, "AttrValue1"));
        m_listAttrType[0] = uiAttrType;
        m_listAttrValue[0] = uiAttrValue;
        
        uiAttrType = uint.Parse(data.GetDataByRowAndName(nRow, "AttrType2"));
        uiAttrValue = uint.Parse(data.GetDataByRowAndName(nRow, "AttrValue2"));
        m_listAttrType[1] = uiAttrType;
        m_listAttrValue[1] = uiAttrValue;
        
        uiAttrType = uint.Parse(data.GetDataByRowAndName(nRow, "AttrType3"));
        uiAttrValue = uint.Parse(data.GetDataByRowAndName(nRow, "AttrValue3"));
        m_listAttrType[2] = uiAttrType;
        m_listAttrValue[2] = uiAttrValue;

        uiAttrType = uint.Parse(data.GetDataByRowAndName(nRow, "AttrType4"));
        uiAttrValue = uint.Parse(data.GetDataByRowAndName(nRow, "AttrValue4"));
        m_listAttrType[3] = uiAttrType;
        m_listAttrValue[3] = uiAttrValue;

        m_strIcon = data.GetDataByRowAndName(nRow, "Icon");
        m_strDesc = data.GetDataByRowAndName(nRow, "Desc");
        // ClientType fills m_iType, and AttrTypeText fills m_iTypeString as plain text.
        m_iType = uint.Parse(data.GetDataByRowAndName(nRow, "ClientType"));
        m_iTypeString = data.GetDataByRowAndName(nRow, "AttrTypeText");

        // Conditions is kept as the raw cell text, unparsed.
        m_iConditions = data.GetDataByRowAndName(nRow, "Conditions");

	}
}

public class HonourNameConditionChart
{

    public uint m_iIdCondition;
    public string m_iDesc;

    public HonourNameConditionChart()
    {
    }

    public HonourNameConditionChart(ReadCsvTools data, int nRow)
    {
        // ID is parsed as uint, so a negative or non-numeric cell throws.
        m_iIdCondition = uint.Parse(data.GetDataByRowAndName(nRow, "ID"));
        m_iDesc = data.GetDataByRowAndName(nRow, "Desc");

    }
}
