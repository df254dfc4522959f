/// <summary>
/// Class bits of the item table's RoleMask column: fighter 2, assassin 4, master 16.
/// </summary>
public enum RoleMask
{
    RM_FIGHTER = 2,
    RM_FISHER = 4,
    RM_MASTER = 16,
}
