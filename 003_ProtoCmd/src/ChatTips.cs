/*
 * Popup of actions on another player: private chat, add friend or view info. Each action works
 * from Name and closes the popup.
 */
using UnityEngine;
using ProtoTable;

class ChatTips : MonoBehaviour
{
	public uint id;
    public string Name = string.Empty;
    public GameObject button_Chat;
    public GameObject button_AddFriend;
    public GameObject button_Check;

	// Use this for initialization
	void Start () 
    {
        UIEventListener.Get(button_Check).onClick += OnClickCheck;
        UIEventListener.Get(button_AddFriend).onClick += OnClickAdd;
        UIEventListener.Get(button_Chat).onClick += OnClickChat;
	}

    void OnClickChat(GameObject go)
    {
        // The private channel is selected before the name is sent, and both go to the main chat
        // window.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eChat_Main, EnWndMsgID.WND_MSG_CHAT_SELECTCHANNEL, ProtoCmd.ChatType_Client.ChatType_C_Client_PrivateChannel);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eChat_Main, EnWndMsgID.WND_MSG_CHAT_PRIVACY_NAME, Name);
        this.gameObject.SetActive(false);
    }

    void OnClickAdd(GameObject go)
    {
        // The friend request is sent by name, not by id.
        FriendNetWork.GetInstance().SendAddFriend( Name );
        this.gameObject.SetActive(false);
    }

    void OnClickCheck(GameObject go)
    {
        this.gameObject.SetActive(false);
        FriendNetWork.GetInstance().SendViewPlayerInfo(Name); 
    }
}
