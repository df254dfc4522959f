/*
 * Reads id, level, name and icon name from columns 0 to 3 of one record. Id and level are parsed
 * as integers, and the rest stay text.
 */
using EngineX.Utility;
using UnityEngine;
/// <summary>
/// 指引巫师对话内容
/// </summary>
public class GuideWitchInfo
{
    public int id;
    public int level;
    public string name;
    public string iconName;

    public GuideWitchInfo(ReadCsvTools data, int col)
    {
        id = int.Parse(data.GetDataByRowAndCol(col, 0));
        level = int.Parse(data.GetDataByRowAndCol(col, 1));
        name = data.GetDataByRowAndCol(col, 2);
        iconName = data.GetDataByRowAndCol(col, 3);
    }
}
