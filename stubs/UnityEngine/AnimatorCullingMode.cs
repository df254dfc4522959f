// Stand-in for UnityEngine.AnimatorCullingMode: whether an Animator runs while off screen.
namespace UnityEngine
{
	public enum AnimatorCullingMode
	{
		AlwaysAnimate = 0,
		BasedOnRenderers = 1
	}
}
