/// <summary>
/// The platform the game runs on (m_platformType), as the platform's SDK reports it; with no SDK on this device,
/// platform 0.
/// </summary>
public class PlatformMgr
{
    static PlatformMgr m_instance = null;

    public int m_platformType = 0;

    /// <summary>
    /// The platform's layer of the game that a platform build sets; none on this machine.
    /// </summary>
    public BaseGamePlatform m_Platform;

    public static PlatformMgr GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new PlatformMgr();
        }
        return m_instance;
    }

    public void InitPlatformFromFile()
    {
        m_platformType = CommonSDKPlaform.Instance.GetPlatformID();
    }
}
