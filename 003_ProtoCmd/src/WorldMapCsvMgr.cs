using System.Collections.Generic;

/// <summary>
/// The world map's level table (DictMgr.LevelInfoDic) as the level windows read it: each level's
/// info, difficulty and prize items (the level's LevelPrize item ids), and the percentages that
/// scale a level's recommended power on the normal and the hard map.
/// </summary>
public class WorldMapCsvMgr
{
    private static WorldMapCsvMgr s_Instance;

    /// <summary>The prize item ids of each level, by level id.</summary>
    public Dictionary<int, List<int>> LevelContainItemsDic = new Dictionary<int, List<int>>();

    /// <summary>Recommended-power factor of the normal (main line) levels.</summary>
    public float Normal_Green_Percent = 1f;

    /// <summary>Recommended-power factor of the hard levels.</summary>
    public float Hard_Green_Percent = 1f;

    public static WorldMapCsvMgr GetSingleton()
    {
        if (s_Instance == null)
        {
            s_Instance = new WorldMapCsvMgr();
        }
        return s_Instance;
    }

    private WorldMapCsvMgr()
    {
        foreach (KeyValuePair<int, LevelInfo> item in DictMgr.GetInstance().LevelInfoDic)
        {
            LevelContainItemsDic[item.Key] = item.Value.PrizeList == null ? new List<int>() : new List<int>(item.Value.PrizeList);
        }
    }

    /// <summary>
    /// Reads the two power factors from the global values (in percent; 100 when the table has no
    /// row).
    /// </summary>
    public void InitLevelPercent()
    {
        Normal_Green_Percent = GlobalValueMgr.GetInt("NORMAL_GREEN_PERCENT", 100) / 100f;
        Hard_Green_Percent = GlobalValueMgr.GetInt("HARD_GREEN_PERCENT", 100) / 100f;
    }

    public bool IsMapLevelExist(int levelId)
    {
        return DictMgr.GetInstance().LevelInfoDic.ContainsKey(levelId);
    }

    public LevelInfo GetLevelInfo(int levelId)
    {
        LevelInfo info;
        DictMgr.GetInstance().LevelInfoDic.TryGetValue(levelId, out info);
        return info;
    }

    /// <summary>The level's difficulty (the table's Difficulty); 0 for an unknown level.</summary>
    public int GetLevelDiff(int levelId)
    {
        LevelInfo info = GetLevelInfo(levelId);
        return info == null ? 0 : info.Hard;
    }

    /// <summary>The level's prize item ids; empty for an unknown level.</summary>
    public List<int> FindLevelPrizebyId(int levelId)
    {
        List<int> prize;
        if (LevelContainItemsDic.TryGetValue(levelId, out prize))
        {
            return prize;
        }
        return new List<int>();
    }
}
