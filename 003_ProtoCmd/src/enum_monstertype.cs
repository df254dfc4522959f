/// <summary>
/// A monster's kind, as the Monster table's type column gives it (MonsterData.m_nType).
/// </summary>
public enum enum_monstertype
{
    normal,
    elite,
    boss,
}
