/// <summary>
/// The platform's layer of the game (the store or channel the game is published on). A platform build makes one and
/// sets Instance; on this machine there is none, so Instance stays null.
/// </summary>
public class BaseGamePlatform
{
    public delegate void LoadingIndicatorCallBack();

    public static BaseGamePlatform Instance;

    private LoadingIndicatorCallBack m_showLoading;
    private LoadingIndicatorCallBack m_hideLoading;

    /// <summary>
    /// The window that shows the spinner while the platform is busy.
    /// </summary>
    public void SetLoadingIndicatorCallBack(LoadingIndicatorCallBack show, LoadingIndicatorCallBack hide)
    {
        m_showLoading = show;
        m_hideLoading = hide;
    }

    /// <summary>
    /// Tells the platform which role plays now (name, id, level, zone and its name, platform); a platform
    /// build reports it to its SDK.
    /// </summary>
    public virtual void SetRoleInfo(string roleName, string roleId, string roleLevel, int zoneId, string zoneName, string platformType)
    {
        UnityEngine.Debug.Log("platform role info: " + roleName + " " + roleId + " lv " + roleLevel + " zone " + zoneName + " platform " + platformType);
    }
}
