/// <summary>
/// A row of the sacrifice ranking board: a player by rank, or the player's own row (rank -1: not ranked).
/// </summary>
public class CardTopData
{
    public int rank;
    public uint charid;
    public string name;
    public uint vip;
    // The fight value gained by sacrifice, in percent.
    public float fight;
    public uint light_edge;
    public uint edge;
}
