// Stand-in for this game's NGUI addition UILabelAndSprite: a label with a sprite (a coin or diamond icon) set
// right after its text on one line. Putting a text in lays the pair out again; nothing is drawn.
using UnityEngine;

public class UILabelAndSprite : MonoBehaviour
{
	public UILabel label;
	public UISprite sprite;

	private bool mCenter;
	private float mSpace;

	// Sets the text; with center the label and sprite are centred together on this object, else the label
	// keeps the left pivot at this object's origin. space is the gap in pixels before the sprite.
	public void AddString(string str, bool center = false, float space = 0f)
	{
		if (!Find()) return;
		label.text = str;
		mCenter = center;
		mSpace = space;
		label.pivot = UIWidget.Pivot.Left;
		Vector3 p = label.transform.localPosition;
		label.transform.localPosition = new Vector3(center ? -TotalWidth() / 2f : 0f, p.y, p.z);
		PlaceSprite();
	}

	// Sets the text leaving the label where the prefab put it (its pivot and position); only the sprite moves.
	public void AddStringWhileRetainLabelPivotAndPos(string str, float space)
	{
		if (!Find()) return;
		label.text = str;
		mSpace = space;
		PlaceSprite();
	}

	// Lays the pair out again after the label's text or size changed.
	public void RefreshRichText()
	{
		if (!Find()) return;
		if (mCenter)
		{
			Vector3 p = label.transform.localPosition;
			label.transform.localPosition = new Vector3(-TotalWidth() / 2f, p.y, p.z);
		}
		PlaceSprite();
	}

	private bool Find()
	{
		if (label == null) label = GetComponentInChildren<UILabel>();
		if (sprite == null) sprite = GetComponentInChildren<UISprite>();
		return label != null;
	}

	private float LabelWidth()
	{
		return label.relativeSize.x * label.transform.localScale.x;
	}

	private float TotalWidth()
	{
		float w = LabelWidth();
		if (sprite != null && sprite.gameObject.activeSelf) w += mSpace + sprite.transform.localScale.x;
		return w;
	}

	private void PlaceSprite()
	{
		if (sprite == null) return;
		float right = label.transform.localPosition.x + (label.PivotOffset.x + 1f) * LabelWidth();
		Vector3 p = sprite.transform.localPosition;
		sprite.pivot = UIWidget.Pivot.Left;
		sprite.transform.localPosition = new Vector3(right + mSpace, p.y, p.z);
	}
}
