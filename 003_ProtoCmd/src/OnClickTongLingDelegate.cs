/// <summary>
/// A card of the Tongling game was clicked: whether its Tongling mark is shown, and its place in the row
/// (CardTemplateTL).
/// </summary>
public delegate void OnClickTongLingDelegate(bool tongling, int idx);
