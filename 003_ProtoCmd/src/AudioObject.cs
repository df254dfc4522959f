using UnityEngine;

/// <summary>
/// One playing sound of AudioManager: an object of its own carrying the AudioSource, so a caller can place it
/// (a cut-scene position) or parent it to a character so the sound follows it, and stop it later.
/// </summary>
public class AudioObject : MonoBehaviour
{
    public AudioSource m_asAudioSoure;

    public bool IsPlaying()
    {
        return m_asAudioSoure != null && m_asAudioSoure.isPlaying;
    }

    public void Stop()
    {
        if (m_asAudioSoure != null)
        {
            m_asAudioSoure.Stop();
        }
    }
}
