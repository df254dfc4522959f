/// <summary>
/// The kinds of item icon PropItemMgr builds, one prefab each.
/// </summary>
public enum PropItemType
{
    Base,
    Lottery,
    Tips,
}
