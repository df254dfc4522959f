/// <summary>
/// A callback with no arguments, run when something is over (the logo animation, an exp bar's fill).
/// </summary>
public delegate void CallbackFunc4();
