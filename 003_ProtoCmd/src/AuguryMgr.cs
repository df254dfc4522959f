/*
 * Keeps the latest augury data and record from the server in a lazily created singleton.
 * InitNetWork registers three handlers, but it logs an error and registers nothing if the network
 * service is null, so it must run after the service exists. A full refresh replaces both values,
 * and each update message replaces one of them. The update handlers also tell the augury window to
 * redraw, and all three fire "UPDATE_AUGURY_INFO". The send methods build request commands; the
 * reward and augury requests carry the main actor's id.
 */
using UnityEngine;
using ProtoCmd;

public class AuguryMgr  {

    public AuguryMgr() { }

    static AuguryMgr Instance = null;
    /// <summary>
    /// Stays null until the first refresh or data update arrives; refreshData in AuguryUI checks
    /// for null before reading it.
    /// </summary>
    public AuguryData m_auguryData = null;
    public AuguryRecord m_record = null;

    public static AuguryMgr GetInstance()
    {
        if (Instance == null)
        {
            Instance = new AuguryMgr();
        }
        return Instance;
    }

    public void InitNetWork()
    {
        if (GameNetwork.m_service == null)
        {
            Logger.Error(LoggerType.LOG_CLIENT , "net work is not init");
            return;
        }

        GameNetwork.m_service.RegParseFun(ParseUpdateAuguryData, CmdNumber.UpdateAuguryDataClientCmd_S);
        GameNetwork.m_service.RegParseFun(ParseUpdateAuguryRecord, CmdNumber.UpdateAuguryRecordClientCmd_S);
        GameNetwork.m_service.RegParseFun(ParseRefreshAuguryList, CmdNumber.RefreshAuguryListClientCmd_S);
    }

    /// <summary>
    /// Replaces both values, but unlike the two update handlers it sends no message to the augury
    /// window; it only fires the event.
    /// </summary>
    bool ParseRefreshAuguryList(Message message)
    {
        var retobj = GameNetwork.Instance.AnalysisMessage(message, typeof(RefreshAuguryListClientCmd)) as RefreshAuguryListClientCmd;
        m_auguryData = retobj.data;
        m_record = retobj.record;
        EventsMgr.GetInstance().TriigerEvent("UPDATE_AUGURY_INFO", null);
        return true;
    }

    bool ParseUpdateAuguryData(Message message)
    {
        var retobj = GameNetwork.Instance.AnalysisMessage(message, typeof(UpdateAuguryDataClientCmd)) as UpdateAuguryDataClientCmd;
        m_auguryData = retobj.data;
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eAugury, EnWndMsgID.WND_MSG_AUGURTY_UPDATE_DATA, null);
        EventsMgr.GetInstance().TriigerEvent("UPDATE_AUGURY_INFO", null);
        return true;
    }

    bool ParseUpdateAuguryRecord(Message message)
    {
        var retobj = GameNetwork.Instance.AnalysisMessage(message, typeof(UpdateAuguryRecordClientCmd)) as UpdateAuguryRecordClientCmd;
        m_record = retobj.record;
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eAugury, EnWndMsgID.WND_MSG_AUGURTY_UPDATE_RECORD, null);
        EventsMgr.GetInstance().TriigerEvent("UPDATE_AUGURY_INFO", null);
        return true;
    }

    /// <summary>
    /// AuguryUI passes true when the current data shows free changes remaining.
    /// </summary>
    public void  SendChangeFate(bool isFree)
    {
        ChangeFateClientCmd cmd = new ChangeFateClientCmd();
        cmd.is_free = isFree;
        GameNetwork.Instance.SendCmd(CmdNumber.ChangeFateClientCmd_C, cmd);
    }

    public void SendGetAuguryReward()
    {
        GetAuguryRewardClientCmd cmd = new GetAuguryRewardClientCmd();
        cmd.playerid = PlayerManager.Instance.m_uintMainActorId;
        GameNetwork.Instance.SendCmd(CmdNumber.GetAuguryRewardClientCmd_C, cmd);
    }

    public void SendAugury()
    {
        AuguryClientCmd cmd = new AuguryClientCmd();
        cmd.playerid = PlayerManager.Instance.m_uintMainActorId;
        GameNetwork.Instance.SendCmd(CmdNumber.AuguryClientCmd_C, cmd);
    }

}
