/// <summary>
/// Levels of a weapon's upgrade (the level CharacterEquipModel shows its weapon effect for); the red glow of the
/// XUAN grade needs its own placing on the assassin's weapon.
/// </summary>
public enum QualityType
{
    // Not known from the files.
    XUAN_Red = 85,
}
