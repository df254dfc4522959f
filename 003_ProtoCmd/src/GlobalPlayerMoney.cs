/// <summary>
/// The player's money as the server last sent it (GlobalRuntimeDataMgr.g_GlobalPlayerMoney): the coin total
/// (money type 0) and the diamond total (money type 1). Windows compare prices with these totals.
/// </summary>
public class GlobalPlayerMoney
{
    public ulong Money;

    public ulong Diamond;
}
