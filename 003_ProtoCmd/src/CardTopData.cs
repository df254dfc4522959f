/// <summary>
/// One row of the sacrifice (card) ranking as the ranking window shows it: the player's place (-1 when not
/// ranked), id, name, VIP level, fighting bonus in percent and edge counts (all edges, matched edges).
/// </summary>
public class CardTopData
{
    public int rank;
    public uint charid;
    public string name;
    public uint vip;
    public float fight;
    public uint edge;
    public uint light_edge;
}
