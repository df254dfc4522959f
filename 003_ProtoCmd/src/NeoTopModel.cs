/// <summary>
/// The player whose info the info windows (CheckInfoUI and its tabs) show: the main player
/// (ShowSelfInfo) or another player, whose data (Inforev) came with the server's view-player
/// reply. RequestShowPlayerInfo asks for another player's data; the handler of the reply stores
/// it here and opens the window.
/// </summary>
public class NeoTopModel
{
    private static NeoTopModel m_instance;

    /// <summary>The other player's data, from the last view-player reply.</summary>
    public ProtoCmd.ReturnViewPlayerInfoClientCmd Inforev;
    /// <summary>True: the info windows show the main player; false: the player in Inforev.</summary>
    public bool ShowSelfInfo = true;
    /// <summary>The info window while it is open; null once it closes.</summary>
    public WndBase CheckInfoUI;
    /// <summary>The fight value the info window shows; cleared when it closes.</summary>
    public int Info_FightValue;

    public static NeoTopModel GetSingleton()
    {
        if (m_instance == null)
        {
            m_instance = new NeoTopModel();
        }
        return m_instance;
    }

    /// <summary>
    /// Asks the server for a player's info (equipment, attributes, pets, cards).
    /// </summary>
    public void RequestShowPlayerInfo(uint playerId)
    {
        ProtoCmd.RequestViewPlayerInfoClientCmd cmd = new ProtoCmd.RequestViewPlayerInfoClientCmd();
        cmd.playerid = playerId;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.RequestViewPlayerInfoClientCmd_C, cmd);
    }

    /// <summary>
    /// The ranks a ranking list asks for: 1 to this (the sacrifice ranking's prizes run to rank 30).
    /// </summary>
    public const int MAX_PLAYERS_COUNT = 30;
    /// <summary>The sacrifice ranking, best first, from the last reply (SacrificeNetwork keeps it here).</summary>
    public System.Collections.Generic.List<ProtoCmd.SacrificeRankData> TopSacList = new System.Collections.Generic.List<ProtoCmd.SacrificeRankData>();

    /// <summary>
    /// Asks the server for the sacrifice ranking (ranks 1 to MAX_PLAYERS_COUNT).
    /// </summary>
    public void RequestTopSacrifice()
    {
        ProtoCmd.ReqSacrificeRankClientCmd cmd = new ProtoCmd.ReqSacrificeRankClientCmd();
        cmd.begin = 1;
        cmd.end = (uint)MAX_PLAYERS_COUNT;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqSacrificeRankClientCmd_C, cmd);
    }
}
