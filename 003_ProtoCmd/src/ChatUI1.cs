using UnityEngine;

/// <summary>
/// The chat window (eChat_Main). Its layout is the window's prefab; the code reaches it for its
/// channel tabs, and ChatNetWork hands it each chat line as it arrives (WND_MSG_CHAT_ADD_CHAT) and
/// FriendNetWork each private line (MSGID_CHAT_MAIN_OTHERINFO_RECV), which it shows as a row
/// (ChatItem1) under its list. The friend and player pop-ups hand it the channel to speak on
/// (WND_MSG_CHAT_SELECTCHANNEL) and the player to talk to (WND_MSG_CHAT_PRIVACY_NAME); the send
/// button says the input's text there.
/// </summary>
public class ChatUI1 : WndBase
{
    public ChatChanelsMenu chanelsMenu;
    public UIGrid m_gridChatList;
    public GameObject m_goChatItemPrefab;
    public UIInput m_inputChat;
    public GameObject m_goButtonSend;

    private ProtoCmd.ChatType_Client m_eChannel = ProtoCmd.ChatType_Client.ChatType_C_World;
    private string m_strPrivateName = string.Empty;

    void Start()
    {
        UIEventListener.Get(m_goButtonSend).onClick += OnClickSend;
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        if (eMsgID == EnWndMsgID.WND_MSG_CHAT_ADD_CHAT || eMsgID == EnWndMsgID.MSGID_CHAT_MAIN_OTHERINFO_RECV)
        {
            ChatItem1 item = NGUITools.AddChild(m_gridChatList.gameObject, m_goChatItemPrefab).GetComponent<ChatItem1>();
            item.SetTalkerAndContent((ChatMessageData)objParam);
            m_gridChatList.repositionNow = true;
        }
        else if (eMsgID == EnWndMsgID.WND_MSG_CHAT_SELECTCHANNEL)
        {
            m_eChannel = (ProtoCmd.ChatType_Client)objParam;
        }
        else if (eMsgID == EnWndMsgID.WND_MSG_CHAT_PRIVACY_NAME)
        {
            // Most senders hand only the name: a name means a private line to him.
            m_strPrivateName = (string)objParam;
            m_eChannel = ProtoCmd.ChatType_Client.ChatType_C_Client_PrivateChannel;
        }
        return true;
    }

    private void OnClickSend(GameObject go)
    {
        if (m_eChannel == ProtoCmd.ChatType_Client.ChatType_C_Client_PrivateChannel)
        {
            LegionMgr.Instance.SendChatMsgPrivate(m_strPrivateName, m_inputChat.text);
        }
        else
        {
            LegionMgr.Instance.SendChatMsg((uint)m_eChannel, m_inputChat.text, false);
        }
        m_inputChat.text = string.Empty;
    }
}
