using LitJson;
using UnityEngine;

/// <summary>
/// The client's settings. The platform settings are the JSON text asset Resources/PlatformInfo,
/// read on first use.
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
