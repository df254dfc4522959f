// Stand-in for NGUI's UICheckbox: keeps its checked state, starts as startsChecked, flips on click and tells its
// listener; in a radio group (radioButtonRoot) checking one unchecks the others.
using UnityEngine;

public class UICheckbox : MonoBehaviour
{
	public delegate void OnStateChange(bool state);

	public bool startsChecked = true;
	public Transform radioButtonRoot;
	public bool optionCanBeNone;
	public OnStateChange onStateChange;

	private bool mChecked = true;
	private bool mStarted;

	public bool isChecked
	{
		get => mChecked;
		set => Set(value);
	}

	private void Start()
	{
		mStarted = true;
		mChecked = !startsChecked;
		Set(startsChecked);
	}

	private void OnClick()
	{
		if (enabled) isChecked = !isChecked;
	}

	private void Set(bool state)
	{
		if (!mStarted)
		{
			mChecked = state;
			startsChecked = state;
			return;
		}
		if (mChecked == state) return;
		if (radioButtonRoot != null)
		{
			if (!state && !optionCanBeNone) return;
			if (state)
			{
				foreach (UICheckbox cb in radioButtonRoot.GetComponentsInChildren<UICheckbox>(true))
				{
					if (cb != this && cb.radioButtonRoot == radioButtonRoot) cb.Set(false);
				}
			}
		}
		mChecked = state;
		if (onStateChange != null) onStateChange(state);
	}
}
