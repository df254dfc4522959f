// Stand-in for NGUI's NGUIMath: the box that the widgets under a child take up, in the root's space.
using UnityEngine;

public static class NGUIMath
{
	public static Bounds CalculateRelativeWidgetBounds(Transform root, Transform child)
	{
		UIWidget[] widgets = child.GetComponentsInChildren<UIWidget>(false);
		if (widgets.Length == 0) return new Bounds(Vector3.zero, Vector3.zero);
		bool first = true;
		var b = new Bounds();
		foreach (UIWidget w in widgets)
		{
			Vector2 size = w.relativeSize;
			Vector2 offset = w.PivotOffset;
			float x0 = offset.x * size.x, y0 = offset.y * size.y;
			Vector3[] corners =
			{
				new Vector3(x0, y0, 0f), new Vector3(x0 + size.x, y0, 0f),
				new Vector3(x0, y0 - size.y, 0f), new Vector3(x0 + size.x, y0 - size.y, 0f)
			};
			foreach (Vector3 c in corners)
			{
				Vector3 p = root.InverseTransformPoint(w.transform.TransformPoint(c));
				if (first)
				{
					b = new Bounds(p, Vector3.zero);
					first = false;
				}
				else b.Encapsulate(p);
			}
		}
		return b;
	}
}
