/*
 * Pairs an activity type, cast from the ID cell, with its icon name. The int-to-enum cast does not
 * check that the value is defined.
 */
using UnityEngine;
using EngineX.Utility;
using ProtoCmd;

public class ResDynamicActIcon
{
    public ActivityType actType;
    public string m_strIcon;
    public ResDynamicActIcon(ReadCsvTools data, int nRow)
    {
        actType = (ActivityType)(int.Parse(data.GetDataByRowAndName(nRow, "ID")));
        m_strIcon = data.GetDataByRowAndName(nRow, "IconName");      
    }
}
