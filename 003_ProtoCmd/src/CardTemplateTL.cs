/*
 * Drives one card slot through a two-stage flip animation and reports clicks and finished flips to
 * delegates set by its owner. Init stores the card and slot index, then hides the diamond cost
 * badge and the tongling object. AddClick wires the button so that clicks go to tongLingDelegate,
 * except while a flip is running. A flip to either side runs as two iTween quarter turns: the
 * visible side turns from 0 to 90 degrees, then Roate90To180 swaps sides and turns the new side
 * back to 0, which ends in OnFinishTurnedCallBack. curRotateType and bTurning carry the state
 * between these steps.
 */
using System;
using UnityEngine;

public class CardTemplateTL : MonoBehaviour {

	//牌的背景
	private const string backName = "guankajiesuan_pai3";
	public UISprite sp_cardIcon;
	public UISprite sp_cardQuality;
	public UISprite sp_cardElem;
	public UISprite sp_cardEquip;
	public UILabel lb_name;
	public UILabel lb_card_num;
	
	/// <summary>
	/// Its active state is the first argument passed to tongLingDelegate. Init turns it off and
	/// RoateToFace(Card) turns it on.
	/// </summary>
	public GameObject tongling;
	public GameObject btn_card;
	
	public GameObject go_cardFace; 
	public GameObject go_cardBack;

	/// <summary>
	/// Cost badge on the card back, shown by SetDiamond only while the card is still face down.
	/// </summary>
	public GameObject go_cardBack_diamond;
	public UILabel lb_diamond;

	private string faceName;

	public OnClickTongLingDelegate tongLingDelegate;

	public OnFapaiFinished faPaiDelegate;

	/// <summary>
	/// Replaced by RoateToFace(Card). SetCard reads it halfway through the flip, so it must be set
	/// before the flip reaches 90 degrees.
	/// </summary>
	private Card card;
	private int idx;
	
	/// <summary>
	/// Set as soon as RoateToFace(Card) starts, not when the animation ends. SetDiamond uses it to
	/// keep the badge hidden. Init clears it.
	/// </summary>
	public bool bTurned;

	public OnFinishTurned turnDelegate;
	/// <summary>
	/// True from the start of a flip until the second quarter turn completes. OnBtnCallBack ignores
	/// clicks during that time.
	/// </summary>
	private bool bTurning;

	private ERotateType curRotateType;
	/// <summary>
	/// Length of each quarter turn, so a full flip takes 0.4 seconds.
	/// </summary>
	private float rotate_90_time = 0.2f;

	private enum ERotateType
	{
		EN_ROTATE_TYPE_FACE,
		EN_ROTATE_TYPE_BACK,
	}

	public void Init(Card card ,int idx)
	{
		this.card = card;
		this.idx = idx;
		bTurned = false;

		// Shows how many cards of this quality SacrificeMgr reports, turned into text by adding an
		// empty string.
		lb_card_num.text = SacrificeMgr.GetInstance().GetCardNumByQuality(card.data.quality) + string.Empty;
		NGUITools.SetActive(go_cardBack_diamond,false);
		NGUITools.SetActive(tongling,false);

	}
	
	
	/// <summary>
	/// Fills the face with the icon, quality frame and coloured name, and is called from
	/// Roate90To180 while the face is still edge-on. Common cards hide the element and equip marks.
	/// Other cards show the element mark, and show the equip mark only when HoldState is UNHOLD.
	/// </summary>
	private void SetCard()
	{
		sp_cardIcon.atlas = IconMgr.GetInstance().LoadAtlasByName(card.Icon.m_atlasPath);
		sp_cardIcon.spriteName = card.Icon.m_IconName;
		sp_cardQuality.spriteName = CommonTool.GetCardQualitySprite(card.data.quality);
		sp_cardQuality.MakePixelPerfect();

		if(card.Type == ECardType.EN_CARD_TYPE_COMM)
		{
			sp_cardElem.gameObject.SetActive(false);
			sp_cardEquip.gameObject.SetActive(false);
		}
		else
		{
			sp_cardElem.gameObject.SetActive(true);
			if(card.HoldState == ECardHoldState.EN_CARD_STATE_UNHOLD)
			{
				sp_cardEquip.gameObject.SetActive(true);
			}
			else
			{
				sp_cardEquip.gameObject.SetActive(false);
			}
			sp_cardElem.spriteName = CommonTool.GetCardElemSprite(card.data.element);
			sp_cardElem.MakePixelPerfect();
		}
		
		// The name gets a quality colour prefix and ends with [-], which closes an NGUI colour
		// block.
		lb_name.text = CommonColor.GetItemQualityColor(card.data.quality) + card.data.name + "[-]";
	}
	
	public void AddClick()
	{
		// Each call adds one more handler, so it is meant to be called once per instance.
		UIEventListener.Get( btn_card ).onClick += OnBtnCallBack;
	}
	
	private void OnBtnCallBack( GameObject btn )
	{
		if(bTurning)
		{
			return;
		}

		InvokeTonglingDelgate();

	}

	/// <summary>
	/// Reveals a new card: shows tongling, hides the badge, replaces the card and refreshes its
	/// count, then starts the flip to the face with sound.
	/// </summary>
	public void RoateToFace(Card card)
	{
		NGUITools.SetActive(tongling,true);
		NGUITools.SetActive(go_cardBack_diamond,false);
		this.card = card;
		Debug.Log("下方 品质="+card.data.quality+"数量 = " + SacrificeMgr.GetInstance().GetCardNumByQuality(card.data.quality));
		lb_card_num.text = SacrificeMgr.GetInstance().GetCardNumByQuality(card.data.quality) + string.Empty;

		RoateToFace();
		bTurned = true;
	
	}

	private void InvokeTonglingDelgate()
	{
		if(tongLingDelegate!=null)
		{
			tongLingDelegate(tongling.activeSelf,idx);
		}
	}

	/// <summary>
	/// Shows num on the back only while the card is unturned and bTurnMax is false. For example,
	/// SetDiamond(20) on an unturned card shows 20, while SetDiamond(20, true) hides the badge.
	/// </summary>
	public void SetDiamond(int num,bool bTurnMax = false)
	{
		if(bTurned || bTurnMax)
		{
			NGUITools.SetActive(go_cardBack_diamond,false);
		}
		else
		{
			NGUITools.SetActive(go_cardBack_diamond,true);
			lb_diamond.text = num + string.Empty;
		}
	}

	/// <summary>
	/// Plays the flip sound and starts a flip to the face. Unlike the overload, it leaves card and
	/// tongling unchanged.
	/// </summary>
	public void RoateToFace()
	{
		AudioManager.PlayAudioByKey("UICLIPS_PAI_ZIDONG");
		curRotateType = ERotateType.EN_ROTATE_TYPE_FACE;
		Roate0_To_90();
	}

	public void RoateToBack()
	{
		curRotateType= ERotateType.EN_ROTATE_TYPE_BACK;
		Roate0_To_90();
	}

	/// <summary>
	/// First quarter turn. A flip to the face shows the back and rotates it to 90 degrees; a flip
	/// to the back does the same with the face. In both cases iTween then calls Roate90To180 by
	/// name on this object.
	/// </summary>
	private void Roate0_To_90()
	{
		bTurning = true;
		if(curRotateType == ERotateType.EN_ROTATE_TYPE_FACE)
		{
			TestSacrifice.info("正面旋转到90");
			NGUITools.SetActive(go_cardFace,false);
			NGUITools.SetActive(go_cardBack,true);
		
			//旋转到90度

			iTween.RotateTo( go_cardBack, iTween.Hash( "rotation",new Vector3(0f,90f,0f),"time",rotate_90_time,"easetype",iTween.EaseType.linear
			                                          ,"oncompletetarget",this.gameObject,"oncomplete","Roate90To180") );

		}
		else
		{
			TestSacrifice.info("反面旋转到90");
			NGUITools.SetActive(go_cardFace,true);
			NGUITools.SetActive(go_cardBack,false);

			iTween.RotateTo( go_cardFace, iTween.Hash( "rotation",new Vector3(0f,90f,0f),"time",rotate_90_time,"easetype",iTween.EaseType.linear
			                                          ,"oncompletetarget",this.gameObject,"oncomplete","Roate90To180") );

		}

	}

	/// <summary>
	/// Second quarter turn. It hides the side that reached 90 degrees, shows the other side already
	/// set to 90 degrees so the swap happens edge-on, and rotates that side back to 0. The face is
	/// filled by SetCard here, just before it becomes visible.
	/// </summary>
	private void Roate90To180()
	{
		if(curRotateType == ERotateType.EN_ROTATE_TYPE_FACE)
		{
			TestSacrifice.info("正面旋转到180");
			NGUITools.SetActive(go_cardFace,true);
			go_cardFace.transform.localEulerAngles = new Vector3(0,90,0);
			NGUITools.SetActive(go_cardBack,false);
			
			SetCard();

			iTween.RotateTo( go_cardFace, iTween.Hash( "rotation",new Vector3(0f,0f,0f),"time",rotate_90_time,"easetype",iTween.EaseType.linear
			                                          ,"oncompletetarget",this.gameObject,"oncomplete","OnFinishTurnedCallBack") );
			
		}
		else
		{
			TestSacrifice.info("反面旋转到180");

			NGUITools.SetActive(go_cardFace,false);
			NGUITools.SetActive(go_cardBack,true);
			go_cardBack.transform.localEulerAngles = new Vector3(0,90,0);
			
			iTween.RotateTo( go_cardBack, iTween.Hash( "rotation",new Vector3(0f,0f,0f),"time",rotate_90_time,"easetype",iTween.EaseType.linear
			                                          ,"oncompletetarget",this.gameObject,"oncomplete","OnFinishTurnedCallBack") );
			
		}

	}

	/// <summary>
	/// Clears bTurning so clicks are accepted again, then notifies turnDelegate if one is set.
	/// </summary>
	private void OnFinishTurnedCallBack()
	{
		bTurning = false;
		if(turnDelegate!=null)
		{
			turnDelegate();
		}
	}

}
