/// <summary>
/// Keys of the player's common attributes (CommonAttrMgr) that the code names: the count of stamina purchases
/// made today, which the stamina update sets and the purchase dialog reads against its VIP cap.
/// </summary>
public enum CommonAttrKey
{
    BUY_PHYSICAL_COUNT = 8108,
}
