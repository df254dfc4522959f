/*
 * A window whose message handler accepts every message and does nothing with it.
 */
using UnityEngine;

/// <summary>
/// 顶部栏cell
/// </summary>
public class TopElem : WndBase
{

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        return true;
    }
}
