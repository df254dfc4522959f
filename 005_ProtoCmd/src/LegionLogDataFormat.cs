/*
 * Reads one legion log format row: its id, position type, up to three data-type codes and the
 * text.
 */
using UnityEngine;
using EngineX.Utility;

//军团日志log格式csv数据
public class LegionLogDataFormat
{
    public int m_iId;           //ID
    public int m_iPosType;      //类型
    public int[] m_lstReadType;
    public string  m_strReadType;   //手动决定

    public string m_strText;    //字符串
    public LegionLogDataFormat(ReadCsvTools data, int nRow)
    {
        m_iId = int.Parse(data.GetDataByRowAndName(nRow, "ID"));
        m_iPosType = int.Parse(data.GetDataByRowAndName(nRow, "PositionType"));
        // DataType holds ';'-separated integers copied in order, and the cell may hold at most
        // three of them. Unused slots stay 0, so "2;5" gives {2, 5, 0}.
        m_lstReadType = new int[3];
        string str = data.GetDataByRowAndName(nRow, "DataType");
        string[] arrVipBouns = str.Split(';');
        for (int i = 0; i < arrVipBouns.Length; i++)
        {
            m_lstReadType[i] = int.Parse(arrVipBouns[i]);
        }
        m_strText = data.GetDataByRowAndName(nRow, "Text");
    }
}
