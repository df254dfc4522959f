/*
 * Builds and drives the activity shop page. It takes the shop's item list from MallManager, lays
 * out one pooled row per visible item under an NGUI grid, and sends buy and refresh clicks back to
 * MallManager. OnInitUIData and the window-change message both rebuild through
 * InitDataByStoreType, and messages arriving in OnMsg rebuild or refresh the rows. m_iCurStoreType
 * is the state shared by the rebuild, countdown, buy and refresh paths. The countdown, buy and
 * refresh paths use mallMgr without a null check, so OnInitUIData has to set it first. One prompt
 * dialog and one buy dialog are shared, and each path rewires the prompt's Yes button before
 * showing it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 活动商城界面
/// </summary>
public class ActivityMallUI : ActivityUIBase
{
    private EnWndID m_wndCurId = EnWndID.eGameUI_None;
    /// <summary>
    /// Shop currently shown; set by ToInitMallData or the show-type message and read by the
    /// rebuild, countdown, buy and refresh paths.
    /// </summary>
    private ProtoCmd.MallType m_iCurStoreType;//当前商城类型
    /// <summary>
    /// 当前商城物品列表
    /// </summary>
    private List<ItemMall2> m_lstCurItems = new List<ItemMall2>();

    #region 第1个商店
    public GameObject AdvanceShop;//静态商城父物体
    public UILabel m_labelRefresh;//商城刷新时间
    public UILabel m_labelRemainRefreshCount;//商城今日剩余刷新时间
    public UILabel m_labelRefreshDiamond;
    public UISprite BackGroundActivity;
    public Transform ActivityGrid;//静态商城物品生成点
    #endregion

    #region 数据提示窗口
    /// <summary>
    /// Shared prompt; its Yes handler is replaced on each use, and the close button plus the four
    /// sprites wired in Start all hide it.
    /// </summary>
    public GameObject m_goPrmptDlg;
    public GameObject m_goLabelAndSprite;
    public GameObject m_goPromptBtnYes;
    public GameObject m_goPromptBtnClose;
    public GameObject m_spritePromptCollisionleft;
    public GameObject m_spritePromptCollisionright;
    public GameObject m_spritePromptCollisiontop;
    public GameObject m_spritePromptCollisionbottom;
    #endregion
    /// <summary>
    /// item预制
    /// </summary>
    private GameObject m_goPropItemPrefab, m_goMallTypeAreaItem;
	/// <summary>
	/// Entry picked in SetGoodItemDetail; OnBuyClick buys this entry and does nothing while it is
	/// null.
	/// </summary>
	private ProtoCmd.MallItemBaseData m_curMallBaseData;
    private MallManager mallMgr;

    /// <summary>
    /// Quantity dialog whose m_BuyClick callback, set in Start, runs the purchase.
    /// </summary>
    public BuyInfoDlg m_buyInfoDlg;
    /// <summary>
    /// 刷新物品列表
    /// </summary>
    private bool m_bRefreshList;

    /// <summary>
    /// Calls Refresh on every row from the last build without recreating any; used for the
    /// items-refresh message and after each full build.
    /// </summary>
    private void updateMallItems()
    {
        for (int i = 0; i < m_lstCurItems.Count; i++ )
        {
            m_lstCurItems[i].Refresh();
        }
    }

    void Start()
    {
        // The close button and the four sprites share one handler that only hides the prompt.
        UIEventListener.Get(m_goPromptBtnClose).onClick = OnPromptDlgCloseClick;
        UIEventListener.Get(m_spritePromptCollisionleft).onClick = OnPromptDlgCloseClick;
        UIEventListener.Get(m_spritePromptCollisionright).onClick = OnPromptDlgCloseClick;
        UIEventListener.Get(m_spritePromptCollisiontop).onClick = OnPromptDlgCloseClick;
        UIEventListener.Get(m_spritePromptCollisionbottom).onClick = OnPromptDlgCloseClick;
            // Confirming in the buy dialog goes through OnBuyYesClick into OnBuyClick, which reads
            // m_curMallBaseData stored earlier by SetGoodItemDetail.
            m_buyInfoDlg.m_BuyClick = OnBuyYesClick;
    }
	
	// Update is called once per frame
    void Update()
    {
        UpdateRemainTime();
    }
    /// <summary>
    /// 加载道具预制
    /// </summary>
    void LoadPropItemPrefab()
    {
        // Loaded once and cached; later calls reuse the same prefab.
        if (m_goPropItemPrefab == null)
        {
            m_goPropItemPrefab = CommonTool.LoadResource("Prefabs/UI_New/Mall/ItemMallProp") as GameObject;
        }
    }
    /// <summary>
    /// 加载道具所属类型预制
    /// </summary>
    private void LoadMallTypeAreaItem()
    {
        if (m_goMallTypeAreaItem == null)
        {
            m_goMallTypeAreaItem = CommonTool.LoadResource("Prefabs/UI_New/Mall/AdvanceTypeItem") as GameObject;
        }
    }

    /// <summary>
    /// Suffix added to pooled row names so GetItemObj can tell row kinds apart: 1 gives "_E", 2
    /// gives "_P", and any other value gives an empty suffix.
    /// </summary>
    private string GetEquipItemEndName(int prefabIndex)
    {
        if (prefabIndex == 1) return "_E";
        if (prefabIndex == 2) return "_P";
        return string.Empty;
    }
    /// <summary>
    /// Pools rows under parentObj. It takes the first inactive child whose name ends with the
    /// suffix for prefabIndex and instantiates a new copy only when none is free. For a prefabIndex
    /// other than 1 or 2 no child is ever matched, so a new object is always made. Example: with
    /// prefabIndex 2, an inactive child named "3_40_1001_P" is reused. The returned object is
    /// renamed and active.
    /// </summary>
    private GameObject GetItemObj(GameObject parentObj, GameObject itemPrefab, int prefabIndex)
    {
        string endName = GetEquipItemEndName(prefabIndex);
        GameObject item = null;
        int iCount = parentObj.transform.childCount;
        for (int i = 0; i < iCount; ++i)
        {
            GameObject childObj = parentObj.transform.GetChild(i).gameObject;
            if (prefabIndex == 1)
            {
                if (childObj.name.EndsWith(endName))
                {
                    if (!childObj.activeSelf)
                    {
                        item = childObj;
                        break;
                    }
                }
            }
            else if (prefabIndex == 2)
            {
                if (childObj.name.EndsWith(endName) && !childObj.activeSelf)
                {
                    item = childObj;
                    break;
                }
            }
        }

        if (item == null)
        {
            item = GameObject.Instantiate(itemPrefab) as GameObject;
            Transform trans = item.transform;
            // Assigning parent keeps the world transform, so local scale and position are reset
            // afterwards to place the copy at the parent's origin.
            trans.parent = parentObj.transform;
            trans.localScale = Vector3.one;
            trans.localPosition = Vector3.zero;
        }
        // The suffix keeps the row matchable on a later reuse; callers may rename it but must keep
        // that suffix.
        item.name = itemPrefab.name + endName;
        item.SetActive(true);
        return item;
    }
    /// <summary>
    /// Deactivates every child so the next rebuild can reuse them through GetItemObj; the rows are
    /// hidden, not destroyed.
    /// </summary>
    private void RecoverItemsObj(GameObject parentObj)
    {
        int iCount = parentObj.transform.childCount;
        for (int i = 0; i < iCount; ++i)
        {
            GameObject childObj = parentObj.transform.GetChild(i).gameObject;
            childObj.SetActive(false);
        }
    }
    /// <summary>
    /// True only for MallType_Stable_Common.
    /// </summary>
    private bool IsShowSpeakDlg(ProtoCmd.MallType type)
    {
        if (type == ProtoCmd.MallType.MallType_Stable_Common) return true;
        return false;
    }
    /// <summary>
    /// 初始化item
    /// </summary>
    /// <param name="storeType"></param>
    void InitItem(ProtoCmd.MallType storeType)
    {
        // Rebuilds the rows from MallManager's data for storeType. Parent is ActivityGrid and is
        // assigned only when the shop counts as static.
        m_lstCurItems.Clear();
        Transform Parent = null;

        if (CommonTool.IsStaticShop(storeType))
        {
            AdvanceShop.SetActive(true);
            Parent = ActivityGrid;
        }
        // For the activity shop, old rows are deactivated before any data check, so an early
        // return below leaves an empty grid rather than stale rows.
        if (storeType == ProtoCmd.MallType.MallType_Stable_Activity)
        {
            BackGroundActivity.gameObject.SetActive(true);
            Parent.gameObject.SetActive(true);
            RecoverItemsObj(Parent.gameObject);
        }

        // Returns without building when MallManager is missing or holds no data for this shop yet.
        if (mallMgr == null)
        {
            Debug.Log("mallMgr is null!!! oh no");
            return;
        }
        if (!mallMgr.m_dicMallData.ContainsKey(storeType))
        {
            Debug.LogWarning("no find key in mallMgr.m_dicMallData: key is : " + storeType);
            return;
        }
        //黑市商城专属
		if(mallMgr.m_dicMallData[m_iCurStoreType].is_refresh_limit)
        {
		    // Shows the AUTO_182 text followed by the remaining refresh count, read from the
		    // m_iCurStoreType entry; shops without a refresh limit get an empty label.
		    m_labelRemainRefreshCount.text = LanguageMgr.Instance.GetText("AUTO_182") + mallMgr.m_dicMallData[m_iCurStoreType].remain_refresh_num.ToString();
		}
        else
        {
		    m_labelRemainRefreshCount.text = string.Empty;
		}
        List<ProtoCmd.MallItemBaseData> listData = mallMgr.m_dicMallData[storeType].item_list;
        //更新下一次刷新时间
        if (CommonTool.IsStaticShop(storeType))
        {
            m_labelRefresh.text = string.Empty;//不需要倒计时了设置为空
        }

        bool bChecked;
        GlobalDataMgr mGlobalDataMgr = GlobalDataMgr.instance;
        foreach (ProtoCmd.MallItemBaseData data in listData)
        {
            // Entries whose base id is missing from the item table are logged and get no row.
            if (!mGlobalDataMgr.ItemDic.ContainsKey((int)data.item_baseid))
            {
                Debug.LogWarning("物品表不存在此物品！id = " + data.item_baseid);
                continue;
            }
            // Defaults to buyable; only static shops apply the checks below.
            bChecked = true;
            ItemData itemData = mGlobalDataMgr.ItemDic[(int)data.item_baseid];
            if (CommonTool.IsStaticShop(m_iCurStoreType))
            {
                FightProp mFightProp = PlayerManager.Instance.GetMainPlayerProp();
                // Static-shop entries are cast to StaticMallItemData, so such a shop's list must
                // hold that subtype or the cast throws InvalidCastException.
                StaticMallItemData staticMallData = (StaticMallItemData)data;
                //如果当前角色不能看到该商品就跳过;
                if (!staticMallData.CheckCanView())
                    continue;
                // Items that fail CheckCanView get no row at all, while items that fail
                // CheckCanBuy or the daily limit still get a row, with bChecked false.
                bChecked = staticMallData.CheckCanBuy(itemData);
                
                if (bChecked)
                {
                    // A daily limit of 0 means unlimited. Example: with a limit of 3 and 3 already
                    // bought, 3 - 3 = 0, so the row is marked unbuyable; with 2 bought the
                    // difference is 1 and the row stays buyable.
                    int iBuyCount = mallMgr.GetStaticShopBuyCount(data.id);
                    //限购, 如果总数小于限购数量则表示买完了。
                    if (staticMallData.m_iBuyCountEveryday != 0 && staticMallData.m_iBuyCountEveryday - iBuyCount <= 0)
                    {
                        bChecked = false;
                    }
                }
            }

            // Only the activity shop creates rows here; other shop types only update the labels.
            if (storeType == ProtoCmd.MallType.MallType_Stable_Activity)
            {
                GameObject newItem = null;
                LoadPropItemPrefab();
                // Reuses a free "_P" row in the grid when there is one, otherwise instantiates the
                // prop prefab.
                newItem = GetItemObj(Parent.gameObject, m_goPropItemPrefab, 2);
                // Kept inactive while it is named and initialised, then activated once it holds
                // its data.
                newItem.SetActive(false);
                // The name is role mask, item level and base id plus "_P", for example
                // "3_40_1001_P", keeping the suffix GetItemObj looks for on the next rebuild.
                newItem.name = itemData.m_RoleMask + "_" + itemData.m_ItemLevel + "_" + itemData.m_baseId + GetEquipItemEndName(2);
                ItemMall2 itemMall = newItem.GetComponent<ItemMall2>();
                itemMall.InitData(m_iCurStoreType, data, itemData, bChecked);
                m_lstCurItems.Add(itemMall);
                newItem.SetActive(true);
            }
        }

        if (storeType == ProtoCmd.MallType.MallType_Stable_Activity)
        {
            // Asks the grid to lay the rows out again, since rows were activated or reused.
            Parent.GetComponent<UIGrid>().repositionNow = true;
            // The scroll is reset only on the first rebuild after an open, and the flag is cleared
            // so later rebuilds keep the scroll; the draggable panel must sit on the grid's direct
            // parent.
            if (m_bRefreshList)
            {
                Parent.parent.gameObject.GetComponent<UIDraggablePanel>().ResetPosition();
                m_bRefreshList = false;
            }
        }
    }
  
    /// <summary>
    /// 更新剩余时间
    /// </summary>
    void UpdateRemainTime()
    {
        // Static shops and the charge-gift shop have no countdown, so their label is left as it
        // is.
        if (CommonTool.IsStaticShop(m_iCurStoreType) || m_iCurStoreType == ProtoCmd.MallType.MallType_SelfSelectChargeGift)
        {
            return;
        }
        // Updates the label only on every tenth frame.
        if (Time.frameCount % 10 != 0) return;
        m_labelRefresh.text = GetLeftTimeString();
    }
    string GetLeftTimeString()
    {
        string content = string.Empty;
        // Splits the remaining seconds into zero-padded h:m:s after the JJC_EXCHANGE_TIME text.
        // Example: 3725 gives 1 h, (3725 - 3600) / 60 = 2 min and 5 s, shown as 01:02:05. PadLeft
        // only widens, so 100 or more hours shows three hour digits.
        int totalSec = mallMgr.GetRemainTime(m_iCurStoreType);
        
        int hour = totalSec / 3600;
        int min = (totalSec - hour * 3600) / 60;
        int sec = (totalSec - hour * 3600 - min * 60);
        string strHour = hour.ToString().PadLeft(2, '0');
        string strMin = min.ToString().PadLeft(2, '0');
        string strSec = sec.ToString().PadLeft(2, '0');
        string sStr = LanguageMgr.Instance.GetText("JJC_EXCHANGE_TIME");
        content = sStr + strHour + ":" + strMin + ":" + strSec;
        
        return content;
    }

    #region 商城操作
    void OnBuyClick(GameObject go)
    {
        // An item must have been picked through SetGoodItemDetail first.
        if (m_curMallBaseData == null)
        {
            Debug.Log("Sel item is null!");
            return;
        }
        string sTips = string.Empty;
        // Starts as a failure code; only static shops send a request, so for other shops tip 11006
        // is shown with an empty message.
        int iRst = -1;
        
        if (CommonTool.IsStaticShop(m_iCurStoreType))
        {
            int iBuyCount = m_buyInfoDlg.m_iBuyCount;
            // Sends the quantity chosen in the buy dialog; any result other than 0 shows the
            // manager's sTips as a tip.
            iRst = mallMgr.RequestBuyItem(m_curMallBaseData, iBuyCount, out sTips,m_iCurStoreType);
        }
        if (iRst != 0)
        {
            TipsMessageMgr.GetInstance().DisplayTipsByCustom(11006, sTips);
        }
    }
    //刷新商城
    void OnRefreshStoreItemClick(GameObject go)
    {
        // CheckCanRefreshStoreData fills refreshNum with a message when a refresh is not allowed,
        // and needMoney with the cost when it is.
        string refreshNum = "";
        uint needMoney = 0;
        // The prompt opens in both outcomes; only its text and Yes handler differ.
        m_goPrmptDlg.SetActive(true);
        if(!mallMgr.CheckCanRefreshStoreData(m_iCurStoreType,ref refreshNum, ref needMoney))
        {
            m_goLabelAndSprite.GetComponent<UILabelAndSprite>().AddString(refreshNum, true,0);
            // Using "=" replaces any handler the shared Yes button had, so the last caller decides
            // what Yes does.
            UIEventListener.Get(m_goPromptBtnYes).onClick = OnPromptDlgCloseClick;
        }
        else
        {
            // Message 26001 is formatted with the cost, and Yes then runs OnToRefreshStreItems.
            m_goLabelAndSprite.GetComponent<UILabelAndSprite>().AddString(string.Format(DictMgr.GetInstance().mMessageTipsTable[26001].text, needMoney), true, 0);
            UIEventListener.Get(m_goPromptBtnYes).onClick = OnToRefreshStreItems;
        }

    }
	
    #endregion

    #region 数据提示窗口

    private void OnPromptDlgCloseClick(GameObject go)
    {
        m_goPrmptDlg.SetActive(false);
    }
    private void OnBuyYesClick(GameObject go)
    {
        // The null sender is fine, since OnBuyClick ignores its argument.
        OnBuyClick(null);
    }
    private void OnToRefreshStreItems(GameObject go)
    {
        m_goPrmptDlg.SetActive(false);
        // Diamonds are checked again against the shop's refresh cost before asking the server; if
        // they are short, tip 82 is shown and nothing is sent.
        if (GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond < mallMgr.m_dicMallData[m_iCurStoreType].refresh_money)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(82);
        }
        else
        {
            //向服务器请求刷新商城
            mallMgr.RequestRefreshMall(m_iCurStoreType);
        }
    }
    #endregion

    void ToInitMallData(ProtoCmd.MallType type)
    {
        // Stores the type for any shop, but only static shops are shown and rebuilt.
        m_iCurStoreType = type;
        if (CommonTool.IsStaticShop(type))
        {
            AdvanceShop.SetActive(true);
            InitItem(m_iCurStoreType);
        }
    }

    /// <summary>
    /// 触发物品详细信息
    /// </summary>
    /// <param name="itemMall"></param>
    void SetGoodItemDetail(ItemMall2 itemMall)
    {
        if (itemMall.m_mallData.is_sell)
        {
            // Sold entries open the shared prompt with message 26005 and a Yes that only closes
            // it; nothing is selected.
            m_goLabelAndSprite.GetComponent<UILabelAndSprite>().AddString( DictMgr.GetInstance().mMessageTipsTable[26005].text, true,0);
            UIEventListener.Get(m_goPromptBtnYes).onClick = OnPromptDlgCloseClick;
            m_goPrmptDlg.gameObject.SetActive(true);
            return;
        }

        //保存当前物品
        m_curMallBaseData = itemMall.m_mallData;

        //加载物品详细信息listBItemID
        ItemData data = null;
        // The item-table lookup acts as a guard: with no entry the buy dialog does not open,
        // although the selection above is already stored.
        if (!GlobalDataMgr.instance.ItemDic.ContainsKey((int)m_curMallBaseData.item_baseid))
        {
            Debug.LogError("no find ItemData:" + m_curMallBaseData.item_baseid);
            return;
        }
        data = GlobalDataMgr.instance.ItemDic[(int)m_curMallBaseData.item_baseid];
        //如果是静态商城
        if (CommonTool.IsStaticShop(m_iCurStoreType))
        {
            // The third argument tells the buy dialog whether the current shop counts as static.
            m_buyInfoDlg.SetData(m_iCurStoreType, itemMall,true);
        }
        else
        {
            m_buyInfoDlg.SetData(m_iCurStoreType, itemMall, false);
        }
        m_buyInfoDlg.gameObject.SetActive(true);
    }

    /// <summary>
    /// 点击页签关闭按钮
    /// </summary>
    void OnClose()
    {
        // Only the hot-sale shop restores the HUD and control UI and hides this window; other shop
        // types ignore the back message.
        if (m_iCurStoreType == ProtoCmd.MallType.MallType_HotSale)
        {
            //还原HudUI和ControlUI的缩放缓存
            UIManager.GetInstance().HideHudText();
            UIManager.GetInstance().HideControlUI();

            //还原WndCommonBg层级缓存并隐藏ShopWelfare界面
            UIManager.GetInstance().HideWndUI(EnWndID.eActivityMall);
            // Tells the main mall window to show its common background again.
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMall_Main, EnWndMsgID.WND_MSG_SHOP_DISPLAYWNDCOMMONBG, null);
        }
    }

    void InitDataByStoreType()
    {
        // Always builds the activity shop, whatever was shown before, then refreshes the rows and
        // shows the grid.
        ToInitMallData(ProtoCmd.MallType.MallType_Stable_Activity);
        updateMallItems();
        ActivityGrid.gameObject.SetActive(true);
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        // Every message returns true, whether it is handled or not.
        switch (eMsgID)
        {
            case EnWndMsgID.ID_WND_MSG_UIFRAME_UPDATE_NEW_WND_ID:
                {
                    EnWndID wndId = (EnWndID)(int)objParam;
                    // The grid is hidden during the rebuild and shown again at the end of
                    // InitDataByStoreType.
                    ActivityGrid.gameObject.SetActive(false);

                    InitDataByStoreType();
                    m_bRefreshList = true;
                }
                break;
            case EnWndMsgID.WND_MSG_SHOP_BACK:
                {
                    OnClose();
                }
                break;
            case EnWndMsgID.WND_MSG_SHOP_REFRESH:
                {
                    // The payload must be a boxed uint; a rebuild happens only when it matches the
                    // shop on display, because other shop views get the same message.
                    uint iRefrreshType = (uint)objParam;
                    //页签商城中可能有多个类型或多个页签商城界面
                    if (iRefrreshType == (uint)m_iCurStoreType)
                    {
                        InitItem(m_iCurStoreType);
                    }
                    else
                    {
                        Debug.Log("request to refresh storeType:" + iRefrreshType + ", curType:" + m_iCurStoreType);
                    }
                }
                break;
            case EnWndMsgID.WND_MSG_MALL_SHOW_TYPE:
                {
                    // ToString followed by uint.Parse accepts the type as any boxed number or
                    // numeric string; the shop's data is then requested from the server.
                    m_iCurStoreType = (ProtoCmd.MallType)uint.Parse(objParam.ToString());
                    //请求商城数据
                    mallMgr.RequestOpenMall((int)m_iCurStoreType);
                }
                break;
            case EnWndMsgID.WND_MSG_SHOP_BUYPRODUCT:
                {
                    // A row click opens that row's detail or sold prompt through
                    // SetGoodItemDetail.
                    buyProduct((ItemMall2)objParam);
                }
                break;
            case EnWndMsgID.WND_MSG_SHOP_ITEMSREFRESH:
                {
                    // Refreshes the existing rows in place without a rebuild.
                    updateMallItems();
                }
                break;
            default:
                break;
        }

        return true;
    }

    public override void OnInitUIData(uint activityType)
    {
        // MallManager is fetched first because the rebuild, countdown, buy and refresh paths all
        // read it.
        mallMgr = MallManager.GetSingleton();
        // Background and grid start hidden; InitItem and InitDataByStoreType show them again.
        BackGroundActivity.gameObject.SetActive(false);
        ActivityGrid.gameObject.SetActive(false);
        InitDataByStoreType();
        // Set after the build, as in ID_WND_MSG_UIFRAME_UPDATE_NEW_WND_ID, so the next rebuild resets the scroll.
        m_bRefreshList = true;
    }

    #region mono
    /// <summary>
    /// 购买商品
    /// </summary>
    /// <param name="itemMall"></param>
    void buyProduct(ItemMall2 itemMall)
    {
        //触发物品详细信息
        SetGoodItemDetail(itemMall);
    }
    #endregion
}
