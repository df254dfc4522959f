/// <summary>
/// A callback taking a text, e.g. the new level when an exp bar passes a level (MercenaryExpBar).
/// </summary>
public delegate void CallbackFunc5(string text);
