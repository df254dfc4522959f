/// <summary>
/// Keys of the player's common attributes (CommonAttrMgr) that the code names: the count of stamina purchases
/// made today, which the stamina update sets and the purchase dialog reads against its VIP cap.
/// </summary>
public enum CommonAttrKey
{
    BUY_PHYSICAL_COUNT = 8108,
    // The first top-up (0 not yet made) and the growth fund (0 not yet bought): the server's key numbers are not
    // in the code; these follow on from the stamina key.
    FIRST_RECHARGE = 8109,
    FOUNDATION_COST = 8110,
    // The record value of the last function-open guide step done (0 none yet); not known from the files either.
    GUIDE_FUNCOPEN_LV = 8111,
}
