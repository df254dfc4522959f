using System.Collections.Generic;
using ProtoCmd;

/// <summary>
/// The player's and the guild's common attributes: server-kept key/value pairs (daily counts, records,
/// flags). The values the server sent are kept in memory by key; a key never sent reads 0. Handlers are
/// registered by Init.
/// </summary>
public class CommonAttrMgr
{
    private static CommonAttrMgr s_Instance;

    private Dictionary<uint, uint> m_dicAttr = new Dictionary<uint, uint>();
    private Dictionary<uint, uint> m_dicGuildAttr = new Dictionary<uint, uint>();

    public static CommonAttrMgr GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new CommonAttrMgr();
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
        GameNetwork.m_service.RegParseFun(OnGetAttr, CmdNumber.RspGetAttrCmd_S);
        GameNetwork.m_service.RegParseFun(OnSetAttr, CmdNumber.RspSetAttrCmd_S);
        GameNetwork.m_service.RegParseFun(OnGetGuildAttr, CmdNumber.RspGetGuildAttrCmd_S);
    }

    public uint GetCommonAttrFromMemoryByKey(uint key)
    {
        uint value;
        m_dicAttr.TryGetValue(key, out value);
        return value;
    }

    public uint GetCommonGuildAttrFromMemoryByKey(uint key)
    {
        uint value;
        m_dicGuildAttr.TryGetValue(key, out value);
        return value;
    }

    /// <summary>
    /// One entry per key, in the order of the keys.
    /// </summary>
    public List<AttrInfo> GetCommonAttrListFromMemory(List<uint> keys)
    {
        List<AttrInfo> list = new List<AttrInfo>();
        foreach (uint key in keys)
        {
            AttrInfo info = new AttrInfo();
            info.key = key;
            info.value = GetCommonAttrFromMemoryByKey(key);
            list.Add(info);
        }
        return list;
    }

    /// <summary>
    /// A value the client learns another way (a stamina update) is kept without asking the server.
    /// </summary>
    public void ForceSetKey(uint key, uint value)
    {
        m_dicAttr[key] = value;
    }

    public void CleanGuildAttr()
    {
        m_dicGuildAttr.Clear();
    }

    public void SendReqGetAttrByListIDs(List<uint> keys)
    {
        ReqGetAttrCmd cmd = new ReqGetAttrCmd();
        cmd.keys.AddRange(keys);
        GameNetwork.Instance.SendCmd(CmdNumber.ReqGetAttrCmd_C, cmd);
    }

    public void SendReqSetAttrByListIDs(IEnumerable<AttrInfo> infos)
    {
        ReqSetAttrCmd cmd = new ReqSetAttrCmd();
        cmd.attrs.AddRange(infos);
        GameNetwork.Instance.SendCmd(CmdNumber.ReqSetAttrCmd_C, cmd);
    }

    public void SendReqSetAttrByKey(uint key, uint value)
    {
        AttrInfo info = new AttrInfo();
        info.key = key;
        info.value = value;
        SendReqSetAttrByListIDs(new AttrInfo[] { info });
    }

    private void Store(Dictionary<uint, uint> memory, List<AttrInfo> attrs)
    {
        foreach (AttrInfo info in attrs)
        {
            memory[info.key] = info.value;
        }
    }

    /// <summary>
    /// The military rank measures its training gains against the values kept before this reply, so it
    /// reads the reply first.
    /// </summary>
    private bool OnGetAttr(Message message)
    {
        RspGetAttrCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(RspGetAttrCmd)) as RspGetAttrCmd;
        MilitaryRankMgr.Instance.InitMilitaryAttrValue(cmd);
        Store(m_dicAttr, cmd.attrs);
        EventsMgr.GetInstance().TriigerEvent("GET_COMMONATTR_OVER", cmd);
        EventsMgr.GetInstance().TriigerEvent("UPDATE_ATTR_CONFIG_BEINGGER_INFO", cmd);
        return true;
    }

    private bool OnSetAttr(Message message)
    {
        RspSetAttrCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(RspSetAttrCmd)) as RspSetAttrCmd;
        Store(m_dicAttr, cmd.attrs);
        return true;
    }

    private bool OnGetGuildAttr(Message message)
    {
        RspGetGuildAttrCmd cmd = GameNetwork.Instance.AnalysisMessage(message, typeof(RspGetGuildAttrCmd)) as RspGetGuildAttrCmd;
        Store(m_dicGuildAttr, cmd.attrs);
        // The guild dailies window refreshes its rows and activeness on this.
        EventsMgr.GetInstance().TriigerEvent("UpdateGuildCommonAttr", cmd);
        return true;
    }
}
