/// <summary>
/// Where the player stands towards guilds: not known yet (before the guild data and after a logout),
/// free to apply to or create one, or a member of one.
/// </summary>
public enum LegionStatus
{
    Not_available,
    Available,
    AlreadyIn,
}
