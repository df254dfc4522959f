/*
 * Shows one shop entry: the item icon, its name, one or two prices and a buy or sold-out button.
 * InitData is for the regular and static shops and InitArmyData is for the guild shop. Both cache
 * the store type and item data, then finish in updatePrice, which picks a currency icon for each
 * store type and turns a price red when the player holds less than that price. Refresh reruns the
 * static-shop buy checks and then updatePrice. A buy click either opens a Yes/No box whose Yes
 * sends the purchase request, or passes this entry to the owning mall window, so an init call must
 * come first.
 */
using UnityEngine;
using Engine;
using ProtoCmd;
using Engine.Utility;

public class ItemMall2 : MonoBehaviour
{
    /// <summary>
    /// Icon widget for the offered item; it also receives the count label, the VIP tips and, for
    /// rune entries, the rune data.
    /// </summary>
    public PropItem m_porpItem;
    public UISprite m_spriteCurrency;
    public UILabel m_labelName;
    public UILabel m_labelPrice;
    public UILabel m_labelSinglePrice;
    public UILabel m_labelDiscount;
    public UILabel m_labelSoldOut;
	/// <summary>
	/// Set only by InitData and read by Refresh, updatePrice, SetItemName and the click handlers;
	/// InitArmyData leaves it unchanged.
	/// </summary>
	public MallItemBaseData m_mallData;
	public GameObject m_buttonBuy;
	public GameObject m_buttonSellout;
	
    /// <summary>
    /// Caption of the buy button, switched between two localized texts depending on whether a
    /// fashion item is already owned.
    /// </summary>
    public UILabel m_Label_buy;
    /// <summary>
    /// Store type cached by the init methods; it selects the branch in Refresh, updatePrice and
    /// OnClickButtonBuy.
    /// </summary>
    MallType m_mall_type;
    ItemData m_item_data;
    /// <summary>
    /// Strike line and discounted price, shown only for static-shop entries whose discount is below
    /// 100.
    /// </summary>
    public GameObject m_spriteLine;
    public UILabel m_labelRealPrice;
    public GameObject m_spriteLine2;
    /// <summary>
    /// Second-currency counterparts of the discount visuals; hidden or cleared whenever the second
    /// money type is None.
    /// </summary>
    public UILabel m_labelRealPrice2;    
    public UILabel m_labelSinglePrice2;
    public UILabel m_labelPrice2;
    public UISprite m_spriteCurrency2;
    /// <summary>
    /// Remaining-purchase label, filled only by the inside-guild branch of updatePrice.
    /// </summary>
    public UILabel LeftNum;  
    /// <summary>
    /// Requirement note, shown only when the player's legion level is below the level the guild
    /// item needs.
    /// </summary>
    public UILabel ArmyRequire;
    [HideInInspector]
    public GuildStoreInfo guildStoreData;
    void Start() 
	{
        // The handler is attached once here, so each click dispatches on whatever store type the
        // latest init call stored.
        UIEventListener.Get(m_buttonBuy).onClick = OnClickButtonBuy;
	}

	/// <summary>
	/// Rechecks buy availability only for static shops; other store types only get their price
	/// colours refreshed.
	/// </summary>
	public void Refresh()
    {
        if (CommonTool.IsStaticShop(m_mall_type))
        {
            StaticMallItemData platepieceData = (StaticMallItemData)m_mallData;
            // Base check on VIP level and career role mask, using the item definition looked up by
            // the icon's base id.
            bool useBuy = platepieceData.CheckCanBuy(GlobalDataMgr.instance.ItemDic[m_porpItem.m_iBaseId]);
            // In the area shop, the PVP-score check replaces the VIP and role result instead of
            // being combined with it.
            if (m_mall_type == MallType.MallType_Stable_Area)
            {
                useBuy = platepieceData.CheckCanBuyArea(platepieceData);
            }

            if(useBuy)//是否售罄
            {
                int count = MallManager.GetSingleton().GetStaticShopBuyCount(m_mallData.id);
                // A daily limit of 0 means unlimited. Example: with a limit of 3 and 3 already
                // bought, 3 - 3 = 0 disables buying; with 2 bought, 1 remains and the button stays
                // enabled.
                if (platepieceData.m_iBuyCountEveryday != 0 && platepieceData.m_iBuyCountEveryday - count <= 0 )
                {
                    useBuy = false;
                }
            }
            
            // The enabled state is only touched while the buy button is shown; sold-out entries
            // hide it.
            if(m_buttonBuy.activeSelf)
            {
                m_buttonBuy.GetComponent<UIImageButton>().isEnabled = useBuy;
            }
            
            m_Label_buy.text = LanguageMgr.Instance.GetText("SD_SHIZHUANGG"); 
            //是否购买过皮肤
            if (useBuy && m_mall_type == MallType.MallType_Stable_Fashion && HasItem())
            {
                m_buttonBuy.GetComponent<UIImageButton>().isEnabled = false;
                m_Label_buy.text = LanguageMgr.Instance.GetText("SD_SHIZHUANG"); 
            }
        }
        updatePrice(m_mall_type);
	}

    /// <summary>
    /// Fills the entry from a guild shop row. bIfOutside chooses between the outside and inside
    /// price, and iLeftNum is shown only for the inside shop. The buy button is always shown here
    /// and the sold-out button hidden.
    /// </summary>
    public void InitArmyData(GuildStoreInfo data, ItemData itemData, bool bIfCanBuy ,bool bIfOutside = true, int iLeftNum = 0)
    {
        guildStoreData = data;
        m_labelRealPrice.text = string.Empty;
        m_labelRealPrice2.text = string.Empty;
        m_spriteLine.SetActive(false);
        m_spriteLine2.SetActive(false);
        m_item_data = itemData;
        m_porpItem.SetDefaultValue();
        m_porpItem.SetData(itemData);
        m_mall_type = MallType.MallType_Guild;

        // Quality colour prefix plus the item name; the trailing "[-]" closes the NGUI colour tag.
        m_labelName.text = CommonColor.GetItemQualityColor(itemData.m_qulity) + GlobalDataMgr.instance.ItemDic[data.iItemBaseId].m_name + "[-]";

        m_buttonSellout.SetActive(false);
        m_buttonBuy.SetActive(true);
        if (m_buttonBuy.activeSelf)
        {
            m_buttonBuy.GetComponent<UIImageButton>().isEnabled = bIfCanBuy;
        }
        m_Label_buy.text = LanguageMgr.Instance.GetText("SD_SHIZHUANGG");
        //是否购买过该皮肤
        if (bIfCanBuy && m_mall_type == MallType.MallType_Stable_Fashion && HasItem())
        {
            m_buttonBuy.GetComponent<UIImageButton>().isEnabled = false;
            m_Label_buy.text = LanguageMgr.Instance.GetText("SD_SHIZHUANG");
        }

        if (bIfOutside)
        {
            m_labelPrice.text = data.iOutsideShopPrice.ToString();
        }
        else
        {
            m_labelPrice.text = data.iInsideShopPrice.ToString();
        }
        
        // A guild price has a single currency, so the second sprite and label are cleared.
        m_spriteCurrency2.gameObject.SetActive(false);        
        m_labelPrice2.text = string.Empty;
        
        // A group size of 0 shows no count on the icon.
        if (data.iNumPerGroup == 0)
        {
            m_porpItem.SetLabelCount(string.Empty);
        }
        else
        {
            m_porpItem.SetLabelCount(data.iNumPerGroup.ToString());
        }
        m_labelDiscount.text = string.Empty;

        // The flag and remaining count are passed on so updatePrice can choose the outside or
        // inside guild branch.
        updatePrice(MallType.MallType_Guild, bIfOutside, iLeftNum);
    }
    
    /// <summary>
    /// Fills the entry from mall data for regular and static shops. The discount visuals are
    /// cleared first so values from an earlier call do not remain when the new entry has no
    /// discount.
    /// </summary>
    public void InitData(MallType storeType, MallItemBaseData data, ItemData itemData, bool _canBuy)
    {
        m_labelRealPrice.text = string.Empty;
        m_labelRealPrice2.text = string.Empty;
        m_spriteLine.SetActive(false);
        m_spriteLine2.SetActive(false);
        m_mallData = data;
        m_mall_type = storeType;
        m_item_data = itemData;
        m_porpItem.SetDefaultValue();
        m_porpItem.SetData(itemData);
        m_porpItem.RunneData = data.rune_data;
        SetItemName(itemData);
        
        // is_sell shows the sold-out button and hides the buy button; the two are always toggled
        // opposite to each other.
        m_buttonSellout.SetActive(data.is_sell);
        m_buttonBuy.SetActive(!data.is_sell);
        if (m_buttonBuy.activeSelf)
        {
            m_buttonBuy.GetComponent<UIImageButton>().isEnabled = _canBuy;
        }
        m_Label_buy.text = LanguageMgr.Instance.GetText("SD_SHIZHUANGG");
        //是否购买过该皮肤
        if (_canBuy && m_mall_type == MallType.MallType_Stable_Fashion && HasItem())
        {
            m_buttonBuy.GetComponent<UIImageButton>().isEnabled = false;
            m_Label_buy.text = LanguageMgr.Instance.GetText("SD_SHIZHUANG");
        }
 
        if ( CommonTool.IsStaticShop(m_mall_type))
        {
            m_porpItem.SetVipTips(m_mall_type);

            StaticMallItemData staticData = (StaticMallItemData)data;
                        
            // m_iDiscouts is a percentage of the original price, so below 100 the reduced prices
            // are shown next to struck-through originals.
            if(staticData.m_iDiscouts < 100)
            {
                // The product is taken in long so price times percentage cannot overflow int
                // before the division. Example: price 250 at 80 gives 250 * 80 / 100 = 200.
                int iDiscountCost = (int)((long)data.price * staticData.m_iDiscouts / 100);
                m_labelRealPrice.text = iDiscountCost.ToString();
                m_spriteLine.SetActive(true);   
                
                iDiscountCost = (int)((long)data.price2 * staticData.m_iDiscouts / 100);
                m_labelRealPrice2.text = iDiscountCost.ToString();
                m_spriteLine2.SetActive(true);
            }

        }
        // The list price always goes into m_labelPrice, even when a discounted price is shown
        // beside it.
        m_labelPrice.text = m_mallData.price.ToString();
        m_labelPrice2.text = m_mallData.price2.ToString();
        // A count of 0 leaves the icon's count label empty.
        if (m_mallData.num == 0)
        {
            m_porpItem.SetLabelCount(string.Empty);
        }
        else
        {
            m_porpItem.SetLabelCount(m_mallData.num.ToString());
        }
        m_labelDiscount.text = string.Empty;

        updatePrice(storeType);
    }
    
    /// <summary>
    /// Colours each price red when the player's matching balance is below it, otherwise white, and
    /// sets the currency sprites. bIfOutside and iLeftNum are used only by the guild branches.
    /// </summary>
    void updatePrice(MallType storeType, bool bIfOutside = true, int iLeftNum = 0)
    {
        Color color = Color.white;
        Color color2 = Color.white;

        // These store types read the currency from money_type. A money type outside the four
        // handled here leaves the colour white and the sprite unchanged.
        if (storeType == MallType.MallType_Common 
            || storeType == MallType.MallType_Material 
            || storeType == MallType.MallType_Mount
            || CommonTool.IsStaticShop(storeType) )
        {
            if (m_mallData.money_type == (uint)MoneyType.MoneyType_Money)
            {
                // The comparison uses the list price in m_mallData.price, not the discounted
                // price.
                color = GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money < m_mallData.price ? Color.red : Color.white;
                // 图片
                m_spriteCurrency.atlas = IconMgr.GetInstance().LoadAtlasByIconId(11);
                m_spriteCurrency.spriteName = IconMgr.GetInstance().GetSpriteName(11);
            }
            else if (m_mallData.money_type == (uint)MoneyType.MoneyType_Diamond)
            {
                color = GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond < m_mallData.price ? Color.red : Color.white;
                m_spriteCurrency.atlas = IconMgr.GetInstance().LoadAtlasByIconId(12);
                m_spriteCurrency.spriteName = IconMgr.GetInstance().GetSpriteName(12);
            }
            else if (m_mallData.money_type == (uint)MoneyType.MoneyType_ArenaCredits)
            {
                color =  PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId).AthleticsPoint < m_mallData.price ? Color.red : Color.white;
                m_spriteCurrency.atlas = IconMgr.GetInstance().LoadAtlasByIconId(14);
                m_spriteCurrency.spriteName = IconMgr.GetInstance().GetSpriteName(14);
            }
            else if(m_mallData.money_type == (uint)MoneyType.MoneyType_WishScore)
            {
                color = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId).m_uWishScore < m_mallData.price ? Color.red : Color.white;
                m_spriteCurrency.atlas = IconMgr.GetInstance().LoadAtlasByIconId(61);
                m_spriteCurrency.spriteName = IconMgr.GetInstance().GetSpriteName(61);
            }
            
            // The second currency is handled the same way. Any value other than these five leaves
            // the second sprite's visibility as it was.
            if (m_mallData.money_type2 == (uint)MoneyType.MoneyType_Money)
            {                
                m_spriteCurrency2.gameObject.SetActive(true);
                color2 = GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money < m_mallData.price2 ? Color.red : Color.white;
                m_spriteCurrency2.atlas = IconMgr.GetInstance().LoadAtlasByIconId(11);
                m_spriteCurrency2.spriteName = IconMgr.GetInstance().GetSpriteName(11);
            }
            else if (m_mallData.money_type2 == (uint)MoneyType.MoneyType_Diamond)
            {
                m_spriteCurrency2.gameObject.SetActive(true);
                color2 = GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond < m_mallData.price2 ? Color.red : Color.white;
                m_spriteCurrency2.atlas = IconMgr.GetInstance().LoadAtlasByIconId(12);
                m_spriteCurrency2.spriteName = IconMgr.GetInstance().GetSpriteName(12);
            }
            else if (m_mallData.money_type2 == (uint)MoneyType.MoneyType_ArenaCredits)
            {
                m_spriteCurrency2.gameObject.SetActive(true);
                color2 = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId).AthleticsPoint < m_mallData.price2 ? Color.red : Color.white;
                m_spriteCurrency2.atlas = IconMgr.GetInstance().LoadAtlasByIconId(14);
                m_spriteCurrency2.spriteName = IconMgr.GetInstance().GetSpriteName(14);
            }
            else if (m_mallData.money_type2 == (uint)MoneyType.MoneyType_WishScore)
            {
                m_spriteCurrency2.gameObject.SetActive(true);
                color2 = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId).m_uWishScore < m_mallData.price2 ? Color.red : Color.white;
                m_spriteCurrency2.atlas = IconMgr.GetInstance().LoadAtlasByIconId(61);
                m_spriteCurrency2.spriteName = IconMgr.GetInstance().GetSpriteName(61);
            }
            else if (m_mallData.money_type2 == (uint)MoneyType.MoneyType_None)
            {
                // None hides the second sprite and strike line and empties both second-price
                // labels.
                m_spriteCurrency2.gameObject.SetActive(false);
                m_spriteLine2.SetActive(false);
                m_labelPrice2.text = string.Empty;
                m_labelRealPrice2.text = string.Empty;
            }
        }
        else if (storeType == MallType.MallType_Arena)
        {
            // The arena shop always prices its first currency in athletics points, whatever
            // money_type holds.
            FightProp mainPlayerProp = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
            color = mainPlayerProp.AthleticsPoint < m_mallData.price ? Color.red : Color.white;
            m_spriteCurrency.atlas = IconMgr.GetInstance().LoadAtlasByIconId(14);
            m_spriteCurrency.spriteName = IconMgr.GetInstance().GetSpriteName(14);
            
            if (m_mallData.money_type2 == (uint)MoneyType.MoneyType_Money)
            {
                m_spriteCurrency2.gameObject.SetActive(true);
                color2 = GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money < m_mallData.price2 ? Color.red : Color.white;
                m_spriteCurrency2.atlas = IconMgr.GetInstance().LoadAtlasByIconId(11);
                m_spriteCurrency2.spriteName = IconMgr.GetInstance().GetSpriteName(11);
            }
            else if (m_mallData.money_type2 == (uint)MoneyType.MoneyType_Diamond)
            {
                m_spriteCurrency2.gameObject.SetActive(true);
                color2 = GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond < m_mallData.price2 ? Color.red : Color.white;
                m_spriteCurrency2.atlas = IconMgr.GetInstance().LoadAtlasByIconId(12);
                m_spriteCurrency2.spriteName = IconMgr.GetInstance().GetSpriteName(12);
            }
            else if (m_mallData.money_type2 == (uint)MoneyType.MoneyType_ArenaCredits)
            {
                m_spriteCurrency2.gameObject.SetActive(true);
                color2 = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId).AthleticsPoint < m_mallData.price2 ? Color.red : Color.white;
                m_spriteCurrency2.atlas = IconMgr.GetInstance().LoadAtlasByIconId(14);
                m_spriteCurrency2.spriteName = IconMgr.GetInstance().GetSpriteName(14);
            }
            else if(m_mallData.money_type2 == (uint)MoneyType.MoneyType_WishScore)
            {
                m_spriteCurrency2.gameObject.SetActive(true);
                color2 = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId).m_uWishScore < m_mallData.price2 ? Color.red : Color.white;
                m_spriteCurrency2.atlas = IconMgr.GetInstance().LoadAtlasByIconId(61);
                m_spriteCurrency2.spriteName = IconMgr.GetInstance().GetSpriteName(61);
            }
            else if (m_mallData.money_type2 == (uint)MoneyType.MoneyType_None)
            {
                m_spriteCurrency2.gameObject.SetActive(false);
                m_spriteLine2.SetActive(false);
                m_labelPrice2.text = string.Empty;
                m_labelRealPrice2.text = string.Empty;
            }

        }
        else if (storeType == MallType.MallType_Rune)
        {
            // Rune prices are compared with the soul manager's chip count. This shop has no second
            // price, so every second-price widget is cleared.
            EquSoulManager EquSoulManager = EquSoulManager.GetSingleton();
            color = EquSoulManager.Chips < m_mallData.price ? Color.red : Color.white;
            m_spriteCurrency.atlas = IconMgr.GetInstance().LoadAtlasByIconId(13);
            m_spriteCurrency.spriteName = IconMgr.GetInstance().GetSpriteName(13);
            m_spriteCurrency2.gameObject.SetActive(false);
            m_spriteLine2.SetActive(false);
            m_labelPrice2.text = string.Empty;
            m_labelRealPrice2.text = string.Empty;
        }
        else if (storeType == MallType.MallType_Guild && bIfOutside)
        {
            FightProp mainPlayerProp = PlayerManager.Instance.GetMainPlayerProp();
            // The outside guild price is compared with the player's legion contribution.
            color = mainPlayerProp.m_iLegionContribution < guildStoreData.iOutsideShopPrice ? Color.red : Color.white;

            m_spriteCurrency.atlas = IconMgr.GetInstance().LoadAtlasByIconId(23);
            m_spriteCurrency.spriteName = IconMgr.GetInstance().GetSpriteName(24);
            // A legion level below the item's required level shows the requirement and disables
            // buying, overriding the bIfCanBuy value set in InitArmyData.
            if (ArmyRequire != null &&  LegionNetwork.GetInstance().Detail.LegionLvl < guildStoreData.iGuildLevel)
            {
                ArmyRequire.gameObject.SetActive(true);
                ArmyRequire.text = "(" +LanguageMgr.Instance.GetText("GUILD_MALL_OPEN",guildStoreData.iGuildLevel) + ")";
                m_buttonBuy.GetComponent<UIImageButton>().isEnabled = false;
            }
        }
        else if (storeType == MallType.MallType_Guild && !bIfOutside)
        {
            FightProp mainPlayerProp = PlayerManager.Instance.GetMainPlayerProp();
            color = mainPlayerProp.m_iLegionContribution < guildStoreData.iInsideShopPrice ? Color.red : Color.white;

            m_spriteCurrency.atlas = IconMgr.GetInstance().LoadAtlasByIconId(23);
            m_spriteCurrency.spriteName = IconMgr.GetInstance().GetSpriteName(23);
            // The inside guild shop shows how many purchases remain.
            if (LeftNum != null)
            {
                LeftNum.gameObject.SetActive(true);
                LeftNum.text = LanguageMgr.Instance.GetText("GUILD_MALL_NUM", iLeftNum);
            }
        }
        else if (storeType == MallType.MallType_Spirit)
        {
            // In this shop money_type holds an item base id, and the price is paid in that item,
            // counted from the bag.
            int itemBaseId = (int)m_mallData.money_type;
            int nItemCount = BagDataMgr.GetInstance().GetBagInfoNumByBaseId(itemBaseId);

            //武魂
            int nIconId = 0;
            // Maps the paying item id to an icon id; any other id leaves icon id 0.
            if (itemBaseId == 14000101)
            {
                nIconId = 32;
            }
            else if (itemBaseId == 14000201)
            {
                nIconId = 33;
            }
            else if (itemBaseId == 14000301)
            {
                nIconId = 34;
            }
            else if (itemBaseId == 14000401)
            {
                nIconId = 35;
            }

            color = nItemCount < m_mallData.price ? Color.red : Color.white;
            m_spriteCurrency.atlas = IconMgr.GetInstance().LoadAtlasByIconId(nIconId);
            m_spriteCurrency.spriteName = IconMgr.GetInstance().GetSpriteName(nIconId);
        }

        // color2 keeps its white default in the branches that never set it.
        m_labelPrice.color = color;
 
        m_spriteCurrency.MakePixelPerfect();
        m_labelPrice2.color = color2;
        // MakePixelPerfect resizes the sprite to its source size; the second sprite is resized
        // only while it is visible.
        if (m_spriteCurrency2.gameObject.activeSelf)
        {
            m_spriteCurrency2.MakePixelPerfect();
        }

    }

    /// <summary>
    /// Rune entries take their full name from the soul manager. Any other entry is named from the
    /// item definition of item_baseid, coloured by the quality of the passed item.
    /// </summary>
    void SetItemName(ItemData ItemData)
    {
		if (m_mallData.rune_data != null)
		{
            m_labelName.text = EquSoulManager.GetSingleton().GetSoulWholeName(m_mallData);
		}
		else
		{
            m_labelName.text = CommonColor.GetItemQualityColor(ItemData.m_qulity) + GlobalDataMgr.instance.ItemDic[(int)m_mallData.item_baseid].m_name + "[-]";
		}
	}

    /// <summary>
    /// The fashion shop and the area shop with hide tag 1 ask for confirmation before buying. A
    /// money-type pair not listed here does nothing on click.
    /// </summary>
    void OnClickButtonBuy(GameObject go)
    {
        if (m_mall_type == MallType.MallType_Stable_Fashion)
        {
            //有消耗元宝的--有统一的ui响应
            if (m_mallData.money_type2 == 0 && m_mallData.money_type == 1)
            {
                // The placeholders receive the shown price, second price and name. The third case
                // formats only price and name, because it has no second price.
                string text = string.Format(LanguageMgr.Instance.GetText("SD_SZGMM"), m_labelPrice.text, m_labelPrice2.text, m_labelName.text);
                Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("SD_SHIZHUANGG"), text, OnClickStateMarketTipsBox);                
            }
            else if (m_mallData.money_type2 == 2 && m_mallData.money_type == 1)
            {
                string text = string.Format(LanguageMgr.Instance.GetText("SD_SZGM"), m_labelPrice.text, m_labelPrice2.text, m_labelName.text);
                Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("SD_SHIZHUANGG"), text, OnClickStateMarketTipsBox);  
            }
            else if (m_mallData.money_type2 == 999 && m_mallData.money_type == 1)
            {
                string text = string.Format(LanguageMgr.Instance.GetText("SD_SHIZHUANGGG"), m_labelPrice.text, m_labelName.text);
                Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("SD_SHIZHUANGG"), text, OnClickStateMarketTipsBox);  
            }    
        }
        else if (m_mall_type == MallType.MallType_Stable_Area)
        {
            if (((StaticMallItemData)m_mallData).m_hideTag == 1)
            {
                //有消耗元宝的--有统一的ui响应
                if (m_mallData.money_type2 == 0 && m_mallData.money_type == 1)
                {
                    string text = string.Format(LanguageMgr.Instance.GetText("THERION_BUYYY"), m_labelPrice.text, m_labelPrice2.text, m_labelName.text);
                    Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("SD_SHIZHUANGG"), text, OnClickStateMarketTipsBox);                
                }
                else if (m_mallData.money_type2 == 2 && m_mallData.money_type == 1)
                {
                    string text = string.Format(LanguageMgr.Instance.GetText("THERION_BUYY"), m_labelPrice.text, m_labelPrice2.text, m_labelName.text);
                    Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("SD_SHIZHUANGG"), text, OnClickStateMarketTipsBox);  
                }
                else if (m_mallData.money_type2 == 999 && m_mallData.money_type == 2)
                {
                    string text = string.Format(LanguageMgr.Instance.GetText("THERION_BUY"), m_labelPrice.text, m_labelName.text);
                    Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("SD_SHIZHUANGG"), text, OnClickStateMarketTipsBox);  
                }    
            }
            else
            {
                // Area items without the hide tag skip the dialog and let the main mall window
                // handle the purchase.
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMall_Main, EnWndMsgID.WND_MSG_SHOP_BUYPRODUCT, this);
            }
        }
        else if (m_mall_type == MallType.MallType_Team)
        {
            // A team-shop click can notify both windows: the main mall if it exists and the
            // activity mall if it is visible.
            if (UIManager.GetInstance().hasWndUI(EnWndID.eMall_Main))
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMall_Main, EnWndMsgID.WND_MSG_SHOP_BUYPRODUCT, this);
            } 
            if (UIManager.GetInstance().IsVisable(EnWndID.eActivityMall))
            { 
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eActivityMall, EnWndMsgID.WND_MSG_SHOP_BUYPRODUCT, this);
            } 
        }
        else if (m_mall_type == MallType.MallType_Guild)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMallLegion, EnWndMsgID.WND_MSG_SHOP_BUYPRODUCT, this);
        }
        else
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMall_Main, EnWndMsgID.WND_MSG_SHOP_BUYPRODUCT, this);
        }
        
    }

    void OnClickStateMarketTipsBox(MessageBox.EnButtonClick enClick)
    {
        // Only Yes buys. The request is always for a quantity of 1, with the cached mall data and
        // store type.
        if (enClick == MessageBox.EnButtonClick.eYes)//确定
        {
            string sCaptionNotify;
            int result = MallManager.GetSingleton().RequestBuyItem(m_mallData, 1, out sCaptionNotify, m_mall_type);
            // A nonzero result means the request was refused, and the caption it returned is shown
            // as a tip.
            if (result != 0)
            {
                TipsMessageMgr.GetInstance().DisplayTipsByCustom(11006, sCaptionNotify);
            }

        }

    }
    /// <summary>
    /// True when the bag holds any item with this entry's base id.
    /// </summary>
    bool HasItem()
    {
        return (BagDataMgr.GetInstance().GetBagItemInfoByBaseID((int)m_mallData.item_baseid) == null) ? false : true;
    }

}
