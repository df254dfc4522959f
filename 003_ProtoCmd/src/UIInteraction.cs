/*
 * The player interaction popup. On Start it reads the clicked player's id from
 * PlayersInteraction.Instance and fetches that player's properties. Its three buttons open a
 * private chat, request the player's legion member gear info by name, or send a friend request by
 * uid, and each one removes the popup.
 */
using ProtoCmd;
using UnityEngine;

public class UIInteraction : WndBase
{
    public GameObject ChatButton;
    public GameObject FindButton;
    public GameObject AddFriend;
    private FightProp pData = null;

    // Use this for initialization
    void Start()
    {
        InitData();
        // Plain assignment replaces any click handler already on these buttons.
        UIEventListener.Get(ChatButton).onClick = OnClickChatSystem;
        UIEventListener.Get(FindButton).onClick = OnClickFindInformation;
        UIEventListener.Get(AddFriend).onClick = OnClickAddFriend;
    }

    void InitData()
    {
        uint PID = PlayersInteraction.Instance.PlayerID;
        pData = PlayerManager.Instance.GetPlayerProp(PID);
    }
    // ChatSystem
    void OnClickChatSystem(GameObject button)
    {
        UIManager.GetInstance().ShowWndUI(EnWndID.eChat_Main);
        // Invoke takes the method name as a string, so renaming DelaySetPrivateChat breaks this
        // silently; the popup stays until that call destroys it.
        Invoke("DelaySetPrivateChat", 0.2f);
    }

    void DelaySetPrivateChat()
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eChat_Main, EnWndMsgID.WND_MSG_CHAT_PRIVACY_NAME, pData.name);
        Destroy(gameObject);
    }
    void OnClickFindInformation(GameObject button)
    {
        UILogicMgr.GetInstance().ClearCacheWndId();
        LegionMgr.Instance.SendMessageLegionMemberGearInfo(0, pData.name);
        Destroy(gameObject);

    }

    void OnClickAddFriend(GameObject button)
    {
        FriendUIData.GetSingleton().OnRequestAddFriendByID(pData.uid);
        Destroy(gameObject);
    }

    #region 虚函数
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        return true;
    }
    #endregion
}
