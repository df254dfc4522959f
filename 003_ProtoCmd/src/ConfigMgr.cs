using System;
using System.Collections;
using System.IO;
using System.Net.Http;
using LitJson;
using UnityEngine;

/// <summary>
/// The client's settings. The platform settings are the JSON text asset Resources/PlatformInfo,
/// read on first use, or taken from a URL (InitPlatformContentByHttp).
/// </summary>
public class ConfigMgr
{
    static ConfigMgr m_instance = null;

    PlatformInfo m_platformInfo = null;

    public static ConfigMgr GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new ConfigMgr();
        }
        return m_instance;
    }

    /// <summary>
    /// Reads the platform settings in the owner's coroutine, then runs the callback.
    /// </summary>
    public void InitPlatformContent(CallbackFunc4 callback, MonoBehaviour owner)
    {
        owner.StartCoroutine(LoadPlatformContent(callback));
    }

    IEnumerator LoadPlatformContent(CallbackFunc4 callback)
    {
        yield return null;
        GetPlatformInfo();
        callback();
    }

    public void InitPlatformContentByHttp(CallbackFunc4 callback, string url)
    {
        using (HttpClient client = new HttpClient())
        {
            m_platformInfo = JsonMapper.ToObject<PlatformInfo>(client.GetStringAsync(url).Result);
        }
        callback();
    }

    /// <summary>
    /// The server list's URL from the platform settings. A name with no scheme is a file of the Resources folder.
    /// </summary>
    public string GetServerListURL()
    {
        string url = GetPlatformInfo().serverListURL;
        if (!url.Contains("://"))
        {
            url = new Uri(Path.GetFullPath(Path.Combine(Application.dataPath, "Resources", url))).AbsoluteUri;
        }
        return url;
    }

    public PlatformInfo GetPlatformInfo()
    {
        if (m_platformInfo == null)
        {
            TextAsset text = Resources.Load("PlatformInfo") as TextAsset;
            m_platformInfo = JsonMapper.ToObject<PlatformInfo>(text.text);
        }
        return m_platformInfo;
    }
}
