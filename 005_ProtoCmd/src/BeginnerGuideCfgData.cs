/*
 * Reads one CSV row into an integer ID and the GM_CODE text, which is stored as is without any
 * parsing.
 */
using UnityEngine;
using EngineX.Utility;

public class BeginnerGuideCfgData
{
    public int m_iID;
    public string m_strGMCode;

    public BeginnerGuideCfgData(ReadCsvTools data, int col)
    {
        m_iID = int.Parse(data.GetDataByRowAndName(col, "ID"));
        m_strGMCode = data.GetDataByRowAndName(col, "GM_CODE");
    }
}
