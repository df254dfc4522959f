/// <summary>
/// Monster levels the client gives a meaning of its own (a level's LevelLv with no monster attribute
/// row). The number is not known from the files.
/// </summary>
public enum MonsterClientLevel
{
    // The infinity tower's level, whose recommended power is unknown ("???").
    InfinityTower = 999,
}
