/*
 * Runs the guild shop window, which has two tabs: an outside shop with a refresh timer and an
 * inside shop, each with its own grid and sub-window. The window id picks the tab, that tab's old
 * rows are destroyed, and its data is requested through ArmyMallNetWork. The reply comes back
 * through OnMsg and is stored in revOutside or revInside, and one row per entry is built from the
 * guild-store and item tables. A row click opens the buy dialog, an identify message stores
 * iEnsureBuyId, and the prompt's Yes sends the buy request for the tab recorded in mShopKind.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// 军团商店界面(内联,外联部分)
/// </summary>
public class ArmyMallMain : WndBase
{
    #region UI元素
    /// <summary>
    /// Decides which buy request the prompt's Yes sends.
    /// </summary>
    enum ShopKind
    {
        OutSide = 0,
        InSide = 1
    }
    /// <summary>
    /// Enum values are used as array indexes, so uiGameObjs and uiWindows must list the outside
    /// element at 0 and the inside element at 1.
    /// </summary>
    enum UIGameObjKind
    {
        OutSideGrid = 0,
        InSideGrid = 1
    }
    enum UIWindowKind
    {
        OutSideWindow = 0,
        InSideWindow = 1
    }
    /// <summary>
    /// UI子界面
    /// </summary>
    public GameObject[] uiGameObjs;
    public GameObject[] uiWindows;
    /// <summary>
    /// Countdown to the next outside-shop refresh.
    /// </summary>
    public UILabel labelRefresh;
    /// <summary>
    /// 二级确认购物界面
    /// </summary>
    public GameObject m_goPrmptDlg;
    public GameObject m_goLabelAndSprite;
    public GameObject m_goPromptBtnYes,m_goPromptBtnClose,buttonRefresh;    
    public BuyInfoDlg m_buyInfoDlg;
    #endregion
    /// <summary>
    /// Last replies from the server; building a row indexes into their item lists, and revOutside
    /// also feeds the countdown.
    /// </summary>
    private ProtoCmd.RspGuildOuterStoreClientCmd revOutside=null;
    private ProtoCmd.RspGuildInnerStoreClientCmd revInside=null;
    /// <summary>
    /// Store id to buy, set by WND_MSG_ARMY_INDENTIFYMESSAGE; it is 0 until that message arrives.
    /// </summary>
    private int iEnsureBuyId;
    private ShopKind mShopKind;
    /// <summary>
    /// Set by the first outside-shop reply; the countdown runs only after that and nothing here
    /// turns it off.
    /// </summary>
    private bool bIfOutsideOpen;
    /// <summary>
    /// UI元素集
    /// </summary>
    private ArrayList list_ItemOutside=new ArrayList();
    private ArrayList list_ItemInside=new ArrayList();

    /// <summary>
    /// Shown when the inside-shop reply has no items.
    /// </summary>
    public UILabel LabelEmpty;
    /// <summary>
    /// 页面初始化
    /// </summary>
    void Start()
    {
        // Yes on the prompt hides it and sends the buy request; "+=" adds to any handler already
        // on the button.
        UIEventListener.Get(m_goPromptBtnYes).onClick += onPromptDlgCloseClick;
        // Refresh asks the server for a new outside list, and the reply rebuilds the rows through
        // OnMsg.
        UIEventListener.Get(buttonRefresh).onClick += onClickRefreshOutsideShop;       
    }
    /// <summary>
    /// 帧循环
    /// </summary>
    void Update()
    {
        // The countdown label is refreshed only on every tenth frame.
        if (Time.frameCount % 10 != 0) return;
        initRefreshTimeText();
    }

    /// <summary>
    /// ui控件点击相关操作
    /// </summary>
    /// <param name="go"></param>
    private void onPromptDlgCloseClick(GameObject go)
    {
        m_goPrmptDlg.SetActive(false);
        // The open tab decides between the outside and inside buy requests; both send
        // iEnsureBuyId.
        if (mShopKind == ShopKind.OutSide)
        {
            ArmyMallNetWork.GetInstance().ReqBuyOutsideArmyShopItem((uint)iEnsureBuyId);
        }
        else
        {
            ArmyMallNetWork.GetInstance().ReqBuyInsideArmyShopItem((uint)iEnsureBuyId);
        }
    }
    /// <summary>
    /// 按钮点击相关事件
    /// </summary>
    /// <param name="go"></param>
    private void onClickRefreshOutsideShop(GameObject go)
    {
        ArmyMallNetWork.GetInstance().ReqRrefreshOutsideArmyShop();
    }


    #region UI元素生成方法
    /// <summary>
    /// 对外商店商品生成
    /// </summary>
    private void createOutsideShopItem(int iCount)
    {
        // Builds one row per reply entry, at indexes 0 to iCount - 1, so iCount must not exceed
        // the length of the reply's item list.
        for (int i = 0; i < iCount; i++)
        {
            loadPropItemPrefab(i);
        }
        // Unity defers Destroy of the old rows to the end of the frame, so the grid is
        // repositioned after a 0.1 s delay, when only the new rows remain; Invoke finds the method
        // by name, so the string must match it.
        Invoke("initRepositionOutside", 0.1f);
    }
    /// <summary>
    /// 对内商店商品生成
    /// </summary>
    /// <param name="iCount"></param>
    private void createInsideShopItem(int iCount)
    {
        for (int i = 0; i < iCount; i++)
        {
            loadPropItemPrefab(i, false);
        }
        Invoke("initRepositionInside", 0.1f);
    }
    /// <summary>
    /// 对外商店Grid重排
    /// </summary>
    private void initRepositionOutside()
    {
        uiGameObjs[(int)UIGameObjKind.OutSideGrid].GetComponent<UIGrid>().Reposition();
    }
    /// <summary>
    /// 对内商店Grid重排
    /// </summary>
    private void initRepositionInside()
    {
        uiGameObjs[(int)UIGameObjKind.InSideGrid].GetComponent<UIGrid>().Reposition();
    }
    /// <summary>
    /// 具体物品UI装配预制(对内,对外)
    /// </summary>
    /// <param name="iM"></param>
    private void loadPropItemPrefab(int iM, bool bIfOutside = true)
    {
        if (bIfOutside)
        {
            // Each row is instantiated from the ArmyShopItem prefab under the tab's grid, then
            // filled from the guild-store entry named by the reply's id and the item that entry
            // points to.
            GameObject mGameObject = CommonTool.AddGameObject("Prefabs/UI_New/Mall/ArmyShopItem", uiGameObjs[(int)UIGameObjKind.OutSideGrid], true);
            GuildStoreInfo mGuildStoreInfo = DictMgr.GetInstance().DicGuildStoreInfo[(int)revOutside.items[iM].id];
            int iItemId = mGuildStoreInfo.iItemBaseId;
            ItemData mItemData = GlobalDataMgr.instance.ItemDic[iItemId];
            mGameObject.GetComponent<ItemMall2>().InitArmyData(mGuildStoreInfo, mItemData, true, bIfOutside);
            // Tracked so that clearItemOutside can destroy it on the next rebuild.
            list_ItemOutside.Add(mGameObject);
        }
        else
        {
            GameObject mGameObject = CommonTool.AddGameObject("Prefabs/UI_New/Mall/ArmyShopItem", uiGameObjs[(int)UIGameObjKind.InSideGrid], true);
            GuildStoreInfo mGuildStoreInfo = DictMgr.GetInstance().DicGuildStoreInfo[(int)revInside.items[iM].id];
            int iItemId = mGuildStoreInfo.iItemBaseId;
            ItemData mItemData = GlobalDataMgr.instance.ItemDic[iItemId];
            // Inside rows also receive the quantity from the reply.
            mGameObject.GetComponent<ItemMall2>().InitArmyData(mGuildStoreInfo, mItemData, true, bIfOutside,(int)revInside.items[iM].num);
            list_ItemInside.Add(mGameObject);

        }
    }
    #endregion
    #region 数据提示窗口
    /// <summary>
    /// 触发物品详细信息
    /// </summary>
    /// <param name="itemMall"></param>

    void SetGoodItemDetail(ItemMall2 itemMall)
    {
        if (itemMall.m_mallData.is_sell)
        {
            // Sold entries open the shared prompt with message 26005 and stop there.
            m_goLabelAndSprite.GetComponent<UILabelAndSprite>().AddString( DictMgr.GetInstance().mMessageTipsTable[26005].text, true,0);
            m_goPrmptDlg.gameObject.SetActive(true);
            return;
        }

        //加载物品详细信息listBItemID
        GuildStoreInfo mGuildStoreInfo = itemMall.guildStoreData;
        ItemData data = null;
        // Without an item-table entry for the store item, the buy dialog is not opened.
        if (!GlobalDataMgr.instance.ItemDic.ContainsKey(mGuildStoreInfo.iItemBaseId))
        {
            Debug.LogError("no find ItemData:" + mGuildStoreInfo.iItemBaseId);
            return;
        }
        data = GlobalDataMgr.instance.ItemDic[mGuildStoreInfo.iItemBaseId];
        //如果是静态商城
        if (CommonTool.IsStaticShop(ProtoCmd.MallType.MallType_Guild))
        {
            // The static flag comes from IsStaticShop for the guild shop type and is passed as
            // SetNewData's third argument.
            m_buyInfoDlg.SetNewData(ProtoCmd.MallType.MallType_Guild, itemMall, true);
        }
        else
        {
            m_buyInfoDlg.SetNewData(ProtoCmd.MallType.MallType_Guild, itemMall, false);
        }
        m_buyInfoDlg.gameObject.SetActive(true);
    }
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
    private void clearItemOutside()
    {
        // Destroys only the rows this window spawned and empties the list; any other children of
        // the grid are left alone.
        if (list_ItemOutside.Count > 0)
        {
            for (int i = 0; i < list_ItemOutside.Count; i++)
            {
                Destroy((GameObject)list_ItemOutside[i]);
            }
            list_ItemOutside.Clear();
        }
    }
    private void clearItemInside()
    {
        if (list_ItemInside.Count > 0)
        {
            for (int i = 0; i < list_ItemInside.Count; i++)
            {
                Destroy((GameObject)list_ItemInside[i]);
            }
            list_ItemInside.Clear();
        }
    }
    private void initRefreshTimeText()
    {
        //刷新时间
        if (bIfOutsideOpen)
        {
            // GiftMgr turns next_refresh_time into seconds left. At 0 or below a fresh outside
            // list is requested, and the request repeats every tenth frame until a reply moves the
            // refresh time forward.
            int totalSec = GiftMgr.GetInstance().GetTimeWingGetRemainTime((int)revOutside.next_refresh_time);
            labelRefresh.text = CommonMethod.CommonMethod_Time.GetCountTimeForLeftTime(totalSec);
            if (totalSec <= 0)
            {
                ArmyMallNetWork.GetInstance().ReqGetOutsideArmyShopItem();
            }
        }
    }
    /// <summary>
    /// MONO层面
    /// </summary>
    /// <param name="eMsgID"></param>
    /// <param name="objParam"></param>
    /// <returns></returns>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            //返回外部商城数据信息
            case EnWndMsgID.WND_MSG_ARMY_OUTSIDESHOPITEM:
                {
                    //清除元素
                    clearItemOutside();
                    // Old rows are cleared before the null check, so a null payload leaves the tab
                    // empty while revOutside keeps the previous reply.
                    if (objParam != null)
                    {
                        revOutside = (ProtoCmd.RspGuildOuterStoreClientCmd)objParam;
                        createOutsideShopItem((int)revOutside.count);
                        // From now on Update runs the countdown.
                        bIfOutsideOpen = true;
                    }
                }
                break;
            //返回内部商城数据信息
            case EnWndMsgID.WND_MSG_ARMY_INSIDESHOPITEM:
                {
                    //清除元素
                    clearItemInside();
                    if (objParam != null)
                    {
                        revInside = (ProtoCmd.RspGuildInnerStoreClientCmd)objParam;
                        Debug.Log("商品数量为： "+revInside.count+"   brivirix   ");
                        // The empty label shows only when the inside list has no items.
                        if(revInside.count >0)
                        {
                            LabelEmpty.gameObject.SetActive(false);
                        }
                        else
                        {
                            LabelEmpty.gameObject.SetActive(true);
                        }
                            
                        createInsideShopItem((int)revInside.count);
                    }
                }
                break;
            //二次确认
            case EnWndMsgID.WND_MSG_ARMY_INDENTIFYMESSAGE:
                {
                    if (objParam != null)
                    {
                        // Remembers the id for the prompt's Yes; a null payload keeps the previous
                        // id.
                        iEnsureBuyId = (int)objParam;
                    }
                }
                break;
            //商城按钮切换属性指定
            case EnWndMsgID.ID_WND_MSG_UIFRAME_UPDATE_NEW_WND_ID:
                {

                    // Switching tab sets the kind, clears that tab's rows, hides the other window,
                    // requests data and shows this tab's window; ids of other windows change
                    // nothing.
                    if ((int)objParam == (int)EnWndID.eMallLegion)//对内
                    {
                        mShopKind = ShopKind.InSide;
                        //对内商城清除
                        clearItemInside();
                        //WindowsSwitch
                        uiWindows[(int)UIWindowKind.OutSideWindow].SetActive(false);
                        //网络访问
                        ArmyMallNetWork.GetInstance().ReqGetInsideArmyShopItem();
                        //WindowsSwitch
                        uiWindows[(int)UIWindowKind.InSideWindow].SetActive(true);
                    }
                    else if ((int)objParam == (int)EnWndID.eMallLegionOutside)//对外
                    {
                        mShopKind = ShopKind.OutSide;
                        //对外商城清除
                        clearItemOutside();
                        //WindowsSwitch
                        uiWindows[(int)UIWindowKind.InSideWindow].SetActive(false);
                        //网络访问
                        ArmyMallNetWork.GetInstance().ReqGetOutsideArmyShopItem();
                        //WindowsSwitch
                        uiWindows[(int)UIWindowKind.OutSideWindow].SetActive(true);
                    }
                }
                break;
            //购物窗口提示
            case EnWndMsgID.WND_MSG_SHOP_BUYPRODUCT:
                {
                    buyProduct((ItemMall2)objParam);
                }
                break;
        }
        // Every message returns true, whether it is handled or not.
        return true;
    }
    /// <summary>
    /// Monobehavior层数据初始化
    /// </summary>
    public override void OnInitUIData()
    {
        base.OnInitUIData();
        //用于网管确定默认显示内部还是外部
        if (myID == EnWndID.eMallLegion)
        {
            // The default tab follows this window's own id and takes the same steps as the
            // tab-switch message.
            mShopKind = ShopKind.InSide;
            //对内商城清除
            clearItemInside();
            //WindowsSwitch
            uiWindows[(int)UIWindowKind.OutSideWindow].SetActive(false);
            //网络访问
            ArmyMallNetWork.GetInstance().ReqGetInsideArmyShopItem();
            //WindowsSwitch
            uiWindows[(int)UIWindowKind.InSideWindow].SetActive(true);
        }
        else if (myID == EnWndID.eMallLegionOutside)
        {
            mShopKind = ShopKind.OutSide;
            //对外商城清除
            clearItemOutside();
            //WindowsSwitch
            uiWindows[(int)UIWindowKind.InSideWindow].SetActive(false);
            //网络访问
            ArmyMallNetWork.GetInstance().ReqGetOutsideArmyShopItem();
            //WindowsSwitch
            uiWindows[(int)UIWindowKind.OutSideWindow].SetActive(true);
        }
    }
}
