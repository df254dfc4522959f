/*
 * Shows one friend in the guard list and forwards its buttons. Start hooks gift, delete and chat.
 * Chat hides the friend window, opens chat, selects the private channel and passes playerName, so
 * playerName must be set first. Delete sends playerId and the negation of isRomoving.
 */
using UnityEngine;
/// <summary>
/// 好友守护的Item
/// </summary>
class ItemWard : MonoBehaviour
{
    public UILabel label_name;       //好友名
    public UILabel label_Online;     //好友在线或离线
    public UILabel label_cohesion;  //好友亲密度
    public UILabel label_type;

    public UILabel label_IsRomove;

    public GameObject buttonGift;
    public GameObject buttonDelete;
    public GameObject buttonChat;
    /// <summary>
    /// Cast to uint when sent, so it is expected to be non-negative.
    /// </summary>
    public int playerId;            //好友的PlayerId
    public bool isRomoving;         //是不是已经移除了
    public string playerName = string.Empty;
    void Start()
    {
        UIEventListener.Get(buttonGift).onClick += OnClickGift;
        UIEventListener.Get(buttonDelete).onClick += OnClickDelete;
        UIEventListener.Get(buttonChat).onClick += OnClickChat;
    }

    /// <summary>
    /// 与好友私聊
    /// </summary>
    /// <param name="go"></param>
    private void OnClickChat(GameObject go)
    {
        // The friend window is hidden before chat opens; the channel is chosen before the name is
        // sent.
        UIManager.GetInstance().HideWndUI(EnWndID.eFriend_Main,false);
        UIManager.GetInstance().ShowWndUI(EnWndID.eChat_Main, true, false, false);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eChat_Main, EnWndMsgID.WND_MSG_CHAT_SELECTCHANNEL, ProtoCmd.ChatType_Client.ChatType_C_Client_PrivateChannel);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eChat_Main, EnWndMsgID.WND_MSG_CHAT_PRIVACY_NAME, playerName);
    }

    /// <summary>
    /// 好友赠送点击响应
    /// </summary>
    /// <param name="go"></param>
    private void OnClickGift(GameObject go)
    {
    }

    /// <summary>
    /// 删除好友
    /// </summary>
    /// <param name="go"></param>
    private void OnClickDelete(GameObject go)
    {
        // The flag sent is the opposite of isRomoving, so a row already marked removed sends
        // false.
        SpriteNetWork.GetInstance().SendRemoveWard((uint)playerId, !isRomoving);
    }
}
