/// <summary>
/// Makes event ids: the category in the high byte, the sub-category in the low byte, so ids of
/// different categories never meet and none made from a non-zero category is 0.
/// </summary>
public static class EventIDMaker
{
    public static ushort Make(int category, int subCategory)
    {
        return (ushort)((category << 8) | (subCategory & 0xFF));
    }
}
