// Stand-in for UnityEngine.Coroutine: a running coroutine; yielding it waits until it has finished.
using System.Collections;

namespace UnityEngine
{
	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour m_Owner;
		internal IEnumerator m_Routine;
		internal string m_MethodName;
		internal bool m_Done;
		internal Coroutine m_WaitFor;
		internal float m_ResumeTime;
		internal int m_ResumeFrame;
		internal bool m_EndOfFrame;

		internal Coroutine() { }
	}
}
