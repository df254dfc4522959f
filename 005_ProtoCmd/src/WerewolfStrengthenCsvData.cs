/*
 * Reads one strengthen row: a uint ID plus integer Luck and LevelMax cells, the latter stored as
 * m_iMaxLevel.
 */
using UnityEngine;
using EngineX.Utility;

public class WerewolfStrengthenCsvData
{
	public uint	m_uiId;
    public int m_iLuck;
	public int	m_iMaxLevel;
    
	public WerewolfStrengthenCsvData(ReadCsvTools data, int nRow)
	{
		m_uiId			= uint.Parse(data.GetDataByRowAndName(nRow, "ID"));
        m_iLuck = int.Parse(data.GetDataByRowAndName(nRow, "Luck"));
		m_iMaxLevel		= int.Parse(data.GetDataByRowAndName(nRow, "LevelMax"));
	}
}
