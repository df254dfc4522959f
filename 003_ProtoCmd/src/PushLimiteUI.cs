/*
 * Shows the pushed time-limited offer: a description chosen by the table entry's type, a scroll
 * grid of reward items, a countdown to the task's finish time, and Cancel and Buy buttons.
 * OnInitUIData passes PushLimiteMgr.data to Init, which rebuilds the item list and sets m_endTime.
 * FixedUpdate then refreshes the countdown every fifth frame and hides the window once time is up.
 * Cancel opens a confirm box whose Yes answer reuses the buy handler; both answers hide the window
 * and return to the main city.
 */
using UnityEngine;
using System.Collections.Generic;
using UI.UIFramesMgr;
using ProtoCmd;

public class PushLimiteUI : WndBase
{
    public UILabel m_LabelHead;                             //“限时强推”

    public UILabel m_LabelDis;                              //“恭喜获得……”

    public UILabel m_LabelCountDown;                        //倒计时

    public UILabel m_LabelBtnCancel;                        //"取消"按钮

    public UILabel m_LabelBtnBuyBuyBuy;                     //"购买"按钮

    public UIDraggablePanel m_Panel;                        //ScrollView的Panel

    public UIGrid m_Grid;                                   //ScrollView的Grid
    
    public GameObject m_BtnCancel;                          //“取消”按钮

    public GameObject m_BtnBuyBuyBuy;                       //“购买”按钮

    public GameObject m_monthSp;

    public GameObject m_yearSp;


    /// <summary>
    /// Zero means Init has not run and stops all FixedUpdate work; Init sets it from the task's
    /// finish_time.
    /// </summary>
    private long m_endTime;                         //限时礼包的结束时间

    /// <summary>
    /// Reward item objects made by CreateItem; Init destroys and clears them each time so reopening
    /// the window does not stack items.
    /// </summary>
    private List<GameObject> m_itemList = new List<GameObject>();
    void Start()
    {
        UIEventListener.Get(m_BtnBuyBuyBuy).onClick += OnClickBuyBuyBuy;
        UIEventListener.Get(m_BtnCancel).onClick += OnClickCancel;
    }

    void FixedUpdate()
    {
        // Work runs on every fifth frame, such as frames 5, 10 and 15, and only after Init has set
        // an end time.
        if (m_endTime == 0 || Time.frameCount % 5 != 0)
            return;
        // If the window object was left inactive while outside the main city, it is shown again
        // once the player is back there.
        if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() && !gameObject.activeSelf)
        {
            UIManager.GetInstance().ShowWndUI(EnWndID.ePushLimite, true);
        }
        MultiTuple tuple = TimeSynchMgr.GetInstance().GetTimeCountDown((uint)m_endTime);
        bool isTimeUp = false;
        // The countdown tuple's Tail carries the time-up flag; a null Tail counts as not up.
        if (tuple.Tail != null)
        {
            isTimeUp = (bool)tuple.Tail;
        }
        if (isTimeUp)
        {
            UIManager.GetInstance().HideWndUI(EnWndID.ePushLimite,true);
        }
        else
        {
            // Params entries 2 and 3 fill the text template, each padded to two digits, so 7 and 5
            // become 07 and 05.
            m_LabelCountDown.text = string.Format(LanguageMgr.Instance.GetText("MONTH_CARD_PUSH7"),((int)((object[])tuple.Params)[2]).ToString("00"),((int)((object[])tuple.Params)[3]).ToString("00"));
        }
    }

    public override void OnInitUIData()
    {
        base.OnInitUIData();
        Init(PushLimiteMgr.data);
    }

    public void Init(TimeLimitedTask data)
    {
        LanguageMgr mInstence = LanguageMgr.Instance;
        // Init expects non-null data and a table row for its id. Type 1 shows the month sprite and
        // type 3 the year sprite; any other type leaves the description and both sprites as they
        // were.
        TimeLimitedTaskCSV timeLimit = TimeLimitedTaskCSV.GetTimeLimitTask((int)data.id);
       
        if(timeLimit.itype == 1)
        {
            m_LabelDis.text = mInstence.GetText("MONTH_CARD_PUSH3");
            m_monthSp.SetActive(true);
        }
        else if(timeLimit.itype ==3)
        {
            m_LabelDis.text = mInstence.GetText("MONTH_CARD_PUSH10");
            m_yearSp.SetActive(true);
        }
        m_LabelHead.text = mInstence.GetText("MONTH_CARD_PUSH2");
        if(m_itemList.Count > 0)
        {
            for (int i = 0; i < m_itemList.Count; i ++)
            {
                // DestroyImmediate removes the old items at once, before the new ones are added
                // under the same grid.
                Object.DestroyImmediate(m_itemList[i]);
            } 
        }
        m_itemList.Clear();
     
        //创建物品的Item
        List<Tuple<int, int>> list = timeLimit.GetItemList();
        for (int i = 0; i < list.Count; i++)
        {
            CreateItem(list[i]);
        }
        // Reposition only after all items are added, then reset the scroll panel so the list
        // starts at its beginning.
        m_Grid.Reposition();
        m_Panel.ResetPosition();
        m_endTime = data.finish_time;
        m_LabelBtnCancel.text = mInstence.GetText("MONTH_CARD_PUSH8");
        m_LabelBtnBuyBuyBuy.text = mInstence.GetText("MONTH_CARD_PUSH9");
    }

    /// <summary>
    /// 创建单件物品的item
    /// </summary>
    /// <param name="itemTuple"></param>
    private void CreateItem(Tuple<int, int> itemTuple)
    {
        int itemId = GiftMgr.GetInstance().getGiftCurrencyItemId((ProtoCmd.GiftItemData.RewardType)itemTuple.First);
        // ~0 cast to int is -1, which means the reward type has no currency item; the tuple's
        // First is then used as an item id. Ids missing from ItemDic add no item.
        if (itemId == (int)~0)
        {
            itemId = itemTuple.First;
        }
        if (!GlobalDataMgr.instance.ItemDic.ContainsKey(itemId))
            return;
        ItemData data = GlobalDataMgr.instance.ItemDic[itemId];
        PropItem propItem = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, m_Grid.gameObject, false);
        propItem.SetData(data);
        // The tuple's Second is the count shown on the item.
        propItem.m_labelCount.text = itemTuple.Second.ToString();
        m_itemList.Add(propItem.gameObject);
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        return true;
    }

    private void OnClickBuyBuyBuy(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");

        UIManager.GetInstance().HideWndUI(EnWndID.ePushLimite, true);
        UIFrameMgr.GetInstance().returnToMainCity(true);
        UIFramePlayerProperty.UpdateDiamond();
    }

    private void OnClickCancel(GameObject go)
    {
        string str = LanguageMgr.Instance.GetText("MONTH_CARD_PUSH14") + "\n" + LanguageMgr.Instance.GetText("MONTH_CARD_PUSH15");
        string okStr = LanguageMgr.Instance.GetText("MONTH_CARD_PUSH16");
        string cancelStr = LanguageMgr.Instance.GetText("MONTH_CARD_PUSH17");
        Msgbox.Show(MessageBox.EnMsgBoxType.eYesNoMaskCancel, true, string.Empty, str, OnMsgBoxCallback, cancelStr, okStr);
    }

    private void OnMsgBoxCallback(MessageBox.EnButtonClick enClick)
    {
        if (enClick == MessageBox.EnButtonClick.eYes)
        {
            // Yes reuses the buy handler with a null object, which that handler never reads.
            OnClickBuyBuyBuy(null);
        }
        else
        {
            // Any other answer closes the window and returns to the main city without the diamond
            // refresh.
            UIManager.GetInstance().HideWndUI(EnWndID.ePushLimite, true);
            UIFrameMgr.GetInstance().returnToMainCity(true);
        }
    }
}
