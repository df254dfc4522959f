/*
 * Runs the settings window, mirroring GameSettingMgr values into checkboxes on open and writing
 * them back on close. OnInitUIData loads the stored values through InitConfigData. OnCloseUI reads
 * the checkboxes back, maps the view-player radio group to a count of 5, 10, 15 or 20, and maps
 * the camera group to a bool. It then notifies PlayerManager and OrbitGameObject. Start wires the
 * buttons and shows the user-center button only on some platforms. One second later it attaches
 * click sounds to the checkboxes. ExecuteSetting, reached through OnMsg, applies the control type
 * from PlayerPrefs and parses the view count from a checkbox label.
 */
using Startup;
using System;
using UnityEngine;

public class SettingPanelUI : WndBase
{
    public GameObject ShowEffect;
    public GameObject MusicOn;
    public GameObject SoundOn;
    public System.Collections.Generic.List<UICheckbox> m_lstCameraFarOrNear;
    public System.Collections.Generic.List<UICheckbox> m_lstViewPlayer;
    
    public GameObject m_buttonChangeRole;
    public GameObject m_buttonYes;
    public GameObject m_buttonGameCenter;
    public GameObject buttonHomepage;

    private void Start()
    {
        // Assigning with = replaces any earlier click handler. Clicking the window's own root
        // object closes it like the yes button.
        UIEventListener.Get(base.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnCloseClick);        
        UIEventListener.Get(this.m_buttonChangeRole).onClick = new UIEventListener.VoidDelegate(this.OnClickChangeAccount);
        UIEventListener.Get(this.m_buttonYes).onClick = new UIEventListener.VoidDelegate(this.OnClickYes);

        UIEventListener.Get(this.buttonHomepage).onClick += this.OnClickHomePageCallback;
        
        // The user-center button is shown for login platform ids 11 and 12, or when the SDK flags
        // a custom user center. On every other platform it is hidden.
        if(CommonSDKPlaform.Instance.GetLoginData().platform_id == 11
            || CommonSDKPlaform.Instance.GetLoginData().platform_id == 12
            || CommonSDKPlaform.Instance.m_bCustomUserCenter)
                {
                    // Unity's bool conversion on an Object is false for null or destroyed objects,
                    // so SetActive is skipped when the button is not assigned.
                    if (this.m_buttonGameCenter)
                    {
                        this.m_buttonGameCenter.SetActive(true);
                    }
                    UIEventListener.Get(this.m_buttonGameCenter).onClick = this.onClickEnterUserCenter;
                }
        else{
            if (this.m_buttonGameCenter)
            {
                this.m_buttonGameCenter.SetActive(false);
            }

        }

        // The one-second delay means checkbox state changes made before then attach no sound
        // handler, so they play nothing.
        this.Invoke("listenToClickEvent", 1);
    }

    /// <summary>
    /// Assigns with =, replacing any earlier onStateChange on each checkbox. Both lists must be
    /// non-null.
    /// </summary>
    void listenToClickEvent()
    {
        MusicOn.GetComponent<UICheckbox>().onStateChange = PlayClickSound;
        SoundOn.GetComponent<UICheckbox>().onStateChange = PlayClickSound;

        foreach(UICheckbox checkbox in m_lstCameraFarOrNear)
        {
            checkbox.onStateChange = PlayClickSound;
        }

        foreach (UICheckbox checkbox in m_lstViewPlayer)
        {
            checkbox.onStateChange = PlayClickSound;
        }
    }

    /// <summary>
    /// For platform id 32 the SDK toolbar is shown on open. OnCloseUI and OnClickChangeAccount
    /// destroy it again.
    /// </summary>
    public override void OnInitUIData()
    {
        if(CommonSDKPlaform.Instance.GetPlatformID() == 32)
        {
            CommonSDKPlaform.Instance.ShowToolBar();
        }
        this.InitConfigData();
    }

    public override void OnCloseUI()
    {
        if(CommonSDKPlaform.Instance.GetPlatformID() == 32)
        {
            CommonSDKPlaform.Instance.DestroyToolBar();
        }
        GlobalRuntimeDataMgr mgr = GlobalRuntimeDataMgr.GetInstance();

        // The old count is kept so that SetOtherPlayerCountBorder runs only when the selection
        // actually changed the count.
        int beforeViewPlayer = GameSettingMgr.Instance.ViewPlayerCount;

        // The first checked entry among indices 0 to 2 wins. For example, only entry 1 checked
        // gives 10, and none of the three checked gives 20. The list needs at least three entries.
        if (m_lstViewPlayer[0].isChecked)
        {
            GameSettingMgr.Instance.ViewPlayerCount = 5;
        }
        else if (m_lstViewPlayer[1].isChecked)
        {
            GameSettingMgr.Instance.ViewPlayerCount = 10;
        }
        else if (m_lstViewPlayer[2].isChecked)
        {
            GameSettingMgr.Instance.ViewPlayerCount = 15;
        }
        else
        {
            GameSettingMgr.Instance.ViewPlayerCount = 20;
        }

        if (beforeViewPlayer != GameSettingMgr.Instance.ViewPlayerCount)
        {
            PlayerManager.Instance.SetOtherPlayerCountBorder();
        }

        GameSettingMgr.Instance.IsOpenMusic = MusicOn.GetComponent<UICheckbox>().isChecked;
        GameSettingMgr.Instance.IsOpenSoundEffect = SoundOn.GetComponent<UICheckbox>().isChecked;
        GameSettingMgr.Instance.EffectDynamicControlling = ShowEffect.GetComponent<UICheckbox>().isChecked;

        // Entry 0 checked means the near camera (false); anything else means far (true). The
        // setting and the live camera are both updated either way.
        if (m_lstCameraFarOrNear[0].isChecked)
        {
            Debug.Log("m_lstCameraFarOrNear[0].isChecked");
            GameSettingMgr.Instance.CameraFarOrNearToPlayer = false;
            OrbitGameObject.Instance.SetCameraFarOrNear(false);
        }
        else
        {
            Debug.Log("!!!m_lstCameraFarOrNear[0].isChecked");
            OrbitGameObject.Instance.SetCameraFarOrNear(true);
            GameSettingMgr.Instance.CameraFarOrNearToPlayer = true;
        }
    }

    private void OnClickHomePageCallback(GameObject go)
    {
        // The URL comes from the HOME_PAGE entry of the global variables table and is opened with
        // Unity's Application.OpenURL.
        string url = DictMgr.GetInstance().m_GlobalVariablesDatas["HOME_PAGE"].m_strStringValue;
        Debug.Log("home page url =" + url);
        Application.OpenURL(url);
    }

    private void onClickEnterUserCenter(GameObject go)
    {
        // The SDK receives the main player's uid, name and VIP level, all converted to strings.
        string uid = PlayerManager.Instance.GetMainPlayerProp().uid.ToString();
        string username = PlayerManager.Instance.GetMainPlayerProp().name.ToString();
		string level = PlayerManager.Instance.GetMainPlayerProp().VIPlvl.ToString();
		CommonSDKPlaform.Instance.ShowUserCenter(uid,username,level);
    }

    /// <summary>
    /// Unlike OnClickYes and OnCloseClick, this path does not call ShowControlUI after returning to
    /// the main city window.
    /// </summary>
    private void OnClickQuit(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        UIManager.GetInstance().HideWndUI(EnWndID.eSettings, false);
        UIManager.GetInstance().ShowWndUI(EnWndID.eMainCity_Main, true, false, false);
    }

    private void OnClickChangePassword(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
    }

    /// <summary>
    /// Plays the sound, hides this window without destroying it, shows the main city window, then
    /// restores the control UI.
    /// </summary>
    private void OnClickYes(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        UIManager.GetInstance().HideWndUI(EnWndID.eSettings, false);
        UIManager.GetInstance().ShowWndUI(EnWndID.eMainCity_Main, true, false, false);
         UIManager.GetInstance().ShowControlUI();
    }
    void onClickOpenSerWindow(GameObject go)
    {
        string url = DictMgr.GetInstance().m_GlobalVariablesDatas["HOME_PAGE"].m_strStringValue;
        Debug.Log("home page url ="+url);
        Application.OpenURL(url);
    }
    /// <summary>
    /// The platform-32 toolbar is destroyed before the SDK account switch so it does not stay on
    /// screen.
    /// </summary>
    private void OnClickChangeAccount(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
         if(CommonSDKPlaform.Instance.GetPlatformID() == 32)
        {
            CommonSDKPlaform.Instance.DestroyToolBar();
        }
        CommonSDKPlaform.Instance.ChangeAccount();        
    }

    /// <summary>
    /// Message box callback: only the OK button switches role; any other button just plays the
    /// sound.
    /// </summary>
    private void switchAccount( MessageBox.EnButtonClick status)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        if(status == MessageBox.EnButtonClick.eOk)
        {
	        GameMain.Instance.SwitchRole();
        }
    }

    private void OnClickChangeCharacterName(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        // Shows a message-only box titled TEXT_PROMPT with text AUTO_197. OpenChangeCharacterName
        // receives the button that was clicked.
        Msgbox.Show(MessageBox.EnMsgBoxType.eMsgOnly, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), LanguageMgr.Instance.GetText("AUTO_197"), this.OpenChangeCharacterName, String.Empty, String.Empty);
    }

    private void OpenChangeCharacterName(MessageBox.EnButtonClick x)
    {
        if (x == MessageBox.EnButtonClick.eOk)
        {
        }
    }
    
    private void OnClickBindCellPhone(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
    }

    private void OnClickBindSinaWeibo(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
    }
    private void OnClickBindTencetWeibo(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
    }

    private void ExecuteSetting()
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        // Stored value 1 selects the virtual joystick; every other value, including an unset
        // default, selects gesture control.
        int nOperation = PlayerPrefsManager.GetIntValue(enum_Int_PlayerPrefs.int_玩家操作方式);
        if (nOperation == 1)
        {
            GlobalRuntimeDataMgr.GetInstance().CurControlType = GlobalRuntimeDataMgr.eControlType.VirtualJoyStick;
        }
        else
        {
            GlobalRuntimeDataMgr.GetInstance().CurControlType = GlobalRuntimeDataMgr.eControlType.GestureType;
        }


        int beforeViewPlayer = GameSettingMgr.Instance.ViewPlayerCount;

        int itemCount = m_lstViewPlayer.Count;
        // Stops at the first checked entry. Index 3 always means 20; other entries take their
        // count from the label text, so a label "10" gives 10. int.Parse throws FormatException on
        // non-numeric text. If no entry is checked, or the checked one has no label, the count
        // stays unchanged.
        for (int i = 0; i < itemCount; ++i)
        {
            if (m_lstViewPlayer[i].isChecked)
            {
                UILabel lbGroup = m_lstViewPlayer[i].GetComponentInChildren<UILabel>();
                if (lbGroup != null)
                {
                    if (i == 3)
                    {
                        GameSettingMgr.Instance.ViewPlayerCount = 20;
                    }
                    else
                    {
                        int viewcount = int.Parse(lbGroup.text);
                        GameSettingMgr.Instance.ViewPlayerCount = viewcount;

                    }
                }
                break;
            }
        }

        // As in OnCloseUI, the player border is refreshed only when the count changed.
        if (beforeViewPlayer != GameSettingMgr.Instance.ViewPlayerCount)
        {
            PlayerManager.Instance.SetOtherPlayerCountBorder();
        }

        GameSettingMgr.Instance.IsOpenMusic = MusicOn.GetComponent<UICheckbox>().isChecked;
        GameSettingMgr.Instance.IsOpenSoundEffect = SoundOn.GetComponent<UICheckbox>().isChecked;
    }

    /// <summary>
    /// Only the execute-setting message is acted on; the return value is false in every case.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        if (eMsgID == EnWndMsgID.WND_MSG_SETTINGPANEL_EXECUTE_SETTING)
        {
            this.ExecuteSetting();
        }
        return false;
    }

    private void OnClickTypeControl(GameObject go)
    {

    }

    private void OnClickViewPlayerCount(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
    }
    private void OnClickShowTitle(bool isActive)
    {

    }
    private void OnClickShowEffect(bool isActive)
    {

    }
    private void OnClickPlayerLimit(bool isActive)
    {

    }
    private void OnClickReceiveFromStranger(bool isActive)
    {

    }

    private void OnClickReceiveAd(bool isActive)
    {

    }

    private void OnClickMusicOn(bool isActive)
    {

    }

    private void OnClickSoundOn(bool isActive)
    {

    }

    private void OnClickContactGM(GameObject go)
    {

    }

    private void OnClickPhoneCall(GameObject go)
    {

    }

    private void OnClickSendMail(GameObject go)
    {

    }

    /// <summary>
    /// Maps the stored count onto the first three radio entries. Any value other than 5, 10 or 15,
    /// such as 20, unchecks all three. Entry 3 is never set here.
    /// </summary>
    private void InitConfigData()
    {
        GlobalRuntimeDataMgr mgr = GlobalRuntimeDataMgr.GetInstance();

        if (GameSettingMgr.Instance.ViewPlayerCount == 5)
        {
            m_lstViewPlayer[0].isChecked = true;
            m_lstViewPlayer[1].isChecked = false;
            m_lstViewPlayer[2].isChecked = false;
        }
        else if (GameSettingMgr.Instance.ViewPlayerCount == 10)
        {
            m_lstViewPlayer[0].isChecked = false;
            m_lstViewPlayer[1].isChecked = true;
            m_lstViewPlayer[2].isChecked = false;
        }
        else if (GameSettingMgr.Instance.ViewPlayerCount == 15)
        {
            m_lstViewPlayer[0].isChecked = false;
            m_lstViewPlayer[1].isChecked = false;
            m_lstViewPlayer[2].isChecked = true;
        }
        else
        {
            m_lstViewPlayer[0].isChecked = false;
            m_lstViewPlayer[1].isChecked = false;
            m_lstViewPlayer[2].isChecked = false;
        }

        // Far (true) checks entry 1 and near checks entry 0, the inverse of how OnCloseUI reads
        // them back.
        if (GameSettingMgr.Instance.CameraFarOrNearToPlayer)
        {
            m_lstCameraFarOrNear[0].isChecked = false;
            m_lstCameraFarOrNear[1].isChecked = true;
        }
        else
        {
            m_lstCameraFarOrNear[0].isChecked = true;
            m_lstCameraFarOrNear[1].isChecked = false;
        }

        MusicOn.GetComponent<UICheckbox>().isChecked = GameSettingMgr.Instance.IsOpenMusic;
        SoundOn.GetComponent<UICheckbox>().isChecked = GameSettingMgr.Instance.IsOpenSoundEffect;
        
        ShowEffect.GetComponent<UICheckbox>().isChecked = GameSettingMgr.Instance.EffectDynamicControlling;
    }

    /// <summary>
    /// Expects the item to have children named "Checkbox_hight" and "Checkbox_low". isOpen checks
    /// the first and unchecks the second, and false does the reverse.
    /// </summary>
    private void SetRadioItemValue(GameObject itemObj, bool isOpen)
    {
        UICheckbox Highcheck = itemObj.transform.FindChild("Checkbox_hight").GetComponent<UICheckbox>();
        UICheckbox Lowcheck = itemObj.transform.FindChild("Checkbox_low").GetComponent<UICheckbox>();
        if (isOpen)
        {
            Highcheck.isChecked = true;
            Lowcheck.isChecked = false;
        }
        else
        {
            Highcheck.isChecked = false;
            Lowcheck.isChecked = true;
        }
    }

    /// <summary>
    /// Reads only the "Checkbox_hight" child: 1 when it is checked, otherwise 0.
    /// </summary>
    private int GetRadioItemValue(GameObject itemObj)
    {
        UICheckbox Highcheck = itemObj.transform.FindChild("Checkbox_hight").GetComponent<UICheckbox>();
        return Highcheck.isChecked ? 1 : 0;
    }

    private void OnCloseClick(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_BUTTON");
        UIManager.GetInstance().HideWndUI(EnWndID.eSettings, false);
        UIManager.GetInstance().ShowWndUI(EnWndID.eMainCity_Main, true, false, false);
         UIManager.GetInstance().ShowControlUI();
    }

    /// <summary>
    /// Plays only when a checkbox becomes checked, so unchecking is silent.
    /// </summary>
    public void PlayClickSound(bool state)
    {
        if (state)
        {
            AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        }
    }
}
