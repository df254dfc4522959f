/// <summary>
/// A player's class, by its career number (1 fighter, 2 assassin, 4 mage; 3 is the archer the
/// gift table's comment names, which the files never use).
/// </summary>
public enum RoleClass
{
    /// <summary>No class (a player row that carries none).</summary>
    ROLE_NONE = 0,
    ROLE_FIGHTER = 1,
    ROLE_ASSASSIN = 2,
    ROLE_MASTER = 4,
}
