/// <summary>
/// The Tongling game has dealt its cards (CardGenerate).
/// </summary>
public delegate void OnFapaiFinished();
