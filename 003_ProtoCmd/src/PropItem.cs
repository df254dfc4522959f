using UnityEngine;
using ProtoCmd;

/// <summary>
/// An item icon (prefab Prefabs/UI_New/PropItem/PropItemBase): the item's sprite, its quality border and a
/// count label, for a table item, a bag item or a spirit stone. A click goes to m_Click when set; otherwise,
/// when m_bCanClick, it shows the item's details (CommonGoodDetailUI).
/// </summary>
public class PropItem : MonoBehaviour
{
    public UISprite m_spriteProp;
    public UISprite m_spritePropBorder;
    public UILabel m_labelCount;
    public GameObject m_goSelected;
    public UILabel m_labelVipTips;

    public ItemClickDelegate m_Click;
    public bool m_bCanClick = true;

    public int m_iBagId;
    public int m_iBaseId;
    public int m_iCurrency;
    public int m_iRunPreId;
    public uint m_iSpiritStoneId;
    public int m_treasureId;

    public MallRuneData RunneData;
    public SpiritStoneData SpiritStoneData;

    private bool m_bSelect;

    public bool Select
    {
        get { return m_bSelect; }
        set
        {
            m_bSelect = value;
            if (m_goSelected != null)
            {
                m_goSelected.SetActive(value);
            }
        }
    }

    void Start()
    {
        OnStart();
    }

    protected void OnStart()
    {
        UIEventListener.Get(gameObject).onClick = OnClickItem;
    }

    private void OnClickItem(GameObject go)
    {
        if (m_Click != null)
        {
            m_Click(gameObject);
        }
        else if (m_bCanClick)
        {
            ShowGoodDetail();
        }
    }

    /// <summary>
    /// Back to an empty icon: no item, no count, not selected.
    /// </summary>
    public void SetDefaultValue()
    {
        m_iBagId = 0;
        m_iBaseId = 0;
        m_iCurrency = 0;
        m_iRunPreId = 0;
        m_iSpiritStoneId = 0;
        m_treasureId = 0;
        RunneData = null;
        SpiritStoneData = null;
        SetSpriteName(string.Empty);
        SetLabelCount(string.Empty);
        Select = false;
    }

    public void SetData(ItemData itemData)
    {
        m_iBaseId = itemData.m_baseId;
        if (m_spriteProp != null)
        {
            m_spriteProp.atlas = IconMgr.GetInstance().LoadAtlasByIconId(itemData.m_baseId);
        }
        SetSpriteName(IconMgr.GetInstance().GetSpriteName(itemData.m_baseId));
        if (m_spritePropBorder != null)
        {
            m_spritePropBorder.spriteName = "border" + itemData.m_qulity + "_" + itemData.m_qulity;
        }
    }

    /// <summary>
    /// A bag item: its table item, and its count when more than one.
    /// </summary>
    public void SetData(BagItemInfo info)
    {
        m_iBagId = info.m_id;
        SpiritStoneData = info.m_spiritstoneData;
        if (info.itemData != null)
        {
            SetData(info.itemData);
        }
        SetLabelCount(info.num > 1 ? info.num.ToString() : string.Empty);
    }

    public void SetData(SpiritStoneData data)
    {
        SpiritStoneData = data;
        m_iSpiritStoneId = data.thisid;
        ItemData itemData;
        if (GlobalDataMgr.instance.ItemDic.TryGetValue((int)data.baseid, out itemData))
        {
            SetData(itemData);
        }
    }

    public void SetLabelCount(string text)
    {
        if (m_labelCount != null)
        {
            m_labelCount.text = text;
        }
    }

    public void SetSpriteName(string spriteName)
    {
        if (m_spriteProp != null)
        {
            m_spriteProp.spriteName = spriteName;
        }
    }

    /// <summary>
    /// The quality of the item shown (item table), 0 when there is none.
    /// </summary>
    public int GetQuality()
    {
        ItemData itemData;
        if (GlobalDataMgr.instance.ItemDic.TryGetValue(m_iBaseId, out itemData))
        {
            return itemData.m_qulity;
        }
        return 0;
    }

    /// <summary>
    /// Opens the item detail window (eGoodDetail) at this icon, for the bag item, the spirit stone or the
    /// table item (or currency) shown.
    /// </summary>
    public void ShowGoodDetail()
    {
        UIManager.GetInstance().ShowWndUI(EnWndID.eGoodDetail, true, false, false);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGoodDetail, EnWndMsgID.WND_MSG_ITEM_OF_FROM_GO, m_spriteProp.gameObject);
        if (m_iBagId != 0)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGoodDetail, EnWndMsgID.WND_MSG_ITEM_OF_COMMON_BAG_ATTRIBUTE, m_iBagId);
        }
        else if (m_iSpiritStoneId != 0)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGoodDetail, EnWndMsgID.WND_MSG_ITEM_OF_INIT_SPIRITSTONE, m_iSpiritStoneId);
        }
        else
        {
            int baseId = m_iCurrency != 0 ? m_iCurrency : m_iBaseId;
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGoodDetail, EnWndMsgID.WND_MSG_ITEM_OF_COMMON_ITEM_ATTRIBUTE, baseId);
        }
    }

    /// <summary>
    /// Opens the gear tooltip (TipsFrame) for the bag item or spirit stone shown; showNextLevel shows a
    /// weapon's next strengthen level. Other items show their details.
    /// </summary>
    public void showPropDesc(bool showNextLevel)
    {
        if (m_iBagId != 0 && BagDataMgr.Contains(m_iBagId))
        {
            TipsFrame.Show().Init(BagDataMgr.Get(m_iBagId), showNextLevel);
        }
        else if (SpiritStoneData != null)
        {
            TipsFrame.Show().Init(SpiritStoneData);
        }
        else
        {
            ShowGoodDetail();
        }
    }

    /// <summary>
    /// In a static shop: the lowest VIP level that may buy this item, shown on the icon ("VIP 3"); nothing when any
    /// level may.
    /// </summary>
    public void SetVipTips(ProtoCmd.MallType mallType)
    {
        if (m_labelVipTips == null)
        {
            return;
        }
        StaticMallItemData data = StaticMallItemData.GetItem(m_iBaseId, mallType);
        m_labelVipTips.text = data != null && data.m_nBuyVip > 0 ? "VIP " + data.m_nBuyVip : string.Empty;
    }
}
