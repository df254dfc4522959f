/*
 * Search-result row. Start hooks only the add button, which sends a friend request by the
 * inherited playerName. The other handlers forward playerId or playerName to the friend window,
 * the chat window or FriendNetWork.
 */
using UnityEngine;

class ItemSearch : ItemFriendBase
{
    public GameObject buttonAdd;
    void Start()
    {
        UIEventListener.Get(buttonAdd).onClick += OnClickAdd;
    }

    void OnClickAdd(GameObject go)
    {
        FriendNetWork.GetInstance().SendAddFriend(playerName);
    }

    void OnClickWard(GameObject go)
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriend_Main, EnWndMsgID.WND_MSG_FRIEND_WARD_ID, playerId);
    }

    void OnClickChat(GameObject go)
    {
        // Hides the friend window, switches chat to the private channel, then sets the target
        // name, in that order.
        UIManager.GetInstance().HideWndUI(EnWndID.eFriend_Main);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eChat_Main, EnWndMsgID.WND_MSG_CHAT_SELECTCHANNEL, ProtoCmd.ChatType_Client.ChatType_C_Client_PrivateChannel);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eChat_Main, EnWndMsgID.WND_MSG_CHAT_PRIVACY_NAME, playerName);
    }

    void OnClickBlack(GameObject go)
    {
        FriendNetWork.GetInstance().SendAddBlack(playerId);
    }

    void OnClickDelete(GameObject go)
    {
        // The friend window is told about the selection before the delete request goes out.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriend_Main, EnWndMsgID.WND_MSG_FRIEND_SEL, playerId);
        FriendNetWork.GetInstance().SendDeleteFriend(playerId);
    }
}
