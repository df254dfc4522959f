namespace ProtoCmd
{
    /// <summary>
    /// The panel group of a gift row, cast from the "Type" column of the gift table (gift.csv); the server's gift
    /// lists (GiftList.type) name their group by the same number. 103 (the VIP level gifts), 114 (the cards) and 122
    /// (the seven-day login) are the numbers the code checks; the other groups are numbered around them.
    /// </summary>
    public enum GiftType
    {
        Newbie = 101,
        ONLINEGIFT = 102,
        EGT_VIPLVE = 103,
        GIFT_LEVEL = 104,
        GIFT_AUTOBAG = 105,
        GIFT_RECHARGE_RECORD = 106,
        ACTIVITY = 107,
        Growth = 108,
        FOUNDATION = 109,
        GiftType_FIRSTWEEKRECHARGE = 110,
        GiftType_WEEKRECHARGE = 111,
        FIRST_YEAR_CHARGE = 112,
        LUCKY_DRAW = 113,
        EGT_CARD = 114,
        GIFT_TYPE_TIME = 115,
        GIFT_TYPE_LOTTERY = 116,
        LEGION_DAILY = 117, // made up: no file gives the group of the legion daily gifts (GiftMgr.CheckHasLegionDailyGift)
        LoginDay = 122,
    }
}
