/*
 * Lists the players the user has invited and runs each row's delete action, either for one row or
 * for all rows at once. OnEnable builds the rows from FriendUIData's inviting list, and the
 * FRIEND_INVITE_INIT_LIST message rebuilds them from a supplied list. The label above the list
 * shows the number of invites through the localized FRIEND_CANCEL_ALL format.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using Games.UI.TipsUI;
using Games.Artifact;
using GameCmd;
internal class FriendInviteUI : WndBase
{

    public GameObject m_buttonClose;
    public GameObject m_buttonAllRefuse;
    public UIGrid m_gridList;
    public UILabel m_labelAllRefuce;

    protected string m_strFriendItemPrefabPath = "Prefabs/UI_New/Friend/ItemInvite";

    protected List<ItemInvite> m_listItemInviteInfo = new List<ItemInvite>();

  
    void Start()
    {
        UIEventListener.Get(m_buttonClose).onClick += CloseUI;
        UIEventListener.Get(m_buttonAllRefuse).onClick += RefuseAll;
    }

    /// <summary>
    /// Walks the stored row list, not the grid's children, and calls every row's OnClickDelete with
    /// the button object.
    /// </summary>
    private void RefuseAll(GameObject go)
    {
        foreach (var item in m_listItemInviteInfo)
        {
            item.OnClickDelete(go);
        }
    }

    private void CloseUI(GameObject go)
    {
        UIManager.GetInstance().HideWndUI(EnWndID.eFriend_Invite);
    }
    void OnEnable()
    {
        InitPlayerList(FriendUIData.GetSingleton().m_listMyInvitingPlayerBaseData);
    }

    /// <summary>
    /// Old rows go through deferred Destroy. Each new row is named by its index and placed at z -20
    /// before the grid is told to reposition.
    /// </summary>
    void InitPlayerList(List<ProtoCmd.PlayerBaseData> listFriend)
    {
        string strCancelAllquestCount = LanguageMgr.Instance.GetText("FRIEND_CANCEL_ALL");
        m_labelAllRefuce.text = string.Format(strCancelAllquestCount, listFriend.Count);
        if (m_listItemInviteInfo.Count > 0)
        {
            foreach (ItemInvite item in m_listItemInviteInfo)
            {
                GameObject.Destroy(item.gameObject);
            }
            m_listItemInviteInfo.Clear();
        }
        for (int i = 0; i < listFriend.Count; i++)
        {
            GameObject goFriendItem = CommonTool.AddGameObject(m_strFriendItemPrefabPath, m_gridList.gameObject, string.Empty);
            goFriendItem.name = i + "item";
            goFriendItem.transform.localScale = Vector3.one;
            ItemInvite script = goFriendItem.GetComponent<ItemInvite>();
            script.InitItem(listFriend[i]);
            goFriendItem.transform.localPosition = new Vector3(0, 0, -20);
            m_listItemInviteInfo.Add(script);
        }
        m_gridList.repositionNow = true;
    }
    /// <summary>
    /// Requests a grid layout pass every frame.
    /// </summary>
    void Update()
    {
        m_gridList.repositionNow = true;

    }
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.FRIEND_INVITE_INIT_LIST:
                {
                    InitPlayerList((List<ProtoCmd.PlayerBaseData>)objParam);
                }
                break;

        }

        return true;
    }
}
