using EngineX.Utility;

/// <summary>
/// One row of the card combination table "Combination", keyed by its column 0 (DictMgr.LoadCombinationCsv).
/// The columns the card files read are theirs to add.
/// </summary>
public class CombinationCSVInfo
{
    /// <summary>
    /// Pieces of a gear set needed for the bonus, and the bonus: attribute type (EquipAttrType) and value.
    /// </summary>
    public int target;
    public int attrKey1;
    public int attrValue1;

    public CombinationCSVInfo(ReadCsvTools data, int row)
    {
        target = int.Parse(data.GetDataByRowAndName(row, "Target"));
        attrKey1 = int.Parse(data.GetDataByRowAndName(row, "AttrKey1"));
        attrValue1 = int.Parse(data.GetDataByRowAndName(row, "AttrValue1"));
    }
}
