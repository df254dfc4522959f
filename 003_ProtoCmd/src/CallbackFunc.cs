using UnityEngine;

/// <summary>
/// A callback handed the object whose move or load is over.
/// </summary>
public delegate void CallbackFunc(GameObject go);
