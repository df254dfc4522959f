// Stand-in for the iTween plug-in: each call adds an iTween component to the target that moves, scales, turns,
// shakes or counts a value over its time (or at its speed), eased, after its delay, once or looping; it reports
// each step ("onupdate") and the end ("oncomplete", with "oncompleteparams") by message to the named method.
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Launch stores the arguments on a new component, whose Update counts down the delay, takes the
/// start in Begin, eases the fraction of time run into Apply and reports each step until the end, a
/// restart or a reversed run.
/// </summary>
public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		easeInQuad, easeOutQuad, easeInOutQuad,
		easeInCubic, easeOutCubic, easeInOutCubic,
		easeInQuart, easeOutQuart, easeInOutQuart,
		easeInQuint, easeOutQuint, easeInOutQuint,
		easeInSine, easeOutSine, easeInOutSine,
		easeInExpo, easeOutExpo, easeInOutExpo,
		easeInCirc, easeOutCirc, easeInOutCirc,
		linear, spring,
		easeInBounce, easeOutBounce, easeInOutBounce,
		easeInBack, easeOutBack, easeInOutBack,
		easeInElastic, easeOutElastic, easeInOutElastic,
		punch
	}

	public enum LoopType
	{
		none,
		loop,
		pingPong
	}

	private enum Kind
	{
		Move, Scale, Rotate, RotateAdd, Look, Shake, Value
	}

	private Kind mKind;
	private Hashtable mArgs;
	private float mTime = 1f;
	private float mDelay;
	private EaseType mEase = EaseType.easeOutExpo;
	private LoopType mLoop = LoopType.none;
	private bool mLocal;
	private float mRun;
	private bool mReverse;
	private bool mStarted;
	private float mLastEased;
	private Vector3 mFrom, mTo;
	private Quaternion mFromRot, mToRot;
	private object mValueFrom, mValueTo;

	public static Hashtable Hash(params object[] args)
	{
		var table = new Hashtable(args.Length / 2);
		// Keys are lowercased, and a trailing unpaired item is dropped; iTween instead logs an
		// error and returns null when the count is odd.
		for (int i = 0; i + 1 < args.Length; i += 2) table[((string)args[i]).ToLowerInvariant()] = args[i + 1];
		return table;
	}

	public static void MoveTo(GameObject target, Hashtable args) => Launch(target, args, Kind.Move);
	public static void ScaleTo(GameObject target, Hashtable args) => Launch(target, args, Kind.Scale);
	public static void RotateTo(GameObject target, Hashtable args) => Launch(target, args, Kind.Rotate);
	public static void LookTo(GameObject target, Hashtable args) => Launch(target, args, Kind.Look);
	public static void ShakePosition(GameObject target, Hashtable args) => Launch(target, args, Kind.Shake);
	public static void ValueTo(GameObject target, Hashtable args) => Launch(target, args, Kind.Value);

	public static void RotateAdd(GameObject target, Vector3 amount, float time) => Launch(target, Hash("amount", amount, "time", time), Kind.RotateAdd);

	// Ends every tween on the target where it stands.
	public static void Stop(GameObject target)
	{
		if (target == null) return;
		foreach (iTween tween in target.GetComponents<iTween>()) UnityEngine.Object.Destroy(tween);
	}

	private static void Launch(GameObject target, Hashtable args, Kind kind)
	{
		if (target == null) return;
		// Nothing here stops an earlier tween, so two MoveTo calls on one object both run at once;
		// iTween's conflict check ends an older tween of the same kind.
		iTween tween = target.AddComponent<iTween>();
		tween.mKind = kind;
		tween.mArgs = args;
		if (args.Contains("time")) tween.mTime = Convert.ToSingle(args["time"]);
		if (args.Contains("delay")) tween.mDelay = Convert.ToSingle(args["delay"]);
		if (args.Contains("easetype")) tween.mEase = args["easetype"] is string s ? (EaseType)Enum.Parse(typeof(EaseType), s) : (EaseType)args["easetype"];
		if (args.Contains("looptype")) tween.mLoop = args["looptype"] is string l ? (LoopType)Enum.Parse(typeof(LoopType), l) : (LoopType)args["looptype"];
		if (args.Contains("islocal")) tween.mLocal = (bool)args["islocal"];
	}

	private void Update()
	{
		// The delay and the run always count Time.deltaTime, because "ignoretimescale" is never
		// read; iTween honours that argument.
		if (mDelay > 0f)
		{
			mDelay -= Time.deltaTime;
			if (mDelay > 0f) return;
		}
		if (!mStarted)
		{
			mStarted = true;
			// No "onstart" message is sent here, unlike iTween.
			Begin();
		}
		mRun += Time.deltaTime;
		float t = mTime > 0f ? Mathf.Clamp01(mRun / mTime) : 1f;
		Apply(Ease(mEase, mReverse ? 1f - t : t));
		// Every tween but ValueTo sends null with "onupdate", and "onupdateparams" is never read,
		// unlike iTween.
		Callback("onupdate", "onupdatetarget", CurrentValue());
		if (t < 1f) return;
		if (mLoop == LoopType.none)
		{
			if (mKind == Kind.Shake) Apply(1f);
			Callback("oncomplete", "oncompletetarget", mArgs["oncompleteparams"]);
			UnityEngine.Object.Destroy(this);
			return;
		}
		mRun = 0f;
		if (mLoop == LoopType.pingPong) mReverse = !mReverse;
	}

	// Takes the start where the object stands when the tween begins; "speed" gives the time from the distance.
	private void Begin()
	{
		Transform t = transform;
		float distance = 0f;
		switch (mKind)
		{
		case Kind.Move:
			mFrom = mLocal ? t.localPosition : t.position;
			mTo = PointArg("position", mFrom);
			distance = Vector3.Distance(mFrom, mTo);
			break;
		case Kind.Scale:
			mFrom = t.localScale;
			mTo = mArgs["scale"] is Transform st ? st.localScale : PointArg("scale", mFrom);
			distance = Vector3.Distance(mFrom, mTo);
			break;
		case Kind.Rotate:
			mFromRot = mLocal ? t.localRotation : t.rotation;
			mToRot = mArgs["rotation"] is Transform rt ? rt.rotation : Quaternion.Euler(PointArg("rotation", (mLocal ? t.localEulerAngles : t.eulerAngles)));
			distance = Quaternion.Angle(mFromRot, mToRot);
			break;
		case Kind.RotateAdd:
			mTo = (Vector3)mArgs["amount"];
			break;
		case Kind.Look:
			mFromRot = t.rotation;
			Vector3 look = LookTarget();
			mToRot = look != t.position ? Quaternion.LookRotation(look - t.position) : t.rotation;
			distance = Quaternion.Angle(mFromRot, mToRot);
			break;
		case Kind.Shake:
			mFrom = mLocal ? t.localPosition : t.position;
			mTo = (Vector3)mArgs["amount"];
			break;
		case Kind.Value:
			mValueFrom = mArgs["from"];
			mValueTo = mArgs["to"];
			break;
		}
		if (mArgs.Contains("speed") && !mArgs.Contains("time"))
		{
			float speed = Convert.ToSingle(mArgs["speed"]);
			mTime = speed > 0f ? distance / speed : 0f;
		}
	}

	private Vector3 PointArg(string key, Vector3 current)
	{
		Vector3 v = mArgs[key] is Transform tr ? (mLocal ? tr.localPosition : tr.position) : (mArgs.Contains(key) ? (Vector3)mArgs[key] : current);
		if (mArgs.Contains("x")) v.x = Convert.ToSingle(mArgs["x"]);
		if (mArgs.Contains("y")) v.y = Convert.ToSingle(mArgs["y"]);
		if (mArgs.Contains("z")) v.z = Convert.ToSingle(mArgs["z"]);
		return v;
	}

	private Vector3 LookTarget() => mArgs["looktarget"] is Transform lt ? lt.position : (Vector3)mArgs["looktarget"];

	private void Apply(float e)
	{
		Transform t = transform;
		switch (mKind)
		{
		case Kind.Move:
			Vector3 p = Vector3.LerpUnclamped(mFrom, mTo, e);
			if (mLocal) t.localPosition = p;
			else t.position = p;
			if (mArgs.Contains("looktarget")) t.LookAt(LookTarget());
			break;
		case Kind.Scale:
			t.localScale = Vector3.LerpUnclamped(mFrom, mTo, e);
			break;
		case Kind.Rotate:
			Quaternion r = Quaternion.SlerpUnclamped(mFromRot, mToRot, e);
			if (mLocal) t.localRotation = r;
			else t.rotation = r;
			break;
		case Kind.RotateAdd:
			t.Rotate(mTo * (e - mLastEased));
			mLastEased = e;
			break;
		case Kind.Look:
			t.rotation = Quaternion.SlerpUnclamped(mFromRot, mToRot, e);
			break;
		case Kind.Shake:
			// Shakes by up to the amount, less as time goes on, and rests where it began.
			float left = 1f - Mathf.Clamp01(mRun / Mathf.Max(mTime, 0.0001f));
			Vector3 offset = left > 0f ? new Vector3(UnityEngine.Random.Range(-mTo.x, mTo.x), UnityEngine.Random.Range(-mTo.y, mTo.y), UnityEngine.Random.Range(-mTo.z, mTo.z)) * left : Vector3.zero;
			if (mLocal) t.localPosition = mFrom + offset;
			else t.position = mFrom + offset;
			break;
		case Kind.Value:
			mLastEased = e;
			break;
		}
	}

	private object CurrentValue()
	{
		if (mKind != Kind.Value) return null;
		float e = mLastEased;
		switch (mValueFrom)
		{
		case Vector3 v: return Vector3.LerpUnclamped(v, (Vector3)mValueTo, e);
		case Vector2 v2: return (Vector2)Vector3.LerpUnclamped(v2, (Vector2)mValueTo, e);
		case Color c: return (Color)Vector4.Lerp(c, (Color)mValueTo, e);
		default:
			float from = Convert.ToSingle(mValueFrom), to = Convert.ToSingle(mValueTo);
			return from + (to - from) * e;
		}
	}

	private void Callback(string key, string targetKey, object value)
	{
		if (!(mArgs[key] is string method) || method.Length == 0) return;
		GameObject receiver = mArgs[targetKey] as GameObject ?? gameObject;
		// With SendMessage's default options, Unity logs an error when no method receives the
		// message; iTween sends with DontRequireReceiver.
		receiver.SendMessage(method, value);
	}

	private static float Ease(EaseType type, float t)
	{
		const float s = 1.70158f;
		switch (type)
		{
		case EaseType.easeInQuad: return t * t;
		case EaseType.easeOutQuad: return -t * (t - 2f);
		case EaseType.easeInOutQuad: return InOut(t, x => x * x);
		case EaseType.easeInCubic: return t * t * t;
		case EaseType.easeOutCubic: return 1f - Mathf.Pow(1f - t, 3f);
		case EaseType.easeInOutCubic: return InOut(t, x => x * x * x);
		case EaseType.easeInQuart: return Mathf.Pow(t, 4f);
		case EaseType.easeOutQuart: return 1f - Mathf.Pow(1f - t, 4f);
		case EaseType.easeInOutQuart: return InOut(t, x => Mathf.Pow(x, 4f));
		case EaseType.easeInQuint: return Mathf.Pow(t, 5f);
		case EaseType.easeOutQuint: return 1f - Mathf.Pow(1f - t, 5f);
		case EaseType.easeInOutQuint: return InOut(t, x => Mathf.Pow(x, 5f));
		case EaseType.easeInSine: return 1f - Mathf.Cos(t * Mathf.PI / 2f);
		case EaseType.easeOutSine: return Mathf.Sin(t * Mathf.PI / 2f);
		case EaseType.easeInOutSine: return (1f - Mathf.Cos(t * Mathf.PI)) / 2f;
		case EaseType.easeInExpo: return t <= 0f ? 0f : Mathf.Pow(2f, 10f * (t - 1f));
		case EaseType.easeOutExpo: return t >= 1f ? 1f : 1f - Mathf.Pow(2f, -10f * t);
		case EaseType.easeInOutExpo: return InOut(t, x => x <= 0f ? 0f : Mathf.Pow(2f, 10f * (x - 1f)));
		case EaseType.easeInCirc: return 1f - Mathf.Sqrt(1f - t * t);
		case EaseType.easeOutCirc: return Mathf.Sqrt(1f - (t - 1f) * (t - 1f));
		case EaseType.easeInOutCirc: return InOut(t, x => 1f - Mathf.Sqrt(1f - x * x));
		case EaseType.spring: return (Mathf.Sin(t * Mathf.PI * (0.2f + 2.5f * t * t * t)) * Mathf.Pow(1f - t, 2.2f) + t) * (1f + 1.2f * (1f - t));
		case EaseType.easeInBounce: return 1f - Bounce(1f - t);
		case EaseType.easeOutBounce: return Bounce(t);
		case EaseType.easeInOutBounce: return t < 0.5f ? (1f - Bounce(1f - 2f * t)) / 2f : (1f + Bounce(2f * t - 1f)) / 2f;
		case EaseType.easeInBack: return t * t * ((s + 1f) * t - s);
		case EaseType.easeOutBack: return 1f + (t - 1f) * (t - 1f) * ((s + 1f) * (t - 1f) + s);
		case EaseType.easeInOutBack: return InOut(t, x => x * x * ((s + 1f) * x - s));
		case EaseType.easeInElastic: return t <= 0f || t >= 1f ? t : -Mathf.Pow(2f, 10f * (t - 1f)) * Mathf.Sin((t - 1.075f) * 2f * Mathf.PI / 0.3f);
		case EaseType.easeOutElastic: return t <= 0f || t >= 1f ? t : Mathf.Pow(2f, -10f * t) * Mathf.Sin((t - 0.075f) * 2f * Mathf.PI / 0.3f) + 1f;
		case EaseType.easeInOutElastic: return InOut(t, x => x <= 0f || x >= 1f ? x : -Mathf.Pow(2f, 10f * (x - 1f)) * Mathf.Sin((x - 1.075f) * 2f * Mathf.PI / 0.3f));
		case EaseType.punch: return t >= 1f ? 0f : Mathf.Pow(2f, -10f * t) * Mathf.Sin(t * 2f * Mathf.PI / 0.3f);
		default: return t;
		}
	}

	// The first half eases in, the second half is its mirror.
	private static float InOut(float t, Func<float, float> easeIn) => t < 0.5f ? easeIn(2f * t) / 2f : 1f - easeIn(2f - 2f * t) / 2f;

	private static float Bounce(float t)
	{
		if (t < 1f / 2.75f) return 7.5625f * t * t;
		if (t < 2f / 2.75f)
		{
			t -= 1.5f / 2.75f;
			return 7.5625f * t * t + 0.75f;
		}
		if (t < 2.5f / 2.75f)
		{
			t -= 2.25f / 2.75f;
			return 7.5625f * t * t + 0.9375f;
		}
		t -= 2.625f / 2.75f;
		return 7.5625f * t * t + 0.984375f;
	}
}
