/// <summary>
/// A formation in the overview was clicked: show the details of the formation with this id (CardFmTemplate).
/// </summary>
public delegate void OnShowDetailDelegate(int fmId);
