// Stand-in for the ParticleScaler asset's static helper: scales the particle systems under an object at once.
using UnityEngine;

public static class EParticleScaler
{
	public static void ChangeScaleSize(GameObject go, float scale)
	{
		if (go == null) return;
		foreach (ParticleSystem ps in go.GetComponentsInChildren<ParticleSystem>(true))
		{
			ps.startSize *= scale;
		}
	}
}
