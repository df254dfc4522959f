/// <summary>
/// A card of the Tongling game has turned over (CardTemplateTL).
/// </summary>
public delegate void OnFinishTurned();
