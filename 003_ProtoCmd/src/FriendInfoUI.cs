/*
 * Shows the friend list window: one ItemFriendInfo row per friend, the friend count against the
 * maximum, and the counts of pending invites and applications. The list is built from FriendUIData
 * on enable and rebuilt when a FRIEND_INFO_INIT_LIST message brings a new list. Other messages
 * refresh only the counts or open a training window for a player. Buttons open the apply and
 * invite windows, and the two masks close the gear view. The most recently awakened instance is
 * kept in the static Instance field so other code can reach it.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using Games.UI.TipsUI;
using Games.Artifact;
using GameCmd;
using ProtoCmd;
using DataTable;

internal class FriendInfoUI : WndBase
{
    public UIGrid m_gridList;
    public UILabel m_labelFriendCount;
    public UILabel m_labelInviteCount;
    public UILabel m_labelApplyCount;


    protected string m_strFriendItemPrefabPath = "Prefabs/UI_New/Friend/ItemFriend";
    protected string m_strFriendAddPrefabPath = "Prefabs/UI_New/Friend/ItemFriendAdd";

    protected List<ItemFriendInfo> m_listItemFriendsInfo = new List<ItemFriendInfo>();
    public static FriendInfoUI Instance;


    public GameObject go_buttonApplyRecord;
    public GameObject go_buttonInvite;
    public GameObject Mask1;
    public GameObject Mask2;

    public GameObject m_goViewGearInfo;
    string m_strDetailPath = "Prefabs/UI_New/Gear/GearUI";
    string m_strTrainPath = "Prefabs/UI_New/Spirit/FriendTrainWindow";

    GameObject goGear = null;

    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        // With no friends at all, this window hides itself and the main friend window is shown
        // instead; the button hooks below are still set.
        if (FriendUIData.GetSingleton().m_listFriendData.Count <= 0)
        {
            UIManager.GetInstance().HideWndUI(EnWndID.eFriendInfo);
            UIManager.GetInstance().ShowWndUI(EnWndID.eFriend_Main);
        }


        // Assigns with = rather than +=, which replaces any handler already set on these objects.
        UIEventListener.Get(go_buttonApplyRecord).onClick = showAskForRecordUI;
        UIEventListener.Get(go_buttonInvite).onClick = showAskForInviteUI;
        UIEventListener.Get(Mask1).onClick = QuitViewGear;
        UIEventListener.Get(Mask2).onClick = QuitViewGear;

    }

    private void showAskForRecordUI(GameObject go)
    {
        UIManager.GetInstance().ShowWndUI(EnWndID.eFriend_Apply);
    }
    private void showAskForInviteUI(GameObject go)
    {
        UIManager.GetInstance().ShowWndUI(EnWndID.eFriend_Invite);
    }
    void OnEnable()
    {
        InitFriendsList(FriendUIData.GetSingleton().m_listFriendData);
    }
    private void UpdateApplyAndInviteCount()
    {
        // The invite label reads count/maximum, e.g. 3 pending invites with a global maximum of 20
        // shows 3/20. The apply label fills the localized FRIEND_APPLY format with the apply
        // count.
        m_labelInviteCount.text = string.Empty + (FriendUIData.GetSingleton().m_listMyInvitingPlayerBaseData.Count) + "/" + GlobalValueMgr.GetInt("MAX_FRIEND_INVITE_COUNT");
        string strInputFormat = LanguageMgr.Instance.GetText("FRIEND_APPLY");
        m_labelApplyCount.text = string.Format(strInputFormat, (FriendUIData.GetSingleton().m_listMyApplyPlayerBaseData.Count));
    }
    private void InitFriendsList(List<ProtoCmd.FriendData> listFriend)
    {

        UpdateApplyAndInviteCount();
        string strFriendCount = LanguageMgr.Instance.GetText("FRIEND_NUM");
        m_labelFriendCount.text = string.Format(strFriendCount, listFriend.Count, FriendUIData.GetSingleton().m_uintMaxFriendsCount);
        // Old rows are removed with Destroy, which takes effect at the end of the frame, so they
        // stay under the grid until then.
        if (m_listItemFriendsInfo.Count > 0)
        {
            foreach (ItemFriendInfo item in m_listItemFriendsInfo)
            {
                GameObject.Destroy(item.gameObject);
            }
            m_listItemFriendsInfo.Clear();
        }
        int index = 0;
        for (int i = 0; i < listFriend.Count; i++)
        {
            GameObject goFriendItem = null;
            ItemFriendInfo script = null;
            goFriendItem = CommonTool.AddGameObject(m_strFriendItemPrefabPath, m_gridList.gameObject, string.Empty);
            script = goFriendItem.GetComponent<ItemFriendInfo>();
            // Only the first friend row is highlighted.
            if (i == 0)
            {
                script.HighlightThisItem();
            }

            script.InitItem(listFriend[i]);
            // Names are zero-padded from the index, e.g. Item_00, Item_01.
            goFriendItem.name = "Item_" + index.ToString("00");
            goFriendItem.transform.localScale = Vector3.one;
            goFriendItem.transform.localPosition = new Vector3(0, 0, -50);
            m_listItemFriendsInfo.Add(script);
            index++;
        }
        m_gridList.repositionNow = true;

    }
    void Update()
    {
       
        m_gridList.repositionNow = true;
    }

    /// <summary>
    /// Places the training window under the same parent as the gear view, at z -100, and passes it
    /// the player id cast to int.
    /// </summary>
    public void ShowTrainUI(uint playerID)
    {

        GameObject go = CommonTool.AddGameObject(m_strTrainPath, m_goViewGearInfo.transform.parent.gameObject, string.Empty);
        FriendTrainUI script = go.GetComponent<FriendTrainUI>();
        script.InitTrainInfoWindow((int)playerID);
        go.transform.localScale = Vector3.one;
        go.transform.localPosition = new Vector3(0, 0, -100);
    }

    void QuitViewGear(GameObject go)
    {
        m_goViewGearInfo.SetActive(false);
        GameObject.Destroy(goGear);
    }
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {

        switch (eMsgID)
        {

            case EnWndMsgID.FRIEND_INFO_INIT_LIST:
            {
           
                    List<ProtoCmd.FriendData> list = (List<ProtoCmd.FriendData>)objParam;
                    InitFriendsList(list);
                    break;
                }
            case EnWndMsgID.FRIEND_INFO_UPDATE_APPLY_AND_INVITE:
                {
                    UpdateApplyAndInviteCount();
                    break;
                }
            case EnWndMsgID.FRIEND_INFO_OPEN_TRAIN:
                {
                    // objParam must be a boxed uint; unboxing any other type, int included, throws
                    // InvalidCastException.
                    uint uintPlayerID = (uint)objParam;
                    ShowTrainUI(uintPlayerID);
                    break;
                }
        }
        return true;
    }

}
