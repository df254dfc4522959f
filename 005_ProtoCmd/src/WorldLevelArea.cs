/*
 * Reads an area's integer id from column 0 and its name from column 1.
 */
using EngineX.Utility;
public struct WorldLevelArea
{
    public int id;
    public string areaName;
    public  WorldLevelArea(ReadCsvTools data, int col)
    {
        id = int.Parse(data.GetDataByRowAndCol(col, 0));
        areaName = data.GetDataByRowAndCol(col, 1);
    }
}
