/*
 * Keeps a shared registry of map areas keyed by area ID, each holding its levels, filled one level
 * record at a time through InitAreaByCSVData. Lookups by level ID scan every area in dictionary
 * order and stop at the first area whose own lookup returns a level. FindNextMapLevelById follows
 * a level's NextLevelID list, and TryTipsNextLevel uses that list to prompt main-line successors
 * that carry a level condition.
 */
using UnityEngine;
using System.Collections.Generic;

public class Map
{
    public static Map Instance;

    public const int MAX_AREA_COUNT = 5;

    public Dictionary<int, MapArea> mapDict = new Dictionary<int, MapArea>();

    /// <summary>
    /// Lazily creates the shared instance on first call; Instance is public, so it can also be
    /// assigned directly.
    /// </summary>
    public static Map GetSingleton()
    {
        if (Instance == null) 
            Instance = new Map();
        return Instance;
    }

    public void InitAreaByCSVData(LevelInfo info)
    {
        // BigLevelID is used as the area key, and IDs above 5 are dropped; for example, a record
        // with BigLevelID 6 never creates an area.
        int areaID = info.BigLevelID; 
        
        if (areaID > 5) 
            return;
         
        // The first record for an area creates the area, and later records append to it.
        if (mapDict.ContainsKey(areaID))
        {
            MapArea area = mapDict[areaID];
            area.AddLevel(info); 
        }
        else
        {
            MapArea area = new MapArea();
            area.AddLevel(info);
            mapDict.Add(areaID, area);
        }
 
    } 

    public MapArea FindMapAreaById(int areaId)
    {
        if (mapDict.ContainsKey(areaId))
            return mapDict[areaId];
        return null;
    }

    public MapLevel FindMapLevelById(int levelId)
    {
        foreach (KeyValuePair<int, MapArea> each in mapDict)
        {
            MapLevel level = each.Value.FindMapLevelById(levelId);
            if (level != null)
                return level; 
        }

        return null;
    }

    /// <summary>
    /// Returns null when the level is unknown or has no successors; otherwise the list has one
    /// entry per NextLevelID, and an entry is null where no area holds that ID.
    /// </summary>
    public List<MapLevel> FindNextMapLevelById(int levelId)
    {
        MapLevel level = FindMapLevelById(levelId);
        if (level != null && level.levelInfo.NextLevelID != null && level.levelInfo.NextLevelID.Count > 0)
        {
            List<MapLevel> list = new List<MapLevel>();
            for (int i = 0, imax = level.levelInfo.NextLevelID.Count; i < imax; i++)
            {
                list.Add(FindMapLevelById(level.levelInfo.NextLevelID[i]));
            }

            return list;
        }
        return null;
    }

    public void TryTipsNextLevel(int levelId)
    {
        List<MapLevel> levelList = FindNextMapLevelById(levelId);
        if (levelList != null && levelList.Count > 0)
        {
            foreach (MapLevel level in levelList)
            {
                // Entries can be null because FindNextMapLevelById adds unresolved IDs as null.
                if (level == null)
                    continue;

                if (level.levelType == EWorldMapLeveType.EN_TYPE_MAIN_LINE && level.levelInfo.ConditonLv > 0)
                {
                    TestWorldMap.info("开启关卡等级提示： " + level.ToString());
                    level.TryOpenNextLevel();
                }
            }
        } 
    }

    /// <summary>
    /// Unlike FindMapLevelById, this logs an error when no area holds the level.
    /// </summary>
    public MapArea FindMapAreaByLevelId(int levelId)
    {
        foreach (KeyValuePair<int, MapArea> each in mapDict)
        {
            MapLevel level = each.Value.FindMapLevelById(levelId);
            if (level != null)
                return each.Value;
        }

        Debug.LogError("根据LevelId " + levelId + "  没有找到对应区域");
        return null;
    }

    /// <summary>
    /// Clears each area's contents but leaves the area entries in mapDict.
    /// </summary>
    public void Clear()
    {
        foreach (KeyValuePair<int, MapArea> each in mapDict)
        {
            each.Value.Clear();
        }
    }
}
