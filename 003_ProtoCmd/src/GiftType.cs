/// <summary>
/// The panel group of a gift row, cast from the "Type" column of the gift table.
/// </summary>
public enum GiftType
{
}
