// Stand-in for NGUI's UIImageButton: a button that shows the normal, hover or pressed sprite; it is enabled while
// its collider is (no collider: not enabled), and a disabled one shows its disabled sprite.
using UnityEngine;

public class UIImageButton : MonoBehaviour
{
	public UISprite target;
	public string normalSprite;
	public string hoverSprite;
	public string pressedSprite;
	public string disabledSprite;

	public bool isEnabled
	{
		get
		{
			Collider col = GetComponent<Collider>();
			return col != null && col.enabled;
		}
		set
		{
			Collider col = GetComponent<Collider>();
			if (col == null) return;
			col.enabled = value;
			SetSprite(value ? normalSprite : disabledSprite);
		}
	}

	private void SetSprite(string sprite)
	{
		if (target != null && !string.IsNullOrEmpty(sprite)) target.spriteName = sprite;
	}

	private void OnHover(bool isOver)
	{
		if (isEnabled) SetSprite(isOver ? hoverSprite : normalSprite);
	}

	private void OnPress(bool pressed)
	{
		if (isEnabled) SetSprite(pressed ? pressedSprite : normalSprite);
	}
}
