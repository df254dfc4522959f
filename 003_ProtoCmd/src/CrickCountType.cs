/// <summary>
/// The crick column of the hurt table: 0 and 1 are the target keys a row fills, DOUBLE_CRICK fills both.
/// </summary>
public enum CrickCountType
{
    DOUBLE_CRICK = 2,
}
