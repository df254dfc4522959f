/*
 * Card widget for the collection view, adding a progress bar, an equipped marker and dimming. An
 * inactive card's icon is drawn at half alpha, and activation restores full alpha either at once
 * during Init or after a burst effect later. Updates from the card refresh progress, quality and
 * activation before the base class handles tips.
 */
using UnityEngine;

public class CardTemplateInTJ : CardTemplate {
	public UISprite sp_progress_fg;
	public UISprite sp_progress_bg;
	public UISprite sp_equiped_Icon;
	public void Init(Card card, MonoBehaviour context, 
				 UIDraggablePanel dragPanel) {
		this.card = card;
		this.context = context;
		bInitCard = true;
		SetCardIcon (card);
		
		ActiveProgress ();
		// bInitCard makes changes apply immediately. The SetCardIcon override first dims an
		// UPGRADE card, and ActvieCard below restores it because UPGRADE and MAX count as active
		// here.
		ActiveTips (card.State == ECardState.EN_CARD_STATE_INACTIVE || card.State == ECardState.EN_CARD_STATE_UPGRADE);
		ActvieCard (card.State == ECardState.EN_CARD_STATE_ACTIVE || 
		            card.State == ECardState.EN_CARD_STATE_UPGRADE ||
		           card.State == ECardState.EN_CARD_STATE_MAX);

		PlayActiveStateTips (false);
		UIDragPanelContents drapContent = btn_card.AddComponent<UIDragPanelContents>();
		drapContent.draggablePanel = dragPanel;
		UIEventListener.Get (btn_card).onClick = this.OnBtnCallBack;	
		TestSacrifice.info ("<图鉴.初始化卡片UI> " + card.ToString());
		bInitCard = false;
		ActiveEquipIcon ();
	}

	#region progress
	private void ActiveProgress() {
		if (card.Num > 0 && card.State != ECardState.EN_CARD_STATE_MAX) {
			sp_progress_fg.gameObject.SetActive (true);
			sp_progress_bg.gameObject.SetActive (true);
			// Float division gives the fill ratio; for example, Num 3 and UpgradeNum 10 give 0.3.
			sp_progress_fg.fillAmount = card.Num / (float)card.UpgradeNum; 
		} else {
			sp_progress_fg.gameObject.SetActive (false);
		}
	}
	#endregion

	public override void SetCardIcon (Card card)
	{
		base.SetCardIcon (card);
		ActvieCard (card.State == ECardState.EN_CARD_STATE_ACTIVE);
	}
	#region Active card
	public void PlayActiveCardCallback() {
		AcitveAlpha ();
	}

	public void ActvieCard(bool bActive) {
		if (bActive) {
			if(bInitCard) {
				PlayActiveCardCallback();
			} else if (sp_card_icon.alpha == 0.5f) {
				PlayBaoZhaEffect("PlayActiveCardCallback");
			}
		} else {
			sp_card_icon.alpha = 0.5f;
		}

	}

	private void AcitveAlpha() {
		DeleteEffect ("effbaozha");
		sp_card_icon.alpha = 1.0f;
	}

	public void ActiveEquipIcon() {
		if (card != null) {
			if (card.HoldState == ECardHoldState.EN_CARD_STATE_HOLD) {
				sp_equiped_Icon.gameObject.SetActive(true);
			} else {
				sp_equiped_Icon.gameObject.SetActive(false);
			}
		}
	}

	#endregion

	#region Update event
	public override void OnUpdateEventCallback (object sender, System.EventArgs args)
	{
		if (args is Card.ProgressEventArgs) {
			var progress = (Card.ProgressEventArgs)args;
			ActiveProgress ();
			SetCardQuality();
			TestSacrifice.info("<图鉴.卡片UI> 更新卡片进度 = " + progress.progress);
		} else if (args is Card.StateEventArgs) {
			var arg = (Card.StateEventArgs)args;
			if(arg.state == ECardState.EN_CARD_STATE_ACTIVE || arg.state == ECardState.EN_CARD_STATE_UPGRADE) {
				TestSacrifice.info ("<图鉴.卡片UI> 激活卡牌" + card.ToString ());
				ActvieCard(true);
				ActiveTips(false);
			}
		}
		// For an UPGRADE state, the branch above hides the tips, then the base call shows them
		// again because it treats UPGRADE as needing a tip.
		base.OnUpdateEventCallback (sender, args);
		PlayActiveStateTips (false);
	}
	#endregion

	public override void OnBtnCallBack (GameObject btn)
	{
		base.OnBtnCallBack (btn);
		SacrificeMgr.GetInstance ().OnClickCardTips (card, context, 0, true);
	}
}
