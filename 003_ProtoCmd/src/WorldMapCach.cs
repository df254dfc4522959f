/// <summary>
/// What the world-map windows are showing: the current area and level, and the player data shown
/// with them.
/// </summary>
public class WorldMapCach
{
    public MapArea currentMapArea;

    public MapLevel currentMapLevel;

    public WorldMapPlayerData currentPlayerDataCach = new WorldMapPlayerData();
}
