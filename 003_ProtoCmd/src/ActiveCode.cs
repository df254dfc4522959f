/// <summary>
/// The activation-code window, asked for by an account that is not activated yet.
/// </summary>
public class ActiveCode
{
    static ActiveCode m_instance = null;

    public static ActiveCode GetSingleton()
    {
        if (m_instance == null)
        {
            m_instance = new ActiveCode();
        }
        return m_instance;
    }

    public void CloseActiveCodeWnd()
    {
        UIManager.GetInstance().HideWndUI(EnWndID.eActiveCode, false);
    }
}
