using System.Collections.Generic;
using ProtoCmd;

/// <summary>
/// Flowers and eggs (charm): asks the server for a player's charm data and hands the reply to the
/// flower dialog and the player info windows, sends flower props, and keeps the flower count and
/// how many of each prop the player has given (the server's give list), which the dialog reads to
/// price the props and to tell whether one may still be given.
/// </summary>
public class FlowerCharmRankManager
{
    /// <summary>
    /// CheckCanSendFlowerProp result for a prop whose give limit is used up; it has no tip row of
    /// its own and is shown with the dialog's "used up" text.
    /// </summary>
    public const int RESULT_COUNT_USED_UP = -1;
    /// <summary>CheckCanSendFlowerProp result for a prop id that the FlowerProp table lacks.</summary>
    public const int RESULT_UNKNOWN_PROP = -2;

    private static FlowerCharmRankManager m_instance;

    /// <summary>The player's flower count, as the server last refreshed it.</summary>
    public uint count;

    /// <summary>How many of each flower prop the player has given; one entry per prop id.</summary>
    public List<FlowerPropGive> m_listGiveNumberList = new List<FlowerPropGive>();

    public static FlowerCharmRankManager GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new FlowerCharmRankManager();
        }
        return m_instance;
    }

    /// <summary>
    /// Registers the charm replies; needs GameNetwork.m_service.
    /// </summary>
    public void Init()
    {
        GameNetwork.m_service.RegParseFun(OnRspPlayerCharmData, CmdNumber.RspPlayerCharmDataClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnRefreshFlowerCount, CmdNumber.RefreshFlowerCountClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnRefreshFlowerPropGiveList, CmdNumber.RefreshFlowerPropGiveListClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnUpdateFlowerPropGive, CmdNumber.UpdateFlowerPropGiveClientCmd_S);
    }

    /// <summary>
    /// Asks for a player's charm, aroma, attribute bonus and flower log.
    /// </summary>
    public void sendReqPlayerCharmDataClientCmd(string playerName)
    {
        ReqPlayerCharmDataClientCmd cmd = new ReqPlayerCharmDataClientCmd();
        cmd.name = playerName;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqPlayerCharmDataClientCmd_C, cmd);
    }

    /// <summary>
    /// Gives num of a flower prop to a player. The dialog checks first (CheckCanSendFlowerProp);
    /// the server keeps the final say.
    /// </summary>
    public void SendFlowerPropWithoutCheck(uint playerId, uint propId, int num)
    {
        GiveFlowerPropClientCmd cmd = new GiveFlowerPropClientCmd();
        cmd.player_id = playerId;
        cmd.prop_id = propId;
        cmd.num = (uint)num;
        GameNetwork.Instance.SendCmd(CmdNumber.GiveFlowerPropClientCmd_C, cmd);
    }

    /// <summary>
    /// How many of this prop the player has given; 0 when the give list has no entry for it.
    /// </summary>
    public int GetFlowerPropSendedCount(int propId)
    {
        foreach (FlowerPropGive give in m_listGiveNumberList)
        {
            if (give.prop_id == (uint)propId)
            {
                return (int)give.num;
            }
        }
        return 0;
    }

    /// <summary>
    /// A prop marked free in the table costs nothing while fewer than FREE_FLOWER_COUNT of it
    /// have been given.
    /// </summary>
    public bool CheckCanSendFreeFlower(uint propId)
    {
        FlowerProp fp;
        if (!DictMgr.GetInstance().m_dicFlowerProps.TryGetValue((int)propId, out fp))
        {
            return false;
        }
        if (fp.m_iIsFree == 0)
        {
            return false;
        }
        return GetFlowerPropSendedCount(fp.m_iID) < GlobalValueMgr.GetInt("FREE_FLOWER_COUNT", 0);
    }

    /// <summary>
    /// 0 when the prop may be given now; otherwise the tip to show (an ErrorCode, which is also the
    /// tip id) or RESULT_COUNT_USED_UP / RESULT_UNKNOWN_PROP. Checked in order: VIP level, give
    /// limit (0 = none), then free, gold and diamonds.
    /// </summary>
    public int CheckCanSendFlowerProp(uint propId)
    {
        FlowerProp fp;
        if (!DictMgr.GetInstance().m_dicFlowerProps.TryGetValue((int)propId, out fp))
        {
            return RESULT_UNKNOWN_PROP;
        }
        if (PlayerManager.Instance.GetMainPlayerProp().VIPlvl < fp.m_iNeedVipLevel)
        {
            return (int)ErrorCode.ERR_VIP_LEVEL_LIMIT;
        }
        if (fp.m_iNumLimit != 0 && GetFlowerPropSendedCount(fp.m_iID) >= fp.m_iNumLimit)
        {
            return RESULT_COUNT_USED_UP;
        }
        if (CheckCanSendFreeFlower(propId))
        {
            return (int)ErrorCode.ERR_SUCCESS;
        }
        if (fp.m_iMoneyCost != 0 && GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money < (ulong)fp.m_iMoneyCost)
        {
            return (int)ErrorCode.ERR_COMM_GOLDNOTENOUGH;
        }
        if (fp.m_iDiamondCost != 0 && GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond < (ulong)fp.m_iDiamondCost)
        {
            return (int)ErrorCode.ERR_COMM_DIAMONDNOTENOUGH;
        }
        return (int)ErrorCode.ERR_SUCCESS;
    }

    /// <summary>
    /// Shows the tip for a CheckCanSendFlowerProp result; 0 shows nothing.
    /// </summary>
    public void ShowCheckCanSendFlowerPropResultTips(int result)
    {
        if (result == RESULT_COUNT_USED_UP)
        {
            TipsMessageMgr.GetInstance().DisplayTipsByCustom((int)TipsCustomType.CST_OPTION, LanguageMgr.Instance.GetText("FLOWER_CHARM_EGG_MAX_COUNT_USE_UP"));
        }
        else if (result == RESULT_UNKNOWN_PROP)
        {
            UnityEngine.Debug.LogError("FlowerProp table has no such prop");
        }
        else if (result != (int)ErrorCode.ERR_SUCCESS)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(result);
        }
    }

    private bool OnRspPlayerCharmData(Message message)
    {
        RspPlayerCharmDataClientCmd cmd = (RspPlayerCharmDataClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspPlayerCharmDataClientCmd));
        if (FlowerCharmDialog.Instance != null)
        {
            FlowerCharmDialog.Instance.OnReceiveRspPlayerCharmDataClientCmd(cmd);
        }
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCheckInfo, EnWndMsgID.WND_MSG_UI_RESPONSE_GETPLAYERFLOWERCHARM, cmd);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCheckInfo_sprite, EnWndMsgID.WND_MSG_UI_RESPONSE_GETPLAYERFLOWERCHARM, cmd);
        return true;
    }

    private bool OnRefreshFlowerCount(Message message)
    {
        RefreshFlowerCountClientCmd cmd = (RefreshFlowerCountClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RefreshFlowerCountClientCmd));
        count = cmd.count;
        if (FlowerCharmDialog.Instance != null)
        {
            FlowerCharmDialog.Instance.OnReceiveRefreshFlowerCountClientCmd();
        }
        return true;
    }

    private bool OnRefreshFlowerPropGiveList(Message message)
    {
        RefreshFlowerPropGiveListClientCmd cmd = (RefreshFlowerPropGiveListClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RefreshFlowerPropGiveListClientCmd));
        m_listGiveNumberList = cmd.data;
        return true;
    }

    /// <summary>
    /// Replaces the entry of the same prop, or adds it.
    /// </summary>
    private bool OnUpdateFlowerPropGive(Message message)
    {
        UpdateFlowerPropGiveClientCmd cmd = (UpdateFlowerPropGiveClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(UpdateFlowerPropGiveClientCmd));
        int index = m_listGiveNumberList.FindIndex(give => give.prop_id == cmd.data.prop_id);
        if (index >= 0)
        {
            m_listGiveNumberList[index] = cmd.data;
        }
        else
        {
            m_listGiveNumberList.Add(cmd.data);
        }
        if (FlowerCharmDialog.Instance != null)
        {
            FlowerCharmDialog.Instance.OnReceiveUpdateFlowerPropGiveClientCmd(cmd);
        }
        return true;
    }
}
