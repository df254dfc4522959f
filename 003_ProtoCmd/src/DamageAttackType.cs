/// <summary>
/// Where a hit comes from when the code makes one itself rather than from a skill of the table
/// (ApplyDamageEvent's id, HurtInfo's id): a plain skill hit, id 0, which also deals 0.
/// </summary>
public enum DamageAttackType
{
    Skill = 0,
}
