/*
 * Builds and maintains the gift window. Start clones one row per configured gift into the level
 * grid or the recharge-record grid. For the sign-in window, it also creates up to five
 * continuous-login items in the noob grid. Rows are kept by gift id in GiftItemShown, and the
 * continuous items are kept in CountinousItem. This lets server updates routed through OnMsg find
 * the matching row, refresh it and re-lay out its grid. OnInitFrame shows only the sub-frame that
 * matches a window id, and OnInitUIData reapplies it on each open.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// Pairs a checkbox with a frame object; Serializable so instances can be edited as inspector
/// fields.
/// </summary>
[Serializable]
public class CheckFrame
{
    public UICheckbox check;
    public GameObject frame;
}

public class GiftUI : WndBase
{		
	public GameObject SingleGiftItem;								//礼包条目克隆模版	
	public Transform LvlPanelGrid;									//等级礼包面板
    public Transform NoobPanelGrid;
	public Transform PayRecordGrid;									//充值记录面板
	public GameObject m_goFrameLevel;								//等级礼包界面
	public GameObject m_goFrameNew;
	public GameObject m_goFrameSign;                                //签到界面
	public GameObject m_goPayRecord;								//充值记录界面
	public UILabel[] m_labelFromHint;								//页面内容来源标签
    public ActivenessUI m_goActivenessUI;
	/// <summary>
	/// Gift id to cloned row, filled by addGiftItem; updateGiftItem looks ids up here for every
	/// non-autobag gift, so such an id that was never added throws KeyNotFoundException there.
	/// </summary>
	private Dictionary<int,GameObject> GiftItemShown = new Dictionary<int, GameObject>();

    public UILabel AddupDays; 

    private string CountinousItemPath = "Prefabs/UI_New/Gift/CountinousItem";
    /// <summary>
    /// Live continuous-login items in creation order; a position in this list matches the index
    /// each item was initialised with.
    /// </summary>
    private List<GameObject> CountinousItem = new List<GameObject>();
    
	void Start () 
	{
		initGiftMenu();
        SetLabelFromHint();
	}

	/// <summary>
	/// m_labelFromHint needs at least three entries or this throws IndexOutOfRangeException.
	/// </summary>
	void SetLabelFromHint()
	{
		m_labelFromHint[0].text = LanguageMgr.Instance.GetText("TEXT_SIGNIN_TITLE");
		m_labelFromHint[1].text = LanguageMgr.Instance.GetText("TEXT_CUMULATIVE_TITLE");
		m_labelFromHint[2].text = LanguageMgr.Instance.GetText("TEXT_SIGNIN");
	}
	
	public override bool OnMsg(EnWndMsgID eMsgID,System.Object objParam = null)
	{
		switch(eMsgID)
		{
		case EnWndMsgID.WND_MSG_GIFT_RET:
			// objParam must be a boxed int here and in ID_WND_MSG_UIFRAME_UPDATE_NEW_WND_ID; null throws.
			onGiftOperationReturn((int)objParam);
			break;
		case EnWndMsgID.WND_MSG_GIFT_UPDATE:
			onUpdateGift((ProtoCmd.UpdateGiftStatusClientCmd)objParam);
			break;
        case EnWndMsgID.ID_WND_MSG_UIFRAME_UPDATE_NEW_WND_ID:
            EnWndID wnId = (EnWndID)(int)objParam;
            OnInitFrame(wnId);
			break;
        case EnWndMsgID.WND_MSG_INIT_ACTIVENESS:
            m_goActivenessUI.InitActiveness(true);
            break;        
        case EnWndMsgID.WND_MSG_GIFT_INIT_ADD_UP_DAYS:
            // The login-day text is shown only while CurLoginDay is at most 6; from day 7 on the
            // label is blanked.
            AddupDays.text = GiftMgr.GetInstance().CurLoginDay <= 6 ? LanguageMgr.Instance.GetText("TEXT_LOGINDAYS",GiftMgr.GetInstance().CurLoginDay) : string.Empty;
            break;
        case EnWndMsgID.WND_MSG_GIFT_INIT_COUNTINOUS:
            UpdateContinuousItemState();
            break;
		}
		// Returns false for every message, handled or not.
		return false;
	}
	
	void onGiftOperationReturn(int ret)
	{
		// Only a zero result is logged; any other code is ignored here.
		if(ret == 0)
		{
			Debug.Log("礼包操作成功");
		}
	}
	
	void onUpdateGift(ProtoCmd.UpdateGiftStatusClientCmd x)
	{
		ChangeGiftStatus((int)x.gift_id,(int)x.status);
	}
	
	private void initGiftMenu()
	{
        // Continuous items are built only when this instance is the sign-in window.
        if(this.myID == EnWndID.eGift_Sign)        
            InitContinuousItem();
		DictMgr dict = DictMgr.GetInstance();
		foreach(GiftDataItem data in dict.m_dicGiftData.Values)
		{
			// addGiftItem creates rows only for level and recharge-record gifts; other types,
			// including autobag, get no row.
			addGiftItem(data,data.m_iType);
		}
	}

	private void addGiftItem(GiftDataItem data,ProtoCmd.GiftType type)
	{
		GameObject go = null;
		if(type == ProtoCmd.GiftType.GIFT_LEVEL)
		{
			go = NGUITools.AddChild(LvlPanelGrid.gameObject,SingleGiftItem);
		}
		else if(type == ProtoCmd.GiftType.GIFT_RECHARGE_RECORD)
		{
			go = NGUITools.AddChild(PayRecordGrid.gameObject,SingleGiftItem);
		}
        
		if(go != null)
		{	//用克隆得到游戏物体获取脚本然后初始化数据

			GiftItem si = go.GetComponent<GiftItem>();
			si.InitData(data);
			// Dictionary.Add throws on a duplicate gift id, so each id may be added once per
			// window.
			GiftItemShown.Add((int)data.m_iId,go);
		}
	}

    private void InitContinuousItem()
    {
        AddupDays.text = GiftMgr.GetInstance().CurLoginDay <= 6 ? LanguageMgr.Instance.GetText("TEXT_LOGINDAYS", GiftMgr.GetInstance().CurLoginDay) : string.Empty;

        // Old items are destroyed first so repeated calls rebuild rather than stack duplicates.
        foreach (GameObject obj in CountinousItem)
        {
            Destroy(obj);
        }
        CountinousItem.Clear();
        int index = 0;
        foreach (GiftDataItem data in DictMgr.GetInstance().m_dicGiftData.Values)
        {
            // index counts only autobag gifts, so the first five in dictionary order become Item_0
            // to Item_4, and the loop stops once five exist.
            if (index < 5 && data.m_iType == ProtoCmd.GiftType.GIFT_AUTOBAG)
            {
                GameObject item = CommonTool.AddGameObject(CountinousItemPath, Vector3.zero, Vector3.one, Quaternion.identity, true, this.NoobPanelGrid.gameObject, "Item_" + index.ToString());

                item.GetComponent<CountinousItem>().InitCountinousItem(data, index);
                this.CountinousItem.Add(item);
                ++index;
            }
            else if (index >= 5)
                break;
        }

        this.NoobPanelGrid.GetComponent<UIGrid>().Reposition();
    }

    private void UpdateContinuousItemState()
    {
        for (int i = 0; i < this.CountinousItem.Count; i++)
        {
            // Destroyed Unity objects compare equal to null, so entries removed elsewhere are
            // skipped.
            if (null != this.CountinousItem[i])
            {
                this.CountinousItem[i].GetComponent<CountinousItem>().UpdateTakeState();
            }
        }
    }

    private void updateGiftItem(int id, GiftDataItem data)
    {
        if(data.m_iType != ProtoCmd.GiftType.GIFT_AUTOBAG)
            GiftItemShown[id].GetComponent<GiftItem>().UpdateGiftState(data);
        else
        {
            // index is the matching item's position in CountinousItem, passed on to SetTakeState;
            // the first match wins and no match changes nothing.
            int index = 0;
            foreach (GameObject item in this.CountinousItem)
            {
                CountinousItem ci = item.GetComponent<CountinousItem>();
                if (id == ci.GiftId)
                {
                    ci.SetTakeState(data, index);
                    break;
                }
                ++index;
            }
        }

	}

	void ChangeGiftStatus(int id,int status)
	{
		int index = 0;
		// Table data comes from GiftMgr by id; after the row is refreshed, only the grid holding
		// that gift type is repositioned.
		GiftDataItem data = GiftMgr.GetInstance().GetGiftDataById((uint)id);
		index = (int)data.m_iType;
		updateGiftItem(id,data);

		switch(data.m_iType)
		{
		case ProtoCmd.GiftType.GIFT_LEVEL:
			LvlPanelGrid.GetComponent<UIGrid>().Reposition();
			break;
        case ProtoCmd.GiftType.GIFT_AUTOBAG:
            NoobPanelGrid.GetComponent<UIGrid>().Reposition();
            break;
		case ProtoCmd.GiftType.GIFT_RECHARGE_RECORD:
			PayRecordGrid.GetComponent<UIGrid>().Reposition();
			break;
		}
	}

    private void HideAllFrames()
    {
        m_goFrameLevel.SetActive(false);
        m_goFrameSign.SetActive(false);
        m_goFrameNew.SetActive(false);
        m_goPayRecord.SetActive(false);
    }

    private void OnInitFrame(EnWndID wnId)
    {
        // Everything is hidden first so only the frames for wnId stay visible; the sign-in case
        // shows two frames together.
        HideAllFrames();

        switch (wnId)
        {
		case (EnWndID.eGift_Level):
			m_goFrameLevel.SetActive(true);
			break;
		case (EnWndID.eGift_Sign):
			m_goFrameNew.SetActive(true);
            m_goFrameSign.SetActive(true);
			break;
		case (EnWndID.eGift_PayRecord):
			m_goPayRecord.SetActive(true);
			break;
        }
    }

    public override void OnInitUIData()
    {
        base.OnInitUIData();
        OnInitFrame(this.myID);

        // Take states are refreshed on every open, not only when the items are built in Start.
        this.UpdateContinuousItemState();
    }
}
