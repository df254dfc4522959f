using UnityEngine;

/// <summary>
/// The chat window (eChat_Main). Its layout is the window's prefab; the code reaches it for its
/// channel tabs, and ChatNetWork hands it each chat line as it arrives (WND_MSG_CHAT_ADD_CHAT) and
/// FriendNetWork each private line (MSGID_CHAT_MAIN_OTHERINFO_RECV), which it shows as a row
/// (ChatItem1) under its list. Its callers choose the tab (ChatChanelId) to speak on: directly on its
/// menu, or by WM_SHOW_CHAT_TYPE and a row's channel link with the tab's number, the legion fight's
/// chat button, and the friend and player pop-ups with the private channel and the player to talk to
/// (WND_MSG_CHAT_PRIVACY_NAME); the send button says the input's text on that tab. Leaving the legion
/// drops the legion lines, and a player's name in a line asks to view him.
/// </summary>
public class ChatUI1 : WndBase
{
    public ChatChanelsMenu chanelsMenu;
    public UIGrid m_gridChatList;
    public GameObject m_goChatItemPrefab;
    public UIInput m_inputChat;
    public GameObject m_goButtonSend;

    private string m_strPrivateName = string.Empty;

    void Start()
    {
        UIEventListener.Get(m_goButtonSend).onClick += OnClickSend;
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        if (eMsgID == EnWndMsgID.WND_MSG_CHAT_ADD_CHAT || eMsgID == EnWndMsgID.MSGID_CHAT_MAIN_OTHERINFO_RECV)
        {
            // LegionMgr.ClearLegionChat hands the newest line again once the legion lines are gone:
            // a line shown already gets no second row.
            if (System.Array.Exists(m_gridChatList.GetComponentsInChildren<ChatItem1>(), row => row.MessageData == objParam))
            {
                return true;
            }
            ChatItem1 item = NGUITools.AddChild(m_gridChatList.gameObject, m_goChatItemPrefab).GetComponent<ChatItem1>();
            item.SetTalkerAndContent((ChatMessageData)objParam);
            m_gridChatList.repositionNow = true;
        }
        else if (eMsgID == EnWndMsgID.WM_SHOW_CHAT_TYPE || eMsgID == (EnWndMsgID)314 || eMsgID == (EnWndMsgID)309)
        {
            // ChatItem1's channel links send the tab by these numbers.
            chanelsMenu.SetChanel((int)objParam);
        }
        else if (eMsgID == EnWndMsgID.WND_MSG_NEWCHAT_LEGION_FIGHT_CLICK)
        {
            chanelsMenu.SetChanel((int)ChatChanelId.Legion);
        }
        else if (eMsgID == EnWndMsgID.WND_MSG_CHAT_SELECTCHANNEL
            && (ProtoCmd.ChatType_Client)objParam == ProtoCmd.ChatType_Client.ChatType_C_Client_PrivateChannel)
        {
            chanelsMenu.SetChanel((int)ChatChanelId.Private);
        }
        else if (eMsgID == EnWndMsgID.WND_MSG_CHAT_PRIVACY_NAME)
        {
            // Most senders hand only the name: a name means a private line to him.
            m_strPrivateName = (string)objParam;
            chanelsMenu.SetChanel((int)ChatChanelId.Private);
        }
        else if (eMsgID == EnWndMsgID.WND_MSG_CHAT_CLEAR_LEGION)
        {
            foreach (ChatItem1 item in m_gridChatList.GetComponentsInChildren<ChatItem1>())
            {
                if (item.ItemChannel == ProtoCmd.ChatType_Client.ChatType_C_Sociaty)
                {
                    NGUITools.Destroy(item.gameObject);
                }
            }
            m_gridChatList.repositionNow = true;
        }
        else if (eMsgID == EnWndMsgID.WND_MSG_CHAT_WATCH)
        {
            FriendNetWork.GetInstance().SendViewPlayerInfo(((OtherPlayer)objParam).id);
        }
        return true;
    }

    private void OnClickSend(GameObject go)
    {
        if (chanelsMenu.CurChanel == (int)ChatChanelId.Private)
        {
            LegionMgr.Instance.SendChatMsgPrivate(m_strPrivateName, m_inputChat.text);
        }
        else if (chanelsMenu.HasLegionChanel())
        {
            LegionMgr.Instance.SendChatMsg((uint)ProtoCmd.ChatType_Client.ChatType_C_Sociaty, m_inputChat.text, false);
        }
        else
        {
            LegionMgr.Instance.SendChatMsg((uint)ProtoCmd.ChatType_Client.ChatType_C_World, m_inputChat.text, false);
        }
        m_inputChat.text = string.Empty;
    }
}
