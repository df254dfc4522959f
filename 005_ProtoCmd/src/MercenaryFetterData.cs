/*
 * Parses bond rows from a CSV table and groups them in a thin list wrapper. Each row lists the
 * unit ids it involves, a condition type with a target value, and an attribute id. The wrapper
 * adds rows, counts them, finds a row's index and reports the first row's name.
 */
using System.Collections.Generic;
using UnityEngine;

public class MercenaryFetterData
{
    public int m_iId = 0;
    public string m_strName = "";
    public string m_strIntro = "";
    public string m_strCondition = "";
    public uint[] m_arrayMercenaryId = null;
    public int m_iAttrId = 0;
    public int m_iConditionType = 0;
    public int m_iConditionValue = 0;

    public MercenaryFetterData(EngineX.Utility.ReadCsvTools data, int nRow)
    {
        m_iId = int.Parse(data.GetDataByRowAndName(nRow, "ID"));
        m_strName = data.GetDataByRowAndName(nRow, "Name");
        m_strIntro = data.GetDataByRowAndName(nRow, "Introduction");
        m_strCondition = data.GetDataByRowAndName(nRow, "ConditionText");
        string str = data.GetDataByRowAndName(nRow, "Relation");
        // Ids are separated by ';' and each is parsed as uint, so an empty cell or a trailing ';'
        // throws.
        string[] arrayIdString = str.Split(';');
        m_arrayMercenaryId = new uint[arrayIdString.Length];
        for (int i = 0; i < arrayIdString.Length; i++)
        {
            m_arrayMercenaryId[i] = uint.Parse(arrayIdString[i]);
        }
        m_iConditionType = int.Parse(data.GetDataByRowAndName(nRow, "Condition"));
        m_iConditionValue = int.Parse(data.GetDataByRowAndName(nRow, "Target"));
        m_iAttrId = int.Parse(data.GetDataByRowAndName(nRow, "Attribute"));
    }
}

public class MercenaryFetterList
{
    public List<MercenaryFetterData> m_lst = null;

    /// <summary>
    /// The list is created here, so Add and Count work on a new wrapper with no null check.
    /// </summary>
    public MercenaryFetterList()
    {
        m_lst = new List<MercenaryFetterData>();
    }

    public void Add(MercenaryFetterData data)
    {
        m_lst.Add(data);
    }

    /// <summary>
    /// Reads the first entry, so the list must hold at least one row or this throws.
    /// </summary>
    public string GetDisableName()
    {
        return m_lst[0].m_strName;
    }

    public int Count
    {
        get
        {
            return m_lst.Count;
        }
    }

    public int IndexOf(MercenaryFetterData item)
    {
        return m_lst.IndexOf(item);
    }
}
