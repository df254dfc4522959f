/// <summary>
/// Where a card stands, in order (CardSlot and PsychicUI compare them): not had at all, some fragments but too few
/// to call it, enough to call it; then, once called, held without enough fragments to upgrade, upgradable, and at
/// the top quality. COLLECTED and CALLED are the thresholds the callers compare with: a card below COLLECTED is
/// new to the player, and only a card from CALLED on goes into a formation.
/// </summary>
public enum ECardState
{
    EN_CARD_STATE_NOT_ACT = 0,
    EN_CARD_STATE_LACK = 1,
    EN_CARD_STATE_INACTIVE = 2,
    EN_CARD_STATE_COLLECTED = 3,
    EN_CARD_STATE_CALLED = 3,
    EN_CARD_STATE_ACTIVE = 4,
    EN_CARD_STATE_UPGRADE = 5,
    EN_CARD_STATE_MAX = 6,
}
