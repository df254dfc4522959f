/*
 * Runs the deal-and-flip screen. The deal button asks the server for a hand; the dealt cards are
 * previewed and passed to card_Generate, whose callbacks report clicks, finished flips and the end
 * of dealing back to this class. Server results arrive as SacrificeMgr events in
 * OnUpdateEventCallback, and a flipped card is sent to card_Generate for the slot saved in
 * cachSlot. The first flips after a deal are free and later ones ask for diamonds. A click with
 * the tongling flag set starts a challenge, which needs remaining times or diamonds, and a player
 * in a team is asked to leave it first.
 */
using System;
using System.Collections.Generic;
using ProtoCmd;
using UnityEngine;

public class PsychicUI : MonoBehaviour {

	public GameObject btn_DisperseCard;
	
	public UILabel lb_cd;

	public UILabel lb_tips;

	public UILabel lb_tips_cp;

	public UILabel lb_times;

	public UIImageButton btn_Img;

	public BoxCollider mask;

	public List<GameObject> cardPreViewList;

	public CardGenerate card_Generate;

	/// <summary>
	/// The latest dealt hand, indexed by slot. Preview clicks look cards up here.
	/// </summary>
	private Card[] cardList;

	/// <summary>
	/// Number of flips since the last deal request. OnFapaiRequest resets it and TurnCard
	/// increments it.
	/// </summary>
	private int curTurnCardCnt;
	
	/// <summary>
	/// Clicks while the count is 0 to 2 flip for free. Counts 3 to 5 cost diamonds, and from 6 on
	/// no flip is sent.
	/// </summary>
	private int MAX_FREE_TURN_CARD = 3;
	
	private int MAX_TURN_CARD = 5;

	/// <summary>
	/// False while a requested flip has not finished animating. OnTongLingCallBack ignores clicks
	/// until OnTurnFinishCallBack sets it back to true.
	/// </summary>
	private bool bFinishTurn = true; 

	/// <summary>
	/// Slot of the last clicked card. It is kept across the message box and the server round trip
	/// so that confirmations and the reply act on that slot.
	/// </summary>
	private int cachSlot;

	private int costDiamondByTL;

	private int clearCDCost;

	private int turnCardBaseCost;

	private int turnCardCost;

	private int tongLingBuyCost;

	/// <summary>
	/// Buys left, computed once in Start as the BUY_PSYCHIC_TIMES setting minus the buys already
	/// made.
	/// </summary>
	private int leftBuyTimes;


	// Use this for initialization
	void Start () 
	{
		// The preview row is the parent of the first preview card. It stays hidden until dealing
		// finishes.
		cardPreViewList[0].transform.parent.gameObject.SetActive(false);
		// The mask collider is enabled only from a deal result until dealing finishes.
		mask.enabled = false;

		CheckLeftBuyTimes();

		SacrificeMgr.GetInstance().updateHandler += OnUpdateEventCallback;
		lb_tips.text = SacrificeMgr.GetInstance().RandomTongLingTips;

		RefreshTongLingTimes();

		clearCDCost = GlobalValueMgr.GetInt("PSYCHIC_CANCEL_CD_COST" , 0);
		turnCardBaseCost = GlobalValueMgr.GetInt("FLOP_CARD_COST" , 0);
		tongLingBuyCost = GlobalValueMgr.GetInt("BUY_PSYCHIC_COST", 0);

	}


	private void CheckLeftBuyTimes()
	{
		leftBuyTimes = GlobalValueMgr.GetInt("BUY_PSYCHIC_TIMES", 0)  - SacrificeMgr.GetInstance().TongLingBuyTimes;
		if(leftBuyTimes < 1)
		{
			btn_Img.isEnabled = false;
		}
		else
		{
			btn_Img.isEnabled = true;
			// The deal handler is attached only when buys remain. It uses = so it replaces any
			// earlier handler.
			UIEventListener.Get(btn_DisperseCard).onClick = OnClick;
		}

	}

	private void OnClick(GameObject btn)
	{
		if(btn == btn_DisperseCard)
		{
			// The cooldown is text, and only the exact string 00:00 counts as finished.
			string curCD = SacrificeMgr.GetInstance().FaPaiCDTime;
			//冷却时间到
			if(curCD.Equals("00:00"))
			{
				OnFapaiRequest();
			}
			else
			{
				// While the cooldown is running, the player is offered to clear it for clearCDCost
				// diamonds if they have enough, or else sent to the mall.
				if(GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond >= (ulong)clearCDCost)
				{
					string msg = string.Format(LanguageMgr.Instance.GetText("FLOP_CD_COST"),clearCDCost);
					Msgbox.Show( MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), msg, OnUseDiamondClearCD, string.Empty, string.Empty );
				}
				else
				{
					Msgbox.Show( MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"),LanguageMgr.Instance.GetText("BUY_DIAMONDS"), OnEnterMall, string.Empty, string.Empty );
				}

			}
		}
		else
		{
			// Preview buttons sit under objects named by slot number, so the parent's name is
			// parsed to index cardList. A name that is not a number does nothing.
			int slot = 0;
			if(Int32.TryParse( btn.transform.parent.name,out slot))
			{
				Card card = cardList[slot];
				// The material tip opens only when the icon dictionary contains the card's chipId.
				if( DictMgr.GetInstance().m_IconDic.ContainsKey( card.data.chipId ) )
				{
					UISprite spIcon = btn.transform.parent.FindChild("sp_card_icon").GetComponent<UISprite>();

					UIManager.GetInstance().ShowWndUI(EnWndID.eSacrificeMaterialTip,true);
					UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSacrificeMaterialTip,EnWndMsgID.WM_SET_SACRIFICE_MATERIAL_SHOW,spIcon.gameObject);
					UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSacrificeMaterialTip,EnWndMsgID.WM_OBTAINWAY_MATERIAL_ID,card.data.chipId);
				}

			}
		}


	}



	public void OnUpdateEventCallback(object sender, EventArgs args)
	{
		// Deal result: stores the hand, enables the mask, fills the previews and starts
		// card_Generate with this class's callbacks.
		if (args is SacrificeMgr.TongLingCardFPUpdateHandler )
		{
			SacrificeMgr.TongLingCardFPUpdateHandler listHandler = (SacrificeMgr.TongLingCardFPUpdateHandler) args;

			mask.enabled = true;
			cardList = listHandler.cardArray;

			InitPreviewCardList(listHandler.cardArray);
			card_Generate.Generate(listHandler.cardArray,OnTongLingCallBack,OnTurnFinishCallBack,OnFapaiFinishCallBack);

		}
		else if( args is SacrificeMgr.TongLingCardCPUpdateHandler )
		{
			SacrificeMgr.TongLingCardCPUpdateHandler listHandler = (SacrificeMgr.TongLingCardCPUpdateHandler) args;
			// Flip result: the revealed card goes to the slot saved when the flip was requested.
			card_Generate.TurnCard(cachSlot,listHandler.card);
		}
		else if(args is SacrificeMgr.TontLingRemainTimesUpdateHandler)
		{
			RefreshTongLingTimes();

		}
		else if(args is SacrificeMgr.BuyRemainTimesUpdateHandler)
		{

		}
	}



	/// <summary>
	/// End of dealing: shows the previews, enables the deal button again and releases the mask.
	/// </summary>
	private void OnFapaiFinishCallBack()
	{
		lb_tips_cp.text = LanguageMgr.Instance.GetText("CARD_TRAILER");
		cardPreViewList[0].transform.parent.gameObject.SetActive(true);
		btn_Img.isEnabled = true;
		mask.enabled = false;
	}


	/// <summary>
	/// Reopens clicks, then passes the base cost with true while flips are still free and with
	/// false from the fourth flip on. For example, a count of 2 passes true and a count of 3 passes
	/// false.
	/// </summary>
	private void OnTurnFinishCallBack()
	{
		int baseCost = turnCardBaseCost;
		bFinishTurn = true;
		if(curTurnCardCnt < MAX_FREE_TURN_CARD)
		{
			card_Generate.SetTurnCostDiamond(baseCost,true);
		}
		else
		{
			card_Generate.SetTurnCostDiamond(baseCost,false);
		}
	}

	private void OnTongLingCallBack(bool tongling,int slot)
	{
		if(!bFinishTurn)
		{
			Debug.Log("等待翻牌结束 ");
			return;
		}

		cachSlot = slot;
		
		if(tongling)
		{
			// With no times left, the cost is read from a player attribute. If the player has
			// enough diamonds, a confirm box's yes enters the challenge; otherwise the mall is
			// offered.
			if(SacrificeMgr.GetInstance().TongLingRemainTimes == 0)
			{
				TestSacrifice.tl_info("通灵次数不足");
				
				costDiamondByTL =(int) CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)GameAttr.ATTR_PLAYER_PSYCHIC_COST);
				if(GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond >= (ulong)costDiamondByTL)
				{
					string msg = string.Format(DictMgr.GetInstance().mMessageTipsTable[51001].text,costDiamondByTL);
					Msgbox.Show( MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), msg, OnUseDiamondAddTLTimes, string.Empty, string.Empty );
					
				}
				else
				{
					Msgbox.Show( MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"),LanguageMgr.Instance.GetText("BUY_DIAMONDS"), OnEnterMall, string.Empty, string.Empty );

				}
			}
			else
			{
				EnterTongLing();
			}
		}
		//翻牌逻辑
		else
		{

			// Paid flips: counts 3, 4 and 5 ask for turnCardBaseCost diamonds. From count 6 the
			// click is only logged.
			if(curTurnCardCnt >= MAX_FREE_TURN_CARD)
			{
				if(curTurnCardCnt <= MAX_TURN_CARD)
				{
					turnCardCost = turnCardBaseCost;
					if(GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond >= (ulong)turnCardCost)
					{
						string msg = string.Format(LanguageMgr.Instance.GetText("EXTRA_FLOP_COST") ,turnCardCost);
						Msgbox.Show( MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), msg, OnUseDiamondTurnCard, string.Empty, string.Empty );
					}
					else
					{
						Msgbox.Show( MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"),LanguageMgr.Instance.GetText("BUY_DIAMONDS"), OnEnterMall, string.Empty, string.Empty );
					}
				}
				else
				{
					TestSacrifice.tl_info("翻牌次数达到了上线: " + curTurnCardCnt);
				}
			}
			else
			{
				TurnCard(slot);
			}

		}



	}

	/// <summary>
	/// Blocks further clicks, counts the flip and asks the server to turn the slot. The card comes
	/// back as a TongLingCardCPUpdateHandler event.
	/// </summary>
	private void TurnCard(int slot)
	{
		bFinishTurn = false;
		curTurnCardCnt ++;
		cachSlot = slot;
		SacrificeNetwork.GetInstance().OnReqTurnCardMsg(slot);
		TestSacrifice.tl_info("翻牌次数是 : " + curTurnCardCnt);
	}

	void Update()
	{
		// With no buys left, the label is set to a fixed text every frame. Otherwise the cooldown
		// text is refreshed every tenth frame.
		if(leftBuyTimes < 1)
		{
			RefreshCD(LanguageMgr.Instance.GetText("PSY_LEFT_TIMES"));
		}
		else if(Time.frameCount % 10 == 0)
		{
			string curCD = SacrificeMgr.GetInstance().FaPaiCDTime;
			//冷却时间到
			if(curCD.Equals("00:00"))
			{
				RefreshCD(LanguageMgr.Instance.GetText("AUTO_30"));
			}
			else
			{
				string msg = string.Format(LanguageMgr.Instance.GetText("FLOP_CD"),curCD);
				RefreshCD(msg);
			}
		}
	}

	/// <summary>
	/// Players in a team get a confirm box first. Otherwise the board is cleared and the challenge
	/// for cachSlot is requested.
	/// </summary>
	private void EnterTongLing()
	{
		//队伍
		if(TeamWorkNet.GetInstance().bIfInTeam)
		{
			Msgbox.Show( MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), LanguageMgr.Instance.GetText("AUTO_86"), ifGoNextStep, string.Empty, string.Empty );
			return;
		}

		TestSacrifice.info("请求通灵进入关卡");
		card_Generate.Clear();
		SacrificeNetwork.GetInstance().OnReqPsyChallengeMsg(cachSlot);

	}

	private void ifGoNextStep(MessageBox.EnButtonClick enClick)
	{
		if( ( enClick == MessageBox.EnButtonClick.eYes ) )
		{
			TeamWorkNet.GetInstance().RequestLeaveTeamById(PlayerManager.Instance.m_uintMainActorId,TeamWorkNet.GetInstance().TeamType);

			// Runs EnterTongLing again after 0.6 seconds. If the player is still in a team by
			// then, the prompt appears again.
			Invoke("delayActiveGoNextStep",0.6f);
		}

	}
	
	private void delayActiveGoNextStep()
	{
		EnterTongLing();
	}

	private void RefreshTongLingTimes()
	{
		int times = SacrificeMgr.GetInstance().TongLingRemainTimes;
		string msg = string.Format(LanguageMgr.Instance.GetText("PSYCHIC_TIMES"),times);
		lb_times.text = msg;
	}


	private void RefreshCD(string cd)
	{
		lb_cd.text = cd;
	}


	private void OnEnterMall(MessageBox.EnButtonClick enClick)
	{
		if( ( enClick == MessageBox.EnButtonClick.eYes ) )
		{
			UIManager.GetInstance().ShowWndUI(EnWndID.eMall_Material,true);
		}
	}

	private void OnUseDiamondTurnCard(MessageBox.EnButtonClick enClick)
	{
		if( ( enClick == MessageBox.EnButtonClick.eYes ) )
		{
			TurnCard(cachSlot);
		}
	}



	/// <summary>
	/// Starts a new deal: resets the flip count, disables the button and hides the previews until
	/// OnFapaiFinishCallBack.
	/// </summary>
	private void OnFapaiRequest()
	{
		curTurnCardCnt = 0;
		btn_Img.isEnabled = false;
		cardPreViewList[0].transform.parent.gameObject.SetActive(false);
		SacrificeNetwork.GetInstance().OnReqCardFPMsg();
	}



	//房产出卡片
	private void InitPreviewCardList(Card[] cardList)
	{
		// Loops over the preview slots, so cardList must hold at least as many cards as there are
		// previews.
		for(int i = 0 ;i < cardPreViewList.Count;i++)
		{
			Card card = cardList[i]	;
			GameObject btnCard = cardPreViewList[i].transform.FindChild("btn_card").gameObject;
			UIEventListener.Get(btnCard).onClick = OnClick;
			
			UILabel lb_num = cardPreViewList[i].transform.FindChild("lb_num").GetComponent<UILabel>();
			lb_num.text = SacrificeMgr.GetInstance().GetCardNumByQuality(card.data.quality) + string.Empty;
			
			UISprite sp_cardIcon = cardPreViewList[i].transform.FindChild("sp_card_icon").GetComponent<UISprite>();
			sp_cardIcon.atlas = IconMgr.GetInstance().LoadAtlasByName(card.Icon.m_atlasPath);
			sp_cardIcon.spriteName = card.Icon.m_IconName;
			sp_cardIcon.MakePixelPerfect();
			
			UISprite sp_cardQuality = cardPreViewList[i].transform.FindChild("sp_card_quality").GetComponent<UISprite>();
			sp_cardQuality.spriteName = CommonTool.GetCardQualitySprite(card.data.quality);
			sp_cardQuality.MakePixelPerfect();

			UISprite sp_newcard= cardPreViewList[i].transform.FindChild("sp_card_new").GetComponent<UISprite>();
			// The new mark shows only for non-common cards whose state is below COLLECTED.
			if(card.State < ECardState.EN_CARD_STATE_COLLECTED && card.Type != ECardType.EN_CARD_TYPE_COMM)
			{
				sp_newcard.gameObject.SetActive(true);
			}else
			{
				sp_newcard.gameObject.SetActive(false);
			}
			
			UISprite sp_hold = cardPreViewList[i].transform.FindChild("sp_card_equip").GetComponent<UISprite>();
			// The equip mark is hidden for UNHOLD and shown for any other hold state.
			if(card.HoldState == ECardHoldState.EN_CARD_STATE_UNHOLD)
			{
				sp_hold.gameObject.SetActive(false);
			}
			else
			{
				sp_hold.gameObject.SetActive(true);
			}
			
		}
	}


	/// <summary>
	/// Saying yes to clearing the cooldown starts a deal directly.
	/// </summary>
	private void OnUseDiamondClearCD(MessageBox.EnButtonClick enClick)
	{
		if( ( enClick == MessageBox.EnButtonClick.eYes ) )
		{
			OnFapaiRequest();
		}
	}

	private void OnUseDiamondAddTLTimes(MessageBox.EnButtonClick enClick)
	{
		if( ( enClick == MessageBox.EnButtonClick.eYes ) )
		{
			EnterTongLing();
		}
	}


	/// <summary>
	/// Unsubscribes so SacrificeMgr stops calling a destroyed object.
	/// </summary>
	void OnDestroy()
	{
		SacrificeMgr.GetInstance().updateHandler -= OnUpdateEventCallback;
	}



}
