/*
 * Gift tile that sends its thisid to the friend main window as a gift-selection message when
 * clicked.
 */
using UnityEngine;

class ItemGift : MonoBehaviour
{
    public int thisid;
    public UILabel labelName;
    public UILabel labelNum;
    public UISprite spriteIcon;
    public UISprite spriteBg;
    void Start()
    {
        UIEventListener.Get(this.gameObject).onClick += OnClickGift;
    }

    void OnClickGift(GameObject go)
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriend_Main, EnWndMsgID.WND_MSG_FRIEND_SEL_GIFT, thisid);
    }
}
