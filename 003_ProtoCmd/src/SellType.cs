/// <summary>
/// How many pieces a sale from a gear tooltip sells: a bag piece of gear is sold as one.
/// </summary>
public enum SellType
{
    ST_BAG = 1,
}
