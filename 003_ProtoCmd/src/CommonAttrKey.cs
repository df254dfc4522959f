/// <summary>
/// Keys of the player's common attributes (CommonAttrMgr) that the code names: the count of stamina purchases
/// made today, which the stamina update sets and the purchase dialog reads against its VIP cap.
/// </summary>
public enum CommonAttrKey
{
    BUY_PHYSICAL_COUNT = 8108,
    // The first top-up (0 not yet made) and the growth fund (0 not yet bought): GameAttr's
    // ATTR_PLAYER_HISTORY_RECHARGE_COUNT and ATTR_PLAYER_FUND.
    FIRST_RECHARGE = 451,
    FOUNDATION_COST = 1140,
    // The record value of the last function-open guide step done (0 none yet); not known from the files.
    GUIDE_FUNCOPEN_LV = 8111,
}
