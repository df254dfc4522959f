/*
 * Reads one default equipment slot row: a uint ID and an integer Position, with PosName and
 * DefaultBg kept as text. Position must parse as an integer.
 */
using UnityEngine;
using EngineX.Utility;

public class WerewolfDefaultEquipCsvData{
    public uint m_uiId;
    public int m_iEquipPos;
    public string m_strPosName;
    public string m_strDefaultBg;

    public WerewolfDefaultEquipCsvData(ReadCsvTools data, int nRow)
    {
        m_uiId = uint.Parse(data.GetDataByRowAndName(nRow, "ID"));
        m_iEquipPos = int.Parse(data.GetDataByRowAndName(nRow, "Position"));
        m_strPosName = data.GetDataByRowAndName(nRow, "PosName");
        m_strDefaultBg = data.GetDataByRowAndName(nRow, "DefaultBg");
    }
}
