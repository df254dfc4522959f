/*
 * Reads one CSV row into an ID, a role and an equipment part, plus four gem sub-types held in an
 * array, from index 0 for SubType1 through index 3 for SubType4.
 */
using ProtoCmd;
using UnityEngine;
using EngineX.Utility;

public class EquipGemData
{
    public int m_iID;
    public int m_iRoleType;
    public int m_iEquipPos;
    public int[] m_arrayGemSubType;

    public EquipGemData(ReadCsvTools data, int col)
    {
        m_iID = int.Parse(data.GetDataByRowAndName(col, "ID"));
        m_iRoleType = int.Parse(data.GetDataByRowAndName(col, "Role"));
        m_iEquipPos = int.Parse(data.GetDataByRowAndName(col, "Part"));

        // The size is fixed at four, so every row must supply all four SubType columns as
        // integers.
        m_arrayGemSubType = new int[4];
        m_arrayGemSubType[0] = int.Parse(data.GetDataByRowAndName(col, "SubType1"));
        m_arrayGemSubType[1] = int.Parse(data.GetDataByRowAndName(col, "SubType2"));
        m_arrayGemSubType[2] = int.Parse(data.GetDataByRowAndName(col, "SubType3"));
        m_arrayGemSubType[3] = int.Parse(data.GetDataByRowAndName(col, "SubType4"));
    }
}
