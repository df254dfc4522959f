/// <summary>
/// A dungeon event's judge type (FBJudege.m_judgeType), cast from its number in the event tables; no member is named in the files.
/// </summary>
public enum OPTIONTYPE
{
}
