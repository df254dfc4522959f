/*
 * Friend list row that shows its selection marker when clicked and asks the eFriendInfo window to
 * display its player id.
 */
using UnityEngine;

/// <summary>
/// 这是一个好友列表item用到的组件
/// </summary>
class ItemFriend : ItemFriendBase
{
    public GameObject SpriteSel;
    public UISprite SpriteOnLine;
    void Start()
    {
        UIEventListener.Get(this.gameObject).onClick += OnClickItem;
    }
    /// <summary>
    /// Acts only while the marker is hidden. Nothing here hides the marker again, so repeat clicks
    /// send nothing.
    /// </summary>
    void OnClickItem(GameObject go)
    {
        if (SpriteSel.activeSelf == false)
        {
            SpriteSel.SetActive(true);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriendInfo, EnWndMsgID.WND_FriendMsg_ShowFriendInfo,playerId);
        }
    }
}
