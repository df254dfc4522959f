/*
 * Shows one formation entry: its picture and name, and either a lock message with the opening
 * level or an active effect with a click that reports the formation id. Init fills the widgets and
 * subscribes to the formation's update event, so a later state change reruns the same lock or
 * unlock display.
 */
using UnityEngine;
using Shared;

public class CardFmTemplate : MonoBehaviour {

	const string texturePath = "Textures/CardFM/";
	public UITexture texture;
	public UILabel lb_fm_name;
	public UILabel lb_fm_lock;
	public GameObject lb_fm_lockdi;
	public GameObject btn_Fm;
	private CardFormation fm;
	public GameObject effect;
	private OnShowDetailDelegate detailDelegate;

	public void Init(CardFormation fomation,
	                 UIDraggablePanel dragPanel,
	                 OnShowDetailDelegate detailDelegate) {
		fm = fomation;
		this.detailDelegate += detailDelegate;
		
		// The path is built from the formation id; for example, id 3 loads "Textures/CardFM/fm3".
		texture.mainTexture = CommonTool.LoadResource(texturePath+"fm"+fm.fmCsvInfo.fmId) as Texture2D;
		texture.enabled = true;
		lb_fm_name.text = fm.fmCsvInfo.name;
		ActiveByState (fm.State);
		UIDragPanelContents drapContent = btn_Fm.AddComponent<UIDragPanelContents>();
		drapContent.draggablePanel = dragPanel;
		// The button is named after the id so OnClickCallBack can parse it back into an int for
		// the detail delegate.
		btn_Fm.name = fm.fmCsvInfo.fmId + "";

		fomation.updateHandler += this.EventUpdateCallBack;
	}

	private void ActiveByState(ECardFMState state) {
		if(lb_fm_lock == null)
			return;
		// The decision comes from the stored formation's State, and the click handler is attached
		// only in the unlocked branch.
		if (fm.State == ECardFMState.EN_CARD_FM_LOCK) {
			var oldtext = LanguageMgr.Instance.GetText ("SACRIFICE_ARRAY_UNLOCK");
			lb_fm_lock.text =string.Format(oldtext,fm.fmCsvInfo.openLv);
			lb_fm_lockdi.SetActive (true);
			effect.SetActive(false);
		} else {
			lb_fm_lock.gameObject.SetActive (false);
			lb_fm_lockdi.SetActive (false);
			effect.SetActive(true);
			UIEventListener.Get (btn_Fm).onClick = OnClickCallBack;
		}
	}

	public void EventUpdateCallBack(object sender, System.EventArgs args) {
		var fm = (CardFormation)sender;
		ActiveByState (fm.State);
	}

	private void OnClickCallBack(GameObject btn) {
		TestSacrifice.info ("（图阵预览UI）点击图阵 id = " + btn.name);
		if (detailDelegate != null) {
			detailDelegate(int.Parse(btn.name));
		}
	}
}
