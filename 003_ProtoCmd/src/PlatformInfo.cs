/// <summary>
/// The platform settings (Resources/PlatformInfo), as ConfigMgr.GetPlatformInfo gives them: the
/// address of the server the client connects to.
/// </summary>
public class PlatformInfo
{
    public string serverIP;
    public int serverPort;
}
