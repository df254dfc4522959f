/*
 * Turns one CSV row into an audio entry made of a string key, a resource path, a numeric audio
 * type, a volume and a start delay; the numeric cells are parsed, so malformed text throws while
 * loading.
 */
using UnityEngine;
using EngineX.Utility;



#region 数据定义

public class AudioResourceData
{
    public string m_strID;//唯一ID
    public int m_iType;//声音类型 Sfx Music VO
    public float m_fVolume;//播放音量 0~1f
    public string m_strResourcePath;//资源路径
    public float m_fDelay;//延迟秒播放

    public AudioResourceData(ReadCsvTools data, int col)
    {
        m_strID = data.GetDataByRowAndName(col, "UniqueID");
        m_strResourcePath = data.GetDataByRowAndName(col, "ResourcePath");
        m_iType = int.Parse(data.GetDataByRowAndName(col, "AudioType"));
        m_fVolume = float.Parse(data.GetDataByRowAndName(col, "AudioVolume"));
        m_fDelay = float.Parse(data.GetDataByRowAndName(col, "DelayPlay"));
    }
}

#endregion
