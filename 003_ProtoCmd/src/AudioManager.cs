using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays the sounds of the audio table (DictMgr.m_AudioResourceDatas). Each sound ID gets its own
/// AudioObject (an object under one root kept across scenes), so playing an ID again restarts it, and
/// IsPlaying tells whether that ID's clip is still sounding. A play hands back that AudioObject (null when
/// nothing plays) for the caller to place or parent.
/// </summary>
public static class AudioManager
{
    private static GameObject s_goAudioRoot = null;
    private static Dictionary<string, AudioObject> s_dicAudioSources = new Dictionary<string, AudioObject>();

    /// <summary>
    /// An ID missing from the audio table is only logged.
    /// </summary>
    public static AudioObject PlayAudioByKey(string strKey)
    {
        AudioResourceData data;
        if (!DictMgr.GetInstance().m_AudioResourceDatas.TryGetValue(strKey, out data))
        {
            Debug.LogWarning("No audio with ID: " + strKey);
            return null;
        }
        return PlayAudio(data);
    }

    /// <summary>
    /// Loads the clip from the row's resource path and plays it at the row's volume after the row's
    /// delay. A clip that does not load is only logged.
    /// </summary>
    public static AudioObject PlayAudio(AudioResourceData data)
    {
        AudioClip clip = Resources.Load(data.m_strResourcePath, typeof(AudioClip)) as AudioClip;
        if (clip == null)
        {
            Debug.LogWarning("Audio clip not found: " + data.m_strResourcePath);
            return null;
        }

        AudioObject audio = getAudioObject(data.m_strID);
        AudioSource source = audio.m_asAudioSoure;
        source.clip = clip;
        source.volume = data.m_fVolume;
        source.PlayDelayed(data.m_fDelay);
        return audio;
    }

    /// <summary>
    /// Stops the row's sound if it is playing.
    /// </summary>
    public static void StopAudio(AudioResourceData data)
    {
        StopAudioByKey(data.m_strID);
    }

    /// <summary>
    /// Stops a sound that a play handed back; a sound already gone (its object destroyed) is left alone.
    /// </summary>
    public static void StopAudio(AudioObject audio)
    {
        if (audio != null)
        {
            audio.Stop();
        }
    }

    public static bool IsPlaying(string strKey)
    {
        AudioObject audio;
        return s_dicAudioSources.TryGetValue(strKey, out audio) && audio != null && audio.IsPlaying();
    }

    /// <summary>
    /// Stops the ID's sound if it has played; an ID never played is left alone.
    /// </summary>
    public static void StopAudioByKey(string strKey)
    {
        AudioObject audio;
        if (s_dicAudioSources.TryGetValue(strKey, out audio) && audio != null)
        {
            audio.Stop();
        }
    }

    // A sound whose object went with its parent (a character destroyed) gets a new object under the root.
    private static AudioObject getAudioObject(string strKey)
    {
        if (s_goAudioRoot == null)
        {
            s_goAudioRoot = new GameObject("AudioManager");
            Object.DontDestroyOnLoad(s_goAudioRoot);
            s_dicAudioSources.Clear();
        }

        AudioObject audio;
        if (!s_dicAudioSources.TryGetValue(strKey, out audio) || audio == null)
        {
            GameObject go = new GameObject(strKey);
            go.transform.parent = s_goAudioRoot.transform;
            audio = go.AddComponent<AudioObject>();
            audio.m_asAudioSoure = go.AddComponent<AudioSource>();
            s_dicAudioSources[strKey] = audio;
        }
        return audio;
    }
}
