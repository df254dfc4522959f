/// <summary>
/// A dungeon event's judge type (FBJudege.m_judgeType), cast from its number in the event tables; the members are the checks EventJudgeMgr dispatches on, numbered from 1 in its order.
/// </summary>
public enum OPTIONTYPE
{
    FB_JUGDE_BUFF = 1,
    FB_JUDGE_HP = 2,
    FB_JUDGE_MONSTER_NUM = 3,
    FB_JUDGE_DISTANCE = 4,
    FB_JUDGE_MAINPLAYER = 5,
    FB_JUDGE_MONSTER_TYPE = 6,
    FB_JUDGE_MONSTER_ID = 7,
    FB_JUDGE_TRIGGER = 8,
    FB_JUDGE_LEVEL = 9,
    FB_JUDGE_SKILL_CAN_USE = 10,
    FB_JUDGE_CUR_SKILL = 11,
    FB_JUDGE_HP_RATE = 12,
    FB_JUDGE_STORY = 13,
}
