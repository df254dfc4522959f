namespace GameStruct
{
    /// <summary>
    /// The item ids (small icons, GlobalDataMgr.ItemDic) that stand for the currencies and gains a dungeon
    /// result shows. Money, diamond, contribution, legion exp, legion money and prestige are the small-icon
    /// ids RewardTable.GetRewardData gives them.
    /// </summary>
    public enum EnumMoneyType
    {
        MONEY = 11,
        DIAMOND = 12,
        GUILD_CONTRIBUTION = 6,
        GUILD_EXP = 45,
        GUILD_FUND = 24,
        PRESTIGE = 28,
        // The ids below are not known from the files.
        EXP = 13,
        MONSTER_SOUL = 15,
        WOLONG_SCORE = 16,
        POWERPOINT = 17,
        PHYSICAL = 18,
        HUAN_YUAN = 19,
    }
}
