using UnityEngine;

/// <summary>
/// Starts or stops the particle systems of an effect and of its children.
/// </summary>
public static class ParticleTool
{
    public static void EmmitPartical(GameObject effect)
    {
        foreach (ParticleSystem ps in effect.GetComponentsInChildren<ParticleSystem>(true))
        {
            ps.Play();
        }
    }

    public static void DisEmmitPartical(GameObject effect)
    {
        foreach (ParticleSystem ps in effect.GetComponentsInChildren<ParticleSystem>(true))
        {
            ps.Stop();
        }
    }
}
