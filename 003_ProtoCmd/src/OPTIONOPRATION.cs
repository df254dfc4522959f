/// <summary>
/// A dungeon event's judge operator (FBJudege.m_JudgeOperate), cast from its number in the event tables; no member is named in the files.
/// </summary>
public enum OPTIONOPRATION
{
}
