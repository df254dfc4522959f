/*
 * Reads a character id plus two defense values from columns 0, 6 and 7 of one record.
 */
using EngineX.Utility;
public struct CharacterBaseData
{
    public int id;
    public int defenseInit;
    public int defenseStandard;
    public CharacterBaseData(ReadCsvTools data, int col)
    {
        id = int.Parse(data.GetDataByRowAndCol(col, 0));
        defenseInit = int.Parse(data.GetDataByRowAndCol(col, 6));
        defenseStandard = int.Parse(data.GetDataByRowAndCol(col, 7));
    }
}
