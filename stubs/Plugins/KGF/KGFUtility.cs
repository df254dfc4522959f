// Stand-in for the KGF (Kolmich) utility class: small helpers on objects and collections.
using System.Collections.Generic;
using UnityEngine;

public static class KGFUtility
{
	public static void SetLayerRecursively(GameObject go, int layer)
	{
		go.layer = layer;
		foreach (Transform child in go.transform)
		{
			SetLayerRecursively(child.gameObject, layer);
		}
	}

	public static List<T> ToDynList<T>(this IEnumerable<T> items) => new List<T>(items);

	// The same, as KGF's extension on GameObject.
	public static void KGFSetLayerRecursively(this GameObject go, int layer) => SetLayerRecursively(go, layer);
}
