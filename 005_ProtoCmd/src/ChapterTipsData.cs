/*
 * Reads one CSV row into an ID and the TaskId number it is linked to, both parsed as integers.
 */
using UnityEngine;
using EngineX.Utility;

public class ChapterTipsData
{
    public int m_id;
    public int m_taskId;

    public ChapterTipsData(ReadCsvTools data, int col)
    {
        m_id = int.Parse(data.GetDataByRowAndName(col, "ID"));
        m_taskId = int.Parse(data.GetDataByRowAndName(col, "TaskId"));
    }
}
