/// <summary>
/// Activity ids (keys of the Activity table, DictMgr.m_ActivityDic) the arena window checks for their open hours.
/// </summary>
public enum EnumActivityId
{
    // The single PvP arena: the level the arena window creates its PvP dungeon with.
    Activity_of_Single_Arena = 31012,
    // Not known from the files: the one number of the arena's 3101x ids (31010 arena, 31012 single PvP, 31013
    // legion fight) that no file uses.
    Activity_of_More_Arena = 31011,
}
