using UnityEngine;

/// <summary>
/// Click handler of an item icon or an entry holding one; it gets the clicked object.
/// </summary>
public delegate void ItemClickDelegate(GameObject go);
