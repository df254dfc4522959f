using UnityEngine;

/// <summary>
/// Called back with the object whose load, move or animation has finished.
/// </summary>
public delegate void CallbackFunc(GameObject go);
