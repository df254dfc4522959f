// Stand-in for UnityEngine.AsyncOperation: an engine operation; the stand-in's operations finish at once.
namespace UnityEngine
{
	public class AsyncOperation : YieldInstruction
	{
		public bool isDone => true;
		public float progress => 1f;
	}
}
