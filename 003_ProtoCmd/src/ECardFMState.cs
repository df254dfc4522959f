/// <summary>
/// A formation's state: not set up, locked (the player's level has not opened it; formations start so until the
/// server sends them), or open (the server sent it, or the player's level reached its open level).
/// </summary>
public enum ECardFMState
{
    EN_CARD_FM_STATE_UNINIT = 0,
    EN_CARD_FM_LOCK = 1,
    EN_CARD_FM_STATE_UNLOCK = 2,
}
