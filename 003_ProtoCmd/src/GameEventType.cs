/// <summary>
/// Names of the game events the network classes trigger through EventsMgr (the names the badge
/// settings and windows attach their handlers to).
/// </summary>
public static class GameEventType
{
    /// <summary>The guild's funds changed; the event data is the new amount.</summary>
    public const string UPDATE_LEGION_MONEY = "UPDATE_LEGION_MONEY";

    /// <summary>The player's contribution to the guild changed.</summary>
    public const string UPDATE_LEGION_CONTRIBUTE = "UPDATE_LEGION_CONTRIBUTE";

    /// <summary>The guild's members or applications changed.</summary>
    public const string UPDATE_REGION_INFO = "UPDATE_REGION_INFO";
}
