using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays the sounds of the audio table (DictMgr.m_AudioResourceDatas). Each sound ID gets its own
/// AudioSource on one object kept across scenes, so playing an ID again restarts it, and
/// IsPlaying tells whether that ID's clip is still sounding.
/// </summary>
public static class AudioManager
{
    private static GameObject s_goAudioRoot = null;
    private static Dictionary<string, AudioSource> s_dicAudioSources = new Dictionary<string, AudioSource>();

    /// <summary>
    /// An ID missing from the audio table is only logged.
    /// </summary>
    public static void PlayAudioByKey(string strKey)
    {
        AudioResourceData data;
        if (!DictMgr.GetInstance().m_AudioResourceDatas.TryGetValue(strKey, out data))
        {
            Debug.LogWarning("No audio with ID: " + strKey);
            return;
        }
        PlayAudio(data);
    }

    /// <summary>
    /// Loads the clip from the row's resource path and plays it at the row's volume after the row's
    /// delay. A clip that does not load is only logged.
    /// </summary>
    public static void PlayAudio(AudioResourceData data)
    {
        AudioClip clip = Resources.Load(data.m_strResourcePath, typeof(AudioClip)) as AudioClip;
        if (clip == null)
        {
            Debug.LogWarning("Audio clip not found: " + data.m_strResourcePath);
            return;
        }

        AudioSource source = getAudioSource(data.m_strID);
        source.clip = clip;
        source.volume = data.m_fVolume;
        source.PlayDelayed(data.m_fDelay);
    }

    /// <summary>
    /// Stops the row's sound if it is playing.
    /// </summary>
    public static void StopAudio(AudioResourceData data)
    {
        AudioSource source;
        if (s_dicAudioSources.TryGetValue(data.m_strID, out source) && source != null)
        {
            source.Stop();
        }
    }

    public static bool IsPlaying(string strKey)
    {
        AudioSource source;
        return s_dicAudioSources.TryGetValue(strKey, out source) && source != null && source.isPlaying;
    }

    /// <summary>
    /// Stops the ID's sound if it has played; an ID never played is left alone.
    /// </summary>
    public static void StopAudioByKey(string strKey)
    {
        AudioSource source;
        if (s_dicAudioSources.TryGetValue(strKey, out source) && source != null)
        {
            source.Stop();
        }
    }

    private static AudioSource getAudioSource(string strKey)
    {
        if (s_goAudioRoot == null)
        {
            s_goAudioRoot = new GameObject("AudioManager");
            Object.DontDestroyOnLoad(s_goAudioRoot);
            s_dicAudioSources.Clear();
        }

        AudioSource source;
        if (!s_dicAudioSources.TryGetValue(strKey, out source) || source == null)
        {
            source = s_goAudioRoot.AddComponent<AudioSource>();
            s_dicAudioSources[strKey] = source;
        }
        return source;
    }
}
