/// <summary>
/// What kind of entity an EntityViewProp stands for; set by Init and read by the AI, damage and sync code.
/// </summary>
public enum LivingType
{
    Actor,
    Monster,
    Mercenary,
    FightSprite,
    NPC,
    Barrier,
    Box,
    Line,
    OneInteractiveObject,
}
