/// <summary>
/// A player's class, by its career number (1 fighter, 2 assassin, 3 archer, 4 mage).
/// </summary>
public enum RoleClass
{
    /// <summary>
    /// No single class: an item for any class, or no class given.
    /// </summary>
    ROLE_NONE = 0,
    ROLE_FIGHTER = 1,
    ROLE_ASSASSIN = 2,
    ROLE_ARCHER = 3,
    ROLE_MASTER = 4,
}
