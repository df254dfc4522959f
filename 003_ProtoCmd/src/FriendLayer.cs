/*
 * Turns clicks on a friend entry's check, delete, chat and send buttons into window messages for
 * the main friend window, which decides what each one does. No parameter travels with these
 * messages, so nothing in them names the friend.
 */
using UnityEngine;


class FriendLayer : MonoBehaviour
{
    public GameObject buttonCheck;
    public GameObject buttonDel;
    public GameObject buttonChat;
    public GameObject buttonSend;
    public int id;
    public string layerName = string.Empty;

    void Start()
    {
        UIEventListener.Get(buttonChat).onClick += OnClickChat;
        UIEventListener.Get(buttonCheck).onClick += OnClickCheck;
        UIEventListener.Get(buttonDel).onClick += OnClickDel;
        UIEventListener.Get(buttonSend).onClick += OnClickSend;
    }

    /// <summary>
    /// Sends the open-gift message, which the main friend window handles.
    /// </summary>
    private void OnClickSend(GameObject go)
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriend_Main, EnWndMsgID.WND_MSG_FRIEND_OPEN_GIFT);
    }

    private void OnClickDel(GameObject go)
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriend_Main, EnWndMsgID.WND_MSG_FRIEND_DELETE);
    }

    private void OnClickCheck(GameObject go)
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriend_Main, EnWndMsgID.WND_MSG_FRIEND_CHECK);
    }
    private void OnClickChat(GameObject go)
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriend_Main, EnWndMsgID.WND_MSG_FRIEND_TO_CHAT);
    }
}
