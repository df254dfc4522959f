/// <summary>
/// A formation's state: its level not reached yet (UNINIT, the state the table gives it), locked, or open (the
/// server sent it, or the player's level rose).
/// </summary>
public enum ECardFMState
{
    EN_CARD_FM_STATE_UNINIT = 0,
    EN_CARD_FM_LOCK = 1,
    EN_CARD_FM_STATE_UNLOCK = 2,
}
