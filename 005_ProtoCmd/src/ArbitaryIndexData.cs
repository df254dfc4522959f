/*
 * Builds one record from a CSV table row, pairing an integer ID with a float value read from the
 * Index column.
 */
using UnityEngine;
using EngineX.Utility;

public class ArbitaryIndexData
{
    public int m_iID;
    public float m_fIndexValue;

    public ArbitaryIndexData(ReadCsvTools data, int col)
    {
        m_iID = int.Parse(data.GetDataByRowAndName(col, "ID"));
        m_fIndexValue = float.Parse(data.GetDataByRowAndName(col, "Index"));
    }
}
