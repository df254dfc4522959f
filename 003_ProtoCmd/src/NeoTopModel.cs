/// <summary>
/// The player whose info the info windows (CheckInfoUI and its tabs) show: the main player
/// (ShowSelfInfo) or another player, whose data (Inforev) came with the server's view-player
/// reply. RequestShowPlayerInfo asks for another player's data; the handler of the reply stores
/// it here and opens the window.
/// </summary>
public class NeoTopModel
{
    /// <summary>The most rows a ranking list asks the server for.</summary>
    public const int MAX_PLAYERS_COUNT = 50;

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
    /// Takes the guild ranking replies for the board that waits on m_legionTop, as LegionTopRespone: the rows
    /// ranked in the order the server sends them, and for the legion war window (LegionNetwork); and the top-up and
    /// spend rankings for the windows showing them.
    /// </summary>
    public void Init()
    {
        GameNetwork.m_service.RegParseFun(OnRspLevelRankGuild, ProtoCmd.CmdNumber.RspLevelRankGuildClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnRspRechargeOrConsumeRank, ProtoCmd.CmdNumber.RspRechargeOrConsumeRankClientCmd_S);
    }

    /// <summary>
    /// A ranking RequestRank asked for goes to the open window of its type: the weekly prize window, or the
    /// activity page of the spend or the top-up ranking.
    /// </summary>
    private bool OnRspRechargeOrConsumeRank(Message message)
    {
        ProtoCmd.RspRechargeOrConsumeClientCmd rev = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RspRechargeOrConsumeClientCmd)) as ProtoCmd.RspRechargeOrConsumeClientCmd;
        switch ((ProtoCmd.RankType)rev.type)
        {
            case ProtoCmd.RankType.RankType_WeekRecharge:
                if (NeoTopWeeklyPrizeUI.instance != null) NeoTopWeeklyPrizeUI.instance.OnFresh(rev);
                break;
            case ProtoCmd.RankType.RankType_DailyConsume:
                if (ExpenseTopUI.expenseTop != null) ExpenseTopUI.expenseTop.OnRefresh(rev);
                break;
            case ProtoCmd.RankType.RankType_DailyRecharge:
                if (ExpenseTopUI.rechargeTop != null) ExpenseTopUI.rechargeTop.OnRefresh(rev);
                break;
        }
        return true;
    }

    private bool OnRspLevelRankGuild(Message message)
    {
        ProtoCmd.RspLevelRankGuildClientCmd rev = GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RspLevelRankGuildClientCmd)) as ProtoCmd.RspLevelRankGuildClientCmd;
        LegionTopRespone respone = new LegionTopRespone();
        respone.type = rev.type;
        for (int i = 0; i < rev.data.Count; i++)
        {
            LegionTopData row = new LegionTopData();
            row.rank = i + 1;
            row.name = rev.data[i].name;
            row.level = rev.data[i].level;
            row.war_score = rev.data[i].war_score;
            respone.data.Add(row);
        }
        if (m_legionTop != null)
        {
            m_legionTop(respone);
        }
        LegionNetwork.GetInstance().UpdateLegionFightRankingData(rev);
        return true;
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

    // The ranking boards (NeoTopUILongController and SacRankUI): each reply is kept here and handed to the
    // delegates of the boards that wait for it.
    public System.Action<ProtoBuf.IExtensible> m_cardTop;
    public System.Action<ProtoBuf.IExtensible> m_pvpTop;
    public System.Action<ProtoBuf.IExtensible> m_legionTop;
    /// <summary>The sacrifice ranking as the server sent it.</summary>
    public System.Collections.Generic.List<ProtoCmd.SacrificeRankData> TopSacList = new System.Collections.Generic.List<ProtoCmd.SacrificeRankData>();
    /// <summary>The sacrifice ranking as its board shows it.</summary>
    public CardTopRespone m_cardRespones = new CardTopRespone();
    /// <summary>The player's own rank in the war-god worship (FightIdolNetWork).</summary>
    public ProtoCmd.RspPlayerBeleifRankCmd m_myGodOfWarFaithTop;

    /// <summary>
    /// Each board asks for the first WORLD_RANKING ranks.
    /// </summary>
    public void RequestTopSacrifice()
    {
        ProtoCmd.ReqSacrificeRankClientCmd cmd = new ProtoCmd.ReqSacrificeRankClientCmd();
        cmd.begin = 1;
        cmd.end = (uint)GlobalValueMgr.GetInt("WORLD_RANKING");
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqSacrificeRankClientCmd_C, cmd);
    }

    public void RequestPVPTop()
    {
        ProtoCmd.ReqQueryTopCmd cmd = new ProtoCmd.ReqQueryTopCmd();
        cmd.start = 1;
        cmd.end = (uint)GlobalValueMgr.GetInt("WORLD_RANKING");
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqQueryTopCmd_C, cmd);
    }

    public void RequestLegionWarTop()
    {
        ProtoCmd.ReqGetGuildWarRankClientCmd cmd = new ProtoCmd.ReqGetGuildWarRankClientCmd();
        cmd.start = 1;
        cmd.end = (uint)GlobalValueMgr.GetInt("WORLD_RANKING");
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqGetGuildWarRankClientCmd_C, cmd);
    }

    /// <summary>
    /// Asks for today's diamond spending ranking (the activity page of the spend ranking).
    /// </summary>
    public void RequestExpenseTop()
    {
        RequestRank(ProtoCmd.RankType.RankType_DailyConsume);
    }

    /// <summary>
    /// Asks for today's top-up ranking.
    /// </summary>
    public void RequestRechargeTop()
    {
        RequestRank(ProtoCmd.RankType.RankType_DailyRecharge);
    }

    /// <summary>
    /// Asks for this week's top-up ranking (the weekly prize window).
    /// </summary>
    public void RequestWeeklyRecharge()
    {
        RequestRank(ProtoCmd.RankType.RankType_WeekRecharge);
    }

    /// <summary>
    /// The first hundred places of a ranking; the windows show no place above 100.
    /// </summary>
    private void RequestRank(ProtoCmd.RankType type)
    {
        ProtoCmd.ReqRankDataClientCmd cmd = new ProtoCmd.ReqRankDataClientCmd();
        cmd.type = type;
        cmd.begin = 1;
        cmd.end = 100;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqRankDataClientCmd_C, cmd);
    }
}
