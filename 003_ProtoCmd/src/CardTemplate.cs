/*
 * Base widget for a card icon. It draws the icon, quality frame and element sprite from a Card,
 * listens to the card's update event to toggle an upgrade tip, and manages two child effects found
 * by name. While bInitCard is set, a quality change applies at once; otherwise a changed quality
 * first plays a burst effect and applies after 0.7 seconds. Subclasses set card and bInitCard
 * around their own Init and override the update and click callbacks.
 */
using UnityEngine;
using Shared;

public class CardTemplate : MonoBehaviour {
	public UISprite sp_card_icon;
	public GameObject btn_card;
	public UISprite sp_levelup_tips;
	public UISprite sp_card_elem;
	protected Card card;
	public UISprite sp_card_quality;

	public MonoBehaviour context;
	protected bool bInitCard;
	/// <summary>
	/// SetCardQuality reads the card field rather than this parameter, so callers assign the field
	/// first. OnDestroy removes the subscription made at the end only for the card still held in
	/// the field.
	/// </summary>
	public virtual void SetCardIcon(Card card) {
		sp_card_icon.gameObject.SetActive (true);
		sp_card_icon.atlas = IconMgr.GetInstance ().LoadAtlasByName (card.Icon.m_atlasPath);
		sp_card_icon.spriteName = card.Icon.m_IconName;

		sp_card_quality.gameObject.SetActive (true);
		sp_card_elem.gameObject.SetActive(true);
		SetCardQuality ();
		card.updateHandler += this.OnUpdateEventCallback;
	}

	public void SetCardQuality() {

		if (sp_card_quality != null) {
			if(card != null) {
				if(bInitCard) {
					ActiveCardQuality();
				} else {
					var tmpBG = CommonTool.GetCardQualitySprite (card.data.quality);
					// Comparing the current sprite with the new one means the burst plays only
					// when the quality actually changed.
					if(!sp_card_quality.spriteName.Equals( tmpBG )) {
						PlayBaoZhaEffect("ActiveCardQuality");
					} else {
						ActiveCardQuality();
					}
				}

			} else {
				sp_card_quality.gameObject.SetActive(false);
			}
		}
	}

	private void ActiveCardQuality() {
		DeleteEffect ("effbaozha");
		sp_card_quality.gameObject.SetActive(true);
		sp_card_quality.spriteName = CommonTool.GetCardQualitySprite (card.data.quality);
		sp_card_elem.spriteName = CommonTool.GetCardElemSprite(card.data.element);		
		sp_card_quality.MakePixelPerfect();
		sp_card_elem.MakePixelPerfect();
	}
	
	public virtual void OnUpdateEventCallback(object sender, System.EventArgs args) {
		if (args is Card.StateEventArgs) {
			var state = (Card.StateEventArgs)args;
			TestSacrifice.info("<图鉴.卡片UI> 升级提示" + card.ToString());
			
			ActiveTips((state.state == ECardState.EN_CARD_STATE_INACTIVE
			       || state.state == ECardState.EN_CARD_STATE_UPGRADE)
					&& state.state != ECardState.EN_CARD_STATE_MAX);
		}
	}
	

	public  void PlayBaoZhaEffect(string functionName) {
		// While an effbaozha child exists, a second call neither adds an effect nor schedules the
		// callback. ActiveCardQuality and the subclass callback remove that child.
		if (transform.FindChild ("effbaozha") == null) {
			GameObject effbaozha = CommonTool.AddGameObject ("Prefabs/Effect/Lianjin/UI_baozha01", gameObject, "effbaozha");
			effbaozha.transform.localPosition = new Vector3 (0, 0, -20);
			effbaozha.transform.localScale = Vector3.one;
			effbaozha.transform.localEulerAngles = Vector3.zero;
			Invoke (functionName, 0.7f);
		}
	}
	
	protected void DeleteEffect(string effName) {
		// Unity reports a destroyed component as equal to null, so a call arriving after
		// destruction, such as a delayed Invoke, returns here.
		if (this == null)
			return;
		var efftips = transform.FindChild (effName);
		if (efftips != null) {
			Destroy (efftips.gameObject);
		}
	}

	protected void PlayActiveStateTips(bool bUnHoldCare = true) {
		if(this == null || card == null) {
			DeleteEffect ("efftips");
			return;
		}
		// For an inactive or upgradable card, an existing efftips is kept unless the card is
		// unheld and bUnHoldCare is true; if there is none, a new efftips is created. Any other
		// state removes it.
		if(card.State == ECardState.EN_CARD_STATE_INACTIVE || card.State == ECardState.EN_CARD_STATE_UPGRADE) {
			if(card.State != ECardState.EN_CARD_STATE_MAX) { 
				var efftips = transform.FindChild ("efftips");
				if (efftips != null) {
					if(card.HoldState == ECardHoldState.EN_CARD_STATE_UNHOLD && bUnHoldCare) {
						DeleteEffect("efftips");
					}
					return;
				}
				
				GameObject eff = CommonTool.AddGameObject ("Prefabs/Effect/UI_Anjian_06", gameObject, "efftips");
				eff.transform.localPosition = new Vector3(0,0,-10);
				eff.transform.localScale = Vector3.one;
				eff.transform.localEulerAngles = Vector3.zero;			
			}
		} else {
			DeleteEffect("efftips");
		}
		
	}

	protected void ActiveTips(bool bActive) {
		TestSacrifice.info ("<图鉴.卡片UI> tips = " + bActive);
		if (sp_levelup_tips != null)
			sp_levelup_tips.gameObject.SetActive (bActive);
	}

	public virtual void OnBtnCallBack(GameObject btn) {
		if (card != null)
			TestSacrifice.info ("<卡片UI> 点击卡片" + card.ToString ());
		else
			TestSacrifice.info ("<卡片UI> 卡槽为空 弹出备选卡片框");
		
	}

	private void OnDestroy() {
		if (card != null) {
			card.updateHandler -= this.OnUpdateEventCallback;
		}
	}
}
