/// <summary>
/// A monster's kind, as the Monster table's type column gives it (MonsterData.m_nType), numbered as
/// the protocol's MonsterType numbers normal monsters and bosses; elite is the next number.
/// </summary>
public enum enum_monstertype
{
    normal = 1,
    boss = 2,
    elite = 3,
}
