/// <summary>
/// A row of the guild-war ranking board.
/// </summary>
public class LegionTopData
{
    public int rank;
    public byte[] name;
    public uint level;
    public uint war_score;
}
