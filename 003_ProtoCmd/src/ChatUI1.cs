using UnityEngine;

/// <summary>
/// The chat window (eChat_Main). Its layout is the window's prefab; the code reaches it for its
/// channel tabs, and ChatNetWork hands it each chat line as it arrives (WND_MSG_CHAT_ADD_CHAT),
/// which it shows as a row (ChatItem1) under its list.
/// </summary>
public class ChatUI1 : WndBase
{
    public ChatChanelsMenu chanelsMenu;
    public UIGrid m_gridChatList;
    public GameObject m_goChatItemPrefab;

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        if (eMsgID == EnWndMsgID.WND_MSG_CHAT_ADD_CHAT)
        {
            ChatItem1 item = NGUITools.AddChild(m_gridChatList.gameObject, m_goChatItemPrefab).GetComponent<ChatItem1>();
            item.SetTalkerAndContent((ChatMessageData)objParam);
            m_gridChatList.repositionNow = true;
        }
        return true;
    }
}
