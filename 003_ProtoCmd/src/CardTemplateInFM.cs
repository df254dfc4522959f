/*
 * Card widget for a formation slot. The slot Init binds to a CardSlot and follows its events:
 * filling the slot shows the card, emptying it shows the slot name, and both refresh a
 * CardFMDetailUI context. Another Init draws a card with its four coloured edges for preview. A
 * click is routed by context type: an empty slot asks hander to offer cards, a Selector context
 * sends a load request, and the other known contexts show tips or raise an event.
 */
using UnityEngine;

public class CardTemplateInFM : CardTemplate {
	public UILabel lb_card_type;
	public UILabel lb_card_power;
	public UISprite sp_light_border_1;
	public UISprite sp_light_border_2;
	public UISprite sp_light_border_3;
	public UISprite sp_light_border_4;
	public UISprite sp_card_rect;
	public UISprite sp_card_add;
	private int fmId;
	private CardSlot slot;

	public delegate void OnSelectorHandler(ECardType type, CardSlot slot);

	public OnSelectorHandler hander;
	public delegate void OnUpdateSlot();
	public OnUpdateSlot updateSlot;

	/// <summary>
	/// Builds the slot view first, then replaces card with the given card. The removal right after
	/// SetCardIcon cancels the subscription that call just added, and bInitCard keeps the quality
	/// frame from playing a burst.
	/// </summary>
	public void Init(Card card, CardSlot slot, int fmId, MonoBehaviour context) {
		Init (slot, fmId, context);
		bInitCard = true;
		this.card = card;
		SetCardIcon (this.card);
		this.card.updateHandler -= this.OnUpdateEventCallback;
		lb_card_type.gameObject.SetActive (false);
		ActiveTips (false);
		btn_card.AddComponent<UIDragPanelContents>();
		bInitCard = false;
		sp_card_add.gameObject.SetActive (false);
	}

	/// <summary>
	/// Lights all four borders, then lights borders 0 up to EdgeElem.Length - 1 again. This
	/// overload leaves the slot, fmId and context fields unset.
	/// </summary>
	public void Init(Card card, CardSlot[] nearSlots) {
		lb_card_power.gameObject.SetActive (false);
		this.card = card;
		SetCardIcon (this.card);
		for (int i = 0; i < 4; i++) {
			LightBorder(i);
		}
		LightBorderByNearSlots (nearSlots);
	}

	public void Init(CardSlot slot, int fmId, MonoBehaviour context) {
		lb_card_power.gameObject.SetActive (false);
		this.context = context;
		card = slot.Card;

		// Slot events reach OnUpdateEventCallback through this subscription, and OnDestroy removes
		// it.
		slot.updateHandler += this.OnUpdateEventCallback;

		this.fmId = fmId;
		this.slot = slot;
		bInitCard = true;
		if (slot.Type == ECardType.EN_CARD_TYPE_BOSS) {
			sp_card_rect.spriteName = "kuang_stone";
			sp_card_rect.MakePixelPerfect();
		}
		if (slot.Card == null) {
			lb_card_type.text = slot.Name;
			sp_card_icon.gameObject.SetActive(false);
			sp_card_quality.gameObject.SetActive(false);
			sp_card_elem.gameObject.SetActive(false);
		}
		else {
			lb_card_type.gameObject.SetActive(false);
			SetCardIcon(card);
			ActiveTips (card.State == ECardState.EN_CARD_STATE_UPGRADE);
		}
		// Runs while bInitCard is still true, so the quality frame appears without a burst; it
		// hides the frame when the slot is empty.
		SetCardQuality ();
		UIEventListener.Get(btn_card).onClick = this.OnBtnCallBack;
		bInitCard = false;
		PlayActiveStateTips ();
		ShowAddCardPlus ();

	}

	public void ShowAddCardPlus() {
		if (sp_card_add == null)
			return;
		// The plus marker appears only when the slot is empty and at least one unheld card of the
		// slot's type exists.
		if (slot.State == ECardSlotState.EN_CARD_STATE_EMPTY
		    && SacrificeCSVMgr.GetInstance ().FindUnHoldCardListByType (slot.Type).Count > 0) {
			sp_card_add.gameObject.SetActive(true);
		} else {
			sp_card_add.gameObject.SetActive(false);
		}
	}

	public override void OnUpdateEventCallback (object sender, System.EventArgs args)
	{
		base.OnUpdateEventCallback (sender, args);
		if (args is CardSlot.StateEventArgs) {
			var state = (CardSlot.StateEventArgs) args;
			if(state.state == ECardSlotState.EN_CARD_STATE_FILL) {
				// SetCardIcon below subscribes to the newly placed card, and the EMPTY branch
				// unsubscribes that card before clearing the field.
				card = slot.Card;
				
				lb_card_type.gameObject.SetActive(false);
				SetCardIcon(card);
				ActiveTips (card.State == ECardState.EN_CARD_STATE_UPGRADE);
			} else if(state.state == ECardSlotState.EN_CARD_STATE_EMPTY) {
				card.updateHandler -= this.OnUpdateEventCallback;
				card = null;
				lb_card_type.gameObject.SetActive(true);
				lb_card_type.text = slot.Name;
				sp_card_icon.gameObject.SetActive(false);
				sp_card_elem.gameObject.SetActive(false);
				sp_card_quality.gameObject.SetActive(false);
				ActiveTips (false);

			}
			if(context != null && context is CardFMDetailUI) {
				var fmUI = (context as CardFMDetailUI);
				fmUI.RefreshInfo();
			}
		} else if (args is Card.LightBorderEventArgs) {
			if(updateSlot != null) {
				updateSlot();
			}
		} else if(args is Card.ProgressEventArgs) {
			// Progress events arrive after init, so a quality change here plays the burst before
			// the new frame shows.
			SetCardQuality();
		}
		PlayActiveStateTips ();
	}

	public void LightBorderByNearSlots(CardSlot[] nearSlots) {
		byte[] borders = card.EdgeElem;
		var n = borders.Length;
		for (int i = 0; i < n; i++) {
			LightBorder(i);
		}
	}

	public void LightBorder(int border) {
		if (card == null) {
			sp_light_border_1.gameObject.SetActive (false);
			sp_light_border_2.gameObject.SetActive (false);
			sp_light_border_3.gameObject.SetActive (false);
			sp_light_border_4.gameObject.SetActive (false);
			return;
		}

		// Border index 0 to 3 maps to sprites 1 to 4 and to EdgeElem[0] to EdgeElem[3]; any other
		// index does nothing. A null card hides all four.
		switch (border) {
		case 0:
			sp_light_border_1.gameObject.SetActive (true);
			sp_light_border_1.spriteName = CommonTool.GetCardBorderSprite(card.EdgeElem[0]);
			sp_light_border_1.MakePixelPerfect();
			break;
		case 1:
			sp_light_border_2.gameObject.SetActive (true);
			sp_light_border_2.spriteName = CommonTool.GetCardBorderSprite(card.EdgeElem[1]);
			sp_light_border_2.MakePixelPerfect();
			break;
		case 2:
			sp_light_border_3.gameObject.SetActive (true);
			sp_light_border_3.spriteName = CommonTool.GetCardBorderSprite(card.EdgeElem[2]);
			sp_light_border_3.MakePixelPerfect();
			break;
		case 3:
			sp_light_border_4.gameObject.SetActive (true);
			sp_light_border_4.spriteName = CommonTool.GetCardBorderSprite(card.EdgeElem[3]);
			sp_light_border_4.MakePixelPerfect();
			break;
		default:
			break;
		}
	}

	public override void OnBtnCallBack (GameObject btn)
	{
		base.OnBtnCallBack (btn);

		// The slot is cached before any branch runs, because the Selector branch reads its id back
		// from SacrificeMgr.
		SacrificeMgr.GetInstance ().cachSlot = slot;
		if (card == null) {
			TestSacrifice.info ("<阵.卡片UI> 当前槽位为空，弹出备选框");
			if (hander != null) {
				hander(slot.Type, slot);
			}
		}
		else if (context is Selector) {
			Selector.GetSingleton().Clear();
			if(card != null && card.Type == ECardType.EN_CARD_TYPE_BOSS) {
				SacrificeMgr.GetInstance().bAutoEquipSkill = true;
			}
			SacrificeNetwork.GetInstance().OnReqLoadCardMsg((uint)fmId, (uint)card.data.id, (uint)SacrificeMgr.GetInstance().cachSlot.id);
		} else if (context is CardFMDetailUI) {
			SacrificeMgr.GetInstance ().OnClickCardTips (card, context, fmId, true);
		} else if (context is XiBianUI) {
			EventsMgr.GetInstance().TriigerEvent("RefreshXiBianUI", card);
		}
	}

	void OnDestroy() {
		if (slot != null)
			slot.updateHandler -= this.OnUpdateEventCallback;
		if (card != null)
			card.updateHandler -= this.OnUpdateEventCallback;
		if (updateSlot != null)
			updateSlot = null;
	}
}
