// Stand-in for NGUI's TweenAlpha: tweens the alpha of the widget (or panel) on its object.
using UnityEngine;

public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;

	private float alpha
	{
		get
		{
			UIWidget widget = GetComponent<UIWidget>();
			if (widget != null) return widget.alpha;
			UIPanel panel = GetComponent<UIPanel>();
			return panel != null ? panel.alpha : 1f;
		}
		set
		{
			UIWidget widget = GetComponent<UIWidget>();
			if (widget != null) widget.alpha = value;
			UIPanel panel = GetComponent<UIPanel>();
			if (panel != null) panel.alpha = value;
		}
	}

	protected override void OnUpdate(float factor, bool isFinished)
	{
		alpha = Mathf.Lerp(from, to, factor);
	}

	// Fades the object from its current alpha to the given one over duration seconds.
	public static TweenAlpha Begin(GameObject go, float duration, float alpha)
	{
		TweenAlpha comp = Begin<TweenAlpha>(go, duration);
		comp.from = comp.alpha;
		comp.to = alpha;
		if (duration <= 0f)
		{
			comp.Sample(1f, true);
			comp.enabled = false;
		}
		return comp;
	}
}
