/*
 * Reads one award row. The ID cell becomes m_count, and the money, guild contribution and
 * Description text (as m_name) are read alongside it. The numeric cells must parse as integers.
 */
using UnityEngine;
using EngineX.Utility;

public class AuguryAward
{
    public int m_count;
    public int m_money;
    public int m_GuildContribution;
    public string m_name;
    public AuguryAward(ReadCsvTools data, int col)
    {
        m_count = int.Parse(data.GetDataByRowAndName(col, "ID"));
        m_money = int.Parse(data.GetDataByRowAndName(col, "Money"));
        m_GuildContribution = int.Parse(data.GetDataByRowAndName(col, "GuildContribution"));
        m_name = data.GetDataByRowAndName(col, "Description");
    }
}
