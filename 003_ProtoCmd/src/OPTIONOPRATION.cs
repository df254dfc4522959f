/// <summary>
/// A dungeon event's judge operator (FBJudege.m_JudgeOperate), cast from its number in the event tables; 1 always true, 2 equal, 3 greater, 4 smaller (source against the parameter).
/// </summary>
public enum OPTIONOPRATION
{
    FB_JUDGE_ALLTRUE = 1,
    FB_JUDGE_EQUAL = 2,
    FB_JUDGE_BIGGER = 3,
    FB_JUDGE_SMALLER = 4,
}
