using UnityEngine;

/// <summary>
/// Click of an operate button of the item detail window: the button and its text.
/// </summary>
public delegate void CallbackFunc3(GameObject go, string btnText);
