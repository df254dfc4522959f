namespace ProtoCmd
{
    /// <summary>
    /// The panel group of a gift row, cast from the "Type" column of the gift table (gift.csv); the numbers are
    /// that column's values.
    /// </summary>
    public enum GiftType
    {
        Newbie = 1,
        PayVip = 2,
        LoginDay = 3,
        ONLINEGIFT = 4,
        GIFT_LEVEL = 5,
        GIFT_AUTOBAG = 6,
        GIFT_RECHARGE_RECORD = 7,
        ACTIVITY = 8,
        Growth = 9,
        FOUNDATION = 10,
        EGT_VIPLVE = 11,
        EGT_CARD = 12,
        GiftType_FIRSTWEEKRECHARGE = 13,
        GiftType_WEEKRECHARGE = 14,
        FIRST_YEAR_CHARGE = 15,
        LUCKY_DRAW = 16,
        GIFT_TYPE_TIME = 17,
        GIFT_TYPE_LOTTERY = 18,
        LEGION_DAILY = 19,
    }
}
