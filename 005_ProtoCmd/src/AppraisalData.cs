/*
 * Reads the ID, Quality and Name cells of one row and builds a display name that depends on
 * quality.
 */
using UnityEngine;
using EngineX.Utility;

//寻宝物品csv对象
public class AppraisalData
{
    public int      m_iId;      //物品id
    public string   m_strName;  //物品名
    public int      m_iQuality; //品质
    public AppraisalData(ReadCsvTools data, int col)
    {
        m_iId = int.Parse(data.GetDataByRowAndName(col, "ID"));
        m_iQuality = int.Parse(data.GetDataByRowAndName(col, "Quality"));
        m_strName = data.GetDataByRowAndName(col, "Name");
    }

    public string GetName()
    {
        // The prefix comes from CommonColor for this quality and is placed before the raw name.
        return CommonColor.GetItemQualityColor(m_iQuality) + m_strName;
    }
}
