using UnityEngine;

/// <summary>
/// Starts or stops the particles of an effect object and of its children.
/// </summary>
public static class ParticleTool
{
    public static void EmmitPartical(GameObject go)
    {
        SetEmit(go, true);
    }

    public static void DisEmmitPartical(GameObject go)
    {
        SetEmit(go, false);
    }

    private static void SetEmit(GameObject go, bool emit)
    {
        if (go == null)
        {
            return;
        }
        foreach (ParticleEmitter emitter in go.GetComponentsInChildren<ParticleEmitter>(true))
        {
            emitter.emit = emit;
        }
        foreach (ParticleSystem system in go.GetComponentsInChildren<ParticleSystem>(true))
        {
            if (emit)
            {
                system.Play();
            }
            else
            {
                system.Stop();
            }
        }
    }
}
