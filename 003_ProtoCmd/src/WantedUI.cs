/*
 * Runs the bounty window, which has a lucky box draw and a refreshable bounty list. reinitUI runs
 * on open and on the list-update and draw-complete messages. It rebuilds the key count, claim
 * count, refresh countdown, refresh button mode and bounty items. A once-per-second timer updates
 * the countdown until a free refresh is allowed, then switches the button and stops. A draw reply
 * opens the chest for two seconds and shows the won item.
 */
using Engine.Utility;
using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;
using EngineX.TimeSystem;
using CommonCalc;
using Shared;
public class WantedUI : WndBase {
	public GameObject m_buttonLuckBox;
	public GameObject m_buttonLuckBoxEffect;
	public UILabel m_labelLuckBoxCost;
	public UISprite m_spriteLuckyBox;
	public GameObject m_goOpenLuckyBoxEffect;
	public GameObject m_buttonRreshWanted;
	public UILabel m_labelRreshLeftTime;
	public UILabelAndSprite m_labelRefreshWanted;
	public UILabel m_labelFreeRefresh;
	public UILabel m_labelNextRefreshLeftTime;
	public GameObject m_goWantedListRoot;
	private Timer wantedRefreshTimer;
	//抽奖中奖的UI界面
	public GameObject m_panelRewardRoot;
	public GameObject m_showLuckyRewarditemRoot;
	public GameObject m_btnCloseRewardShow;
	
	void Start () {
		// Handlers are assigned with =, so each replaces any earlier click handler on these
		// buttons.
		UIEventListener.Get(m_buttonLuckBox).onClick = OnClickOpenLuckyBox;
		UIEventListener.Get(m_buttonRreshWanted).onClick = OnClickRefreshWantedItems;
		UIEventListener.Get(m_btnCloseRewardShow).onClick = OnClickCloseRewardShow;
		
		// The paid refresh label shows the OFFER_REWARD_REFRESH_COST global value, or 0 when it is
		// not set.
		m_labelRefreshWanted.AddString (LanguageMgr.Instance.GetText ("XUANSHANG_RENEW_NOW",GlobalValueMgr.GetInt("OFFER_REWARD_REFRESH_COST",0).ToString()), true, 0f);
		
		m_labelFreeRefresh.text = LanguageMgr.Instance.GetText ("XUANSHANG_RENEW_FREE");
		m_panelRewardRoot.SetActive(false);
	}
	
	public override void OnInitUIData () 
	{
		base.OnInitUIData ();
		reinitUI ();
	}
	
	public override void OnCloseUI ()
	{
		// Closing stops the countdown; the next reinitUI either continues this timer or starts a
		// new one.
		if(wantedRefreshTimer != null)
		{
			wantedRefreshTimer.Stop();
		}
	}
	
	private void ShowFreeRefreshBtn()
	{
		// Exactly one of the paid and free refresh labels is visible at a time.
		m_labelRefreshWanted.gameObject.SetActive(false);
		m_labelFreeRefresh.gameObject.SetActive(true);
	}
	
	private void ShowDiamondCostRefreshBtn()
	{
		m_labelRefreshWanted.gameObject.SetActive(true);
		m_labelFreeRefresh.gameObject.SetActive(false);
	}
	
	private void reinitUI()
	{
		int ItemNum = 0;
		BagItemInfo tmpInfo = BagDataMgr.GetInstance().GetBagItemInfoByBaseID(21000001);
		if(tmpInfo != null)
		{
			// ItemNum stays 0 when the bag holds no entry for this base id.
			ItemNum = tmpInfo.num;
		}
		
		int needKeyNum = GlobalValueMgr.GetInt("OFFER_REWARD_LUCK_DRAW_COST_NUM",0);
		m_labelLuckBoxCost.text = LanguageMgr.Instance.GetText("XUANSHANG_COST",ItemNum,needKeyNum);
		
		// The box effect shows only when the player owns at least the required key count; with 3
		// owned and 1 needed it shows.
		if(ItemNum >= needKeyNum)
		{
			m_buttonLuckBoxEffect.SetActive(true);
		}
		else
		{
			m_buttonLuckBoxEffect.SetActive(false);
		}
		
		FightProp PlayerProp = PlayerManager.Instance.GetMainPlayerProp();
		if(PlayerProp != null)
		{
			// The claim limit is taken from the VIP table by the player's VIP level. The label is
			// left unchanged when there is no main player prop.
			m_labelRreshLeftTime.text = LanguageMgr.Instance.GetText("XUANSHANG_GET_MISSION_NUM",WantedMgr.GetInstance().UCanGetNum,DictMgr.GetInstance().m_dicVIPLimitData[21001].m_arrayVipData[PlayerProp.VIPlvl]);
		}
		// A new one-second timer is started when there is none or IsTimerTrick reports true;
		// otherwise the existing timer continues.
		if(wantedRefreshTimer == null || wantedRefreshTimer.IsTimerTrick())
		{
			wantedRefreshTimer = TimerManager.GetInstance().StartTimer(1.0f, 9999, CountDownAction);
		}
		else
		{
			wantedRefreshTimer.Continue();
		}
		if(WantedMgr.GetInstance().IsTimeCanFreeRefreshWanted())
		{
			ShowFreeRefreshBtn();
		}
		else
		{
			ShowDiamondCostRefreshBtn();
		}
		
		Dictionary<uint,OfferRewardData> allRewardData = WantedMgr.GetInstance().m_dicOfferRewardData;
		int index = 0;
		
		// Existing bounty items are destroyed so the list is rebuilt from scratch.
		CommonTool.DestroyAllChildren(m_goWantedListRoot.transform);
		 
		foreach (KeyValuePair<uint,OfferRewardData> kvp in allRewardData) 
		{
			// Only bounties found in the CSV table are shown. index counts shown items only, so
			// they sit at x = −330, −20, 290 and so on without gaps.
			if(DictMgr.GetInstance().m_dicOfferRewardData.ContainsKey(kvp.Value.id))
			{
				GameObject itemWanted = CommonTool.AddGameObject("Prefabs/UI_New/Task/WantedItem",m_goWantedListRoot);
				itemWanted.name = "WantedItem" + kvp.Value.id;
				itemWanted.transform.localScale = Vector3.one;
				itemWanted.transform.localPosition = new Vector3(-330f + 310f*index,0f,0f);
				OfferRewardCSVData tmpCsv = DictMgr.GetInstance().m_dicOfferRewardData[kvp.Value.id];
				ItemWanted tmpItem = itemWanted.GetComponent<ItemWanted>();
				tmpItem.Init(kvp.Value,tmpCsv);
				index++;
			}
		}
	}
	
	private void CountDownAction()
	{
		if(!WantedMgr.GetInstance().IsTimeCanFreeRefreshWanted())
		{
			// The label shows the countdown to WantedMgr's refresh time while a free refresh is
			// not yet allowed.
			m_labelNextRefreshLeftTime.text = CommonMethod.CommonMethod_Time.GetCountTimeForServerNextReady(WantedMgr.GetInstance().URefreshTime);
		}
		else
		{
			// Once a free refresh is allowed, the countdown is cleared, the free button shows and
			// the timer stops until the next reinitUI.
			m_labelNextRefreshLeftTime.text = string.Empty;
			ShowFreeRefreshBtn();
			wantedRefreshTimer.Stop();
		}
	}
	
	private void OnClickOpenLuckyBox(GameObject go)
	{
		//发送抽奖消息
		WantedNetwork.GetInstance().SendMessageToOfferRewardLuckDrawClient();
	}
	
	private void OnClickRefreshWantedItems(GameObject go)
	{
		//发送刷新消息
		if(WantedMgr.GetInstance().hasAccenptedWanted())
		{
			Msgbox.Show(MessageBox.EnMsgBoxType.YesNo,true,string.Empty, LanguageMgr.Instance.GetText("XUANSHANG_SHUAXIN_TANCHUANG"), OnMessageBoxCallBack, string.Empty, string.Empty);
		}
		else
		{
			SendRefreshWantedMsg();
		}
	}
	
	private void OnMessageBoxCallBack(MessageBox.EnButtonClick enClick)
	{
		if (enClick == MessageBox.EnButtonClick.eYes)
		{
			SendRefreshWantedMsg();
		}
	}
	
	private void SendRefreshWantedMsg()
	{
		// The flag tells the server whether this refresh is the free one or a paid one.
		if(WantedMgr.GetInstance().IsTimeCanFreeRefreshWanted())
		{
			WantedNetwork.GetInstance().SendMessageToReqRefreshOfferRewardListClient(true);
		}
		else
		{
			WantedNetwork.GetInstance().SendMessageToReqRefreshOfferRewardListClient(false);
		}
	}
	private void OnClickCloseRewardShow(GameObject go)
	{
		m_panelRewardRoot.SetActive(false);
	}
	private void openLuckyBox()
	{
		m_spriteLuckyBox.spriteName = "chest_open";
		m_spriteLuckyBox.MakePixelPerfect();
		ParticleTool.EmmitPartical(m_goOpenLuckyBoxEffect);
		// A pending close is cancelled, so a second draw within two seconds restarts the full
		// two-second open state.
		if(IsInvoking("closeLuckyBox"))
		{
			CancelInvoke("closeLuckyBox");
		}
		
		Invoke("closeLuckyBox",2.0f);
	}
	
	
	private void closeLuckyBox()
	{
		ParticleTool.DisEmmitPartical(m_goOpenLuckyBoxEffect);
		m_spriteLuckyBox.spriteName = "chest_shut";
		m_spriteLuckyBox.MakePixelPerfect();
		
	}
	
	private void showLuckyBoxReward(int itemId,string itemNum)
	{
		m_panelRewardRoot.SetActive(true);
		
		CommonTool.DestroyAllChildren(m_showLuckyRewarditemRoot.transform);
		
		// The item is added before the id is checked, so an unknown id leaves a blank item in the
		// panel and logs an error.
		PropItem item = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base,m_showLuckyRewarditemRoot,true);
		if(GlobalDataMgr.instance.ItemDic.ContainsKey(itemId))
		{
			ItemData tmpData = GlobalDataMgr.instance.ItemDic[itemId];
			item.SetData(tmpData);
			item.SetLabelCount(itemNum);
			
			item.transform.localPosition = Vector3.zero;
		}
		else
		{
			Debug.LogError("找不到这个物品ID="+itemId);
		}
	}
	
	public override bool OnMsg (EnWndMsgID eMsgID, object objParam = null)
	{
        switch (eMsgID)
        {
		case EnWndMsgID.WndMsg_UpdateWantedList:
			
			reinitUI ();
			
			break;
		case EnWndMsgID.WndMsg_LuckDrawComplete:
			
			reinitUI ();
			
			openLuckyBox();
			
			// The draw-complete message must carry a RspOfferRewardLuckDrawClientCmd, or this cast
			// throws.
			RspOfferRewardLuckDrawClientCmd luckyCmd = (RspOfferRewardLuckDrawClientCmd)objParam;
			
			showLuckyBoxReward((int)luckyCmd.item_id,luckyCmd.value.ToString());
			
			break;
		}
		// Every message returns false, whether or not it is handled.
		return false;
	}
	void OnDestroy()
	{
		// The timer is also stopped on destroy, so its callback does not touch destroyed UI.
		if(wantedRefreshTimer != null)
		{
			wantedRefreshTimer.Stop();
		}
	}
}
