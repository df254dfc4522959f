/// <summary>
/// Progress of a world-map level for the player: locked, open to enter, or passed.
/// </summary>
public enum EWorldMapLevelState
{
    EN_TYPE_LOCK,
    EN_TYPE_OPEN,
    EN_TYPE_PASS,
}
