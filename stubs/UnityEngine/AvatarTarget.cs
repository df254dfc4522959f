// Stand-in for UnityEngine.AvatarTarget: the body part Animator.MatchTarget matches.
namespace UnityEngine
{
	public enum AvatarTarget
	{
		Root,
		Body,
		LeftFoot,
		RightFoot,
		LeftHand,
		RightHand
	}
}
