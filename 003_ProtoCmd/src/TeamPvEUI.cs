/// <summary>
/// The team matching of the single queue (the matching window eTeamMatching, opened by a single-queue room).
/// </summary>
public static class TeamPvEUI
{
    /// <summary>
    /// The match is made: the matching window closes.
    /// </summary>
    public static void ResetSingleMatching()
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTeamMatching, EnWndMsgID.EwmHide_TeamMatchUI, null);
    }
}
