/// <summary>
/// Sub-types (ItemData.m_SubType) of the card items: the chips a card is composed from.
/// </summary>
public enum kComposeType
{
    // Not known from the files.
    EN_COMPOSE_CARD = 1,
}
