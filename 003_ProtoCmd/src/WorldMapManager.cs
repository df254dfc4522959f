using System.Collections.Generic;
using ProtoCmd;

/// <summary>
/// The player's progress on the world map: the levels passed (with the stars of each), the area and
/// level the map windows show, and the entry cost a level detail window has reserved.
/// </summary>
public class WorldMapManager
{
    private static WorldMapManager Instance;

    /// <summary>
    /// Entry times and stamina reserved by the level detail window for the level being entered;
    /// bneed_temp_cost says whether the reservation counts.
    /// </summary>
    public static bool bneed_temp_cost;
    public static int m_temp_cost_Tili;
    public static int m_temp_cost_enter_times;

    public WorldMapCach mapCach = new WorldMapCach();

    /// <summary>
    /// The levels passed, as the server sent them (fb_id and the targets reached).
    /// </summary>
    public List<FbData> playerLevelData = new List<FbData>();

    /// <summary>
    /// The level detail window while it is open.
    /// </summary>
    public LevelDetail levelUI;

    public static WorldMapManager GetSingleton()
    {
        if (Instance == null)
            Instance = new WorldMapManager();
        return Instance;
    }

    /// <summary>
    /// Builds the map areas from the level table once.
    /// </summary>
    public void Init()
    {
        Map map = Map.GetSingleton();
        if (map.mapDict.Count > 0)
            return;

        foreach (LevelInfo info in DictMgr.GetInstance().LevelInfoDic.Values)
        {
            map.InitAreaByCSVData(info);
        }
    }

    public void ClearFuBenData()
    {
        playerLevelData.Clear();
        Map.GetSingleton().Clear();
    }

    /// <summary>
    /// Marks the passed levels of the server's list, with their stars, and opens the levels that
    /// follow them.
    /// </summary>
    public void InitMapAreaDict(PlayerFbData rev)
    {
        Map map = Map.GetSingleton();
        foreach (FbData data in rev.passed_fb)
        {
            MapLevel level = map.FindMapLevelById((int)data.fb_id);
            if (level == null)
                continue;
            level.levelState = EWorldMapLevelState.EN_TYPE_PASS;
            level.starCount = data.pos.Count;
        }
        foreach (FbData data in rev.passed_fb)
        {
            OpenNextLevels((int)data.fb_id);
        }
    }

    public bool CheckIsPassLevel(int levelId)
    {
        return FindPassData(levelId) != null;
    }

    /// <summary>
    /// The targets reached on a passed level; empty for a level not passed.
    /// </summary>
    public List<int> GetLevelStars(int levelId)
    {
        FbData data = FindPassData(levelId);
        if (data == null)
            return new List<int>();
        return data.pos;
    }

    /// <summary>
    /// A level counted by an activity's entry times can be entered while times are left; any other
    /// level always can.
    /// </summary>
    public bool IsEnterLevelByTimes(MapLevel level)
    {
        int levelId = level.levelInfo.id;
        if (!DictMgr.GetInstance().m_ActivityDic.ContainsKey(levelId))
            return true;

        List<uint> actIDs = new List<uint>();
        actIDs.Add((uint)DictMgr.GetInstance().m_ActivityDic[levelId].nTimeId);
        List<AttrInfo> attrInfo = CommonAttrMgr.GetInstance().GetCommonAttrListFromMemory(actIDs);
        return DictMgr.GetInstance().m_ActivityDic[levelId].times - (int)attrInfo[0].value > 0;
    }

    /// <summary>
    /// A won result passes its level: the targets reached are added to the level's stars and the
    /// levels after it open.
    /// </summary>
    public void SetMapLevelProgress(FbSettlementDataCmd result)
    {
        if (result.win != 1)
            return;

        FbData data = FindPassData((int)result.fb_id);
        if (data == null)
        {
            data = new FbData();
            data.fb_id = result.fb_id;
            playerLevelData.Add(data);
        }
        foreach (int target in result.new_target)
        {
            if (!data.pos.Contains(target))
                data.pos.Add(target);
        }

        MapLevel level = Map.GetSingleton().FindMapLevelById((int)result.fb_id);
        if (level != null)
        {
            level.levelState = EWorldMapLevelState.EN_TYPE_PASS;
            level.starCount = data.pos.Count;
        }
        Map.GetSingleton().TryTipsNextLevel((int)result.fb_id);
        OpenNextLevels((int)result.fb_id);
    }

    /// <summary>
    /// Opens the world map at a level (a task's copy), or at the first level that drops a material
    /// item; with neither, at the area last shown.
    /// </summary>
    public void EnterWordMap(EWorldMapEnterType type, int fbId = -1, int itemId = -1)
    {
        MapLevel level = null;
        if (fbId > 0)
        {
            level = Map.GetSingleton().FindMapLevelById(fbId);
        }
        else if (type == EWorldMapEnterType.EN_ENTER_TYPE_MATERIAL && itemId > 0)
        {
            level = FindLevelDropping(itemId);
        }
        if (level != null)
        {
            mapCach.currentMapLevel = level;
            mapCach.currentMapArea = Map.GetSingleton().FindMapAreaByLevelId(level.levelInfo.id);
        }
        UIManager.GetInstance().ShowWndUI(EnWndID.e3DWorldMap_Main);
    }

    /// <summary>
    /// Opens the detail window of a level; false when the level is not on the map.
    /// </summary>
    public bool EnterTaskLevel(int levelId)
    {
        MapLevel level = Map.GetSingleton().FindMapLevelById(levelId);
        if (level == null)
            return false;

        mapCach.currentMapLevel = level;
        mapCach.currentMapArea = Map.GetSingleton().FindMapAreaByLevelId(levelId);
        UIManager.GetInstance().ShowWndUI(EnWndID.eLevelDetail, true);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLevelDetail, EnWndMsgID.EN_MSG_ID_SET_CUR_LEVEL_INFO, null);
        return true;
    }

    /// <summary>
    /// Moves the shown area one to the left or right; past the first or last area it stays.
    /// </summary>
    public void SwitchArea(EWorldMapAreaMoveType dir)
    {
        if (mapCach.currentMapArea == null || dir == EWorldMapAreaMoveType.EN_MOVE_DIR_NONE)
            return;

        int areaId = mapCach.currentMapArea.areaId + (dir == EWorldMapAreaMoveType.EN_MOVE_DIR_LEFT ? -1 : 1);
        MapArea area = Map.GetSingleton().FindMapAreaById(areaId);
        if (area != null)
            mapCach.currentMapArea = area;
    }

    /// <summary>
    /// Told of each gift's new status (GiftNetWork). No part of the world map in these files shows a gift, so
    /// the status changes nothing here.
    /// </summary>
    public void UpdateGift(uint status)
    {
    }

    private FbData FindPassData(int levelId)
    {
        foreach (FbData data in playerLevelData)
        {
            if (data.fb_id == levelId)
                return data;
        }
        return null;
    }

    private void OpenNextLevels(int levelId)
    {
        List<MapLevel> nextLevels = Map.GetSingleton().FindNextMapLevelById(levelId);
        if (nextLevels == null)
            return;
        foreach (MapLevel next in nextLevels)
        {
            if (next != null && next.levelState == EWorldMapLevelState.EN_TYPE_LOCK)
                next.levelState = EWorldMapLevelState.EN_TYPE_OPEN;
        }
    }

    private MapLevel FindLevelDropping(int itemId)
    {
        foreach (MapArea area in Map.GetSingleton().mapDict.Values)
        {
            foreach (MapLevel level in area.levelDict.Values)
            {
                if (level.levelInfo.PrizeList != null && System.Array.IndexOf(level.levelInfo.PrizeList, itemId) >= 0)
                    return level;
            }
        }
        return null;
    }
}
