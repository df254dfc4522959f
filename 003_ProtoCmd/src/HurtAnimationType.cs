/// <summary>
/// How a hit moves the entity it lands on (HurtInfo.crickType, the Hurt table's reaction column and
/// the animator's CrickType parameter). NoDamage plays no reaction and Shake is the lightest one
/// (BaseCharacterController: a monster that cannot move reacts to anything above 1 with Shake); the
/// others follow in the order BaseCharacterController handles them.
/// </summary>
public enum HurtAnimationType
{
    NoDamage = 0,
    Shake = 1,
    Down,
    Up1,
    Down2,
    Fly,
    BlowUp,
    LongDown,
    HangOn,
}
