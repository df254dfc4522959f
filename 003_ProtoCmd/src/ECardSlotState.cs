/// <summary>
/// A formation slot's state: locked (UNLOCK: not opened yet), empty, or holding a card.
/// </summary>
public enum ECardSlotState
{
    EN_CARD_STATE_UNLOCK = 0,
    EN_CARD_STATE_EMPTY = 1,
    EN_CARD_STATE_FILL = 2,
}
