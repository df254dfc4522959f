/// <summary>
/// The manager PlayerLoginSceneNetWork sets up with the other login-time managers. Nothing else in the code names
/// it: its window and data are not among the scripts, and no server command is left without a handler that is
/// named for it, so its network setup registers none.
/// </summary>
public class CommonGiftTopManager
{
    static CommonGiftTopManager m_instance = null;

    public static CommonGiftTopManager GetSingleton()
    {
        if (m_instance == null)
        {
            m_instance = new CommonGiftTopManager();
        }
        return m_instance;
    }

    public void InitNetwork()
    {
    }
}
