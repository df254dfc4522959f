/*
 * A window with labels and a delete button for one order; its message handler accepts every
 * message and does nothing.
 */
using UnityEngine;

public class VeritalItem : WndBase
{
    public UILabel OrderName;
    public UILabel OrderTime;
    public UILabel OrderMoney;
    public UILabel OrderState;
    public UILabel OrderIdentifier;

    public UIImageButton DeletRecode;

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        return true;
    }
}
