/*
 * Client side of the guild shop protocol: a lazily created singleton that sends the get, refresh
 * and buy requests and turns the two store replies into window messages. Init registers the reply
 * parsers and has to run after GameNetwork.m_service exists. ArmyMallMain calls the request
 * methods and receives the decoded replies in its OnMsg.
 */
using ProtoCmd;

/// <summary>
/// 军团商城网络(内联,外联进入)
/// </summary>
public class ArmyMallNetWork
{
    /// <summary>
    /// Created on the first GetInstance call and never reset afterwards.
    /// </summary>
    private static ArmyMallNetWork Instance;

    public static ArmyMallNetWork GetInstance()
    {
        if (Instance == null)
        {
            Instance = new ArmyMallNetWork();
        }
        return Instance;
    }

    public void Init()
    {
        // Without the network service this logs an error and registers nothing, so store replies
        // would never reach the window.
        if (GameNetwork.m_service == null)
        {
            Logger.Error(LoggerType.LOG_CLIENT, "net work is not init");
            return;
        }

        // Each reply command number is mapped to its parser, and both parsers return true.
        GameNetwork.m_service.RegParseFun(OnGetOutsideArmyShopItem,
                                          ProtoCmd.CmdNumber.RspGuildOuterStoreClientCmd_S);
        GameNetwork.m_service.RegParseFun(OnGetInsideArmyShopItem,
                                          ProtoCmd.CmdNumber.RspGuildInnerStoreClientCmd_S);
    }
    /// <summary>
    /// 服务器->客户端数据解析（对外商店解析方法）
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    private bool OnGetOutsideArmyShopItem(Message message)
    {
        ProtoCmd.RspGuildOuterStoreClientCmd head = (ProtoCmd.RspGuildOuterStoreClientCmd)
                                                              GameNetwork.Instance.AnalysisMessage(message,
                                                              typeof(ProtoCmd.RspGuildOuterStoreClientCmd));
        // Both replies go to the eMallLegion window, under separate message ids that tell outside
        // data from inside data.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMallLegion, EnWndMsgID.WND_MSG_ARMY_OUTSIDESHOPITEM,
            head);
        return true;
    }
    /// <summary>
    /// 服务器->客户端数据解析（对内商店解析方法）
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    private bool OnGetInsideArmyShopItem(Message message)
    {
        ProtoCmd.RspGuildInnerStoreClientCmd head = (ProtoCmd.RspGuildInnerStoreClientCmd)
                                                               GameNetwork.Instance.AnalysisMessage(message,
                                                               typeof(ProtoCmd.RspGuildInnerStoreClientCmd));
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMallLegion, EnWndMsgID.WND_MSG_ARMY_INSIDESHOPITEM,
            head);
        return true;
    }
    /// <summary>
    /// 请求对外商店信息
    /// </summary>
    public void ReqGetOutsideArmyShopItem()
    {
        Logger.Info(LoggerType.LOG_SERVICE, "Send ReqGetOutsideArmyShopItem request");
        // The request has no body; its reply arrives through OnGetOutsideArmyShopItem.
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqGuildOuterStoreClientCmd_C);
    }
    /// <summary>
    /// 请求对内商店信息
    /// </summary>
    public void ReqGetInsideArmyShopItem()
    {
        Logger.Info(LoggerType.LOG_SERVICE, "Send ReqGetInsideArmyShopItem request");
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqGuildInnerStoreClientCmd_C);
    }
    /// <summary>
    /// 请求刷新外部商店
    /// </summary>
    public void ReqRrefreshOutsideArmyShop()
    {
        Logger.Info(LoggerType.LOG_SERVICE, "Send ReqRrefreshOutsideArmyShop request");
        // A refresh sends only the command number.
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.RefreshGuildOuterStoreClientCmd_C);
    }
    /// <summary>
    /// 请求购买外部货币商店物品
    /// </summary>
    /// <param name="untId"></param>
    public void ReqBuyOutsideArmyShopItem(uint untId)
    {
        Logger.Info(LoggerType.LOG_SERVICE, "Send ReqBuyInsideArmyShopItem request");
        // Buy requests carry only the store entry id.
        BuyGuildOuterStoreClientCmd head = new BuyGuildOuterStoreClientCmd();
        head.id = untId;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.BuyGuildOuterStoreClientCmd_CS, head);
    }
    /// <summary>
    /// 请求购买内部物品
    /// </summary>
    /// <param name="untId"></param>
    public void ReqBuyInsideArmyShopItem(uint untId)
    {
        Logger.Info(LoggerType.LOG_SERVICE, "Send ReqBuyInsideArmyShopItem request");
        BuyGuildInnerStoreClientCmd head = new BuyGuildInnerStoreClientCmd();
        head.id = untId;
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.BuyGuildInnerStoreClientCmd_C,head);
    }
}
