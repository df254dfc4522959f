/*
 * Client side of red packet networking. Init registers six server handlers on
 * GameNetwork.m_service, and two methods send client requests. Each handler decodes its message
 * with GameNetwork.AnalysisMessage and hands the data to RedPacketMgr. The three handlers for
 * received packets then tell the red packet windows to refresh, while the three for packets the
 * player sent only update the manager, with removals also reaching UISendingRedPacket. Init has to
 * run once m_service exists, since handlers are only reached for messages that arrive after
 * registration.
 */
using UnityEngine;
using ProtoCmd;
using CampDefine;
using Protocol;

public class RedPacketNetWrok
{
    /// <summary>
    /// Filled by the Instance getter on first read and returned on every later read.
    /// </summary>
    public static RedPacketNetWrok _instance;
    public RedPacketNetWrok()
    {
    }
    public static RedPacketNetWrok Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new RedPacketNetWrok();
            }
            return _instance;
        }
    }

    public void Init()
    {
        // Each handler is keyed to a server command number; the first three cover received packets
        // and the last three cover packets the player sent.
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(onRspRedPacketListCmd), CmdNumber.RspRedPacketListCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(onRspUpdateRedPacketCmd), CmdNumber.RspUpdateRedPacketCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(onRemoveRedPacketCmd), CmdNumber.RspRemoveRedPacketCmd_S);

        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(onRspSentRedPacketListCmd), CmdNumber.RspSentRedPacketListCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(onRspUpdateSentRedPacketCmd), CmdNumber.RspUpdateSentRedPacketCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(onRemoveSentRedPacketCmd), CmdNumber.RspRemoveSentRedPacketCmd_S);
    }

    /// <summary>
    /// 服务端返回红包列表
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    private bool onRspRedPacketListCmd(Message message)
    {
        RspRedPacketListCmd rsp = (RspRedPacketListCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspRedPacketListCmd));

        // The manager is updated before the windows are messaged, so a window that refreshes on
        // WND_MSG_RED_PACKET_UPDATE reads the new list.
        RedPacketMgr.Instance.UpdateRedPacketList(rsp.rp_lst);
        //刷新列表
        if (UIManager.GetInstance ().hasWndUI (EnWndID.eRedPacket))
			UIManager.GetInstance ().SendMsgToWndUI (EnWndID.eRedPacket, EnWndMsgID.WND_MSG_RED_PACKET_UPDATE, null);

        // The lobby and dialog windows are messaged without the hasWndUI test that the main red
        // packet window gets.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eRedPacketLobby, EnWndMsgID.WND_MSG_RED_PACKET_UPDATE, null);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eRedPacketDialog, EnWndMsgID.WND_MSG_RED_PACKET_UPDATE, null);

        return true;
    }

    /// <summary>
    /// 收到红包动态更新
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    private bool onRspUpdateRedPacketCmd(Message message)
    {
        RspUpdateRedPacketCmd rsp = (RspUpdateRedPacketCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspUpdateRedPacketCmd));

        // A single packet's data replaces or adds to the manager's copy, and the same three
        // windows are then told to refresh.
        RedPacketMgr.Instance.UpdateRedPacketData(rsp.data);
        //刷新列表
        if (UIManager.GetInstance().hasWndUI(EnWndID.eRedPacket))
            UIManager.GetInstance ().SendMsgToWndUI (EnWndID.eRedPacket, EnWndMsgID.WND_MSG_RED_PACKET_UPDATE, null);

        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eRedPacketLobby, EnWndMsgID.WND_MSG_RED_PACKET_UPDATE, null);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eRedPacketDialog, EnWndMsgID.WND_MSG_RED_PACKET_UPDATE, null);
        return true;
    }

    /// <summary>
    /// 服务器删除一个红包
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    private bool onRemoveRedPacketCmd(Message message)
    {
        RspRemoveRedPacketCmd rsp = (RspRemoveRedPacketCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspRemoveRedPacketCmd));

        //删除红包
        RedPacketMgr.Instance.RemoveRedPacketData(rsp.data_id);
        //刷新列表
        if (UIManager.GetInstance().hasWndUI(EnWndID.eRedPacket))
			UIManager.GetInstance ().SendMsgToWndUI (EnWndID.eRedPacket, EnWndMsgID.WND_MSG_RED_PACKET_UPDATE, null);

        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eRedPacketLobby, EnWndMsgID.WND_MSG_RED_PACKET_UPDATE, null);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eRedPacketDialog, EnWndMsgID.WND_MSG_RED_PACKET_UPDATE, null);
        return true;
    }

    #region 发送和获取红包
    /// <summary>
    /// 服务器返回自己发出去的红包
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    private bool onRspSentRedPacketListCmd(Message message)
    {
        RspSentRedPacketListCmd rsp = (RspSentRedPacketListCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspSentRedPacketListCmd));

        // The sent-packet list only updates the manager; no window is messaged.
        RedPacketMgr.Instance.UpdateSentRedPacketList(rsp.srp_lst);

        return true;
    }
	
    /// <summary>
    /// 自己发出去一个红包的动态更新
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    private bool onRspUpdateSentRedPacketCmd(Message message)
    {
        RspUpdateSentRedPacketCmd rsp = (RspUpdateSentRedPacketCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspUpdateSentRedPacketCmd));

        RedPacketMgr.Instance.UpdateSentRedPacketData(rsp.data);

        return true;
    }

    /// <summary>
    /// 服务器删除一个自己发出去的红包
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    private bool onRemoveSentRedPacketCmd(Message message)
    {
        RspRemoveSentRedPacketCmd rsp = (RspRemoveSentRedPacketCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RspRemoveSentRedPacketCmd));

        // UISendingRedPacket is told to drop the entry only when the manager reports that it
        // removed it.
        bool state = RedPacketMgr.Instance.RemoveSentRedPacketData(rsp.id);

        if( state )
        {
            UISendingRedPacket.RemoveSentRedPacket(rsp.id);
        }

        return true;
    }

    /// <summary>
    /// 客户端发送一个红包
    /// </summary>
    /// <param name="data_id"></param>
    public void SendRedPacketCmd(uint data_id, bool is_legion = false)
    {
        SendRedPacketCmd cmd = new SendRedPacketCmd();
        cmd.data_id = data_id;
        // The is_legion argument fills the command's is_guild field.
        cmd.is_guild = is_legion;

        GameNetwork.Instance.SendCmd(CmdNumber.SendRedPacketCmd_C, cmd);
    }
    /// <summary>
    /// 请求获取自己的红包
    /// </summary>
    /// <param name="id"></param>
    public void GetRedPacket(uint id)
    {
        GetRedPacketCmd cmd = new GetRedPacketCmd();
        cmd.id = id;
        // Only the id is sent; the result comes back through the update and removal handlers
        // registered in Init.
        GameNetwork.Instance.SendCmd(CmdNumber.GetRedPacketCmd_C, cmd);
    }
    #endregion
}
