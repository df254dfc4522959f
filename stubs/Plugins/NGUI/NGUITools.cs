// Stand-in for NGUI's NGUITools: helpers to add, find, show and destroy UI objects.
using UnityEngine;

public static class NGUITools
{
	// A new child at the parent's origin, unscaled, on the parent's layer.
	public static GameObject AddChild(GameObject parent)
	{
		var go = new GameObject();
		Attach(go, parent);
		return go;
	}

	// A copy of the prefab placed like AddChild(parent); a missing prefab cannot be copied (Instantiate throws).
	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		GameObject go = (GameObject)Object.Instantiate(prefab);
		Attach(go, parent);
		return go;
	}

	// A copy of the prefab placed like AddChild(parent, prefab), then moved to a world position.
	public static GameObject AddChild(GameObject parent, GameObject prefab, Vector3 position)
	{
		GameObject go = AddChild(parent, prefab);
		go.transform.position = position;
		return go;
	}

	private static void Attach(GameObject go, GameObject parent)
	{
		if (parent == null) return;
		Transform t = go.transform;
		t.parent = parent.transform;
		t.localPosition = Vector3.zero;
		t.localRotation = Quaternion.identity;
		t.localScale = Vector3.one;
		go.layer = parent.layer;
	}

	// A sprite child drawn above the widgets already under go.
	public static UISprite AddSprite(GameObject go, UIAtlas atlas, string spriteName)
	{
		int depth = 0;
		foreach (UIWidget w in go.GetComponentsInChildren<UIWidget>(true))
		{
			depth = Mathf.Max(depth, w.depth + 1);
		}
		UISprite sprite = AddChild(go).AddComponent<UISprite>();
		sprite.name = "Sprite";
		sprite.atlas = atlas;
		sprite.spriteName = spriteName;
		sprite.depth = depth;
		return sprite;
	}

	// A destroyed GameObject leaves its parent at once, so layouts no longer count it.
	public static void Destroy(Object obj)
	{
		if (obj == null) return;
		if (obj is GameObject go) go.transform.parent = null;
		Object.Destroy(obj);
	}

	public static T FindInParents<T>(GameObject go) where T : Component
	{
		if (go == null) return null;
		for (Transform t = go.transform; t != null; t = t.parent)
		{
			T comp = t.GetComponent<T>();
			if (comp != null) return comp;
		}
		return null;
	}

	// Both ends included.
	public static int RandomRange(int min, int max)
	{
		if (min == max) return min;
		return Random.Range(min, max + 1);
	}

	public static void SetActive(GameObject go, bool state)
	{
		if (go != null) go.SetActive(state);
	}

	public static void SetActiveChildren(GameObject go, bool state)
	{
		foreach (Transform child in go.transform)
		{
			child.gameObject.SetActive(state);
		}
	}

	public static void SetLayer(GameObject go, int layer)
	{
		go.layer = layer;
		foreach (Transform child in go.transform)
		{
			SetLayer(child.gameObject, layer);
		}
	}
}
