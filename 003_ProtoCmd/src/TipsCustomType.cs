/// <summary>
/// Tip table rows that show a text given by the caller (TipsMessageMgr.DisplayTipsByCustom takes the
/// row for its display style only).
/// </summary>
public enum TipsCustomType
{
    /// <summary>The plain prompt row most windows use for their own texts.</summary>
    CST_OPTION = 18004,
}
