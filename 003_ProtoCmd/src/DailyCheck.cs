using ProtoCmd;

/// <summary>
/// The daily sign-in state the server reports at login (RefreshSignInDataClientCmd): whether the
/// player has signed in today, and on how many days in all. The main city opens the sign-in
/// reward window at entry only while today's sign-in is still open.
/// </summary>
public class DailyCheck
{
    private static DailyCheck s_Instance;

    public bool bCheckedToday;

    public uint m_iTotalSignDays;

    public static DailyCheck GetSingleton()
    {
        if (s_Instance == null)
        {
            s_Instance = new DailyCheck();
        }
        return s_Instance;
    }

    /// <summary>
    /// Registers the sign-in data handler; GameNetwork.m_service must exist.
    /// </summary>
    public void InitNetwork()
    {
        GameNetwork.m_service.RegParseFun(OnRefreshSignInData, CmdNumber.RefreshSignInDataClientCmd_S);
    }

    bool OnRefreshSignInData(Message message)
    {
        RefreshSignInDataClientCmd rev = (RefreshSignInDataClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RefreshSignInDataClientCmd));
        bCheckedToday = rev.is_sign_today;
        m_iTotalSignDays = rev.total_sign_days;
        return true;
    }
}
