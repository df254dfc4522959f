// Stand-in for NGUI's UIButtonTween: a click plays the tweens on the target (this object unless set), in
// playDirection (or flips them with Toggle), showing the target if it was hidden.
using AnimationOrTween;
using UnityEngine;

public class UIButtonTween : MonoBehaviour
{
	public GameObject tweenTarget;
	public Direction playDirection = Direction.Forward;
	public bool includeChildren;
	public bool resetOnPlay;

	public virtual void OnClick()
	{
		Play(true);
	}

	public void Play(bool forward)
	{
		GameObject go = tweenTarget != null ? tweenTarget : gameObject;
		if (!go.activeSelf) go.SetActive(true);
		UITweener[] tweens = includeChildren ? go.GetComponentsInChildren<UITweener>(true) : go.GetComponents<UITweener>();
		foreach (UITweener tw in tweens)
		{
			if (playDirection == Direction.Toggle)
			{
				tw.Toggle();
				continue;
			}
			bool dir = forward ? playDirection == Direction.Forward : playDirection == Direction.Reverse;
			if (resetOnPlay)
			{
				tw.Play(dir);
				tw.Reset();
			}
			tw.Play(dir);
		}
	}
}
