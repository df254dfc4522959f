// Stand-in for NGUI's UITable: lays out its (active) children side by side by the size of their widgets, starting
// a new row after `columns` of them, on Start and whenever repositionNow is set.
using System.Collections.Generic;
using UnityEngine;

public class UITable : MonoBehaviour
{
	public int columns;
	public Vector2 padding = Vector2.zero;
	public bool sorted;
	public bool hideInactive = true;
	public bool repositionNow;

	private void Start()
	{
		Reposition();
	}

	private void Update()
	{
		if (repositionNow)
		{
			repositionNow = false;
			Reposition();
		}
	}

	public void Reposition()
	{
		var list = new List<Transform>();
		foreach (Transform child in transform)
		{
			if (!hideInactive || child.gameObject.activeSelf) list.Add(child);
		}
		if (sorted) list.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
		float x = 0f, y = 0f, rowHeight = 0f;
		int col = 0;
		foreach (Transform t in list)
		{
			Bounds b = NGUIMath.CalculateRelativeWidgetBounds(t, t);
			Vector3 scale = t.localScale;
			Vector3 min = Vector3.Scale(b.min, scale), max = Vector3.Scale(b.max, scale);
			t.localPosition = new Vector3(x + padding.x - min.x, y - padding.y - max.y, t.localPosition.z);
			x += (max.x - min.x) + padding.x * 2f;
			rowHeight = Mathf.Max(rowHeight, (max.y - min.y) + padding.y * 2f);
			if (columns > 0 && ++col >= columns)
			{
				col = 0;
				x = 0f;
				y -= rowHeight;
				rowHeight = 0f;
			}
		}
	}
}
