/*
 * Reads one CSV row into a position ID, an activity ID taken from the ID column, and a type, all
 * parsed as integers.
 */
using UnityEngine;
using EngineX.Utility;
public class MineUIData
{
	public int m_PosId;
	public int m_ActivtyId;
    public int m_type;
	public MineUIData(ReadCsvTools data, int col)
	{
        m_PosId = int.Parse(data.GetDataByRowAndName(col, "PosID"));
        m_ActivtyId = int.Parse(data.GetDataByRowAndName(col, "ID"));
        m_type = int.Parse(data.GetDataByRowAndName(col, "Type"));
	}
}
