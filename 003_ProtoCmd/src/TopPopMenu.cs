/*
 * A popup menu for a chosen player that holds the ID and name set through PlayerInfo. Chat opens
 * the chat window, sends the name as the private-chat target 0.2 seconds later, and then destroys
 * the menu. Add sends a friend request by ID and closes the menu, and Close hides and destroys it
 * at once.
 */
using UnityEngine;

public class TopPopMenu : MonoBehaviour
{
    //别人弹出菜单
    public GameObject Stranger;
    
    //聊天菜单
    public GameObject Button_Chat_2;
    public GameObject Button_Add;
    public GameObject Button_Close;
    [HideInInspector]
    public int PlayerID;
    [HideInInspector]
    public string PlayerName;

    public TopPlayerInfo PlayerInfo
    {
        set
        {
            PlayerID = value.ID;
            PlayerName = value.Name; 
        }
    }

    void Start()
    {
        //聊天菜单
        UIEventListener.Get(Button_Chat_2).onClick += OnClickChat;
        UIEventListener.Get(Button_Add).onClick += OnClickAdd;
        UIEventListener.Get(Button_Close).onClick += OnClickClose;
    }

    void OnClickChat(GameObject go)
    {
        UIManager.GetInstance().ShowWndUI(EnWndID.eChat_Main, true);

        // Invoke finds the method by its name string, so renaming DelaySetPrivateChat would stop
        // this call from running.
        Invoke("DelaySetPrivateChat", 0.2f);
    }

    void DelaySetPrivateChat()
    {
        UIManager.GetInstance().SendMsgToWndUI(
            EnWndID.eChat_Main,
            EnWndMsgID.WND_MSG_CHAT_PRIVACY_NAME,
            PlayerName);

        Destroy(gameObject);
    }

    void OnClickAdd(GameObject go)
    {
        FriendUIData.GetSingleton().OnRequestAddFriendByID((uint)PlayerID);

        OnClickClose(null);
    }

    void OnClickClose(GameObject go)
    {
        gameObject.SetActive(false);
        DestroyImmediate(gameObject);
    }

    void Update()
    {

    }
}
