// Stand-in for NGUI's UITweener: moves a value from its start to its end over duration seconds (after delay),
// eased by method, once, looping or back and forth, each frame while enabled. When a one-shot tween ends it
// disables itself, calls onFinished and sends callWhenFinished to eventReceiver.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public enum Method
	{
		Linear,
		EaseIn,
		EaseOut,
		EaseInOut,
		BounceIn,
		BounceOut
	}

	public enum Style
	{
		Once,
		Loop,
		PingPong
	}

	public delegate void OnFinished(UITweener tween);

	public Method method = Method.Linear;
	public Style style = Style.Once;
	public bool ignoreTimeScale = true;
	public float delay;
	public float duration = 1f;
	public GameObject eventReceiver;
	public string callWhenFinished;
	public OnFinished onFinished;

	private float mFactor;
	private float mDirection = 1f;
	private bool mStarted;
	private float mStartTime;

	private void Start()
	{
		Update();
	}

	private void Update()
	{
		float delta = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
		float time = ignoreTimeScale ? Time.unscaledTime : Time.time;
		if (!mStarted)
		{
			mStarted = true;
			mStartTime = time + delay;
		}
		if (time < mStartTime) return;
		mFactor += (duration > 0f ? delta / duration : 1f) * mDirection;
		if (style == Style.Loop)
		{
			if (mFactor > 1f) mFactor -= Mathf.Floor(mFactor);
		}
		else if (style == Style.PingPong)
		{
			if (mFactor > 1f)
			{
				mFactor = 1f - (mFactor - Mathf.Floor(mFactor));
				mDirection = -mDirection;
			}
			else if (mFactor < 0f)
			{
				mFactor = -mFactor;
				mFactor -= Mathf.Floor(mFactor);
				mDirection = -mDirection;
			}
		}
		if (style == Style.Once && (mFactor > 1f || mFactor < 0f))
		{
			mFactor = Mathf.Clamp01(mFactor);
			Sample(mFactor, true);
			enabled = false;
			if (onFinished != null) onFinished(this);
			if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished)) eventReceiver.SendMessage(callWhenFinished, this);
		}
		else
		{
			Sample(mFactor, false);
		}
	}

	public void Play(bool forward = true)
	{
		mDirection = forward ? 1f : -1f;
		enabled = true;
	}

	internal void Toggle()
	{
		Play(mDirection < 0f);
	}

	// Back to the start of the current direction, waiting for the delay again.
	public void Reset()
	{
		mStarted = false;
		mFactor = mDirection < 0f ? 1f : 0f;
		Sample(mFactor, false);
	}

	internal void Sample(float factor, bool isFinished)
	{
		OnUpdate(Ease(Mathf.Clamp01(factor)), isFinished);
	}

	private float Ease(float f)
	{
		switch (method)
		{
		case Method.EaseIn:
			return 1f - Mathf.Sin(0.5f * Mathf.PI * (1f - f));
		case Method.EaseOut:
			return Mathf.Sin(0.5f * Mathf.PI * f);
		case Method.EaseInOut:
			return f - Mathf.Sin(2f * Mathf.PI * f) / (2f * Mathf.PI);
		case Method.BounceIn:
			return 1f - Bounce(1f - f);
		case Method.BounceOut:
			return Bounce(f);
		default:
			return f;
		}
	}

	// A ball dropped from 1 that bounces three times before it rests at 1.
	private static float Bounce(float f)
	{
		if (f < 1f / 2.75f) return 7.5625f * f * f;
		if (f < 2f / 2.75f)
		{
			f -= 1.5f / 2.75f;
			return 7.5625f * f * f + 0.75f;
		}
		if (f < 2.5f / 2.75f)
		{
			f -= 2.25f / 2.75f;
			return 7.5625f * f * f + 0.9375f;
		}
		f -= 2.625f / 2.75f;
		return 7.5625f * f * f + 0.984375f;
	}

	protected abstract void OnUpdate(float factor, bool isFinished);

	// Gets (or adds) the tween on go and plays it from the start over duration seconds.
	public static T Begin<T>(GameObject go, float duration) where T : UITweener
	{
		T comp = go.GetComponent<T>();
		if (comp == null) comp = go.AddComponent<T>();
		comp.mStarted = false;
		comp.mFactor = 0f;
		comp.mDirection = 1f;
		comp.duration = duration;
		comp.style = Style.Once;
		comp.enabled = true;
		return comp;
	}
}
