/// <summary>
/// Monster levels (LevelInfo.LevelLv) that the client treats specially. The endless tower's monsters
/// grow with the floor, so its level has no row in MonsterAttr and its recommended power shows "???".
/// </summary>
public enum MonsterClientLevel
{
    // The number is not known from the files.
    InfinityTower = 999,
}
