// Stand-in for NGUI's UIWidget: the base of the drawn UI elements (colour, depth, pivot, size). Nothing is drawn;
// the state is kept. In NGUI 2.x a widget's transform scale is its size in pixels.
using UnityEngine;

public abstract class UIWidget : MonoBehaviour
{
	public enum Pivot
	{
		TopLeft,
		Top,
		TopRight,
		Left,
		Center,
		Right,
		BottomLeft,
		Bottom,
		BottomRight
	}

	private Color mColor = Color.white;

	public Color color
	{
		get => mColor;
		set => mColor = value;
	}

	public float alpha
	{
		get => mColor.a;
		set => mColor.a = value;
	}

	public int depth { get; set; }

	public Pivot pivot { get; set; } = Pivot.Center;

	public virtual Texture mainTexture { get; set; }

	// The widget's size relative to its scale: one unit square unless the widget measures its content.
	public virtual Vector2 relativeSize => new Vector2(1f, 1f);

	// Rounds the position and the size to whole pixels.
	public virtual void MakePixelPerfect()
	{
		Vector3 p = transform.localPosition;
		transform.localPosition = new Vector3(Mathf.Round(p.x), Mathf.Round(p.y), p.z);
		Vector3 s = transform.localScale;
		transform.localScale = new Vector3(Mathf.Max(1f, Mathf.Round(s.x)), Mathf.Max(1f, Mathf.Round(s.y)), 1f);
	}

	// The offset of the widget's corner (0..1 of its size) for its pivot.
	internal Vector2 PivotOffset
	{
		get
		{
			int i = (int)pivot;
			float x = i % 3 == 0 ? 0f : (i % 3 == 1 ? -0.5f : -1f);
			float y = i / 3 == 0 ? 0f : (i / 3 == 1 ? 0.5f : 1f);
			return new Vector2(x, y);
		}
	}
}
