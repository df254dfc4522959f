/*
 * Parses one decomposition row into an ID and two fixed material slots. Each slot's material,
 * count and rate go into three parallel arrays, so index 0 holds the 1-suffixed columns and index
 * 1 the 2-suffixed ones.
 */
using ProtoCmd;
using UnityEngine;
using EngineX.Utility;

public class EquipDecomposeData
{
    public int m_iId;
    public int[] m_arrayMaterials;
    public int[] m_arrayCount;
    public int[] m_arrayProbability;

    public EquipDecomposeData(ReadCsvTools data, int col)
    {
        // Both slots are always filled, so a row that uses only one material still needs numeric
        // cells for the second.
        int decomCount = 2;
        m_arrayMaterials = new int[decomCount];
        m_arrayCount = new int[decomCount];
        m_arrayProbability = new int[decomCount];
        m_iId = int.Parse(data.GetDataByRowAndName(col, "ID"));
        m_arrayMaterials[0] = int.Parse(data.GetDataByRowAndName(col, "MaterialID1"));
        m_arrayCount[0] = int.Parse(data.GetDataByRowAndName(col, "Num1"));
        m_arrayProbability[0] = int.Parse(data.GetDataByRowAndName(col, "Rate1"));
        m_arrayMaterials[1] = int.Parse(data.GetDataByRowAndName(col, "MaterialID2"));
        m_arrayCount[1] = int.Parse(data.GetDataByRowAndName(col, "Num2"));
        m_arrayProbability[1] = int.Parse(data.GetDataByRowAndName(col, "Rate2"));
    }
}
