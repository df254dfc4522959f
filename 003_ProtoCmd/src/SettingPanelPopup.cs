/*
 * Configures one settings popup per request. When OnMsg receives WND_MSG_SETTINGPANEL_INIT_POPUP,
 * it casts the parameter to SettingPanelPopupType. initPopup then fetches the localized strings,
 * sets the title, the second-row caption and the confirm-button label, and shows or hides the
 * first and third rows. Last, it clears all four content labels. Start subscribes OnClickQuit to
 * the Cancel button.
 */
using UnityEngine;

public class SettingPanelPopup : WndBase
{
    public GameObject Line1;
    
    public GameObject Line3;
    public UILabel title;
    public UILabel line1Title;
    public UILabel line1Content;
    public UILabel line2Title;
    public UILabel line2Content;
    public UILabel line3Title;
    public UILabel line3Content;
    public UILabel line4Title;
    public UILabel line4Content;
    public UILabel ButtonSureLable;
    
    // 取消按钮
    public GameObject Cancel;

    // 确定按钮
    public GameObject Accept;

    private void Start()
    {
        // Uses += so that this handler is added beside any handlers already on the listener rather
        // than replacing them.
        UIEventListener.Get(this.Cancel).onClick += this.OnClickQuit;
    }

    /// <summary>
    /// All ten strings are fetched on every call, whatever the type. A type that matches no case
    /// leaves title, captions and rows as they were, but its content labels are still cleared.
    /// </summary>
    private void initPopup(SettingPanelPopupType PopupType)
    {
        string buttonSure = LanguageMgr.Instance.GetText("GENERAL_0001");
        string changeAccountTitle = LanguageMgr.Instance.GetText("GENERAL_0002");
        string changeCharacterNameTitle = LanguageMgr.Instance.GetText("GENERAL_0003");
        string bindPhoneTitle = LanguageMgr.Instance.GetText("GENERAL_0004");
        string bindPhonePrompt = LanguageMgr.Instance.GetText("GENERAL_0005");
        string bindPhoneButtonSure = LanguageMgr.Instance.GetText("GENERAL_0006");
        string bindWeiboTitle = LanguageMgr.Instance.GetText("GENERAL_0007");
        string sinaPrompt = LanguageMgr.Instance.GetText("GENERAL_0008");
        string bindTencentWeiboTitle = LanguageMgr.Instance.GetText("GENERAL_0009");
        string tencentPrompt = LanguageMgr.Instance.GetText("GENERAL_0010");

        switch (PopupType)
        {
            // This case sets neither title nor line2Title, so those labels keep whatever text the
            // prefab or an earlier popup left in them.
            case SettingPanelPopupType.ChangePassword:
                this.Line3.SetActive(true);
                this.Line1.SetActive(true);
                ButtonSureLable.text = buttonSure;
                break;

            case SettingPanelPopupType.ChangeAccount:
                this.title.text = changeAccountTitle;
                this.line2Title.text = changeAccountTitle;
                this.Line1.SetActive(true);
                this.Line3.SetActive(false);
                ButtonSureLable.text = buttonSure;
                break;

            case SettingPanelPopupType.ChangeCharacterName:
                this.title.text = changeCharacterNameTitle;
                this.line2Title.text = changeCharacterNameTitle;
                this.Line3.SetActive(false);
                this.Line1.SetActive(false);
                ButtonSureLable.text = buttonSure;
                break;

            // The three binding cases share the confirm label text from GENERAL_0006 and hide both
            // optional rows.
            case SettingPanelPopupType.BindCellPhone:
                this.title.text = bindPhoneTitle;
                this.line2Title.text = bindPhonePrompt;
                this.Line3.SetActive(false);
                this.Line1.SetActive(false);
                ButtonSureLable.text = bindPhoneButtonSure;
                break;

            case SettingPanelPopupType.BindSinaWeibo:
                this.title.text = bindWeiboTitle ;
                this.line2Title.text = sinaPrompt;
                this.Line3.SetActive(false);
                this.Line1.SetActive(false);
                ButtonSureLable.text = bindPhoneButtonSure;
                break;

            case SettingPanelPopupType.BindTencentWeibo:
                this.title.text = bindTencentWeiboTitle;
                this.line2Title.text = tencentPrompt;
                this.Line3.SetActive(false);
                this.Line1.SetActive(false);
                ButtonSureLable.text = bindPhoneButtonSure;
                break;
        }
        // Runs after the switch for every type, so text typed into an earlier popup never shows up
        // in the next one.
        this.line1Content.text = string.Empty;
        this.line2Content.text = string.Empty;
        this.line3Content.text = string.Empty;
        this.line4Content.text = string.Empty;
    }

    private void OnClickQuit(GameObject go)
    {

    }


    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        if (eMsgID == EnWndMsgID.WND_MSG_SETTINGPANEL_INIT_POPUP)
        {
            // Unboxing cast: objParam must be a boxed SettingPanelPopupType. The default null
            // throws, and a boxed value of an unrelated type throws InvalidCastException.
            this.initPopup((SettingPanelPopupType)objParam);
        }
        // Returns false whether or not the message was handled.
        return false;
    }
}
