/*
 * Reads the UniqueID cell of one CSV row into a string key, without parsing it.
 */
using UnityEngine;
using EngineX.Utility;


#region 数据定义

public class GlobalEventsData
{
    public string m_strID;//唯一ID
    
    public GlobalEventsData(ReadCsvTools data, int col)
    {
        m_strID = data.GetDataByRowAndName(col, "UniqueID");
    }
}

#endregion
