// Stand-in for UnityEngine.Animator: keeps its parameters (bools, floats, ints, triggers, by name or hash) and the
// state last played. The state machine and clips are engine assets not loaded here, so nothing moves on its own:
// no transitions, no root motion, and a state's time stays at its start.
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
	public sealed class Animator : Behaviour
	{
		private readonly Dictionary<int, object> m_Params = new Dictionary<int, object>();
		private int m_State;

		public RuntimeAnimatorController runtimeAnimatorController { get; set; }
		public Avatar avatar { get; set; }
		public bool applyRootMotion { get; set; }
		public bool stabilizeFeet { get; set; }
		public float speed { get; set; } = 1f;
		public AnimatorCullingMode cullingMode { get; set; }
		public Vector3 deltaPosition => Vector3.zero;
		public Quaternion deltaRotation => Quaternion.identity;
		public Vector3 rootPosition => transform.position;

		// The CRC-32 of the name, as Unity hashes state and parameter names.
		public static int StringToHash(string name)
		{
			uint crc = 0xFFFFFFFF;
			foreach (byte b in Encoding.UTF8.GetBytes(name ?? ""))
			{
				crc ^= b;
				for (int i = 0; i < 8; i++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
			}
			return (int)~crc;
		}

		public void SetBool(string name, bool value) => m_Params[StringToHash(name)] = value;
		public void SetBool(int id, bool value) => m_Params[id] = value;
		public void SetFloat(string name, float value) => m_Params[StringToHash(name)] = value;
		public void SetFloat(int id, float value) => m_Params[id] = value;
		public void SetInteger(string name, int value) => m_Params[StringToHash(name)] = value;
		public void SetInteger(int id, int value) => m_Params[id] = value;
		public void SetTrigger(string name) => m_Params[StringToHash(name)] = true;
		public void SetTrigger(int id) => m_Params[id] = true;
		public void ResetTrigger(string name) => m_Params[StringToHash(name)] = false;
		public void ResetTrigger(int id) => m_Params[id] = false;
		public int GetInteger(string name) => GetInteger(StringToHash(name));
		public int GetInteger(int id) => m_Params.TryGetValue(id, out object v) && v is int i ? i : 0;

		public void Play(string stateName, int layer = -1, float normalizedTime = float.NegativeInfinity) => Play(StringToHash(stateName), layer, normalizedTime);

		public void Play(int stateNameHash, int layer = -1, float normalizedTime = float.NegativeInfinity)
		{
			m_State = stateNameHash;
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => new AnimatorStateInfo(m_State, 0f);

		public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex) => default(AnimatorStateInfo);

		public bool IsInTransition(int layerIndex) => false;

		// Matching a body part to a target needs the playing clip; none plays here.
		public void MatchTarget(Vector3 matchPosition, Quaternion matchRotation, AvatarTarget targetBodyPart, MatchTargetWeightMask weightMask, float startNormalizedTime, float targetNormalizedTime = 1f) { }
	}
}
