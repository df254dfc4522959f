// Stand-in for UnityEngine.MonoBehaviour: the base of the game's scripts. The frame loop (PlayerLoop) calls
// their Awake, OnEnable, Start, Update, LateUpdate, OnGUI, OnDisable and OnDestroy, private ones too.
using System.Collections;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool m_Awoken;
		internal bool m_Started;
		internal bool m_Live;

		public static void print(object message) => Debug.Log(message);

		public Coroutine StartCoroutine(IEnumerator routine) => PlayerLoop.StartCoroutine(this, routine, null);

		public Coroutine StartCoroutine(string methodName) => StartCoroutine(methodName, null);

		public Coroutine StartCoroutine(string methodName, object value)
		{
			// A name with no matching method gives null here with nothing logged; Unity logs that
			// the coroutine couldn't be started.
			IEnumerator routine = PlayerLoop.SendMessage(this, methodName, value) as IEnumerator;
			return routine != null ? PlayerLoop.StartCoroutine(this, routine, methodName) : null;
		}

		public void StopCoroutine(IEnumerator routine) => PlayerLoop.StopCoroutines(this, c => c.m_Routine == routine);
		public void StopCoroutine(Coroutine routine) => PlayerLoop.StopCoroutines(this, c => c == routine);
		public void StopCoroutine(string methodName) => PlayerLoop.StopCoroutines(this, c => c.m_MethodName == methodName);
		public void StopAllCoroutines() => PlayerLoop.StopCoroutines(this, c => true);

		public void Invoke(string methodName, float time) => PlayerLoop.AddInvoke(this, methodName, time, -1f);
		public void InvokeRepeating(string methodName, float time, float repeatRate) => PlayerLoop.AddInvoke(this, methodName, time, repeatRate);
		public void CancelInvoke() => PlayerLoop.CancelInvoke(this, null);
		public void CancelInvoke(string methodName) => PlayerLoop.CancelInvoke(this, methodName);
		public bool IsInvoking() => PlayerLoop.IsInvoking(this, null);
		public bool IsInvoking(string methodName) => PlayerLoop.IsInvoking(this, methodName);
	}
}
