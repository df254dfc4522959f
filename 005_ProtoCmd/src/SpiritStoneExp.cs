/*
 * Reads one level row in which ID is the level; Exp and ExpGain are stored as integers in m_iExp
 * and m_iOutExp.
 */
using UnityEngine;
using EngineX.Utility;

public class SpiritStoneExp
{
    public int m_iLv;
    public int m_iExp;
    public int m_iOutExp;

    public SpiritStoneExp(ReadCsvTools data, int col)
    {
        m_iLv = int.Parse(data.GetDataByRowAndName(col, "ID"));
        m_iExp = int.Parse(data.GetDataByRowAndName(col, "Exp"));
        m_iOutExp = int.Parse(data.GetDataByRowAndName(col, "ExpGain"));
    }
}
