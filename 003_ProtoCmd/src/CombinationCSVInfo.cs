using EngineX.Utility;

/// <summary>
/// One row of the card combination table "Combination", keyed by its column 0 (DictMgr.LoadCombinationCsv).
/// The columns the card files read are theirs to add.
/// </summary>
public class CombinationCSVInfo
{
    public CombinationCSVInfo(ReadCsvTools data, int row)
    {
    }
}
