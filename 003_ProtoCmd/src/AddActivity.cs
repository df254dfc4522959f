/*
 * Runs a stamina purchase dialog. Show loads the prefab under the centre UI anchor and calls init,
 * which reads how many purchases were already made and how many the VIP level allows. init then
 * shows either the buy layer or, when the allowance is used up, a layer that leads to the pay
 * window. The plus and minus buttons change the chosen count, and updatCost recomputes the gem
 * price and the static Value after each change. Confirming sends BuyPhysicalClientCmd with the
 * count and closes the panel while keeping Value; any other close first sets Value to 0.
 */
using UnityEngine;


public class AddActivity : MonoBehaviour
{
    public UILabel m_LabelTitle;
    public UILabel m_LabelContext;
    public UILabel m_LabelNum;
    public UILabel m_LabelGem;
    public UILabel m_labelCurBuyTotal;
    public GameObject m_BtnAdd;
    public GameObject m_BtnMinus;
    public GameObject m_BtnOk;
    public GameObject m_BtnCencel;
    public GameObject m_Block;
    private uint m_costGem; // gem cost
    /// <summary>
    /// Shared across instances through the static Value property; updatCost sets it to 30 per
    /// chosen unit.
    /// </summary>
    private static int activityValue;
    private int m_buyCount;//已经购买的体力个数
    private int m_totalBuyCount;//可以购买体力个数
    /// <summary>
    /// Set only after the buy request is sent, so OnClickCencel keeps Value for a confirmed
    /// purchase.
    /// </summary>
    private bool bSureBuy;
    public static int m_nRestAddValueCountDown;
    public static float m_fRestAddValueTimeStamp;

    public GameObject m_goBuyLayer;
    public GameObject m_goToPayLayer;
    public UILabel m_labelToPaybuyCount;
    public GameObject m_btnToPay;

    private int m_addUnit = 1;

    //创建自身
    static string Path = "Prefabs/UI_New/AddActivity/AddActivity";

    private static int VIP_BUY_ID = 20003;   //购买体力次数

    #region private

    void Start()
    {
        UIEventListener.Get(m_BtnAdd).onClick += OnClickAdd;
        UIEventListener.Get(m_BtnMinus).onClick += OnClickMinus;
        UIEventListener.Get(m_BtnOk).onClick += OnClickOk;
        UIEventListener.Get(m_BtnCencel).onClick += OnClickCencel;
        UIEventListener.Get(m_Block).onClick += OnClickCencel;
        UIEventListener.Get(m_btnToPay).onClick = onToPayUIClick;
    }

    void init()
    {
        m_buyCount = (int)CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)CommonAttrKey.BUY_PHYSICAL_COUNT);
        m_totalBuyCount = GetBuyVipCount();

        m_LabelContext.text = LanguageMgr.Instance.GetText("BUY_ENERGY_CONFIRM",GlobalValueMgr.GetInt("AP_BOUGHT", 0)); ;
        m_LabelTitle.text = LanguageMgr.Instance.GetText("ROLE_STAMINA_BUY");
        m_LabelNum.text = m_addUnit.ToString();
        m_LabelGem.text = m_costGem.ToString();

        // Replaces the gem text written just above with the price for the current count.
        updatCost();

        string curBuyTotalText = string.Format(LanguageMgr.Instance.GetText("TEXT_ENERGY_COST"), m_buyCount, m_totalBuyCount);
        m_labelCurBuyTotal.text = curBuyTotalText;
        m_labelToPaybuyCount.text = curBuyTotalText;

        checkUI();
    }

    void checkUI()
    {
        // Switches to the pay layer once no purchases remain, for example 5 bought of 5 allowed.
        if (m_buyCount >= m_totalBuyCount)
        {
            m_goBuyLayer.SetActive(false);
            m_goToPayLayer.SetActive(true);
        }
        else
        {
            m_goBuyLayer.SetActive(true);
            m_goToPayLayer.SetActive(false);
        }
    }

    private int GetBuyVipCount()
    {
        int vipLevel = PlayerManager.Instance.GetMainPlayerProp().VIPlvl;

        // The row keyed by VIP_BUY_ID holds the allowed purchase count per VIP level; it is
        // indexed directly by the player's level and parsed as an int.
        VIPLimitData data = DictMgr.GetInstance().m_dicVIPLimitData[VIP_BUY_ID];

        if (data == null)
        {
            return 0;
        }

        return int.Parse(data.m_arrayVipData[vipLevel]);
    }

    void Update()
    {
    }

    void updatCost()
    {
        int cost = 0;
        int curNum = int.Parse(m_LabelNum.text);
        // Each extra unit is priced as if it were bought after the previous ones, capped at 150.
        // With 2 already bought and 3 chosen, the price is 80 + 100 + 120 = 300 gems, and Value
        // becomes 90.
        for (int i = 0; i < curNum; i++)
        {
			cost += Mathf.Min(150, 40 + 20 * (m_buyCount + i));
        }
        m_LabelGem.text = cost.ToString();
		activityValue=curNum*30;
    }
    void OnClickAdd(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");

        int num = int.Parse(m_LabelNum.text) + m_addUnit;

        // Units left to buy. The count is clamped to this, or to 1 when none remain. With 3 bought
        // of 5 and 2 shown, 3 exceeds 2, so the label stays 2.
        int temp = m_totalBuyCount - m_buyCount;
        m_LabelNum.text = num > temp ? (temp == 0 ? 1 : temp).ToString() : num.ToString();
        updatCost();
    }

    void OnClickMinus(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");

        int num = int.Parse(m_LabelNum.text) - m_addUnit;
        // Never goes below one unit: 1 minus 1 gives 0, which is replaced by m_addUnit.
        m_LabelNum.text = (num <= 0 ? m_addUnit : num).ToString();

        updatCost();
    }

    void OnClickOk(GameObject go)
    {
        FightProp pro = PlayerManager.Instance.GetMainPlayerProp();
        ulong Physical = (ulong)pro.IPhysical;

        
        // Refuses the purchase with a tip when stamina is already 999 or more; in that case no
        // sound plays and no request goes out.
        if (999<= Physical)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(843);
            return;
        }



        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        Logger.Info(LoggerType.LOG_SERVICE, "Send BuyPhysicalClientCmd request");
        ProtoCmd.BuyPhysicalClientCmd data = new ProtoCmd.BuyPhysicalClientCmd();
        data.physical = uint.Parse(m_LabelNum.text);

        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.BuyPhysicalClientCmd_C, data);
        // Must be set before OnClickCencel so the purchase value is not reset.
        bSureBuy = true;
        OnClickCencel(null);
    }

    void OnClickCencel(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        if (!bSureBuy)
        {
            Value = 0;
        }
        // Destroys the whole dialog object immediately, so the panel is never reused after any
        // close.
        DestroyImmediate(gameObject);
    }

    void onToPayUIClick(GameObject obj)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");

        // Closes this dialog before opening the pay window.
        OnClickCencel(null);

        UIManager.GetInstance().ShowWndUI(EnWndID.ePay);
    }

    #endregion

    public static AddActivity Show()
    {
        UnityEngine.Object window = CommonTool.LoadResource(Path);
        GameObject go = Instantiate(window) as GameObject;
        go.transform.parent = UIManager.GetInstance().CenterZ0Anchor.transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        AddActivity panel = go.GetComponent<AddActivity>();
        // init runs here, before Unity calls Start, so the labels and layers are set up before the
        // button handlers are attached.
        panel.init();
        return panel;
    }
    public static int Value
    {
        get { return activityValue; }
        set { activityValue = value; }
    }
}
