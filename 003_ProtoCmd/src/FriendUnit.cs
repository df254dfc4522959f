/*
 * Makes a friend row clickable. A click sends this row, with its playerId, to the mail window as a
 * player-selection message.
 */
using UnityEngine;

class FriendUnit : MonoBehaviour 
{
    public uint playerId;
    public UILabel label_name;
    public UILabel label_lv;
    public UILabel label_cohesion;

    void Start()
    {
        UIEventListener.Get(this.gameObject).onClick += OnClickSelect;
    }

    void OnClickSelect(GameObject go)
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Mail, EnWndMsgID.WND_MSG_FRIEND_REQSELPLAYERIFNO, this);
    }
}
