/*
 * Holds one level row from a CSV table: the level number from the ID column and the experience
 * that level needs.
 */
using UnityEngine;

public class MercenaryExpDataCsv
{
    public int m_iLevel = 0;
    public int m_iNeedExp = 0;

    public MercenaryExpDataCsv(EngineX.Utility.ReadCsvTools data, int nRow)
    {
        m_iLevel = int.Parse(data.GetDataByRowAndName(nRow, "ID"));
        m_iNeedExp = int.Parse(data.GetDataByRowAndName(nRow, "Experience"));
    }
}
