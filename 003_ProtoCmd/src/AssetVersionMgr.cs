/// <summary>
/// Checks before the login whether the game's downloadable resources are current. This device holds no
/// downloadable resources (the asset bundles are engine assets), so there is nothing to fetch and the login window
/// goes on to the server list.
/// </summary>
public class AssetVersionMgr
{
    static AssetVersionMgr m_instance = null;

    public static AssetVersionMgr Instance
    {
        get
        {
            if (m_instance == null)
            {
                m_instance = new AssetVersionMgr();
            }
            return m_instance;
        }
    }

    public void StartCheckResouceVersion()
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLogin_Prepare, EnWndMsgID.MSG_ENTER_TO_SERVER_LIST, null);
    }
}
