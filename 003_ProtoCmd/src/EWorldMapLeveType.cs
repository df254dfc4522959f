/// <summary>
/// Kind of a world-map level: the level table's SmallLevelType column.
/// </summary>
public enum EWorldMapLeveType
{
    EN_TYPE_MAIN_LINE,
    EN_TYPE_ELITE,
    EN_TYPE_BOSS,
}
