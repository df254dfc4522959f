using System.Collections.Generic;

/// <summary>
/// One area of the world map (a BigLevelID of the level table) and its levels, keyed by level id.
/// </summary>
public class MapArea
{
    public int areaId;

    public string name;

    public Dictionary<int, MapLevel> levelDict = new Dictionary<int, MapLevel>();

    /// <summary>
    /// Adds the level of a table row; the area takes its id and name from the row.
    /// </summary>
    public void AddLevel(LevelInfo info)
    {
        areaId = info.BigLevelID;
        name = info.BigLevelName;
        levelDict[info.id] = new MapLevel(info);
    }

    public MapLevel FindMapLevelById(int levelId)
    {
        MapLevel level;
        if (levelDict.TryGetValue(levelId, out level))
            return level;
        return null;
    }

    /// <summary>
    /// Clears the player's progress on every level; the levels stay.
    /// </summary>
    public void Clear()
    {
        foreach (MapLevel level in levelDict.Values)
        {
            level.Clear();
        }
    }
}
