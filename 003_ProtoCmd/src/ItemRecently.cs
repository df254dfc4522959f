/*
 * Recent-contact entry. A click passes its label text to the chat window as the private-chat
 * target, then hides the parent list.
 */
using UnityEngine;

class ItemRecently : MonoBehaviour
{
    public UILabel label_name;
    void Start()
    {
        UIEventListener.Get(this.gameObject).onClick += OnClickItem;
    }

    void OnClickItem(GameObject go)
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eChat_Main, EnWndMsgID.WND_MSG_CHAT_PRIVACY_NAME, label_name.text);
        this.transform.parent.gameObject.SetActive(false);
    }
}
