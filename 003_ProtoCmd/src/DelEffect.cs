using UnityEngine;

/// <summary>
/// Called back with the object whose effect animation has finished.
/// </summary>
public delegate void DelEffect(GameObject go);
