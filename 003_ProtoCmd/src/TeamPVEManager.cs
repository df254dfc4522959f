using ProtoCmd;

/// <summary>
/// The team battle ranking: asked for with the arena's ranking when the interface starts
/// (UIManager.RequestUIInitDataFromServer).
/// </summary>
public class TeamPVEManager
{
    private static TeamPVEManager s_Instance;

    public static TeamPVEManager GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new TeamPVEManager();
        }
        return s_Instance;
    }

    public void RequestRankInfo()
    {
        SendRankClientCmd cmd = new SendRankClientCmd();
        cmd.type = RankType.RankType_Battle;
        GameNetwork.Instance.SendCmd(CmdNumber.SendRankClientCmd_CS, cmd);
    }

    /// <summary>
    /// Whether the ranking is open.
    /// </summary>
    public void RequestRankStatusInfo()
    {
        SendRankStatusClientCmd cmd = new SendRankStatusClientCmd();
        cmd.type = RankType.RankType_Battle;
        GameNetwork.Instance.SendCmd(CmdNumber.SendRankStatusClientCmd_CS, cmd);
    }
}
