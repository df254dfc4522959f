using System.Text;
using ProtoCmd;

/// <summary>
/// Top-up: asks the game server for an order of the chosen goods, hands the order the server made to the platform's
/// billing, and tells the top-up window the billing's answer (eWndMsg_UpdatePayResult; 0 is paid).
/// </summary>
public class PayNetWork
{
    private static PayNetWork instance;

    public static PayNetWork GetInstance()
    {
        if (instance == null)
        {
            instance = new PayNetWork();
        }
        return instance;
    }

    public void Init()
    {
        GameNetwork.m_service.RegParseFun(OnReceiveOrder, CmdNumber.RspPayForGoodsCommand_S);
    }

    public void SendMessageToRequestOrderID(ReqPayForGoodsCommand data)
    {
        GameNetwork.Instance.SendCmd(CmdNumber.ReqPayForGoodsCommand_C, data);
    }

    /// <summary>
    /// The server's order for the goods: its inner order id goes to the billing.
    /// </summary>
    private bool OnReceiveOrder(Message message)
    {
        RspPayForGoodsCommand data = (RspPayForGoodsCommand)GameNetwork.Instance.AnalysisMessage(message, typeof(RspPayForGoodsCommand));
        PayForGoods goods = data.pay_info;
        string orderId = goods.inner_order == null ? string.Empty : Encoding.UTF8.GetString(goods.inner_order);
        PlatformBilling.Pay(orderId, goods.rmb, OnPayResult);
        return true;
    }

    private void OnPayResult(uint resultCode)
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.ePay, EnWndMsgID.eWndMsg_UpdatePayResult, resultCode);
    }
}
