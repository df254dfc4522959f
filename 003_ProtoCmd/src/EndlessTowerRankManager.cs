using System.Collections.Generic;
using ProtoCmd;

/// <summary>
/// The endless tower rankings, cross-server and home-server: the lists the server sends, the player's own
/// rank in each (0 while the player is not in the list), the current floor, and whether the last
/// activity's rank reward waits to be claimed. Every reply repaints the open EndlessTowerUI. Handlers are
/// registered by Init.
/// </summary>
public class EndlessTowerRankManager
{
    private static EndlessTowerRankManager s_Instance;

    private List<EndLessTowerRankData> m_listRank = new List<EndLessTowerRankData>();
    private List<EndLessTowerRankData> m_listLocalRank = new List<EndLessTowerRankData>();

    // The server answered the status request: the ranking of the last activity is settled.
    private bool m_bRankSettled;
    private bool m_bLocalRankSettled;

    public uint curRawRank;
    public uint curLocalRank;

    /// <summary>
    /// The floors cleared in this activity (common attribute).
    /// </summary>
    public uint curRawLevel
    {
        get { return CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)GameAttr.ATTR_ENDLESS_TOWER_CUR_FIN_LAYER_CNT); }
    }

    /// <summary>
    /// The floor being fought: the one after the floors cleared.
    /// </summary>
    public uint curLevel
    {
        get { return curRawLevel + 1; }
    }

    public static EndlessTowerRankManager GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new EndlessTowerRankManager();
        }
        return s_Instance;
    }

    public void Init()
    {
        if (GameNetwork.m_service == null)
        {
            Logger.Error(LoggerType.LOG_CLIENT, "net work is not init");
            return;
        }
        GameNetwork.m_service.RegParseFun(OnRspEndLessTowerRank, CmdNumber.RspEndLessTowerRankClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnRspLocalEndLessTowerRank, CmdNumber.RspLocalEndLessTowerRankClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnSendRank, CmdNumber.SendRankClientCmd_CS);
        GameNetwork.m_service.RegParseFun(OnSendRankStatus, CmdNumber.SendRankStatusClientCmd_CS);
    }

    public bool IsHasRewardInLastActivityToReceive()
    {
        return m_bRankSettled && CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)GameAttr.ATTR_ENDLESS_TOWER_TAKE_REWARD) == 0;
    }

    public bool IsHasLocalRewardInLastActivityToReceive()
    {
        return m_bLocalRankSettled && CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)GameAttr.ATTR_LOCAL_ENDLESS_TOWER_TAKE_REWARD) == 0;
    }

    /// <summary>
    /// The first three entries of the cross-server list, fewer when it holds fewer.
    /// </summary>
    public List<EndLessTowerRankData> GetFirst3RankItemDatas()
    {
        return m_listRank.GetRange(0, System.Math.Min(3, m_listRank.Count));
    }

    public void SendSendRankStatusClientCmd()
    {
        SendRankStatusClientCmd cmd = new SendRankStatusClientCmd();
        cmd.type = RankType.RankType_EndlessTower;
        GameNetwork.Instance.SendCmd(CmdNumber.SendRankStatusClientCmd_CS, cmd);
    }

    public void SendSendLocalRankStatusClientCmd()
    {
        SendRankStatusClientCmd cmd = new SendRankStatusClientCmd();
        cmd.type = RankType.RankType_LocalEndlessTower;
        GameNetwork.Instance.SendCmd(CmdNumber.SendRankStatusClientCmd_CS, cmd);
    }

    public void SendSendRankClientCmd()
    {
        SendRankClientCmd cmd = new SendRankClientCmd();
        cmd.type = RankType.RankType_EndlessTower;
        GameNetwork.Instance.SendCmd(CmdNumber.SendRankClientCmd_CS, cmd);
    }

    /// <summary>
    /// Asks for the home-server ranking and its list, in which the player's own rank is found.
    /// </summary>
    public void SendLocalRankClientCmd()
    {
        SendRankClientCmd cmd = new SendRankClientCmd();
        cmd.type = RankType.RankType_LocalEndlessTower;
        GameNetwork.Instance.SendCmd(CmdNumber.SendRankClientCmd_CS, cmd);
        GameNetwork.Instance.SendCmd(CmdNumber.GetLocalEndLessTowerRankListClientCmd_C, new GetLocalEndLessTowerRankListClientCmd());
    }

    /// <summary>
    /// Asks for the whole cross-server list (no bounds), in which the player's own rank is found.
    /// </summary>
    public void SendReqEndlessTowerRankClientCmd()
    {
        GameNetwork.Instance.SendCmd(CmdNumber.ReqEndLessTowerRankClientCmd_C, new ReqEndLessTowerRankClientCmd());
    }

    /// <summary>
    /// The player's rank in the list; 0 when the player is not in it.
    /// </summary>
    private uint FindOwnRank(List<EndLessTowerRankData> list)
    {
        foreach (EndLessTowerRankData data in list)
        {
            if (data.charid == PlayerManager.Instance.m_uintMainActorId)
            {
                return data.rank;
            }
        }
        return 0;
    }

    private bool OnRspEndLessTowerRank(Message message)
    {
        RspEndLessTowerRankClientCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(RspEndLessTowerRankClientCmd)) as RspEndLessTowerRankClientCmd;
        m_listRank = cmd.data;
        curRawRank = FindOwnRank(m_listRank);
        if (EndlessTowerUI.Instance != null)
        {
            EndlessTowerUI.Instance.OnReceiveRspEndlessTowerRankClientCmd(cmd);
        }
        return true;
    }

    private bool OnRspLocalEndLessTowerRank(Message message)
    {
        RspLocalEndLessTowerRankClientCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(RspLocalEndLessTowerRankClientCmd)) as RspLocalEndLessTowerRankClientCmd;
        m_listLocalRank = cmd.data;
        curLocalRank = FindOwnRank(m_listLocalRank);
        return true;
    }

    /// <summary>
    /// Rank replies of other ranking types are not the tower's and are left alone.
    /// </summary>
    private bool OnSendRank(Message message)
    {
        SendRankClientCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(SendRankClientCmd)) as SendRankClientCmd;
        if (EndlessTowerUI.Instance != null)
        {
            if (cmd.type == RankType.RankType_EndlessTower)
            {
                EndlessTowerUI.Instance.OnReceiveSendRankClientCmd(cmd);
            }
            else if (cmd.type == RankType.RankType_LocalEndlessTower)
            {
                EndlessTowerUI.Instance.OnReceiveLocalRankClientCmd(cmd);
            }
        }
        return true;
    }

    private bool OnSendRankStatus(Message message)
    {
        SendRankStatusClientCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(SendRankStatusClientCmd)) as SendRankStatusClientCmd;
        if (cmd.type == RankType.RankType_EndlessTower)
        {
            m_bRankSettled = true;
            if (EndlessTowerUI.Instance != null)
            {
                EndlessTowerUI.Instance.OnReceiveSendRankStatusClientCmd(cmd);
            }
        }
        else if (cmd.type == RankType.RankType_LocalEndlessTower)
        {
            m_bLocalRankSettled = true;
            if (EndlessTowerUI.Instance != null)
            {
                EndlessTowerUI.Instance.OnReceiveLocalRankStatusClientCmd(cmd);
            }
        }
        return true;
    }
}
