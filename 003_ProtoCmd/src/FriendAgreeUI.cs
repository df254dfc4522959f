/*
 * Lists the players in FriendUIData's apply list and lets the user accept or refuse them one by
 * one or all at once. OnEnable and the FRIEND_AGREE_INIT_LIST message both feed InitPlayerList.
 * That method throws away the old ItemAgree rows and builds one row per player under the grid. The
 * bulk buttons walk the grid's children and call each row's own agree or delete handler, so the
 * per-row logic decides what is sent.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using Games.UI.TipsUI;
using Games.Artifact;
using GameCmd;
internal class FriendAgreeUI : WndBase
{

    public UIGrid m_gridList;
    public GameObject m_buttonClose;
    public GameObject m_buttonAgreeAll;
    public GameObject m_buttonRefuseAll;


    protected string m_strFriendItemPrefabPath = "Prefabs/UI_New/Friend/ItemAgree";

    protected List<ItemAgree> m_listItemAgreeInfo = new List<ItemAgree>();

    void Start()
    {
        UIEventListener.Get(m_buttonClose).onClick += CloseUI;
        UIEventListener.Get(m_buttonAgreeAll).onClick += OnCallBackAgreeAll;
        UIEventListener.Get(m_buttonRefuseAll).onClick += OnCallBackRefuseAll;
    }
    /// <summary>
    /// Passes the bulk button object to every row's OnClickAgree; each grid child must carry an
    /// ItemAgree component.
    /// </summary>
    private void OnCallBackAgreeAll(GameObject go)
    {
        for (int i = 0; i < m_gridList.transform.childCount; i++)
        {
            m_gridList.transform.GetChild(i).GetComponent<ItemAgree>().OnClickAgree(go);
        }
    }
    private void OnCallBackRefuseAll(GameObject go)
    {
        for (int i = 0; i < m_gridList.transform.childCount; i++)
        {
            m_gridList.transform.GetChild(i).GetComponent<ItemAgree>().OnClickDelete(go);
        }
    }
    void OnEnable()
    {
        InitPlayerList(FriendUIData.GetSingleton().m_listMyApplyPlayerBaseData);
    }
    private void CloseUI(GameObject go)
    {
        UIManager.GetInstance().HideWndUI(EnWndID.eFriend_Apply);
    }

    /// <summary>
    /// Uses DestroyImmediate so the old rows leave the grid at once, before the new ones are added
    /// and repositioned. Rows are named by index, e.g. three players give 0item, 1item, 2item.
    /// </summary>
    private void InitPlayerList(List<ProtoCmd.PlayerBaseData> listFriend)
    {
        Debug.Log("刷新界面 : " + listFriend.Count);

        UnityEngine.Object itemPrefab = Resources.Load(m_strFriendItemPrefabPath);

        if (m_listItemAgreeInfo.Count > 0)
        {
            foreach (ItemAgree item in m_listItemAgreeInfo)
            {
                DestroyImmediate(item.gameObject);
            }
            m_listItemAgreeInfo.Clear();
        }

        for (int i = 0; i < listFriend.Count; i++)
        {
            GameObject insObj = Instantiate(itemPrefab) as GameObject;
            insObj.name = i + "item";
            insObj.transform.parent = m_gridList.transform;
            insObj.transform.localScale = Vector3.one;
            insObj.transform.localPosition = new Vector3(0, 0, -50);
            ItemAgree item = insObj.GetComponent<ItemAgree>();
            item.InitItem(listFriend[i]);
            m_listItemAgreeInfo.Add(item);
        }
        m_gridList.repositionNow = true;


    }
    /// <summary>
    /// Asks the grid to lay out its children again on every frame.
    /// </summary>
    void Update()
    {
        m_gridList.repositionNow = true;
    }
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.FRIEND_AGREE_INIT_LIST:
                {
                    InitPlayerList((List<ProtoCmd.PlayerBaseData>)objParam);
                }
                break;


        }

        return true;
    }

}
