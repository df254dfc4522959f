/// <summary>
/// What a skill revision of the SkillRevise table changes with the skill's level (ReviseInfo.reviseType,
/// the table's DataShown column): 1 the hit coefficients, 2 the cooldown, 3 and 4 the values of the
/// buffs the skill gives.
/// </summary>
public enum ReviseType
{
    RT_HITHP = 1,
    RT_SKILLCD = 2,
    RT_BUFFVALUE = 3,
    RT_BUFFVALUE2 = 4,
}
