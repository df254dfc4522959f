/*
 * Shows one gift activity tab: a title, a scrollable list of gifts of the current type, a buy
 * button used only for the foundation type, and a countdown. OnInitUIData stores the activity type
 * and rebuilds everything through updateGiftActivityContext, and three gift messages in OnMsg
 * trigger the same rebuild. The rebuild filters DictMgr's gift data by type, sorts it, fills
 * PhalanxBox rows and takes the description and countdown from the first sorted gift. Once a timed
 * type switches updates on, Update refreshes the countdown text every tenth frame.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtoCmd;
using DicData;
using EngineX.TimeSystem;

public class NewGiftActivityUI : ActivityUIBase
{
    public UILabel m_labelCountDown;

	public UILabel m_labelContent;

	public UILabel m_labelBtnBuyText;

	public UILabel m_labelTitle1;
	public UILabel m_labelTitle2;

	public UIDraggablePanel m_dragPanel;

    public PhalanxBox m_phaItem;

	public UIImageButton m_btnBuy;

	public GameObject m_goCountDownBg;

    /// <summary>
    /// Set by OnInitUIData and read by the buy button, the title lookup, the button state and
    /// Update.
    /// </summary>
    private uint m_uiCurrentActivityType;

    /// <summary>
    /// End time passed to TimeSynchMgr for the countdown string; set only for first-year-charge and
    /// lucky-draw gifts.
    /// </summary>
    private uint m_endActivityTimeStamp;

    private bool m_bShouldUpdateTime;

	/// <summary>
	/// Localized once in Awake and reused whenever the buy button state is refreshed.
	/// </summary>
	private string strBuy = string.Empty;
	private string strAlreadyBuy = string.Empty;
    
    void Awake()
	{
		strBuy = LanguageMgr.Instance.GetText("TEXT_BUY");
		strAlreadyBuy = LanguageMgr.Instance.GetText("NEW_OPERATION_BOUGHT");
		// Assigns the click handler with =, replacing any existing handler rather than adding one.
		UIEventListener.Get(m_btnBuy.gameObject).onClick = onClickBuy;
    }

	void onClickBuy(GameObject go)
	{
		uint uiSvrAttrVal = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint) CommonAttrKey.FOUNDATION_COST);
		// A nonzero FOUNDATION_COST value is treated as bought: the button shows the
		// already-bought text and clicks do nothing.
		bool bIsCost = (uiSvrAttrVal==0)?false:true;
		if (m_uiCurrentActivityType == (uint)ProtoCmd.GiftType.FOUNDATION && !bIsCost)
		{
			// GiftMgr can veto the purchase through CheckCanBuyFound before the confirmation box
			// appears.
			if (!GiftMgr.GetInstance().CheckCanBuyFound()) return;
			string strPrompt = LanguageMgr.Instance.GetText("TEXT_IS_BUY_FOUND");
			Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), strPrompt, onPromptClick, LanguageMgr.Instance.GetText("GENERAL_DETERMINE"), LanguageMgr.Instance.GetText("GENERAL_CANCEL_01"));
		}
	}

	void onPromptClick(MessageBox.EnButtonClick btn)
	{
		if (btn == MessageBox.EnButtonClick.eYes)
		{
			// Only the yes button sends the purchase; cancelling changes nothing.
			GiftNetWork.GetInstance().SendBuyFund();
		}
	}

    void updateGiftActivityContext()
    {
		updateTitle();
        ProtoCmd.GiftType activityType = (ProtoCmd.GiftType)m_uiCurrentActivityType;
		
		updataBuyButtonState();
        Dictionary<uint, GiftDataItem> allGiftDatas = DictMgr.GetInstance().m_dicGiftData;
        List<GiftDataItem> colResultList = new List<GiftDataItem>();
        foreach (GiftDataItem item in allGiftDatas.Values)
        {
            if (item.m_iType == activityType)
            {
                colResultList.Add(item);
            }
        }

        // For example, active gifts with ids 7 and 3 come first as 3 then 7, followed by the other
        // states ordered by state value, with ids ordering gifts that share a state.
        colResultList.Sort(sortGiftData);

        if (colResultList.Count > 0)
        {
            int iCount = colResultList.Count;
            m_phaItem.Reset(iCount, 1, iCount);
            for (int i = 0; i < iCount; ++i)
            {
                m_phaItem.items[i].GetComponent<NewGiftActivityItem>().Init(colResultList[i]);
				
            }
            // Only the first sorted gift drives the description and countdown, so an active gift
            // is used when one exists.
            updataTime(colResultList[0]);
        }
        else
        {
            // With no gifts of this type, the list is emptied and the description cleared, while
            // the countdown label keeps its previous text.
            m_phaItem.Reset(0, 0, 0);
			m_labelContent.text = string.Empty;
        }
    }

    int sortGiftData(GiftDataItem a,GiftDataItem b)
    {
        // Active gifts sort before every other state, and between two active gifts the smaller id
        // comes first.
        if(a.m_State == ProtoCmd.GiftStatus.GiftStatus_Active||b.m_State == ProtoCmd.GiftStatus.GiftStatus_Active)
        {
            if(a.m_State == ProtoCmd.GiftStatus.GiftStatus_Active&&b.m_State == ProtoCmd.GiftStatus.GiftStatus_Active)
            {
                 return a.m_iId<b.m_iId?-1:1;
            }
            if (a.m_State == ProtoCmd.GiftStatus.GiftStatus_Active) return -1;
            else return 1;
        }
        else if(a.m_State == b.m_State)
        {
            return a.m_iId<b.m_iId?-1:1;
        }
        // Non-active gifts in different states are ordered by the numeric value of the state.
        return a.m_State<b.m_State?-1:1;
    }

	void updateTitle()
	{
		// A type missing from the activity config gets empty titles rather than an error.
		if (DictMgr.GetInstance().m_dicNewActivityConfig.ContainsKey(m_uiCurrentActivityType))
		{
			NewActivityConfigData data = DictMgr.GetInstance().m_dicNewActivityConfig[m_uiCurrentActivityType];
			m_labelTitle1.text = data.m_strTitle1;
			m_labelTitle2.text = data.m_strTitle2;
		}
		else
		{
			m_labelTitle1.text = string.Empty;
			m_labelTitle2.text = string.Empty;
		}
	}

	void updataBuyButtonState()
	{
		if (m_uiCurrentActivityType == (uint)ProtoCmd.GiftType.FOUNDATION)
		{
			uint uiSvrAttrVal = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)CommonAttrKey.FOUNDATION_COST);
			bool bIsCost = (uiSvrAttrVal == 0) ? false : true;

            m_btnBuy.gameObject.SetActive(true);
			if (bIsCost)
			{
				m_btnBuy.isEnabled = false;
				m_labelBtnBuyText.text = strAlreadyBuy;
			}
			else
			{
				m_btnBuy.isEnabled = true;
				m_labelBtnBuyText.text = strBuy;
			}
		}
		else
		{
            // Every type other than foundation hides the buy button.
            m_btnBuy.gameObject.SetActive(false);
		}
	}

    void updataTime(GiftDataItem data)
    {

        // A description of "0" means no text is shown; otherwise the display description is used.
        if (data.m_strDesc.Equals("0"))
        {
            m_labelContent.text = string.Empty;
        }
        else
        {
            m_labelContent.text = data.m_strDisplayDesc;
        }
        
        if(data.m_iType == GiftType.FIRST_YEAR_CHARGE || data.m_iType == GiftType.LUCKY_DRAW) //开服抽卡或周年庆
        {
            // First-year-charge and lucky-draw gifts count down to a fixed end time, which Update
            // keeps recounting.
            m_endActivityTimeStamp = data.finishtime;
            bool isDay;
            string strTime = TimeSynchMgr.GetInstance().GetTimeCountDownString(m_endActivityTimeStamp, out isDay);

            m_labelCountDown.text = LanguageMgr.Instance.GetText("NEW_OPERATION_ACTIVITY_TIME_TO_DOWN") + strTime;
            m_goCountDownBg.SetActive(true);
            m_bShouldUpdateTime = true;
        }
        else if (data.m_iType == GiftType.ONLINEGIFT)
        {
            // Online gifts switch updates on without setting the label here; the first Update on a
            // frame divisible by 10 fills it from GiftMgr's remaining time.
            m_bShouldUpdateTime = true;
        }
        else
        {
            m_labelCountDown.text = string.Empty;
            m_goCountDownBg.SetActive(false);
        }
        
    }

    void updateOnlineGiftTime()
    {
        int remainTime = GiftMgr.GetInstance().getReaminTime();
        // Zero remaining time shows the ready-to-claim text instead of a countdown.
        if (remainTime == 0)
        {
            m_labelCountDown.text = LanguageMgr.Instance.GetText("NEW_OPERATION_ACTIVITY_GIFT_GET");
        }
        else
        {
            m_labelCountDown.text = LanguageMgr.Instance.GetText("NEW_OPERATION_ACTIVITY_NEXTTIME_GIFT_GET");
            m_labelCountDown.text += CommonMethod.CommonMethod_Time.GetCountTimeForLeftTime(remainTime);
        }
    }

    void Update()
    {
        if (!m_bShouldUpdateTime) return;
        // Refreshes every tenth frame, which is about six times a second at 60 fps.
        if (Time.frameCount % 10 == 0)
        {
            if (m_uiCurrentActivityType == (uint)ProtoCmd.GiftType.ONLINEGIFT)
            {
                updateOnlineGiftTime();
            }
            else
            {
                bool isDay;
                string strTime = TimeSynchMgr.GetInstance().GetTimeCountDownString(m_endActivityTimeStamp, out isDay);

                m_labelCountDown.text = LanguageMgr.Instance.GetText("NEW_OPERATION_ACTIVITY_TIME_TO_DOWN") + strTime;
            }
        }
        
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        // All three gift messages trigger the same full rebuild, and every message returns true.
        switch (eMsgID)
        {
            case EnWndMsgID.WND_MSG_GIFT_SUCCESEED_GET_GIFT: 
				updateGiftActivityContext();
                break;
            case EnWndMsgID.WND_MSG_GIFT_UPDTE_GIFT_LIST:
                updateGiftActivityContext();
                break;
            case EnWndMsgID.WND_MSG_GIFT_ONLINE_NOTIFY:
                updateGiftActivityContext();
                break;
            default:
                break;
        }
        return true;
    }

    public override void OnInitUIData(uint giftActivityType)
    {
        base.OnInitUIData(giftActivityType);
        // The type must be stored before the rebuild, because updateGiftActivityContext reads it
        // throughout.
        m_uiCurrentActivityType = giftActivityType;
        updateGiftActivityContext();
    }
}
