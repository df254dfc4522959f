/// <summary>
/// Keys of the text table "Hint" that callers name through LanguageMgr.GetText(LocalTextType);
/// each member is named after its key.
/// </summary>
public enum LocalTextType
{
    AUTO_86,
    BAG_FULL,
    BUY_BOSS_TIMES,
    BUY_LEFTTIME,
    BUY_LEVEL_TIMES,
    CONTINUE,
    FB_BATTLE_VIP,
    GENERAL_0022,
    GENERAL_0045,
    GENERAL_0056,
    GENERAL_0057,
    GENERAL_0110,
    POWER_ATTACK,
    SURE_ATTACK,
    TEXT_LEGION_DROP,
    TEXT_NORMAL_DROP,
    TEXT_PROMPT,
    TEXT_RESOURCE_TAKER,
    VIP_CLASS_OPEN,
}
