/// <summary>
/// Whether a card sits in a formation slot (CardSlot sets it when it takes or lets go of the card).
/// </summary>
public enum ECardHoldState
{
    EN_CARD_STATE_UNHOLD = 0,
    EN_CARD_STATE_HOLD = 1,
}
