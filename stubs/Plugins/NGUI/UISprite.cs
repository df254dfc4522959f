// Stand-in for NGUI's UISprite: a sprite of an atlas, by name, filled to fillAmount.
using UnityEngine;

public class UISprite : UIWidget
{
	private float mFillAmount = 1f;

	public UIAtlas atlas { get; set; }
	public string spriteName { get; set; } = "";

	public float fillAmount
	{
		get => mFillAmount;
		set => mFillAmount = Mathf.Clamp01(value);
	}
}
