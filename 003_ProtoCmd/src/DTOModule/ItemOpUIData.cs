namespace DTOModule
{
    /// <summary>
    /// Named by an alias in SoulUI (using ItemOpUIData = DTOModule.ItemOpUIData); nothing uses its members.
    /// </summary>
    public class ItemOpUIData
    {
    }
}
