/*
 * Shows a purchase confirmation popup for a clicked mall entry, in one of two layouts: a fixed
 * panel that mirrors the entry's own price label, or a quantity panel where add and subtract
 * buttons move a buy count between 1 and a cap. SetData fills it from a mall entry and SetNewData
 * from a guild store entry. Both look up the item first and stop if it is missing, then pick a
 * layout by the isAdvenStore flag. In the quantity layout the prices, currency types, count and
 * cap are kept in fields that updateCostText reads to redraw both cost labels. Confirming hands
 * the dialog to m_BuyClick and hides it.
 */
using UnityEngine;
using ProtoTable;

public class BuyInfoDlg : MonoBehaviour 
{
    /// <summary>
    /// m_goBuyInfo01 is the fixed-price layout and m_goBuyInfo02 the quantity layout; each setup
    /// method turns exactly one of them on.
    /// </summary>
    public GameObject m_goBuyInfo01;
    public GameObject m_goBuyInfo02;
    
    public PropItemSprite m_propItem;
    public GameObject m_btnYes;
    public GameObject m_btnCancel;

    public UISprite m_spriteCurrency;

    public UILabel m_labelCost;
	
	public PropItemSprite   m_propItem2;
    public UISprite m_spriteCurrency2;
    public UILabel m_labelCost2;

    public UISprite m_spriteCurrency3;
    public UILabel m_labelCost3;

    public UILabel  m_labelBuyCount;
    public GameObject m_btnAdd;
    public GameObject m_btnSub;
	
    public int m_iPrice;    // 价格
    public int m_iCurrencyType; // 货币类型
    public int m_iCurrencyType2;
    public int m_iPrice2;
    public ItemClickDelegate m_BuyClick;
    public int m_iBuyCount = 1; // 购买次数
    /// <summary>
    /// Cap on m_iBuyCount; each setup call resets it to 999, and a daily limit in SetData lowers
    /// it.
    /// </summary>
    private int MAX_BUY_COUNT = 999;    // 最多购买次数

    public  GameObject  m_goMask;
    
	void Start () 
    {
        // Confirm and cancel add their handlers with +=, while add, subtract and the mask replace
        // any existing handler with =; clicking the mask closes the dialog the same way Cancel
        // does.
        UIEventListener.Get(m_btnYes).onClick += OnYesClick;
        UIEventListener.Get(m_btnCancel).onClick += OnCancelClick;
        UIEventListener.Get(m_btnAdd).onClick = OnAddClick;
        UIEventListener.Get(m_btnSub).onClick = OnSubClick;
        UIEventListener.Get(m_goMask).onClick = OnCancelClick;
	}
	
	void Update () 
    {
	    
	}

    public void SetNewData(ProtoCmd.MallType mallType, ItemMall2 clickItem, bool isAdvenStore)
    {
        GuildStoreInfo buyItemData = clickItem.guildStoreData;
        ItemData itemData = null;
        if (!GlobalDataMgr.instance.ItemDic.ContainsKey(buyItemData.iItemBaseId))
        {
            Debug.LogError("no find ItemData:" + buyItemData.iItemBaseId);
            return;
        }
        itemData = GlobalDataMgr.instance.ItemDic[buyItemData.iItemBaseId];

        // Notifies the legion mall window of the entry's iMId before the layout is filled, for
        // both layouts.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMallLegion, EnWndMsgID.WND_MSG_ARMY_INDENTIFYMESSAGE, buyItemData.iMId);

        // Resetting the cap keeps a limit left by an earlier SetData call from carrying over.
        MAX_BUY_COUNT = 999;


        if (isAdvenStore)
        {
            m_goBuyInfo01.SetActive(false);
            m_goBuyInfo02.SetActive(true);
            // The quantity layout always opens at a count of 1.
            m_iBuyCount = 1;
            // Guild entries are priced in contribution alone, with no second price.
            m_iCurrencyType = (int)ProtoCmd.MoneyType.MoneyType_Contrib;
            m_iCurrencyType2 = (int)ProtoCmd.MoneyType.MoneyType_None;
            
            m_iPrice = buyItemData.iOutsideShopPrice;

            m_propItem2.SetData(itemData);
            m_spriteCurrency2.atlas = clickItem.m_spriteCurrency.atlas;
            m_spriteCurrency2.spriteName = clickItem.m_spriteCurrency.spriteName;
            m_spriteCurrency2.MakePixelPerfect();
            m_spriteCurrency3.gameObject.SetActive(true);
            m_spriteCurrency3.atlas = clickItem.m_spriteCurrency2.atlas;
            m_spriteCurrency3.spriteName = clickItem.m_spriteCurrency2.spriteName;
            m_spriteCurrency3.MakePixelPerfect();
            if (m_iCurrencyType2 == 999)
            {
                m_spriteCurrency3.gameObject.SetActive(false);
            }
            // Draws both cost labels and the count from the fields set just above.
            updateCostText();
        }
        else
        {
            // The fixed layout shows the pack size from iNumPerGroup and copies the price text and
            // color from the clicked entry, so the count buttons never change what it shows.
            m_goBuyInfo01.SetActive(true);
            m_goBuyInfo02.SetActive(false);
            m_propItem.SetData(itemData);
            m_propItem.SetLabelCount(string.Empty + buyItemData.iNumPerGroup);
            m_spriteCurrency.atlas = clickItem.m_spriteCurrency.atlas;
            m_spriteCurrency.spriteName = clickItem.m_spriteCurrency.spriteName;
            m_spriteCurrency.MakePixelPerfect();
            m_labelCost.text = clickItem.m_labelPrice.text;     // 这里就不反算了
            m_labelCost.color = clickItem.m_labelPrice.color;
        }
    }

    public void SetData(ProtoCmd.MallType mallType, ItemMall2 clickItem, bool isAdvenStore)
    {
        ProtoCmd.MallItemBaseData mallData = clickItem.m_mallData;
        ItemData itemData = null;
        if (!GlobalDataMgr.instance.ItemDic.ContainsKey((int)mallData.item_baseid))
        {
            Debug.LogError("no find ItemData:" + mallData.item_baseid);
            return;
        }
        itemData = GlobalDataMgr.instance.ItemDic[(int)mallData.item_baseid];

        // Every entry starts with this cap; only a nonzero daily limit below lowers it.
        MAX_BUY_COUNT = 999;    // 默认购买次数999


        if (isAdvenStore)
        {
            // The cast requires the mall data in the quantity layout to be a StaticMallItemData;
            // any other type throws InvalidCastException.
            StaticMallItemData staticData = (StaticMallItemData)mallData;
            m_goBuyInfo01.SetActive(false);
            m_goBuyInfo02.SetActive(true);
            m_iBuyCount = 1;
            m_iCurrencyType = (int)mallData.money_type;
            m_iCurrencyType2 = (int)mallData.money_type2;

            // A discount below 100 is a percentage of both prices, and the int cast truncates, so
            // a price of 15 at discount 50 gives 7.5, shown as 7.
            if (staticData.m_iDiscouts < 100)
            {
                m_iPrice = (int)((float)mallData.price * ((float)staticData.m_iDiscouts * 0.01f));
                m_iPrice2 = (int)((float)mallData.price2 * ((float)staticData.m_iDiscouts * 0.01f));
            }
            else
            {
                m_iPrice = (int)mallData.price;
                m_iPrice2 = (int)mallData.price2;
            }

            m_propItem2.SetData(itemData);
            m_propItem2.SetLabelCount(staticData.num.ToString());
            m_spriteCurrency2.atlas = clickItem.m_spriteCurrency.atlas;
            m_spriteCurrency2.spriteName = clickItem.m_spriteCurrency.spriteName;
            m_spriteCurrency2.MakePixelPerfect();
            m_spriteCurrency3.gameObject.SetActive(true);
            m_spriteCurrency3.atlas = clickItem.m_spriteCurrency2.atlas;
            m_spriteCurrency3.spriteName = clickItem.m_spriteCurrency2.spriteName;
            m_spriteCurrency3.MakePixelPerfect();
            // A second currency type of 999 hides the second currency icon, and updateCostText
            // blanks its label for the same value.
            if (m_iCurrencyType2 == 999)
            {
                m_spriteCurrency3.gameObject.SetActive(false);
            }
            // The costs are drawn before the daily limit is applied, then redrawn below only when
            // the cap drops to zero.
            updateCostText();

            // A nonzero daily limit becomes the number of purchases left today: with 5 allowed and
            // 3 already bought, the cap is 2 and the limit text with 2 is appended to the item
            // name.
            if (staticData.m_iBuyCountEveryday != 0)
            {
                MAX_BUY_COUNT = staticData.m_iBuyCountEveryday;
                int buyCount = MallManager.GetSingleton().GetStaticShopBuyCount(staticData.id);
                MAX_BUY_COUNT = staticData.m_iBuyCountEveryday - buyCount;

                string name = m_propItem2.m_labelName.text;
                name += string.Format(LanguageMgr.Instance.GetText("MALL_SALE_LIMIT"), MAX_BUY_COUNT);
                m_propItem2.m_labelName.text = name;
            }

            // When nothing is left, the count drops to 0 so the cost reads 0, and the count
            // buttons keep it at 0 because both clamp to the cap last.
            if (MAX_BUY_COUNT <= 0)
            {
                MAX_BUY_COUNT = 0;
                m_iBuyCount = 0;
                updateCostText();
            }
        }
        else
        {
            m_goBuyInfo01.SetActive(true);
            m_goBuyInfo02.SetActive(false);
            m_propItem.SetData(itemData);
            m_propItem.SetLabelCount(string.Empty + mallData.num);
            m_spriteCurrency.atlas = clickItem.m_spriteCurrency.atlas;
            m_spriteCurrency.spriteName = clickItem.m_spriteCurrency.spriteName;
            m_spriteCurrency.MakePixelPerfect();
            m_labelCost.text = clickItem.m_labelPrice.text;     // 这里就不反算了
            m_labelCost.color = clickItem.m_labelPrice.color;
        }
    }

    private void updateCostText()
    {
        // Each cost is the count times that currency's unit price, so a count of 3 at a price of
        // 40 shows 120.
        int cost = m_iBuyCount * m_iPrice;
        int cost2 = m_iBuyCount * m_iPrice2;
        Color color = Color.white;
        Color color2 = Color.white;
        // Each cost turns red when the matching balance is lower: type 0 checks Money, 1 Diamond,
        // 2 AthleticsPoint and 8 m_uWishScore, and any other type leaves it white.
        if (m_iCurrencyType == 0)
        {
            color = GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money < (ulong)cost ? Color.red : Color.white;
        }
        else if (m_iCurrencyType == 1)
        {
            color = GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond < (ulong)cost ? Color.red : Color.white;
        }
        else if (m_iCurrencyType == 2)
        {
            color = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId).AthleticsPoint < cost ? Color.red : Color.white;
        }
        else if (m_iCurrencyType == 8)
        {
            color = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId).m_uWishScore < cost ? Color.red : Color.white;
        }
        if (m_iCurrencyType2 == 0)
        {
            color2 = GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money < (ulong)cost2 ? Color.red : Color.white;
        }
        else if (m_iCurrencyType2 == 1)
        {
            color2 = GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond < (ulong)cost2 ? Color.red : Color.white;
        }
        else if (m_iCurrencyType2 == 2)
        {
            color2 = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId).AthleticsPoint < cost2 ? Color.red : Color.white;
        }
        else if (m_iCurrencyType2 == 8)
        {
            color2 = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId).m_uWishScore < cost2 ? Color.red : Color.white;
        }
        // m_labelCost2 shows the first cost and m_labelCost3 the second, both through the AUTO_180
        // format.
        m_labelCost2.color = color;
        m_labelCost2.text = string.Format(LanguageMgr.Instance.GetText("AUTO_180"), cost);

        if (m_iCurrencyType2 == 999)
        {
            m_labelCost3.text = string.Empty;
        }
        else
        {
            m_labelCost3.color = color2;
            m_labelCost3.text = string.Format(LanguageMgr.Instance.GetText("AUTO_180"), cost2);
        }


        m_labelBuyCount.text = m_iBuyCount.ToString();
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
	
	//Event-----------------------------------------
    void OnYesClick(GameObject go)
    {
        // Passes the dialog's own object rather than the clicked button, and the dialog hides
        // whether or not a handler is set.
        if (m_BuyClick != null)
            m_BuyClick(gameObject);
        Hide();
    }

    void OnCancelClick(GameObject go)
    {
        Hide();
    }

    void OnAddClick(GameObject go)
    {
        // The count rises by one and is then clamped to the cap, so with a cap of 2 a third press
        // leaves the count at 2.
        m_iBuyCount++;
        if (m_iBuyCount > MAX_BUY_COUNT)
        {
            m_iBuyCount = MAX_BUY_COUNT;
        }
        updateCostText();
    }
    void OnSubClick(GameObject go)
    {
        m_iBuyCount--;
        // The count is clamped to at least 1 first and to the cap second, so a cap of 0 still wins
        // and keeps the count at 0.
        if (m_iBuyCount <= 1)
        {
            m_iBuyCount = 1;
        }
        if (m_iBuyCount > MAX_BUY_COUNT)
        {
            m_iBuyCount = MAX_BUY_COUNT;
        }
        updateCostText();
    }
}
