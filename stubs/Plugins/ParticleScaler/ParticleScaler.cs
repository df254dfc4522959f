// Stand-in for the ParticleScaler asset: scales the particle systems under its object by particleScale (and the
// object itself too unless alsoScaleGameobject is off), applying a change each frame while enabled.
using UnityEngine;

public class ParticleScaler : MonoBehaviour
{
	public float particleScale = 1f;
	public bool alsoScaleGameobject = true;

	private float mAppliedScale = 1f;

	private void Update()
	{
		if (particleScale == mAppliedScale || mAppliedScale == 0f) return;
		float ratio = particleScale / mAppliedScale;
		foreach (ParticleSystem ps in GetComponentsInChildren<ParticleSystem>(true))
		{
			ps.startSize *= ratio;
		}
		if (alsoScaleGameobject) transform.localScale *= ratio;
		mAppliedScale = particleScale;
	}
}
