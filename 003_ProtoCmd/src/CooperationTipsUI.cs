/*
 * Runs the legion treasure window, which has two paged storages and a list of appraisal records.
 * One storage holds the player's bag items of treasure type and the other holds LegionMgr's
 * treasure list. OnInitUIData builds both storages and requests news, and OnMsg rebuilds parts of
 * the window when refresh messages arrive. Clicking an item stores it in m_propitemSelect and
 * opens the detail window with Appraise and/or Contribute buttons. Appraisal asks for confirmation
 * and checks diamonds before calling LegionMgr. The file also holds UISelectMemberLayer, which
 * lists legion members other than the main actor and passes the chosen id to a callback before
 * destroying itself.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using ProtoCmd;

public class UILegionTreasure : WndBase
{
    private const string m_strRecordItemPrefab = "Prefabs/UI_New/Legion/AppraisalRecordItem";
    private const string m_strItemsPrefab = "Prefabs/UI_New/Legion/TreasureItems";
    private const string m_strSmallPointPrefab = "Prefabs/UI_New/WeaponUI/SmallPoint";
    public GameObject m_goLegionTreasureRoot;
    public GameObject m_goLegionSmallPoint;
    public GameObject m_goUserTreasureRoot;
    public GameObject m_goUserSmallPoint;
    public GameObject m_goRecordRoot;
    public GameObject m_goNoRecord;
    public UILabel m_labelUserCount;
    public UILabel m_labelLegionCount;
    public GameObject m_goMaskObj;

    private string m_strContribute;
    private string m_strAppraisal;
    /// <summary>
    /// There is one dot sprite per page, and its list index equals the page index written into that
    /// page object's name.
    /// </summary>
    private List<UISprite> m_lstLegionSmallPoints = new List<UISprite>();        //店铺小滚动圆点
    private List<UISprite> m_lstUserSmallPoints = new List<UISprite>();

    private bool m_bViewUserStore = true;
    /// <summary>
    /// Items per page; this sets both the page count and the inclusive end index of each page in
    /// generateStorageItems.
    /// </summary>
    private int m_iPageCount = 10;
    /// <summary>
    /// Set by onItemClick and read by showPrompt, onPromptClick and onContributeClick, so it is
    /// null until an item has been clicked.
    /// </summary>
    private PropItem m_propitemSelect;

    void Start()
    {
        UIEventListener.Get(m_goMaskObj).onClick = onCloseClick;
        m_strContribute = LanguageMgr.Instance.GetText("TEXT_LEGION_CONTRIBUTION");
        m_strAppraisal = LanguageMgr.Instance.GetText("TEXT_LEGION_APPRAISAL");
    }

    /// <summary>
    /// 更新记录点
    /// </summary>
    public void UpdateRecordList()
    {
        // Clears the old rows through PropItemMgr before rebuilding, so repeated refreshes do not
        // stack rows.
        PropItemMgr.Instance.ClearObj(m_goRecordRoot);

        LegionMgr legionMgr = LegionMgr.Instance;
        if (!legionMgr.HasIdentifyRecord)
        {
            m_goNoRecord.SetActive(true);
            return;
        }
        m_goNoRecord.SetActive(false);
        GameObject prefab = CommonTool.LoadResource(m_strRecordItemPrefab) as GameObject;
        // Numbering starts at 1 and only counts the logs that pass the treasure filter.
        int showIndex = 1;
        var list = LegionNetwork.GetInstance().m_lstLegionLog;
        // The log list is walked from its last entry to its first, so the last logged treasure
        // event is shown as item 1.
        for (int i = list.Count - 1; i >= 0; i--)
        {
            //过滤掉非鉴宝记录
            if (!legionMgr.IsLegionTreasureLog((int)list[i].@event))
            {
                continue;
            }
            GameObject go = PropItemMgr.Instance.GetGameObject(m_goRecordRoot, prefab);
            IdentifyRecordItem item = go.GetComponent<IdentifyRecordItem>();
            item.InitData(list[i], showIndex);
            ++showIndex;
        }
        m_goRecordRoot.GetComponent<UIGrid>().Reposition();
        // showIndex ends one past the last number used, so showIndex - 1 is the number of rows
        // created.
        moveRecordListToBottom(showIndex - 1);
    }

    //重新将记录拉伸到底部
    private void moveRecordListToBottom(int totalCount)
    {
        // Fixed viewport and row heights. For example, 5 rows give 575.35, which is more than
        // 445.6, so the panel moves up 129.75; 3 rows give 345.21, which fits, so nothing moves.
        float scrollViewHeight = 445.6f;
        float singleHeight = 115.07f;
        float totalHeight = singleHeight * totalCount;
        if (totalHeight <= scrollViewHeight)
        {
            return;
        }
        else
        {
            float moveHeight = totalHeight - scrollViewHeight;
            GameObject go = m_goRecordRoot.transform.parent.gameObject;
            Vector3 pos = go.transform.localPosition;
            pos.y = moveHeight;
            // SpringPanel moves the scroll panel to the target position with strength 13 instead
            // of jumping there.
            SpringPanel.Begin(go, pos, 13f);
        }
        
    }

    /// <summary>
    /// 当前账户宝物
    /// </summary>
    /// <returns></returns>
    List<BagItemInfo> getTreasureBagItem()
    {
        List<BagItemInfo> list = new List<BagItemInfo>();
        foreach (var item in BagDataMgr.GetInstance().BagItemDic.Values)
        {
            if (isTreasure(item))
                list.Add(item);
        }
        return list;
    }

    void onUserDataDragMoveFinish()
    {
        // Page objects are named prefab name + "_" + index in generateStorageItems, so
        // "TreasureItems_2" gives 2, which is the dot to enlarge.
        string name = m_goUserTreasureRoot.GetComponent<UICenterOnChild>().centeredObject.name;
        //剥出 宝物类型 _ 当前小圆点序号
        int idx = int.Parse(name.Substring(name.IndexOf("_") + 1));
        for (int i = 0; i < m_lstUserSmallPoints.Count; i++)
        {
            if (i == idx)
            {
                m_lstUserSmallPoints[i].spriteName = "icon_fanye_big";
            }
            else
            {
                m_lstUserSmallPoints[i].spriteName = "icon_fanye_small";
            }
        }
    }

    void onLegionDragMoveFinish()
    {
        // Same parsing as for the user storage, applied to the legion storage pages and dots.
        string name = m_goLegionTreasureRoot.GetComponent<UICenterOnChild>().centeredObject.name;
        //剥出 宝物类型 _ 当前小圆点序号
        int idx = int.Parse(name.Substring(name.IndexOf("_") + 1));
        for (int i = 0; i < m_lstLegionSmallPoints.Count; i++)
        {
            if (i == idx)
            {
                m_lstLegionSmallPoints[i].spriteName = "icon_fanye_big";
            }
            else
            {
                m_lstLegionSmallPoints[i].spriteName = "icon_fanye_small";
            }
        }
    }

    /// <summary>
    /// 设置军团宝物数据
    /// </summary>
    void onSetTreasureData(GameObject obj, object data)
    {
        TreasureData valueData = (TreasureData)data;
        PropItemTips item = obj.GetComponent<PropItemTips>();

        // The object name starts with "0" for new items and "1" for others, then the baseid
        // follows.
        bool isNew = LegionMgr.Instance.IsNewAddTreasure(valueData.thisid);
        if (isNew)
        {
            obj.name = "0" + valueData.baseid;      //以0+baseid作为new的标识命名
        }
        else
        {
            obj.name = "1" + valueData.baseid;      //以1+baseid作为非new的标识命名
        }
        item.SetIsNewItem(isNew);
        
    }

    /// <summary>
    /// 生成仓库物品
    /// </summary>
    void generateStorageItems(GameObject listRoot,GameObject smallRoot,List<UISprite> smallPointList, List<BagItemInfo> dataBag,List<TreasureData> treasureData)
    {
        PropItemMgr.Instance.ClearPropItemObj(listRoot);
        PropItemMgr.Instance.ClearPropItemObj(smallRoot);
        smallPointList.Clear();
        int count = 0;
        // If dataBag is given it wins over treasureData; callers pass exactly one of them and null
        // for the other.
        if (dataBag != null)
        {
            count = dataBag.Count;
        }
        else if (treasureData != null)
        {
            count = treasureData.Count;
        }
        int page;
        // Pages use ceiling division: 23 items at 10 per page give 2 with remainder 3, so 3 pages;
        // 0 items still make one empty page.
        if (count == 0)
        {
            page = 1;
        }
        else
        {
            page = count / m_iPageCount;
            if (count % m_iPageCount != 0)
            {
                page += 1;
            }
        }
        int start = 0;
        // start and end are inclusive item indices for the current page.
        int end = m_iPageCount - 1;
        if (page == 1)
        {
            // With one page, end is clamped to the last item, for example 7 items give end 6; with
            // 0 items end is -1 and the page is empty.
            end = count - 1;//防止只有一页时，宝物不足10个，仍会尝试生成超过为1的下标End，导致数据越界。
        }
        GameObject prefab = CommonTool.LoadResource(m_strItemsPrefab) as GameObject;
        for (int i = 0; i < page; ++i)
        {
            GameObject go = PropItemMgr.Instance.GetGameObject(listRoot, prefab);
            go.name = prefab.name + "_" + i;
            PropItemGrid itemGrid = go.GetComponent<PropItemGrid>();
            List<PropItem> propItems = null;
            if (dataBag != null)
            {
                propItems = itemGrid.GeneratePropItems(dataBag, null, start, end, true, onItemClick, null);
            }
            else
            {
                propItems = itemGrid.GeneratePropItems(treasureData, start, end, true, onItemClick, onSetTreasureData); 
            }
            // Moves the window forward. For 23 items the pages are [0,9] and [10,19], then end 29
            // is clamped to give [20,22]; next start is 23, which is at least 23, so the loop
            // stops.
            start = end + 1;
            end = end + m_iPageCount;
            if (start >= count)
            {
                break;
            }
            if (end >= count)
            {
                end = count - 1;
            }
        }
        // Reposition is deferred through repositionNow, so the grid lays itself out later rather
        // than within this call.
        listRoot.GetComponent<UIGrid>().repositionNow = true;
        if (dataBag != null)
        {
            // The centering callback decides which dot list gets updated when a drag finishes.
            listRoot.GetComponent<UICenterOnChild>().onFinished = onUserDataDragMoveFinish;
        }
        else
        {
            listRoot.GetComponent<UICenterOnChild>().onFinished = onLegionDragMoveFinish; 
        }

        // Snaps the panel back to the first page each time the storage is rebuilt.
        SpringPanel.Begin(listRoot.transform.parent.gameObject, new Vector3(0, 0, -5), 13);
        //生成小圆点
        GameObject smallPointPrefab = CommonTool.LoadResource(m_strSmallPointPrefab) as GameObject;
        float smallSize = 20;
        float smallOffset = 15;
        // Dots are centered on x = 0. For 3 pages the width is 3*20 + 2*15 = 100, so the first x
        // is -50 + 10 = -40, then -5, then 30.
        float width = page * smallSize + (page - 1) * smallOffset;
        Vector3 offset = new Vector3(0, 5, 0);
        offset.x = -width / 2 + smallSize / 2;
        for (int i = 0; i < page; i++)
        {
            GameObject go = PropItemMgr.Instance.GetGameObject(smallRoot, smallPointPrefab);
            go.name = smallPointPrefab.name + "_" + i;
            UISprite sprite = go.GetComponent<UISprite>();
            sprite.spriteName = "icon_fanye_small";
            smallPointList.Add(sprite);
            sprite.depth = 25;
            go.transform.localScale = Vector3.one * 20;
            go.transform.localPosition = offset;
            offset.x += smallOffset + smallSize;
        }
        // page is always at least 1, so the list has an element 0 to highlight for the first page.
        smallPointList[0].spriteName = "icon_fanye_big";

    }

    /// <summary>
    /// 更新储存点
    /// </summary>
    public void UpdateStorage(bool isUser)
    {
        if (isUser)
        {
            var bagDataList = getTreasureBagItem();
            generateStorageItems(m_goUserTreasureRoot, m_goUserSmallPoint,m_lstUserSmallPoints, bagDataList, null);

            // The limit comes from a global value with default 0, and the count shown is capped at
            // it, for example 12 items with limit 10 shows "10/10".
            int userLimit = GlobalValueMgr.GetInt("IDENTIFICATION_LIMIT_PERSONAL", 0);
            int userCount = bagDataList.Count;
            if (userCount > userLimit)
            {
                userCount = userLimit;
            }
            m_labelUserCount.text = string.Format("{0}/{1}", userCount, userLimit);
        }
        else
        {
            generateStorageItems(m_goLegionTreasureRoot, m_goLegionSmallPoint,m_lstLegionSmallPoints, null, LegionMgr.Instance.m_lstTreasure);

            // The legion label follows the same capping rule, using the legion limit key and the
            // count of LegionMgr's treasure list.
            int legionLimit = GlobalValueMgr.GetInt("IDENTIFICATION_LIMIT_JUNTUAN", 0);
            int legionCount = LegionMgr.Instance.m_lstTreasure.Count;
            if (legionCount > legionLimit)
            {
                legionCount = legionLimit;
            }
            m_labelLegionCount.text = string.Format("{0}/{1}", legionCount, legionLimit);
        }
    }

    /// <summary>
    /// 判断是否宝物
    /// </summary>
    bool isTreasure(BagItemInfo info)
    {
        //15 对应策划表道具类别表
        return info.itemData.m_Type == (int)ProtoCmd.ItemGeneType.ItemGeneType_Treasure;
    }

    /// <summary>
    /// 弹出点击操作选项
    /// </summary>
    void showPrompt()
    {
        List<string> list = new List<string>();
        // A nonzero m_treasureId marks a legion storage item that has already been contributed, so
        // only appraisal is offered.
        if (m_propitemSelect.m_treasureId != 0)
        {
            list.Add(m_strAppraisal);   //已经贡献过，只显示鉴定
        }
        else
        {
            list.Add(m_strAppraisal);
            list.Add(m_strContribute);
        }
        CommonGoodDetailUI ui = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eGoodDetail) as CommonGoodDetailUI;
        ui.SetBtns(list, onOperateBtnClick);
    }

    void onOperateBtnClick(GameObject go, string text)
    {
        // Buttons are told apart by their localized text, so the contribute and appraisal strings
        // must be different.
        if (text == m_strContribute)
        {
            onContributeClick();
        }
        else if (text == m_strAppraisal)
        {
            onAppraisalClick();
        }
        // The detail window is closed after any button press, even when the text matched neither
        // action.
        CommonGoodDetailUI ui = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eGoodDetail) as CommonGoodDetailUI;
        if (ui != null)
        {
            ui.CloseSelf();
        }
    }

    void onCloseClick(GameObject go)
    {
        UIManager.GetInstance().HideWndUI(EnWndID.eLegionTreasure, false);
    }

    void onAppraisalClick()
    {
        string showText = string.Format(LanguageMgr.Instance.GetText("TREASURE_APPRAISAL"), GlobalValueMgr.GetInt("IDENTIFICATION_COST", 0));
        // The yes/no box sends its answer to onPromptClick, and the cost is shown in the message
        // text.
        Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, false, LanguageMgr.Instance.GetText("AUTO_171"), showText, onPromptClick, LanguageMgr.Instance.GetText("TEXT_LEGION_APPRAISAL"), LanguageMgr.Instance.GetText("TEXT_CANCEL"));
    }

    void onPromptClick(MessageBox.EnButtonClick btn)
    {
        if (btn != MessageBox.EnButtonClick.eYes)
        { 
            return; 
        }
        int needCoin = GlobalValueMgr.GetInt("IDENTIFICATION_COST", 0);
        // The cost is compared with the player's diamonds; when there are not enough, a tip is
        // shown and nothing is sent.
        if ((ulong)needCoin > GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(31);
            return;
        }

        // Legion items are appraised by treasure id with false, and bag items by bag id with true.
        if (m_propitemSelect.m_treasureId != 0)
        {
            LegionMgr.Instance.AppraisalTreasure(false, m_propitemSelect.m_treasureId);
        }
        else
        {
            LegionMgr.Instance.AppraisalTreasure(true, m_propitemSelect.m_iBagId);
        }
    }

    void onContributeClick()
    {
        // Contribution always uses the bag id, because the contribute button is only offered when
        // m_treasureId is 0.
        LegionMgr.Instance.ContributeTresure(m_propitemSelect.m_iBagId);
    }

    private void onItemClick(GameObject go)
    {
        PropItemTips itemTips = go.GetComponent<PropItemTips>();
        m_propitemSelect = itemTips;

        //显示tips时，将该item的new去掉
        if (itemTips.m_treasureId != 0)
        {
            itemTips.SetIsNewItem(false);
            LegionMgr.Instance.removeAddNew((uint)itemTips.m_treasureId);//移除new标识
        }

        itemTips.ShowGoodDetail();
        showPrompt();
    }

    public override void OnCloseUI()
    {
        base.OnCloseUI();
        // Closing the window clears every remaining new mark in LegionMgr.
        LegionMgr.Instance.removeAllNew();
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            // A record refresh also rebuilds the user storage, since appraising or contributing
            // changes the bag.
            case EnWndMsgID.LEGION_TREASURE_RECORD_REFRESH:
                UpdateRecordList();
                UpdateStorage(true);
                break;
            case EnWndMsgID.LEGION_TREASURE_STORAGE_REFRESH:
                UpdateStorage(false);
                break;
            default:
                break;
        }
        // Returns true for every message, handled or not.
        return true;
    }

    public override void OnInitUIData()
    {
        base.OnInitUIData();
        UpdateStorage(true);
        UpdateStorage(false);

        LegionMgr.Instance.SendRequestNews();
        // Moves the window to z = -100 each time it is initialised.
        this.transform.localPosition = new Vector3(0, 0, -100);
    }
}


public class UISelectMemberLayer : MonoBehaviour
{
    public delegate void DelegateSelectOver(uint memberId);
    private const string m_strItemPrefab = "Prefabs/UI_New/Legion/RadioLegionItem";
    public GameObject m_btnYes;
    public GameObject m_goMask;
    public GameObject m_goMemberRoot;
    public DelegateSelectOver m_OnSelectover;

    /// <summary>
    /// Stays 0 if no member is chosen before Yes, and that value is still passed to the callback.
    /// </summary>
    private uint m_iSelectMemeberId;


    /// <summary>
    /// Must be called after the layer is created: it stores the callback, builds the list once and
    /// wires the buttons.
    /// </summary>
    public void Init(DelegateSelectOver callback)
    {
        m_OnSelectover = callback;
        updateMemberList();

        UIEventListener.Get(m_btnYes).onClick  = onYesClick;
        UIEventListener.Get(m_goMask).onClick = onCloseClick;
    }

    void updateMemberList()
    {
        LegionDetail detail = LegionNetwork.GetInstance().Detail;
        GameObject obj = CommonTool.LoadResource(m_strItemPrefab) as GameObject;
        if (obj == null)
        {
            Debug.LogError("Load prefab error: " + m_strItemPrefab);
            return;
        }
        foreach (var item in detail.m_dicMember.Values)
        {
            // The main actor is left out, so the list holds every member except the player.
            if (item.id == PlayerManager.Instance.m_uintMainActorId)
            {//将自己排除在选择列表外
                continue;
            }
            GameObject go = NGUITools.AddChild(m_goMemberRoot, obj);
            RadioLegionItem radioItem = go.GetComponent<RadioLegionItem>();
            radioItem.Init(item, onSelectItem, this);
        }
        m_goMemberRoot.GetComponent<UIGrid>().Reposition();
        // Resets the scroll position so the list starts at its top after the rows are added.
        m_goMemberRoot.transform.parent.GetComponent<UIDraggablePanel>().ResetPosition();

    }

    void onSelectItem(uint memberId)
    {
        m_iSelectMemeberId = memberId;
    }

    void onYesClick(GameObject go)
    {
        if (m_OnSelectover != null)
            m_OnSelectover(m_iSelectMemeberId);
        // The layer destroys itself right after reporting, so the callback must not expect it to
        // still exist.
        GameObject.DestroyImmediate(this.gameObject);
    }

    void onCloseClick(GameObject go)
    {
        // Closing through the mask destroys the layer without calling the callback.
        GameObject.DestroyImmediate(this.gameObject);
    }


}
