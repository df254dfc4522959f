// Stand-in for NGUI's UISlider: a value between 0 and 1.
using UnityEngine;

public class UISlider : MonoBehaviour
{
	private float mValue = 1f;

	public float sliderValue
	{
		get => mValue;
		set => mValue = Mathf.Clamp01(value);
	}
}
