/*
 * Reads one row into an ID and sixteen raw cells fetched by column position.
 */
using UnityEngine;
using EngineX.Utility;

public class VIPLimitData
{
    public int m_iId;
    public string[] m_arrayVipData;

    public VIPLimitData(ReadCsvTools data, int col)
    {
        int max = 16;
        m_arrayVipData = new string[max];

        m_iId = int.Parse(data.GetDataByRowAndName(col, "ID"));

        for (int i = 0; i < max; ++i)
        {
            // Cells are fetched by position, not by name: entry i is column i + 2, so entries 0 to
            // 15 cover columns 2 to 17 and the column order in the sheet matters.
            m_arrayVipData[i] = data.GetDataByRowAndCol(col, i + 2);
        }
    }
}
