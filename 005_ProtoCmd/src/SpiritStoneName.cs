/*
 * Reads one row into an attribute type and five names, one for each quality.
 */
using UnityEngine;
using EngineX.Utility;

public class SpiritStoneName
{
    public int m_iAttrType;

    public string[] m_lstNames;

    public SpiritStoneName(ReadCsvTools data, int col)
    {
        m_iAttrType = int.Parse(data.GetDataByRowAndName(col, "AttrType"));
        // Index i holds the Quality column with the same number, so m_lstNames[0] is Quality0 and
        // m_lstNames[4] is Quality4.
        m_lstNames = new string[5];
        m_lstNames[0] = data.GetDataByRowAndName(col, "Quality0");
        m_lstNames[1] = data.GetDataByRowAndName(col, "Quality1");
        m_lstNames[2] = data.GetDataByRowAndName(col, "Quality2");
        m_lstNames[3] = data.GetDataByRowAndName(col, "Quality3");
        m_lstNames[4] = data.GetDataByRowAndName(col, "Quality4");
    }
}
