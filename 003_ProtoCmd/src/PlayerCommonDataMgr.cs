using UnityEngine;

/// <summary>
/// The main player's own display choices, kept on this device (PlayerPrefs): whether the wings
/// (VipWingMain's check box) and the fashion clothes are shown on the player's model; both are shown
/// until the player turns them off.
/// </summary>
public class PlayerCommonDataMgr
{
    private const string SHOW_WINGS_KEY = "PlayerCommonData_ShowWings";
    private const string SHOW_FASHION_KEY = "PlayerCommonData_ShowFashion";

    private static PlayerCommonDataMgr s_instance;

    public static PlayerCommonDataMgr Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new PlayerCommonDataMgr();
            }
            return s_instance;
        }
    }

    public bool IsShowWings
    {
        get { return PlayerPrefs.GetInt(SHOW_WINGS_KEY, 1) != 0; }
        set { PlayerPrefs.SetInt(SHOW_WINGS_KEY, value ? 1 : 0); }
    }

    public bool IsShowFashion
    {
        get { return PlayerPrefs.GetInt(SHOW_FASHION_KEY, 1) != 0; }
    }
}
