// Stand-in for UnityEngine.AnimatorStateInfo: the state an Animator is in.
namespace UnityEngine
{
	public struct AnimatorStateInfo
	{
		internal AnimatorStateInfo(int nameHash, float normalizedTime)
		{
			this.nameHash = nameHash;
			this.normalizedTime = normalizedTime;
		}

		public int nameHash { get; }
		public int tagHash => 0;
		public float normalizedTime { get; }

		public bool IsName(string name) => Animator.StringToHash(name) == nameHash;
	}
}
