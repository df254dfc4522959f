/// <summary>
/// What a bounty asks for (the OfferReward table's Type column), which picks the window its
/// quick link opens (WantedMgr.WantedQuickLink); numbered from 1 in the order the link lists them.
/// </summary>
public enum OfferType
{
    DailyTask = 1,
    NormalCopy = 2,
    Peak = 3,
    Tower = 4,
    HellActivity = 5,
    TombActivity = 6,
    TreasureActivity = 7,
    WildBoss = 8,
    MobaDungeon = 9,
}
