/// <summary>
/// Rows of a weapon tooltip's fixed attribute list: the first row is the physical attack (the weapon's
/// base attribute); the others follow its added attributes.
/// </summary>
public enum EnWeaponType
{
    PhysicAttack = 0,
}
