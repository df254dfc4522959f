using UnityEngine;

/// <summary>
/// Added to a one-shot effect: removes the effect's object once the first particle system under it
/// has stopped playing (checked in LateUpdate, after the frame's updates).
/// </summary>
public class DestroyWhenOneParticleSystemDone : MonoBehaviour
{
    private ParticleSystem m_particleSystem;

    void Start()
    {
        m_particleSystem = GetComponentInChildren<ParticleSystem>();
    }

    void LateUpdate()
    {
        if (m_particleSystem == null || !m_particleSystem.isPlaying)
        {
            Destroy(gameObject);
        }
    }
}
