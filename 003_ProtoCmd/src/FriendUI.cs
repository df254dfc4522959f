/*
 * Drives a friends window. It builds rows for friends, blacklisted players, search results, wards
 * and gifts from the data managers' state, and sends friend, search and gift requests through
 * FriendNetWork. Start asks for the friend list and fills the friend rows from what FriendDataMgr
 * already holds. After that, Update takes at most one entry per frame from each of FriendDataMgr's
 * five queues to add or remove rows. Other windows reach it through OnMsg, which routes selection,
 * deletion, chat and gift messages to private handlers, while CurrentSelId and SelgiftId carry the
 * chosen friend and gift between those handlers and the send actions.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;

internal class FriendUI : WndBase
{
    public UIInput labelSearch;
    public GameObject buttonSearch;
    public GameObject buttonFriend;
    public GameObject buttonWard;
    public GameObject buttonLove;
    public GameObject buttonCourage;
    public GameObject buttonJustice;
    public GameObject buttonLuck;
    public GameObject buttonHappy;
    public GameObject buttonWisdom;

    public GameObject PlayerInfoObj;
    public GameObject buttonShutGift;
    public GameObject buttonSendGift;
    public UIInput inputGift;
    public GameObject GiftLayer;
    public GameObject FriendLayer;

    public GameObject buttonOpen;

    public GameObject AddFriendLayer;
    public GameObject buttonAddFriend;
    public GameObject buttonCancle;

    public UILabel labelOnline;
    public UIPanel pannelSearch;
    public GameObject SearchResult;

    public GameObject panelList;
    public UIPanel pannelWard;
    public GameObject pannelMail;

    public GameObject ItemBlack;
    public GameObject ItemFriend;
    public GameObject ItemWard;
    public GameObject GridWard;
    public GameObject GridFriend;
    public Transform GridNearby;
    public Transform GridSearch;
    public Transform GridBlack;
    public GameObject ItemSearch;

    public Transform GridGift;
    public GameObject ItemGift;


    /// <summary>
    /// Player id from the most recent friend application. SendReplyAdd answers this player, so a
    /// newer application replaces the one being answered.
    /// </summary>
    private int friendId = 0;
    private uint MyPlayeId = 0;

    /// <summary>
    /// Search-result rows keyed by player id. ClearSearchItem destroys and empties them before a
    /// single-result search is shown.
    /// </summary>
    public Dictionary<int, GameObject> ItemSearchDic;
    /// <summary>
    /// Rows keyed by player id, shared by friend, nearby and blacklist items. DelFriend and
    /// DelBlack both remove from this one map.
    /// </summary>
    Dictionary<int, GameObject> ItemDic;
    Dictionary<int, GameObject> ItemWardDic;

    /// <summary>
    /// Selected gift id, set by SetCurGift. It is used as a giftObjDic key for highlighting and as
    /// a BagItemDic key when sending.
    /// </summary>
    int SelgiftId = 0;

    /// <summary>
    /// -1 means no friend is selected. Most checks treat any value above zero as a selection.
    /// </summary>
    int CurrentSelId = -1;

    /// <summary>
    /// Gift rows built by OpenGift, keyed by the bag item's m_id, and rebuilt from scratch on each
    /// OpenGift.
    /// </summary>
    Dictionary<int, GameObject> giftObjDic = new Dictionary<int, GameObject>();

    void Start()
    {
        UIEventListener.Get(buttonSearch).onClick += OnClickSearch;
        UIEventListener.Get(buttonAddFriend).onClick += OnClickAddFriend;
        UIEventListener.Get(buttonCancle).onClick += OnClickCancle;
        UIEventListener.Get(buttonOpen).onClick += OnClickOpen;
        UIEventListener.Get(buttonShutGift).onClick += OnShutGift;
        UIEventListener.Get(buttonSendGift).onClick += OnSendGift;



        // The local uid is read first because it is the argument of the friend-list request below.
        MyPlayeId = PlayerManager.Instance.GetMainPlayerProp().uid;
        FriendNetWork.GetInstance().SendGetFriendList(MyPlayeId);

        // The maps must exist before InitFriendList, because AddFriend reads and writes ItemDic
        // and would throw NullReferenceException on a null map.
        ItemDic = new Dictionary<int, GameObject>();
        ItemWardDic = new Dictionary<int, GameObject>();
        ItemSearchDic = new Dictionary<int, GameObject>();
        // InitFriendList reads what FriendDataMgr holds at this moment and does not wait for the
        // reply to the request sent above.
        InitFriendList();
        InitNearBy();
        SetFriendNum();
    }

    void OnSendGift(GameObject go)
    {
        // The recipient is looked up by name from the selected friend, and the item by the base id
        // of the selected bag entry. int.Parse throws FormatException on non-numeric count text,
        // and the indexer throws KeyNotFoundException if SelgiftId is not in the bag.
        string playerName = FriendDataMgr.GetInstance().GetNameById(CurrentSelId);
        int itemId = BagDataMgr.GetInstance().BagItemDic[SelgiftId].m_baseId;
        int giftCount = int.Parse(inputGift.text);

        FriendNetWork.GetInstance().SendGift(playerName, itemId, giftCount);
    }

    void OnShutGift(GameObject go)
    {
        GiftLayer.SetActive(false);   
    }

    void SetFriendNum()
    {
        // Shows online over total, so 3 online out of 10 friends gives "3/10". Update calls this
        // again whenever a friend row is added or deleted.
        labelOnline.text = FriendDataMgr.GetInstance().GetOnlineNum() + "/" + FriendDataMgr.GetInstance().GetFriendNum();
    }

    void OnClickOpen(GameObject go)
    {
        AddFriendLayer.SetActive(true);
    }

    void OnClickCancle(GameObject go)
    {
        AddFriendLayer.SetActive(false);
    }

    void InitBlack()
    {
        
    }

    void InitNearBy()
    {

    }

    void InitFriendList()
    {
        // Each entry goes through AddFriend, which only creates or updates rows. The table is
        // repositioned once after the loop rather than once per row.
        List<FriendData> list = FriendDataMgr.GetInstance().mRefreshFriendList.friend_list;
        foreach (FriendData f in list)
        {
            AddFriend(f);
        }

        UITable t = GridFriend.GetComponent<UITable>();
        t.repositionNow = true;
    }

    void DelBlack(int playerId)
    {
        // DestroyImmediate removes the row at once, so the reposition below lays out the grid
        // without it. The id must be in ItemDic or the indexer throws.
        DestroyImmediate(ItemDic[playerId]);
        ItemDic.Remove(playerId);
        RefreshList(GridBlack.gameObject);
    }

    void DelFriend(int playerId)
    {
        // The selection is cleared before the row goes, because OnFriendSel would otherwise index
        // ItemDic with an id that was just removed.
        if (CurrentSelId == playerId)
        {
            CurrentSelId = -1;
        }
        DestroyImmediate(ItemDic[playerId]);
        ItemDic.Remove(playerId);
        RefreshList(GridFriend);
    }

    void AddBlackItem(FriendData data)
    {
        // If GridBlack is missing, the row is not parented, but its labels are still filled and it
        // is still registered.
        GameObject obj = Instantiate(ItemBlack) as GameObject;
        if (obj != null && GridBlack != null)
        {
            Transform t = obj.transform;
            t.parent = GridBlack;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
        }

        ItemBlack ib = obj.GetComponent<ItemBlack>();
        ib.label_name.text = data.playername;
        string levelStr = LanguageMgr.Instance.GetText("RANK_FIGHT_LV");
        ib.label_lv.text = levelStr + data.level;
        ib.playerId = (int)data.playerid;
        
        // Dictionary.Add requires the id to be absent from the map friend rows also use. The
        // blacklist grid is not repositioned here.
        ItemDic.Add((int)data.playerid, obj);

    }

    void AddNearByItem(FriendData data)
    {
        // Built from the friend prefab but parented under GridNearby, and registered in ItemDic
        // like a friend row.
        GameObject obj = Instantiate(ItemFriend) as GameObject;
        if (obj != null && GridNearby != null)
        {
            Transform t = obj.transform;
            t.parent = GridNearby;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
        }

        ItemFriend ib = obj.GetComponent<ItemFriend>();
        ib.label_name.text = data.playername;
        string levelStr = LanguageMgr.Instance.GetText("RANK_FIGHT_LV");
        ib.label_lv.text = levelStr + data.level;
        ib.playerId = (int)data.playerid;

        ItemDic.Add((int)data.playerid, obj);

    }

    void AddWard(FriendData data)
    {
		GameObject obj;

        // An existing ward row for the same id is reused, so repeat data for one player updates
        // that row instead of adding a second.
        if (ItemWardDic.ContainsKey((int)data.playerid))
        {
            obj = ItemWardDic[(int)data.playerid];
        }
        else
        {
            obj = Instantiate(ItemWard) as GameObject;
            ItemWardDic.Add((int)data.playerid, obj);
        }



        if (obj != null && GridWard != null)
        {
            Transform t = obj.transform;
            t.parent = GridWard.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
        }

        ItemWard ib = obj.GetComponent<ItemWard>();
        ib.playerName = data.playername;
        ib.label_name.text = data.playername;
        ib.playerId = (int)data.playerid;

        // Unlike AddFriend, this repositions the ward grid itself on every call.
        RefreshList(GridWard);
    }

    void ClearSearchItem()
    {
        // Every search row is destroyed before the map is cleared, so no row stays in GridSearch
        // without an entry.
        foreach (KeyValuePair<int, GameObject> pair in ItemSearchDic)
        {
            DestroyImmediate(pair.Value);
        }

        ItemSearchDic.Clear();
    }

    void AddSearch(PlayerBaseData data)
    {
        GameObject obj = Instantiate(ItemSearch) as GameObject;
        // The row is registered before parenting. OnRspSeach clears the map first, so Add does not
        // meet a duplicate id.
        ItemSearchDic.Add((int)data.playerid, obj);

        if (obj != null && GridSearch != null)
        {
            Transform t = obj.transform;
            t.parent = GridSearch.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
        }
        ItemSearch ib = obj.GetComponent<ItemSearch>();
        ib.playerName = data.name;
        ib.label_name.text = data.name;
        string levelStr = LanguageMgr.Instance.GetText("RANK_FIGHT_LV");
        ib.label_lv.text = levelStr + data.level;
        ib.playerId = (int)data.playerid;
    }

	void AddFriend(FriendData data)
	{
		GameObject obj;
		
		// An existing row for this id is reused and its labels rewritten, so a data update from
		// Update refreshes one row rather than adding another.
		if (ItemDic.ContainsKey((int)data.playerid))
		{
			obj = ItemDic[(int)data.playerid];
		}
		else
		{
			obj = Instantiate(ItemFriend) as GameObject;
			ItemDic.Add((int)data.playerid, obj);
		}
		
		
		
		if (obj != null && GridFriend != null)
		{
			Transform t = obj.transform;
			// Reparenting and the transform reset also apply to a reused row. The callers trigger
			// the table reposition afterwards.
			t.parent = GridFriend.transform;
			t.localPosition = Vector3.zero;
			t.localRotation = Quaternion.identity;
			t.localScale = Vector3.one;
		}
		
		ItemFriend ib = obj.GetComponent<ItemFriend>();
		ib.playerName = data.playername;
		ib.label_name.text = data.playername;
		ib.playerId = (int)data.playerid;

        // The online state only switches the sprite name. The online count label is updated
        // separately by SetFriendNum.
        if (data.online)
        {
            ib.SpriteOnLine.spriteName = "haoyou_zi_2";
        }
        else
        {
            ib.SpriteOnLine.spriteName = "haoyou_zi_3";
        }



	}

    void RefreshList(GameObject go)
    {
        // UITable is tried first, with UIGrid as the fallback. If neither component is present,
        // the UIGrid branch throws NullReferenceException.
        UITable grid = go.GetComponent<UITable>();

        if (grid == null)
        {
            UIGrid ugrid = go.GetComponent<UIGrid>();
            ugrid.repositionNow = true;
        }
        else
        {
            grid.repositionNow = true;
        }
    }

    void Update()
    {
        // Each queue is checked once per frame and gives up at most one entry, so a burst of N
        // server results takes N frames to show.
        if (FriendDataMgr.GetInstance().mAddFriendQueue.Count > 0)
        {
            AddFriendApplyClientCmd apply = FriendDataMgr.GetInstance().mAddFriendQueue.Dequeue();
            OnRecieve(apply);
        }

        if (FriendDataMgr.GetInstance().mAddFItemQueue.Count > 0)
        {
            UpdateFriendDataClientCmd apply = FriendDataMgr.GetInstance().mAddFItemQueue.Dequeue();

			// AddFriend creates or refreshes the row, and then the count label and table layout
			// are brought up to date.
			AddFriend(apply.data);
            SetFriendNum();
			UITable t = GridFriend.GetComponent<UITable>();
			t.repositionNow = true;

        }

        if (FriendDataMgr.GetInstance().mDelFriendQueue.Count > 0)
        {
            ResultDelFriendClientCmd apply = FriendDataMgr.GetInstance().mDelFriendQueue.Dequeue();

            // Removes the row, and clears CurrentSelId if it still points to that row.
            DelFriend((int)apply.playerid);
            SetFriendNum();
        }

        if (FriendDataMgr.GetInstance().mAddBlackQueue.Count > 0)
        {
            ResultAddBlacklistClientCmd apply = FriendDataMgr.GetInstance().mAddBlackQueue.Dequeue();
            
            // The new blacklist row is not repositioned here. DelBlack repositions GridBlack only
            // when a row is removed.
            AddBlackItem(apply.data);
        }

        if (FriendDataMgr.GetInstance().mDelBlackQueue.Count > 0)
        {
            ResultDelBlacklistClientCmd apply = FriendDataMgr.GetInstance().mDelBlackQueue.Dequeue();

            DelBlack((int)apply.playerid);
        }
    }

    void OnClickWard(GameObject go)
    {
        // Shows the ward panel and hides the friend list, search result and mail panels.
        pannelWard.gameObject.SetActive(true);
        panelList.SetActive(false);
        SearchResult.SetActive(false);
        pannelMail.SetActive(false);
    }

    void OnClickTabFriend(GameObject go)
    {
        // After each tab handler, exactly one of the nearby, blacklist and friend grids is active.
        GridNearby.gameObject.SetActive(false);
        GridBlack.gameObject.SetActive(false);
        GridFriend.SetActive(true);
    }

    void OnClickTabBlack(GameObject go)
    {
        GridNearby.gameObject.SetActive(false);
        GridBlack.gameObject.SetActive(true);
        GridFriend.SetActive(false);
    }

    void OnClickTabNearby(GameObject go)
    {
        GridNearby.gameObject.SetActive(true);
        GridBlack.gameObject.SetActive(false);
        GridFriend.SetActive(false);
    }

    void OnClickAddFriend(GameObject go)
    {
        // Sends the search input's text as the name to add, then closes the add-friend layer
        // without waiting for a reply.
        FriendNetWork.GetInstance().SendAddFriend(labelSearch.text);
        AddFriendLayer.SetActive(false);

    }

    void OnClickFriend(GameObject go)
    {
        panelList.SetActive(true);
        SearchResult.SetActive(false);
        pannelWard.gameObject.SetActive(false);
        pannelMail.SetActive(false);
        
    }

    void OnClickChat(GameObject go)
    {
        
    }

    void OnClickFind(GameObject go)
    {
        pannelWard.gameObject.SetActive(false);
        panelList.SetActive(false);
        SearchResult.SetActive(true);
        pannelMail.SetActive(false);
    }

    void OnClickMail(GameObject go)
    {
        pannelWard.gameObject.SetActive(false);
        panelList.SetActive(false);
        SearchResult.SetActive(false);
        pannelMail.SetActive(true);
        // This panel switch also hides FriendLayer, while the other panel handlers leave it as it
        // is.
        FriendLayer.SetActive(false);
    }

    void OnClickSearch(GameObject go)
    {
        // The result comes back through OnMsg as WND_MSG_FRIEND_RSP_SEARCH and is handled by
        // OnRspSeach.
        FriendNetWork.GetInstance().SendFindFriend(0, labelSearch.text);
    }

    void OnClickClose(GameObject go)
    {
        UIManager.GetInstance().HideWndUI(EnWndID.eFriend_Main, false);
        UIManager.GetInstance().ShowWndUI(EnWndID.eMainCity_Main, true);
    }

    void OnRspSeach(List<PlayerBaseData> playerList)
    {
        // Zero results show a prompt, and exactly one replaces the search rows with that player.
        // Two or more results change nothing on screen.
        int count = playerList.Count;
        if (count == 0)
        {
            Msgbox.Show(MessageBox.EnMsgBoxType.eMsgOnly, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), LanguageMgr.Instance.GetText("AUTO_74"), null, string.Empty, string.Empty);
        }
        else if (count == 1)
        {
            ClearSearchItem();
            AddSearch(playerList[0]);
        }
    }

    void SendReplyAdd(MessageBox.EnButtonClick enClick)
    {
        // Any button other than eYes is sent as a refusal for the stored applicant.
        if (enClick == MessageBox.EnButtonClick.eYes)
        {
            FriendNetWork.GetInstance().SendReplyAddFriend(friendId, true);
        }
        else
        {
            FriendNetWork.GetInstance().SendReplyAddFriend(friendId, false);
        }
    }

    void SendReplyAddWord(MessageBox.EnButtonClick enClick)
    {
    }

    void OnRecieve(AddFriendApplyClientCmd rev)
    {
        // Stores the applicant id for SendReplyAdd, then shows a yes/no box whose answer comes
        // back through that callback.
        friendId = (int)rev.apply_friend.playerid;
        Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("AUTO_75"), rev.apply_friend.name + LanguageMgr.Instance.GetText("AUTO_76"), SendReplyAdd, string.Empty, string.Empty);
    }

    void OnSetWardInviteId(int inviteId)
    {
        // The invite id is not stored. Only the panels are switched to show the ward view.
        pannelWard.gameObject.SetActive(true);
        panelList.SetActive(false);
        SearchResult.SetActive(false);
    }

    void OnFriendSel(int id)
    {
        // Hides the previous row's selection sprite when there is one, and -1 skips this. The new
        // row's sprite is not turned on here.
        if (CurrentSelId > 0)
        {
            ItemFriend item = ItemDic[CurrentSelId].GetComponent<ItemFriend>();
            item.SpriteSel.SetActive(false);

        }

        CurrentSelId = id;

    }

    void OnCheckFriend()
    {
        if (CurrentSelId > 0)
        {
            // The id is sent as uint. The guard above keeps it positive, so the cast does not
            // wrap.
            FriendNetWork.GetInstance().SendViewPlayerInfo((uint)CurrentSelId);
        }
        else
        {
            Msgbox.Show(MessageBox.EnMsgBoxType.eMsgOnly, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), LanguageMgr.Instance.GetText("AUTO_77"), null, string.Empty, string.Empty);
        }
    }

    void SendDeleteFriend(MessageBox.EnButtonClick enClick)
    {
        // Only eYes sends the delete. The selection is cleared at once, while the row goes later,
        // when Update takes the result off mDelFriendQueue.
        if (enClick != MessageBox.EnButtonClick.eYes)
        {
            return;
        }

        FriendNetWork.GetInstance().SendDeleteFriend(CurrentSelId);
        CurrentSelId = -1;
    }


    void OnDeleteFriend()
    {
        // With no selection, the same prompt text as in OnCheckFriend is shown instead of the
        // confirm box.
        if (CurrentSelId > 0)
        {
            Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), LanguageMgr.Instance.GetText("AUTO_78"), SendDeleteFriend, string.Empty, string.Empty);
        }
        else
        {
            Msgbox.Show(MessageBox.EnMsgBoxType.eMsgOnly, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), LanguageMgr.Instance.GetText("AUTO_77"), null, string.Empty, string.Empty);
        }

            
    }

    void GoToChatUI()
    {
        // Only -1 counts as no selection here, while the other handlers test for a value above
        // zero.
        if (CurrentSelId == -1)
        {
            Msgbox.Show(MessageBox.EnMsgBoxType.eMsgOnly, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), LanguageMgr.Instance.GetText("AUTO_80"), null, string.Empty, string.Empty);
            return;
        }

        // The window is hidden and the chat window switched to the private channel before the name
        // lookup, so a missing name shows its prompt after the switch.
        UIManager.GetInstance().HideWndUI(EnWndID.eFriend_Main, false);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eChat_Main, EnWndMsgID.WND_MSG_CHAT_SELECTCHANNEL, ProtoCmd.ChatType_Client.ChatType_C_Client_PrivateChannel);

        string name = FriendDataMgr.GetInstance().GetNameById(CurrentSelId); ;
        if (name != null)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eChat_Main, EnWndMsgID.WND_MSG_CHAT_PRIVACY_NAME, name);
        }
        else
        {
            Msgbox.Show(MessageBox.EnMsgBoxType.eMsgOnly, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), LanguageMgr.Instance.GetText("AUTO_79"), null, string.Empty, string.Empty);
        }
        
    }

    void OpenFriendLayer()
    {

    }

    void OpenGift()
    {
        // Old rows are destroyed and the map cleared before the bag is scanned, so rows do not
        // pile up across openings.
        GiftLayer.SetActive(true);

        foreach (KeyValuePair<int, GameObject> pair in giftObjDic)
        {
            DestroyImmediate(pair.Value);
        }

        giftObjDic.Clear();

        Dictionary<int, BagItemInfo> dic = BagDataMgr.GetInstance().BagItemDic;

        foreach (KeyValuePair<int, BagItemInfo> pair in dic)
        {
            // Only consumable items whose sub-type equals 3 get a row.
            if (pair.Value.itemData.m_Type == (int)ProtoCmd.ItemGeneType.ItemGeneType_Consumable && pair.Value.itemData.m_SubType == 3)
            {
                GameObject obj = Instantiate(ItemGift) as GameObject;
                if (obj != null && GridGift != null)
                {
                    Transform t = obj.transform;
                    t.parent = GridGift;
                    t.localPosition = Vector3.zero;
                    t.localRotation = Quaternion.identity;
                    t.localScale = Vector3.one;
                }

                ItemGift gitem = obj.GetComponent<ItemGift>();
                gitem.labelName.text = pair.Value.itemData.m_name;
                // NGUI colour markup: [ff0000] turns the count red and [-] ends the colour. A
                // count of 5 shows as the localized prefix followed by a red 5.
                gitem.labelNum.text = LanguageMgr.Instance.GetText("AUTO_341") + "[ff0000]" + pair.Value.num + "[-]";
                // The row keeps the BagItemDic key, while giftObjDic is keyed by m_id. SetCurGift
                // and OnSendGift use one id for both maps, so the two values must agree for each
                // item.
                gitem.thisid = pair.Key;

                giftObjDic.Add(pair.Value.m_id, obj);
            }
        }

        // The grid is repositioned once, after all rows are added.
        GridGift.GetComponent<UIGrid>().repositionNow = true;
    }

    void SetCurGift(int thisId)
    {
        // The previous highlight is reset only if its row still exists. This also skips the first
        // call, while SelgiftId is still 0 and is not a key.
        if (giftObjDic.ContainsKey(SelgiftId))
        {
            giftObjDic[SelgiftId].GetComponent<ItemGift>().spriteIcon.spriteName = "jingji_wupingdikuang_2";
        }

        SelgiftId = thisId;

        // thisId must be a key of giftObjDic or the indexer throws. The count input is reset to 1
        // for each new choice.
        giftObjDic[SelgiftId].GetComponent<ItemGift>().spriteIcon.spriteName = "jingji_wupingdikuang_1";
        inputGift.text = "1";
    }


    public override bool OnMsg(EnWndMsgID eMsgID, System.Object objParam = null)
    {
        // objParam is cast to the type each message carries, and a wrong type throws
        // InvalidCastException.
        switch (eMsgID)
        {
            case EnWndMsgID.WND_MSG_FRIEND_RSP_SEARCH:
                OnRspSeach((List<PlayerBaseData>)objParam);
                break;
            case EnWndMsgID.WND_MSG_FRIEND_ON_RECIEVE:
                OnRecieve((AddFriendApplyClientCmd)objParam);
                break;
            case EnWndMsgID.WND_MSG_FRIEND_WARD_ID:
                OnSetWardInviteId((int)objParam);
                break;
            case EnWndMsgID.WND_MSG_FRIEND_SEL:
                OnFriendSel((int)objParam);
                break;
            case EnWndMsgID.WND_MSG_FRIEND_DELETE:
                OnDeleteFriend();
                break;
            case EnWndMsgID.WND_MSG_FRIEND_CHECK:
                OnCheckFriend();
                break;
            case EnWndMsgID.WND_MSG_FRIEND_TO_CHAT:
                GoToChatUI();
                break;
            case EnWndMsgID.WND_MSG_FRIEND_OPEN_FRIENDLAYER:
                OpenFriendLayer();
                break;
            case EnWndMsgID.WND_MSG_FRIEND_OPEN_GIFT:
                OpenGift();
                break;
            case EnWndMsgID.WND_MSG_FRIEND_SEL_GIFT:
                SetCurGift((int)objParam);
                break;

            default:
                break;
        }

        // Returns false whichever message was handled.
        return false;
    }
}
