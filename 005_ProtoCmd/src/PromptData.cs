/*
 * Reads one row into a window ID cast to EnWndID and an array of sub IDs split from SubIDs on ';'.
 * For example "2;5" gives [2, 5], and the array length equals the number of pieces.
 */
using UnityEngine;
using EngineX.Utility;
using ProtoCmd;

public class PromptData
{
    public EnWndID m_wId;
    public int[] m_arraySubIds;

    public PromptData(ReadCsvTools data, int col)
    {
        m_wId = (EnWndID)int.Parse(data.GetDataByRowAndName(col, "ID"));

        string strSubIds = data.GetDataByRowAndName(col, "SubIDs");
        string[] strArraySubIds = strSubIds.Split(';');
        int iSubMax = strArraySubIds.Length;

        m_arraySubIds = new int[iSubMax];
        for (int i = 0; i < iSubMax; ++i)
        {
            m_arraySubIds[i] = int.Parse(strArraySubIds[i]);
        }
    }
}
