using System.Collections.Generic;
using EngineX.Utility;

/// <summary>
/// A card formation's table row (DictMgr.m_formationDict, table "Formation", keyed by the formation id): its name,
/// the level that opens it, its combinations (ids split by ';') and its slots in order, each "row:col:cardType"
/// (the card type the slot takes, ECardType's value), split by ';'.
/// </summary>
public class CardFMCSVInfo
{
    public int fmId;
    public string name;
    public int openLv;
    public int[] combinationId;
    /// <summary>
    /// The slots in the order the server numbers them: row, column and card type each.
    /// </summary>
    public List<int[]> slots = new List<int[]>();

    public CardFMCSVInfo(ReadCsvTools data, int row)
    {
        fmId = CardCSVInfo.ReadInt(data, row, "ID");
        name = data.GetDataByRowAndName(row, "Name");
        openLv = CardCSVInfo.ReadInt(data, row, "OpenLv");
        combinationId = CardCSVInfo.ReadIntList(data.GetDataByRowAndName(row, "Combination"));
        string text = data.GetDataByRowAndName(row, "Slots");
        if (!string.IsNullOrEmpty(text))
        {
            foreach (string entry in text.Split(';'))
            {
                string[] parts = entry.Split(':');
                if (parts.Length == 3)
                {
                    slots.Add(new int[] { int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]) });
                }
            }
        }
    }
}
