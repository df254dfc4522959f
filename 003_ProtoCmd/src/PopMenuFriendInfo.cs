/*
 * Builds and drives a pop-up action menu for one friend or stranger. ShowPopMenu instantiates the
 * prefab and calls InitPopMenu, which stores the friend data, registers the menu as the static
 * Instance, wires the buttons and builds the gift row from the bag's gift items. SetUIForRequest
 * and SetUIForStranger are meant to be applied after that to reshape the menu for non-friends.
 * Most button handlers send a request through a manager, may hide the window that opened the menu,
 * and destroy the menu. The gift path instead switches to the gift panel and sends gifts while the
 * menu stays open.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;
public class PopMenuFriendInfo : MonoBehaviour
{
    /// <summary>
    /// Holds an EnWndID cast to int; -1 means no parent window, and every handler checks it before
    /// hiding one.
    /// </summary>
    private int i_parentID = -1;//哪里邀请的。

    public  List<BagItemInfo> m_listBag=new List<BagItemInfo>();
    public List<BagItemInfo> m_listBagHB = new List<BagItemInfo>();
    public GameObject m_goButtonChat;
    public GameObject m_goButtonShowInfo;
    public GameObject m_goButtonSendGift;
    public GameObject m_goButtonTrain;
    public GameObject m_goButtonDelete;
    public GameObject m_goButtonAdd;
    public GameObject m_gomask;
    public GameObject m_goButtonSendGiftMessage;//好友里赠送。
    public GameObject m_goSendFlower;//花魁大赛里送花。

    public GameObject m_goThrowEgg;//花魁大赛里扔鸡蛋。

    /// <summary>
    /// One entry per gift item, in the order the bag dictionary enumerates them; the list index is
    /// the id passed to OnUpdateGiftChoice.
    /// </summary>
    public List<GameObject> m_listGift = new List<GameObject>();

    private const string m_strPopMenuPath = "Prefabs/UI_New/Friend/FriendPopInfo";
    private const string m_strItemPath = "Prefabs/UI_New/Lottery/ItemLottery";
    private const string m_strDetailPath = "Prefabs/UI_New/Gear/GearUI";

    public GameObject m_goBG;
    public UISprite m_spriteBG;
    public GameObject m_goButtonRoot;
    public GameObject m_goGiftRoot;
    public GameObject m_goDetailInfo;
    public Transform  m_tsFocusCurrentChoiceGift;

    private FriendData m_friendData ;

    //选择当前礼物：
    private int m_iCurrentChoiceGift;
    GearUI m_grearUI;
    CharactorDetailUI m_charactorDetailUI;

    /// <summary>
    /// Assigned in InitPopMenu, so it refers to the most recently opened menu.
    /// </summary>
    private static PopMenuFriendInfo m_hInstance = null;
    public static PopMenuFriendInfo Instance
    {
        get { return m_hInstance; }
        set { m_hInstance = value; }
    }
    /// <summary>
    /// Loads the prefab from Resources on every call and returns the new root, whose component the
    /// caller can then reshape with SetUIForRequest or SetUIForStranger.
    /// </summary>
    public static GameObject ShowPopMenu(FriendData data)
    {
        GameObject popObj = Instantiate(Resources.Load(m_strPopMenuPath)) as GameObject;

        popObj.GetComponent<PopMenuFriendInfo>().InitPopMenu(data);

        return popObj;
    }
    /// <summary>
    /// Applies the stranger layout first; for the friend-apply window it also hides Add and moves
    /// Show Info and Chat. The Add handler is then replaced with "=", dropping the OnClickAddFriend
    /// handler from InitPopMenu, so Add also hides the parent window.
    /// </summary>
    public void SetUIForRequest(EnWndID windowID)
    {
        i_parentID = (int)windowID;
        this.SetUIForStranger();
        if (windowID == EnWndID.eFriend_Apply)
        {
            m_goButtonAdd.SetActive(false);
            m_goButtonShowInfo.transform.localPosition = new Vector3(m_goButtonShowInfo.transform.localPosition.x, 45, m_goButtonShowInfo.transform.localPosition.z);
            m_goButtonChat.transform.localPosition = new Vector3(m_goButtonChat.transform.localPosition.x, -8, m_goButtonChat.transform.localPosition.z);
        }
        UIEventListener.Get(m_goButtonAdd).onClick = this.CallBackOnApplyFriend;
    }
    void CallBackOnApplyFriend(GameObject go)
    {
        FriendUIData.GetSingleton().OnRequestAddFriendByID(this.m_friendData.playerid);
        if (i_parentID != -1)
        {
            UIManager.GetInstance().HideWndUI((EnWndID)i_parentID, false);
        }
        Destroy(this.gameObject);
    }
    public void SetUIForStranger()
    {
        // The background's y scale is set to 222 and z to 0; Delete, Send Gift and Train are
        // hidden and Add is shown.
        m_spriteBG.transform.localScale = new Vector3(m_spriteBG.transform.localScale.x, 222, 0);
        m_goButtonDelete.SetActive(false);
        m_goButtonSendGift.SetActive(false);
        m_goButtonTrain.SetActive(false);
        m_goButtonAdd.SetActive(true);
        m_goButtonChat.transform.localPosition = new Vector3(m_goButtonChat.transform.localPosition.x, 12.7f, m_goButtonChat.transform.localPosition.z);
    }
    //初始化菜单。
    public void InitPopMenu(FriendData data)
    {
        PopMenuFriendInfo.Instance = this;
        this.m_friendData = data;
        // These buttons get handlers with "+=", while the flower and egg buttons below use "=" and
        // replace any existing handler.
        UIEventListener.Get(m_gomask).onClick += this.OnClickClosePopMenu;
        UIEventListener.Get(this.m_goButtonChat).onClick += this.OnClickChat;
        //聊天 查看他人信息 赠送 好友训练 删除
        UIEventListener.Get(this.m_goButtonAdd).onClick += this.OnClickAddFriend;
        UIEventListener.Get(this.m_goButtonShowInfo).onClick += this.OnClickShowInfo;
        UIEventListener.Get(this.m_goButtonSendGift).onClick += this.OnClickSendGift;
        UIEventListener.Get(this.m_goButtonDelete).onClick += this.OnClickDeleteFriend;
        UIEventListener.Get(this.m_goButtonSendGiftMessage).onClick += this.OnClickSendGiftMessage;
        UIEventListener.Get(this.m_goButtonTrain).onClick += this.OnClickTrain;
        // Flower and egg buttons are optional in the prefab; when present they are shown before
        // their handler is set.
        if (m_goSendFlower != null)
        {
            m_goSendFlower.SetActive(true);
            UIEventListener.Get(this.m_goSendFlower).onClick = this.onSendFlowerClick;
        }
        if (m_goThrowEgg != null)
        {
            m_goThrowEgg.SetActive(true);
            UIEventListener.Get(this.m_goThrowEgg).onClick = this.onThrowFlowerClick;
        }
        this.InitGiftList();
    }
    void onSendFlowerClick(GameObject go)
    {
        // Unity defers the destroy to the end of the frame, so m_friendData is still readable on
        // the next line.
        Destroy(this.gameObject); 

        FlowerCharmDialog.Show(FlowerCharmDialog.TYPE.SEND_FLOWER, m_friendData.playername, (int)m_friendData.playerid);
    }
		
	void onThrowFlowerClick(GameObject go)
	{
		Destroy(this.gameObject); 
		
		FlowerCharmDialog.Show(FlowerCharmDialog.TYPE.THROW_EGG, m_friendData.playername, (int)m_friendData.playerid);
	}
	

    public void Hide()
    {
        // Only makes the panel transparent; the object and its handlers stay alive.
        GetComponent<UIPanel>().alpha = 0;
    }
    //初始化礼物列表：从背包里得到礼物物品列表，为每个礼物生成一项。
    private void InitGiftList()
    {
        m_listBag.Clear();
        Dictionary<int,BagItemInfo> dicGiftItemInfo = BagDataMgr.GetInstance().GetAllGiftItemsCopy();
        // Items go in one row: the first at x -360, then 180 apart, so index 3 sits at x 180, all
        // at y -200.
        float x = -360;
        float y = -200;
        float offsetX = 180;
        Object prefabItem = Resources.Load(m_strItemPath);
        int index = 0;
        foreach (var item in dicGiftItemInfo.Values)
        {
            GameObject goItem = NGUITools.AddChild(m_goGiftRoot, (GameObject)prefabItem);
            goItem.name = index + "item";
            goItem.transform.localPosition = new Vector3(x + index * offsetX, y,  0);
            goItem.transform.localScale = Vector3.one;
            ItemLottery itemLottery = goItem.GetComponent<ItemLottery>();
            LotteryItemDataStruct lotteryItemData = new LotteryItemDataStruct();
            lotteryItemData.m_iID = item.m_baseId;
            lotteryItemData.itemInfo = item.csvData;
            lotteryItemData.m_iCount = item.num;
            itemLottery.InitItem(lotteryItemData);
            // The row index is bound as the click id, so it matches the item's position in
            // m_listGift.
            itemLottery.RegistButtonEvent(index, OnUpdateGiftChoice);
            m_listGift.Add(goItem);
            index++;
        }
        // The gift panel stays hidden until OnClickSendGift shows it.
        m_goGiftRoot.SetActive(false);
    }
    //礼物选择更换 ，设置新的选中Icon位置，以及记录新的选中id
    void OnUpdateGiftChoice(int id)
    {
        // Ids past the end are ignored; with an empty list every id, including 0, returns here.
        if (id >= this.m_listGift.Count)
            return;
        m_iCurrentChoiceGift = id;
        this.m_tsFocusCurrentChoiceGift.localPosition = this.m_listGift[id].transform.localPosition;
    }
    //加为好友
    void OnClickAddFriend(GameObject go)
    {
        FriendUIData.GetSingleton().OnRequestAddFriendByID(m_friendData.playerid);
        Destroy(this.gameObject);
    }
    void OnClickTrain(GameObject go)
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_MagicFriend, EnWndMsgID.WND_MSG_FRIEND_TRAIN_SHOW, m_friendData.playerid);
        Destroy(this.gameObject);
    }
    //关闭菜单
    void OnClickClosePopMenu(GameObject go)
    {
        // Each level is null-checked before the friend list grid is shown again.
        if (FriendInfoUI.Instance != null)
        {
            if (FriendInfoUI.Instance.m_gridList != null)
            {
                if (FriendInfoUI.Instance.m_gridList.gameObject != null)
                {
                    FriendInfoUI.Instance.m_gridList.gameObject.SetActive(true);
                }
            }
        }
        Destroy(this.gameObject);
    }
    //聊天
    void OnClickChat(GameObject go)
    {
        UIManager.GetInstance().ShowWndUI(EnWndID.eChat_Main, true, false, false);
        // The private-chat name is sent 0.2 s later in DelaySetPrivateChat, after the chat window
        // has been shown; the menu is destroyed only then.
        base.Invoke("DelaySetPrivateChat", 0.2f);
        if (i_parentID != -1)
        {
            UIManager.GetInstance().HideWndUI((EnWndID)i_parentID, false);
        }
    }
    void DelaySetPrivateChat()
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eChat_Main, EnWndMsgID.WND_MSG_CHAT_PRIVACY_NAME, m_friendData.playername);
        if (i_parentID != -1)
        {
            UIManager.GetInstance().HideWndUI((EnWndID)i_parentID, false);
        }
        Destroy(this.gameObject);
    }
    //查看资料
    void OnClickShowInfo(GameObject go)
    {
        // The member lookup goes by player name, with 0 as the first argument.
        LegionMgr.Instance.SendMessageLegionMemberGearInfo(0, m_friendData.playername);
        if (i_parentID != -1)
        {
            UIManager.GetInstance().HideWndUI((EnWndID)i_parentID, false);
        }

        Destroy(this.gameObject);
    }
    //显示礼物列表
    void OnClickSendGift(GameObject go)
    {
        // Swaps the button panel for the gift list and re-applies the last choice (0 on first
        // open) to place the focus marker. With no entry in m_listGift no marker is placed.
        m_goButtonRoot.SetActive(false);
        m_goGiftRoot.SetActive(true);
        m_goGiftRoot.transform.position = new Vector3(0, 0.5f, m_goGiftRoot.transform.position.z);
        this.OnUpdateGiftChoice(m_iCurrentChoiceGift);
    }
    //赠送。
    void OnClickSendGiftMessage(GameObject go)
    {
        // An empty gift list returns before indexing into it.
        if (this.m_listGift.Count == 0)
            return;
        ItemLottery itemLottery = this.m_listGift[this.m_iCurrentChoiceGift].GetComponent<ItemLottery>();
        int itemBaseId = itemLottery.ItemId;
        // The bag total is checked again, so a gift whose count has fallen to 0 shows a tip
        // instead. Otherwise one unit is requested and the item's attribute value is added to
        // closeValue.
        if (BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(itemBaseId) > 0)
        {
            FriendUIData.GetSingleton().OnRequestSendGiftToFriend(this.m_friendData.playername, (uint)itemBaseId, 1);
            FriendUIData.GetSingleton().closeValue +=  BagDataMgr.GetInstance().GetAttrValueByItemBaseID(itemBaseId);
        }
        else
        {
            TipsMessageMgr.GetInstance().DisplayTipsByCustom(19007, LanguageMgr.Instance.GetText("AUTO_89"));
        }
    }
    //刷新赠送物品完毕。
    public void UpdateSendGiftFinish()
    {
        // Uses the current choice index, so it refreshes the gift that is selected now.
        ItemLottery itemLottery = this.m_listGift[this.m_iCurrentChoiceGift].GetComponent<ItemLottery>();
        itemLottery.UpdateItemNum();
    }
    //删除好友
    void OnClickDeleteFriend(GameObject go)
    {
        Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), LanguageMgr.Instance.GetText("AUTO_78"), SendDeleteFriend, string.Empty, string.Empty);//删除好友？
        // The menu is destroyed as soon as the dialog opens; the delete request is sent only if
        // Yes is chosen.
        Destroy(this.gameObject);
    }
    private void SendDeleteFriend(MessageBox.EnButtonClick enClick)
    {
        if (MessageBox.EnButtonClick.eYes == enClick)
        {
            FriendUIData.GetSingleton().OnRequestDeleteFriendById(m_friendData.playerid);
        }
    }
}
