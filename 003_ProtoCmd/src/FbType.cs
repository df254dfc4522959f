/// <summary>
/// Dungeon kinds as FbSettlementDataCmd.type carries them. Level is the normal dungeon (1, as
/// NewFbResultMain numbers its kinds).
/// </summary>
public enum FbType
{
    FB_TYPE_LEVEL = 1,
    // The numbers below are not known from the files; they take numbers NewFbResultMain's kinds leave free.
    FB_TYPE_SHAOTANG = 11,
    FB_TYPE_ELITE = 14,
    FB_TYPE_FORBIDDEN = 17,
}
