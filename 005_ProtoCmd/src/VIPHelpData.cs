/*
 * Reads one row into an ID, a VIP level, a title and a description; only the ID and the level are
 * parsed as integers.
 */
using UnityEngine;
using EngineX.Utility;

public class VIPHelpData
{
    public int m_id;
    public int m_iLv;
    public string m_strTitle;
    public string m_strDes;

    public VIPHelpData(ReadCsvTools data,int col)
    {
        m_id = int.Parse(data.GetDataByRowAndName(col, "ID"));
        m_iLv = int.Parse(data.GetDataByRowAndName(col, "VipLevel"));
        m_strTitle = data.GetDataByRowAndName(col, "Title");
        m_strDes = data.GetDataByRowAndName(col, "Describe");
    }
}
