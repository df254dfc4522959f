/*
 * Shows one time-limited gift row: title, original price with a strike line sized to it,
 * discounted price, reward items and remaining time. It sends a buy request when the player has
 * enough diamonds. OnInitData looks the gift up in DictMgr by id and stores the data that Update
 * and onBuyClick then use.
 */
using UnityEngine;
using ProtoCmd;

public class UITimeLimitedItem : MonoBehaviour
{
    public UILabel m_labelTitle;                // 标题

    public GameObject m_goItemRoot;       //物品根节点

    public UILabel m_labelCostPrice;          //折扣前价格

    public UILabel m_labelCurPrice;       //购买后价格

    public UILabel m_labelRemainTime;     //剩余时间  

    public GameObject m_btnBuy;           //购买按钮

    public UILabel m_labelDiscount;       //折扣

    public GameObject m_goDelLine;        //删除线

    /// <summary>
    /// Null until OnInitData runs, and updateRemainSecond does nothing while it is null.
    /// </summary>
    TimeLimitedGiftData mData;
    private string m_strRemainTime = string.Empty;
    void Start()
    {
        UIEventListener.Get(m_btnBuy).onClick = onBuyClick;

        m_strRemainTime = LanguageMgr.Instance.GetText("TEXT_TIME_SHENGYU");
    }
    void Update()
    {
        // The remaining time refreshes every tenth frame.
        if (Time.frameCount % 10 == 0)
        {
            updateRemainSecond();
        }
    }
    private void updateRemainSecond()
    {
        if (mData == null)
            return;
        int remainTime = GiftMgr.GetInstance().GetTimeLimitedRemainTime(mData);
        // Zero or negative remaining time clears the label.
        if (remainTime > 0)
        {
            m_labelRemainTime.text = CommonMethod.CommonMethod_Time.GetCountTimeForLeftTime(remainTime);
        }
        else
        {
            m_labelRemainTime.text = string.Empty;
        }
    }
    /// <summary>
    /// 初始化数据
    /// </summary>
    public void OnInitData(TimeLimitedGiftData data)
    {
        mData = data;
        DictMgr dictMgr = DictMgr.GetInstance();
        
        if (dictMgr.m_dicTimeLimitedGift.ContainsKey(data.id))
        {
            TimeLimitedGift timeLimitedGift = dictMgr.m_dicTimeLimitedGift[data.id];
            m_labelTitle.text = timeLimitedGift.m_strTitle;
            m_labelCostPrice.text = timeLimitedGift.m_iPrice.ToString();        // 设置未打折的原价
            // A discount of 100 means full price, so no discount text is shown.
            if (timeLimitedGift.m_iDiscount != 100)
            {
                m_labelDiscount.text = string.Format(LanguageMgr.Instance.GetText("TEXT_TIME_DISCOUNT"), timeLimitedGift.m_iDiscount);
            }
            else 
            {
                m_labelDiscount.text = string.Empty;
            }

            // The discount is a percentage: a price of 200 at 80 gives 160, with any fraction
            // truncated toward zero.
            int iCurPrice = (int)(timeLimitedGift.m_iPrice * timeLimitedGift.m_iDiscount / 100.0f);

            // 获得打折前价格文本得宽度， 条设删除线得长度
            float fCostPriceWidth = m_labelCostPrice.transform.localScale.x * m_labelCostPrice.relativeSize.x;
            // The strike line's length is the original price's rendered width, its scale times its
            // relative size, plus 5.
            Vector3 scale = m_goDelLine.transform.localScale;
            scale.x = fCostPriceWidth + 5;
            m_goDelLine.transform.localScale = scale;

            m_labelCurPrice.text =  iCurPrice.ToString() ;  // 打折后的价格

            GiftMgr.GetInstance().GenerateTimeLimitedGiftItem(m_goItemRoot, timeLimitedGift,false, PropItemType.Base);
            m_goItemRoot.GetComponent<UIGrid>().repositionNow = true;
        }
        else 
        {
            // A missing id only logs an error and leaves the labels as they were.
            Debug.LogError("no find id in TimeLimitedGift table: " + data.id);
        }
    }

	private void onBuyClick(GameObject go) 
    {
        // Uses the same price formula as OnInitData; here the gift id is looked up directly.
        TimeLimitedGift timeLimitedGift = DictMgr.GetInstance().m_dicTimeLimitedGift[mData.id];

        int iCurPrice = (int)(timeLimitedGift.m_iPrice * timeLimitedGift.m_iDiscount * 0.01f);

        // Buys only when the diamonds cover the discounted price; otherwise tip 31 is shown.
        if ((int)GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond >= iCurPrice)
        {
            GiftNetWork.GetInstance().BuyTimeLimitedGift(mData.id);
        }
        else
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(31); //元宝不足
        }
    }
}
