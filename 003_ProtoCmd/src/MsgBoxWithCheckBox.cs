/*
 * Dialog with an optional "don't show again" checkbox, built by the static create from the prefab
 * at strMsgBoxResPath. create instantiates the prefab and calls init, which finds the child
 * objects by fixed names, hides the buttons the button type does not use and attaches the click
 * handlers. A click plays the common button sound, reports the button and the checkbox state to
 * callback, then destroys the dialog. The handlers read callback at click time, so it can be
 * assigned after create returns.
 */
using UnityEngine;

public class MsgBoxWithCheckBox : MonoBehaviour {
	
	public enum EnCloseType
	{
		eTouchMaskNoClose = 0,
		eTouchMaskClose = 1,
	}
	
	public enum EnBtnType
	{
		eOnlyYes,
		eYesNo,
	}
	
	public enum EnMsgBoxClickedBtn
	{
		eYes,
		eNo,
	}
	/// <summary>
	/// notShowAgain is the checkbox's isChecked, or false when the prefab has no checkbox.
	/// </summary>
	public delegate void OnMsgBoxWithCheckboxCallback(EnMsgBoxClickedBtn clickedBtn, bool notShowAgain);
	
	public OnMsgBoxWithCheckboxCallback callback;
	public EnBtnType btnType;
	public EnCloseType closeType = EnCloseType.eTouchMaskClose;
	
	//Transform
	[HideInInspector]
	public GameObject labelAndSprite;
	[HideInInspector]
	public UILabel labelTitle;
	[HideInInspector]
	public UIButton btnYes;
	[HideInInspector]
	public UIButton btnNo;
	[HideInInspector]
	public UIButton btnOk;
	[HideInInspector]
	public UILabel labelYes;
	[HideInInspector]
	public UILabel labelNo;
	[HideInInspector]
	public UILabel labelOk;
	[HideInInspector]
	public GameObject spriteMask;
	[HideInInspector]
	public UICheckbox checkbox;
	[HideInInspector]
	public UILabel checkLabel;
	
	public static string strMsgBoxResPath = "Prefabs/UI/MsgBoxWithCheckBox";
	
	// Use this for initialization
	void Start () {
	
	}
	
	/// <summary>
	/// Stores the types first because the parameterless init reads btnType and closeType to decide
	/// which buttons to hide and whether the mask closes the dialog.
	/// </summary>
	protected void init(EnBtnType eBtnType, EnCloseType eCloseType, 
	                  string strTitle, string strMsg, string okStr = "", string cancelStr = ""){
		
		btnType = eBtnType;
		closeType = eCloseType;
		init();
		
		// Empty strings fall back to localized default texts; okStr labels both the Ok and the Yes
		// button.
		okStr = (string.Empty == okStr) ? LanguageMgr.Instance.GetText("GENERAL_DETERMINE") : okStr;
		cancelStr = (string.Empty == cancelStr) ? LanguageMgr.Instance.GetText("GENERAL_CANCEL_01") : cancelStr;
		
		// A missing title, message holder or label is skipped without error.
		if (null != strTitle && null != labelTitle){
			labelTitle.text = strTitle;
		}
		if (null != strMsg && null != labelAndSprite){
			UILabelAndSprite las = labelAndSprite.GetComponent<UILabelAndSprite>();
			if (null != las){
				las.AddString(strMsg);
			}
		}
		
		if (null != labelOk){
			labelOk.text = okStr;
		}
		if (null != labelYes){
			labelYes.text = okStr;
		}
		if (null != labelNo){
			labelNo.text = cancelStr;
		}
	}

	/// <summary>
	/// goName is a path relative to this transform, such as "btnYes/labelYes"; a missing child
	/// gives null rather than an error.
	/// </summary>
	protected T findComponent<T>(string goName) where T:UnityEngine.Component {
		Transform child = transform.Find(goName);
		if (null != child)
		{
			return child.gameObject.GetComponent<T>();
		}
		return default(T);
	}
	
	protected GameObject findGameObject(string goName) {
		Transform child = transform.Find(goName);
		if (null != child)
		{
			return child.gameObject;
		}
		return null;
	}
	
	protected void init(){
		labelAndSprite = findGameObject("labelAndSprite");
		labelTitle = findComponent<UILabel>("labelTitle");
		btnYes = findComponent<UIButton>("btnYes");
		btnNo = findComponent<UIButton>("btnNo");
		btnOk = findComponent<UIButton>("btnOk");
		labelYes = findComponent<UILabel>("btnYes/labelYes");
		labelNo = findComponent<UILabel>("btnNo/labelNo");
		labelOk = findComponent<UILabel>("btnOk/labelOk");
		spriteMask = findGameObject("spriteMask");
		
		checkbox = findComponent<UICheckbox>("checkbox");
		checkLabel = findComponent<UILabel>("checkbox/checkLabel");
		
		// eYesNo shows Yes and No and hides Ok; eOnlyYes hides Yes and No and leaves Ok.
		if (EnBtnType.eYesNo == btnType){
			if (null != btnOk){
				btnOk.gameObject.SetActive(false);
			}
		}else{
			if (null != btnYes)
				btnYes.gameObject.SetActive(false);
			if (null != btnNo)
				btnNo.gameObject.SetActive(false);
		}
		
		if (null != checkLabel){
			string str = LanguageMgr.Instance.GetText("CPM_NO_TIP");
			checkLabel.text = str;
		}
		
		if (null != btnYes){
			UIEventListener.Get(btnYes.gameObject).onClick += onBtnYesClick;
		}
		
		if (null != btnNo){
			UIEventListener.Get(btnNo.gameObject).onClick += onBtnNoClick;
		}
		
		if (null != btnOk){
			// Ok shares the Yes handler, so the callback reports eYes for it.
			UIEventListener.Get(btnOk.gameObject).onClick += onBtnYesClick;
		}
		
		// A mask click counts as No unless the close type is eTouchMaskNoClose, in which case the
		// mask gets no handler.
		if (EnCloseType.eTouchMaskNoClose != closeType && null != spriteMask){
			UIEventListener.Get(spriteMask).onClick += onBtnNoClick;
		}
		
		if (null != checkbox){
			checkbox.onStateChange += onCheckboxStateChange;
		}
	}
	
	/// <summary>
	/// Only logs; the checkbox state is read when a button is clicked.
	/// </summary>
	void onCheckboxStateChange(bool state) {
		Debug.Log("onCheckboxStateChange called !!!!");
	}
	
	protected virtual void onBtnYesClick(GameObject button)
	{
		if( DictMgr.GetInstance().m_AudioResourceDatas != null ) {
			if( DictMgr.GetInstance().m_AudioResourceDatas.ContainsKey("UICLIPS_COMMON_BUTTON") ) {
				AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
			}
		}
		if (null != callback){
			callback(EnMsgBoxClickedBtn.eYes, null == checkbox ? false : checkbox.isChecked);
		}
		close();
	}
	
	protected virtual void onBtnNoClick(GameObject button)
	{
		if( DictMgr.GetInstance().m_AudioResourceDatas != null ) {
			if( DictMgr.GetInstance().m_AudioResourceDatas.ContainsKey("UICLIPS_COMMON_BUTTON") ) {
				AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
			}
		}
		if (null != callback){
			callback(EnMsgBoxClickedBtn.eNo, null == checkbox ? false : checkbox.isChecked);
		}
		close();
	}
	
	/// <summary>
	/// Destroys the whole dialog object, so a box cannot be reused after a click.
	/// </summary>
	public void close(){
		Destroy(gameObject);
	}
	
	/// <summary>
	/// Returns null if the prefab cannot be instantiated, with a warning, or if it lacks this
	/// component, without one.
	/// </summary>
	public static MsgBoxWithCheckBox create(EnBtnType eBtnType, EnCloseType eCloseType, string strTitle, 
	                                        string strMsg, bool showRightNow, string okStr = "", string cancelStr = "")
	{
		GameObject prefab = CommonTool.AddGameObject(strMsgBoxResPath);
		if (null != prefab){
			MsgBoxWithCheckBox msgBox = prefab.GetComponent<MsgBoxWithCheckBox>();
			if (null != msgBox){
				msgBox.init(eBtnType, eCloseType, strTitle, strMsg, okStr, cancelStr);
				// Without showRightNow the box stays wherever AddGameObject put it and the caller
				// must place it; with it, the box is raised, reparented under CenterZ0Anchor and
				// set at local z -300 with unit scale.
				if (showRightNow){
					UIManager.GetInstance().BringUIToTop(msgBox.gameObject);
					msgBox.transform.parent = UIManager.GetInstance().CenterZ0Anchor.transform;
					msgBox.transform.localPosition = new Vector3(0, 0, -300);
					msgBox.transform.localScale = Vector3.one;
				}
				
				return msgBox;
			}
		}else{
			Debug.LogWarning("Create MsgBoxWitchCheckBox Failed ! 很有可能没有找到对话框Prefab!");
		}
		
		return null;
	}
}
