/*
 * Reads one strengthen cost row: a uint ID, the Per column as m_iAdvancePercent and the Cost
 * column, both as integers.
 */
using UnityEngine;
using EngineX.Utility;

public class WerewolfStrengthenCostCsvData
{
	public uint m_uiId;
	public int m_iAdvancePercent;
	public int m_iCost;

	public WerewolfStrengthenCostCsvData(ReadCsvTools data, int nRow)
	{
		m_uiId			= uint.Parse(data.GetDataByRowAndName(nRow, "ID"));
		m_iAdvancePercent = int.Parse(data.GetDataByRowAndName(nRow, "Per"));
		m_iCost			= int.Parse(data.GetDataByRowAndName(nRow, "Cost"));
	}
}
