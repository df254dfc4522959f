/// <summary>
/// What a guide step needs before it may show (the guide table's PreTriggerType): nothing, a
/// player level, an item in the bag, or a passed level; the table's PreTriggerValue gives the
/// level, item or map level.
/// </summary>
public enum EnEventPreCondition
{
    NONE = 0,
    PLAYER_LEVEL = 1,
    GET_SOMETHING = 2,
    LEVEL_PASS = 3,
}
