/*
 * Maps an event key from one row to the integer IDs listed in SYS_IDS and to a callback method
 * name kept as plain text.
 */
using UnityEngine;
using EngineX.Utility;
using ProtoCmd;

public class PromptEventData
{
    public string m_strEvent;
    public int[] m_arrayChangeWnId;
    public string m_strCallbackMethod;

    public PromptEventData(ReadCsvTools data, int col)
    {
        m_strEvent = data.GetDataByRowAndName(col, "EVENT_KEY");

        string strIds = data.GetDataByRowAndName(col, "SYS_IDS");
        // The list is ';'-separated, so "4;9" gives [4, 9], and the array is sized to exactly the
        // number of pieces.
        string[] strArrayIds = strIds.Split(';');
        int iMaxSize = strArrayIds.Length;
        m_arrayChangeWnId = new int[iMaxSize];
        for (int i = 0; i < iMaxSize; ++i)
        {
            m_arrayChangeWnId[i] = int.Parse(strArrayIds[i]);
        }

        m_strCallbackMethod = data.GetDataByRowAndName(col, "CALLBACK_METHOD");
    }
}
