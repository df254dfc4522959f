/// <summary>
/// The player's level and experience as the world-map windows last showed them, so a result can
/// count up from there.
/// </summary>
public class WorldMapPlayerData
{
    public int level;

    public long exp;
}
