/// <summary>
/// One level of a world-map area: its table row, its kind and the player's progress on it.
/// </summary>
public class MapLevel
{
    public LevelInfo levelInfo;

    public EWorldMapLeveType levelType;

    public EWorldMapLevelState levelState = EWorldMapLevelState.EN_TYPE_LOCK;

    /// <summary>
    /// Stars won on the level: the targets reached in its best pass.
    /// </summary>
    public int starCount;

    public MapLevel(LevelInfo info)
    {
        levelInfo = info;
        levelType = (EWorldMapLeveType)info.SmallLevelType;
    }

    /// <summary>
    /// The kind of map the level is drawn as, which is its level kind.
    /// </summary>
    public EWorldMapLeveType mapType
    {
        get { return levelType; }
    }

    /// <summary>
    /// A locked level opens and the player is told of it (operation tip 8 names the level). A
    /// level already open or passed is left as it is.
    /// </summary>
    public void TryOpenNextLevel()
    {
        if (levelState != EWorldMapLevelState.EN_TYPE_LOCK)
            return;

        levelState = EWorldMapLevelState.EN_TYPE_OPEN;
        TipsMessageMgr.GetInstance().DisplayNewOperationTips(8, null, levelInfo.id);
    }

    /// <summary>
    /// Clears the player's progress: the level is locked again with no stars.
    /// </summary>
    public void Clear()
    {
        levelState = EWorldMapLevelState.EN_TYPE_LOCK;
        starCount = 0;
    }

    public override string ToString()
    {
        return "MapLevel " + levelInfo.id + " " + levelInfo.levelName + " " + levelType + " " + levelState + " stars " + starCount;
    }
}
