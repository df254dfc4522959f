/*
 * Runs a purchase box where the player picks a quantity. initData sets the unit price, the
 * remaining purchases and the free units, and resets the count label to 1. The add and minus
 * buttons step that count within bounds, and updatCost reprices it after each step. Yes copies the
 * count into the static activityValue, fires MsgBoxCallback and hides the box through Msgbox.Hide.
 * The count lives only as text in m_LabelNum, so every step re-parses it, and currentBoxType
 * decides what a tap on the mask does.
 */
using UnityEngine;

public class AddActivityMore : MonoBehaviour
{
    /// <summary>
    /// Receives which button closed the box: Yes gives eYes, No gives eNo, Ok gives eOk, and the
    /// mask in eYesNoMaskCancel gives eCancel.
    /// </summary>
    public delegate void OnMsgBoxCallback(EnButtonClick enClick);

    /// <summary>
    /// Parameterless callback fired only on the No path, right after MsgBoxCallback.
    /// </summary>
    public delegate void OnMsgBoxCallBack2();

    public enum EnButtonClick
    {
        eYes,
        eNo,
        eOk,
        eCancel
    }

    public enum EnMsgBoxType
    {
        eMsgOnly,
        YesNo,
        eTouchMaskNoClose,
        eYesNoMaskCancel
    }

    /// <summary>
    /// Static, so the count chosen on the last Yes stays readable after this box is hidden, until
    /// another Yes overwrites it.
    /// </summary>
    public static int activityValue = 0;
    public GameObject m_goLabelAndSprite;

    public UILabel LableTitle;
    public UIButton BtnYes;
    public UIButton BtnNo;
    public UIButton BtnOk;
    public UILabel labelYes;
    public UILabel labelNo;
    public UILabel labelOk;
    public GameObject m_spriteMessageMask;

    public OnMsgBoxCallback MsgBoxCallback;
    public OnMsgBoxCallBack2 MsgBoxCallback2;

    public EnMsgBoxType currentBoxType;

    /// <summary>
    /// Gem price of one purchased unit, set by initData.
    /// </summary>
    public uint m_costGem = 0;
    public int m_buyCount = 0;
    /// <summary>
    /// Purchases left when the box opened; it caps the count in OnClickAdd and feeds the
    /// remaining-times label.
    /// </summary>
    public int m_totalBuyCount = 0;
    /// <summary>
    /// Number of units at the start of the count that cost nothing; it also widens the add cap to
    /// m_totalBuyCount + FreeTime.
    /// </summary>
    public int FreeTime = 0;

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
    public GameObject contentBuy;
    public GameObject Icon1;
    public GameObject Icon2; 
	/// <summary>
	/// Step used by both add and minus, and the value minus falls back to when the count would
	/// reach zero or below.
	/// </summary>
	public int m_addUnit = 1;

    void Start()
    {
        if (BtnYes != null)
        {
            UIEventListener.Get(BtnYes.gameObject).onClick += this.OnYesBtnClick;
        }

        if (BtnNo != null)
        {
            UIEventListener.Get(BtnNo.gameObject).onClick += this.OnNoBtnClick;
        }
        if (BtnOk != null)
        {
            UIEventListener.Get(BtnOk.gameObject).onClick += this.OnOkBtnClick;
        }

        // With eYesNoMaskCancel a mask tap reports eCancel; every other type routes the tap
        // through OnNoBtnClick, which may ignore it.
        if (currentBoxType == EnMsgBoxType.eYesNoMaskCancel)
        {
            UIEventListener.Get(m_spriteMessageMask).onClick += this.OnBlockClick;
        }
        else
        {
            UIEventListener.Get(m_spriteMessageMask).onClick += this.OnNoBtnClick;
        }
        UIEventListener.Get(m_BtnAdd).onClick += this.OnClickAdd;
        UIEventListener.Get(m_BtnMinus).onClick += this.OnClickMinus;
    }

    void OnYesBtnClick(GameObject button)
    {
        if (DictMgr.GetInstance().m_AudioResourceDatas != null && DictMgr.GetInstance().m_AudioResourceDatas.ContainsKey("UICLIPS_COMMON_BUTTON"))
        {
            AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        }

        // Stored before the callback runs, so the handler can already read the chosen count;
        // int.Parse relies on the label holding an integer, as every write in this class keeps.
        activityValue = int.Parse(m_LabelNum.text);

        if (MsgBoxCallback != null)
        {
            MsgBoxCallback(EnButtonClick.eYes);
        }
        Msgbox.Hide(this);
    }
    /// <param name="remainTimes">进入界面剩余可购买次数 = (可购买的总次数(VIP) - 已购买的次数(已购买))</param>
    public void initData(int unitPrice, int remainTimes, int freeTime = 0)
    {
        // Sets price and limits and resets the count to 1; the shown cost is the unit price only
        // when freeTime is below 1, e.g. price 30 with freeTime 0 shows 30 and with freeTime 1
        // shows 0.
        m_costGem = (uint)unitPrice;
        m_totalBuyCount = remainTimes;
        //initData主要是为了设置花费，且选择数量是动态的
        FreeTime = freeTime;

        m_LabelNum.text = "1";

        int GemBuy = 0;
        if (int.Parse(m_LabelNum.text) > freeTime)
        {
            GemBuy = (int)m_costGem;
        }
        else
        {
            GemBuy = 0;
        }
        m_LabelGem.text = GemBuy.ToString();

        if (m_goLabelAndSprite.GetComponent<UILabelAndSprite>() != null)
        {
            // Shows the purchases left after the initial 1, floored at 0: remainTimes 5 shows 4,
            // remainTimes 0 shows 0.
            m_goLabelAndSprite.GetComponent<UILabelAndSprite>().label.text = LanguageMgr.Instance.GetText("BUY_LEFTTIME",m_totalBuyCount -1 < 0 ? 0 : (m_totalBuyCount -1));
        }
    }

    void OnNoBtnClick(GameObject button)
    {
        if (DictMgr.GetInstance().m_AudioResourceDatas != null && DictMgr.GetInstance().m_AudioResourceDatas.ContainsKey("UICLIPS_COMMON_BUTTON"))
        {
            AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        }
        // The real No button always closes the box; a mask tap closes it too unless the type is
        // eTouchMaskNoClose, in which case the box stays open and no callback fires.
        if ((BtnNo != null && button == BtnNo.gameObject) || currentBoxType != EnMsgBoxType.eTouchMaskNoClose)
        {
            if (MsgBoxCallback != null)
            {
                MsgBoxCallback(EnButtonClick.eNo);
            }
            if (MsgBoxCallback2 != null)
            {
                MsgBoxCallback2();
            }
            Msgbox.Hide(this);
        }
        else if (currentBoxType == EnMsgBoxType.eTouchMaskNoClose)
        {
            return;
        }
    }

    void OnOkBtnClick(GameObject button)
    {
        if (DictMgr.GetInstance().m_AudioResourceDatas != null && DictMgr.GetInstance().m_AudioResourceDatas.ContainsKey("UICLIPS_COMMON_BUTTON"))
        {
            AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        }
        if (MsgBoxCallback != null)
        {
            MsgBoxCallback(EnButtonClick.eOk);
        }
        Msgbox.Hide(this);
    }

    void OnBlockClick(GameObject button)
    {
        if (DictMgr.GetInstance().m_AudioResourceDatas != null && DictMgr.GetInstance().m_AudioResourceDatas.ContainsKey("UICLIPS_COMMON_BUTTON"))
        {
            AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        }
        if (MsgBoxCallback != null)
        {
            MsgBoxCallback(EnButtonClick.eCancel);
        }
        Msgbox.Hide(this);
    }

    void OnClickAdd(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
		// Counts below FreeTime are accepted as they are; from FreeTime on, the count is capped at
		// m_totalBuyCount + FreeTime, e.g. FreeTime 2, total 3, count 5 plus 1 gives 6, clamped
		// back to 5.
		int newCount = int.Parse(m_LabelNum.text) + m_addUnit;

		if (newCount < FreeTime) {
			m_LabelNum.text = newCount.ToString();
		} else if (newCount >= FreeTime) 
        {
            if (m_totalBuyCount > 0)
            {
                if (newCount < m_totalBuyCount + FreeTime)
                {
                    m_LabelNum.text = newCount.ToString();
                }
                else if (newCount >= m_totalBuyCount + FreeTime)
                {
                    m_LabelNum.text = (m_totalBuyCount + FreeTime).ToString();
                }
            }
            else
            {
                // With no paid purchases left, the count snaps to FreeTime, or to 1 when there are
                // no free units either.
                m_LabelNum.text = FreeTime.ToString();
                if (FreeTime == 0)
                {
                    m_LabelNum.text = "1";
                }
            }
		}

        updatCost();
    }

    void OnClickMinus(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        int count = int.Parse(m_LabelNum.text) - m_addUnit;
        // Never drops below m_addUnit: count 1 with step 1 gives 0, which becomes 1.
        m_LabelNum.text = (count <= 0 ? m_addUnit : count).ToString();
        updatCost();
    }

    void updatCost()
    {
        int GemBuy = 0;
        int count = int.Parse(m_LabelNum.text);
        m_buyCount = count;
        // Only units past FreeTime are charged: FreeTime 2, price 10, count 5 costs (5 - 2) * 10 =
        // 30.
        if (m_buyCount > FreeTime)
        {
            GemBuy = (m_buyCount - FreeTime) * (int)m_costGem;
        }
        else
        {
            GemBuy = 0;
        }
        m_LabelGem.text = GemBuy.ToString();

        if (m_goLabelAndSprite.GetComponent<UILabelAndSprite>() != null)
        {
            // Shows m_totalBuyCount minus the chosen count, floored at 0, e.g. total 3 and count 5
            // shows 0.
            m_goLabelAndSprite.GetComponent<UILabelAndSprite>().label.text = LanguageMgr.Instance.GetText("BUY_LEFTTIME", m_totalBuyCount - m_buyCount < 0 ? 0 : (m_totalBuyCount - m_buyCount));
        }
    }
}
