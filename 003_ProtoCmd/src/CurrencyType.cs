/// <summary>
/// The currencies that the item table holds as items (their icons and names), by their item ids: the item ids
/// below 12 that GiftDataItem.IsGoodItem does not count as goods.
/// </summary>
public enum CurrencyType
{
    CRYSTAL = 1,
    GOLD = 2,
    POINT = 3,
    DIAMOND = 4,
    ARENAPOINT = 5,
    LEVEL = 9,
}
