/*
 * Shows one entry in the top-up list: either a diamond pack with its price, diamonds and any
 * first-time bonus, or a card with its daily reward. PayUI creates each item and calls InitData,
 * then later calls RefreshData. The buy button reports back to the pay window through a message.
 */
using UnityEngine;

public class ProductItem : MonoBehaviour
{
    public UILabel m_labelCostType;      //花费类型
    public UILabel m_labelCostRMB;      //花费RMB
    public UILabel m_labelEarnDiamond; //获得钻石
    public GameObject m_goDiamondPanel;//钻石panel
    public UILabel m_labelExtraDiamond;//额外得到的钻石
    public UISprite m_spriteIcon;
    /// <summary>
    /// Key into m_dicProductData; set by InitData and read by RefreshData and PayUI.
    /// </summary>
    public float m_iProductId;

    public GameObject m_goExtraObj;


    public GameObject m_buttonBuy;
    public UISprite m_spriteCard;
    public GameObject m_goRecommondation;

    // 刷新数据,用来刷新月卡的数据
    public void RefreshData()
    {
        // An id no longer in the table leaves the item unchanged.
        if (!DictMgr.GetInstance().m_dicProductData.ContainsKey(m_iProductId))
        {
            return;
        }
        ProductData data = DictMgr.GetInstance().m_dicProductData[m_iProductId];

        this.InitData(data);
    }

    //初始化数据
    public void InitData(ProductData data)
    {
        // Assigning with = keeps a single handler when InitData runs again on refresh.
        UIEventListener.Get(m_buttonBuy).onClick = onProductClick;
        m_iProductId = data.m_iId;
        gameObject.name = data.m_iId < 10 ? "0" + data.m_iId : data.m_iId.ToString();


        // Values other than 0 and 1 leave the recommendation mark as it was.
        if (data.m_Recommendation == 0)
        {
            m_goRecommondation.SetActive(false);
        }
        else if (data.m_Recommendation == 1)
        {
            m_goRecommondation.SetActive(true);
        }

        m_labelCostType.text = GlobalValueMgr.GetString("COIN_TYPE", string.Empty);
        m_labelCostRMB.text = data.m_fCostRMB.ToString();
        // Type 0 is a diamond pack; any other type is a card, drawn with the sprite "card" plus
        // the type.
        if (data.m_type == 0)
        {
            m_goDiamondPanel.SetActive(true);
            m_spriteCard.gameObject.SetActive(false);
            m_labelEarnDiamond.text = data.m_iEarnDiamond.ToString();
            //鉴别是否为第一次充值
            bool isFound = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)data.m_iIsFirstKey) == 0 ? true : false;
            if (data.m_iId == 6)
            {
                m_goExtraObj.SetActive(true);
                string strTemp = LanguageMgr.Instance.GetText("TEXT_PAY_FIRST_DESC");
                m_labelExtraDiamond.text = strTemp;
            }
            else if (isFound && data.m_iExtraDiamond > 0)
            {
                m_goExtraObj.SetActive(true);
                string strTemp = LanguageMgr.Instance.GetText("TEXT_PAY_FIRST");
                m_labelExtraDiamond.text = string.Format(strTemp, data.m_iExtraDiamond);
            }
            else
            {
                m_goExtraObj.SetActive(false);
                m_goRecommondation.SetActive(false);
            }
        }
        else
        {
            m_goDiamondPanel.SetActive(false);
            m_spriteCard.gameObject.SetActive(true);
            m_spriteCard.spriteName = "card" + data.m_type.ToString();
            m_spriteCard.MakePixelPerfect();
            m_goExtraObj.SetActive(true);
            int dayReward = 0;
            // Uses the first reward count of the last card gift whose subtype equals this type, or
            // 0 if there is none.
            foreach (GiftDataItem gift in DictMgr.GetInstance().m_dicGiftData.Values)
            {
                if (gift.m_iType == ProtoCmd.GiftType.EGT_CARD)
                {
                    if (data.m_type == gift.m_iSubType)
                    {
                        dayReward = gift.m_lstRewardCount[0];
                    }
                }
            }

            string[] key = new string[] { "VIP_MonthCard", "VIP_SeasonCard", "VIP_LifeTimeCard" };
            // Types 1 to 3 select the month, season and lifetime texts, so type 2 reads
            // "VIP_SeasonCard".
            m_labelExtraDiamond.text = LanguageMgr.Instance.GetText(key[data.m_type - 1], new object[] { data.m_iEarnDiamond, dayReward });

            // 如果是终身卡
            if (data.m_type == 3)
            {
                bool isFound = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)data.m_iIsFirstKey) == 0 ? true : false;

                // The lifetime card can be bought only while its attribute is still 0; after that
                // the button is disabled.
                if (isFound)
                {
                    m_buttonBuy.GetComponent<UIImageButton>().isEnabled = true;
                }
                else
                {
                    m_buttonBuy.GetComponent<UIImageButton>().isEnabled = false;
                    m_goRecommondation.SetActive(false);

                }
            }
        }
    }

    private void onProductClick(GameObject go)
    {
        // PayUI.OnMsg routes this message to buyProduct with this item.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.ePay, EnWndMsgID.eWndMsg_SendBuyProductMsg, this);
    }
}
