// Stand-in for UnityEngine.AnimationCurve: a curve through keys, evaluated as cubic Hermite segments.
using System;

namespace UnityEngine
{
	[Serializable]
	public class AnimationCurve
	{
		public Keyframe[] keys;

		public AnimationCurve(params Keyframe[] keys)
		{
			this.keys = (Keyframe[])keys.Clone();
			Array.Sort(this.keys, (a, b) => a.time.CompareTo(b.time));
		}

		public int length => keys.Length;

		// Before the first key and after the last the curve holds their values.
		public float Evaluate(float time)
		{
			if (keys.Length == 0) return 0f;
			if (time <= keys[0].time) return keys[0].value;
			Keyframe last = keys[keys.Length - 1];
			if (time >= last.time) return last.value;
			int i = 1;
			while (keys[i].time < time) i++;
			Keyframe a = keys[i - 1], b = keys[i];
			float dt = b.time - a.time;
			if (dt <= 0f) return b.value;
			float t = (time - a.time) / dt;
			float t2 = t * t, t3 = t2 * t;
			return (2f * t3 - 3f * t2 + 1f) * a.value + (t3 - 2f * t2 + t) * dt * a.outTangent
				+ (-2f * t3 + 3f * t2) * b.value + (t3 - t2) * dt * b.inTangent;
		}
	}
}
