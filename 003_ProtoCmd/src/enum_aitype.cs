/// <summary>
/// The behaviour an ordinary monster is given, as the Monster table's AI column gives it
/// (MonsterData.m_iAIType): NormalMonster, IntrepidMonster (a group leader), CunningMonster or TimidMonster.
/// </summary>
public enum enum_aitype
{
    normal,
    leader,
    cunning,
    timid,
}
