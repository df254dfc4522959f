/*
 * Window listing up to 20 praise news entries from FriendUIData. OnInitUIData and the
 * WND_MSG_FRIEND_UPDATE_PRAISE message both rebuild the grid and then enable the praise-all button
 * only when at least one row exists.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtoCmd;
class PraiseFriendUI : WndBase
{
    public UIGrid m_gridForList;
    public GameObject m_buttonPariseAllFriend;
    private string m_strItemPrefabPath = "Prefabs/UI_New/Friend/ItemPraiseFriend";
    List<ItemPraise> m_listPraise = new List<ItemPraise>();
    // Use this for initialization
    void Start()
    {
        UIEventListener.Get(m_buttonPariseAllFriend).onClick = this.onClickPraseAllFriend;
    }
    public override void OnInitUIData()
    {
        this.InitPraiseList(FriendUIData.GetSingleton().m_listNewMessage);
        SetPariseAllButton();
    }
    public void InitPraiseList(List<NewsData> listNewsData)
    {
        // Old rows are destroyed before rebuilding, so repeated refreshes do not stack items.
        if (m_listPraise.Count > 0)
        {
            foreach (var item in m_listPraise)
            {
                Destroy(item.gameObject);
            }
        }
        m_listPraise.Clear();
        Object prefabItem = Resources.Load(this.m_strItemPrefabPath);
        int index = 0;
        // Lists of 20 or fewer keep their stored order; longer ones show the last 20, highest
        // index first: with 25 entries i runs from 24 down to 5.
        if (listNewsData.Count <= 20)
        {
            for (int i = 0; i < listNewsData.Count; i++)
            {
                this.AddItemToGrid(prefabItem, index, listNewsData[i]);
                index++;
            }
        }
        else
        {
            for (int i = listNewsData.Count - 1; i > listNewsData.Count - 21; i--)
            {
                this.AddItemToGrid(prefabItem, index, listNewsData[i]);
                index++;
            }
        }
        // repositionNow makes the grid lay out the new children.
        this.m_gridForList.repositionNow = true;
    }
    void AddItemToGrid(Object oj, int index, NewsData data)
    {
        GameObject item = NGUITools.AddChild(this.m_gridForList.gameObject, (GameObject)oj);
        // Names are zero-padded to two digits, e.g. Item_07.
        item.name = "Item_" + index.ToString("00");
        ItemPraise itemPraise = item.GetComponent<ItemPraise>();
        itemPraise.InitItem(data);
        m_listPraise.Add(itemPraise);
    }
    void SetPariseAllButton()
    {
        if (m_listPraise.Count > 0)
        {
            m_buttonPariseAllFriend.GetComponent<UIImageButton>().isEnabled = true;
        }
        else
        {
            m_buttonPariseAllFriend.GetComponent<UIImageButton>().isEnabled = false;
        }
    }
    void onClickPraseAllFriend(GameObject go)
    {
        // One OnRequestPraiseFriendAuto call is made, at the first row that has an ItemPraise, and
        // then the loop stops; no request is sent per row.
        for (int i = 0; i < m_listPraise.Count; i++)
        {
            ItemPraise itemPraise = m_listPraise[i].GetComponent<ItemPraise>();
            if (itemPraise)
            {
                FriendUIData.GetSingleton().OnRequestPraiseFriendAuto();
                break;
            }
        }
    }
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.WND_MSG_FRIEND_UPDATE_PRAISE:
                this.InitPraiseList((List<ProtoCmd.NewsData>)objParam);
                SetPariseAllButton();
                break;
        }
        // Returns true for every message id, handled or not.
        return true;
    }
}
