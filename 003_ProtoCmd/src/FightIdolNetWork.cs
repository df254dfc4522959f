/*
 * Handles network messages for the idol feature through a lazily created singleton. Init registers
 * three receive handlers with GameNetwork.m_service, and each Req method builds a command and
 * sends it. Operation results are forwarded to the idol window, with a tip for any nonzero return
 * code. Rank replies store the player's rank and the whole reply in NeoTopModel, and last-week top
 * replies spawn a model from the first entry. Init must run after the network service exists, or
 * no handler is registered.
 */
using ProtoCmd;
using DataAccessObject;
using Constants;


class FightIdolNetWork
{
    //单例相关
    static private FightIdolNetWork Instance = null;
    /// <summary>
    /// Creates the instance on the first call and returns that same instance afterwards.
    /// </summary>
    static public FightIdolNetWork GetInstance()
    {
        if (Instance == null)
        {
            Instance = new FightIdolNetWork();
        }
        return Instance;
    }

    public FightIdolNetWork()
    {

    }
    public void Init()
    {
        if (GameNetwork.m_service == null)
        {
            // Logs and returns without registering, so later replies of these three kinds reach no
            // handler here.
            Logger.Error(LoggerType.LOG_CLIENT, "net work is not init");
            return;
        }

        GameNetwork.m_service.RegParseFun(OnGetFightIdolDataMessage, ProtoCmd.CmdNumber.SendAresOpTypeClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnGetPlayerRankData, ProtoCmd.CmdNumber.RspPlayerBeleifRankCmd_S);
        GameNetwork.m_service.RegParseFun(OnGetLastWeekTopBeliefRank, ProtoCmd.CmdNumber.RspLastWeekTopBeliefRankCmd_S);
    }

    public void ReqSendAreaClick()
    {
        ProtoCmd.SendAreaClickClientCmd cmd = new ProtoCmd.SendAreaClickClientCmd();
        // Some requests pass a raw number cast to CmdNumber instead of a named member. The number
        // must match what the server expects.
        GameNetwork.Instance.SendCmd((ProtoCmd.CmdNumber)6062, cmd);
    }

    public void ReqSendAresCreate()
    {
        ProtoCmd.SendAresCreateClientCmd cmd = new ProtoCmd.SendAresCreateClientCmd();
        GameNetwork.Instance.SendCmd((ProtoCmd.CmdNumber)6060, cmd);
    }

    public void ReqSendAreaLeveUp()
    {
        ProtoCmd.SendAreaLeveUpClientCmd cmd = new ProtoCmd.SendAreaLeveUpClientCmd();
        GameNetwork.Instance.SendCmd((ProtoCmd.CmdNumber)6061, cmd);
    }

    public void ReqSendAreaWorship(int iType)
    {
        ProtoCmd.ReqAresWorshipClientCmd cmd = new ProtoCmd.ReqAresWorshipClientCmd();
        // The worship type and material values are narrowed from int to uint, so a negative input
        // wraps to a large value.
        cmd.worshiptype = (uint)iType;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqAresWorshipClientCmd_C, cmd);
    }
    public void ReqSendAreaMatCompose(int iType, int iMId)
    {
        ProtoCmd.SendAreaMatComposeClientCmd cmd = new ProtoCmd.SendAreaMatComposeClientCmd();
        cmd.type = (uint)iType;
        cmd.tid = (uint)iMId;
        GameNetwork.Instance.SendCmd((ProtoCmd.CmdNumber)6063, cmd);
    }


    public void ReqPlayerRankData()
    {
        ProtoCmd.ReqPlayerRankDataClientCmd cmd = new ProtoCmd.ReqPlayerRankDataClientCmd();
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqPlayerRankDataClientCmd_C, cmd);
    }
    //////////////////////////////////////////////////////////////////////////
    //获取上周膜拜数据
    public void ReqLastWeekTopBelief()
    {
        ProtoCmd.ReqLastWeekTopBeliefClientCmd cmd = new ProtoCmd.ReqLastWeekTopBeliefClientCmd();
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqLastWeekTopBeliefClientCmd_C, cmd);
    }
	//////////////////////////////////////////////////////////////////////////




    // Recv 
    private bool OnGetFightIdolDataMessage(Message message)
    {
        ProtoCmd.SendAresOpTypeClientCmd cmd = (ProtoCmd.SendAresOpTypeClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.SendAresOpTypeClientCmd));
        // The window is refreshed with the reply before the return code is checked, so failed
        // operations still reach the UI.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eIdol, EnWndMsgID.WND_MSG_FIGHT_IDOL_FRESH, cmd);

        if (cmd.ret != 0)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById((int)cmd.ret); 
        }
        return true;
    }
    private bool OnGetPlayerRankData(Message message)
    {
        ProtoCmd.RspPlayerBeleifRankCmd cmd = (ProtoCmd.RspPlayerBeleifRankCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RspPlayerBeleifRankCmd));
        // The rank comes from the first entry of data, so the reply must hold at least one entry.
        iMyRank = (int)(cmd.data[0].rank);
         NeoTopModel.GetSingleton().m_myGodOfWarFaithTop = cmd;
        return true;
    }
    //////////////////////////////////////////////////////////////////////////
    private bool OnGetLastWeekTopBeliefRank(Message message)
    {
        ProtoCmd.RspLastWeekTopBeliefRankCmd cmd = (ProtoCmd.RspLastWeekTopBeliefRankCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.RspLastWeekTopBeliefRankCmd));
        // A missing or empty list is treated as handled and spawns nothing.
        if (cmd.data == null || !System.Linq.Enumerable.Any(cmd.data))
        {
            return true;
        }
        // The first entry's level selects the model quality from DicMarsInfo. The names arrive as
        // UTF-8 bytes and are decoded here.
        int modelQua = DictMgr.GetInstance().DicMarsInfo[(int)cmd.data[0].level].iQua;
        string playerName = System.Text.Encoding.UTF8.GetString(cmd.data[0].name);
        string guildName = System.Text.Encoding.UTF8.GetString(cmd.data[0].guildname);
        NpcMgr.Instance.CreateFightModel(modelQua, playerName, guildName);
        return true;
    }
   

    /// <summary>
    /// Set from the latest rank reply; it stays 0 until one arrives.
    /// </summary>
    public int iMyRank = 0;
}
