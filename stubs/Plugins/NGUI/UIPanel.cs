// Stand-in for NGUI's UIPanel: groups widgets; clipRange (center x, y, size x, y) is the visible area.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
	private float mAlpha = 1f;

	public float alpha
	{
		get => mAlpha;
		set => mAlpha = Mathf.Clamp01(value);
	}

	public Vector4 clipRange { get; set; }
}
