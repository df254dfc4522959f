/// <summary>
/// The platform settings (Resources/PlatformInfo), as ConfigMgr.GetPlatformInfo gives them: the
/// address of the server the client connects to, the server list's URL and the game's version.
/// </summary>
public class PlatformInfo
{
    public string serverIP;
    public int serverPort;
    public string serverListURL;
    public string gameVersion;
}
