/// <summary>
/// The family of a card and of the formation slot that takes it. FateTips names the families by value (1 boss,
/// 2 human, 3 werewolf, 4 beast, 5 vampire); common cards (COMM) stand in for another card's fragments when it is
/// called or upgraded. A card whose type is not known reads as none.
/// </summary>
public enum ECardType
{
    EN_CARD_TYPE_NONE = 0,
    EN_CARD_TYPE_INVALID = EN_CARD_TYPE_NONE,
    EN_CARD_TYPE_BOSS = 1,
    EN_CARD_TYPE_HUMAN = 2,
    EN_CARD_TYPE_NPC = 3,
    EN_CARD_TYPE_BEAST = 4,
    EN_CARD_TYPE_ELEM = 5,
    EN_CARD_TYPE_COMM = 6,
}
