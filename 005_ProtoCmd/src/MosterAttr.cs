/*
 * Reads one monster row into its ID and the integer from the NoobPower column.
 */
using UnityEngine;
using EngineX.Utility;

public class MosterAttr
{
    public int m_Id;
    public int m_noobPower;
    public MosterAttr(ReadCsvTools data, int col)
    {
        m_Id = int.Parse(data.GetDataByRowAndName(col, "ID"));
        m_noobPower = int.Parse(data.GetDataByRowAndName(col, "NoobPower"));
    }
}
