/*
 * Keeps the client's copy of caravan trading and robbery state and sends the trader window's
 * requests. Init has to run once so that the seven reply handlers are registered. After that,
 * server replies replace the merchant data, add, overwrite or remove caravans keyed by owner id,
 * and replace or extend the robbery log. Most replies also send a refresh message to the business
 * window. The Send methods only build and send a request and change no local state; the data
 * changes when the matching reply arrives. The caravan dictionary is filled both wholesale by
 * SetBusinessData and one caravan at a time by the update and delete replies.
 */
using System.Collections.Generic;
using ProtoCmd;
using UnityEngine;

/// <summary>
/// Caravan trading and robbery: the player's merchant data, the caravans on the road (the player's own among them),
/// the robbery log, and the requests of the trader window. The server's answers fill it and refresh the window
/// (eMall_Business).
/// </summary>
public class TraderMgr
{
    private static TraderMgr instance;

    public MerchantData m_Merchdata = new MerchantData();
    /// <summary>The caravans on the road, by their owner's id.</summary>
    public Dictionary<uint, BusinessData> m_businessData = new Dictionary<uint, BusinessData>();
    public List<RobLogData> m_robLogList = new List<RobLogData>();
    /// <summary>A robbery was logged since the player last opened the log.</summary>
    public bool IsNewRob;

    public static TraderMgr GetInstance()
    {
        if (instance == null)
        {
            instance = new TraderMgr();
        }
        return instance;
    }

    /// <summary>
    /// Registers the caravan answers; the caravan list itself comes through PlayerLoginSceneNetWork.
    /// </summary>
    public void Init()
    {
        // Registration has to happen before these replies arrive for the handlers below to see
        // them; each handler returns true once it has dealt with its message.
        GameNetwork.m_service.RegParseFun(OnRefreshMerchantData, CmdNumber.RefreshMerchantDataClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnUpdateBusinessData, CmdNumber.UpdateBusinessDataClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnDelBusinessData, CmdNumber.DelBusinessDataClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnUpdateBusinessQuality, CmdNumber.UpdateBusinessQualityClientCmd_S);
        // The robbery reply is registered under the same command number that SendRobBusiness sends
        // with.
        GameNetwork.m_service.RegParseFun(OnRobBusiness, CmdNumber.RobBusinessClientCmd_CS);
        GameNetwork.m_service.RegParseFun(OnRefreshRobLogList, CmdNumber.RefreshRobLogListClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnAddRobLog, CmdNumber.AddRobLogClientCmd_S);
    }

    /// <summary>
    /// The whole list of caravans on the road.
    /// </summary>
    public void SetBusinessData(List<BusinessData> list)
    {
        // The incoming list replaces every caravan held. Because entries are stored through the
        // indexer, two entries with the same playerid keep only the later one: a list of A(id 7)
        // then B(id 7) leaves only B.
        m_businessData.Clear();
        for (int i = 0; i < list.Count; i++)
        {
            m_businessData[list[i].playerid] = list[i];
        }
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMall_Business, EnWndMsgID.WNDMSG_UI_RefreshBusinessList);
    }

    /// <summary>
    /// The player's own caravan, or null while none is on the road.
    /// </summary>
    public BusinessData GetBusiness()
    {
        BusinessData data;
        // TryGetValue leaves data null when the main actor's id has no entry, which is where the
        // null result comes from.
        m_businessData.TryGetValue(PlayerManager.Instance.m_uintMainActorId, out data);
        return data;
    }

    /// <summary>
    /// The player's caravan has arrived: its goods can be unloaded.
    /// </summary>
    public bool IsCanGetBusinessReWard()
    {
        BusinessData data = GetBusiness();
        // Either the server's finish flag or a remaining time of 0 is enough to count as arrived;
        // with no caravan the result is false.
        return data != null && (data.is_finish || data.remain_time == 0);
    }

    /// <summary>
    /// The place a caravan's sprite is put at, under its list item.
    /// </summary>
    public GameObject CreateSprite(Transform parent)
    {
        // The new object sits at its parent's origin at unit scale, so the sprite lines up with
        // the list item and takes on the item's scale unchanged.
        GameObject go = new GameObject("BusinessSprite");
        go.transform.parent = parent;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        return go;
    }

    public void SendOpenBusinessList(uint playerid)
    {
        OpenBusinessListClientCmd cmd = new OpenBusinessListClientCmd();
        cmd.playerid = playerid;
        GameNetwork.Instance.SendCmd(CmdNumber.OpenBusinessListClientCmd_C, cmd);
    }

    public void SendRefreshBusinessQuality(bool isFree)
    {
        RefreshBusinessQualityClientCmd cmd = new RefreshBusinessQualityClientCmd();
        cmd.is_free = isFree;
        GameNetwork.Instance.SendCmd(CmdNumber.RefreshBusinessQualityClientCmd_C, cmd);
    }

    public void SendBusinessInsurence(uint playerid)
    {
        BuyBusinessInsureClientCmd cmd = new BuyBusinessInsureClientCmd();
        cmd.playerid = playerid;
        GameNetwork.Instance.SendCmd(CmdNumber.BuyBusinessInsureClientCmd_C, cmd);
    }

    public void SendBeginTrader(uint playerid)
    {
        StartBusinessClientCmd cmd = new StartBusinessClientCmd();
        cmd.playerid = playerid;
        GameNetwork.Instance.SendCmd(CmdNumber.StartBusinessClientCmd_C, cmd);
    }

    public void SendQuikBusiness(uint playerid)
    {
        QuickBusinessClientCmd cmd = new QuickBusinessClientCmd();
        cmd.playerid = playerid;
        GameNetwork.Instance.SendCmd(CmdNumber.QuickBusinessClientCmd_C, cmd);
    }

    public void SendEndTrader(uint playerid)
    {
        EndBusinessClientCmd cmd = new EndBusinessClientCmd();
        cmd.playerid = playerid;
        GameNetwork.Instance.SendCmd(CmdNumber.EndBusinessClientCmd_C, cmd);
    }

    public void SendRobBusiness(uint playerid)
    {
        RobBusinessClientCmd cmd = new RobBusinessClientCmd();
        cmd.playerid = playerid;
        GameNetwork.Instance.SendCmd(CmdNumber.RobBusinessClientCmd_CS, cmd);
    }

    public void SendReduceRobCD()
    {
        ReduceRobBusinessCDClientCmd cmd = new ReduceRobBusinessCDClientCmd();
        // Unlike the other requests, this one always names the main actor's own id instead of
        // taking one as a parameter.
        cmd.playerid = PlayerManager.Instance.m_uintMainActorId;
        GameNetwork.Instance.SendCmd(CmdNumber.ReduceRobBusinessCDClientCmd_C, cmd);
    }

    private bool OnRefreshMerchantData(Message message)
    {
        RefreshMerchantDataClientCmd data = (RefreshMerchantDataClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RefreshMerchantDataClientCmd));
        // The server's merchant object replaces the old one as a whole rather than being merged
        // field by field.
        m_Merchdata = data.merchant;
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMall_Business, EnWndMsgID.WNDMSG_UI_RefreshbusinessMyself);
        return true;
    }

    private bool OnUpdateBusinessData(Message message)
    {
        UpdateBusinessDataClientCmd data = (UpdateBusinessDataClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(UpdateBusinessDataClientCmd));
        // Assigning through the indexer adds a new caravan or overwrites the one that owner
        // already has.
        m_businessData[data.business.playerid] = data.business;
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMall_Business, EnWndMsgID.WNDMSG_UI_RefreshBusinessList);
        return true;
    }

    private bool OnDelBusinessData(Message message)
    {
        DelBusinessDataClientCmd data = (DelBusinessDataClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(DelBusinessDataClientCmd));
        // Removing an id that isn't held does nothing, but the window is still told to refresh.
        m_businessData.Remove(data.playerid);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMall_Business, EnWndMsgID.WNDMSG_UI_RefreshBusinessList);
        return true;
    }

    private bool OnUpdateBusinessQuality(Message message)
    {
        UpdateBusinessQualityClientCmd data = (UpdateBusinessQualityClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(UpdateBusinessQualityClientCmd));
        // The quality is not stored here; the decoded reply is passed straight to the window as
        // the message's data.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMall_Business, EnWndMsgID.WNDMSG_UI_RefreshbusinessQuality, data);
        return true;
    }

    /// <summary>
    /// The robbery's result: a nonzero ret is the error the server gives.
    /// </summary>
    private bool OnRobBusiness(Message message)
    {
        RobBusinessClientCmd data = (RobBusinessClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RobBusinessClientCmd));
        // A ret of 0 means success and shows nothing; any other value is used directly as a tip
        // table id.
        if (data.ret != 0)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById((int)data.ret);
        }
        return true;
    }

    private bool OnRefreshRobLogList(Message message)
    {
        RefreshRobLogListClientCmd data = (RefreshRobLogListClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RefreshRobLogListClientCmd));
        // Clearing before adding makes the log match the server's list exactly. No window refresh
        // is sent for this reply.
        m_robLogList.Clear();
        m_robLogList.AddRange(data.log_lst);
        return true;
    }

    private bool OnAddRobLog(Message message)
    {
        AddRobLogClientCmd data = (AddRobLogClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(AddRobLogClientCmd));
        // New entries go on the end of the log. IsNewRob is set here and passed to the window, and
        // nothing in this class clears it.
        m_robLogList.Add(data.log_data);
        IsNewRob = true;
        EventsMgr.GetInstance().TriigerEvent("UPDATE_ROB_LOG", null);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMall_Business, EnWndMsgID.WNDMSG_UI_SetRobLogTip, IsNewRob);
        return true;
    }
}
