/*
 * Two small row parsers for system notice tables, both reading by header name. One maps a notice
 * id to its text and trigger part id; the other maps the same kind of id to a name.
 */
using UnityEngine;
using EngineX.Utility;


public class SystemNoticeTable
{
    public int iTipsId;
    public string strText;
    public int iTypeId;


    public SystemNoticeTable(ReadCsvTools data, int col)
    {
        iTipsId = int.Parse(data.GetDataByRowAndName(col, "ID"));
        strText = data.GetDataByRowAndName(col, "Text");

        iTypeId = int.Parse(data.GetDataByRowAndName(col, "TriggerPartID"));
    }
}

public class SystemNoticeNameTable
{
    public int iTipsId;
    public string strName;

    public SystemNoticeNameTable(ReadCsvTools data, int col)
    {
        iTipsId = int.Parse(data.GetDataByRowAndName(col, "ID"));
        strName = data.GetDataByRowAndName(col, "Name");

    }
}
