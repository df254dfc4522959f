/// <summary>
/// Sound keys of the interface (keys of DictMgr.m_AudioResourceDatas, taken by name).
/// </summary>
public enum UIAudioKind
{
    UICLIPS_COMMON_BUTTON,
}
