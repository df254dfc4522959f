using ProtoCmd;
using UnityEngine;

/// <summary>
/// The game's layer over the platform's SDK (sign-in, account switch, user centre, tool bar, score report, product
/// ids). This device has no platform SDK: nobody is signed in through it, so its login data stays empty (platform 0)
/// and the sign-in calls end at the log; switching account goes back to the game's own login.
/// </summary>
public class CommonSDKPlaform
{
    static CommonSDKPlaform m_instance = null;

    public static CommonSDKPlaform Instance
    {
        get
        {
            if (m_instance == null)
            {
                m_instance = new CommonSDKPlaform();
            }
            return m_instance;
        }
    }

    /// <summary>
    /// The platform has its own user centre for the settings window.
    /// </summary>
    public bool m_bCustomUserCenter = false;

    /// <summary>
    /// The SDK reported that its user changed account.
    /// </summary>
    public bool IsChangeAccount = false;

    /// <summary>
    /// What the platform's sign-in gives for the login command: its user, key and platform id.
    /// </summary>
    PlayerRequestLoginClientCmd m_loginData = new PlayerRequestLoginClientCmd();

    public PlayerRequestLoginClientCmd GetLoginData()
    {
        return m_loginData;
    }

    public int GetPlatformID()
    {
        return (int)m_loginData.platform_id;
    }

    public void Login()
    {
        Debug.LogWarning("platform sign-in: no platform SDK on this device, nobody signed in");
    }

    public void LoginWeiXin()
    {
        Debug.LogWarning("WeChat sign-in: no platform SDK on this device, nobody signed in");
    }

    public void SdkChangeAccount()
    {
        Debug.LogWarning("platform account switch: no platform SDK on this device, nobody signed in");
    }

    /// <summary>
    /// With no platform account to switch, the player goes back to the game's login.
    /// </summary>
    public void ChangeAccount()
    {
        GameMain.Instance.SwitchAccount();
    }

    public void ShowToolBar()
    {
        Debug.Log("platform tool bar: no platform SDK on this device");
    }

    public void DestroyToolBar()
    {
        Debug.Log("platform tool bar: no platform SDK on this device");
    }

    public void ShowUserCenter(string uid, string username, string level)
    {
        Debug.Log("platform user centre for " + uid + ": no platform SDK on this device");
    }

    public void SetRankScore(string score, string state)
    {
        Debug.Log("platform score " + score + " " + state + ": no platform SDK on this device");
    }

    /// <summary>
    /// The platform's product id for a goods id of the game; with no platform, the game's own.
    /// </summary>
    public uint getReflectID(uint goodsId)
    {
        return goodsId;
    }
}
