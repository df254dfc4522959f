// Stand-in for UnityEngine.BoneWeight: the bones (up to four) that bend one vertex.
namespace UnityEngine
{
	public struct BoneWeight
	{
		public int boneIndex0 { get; set; }
		public int boneIndex1 { get; set; }
		public int boneIndex2 { get; set; }
		public int boneIndex3 { get; set; }
	}
}
