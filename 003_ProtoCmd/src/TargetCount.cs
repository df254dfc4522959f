/// <summary>
/// The target-count column of the hurt table: 0 and 1 are the slots a row fills, DOUBLE fills both.
/// </summary>
public enum TargetCount
{
    DOUBLE = 2,
}
