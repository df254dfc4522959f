using UnityEngine;

/// <summary>
/// 顶部栏
/// </summary>
public class TopUI : WndBase
{
    /// <summary>
    /// 消息处理类
    /// </summary>
    /// <param name="eMsgID"></param>
    /// <param name="objParam"></param>
    /// <returns></returns>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        // Handles no message and always returns true.
        return true;
    }
}
