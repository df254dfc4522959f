/*
 * Reads one CSV row into an icon ID, an atlas path and a sprite name; only the ID is parsed as an
 * integer.
 */
using UnityEngine;
using EngineX.Utility;

public class Icon
{
    public int m_id;
    public string m_atlasPath;
    public string m_IconName;

    public Icon(ReadCsvTools data, int col)
    {
        m_id = int.Parse(data.GetDataByRowAndName(col, "ICON_ID"));
        m_atlasPath = data.GetDataByRowAndName(col, "ICON_ALTAS_ID");
        m_IconName = data.GetDataByRowAndName(col, "SPRITE_NAME");
    }
}
