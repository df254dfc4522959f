/*
 * Runs the login scene's interface: it wires button clicks, fetches and shows the server list,
 * starts SDK or account logins, and drives the prepare page where a role is picked, created or
 * entered. Other code reaches the window through OnInitUIData and OnMsg. OnMsg maps EnWndMsgID
 * values to page switches, indicator and logo toggles, label text and role selection. Shared state
 * is mostly which page GameObjects are active, plus PlayerPrefs keys that carry account, password
 * and role data between the register, register-success and login steps. Update calls
 * HttpRequestMgr's Update every frame and steps the VIP banner animation: a delay, an upward
 * slide, a timer, then an alpha fade.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ProtoCmd;

/// <summary>
/// Public fields are scene references assigned in the Inspector. Most handlers below dereference
/// them without null checks, so an unassigned reference throws NullReferenceException when its
/// handler runs.
/// </summary>
public class LoginUI : WndBase
{
    /// <summary>
    /// Page roots. Navigation works only by calling SetActive on these, normally turning one on and
    /// the page being left off.
    /// </summary>
    public GameObject page_Loading = null;
    public GameObject page_Login = null;
    public GameObject page_Prepare = null;
    public GameObject button_playCg = null;
    public GameObject page_AccountManager = null;
    public GameObject page_AcocoutRegister = null;
    public GameObject page_AcocoutLogin = null;
    public GameObject page_RegisterSuccess = null;
    public GameObject page_ServerSelect = null;

    public GameObject button_BeignLoading = null;
    public UILabel label_LoadingText = null;

    public GameObject button_NewAccountIn = null;
    public GameObject button_OldAccountIn = null;
    public GameObject button_AcountManager = null;
    public GameObject button_SoltatoSDKTest = null;
    public UILabel label_OldAccountName = null;
    public GameObject go_LoadingIndicator = null;
    AsyncOperation async = null;

    public GameObject button_AcountManagerClose = null;
    public GameObject button_EnterRegisterPage = null;
    public GameObject button_EnterLoginAccountPage = null;
    public GameObject grid_AccountList = null;

    public GameObject button_RegisterPageReturn = null;
    public UILabel label_RegisterPageUserName = null;
    public UILabel label_RegisterPagePassword = null;
    public GameObject button_RegisterPageRegister = null;

    /// <summary>
    /// Holds the CGManager component that OnPlayCg adds, so that OnCgPlayCallBack can destroy that
    /// component when playback ends.
    /// </summary>
    CGManager m_cgManager = null;

    public GameObject button_SuccessRegisterPageReturn = null;
    public UILabel label_SuccessRegisterPageUserName = null;
    public UILabel label_SuccessRegisterPagePassword = null;
    public GameObject button_SuccessRegisterPageLogin = null;

    public GameObject button_LoginPageReturn = null;
    public UILabel label_LoginPageUserName = null;
    public UILabel label_LoginPagePassword = null;
    public GameObject button_LoginPageLogin = null;

    public GameObject button_PreparePageReturn = null;
    public GameObject part_PreparePageBottom = null;
    public GameObject button_PreparePageRandomName = null;
    public UILabel label_PreparePageRandomName = null;
    public GameObject button_PreparePageCreateRole = null;
    public GameObject button_PreparePageGameBegin = null;
    public UICheckbox checkbox_PreparePageFighter = null;
    public UICheckbox checkbox_PreparePageAssassin = null;
    public UICheckbox checkbox_PreparePageMaster = null;

    public UILabel label_FighterName = null;
    public UILabel label_AssassinName = null;
    public UILabel label_MageName = null;


    public UILabel label_VIP = null;
    public UILabel label_FighterVIP = null;
    public UILabel label_AssassinVIP = null;
    public UILabel label_MageVIP = null;
    public GameObject sprite_FighterVIP;
    public GameObject sprite_AssassinVIP;
    public GameObject sprite_MageVIP;
    /// <summary>
    /// Phase flags for the VIP banner. m_bMoveVipLabel marks the slide phase and
    /// m_bChangeVipLabelAlpha marks the fade phase. UpdateVIPLabel checks both every frame, and
    /// ResetVIPLabel clears both.
    /// </summary>
    bool m_bMoveVipLabel = false;
    bool m_bChangeVipLabelAlpha = false;
    float m_startTime = 0f;

    /// <summary>
    /// Passed to Transform.Translate, which moves along the label's own axes in world units. The
    /// stop test in OnTransVIPLabel reads localPosition, so how long the slide takes depends on the
    /// parent's scale.
    /// </summary>
    float m_vipLabelSpeed = 2.0f;
    /// <summary>
    /// Alpha removed per second during the fade. Starting from an alpha of 1, 0.5 per second
    /// reaches 0 after about 2 seconds.
    /// </summary>
    float m_colorChangeSpeed = 0.5f;

    /// <summary>
    /// Timer started when the slide ends. It is kept so ResetVIPLabel can stop it if another role
    /// is picked before it fires.
    /// </summary>
    EngineX.TimeSystem.Timer m_VIPLabelTimer = null;

    public GameObject m_btnSelService = null;
    public UILabel m_labelSelServer = null;
    public UILabel m_serverListNote = null;
    public ServiceListPanelUI m_ServiceListUI = null;

    public GameObject m_btnNotice = null;
    public GameObject m_goBtnUseDeviceLogin = null;


    public GameObject m_goConnectMask = null;

    public GameObject logo;

    public GameObject m_LoginButtons;

    public GameObject weixinLoginButtons;
    public GameObject weixinButton;
    public GameObject qqButton;

    public UILabel m_labelVersion;

    public UITexture m_loginTexture = null;
    public UITexture m_maxLogoTexture = null;

    /// <summary>
    /// Colour given to the selected role's name label. The other two role labels are set to
    /// Color.gray.
    /// </summary>
    public Color m_selColor;

    /// <summary>
    /// Listeners attached with = replace whatever delegate the UIEventListener already held, while
    /// those attached with += are added to it. Running this wiring a second time on the same
    /// objects would therefore call each += handler twice per click.
    /// </summary>
    void Start()
    {
        button_AcountManager.SetActive(false);
        UIEventListener.Get(button_AcountManager).onClick += OnClickShowAccountManagerPage;
        UIEventListener.Get(button_NewAccountIn).onClick = OnQuickEnterGame;
        UIEventListener.Get(button_OldAccountIn).onClick += OnClickOldAccountIn;
        UIEventListener.Get(button_SoltatoSDKTest).onClick += OnClickSoltaToSDKTest;

        UIEventListener.Get(m_goBtnUseDeviceLogin).onClick = OnClickIsDeviceLogin;

        // qqButton shares OnClickOldAccountIn, so it follows the same account-change or plain SDK
        // login path as the old-account button.
        UIEventListener.Get(qqButton).onClick = OnClickOldAccountIn;
        UIEventListener.Get(weixinButton).onClick = OnQuickEnterGameByWeixin;

        UIEventListener.Get(button_AcountManagerClose).onClick += OnClickAccountManagerReturnToLogin;
        UIEventListener.Get(button_EnterRegisterPage).onClick += OnClickAccountManagerToRegisterAccount;
        UIEventListener.Get(button_EnterLoginAccountPage).onClick += OnClickAccountManagerToLoginAccount;

        UIEventListener.Get(button_RegisterPageReturn).onClick += OnClickRegisterPageReturnToAccountManager;
        UIEventListener.Get(button_RegisterPageRegister).onClick += OnClickRegisterAccount;

        UIEventListener.Get(button_SuccessRegisterPageLogin).onClick += OnClickRegisterSuccessPageLogin;
        UIEventListener.Get(button_SuccessRegisterPageReturn).onClick += OnClickRegisterSuccessPageReturnToAccountManager;

        UIEventListener.Get(button_LoginPageReturn).onClick += OnClickLoginPageReturnToAccountManager;
        UIEventListener.Get(button_LoginPageLogin).onClick += OnClickLoginMyAccount;

        UIEventListener.Get(button_PreparePageReturn).onClick += OnclickPreparePageReturn;
        UIEventListener.Get(button_PreparePageGameBegin).onClick += OnClickEnterGame;
        UIEventListener.Get(button_PreparePageCreateRole).onClick += OnClickCreateRole;

        UIEventListener.Get(m_btnSelService).onClick = OnSelectServiceClick;
        UIEventListener.Get(m_btnNotice).onClick = OnNoticeClick; 

        // Each checkbox handler acts only when its checkbox reads isChecked afterwards. A click
        // that leaves the box unchecked does nothing.
        UIEventListener.Get(checkbox_PreparePageAssassin.gameObject).onClick = OnActivateAssassin;
        UIEventListener.Get(checkbox_PreparePageFighter.gameObject).onClick = OnActivateFighter;
        UIEventListener.Get(checkbox_PreparePageMaster.gameObject).onClick = OnActivateMaster;

        button_playCg.SetActive(true);
        UIEventListener.Get(button_playCg).onClick = OnPlayCg;

        // On the first display (m_bSelRolePage false), the resource version check starts here.
        // Otherwise the logo path is taken. OnGetServiceListResponse later sets the flag back to
        // false.
        if (!GameMain.m_bSelRolePage)  //第一次显示登入界面
        {
            AssetVersionMgr.Instance.StartCheckResouceVersion();
            HideLogo();
        }
        else
        {
            ShowLogo();
        }
        // Example: a gameVersion of "1.2.3" shows as "Ver_1.2.3".
        m_labelVersion.text= "Ver_"+ConfigMgr.GetInstance().GetPlatformInfo().gameVersion;

        // MakePixelPerfect first sizes the texture to its native pixel size. The login texture is
        // then shrunk to 80% of that scale, while the logo texture keeps its native size.
        m_loginTexture.MakePixelPerfect();
        Vector3 scale = m_loginTexture.transform.localScale;
        scale = scale * 0.8f;
        m_loginTexture.transform.localScale = scale;

        m_maxLogoTexture.MakePixelPerfect();

        // LoadTip runs as a coroutine, so Start returns at once and does not wait for the server
        // list data.
        StartCoroutine(LoadTip());
    }

    /// <summary>
    /// Polls every 0.1 seconds until ServiceListData.flag equals 1. It then calls Show on the
    /// server list panel, copies LoginMgr.serverNote into the note label, and deactivates the panel
    /// in the same frame. If flag never becomes 1, polling goes on until the coroutine is stopped
    /// with this component.
    /// </summary>
    IEnumerator LoadTip()
    {
        while (ServiceListData.GetInstance().flag != 1)
        {
            yield return new WaitForSeconds(0.1f);
        }
        m_ServiceListUI.Show();
        m_serverListNote.text = LoginMgr.serverNote;
        m_ServiceListUI.gameObject.SetActive(false);
    }

    /// <summary>
    /// The go check limits this to button_playCg. Each click adds a new CGManager to this
    /// GameObject and plays the clip "xuancai.mp4" with OnCgPlayCallBack as the completion
    /// callback.
    /// </summary>
    void OnPlayCg(GameObject go)
    {
        if (go == button_playCg)
        {
            m_cgManager = this.gameObject.AddComponent<CGManager>();
            m_cgManager.PlayCGByName("xuancai.mp4", null, OnCgPlayCallBack);
        }
    }

    /// <summary>
    /// Destroys only the CGManager component that OnPlayCg added, not the window's GameObject.
    /// </summary>
    void OnCgPlayCallBack()
    {
        if (m_cgManager != null)
        {
            GameObject.Destroy(m_cgManager);
        }
    }

    /// <summary>
    /// HTTP requests started by StartGetServiceList are advanced here every frame, next to the VIP
    /// banner animation.
    /// </summary>
    void Update()
    {
        HttpRequestMgr.GetInstance().Update();
        UpdateVIPLabel();
    }

    /// <summary>
    /// WndBase hook. It rebuilds the login button state from stored preferences each time the
    /// window's UI data is initialised.
    /// </summary>
    public override void OnInitUIData()
    {
        initLoginButton();
    }

    /// <summary>
    /// The weixin group and the new/old account buttons are always set opposite to each other.
    /// MSG_ENTER_TO_WEIXIN_LOGIN passes true and MSG_ENTER_TO_LOCAL_LOGIN passes false.
    /// </summary>
    public void SetWeixinLogin(bool bl)
    {
        weixinLoginButtons.SetActive(bl);
        button_NewAccountIn.SetActive(!bl);
        button_OldAccountIn.SetActive(!bl);
    }

    //根据现有存储的记录判断显示那些按钮
    void initLoginButton()
    {
       
        // The device-login label is refreshed first, whether or not a previous role is stored.
        UpdateDeviceLoginLabel();

        //处理账户登陆按钮
        if (PlayerPrefsManager.ContainStringKey(enum_Str_PlayerPrefs.str_玩家上次登陆的角色名))
        {
            int iRoleClass = PlayerPrefsManager.GetIntValue(enum_Int_PlayerPrefs.int_玩家上次登陆的角色ID);
            int iRoleLevel = PlayerPrefsManager.GetIntValue(enum_Int_PlayerPrefs.int_玩家上次登陆的角色等级);
            string strRoleName = PlayerPrefsManager.GetStringValue(enum_Str_PlayerPrefs.str_玩家上次登陆的角色名, true);
           
            // Same button split as SetWeixinLogin, chosen here by LoginMgr.useWeixinLoginUI.
            if (LoginMgr.useWeixinLoginUI)
            {
                weixinLoginButtons.SetActive(true);
                button_NewAccountIn.SetActive(false);
                button_OldAccountIn.SetActive(false);
            }
            else
            {
                weixinLoginButtons.SetActive(false);
                button_NewAccountIn.SetActive(true);
                button_OldAccountIn.SetActive(true);
            }
            string roleInfo = string.Empty;
            // Maps the stored class number to localized profession text. A value matching none of
            // the three cases leaves roleInfo empty.
            switch ((RoleClass)iRoleClass)
            {
                case RoleClass.ROLE_ASSASSIN:
                    roleInfo = LanguageMgr.Instance.GetText("PROFESSION_ASSASSIN");
                    break;
                case RoleClass.ROLE_FIGHTER:
                    roleInfo = LanguageMgr.Instance.GetText("PROFESSION_FIGHTER");
                    break;
                case RoleClass.ROLE_MASTER:
                    roleInfo = LanguageMgr.Instance.GetText("PROFESSION_MAGE");
                    break;
            }
            // Example: level 30, assassin, name "X" gives "Lv30" + assassin text + " : X". With an
            // unknown class it gives "Lv30 : X".
            string text = "Lv" + iRoleLevel.ToString() + roleInfo + " : " + strRoleName;
            label_OldAccountName.text = text;
        }
        else
        {
            //没有就显示新帐号登陆
            button_NewAccountIn.SetActive(true);
            // With no stored role, both account buttons are shown and weixinLoginButtons is left
            // in whatever state it had.
            button_OldAccountIn.SetActive(true);
        }

        button_AcountManager.SetActive(false);  //账户管理，暂时不需要，屏蔽
    }

    /// <summary>
    /// Shows the AUTO_293 text when int_UseDeviceIdLogin is 1 and the AUTO_292 text for any other
    /// value. It returns without change if the button has no child UILabel.
    /// </summary>
    void UpdateDeviceLoginLabel()
    {
        UILabel lblIsDeviceLogin = m_goBtnUseDeviceLogin.GetComponentInChildren<UILabel>();
        if (lblIsDeviceLogin == null)
        {
            return;
        }

        int iOpen = PlayerPrefsManager.GetIntValue(enum_Int_PlayerPrefs.int_UseDeviceIdLogin);
        if (iOpen == 1)
        {
            lblIsDeviceLogin.text = LanguageMgr.Instance.GetText("AUTO_293");
        }
        else
        {
            lblIsDeviceLogin.text = LanguageMgr.Instance.GetText("AUTO_292");
        }
    }

    /// <summary>
    /// Toggles the stored flag. Only 0 becomes 1, and any other stored value, for example 2,
    /// becomes 0. The label is then refreshed to match.
    /// </summary>
    void OnClickIsDeviceLogin(GameObject go)
    {
        int iOpen = PlayerPrefsManager.GetIntValue(enum_Int_PlayerPrefs.int_UseDeviceIdLogin);
        if (iOpen == 0)
        {
            PlayerPrefsManager.SetIntValue(enum_Int_PlayerPrefs.int_UseDeviceIdLogin, 1);
        }
        else
        {
            PlayerPrefsManager.SetIntValue(enum_Int_PlayerPrefs.int_UseDeviceIdLogin, 0);
        }

        UpdateDeviceLoginLabel();
    }

    /// <summary>
    /// Ends any current GameNetwork connection so that a new SDK login starts without the previous
    /// one.
    /// </summary>
    void checkDestroyLastService()
    {
        GameNetwork.EndConnect();
    }

    //功能：采用游客身份登陆,同SDK快速登陆
    void OnClickNewAccountIn(GameObject button)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        Debug.Log("采用新帐号登陆");
        LoginMgr.GetInstance().NewPlayerLogin();
    }

    /// <summary>
    /// Yes/No dialog. Only a Yes answer reaches the login in OnGuestClick.
    /// </summary>
    void OnGuestEnterGame()
    {
        Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("AUTO_294"),
            LanguageMgr.Instance.GetText("AUTO_295"), OnGuestClick);
    }

    /// <summary>
    /// On Yes, stores 1 under int_用户资料是否愿意上传 before calling OldPlayerLogin. Any other button does
    /// nothing.
    /// </summary>
    void OnGuestClick(MessageBox.EnButtonClick enClick)
    {
        if (enClick == MessageBox.EnButtonClick.eYes)
        {
            PlayerPrefsManager.SetIntValue(enum_Int_PlayerPrefs.int_用户资料是否愿意上传, 1);
            LoginMgr.GetInstance().OldPlayerLogin();
        }
    }

    /// <summary>
    /// Order matters: the old connection is ended and m_LoginState is set before
    /// CommonSDKPlaform.Login is called, so the state is already in place when the SDK login
    /// begins.
    /// </summary>
    void OnQuickEnterGame(GameObject go)
    {
        checkDestroyLastService();
        LoginMgr.GetInstance().m_LoginState = LoginMgr.eLoginState.第三方平台快速登录;
        CommonSDKPlaform.Instance.Login();
    }

    /// <summary>
    /// Unlike OnQuickEnterGame, this neither ends the previous connection nor changes m_LoginState
    /// before starting the weixin login.
    /// </summary>
    void OnQuickEnterGameByWeixin(GameObject go)
    {
        CommonSDKPlaform.Instance.LoginWeiXin();
    }

    //采用已有帐号登陆
    void OnClickOldAccountIn(GameObject button)
    {
        checkDestroyLastService();
        Debug.Log("gameState:" + LoginMgr.GetInstance().m_LoginState);
        Debug.LogError("采用旧帐号登陆,sdk login");
        if (CommonSDKPlaform.Instance.IsChangeAccount)
        {
            CommonSDKPlaform.Instance.SdkChangeAccount();
        }
        else
        {
            Debug.LogError("通用SDK登陆!");
            CommonSDKPlaform.Instance.Login();
        }
    }
    //功能：打开账户管理界面
    void OnClickShowAccountManagerPage(GameObject button)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);

        Debug.Log("account1:" + PlayerPrefsManager.GetStringValue(enum_Str_PlayerPrefs.str_玩家上次登陆帐号, false));
        Debug.Log("account2:" + PlayerPrefsManager.GetStringValue(enum_Str_PlayerPrefs.str_玩家第二帐号, false));
        Debug.Log("account3:" + PlayerPrefsManager.GetStringValue(enum_Str_PlayerPrefs.str_玩家第三帐号, false));

        ReflashPlayerAccountList();

        page_AccountManager.SetActive(true);
        page_Login.SetActive(false);
    }

    /// <summary>
    /// Reloads the platform setup from file through PlatformMgr. The same call runs after every
    /// successful server list response.
    /// </summary>
    void OnClickSoltaToSDKTest(GameObject button)
    {
        PlatformMgr.GetInstance().InitPlatformFromFile();
    }

    /// <summary>
    /// Children are copied to a list first, because destroying them while enumerating the transform
    /// would change the collection being iterated. DestroyImmediate removes them at once, so the
    /// grid never lays out stale items alongside new ones.
    /// </summary>
    void ReflashPlayerAccountList()
    {
        List<Transform> childList = new List<Transform>();
        foreach (Transform child in grid_AccountList.transform)
        {
            childList.Add(child);
        }
        for (int i = 0; i < childList.Count; i++)
        {
            GameObject.DestroyImmediate(childList[i].gameObject);
        }
        childList.Clear();

        // Up to three saved slots are added with indices 0, 1 and 2. A missing slot is skipped
        // without shifting later indices. For example, if only the third slot is saved, one item
        // is added with index 2.
        string account = string.Empty;
        string pass = string.Empty;
        if (PlayerPrefsManager.ContainStringKey(enum_Str_PlayerPrefs.str_玩家上次登陆帐号))
        {
            account = PlayerPrefsManager.GetStringValue(enum_Str_PlayerPrefs.str_玩家上次登陆帐号, false);
            pass = PlayerPrefsManager.GetStringValue(enum_Str_PlayerPrefs.str_玩家上次登陆密码, false);
            AddAccountManagerItem(account, pass);
        }
        if (PlayerPrefsManager.ContainStringKey(enum_Str_PlayerPrefs.str_玩家第二帐号))
        {
            account = PlayerPrefsManager.GetStringValue(enum_Str_PlayerPrefs.str_玩家第二帐号, false);
            pass = PlayerPrefsManager.GetStringValue(enum_Str_PlayerPrefs.str_玩家第二密码, false);
            AddAccountManagerItem(account, pass, 1);
        }
        if (PlayerPrefsManager.ContainStringKey(enum_Str_PlayerPrefs.str_玩家第三帐号))
        {
            account = PlayerPrefsManager.GetStringValue(enum_Str_PlayerPrefs.str_玩家第三帐号, false);
            pass = PlayerPrefsManager.GetStringValue(enum_Str_PlayerPrefs.str_玩家第三密码, false);
            AddAccountManagerItem(account, pass, 2);
        }

        // Asks the UIGrid to lay out the freshly added items.
        grid_AccountList.GetComponent<UIGrid>().repositionNow = true;
    }

    /// <summary>
    /// Instantiates the ItemAccount prefab under the grid at the origin, with unit scale and no
    /// rotation, and then passes it the account, password and slot index.
    /// </summary>
    void AddAccountManagerItem(string account, string pass, int iIndex = 0)
    {
        GameObject obj = CommonTool.AddGameObject("Prefabs/UI/ItemAccount",
            Vector3.zero, Vector3.one, Quaternion.identity, true, grid_AccountList);
        obj.GetComponent<ItemAccount>().Init(account, pass, iIndex);
    }

    //准备页面的返回按钮
    void OnclickPreparePageReturn(GameObject go)
    {
        if (part_PreparePageBottom.activeSelf)
        {
            part_PreparePageBottom.SetActive(false);
        }

        OnReturnPreparePage();
    }

    /// <summary>
    /// Also used directly by MSG_ENTER_RETURN_PREPARE_UI. The logout command is sent before the
    /// network thread is destroyed, callbacks are unregistered and the static m_service is cleared.
    /// All three role checkboxes are then unchecked, the current role animation is ended and the
    /// role models are hidden. b_FirstShowPlayerList is set so the next login treats the player
    /// list as shown for the first time.
    /// </summary>
    void OnReturnPreparePage()
    {
        LoginMgr.GetInstance().m_bIsCreateModel = false;

        page_Prepare.SetActive(false);
        page_Login.SetActive(true);

        HideLoginIndicator();
        GameNetwork.Instance.SendLogoutCmd();

        //断开网络
        GameNetwork.Instance.DestoryThread();
        GameNetwork.Instance.UnRegisterCallback();
        GameNetwork.m_service = null;

        checkbox_PreparePageAssassin.isChecked = false;
        checkbox_PreparePageFighter.isChecked = false;
        checkbox_PreparePageMaster.isChecked = false;
        PrepareGameMgr.GetInstance().SetAnimatorEndCurrentRole();
        PrepareGameMgr.GetInstance().HideAllRoleObject();

        LoginMgr.GetInstance().b_FirstShowPlayerList = true;
    }

    /// <summary>
    /// A null zone is ignored. The new-account button's visibility follows the zone's
    /// m_bShowGuestEntrance, and LoginMgr stores the zone for the connection.
    /// </summary>
    public void SelectService(ZoneData data)
    {
        if (data == null)
            return;
        m_labelSelServer.text = data.strZoneName;
        button_NewAccountIn.SetActive(data.m_bShowGuestEntrance);
        LoginMgr.GetInstance().SetServiceData(data);
    }

    /// <summary>
    /// Yes retries the request. Any other button quits the application.
    /// </summary>
    void OnGetServiceListErrorClick(MessageBox.EnButtonClick enClick)
    {
        if (enClick == MessageBox.EnButtonClick.eYes)
        {
            StartGetServiceList();
        }
        else
        {
            Debug.LogError("close app");
            Application.Quit();
        }
    }

    /// <summary>
    /// The connect mask is hidden before the result is checked, so it goes away on both success and
    /// error. A response starting with "Error" counts as a failure: the select label shows AUTO_296
    /// and a dialog offers a retry through OnGetServiceListErrorClick.
    /// </summary>
    void OnGetServiceListResponse(string responseData)
    {
        m_goConnectMask.SetActive(false);

        if (responseData.StartsWith("Error"))
        {
            UILabel selectLabel = m_btnSelService.GetComponentInChildren<UILabel>();
            selectLabel.text = string.Format(LanguageMgr.Instance.GetText("AUTO_296"));
            Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"),
                LanguageMgr.Instance.GetText("AUTO_297"), OnGetServiceListErrorClick);
            return;
        }

		// Notice data is loaded only on the first display, not when returning from role selection.
		if(!GameMain.m_bSelRolePage)
       		NoticeUIMgr.GetInstance().LoadNoticeData();

        // Parses the XML into ServiceListData. InitServerList returns the zone to preselect, and
        // SelectService ignores a null result. m_bSelRolePage is cleared after this, so later
        // responses will load notices.
        ServiceListData serviceListData = ServiceListData.GetInstance();
        serviceListData.AnalysisServiceXMLData(responseData);
        ZoneData zoneData = m_ServiceListUI.InitServerList();
        SelectService(zoneData);

        if (GameMain.m_bSelRolePage)
        {
            GameMain.m_bSelRolePage = false;
        }

        PlatformMgr.GetInstance().InitPlatformFromFile();
    }

    /// <summary>
    /// Shows the connect mask and the AUTO_298 text, then requests the configured server list URL.
    /// OnGetServiceListResponse is the only place that hides the mask again.
    /// </summary>
    void StartGetServiceList()
    {
        m_goConnectMask.SetActive(true);
        UILabel selectLabel = m_btnSelService.GetComponentInChildren<UILabel>();
        selectLabel.text = LanguageMgr.Instance.GetText("AUTO_298");

        HttpRequestMgr.GetInstance().StartRequest(ConfigMgr.GetInstance().GetServerListURL(), OnGetServiceListResponse);
    }

    /// <summary>
    /// Does nothing while no servers are loaded. Otherwise it shows the list panel with the server
    /// note and hides the login buttons behind it.
    /// </summary>
    void OnSelectServiceClick(GameObject go)
    {
        if (ServiceListData.GetInstance().m_lstService.Count == 0)
        {
            return;
        }

        m_ServiceListUI.Show();
        m_serverListNote.text = LoginMgr.serverNote;
        m_LoginButtons.SetActive(false);
        

    }

    /// <summary>
    /// Opens the notice UI through NoticeUIMgr and then hides the logo.
    /// </summary>
    private void OnNoticeClick(GameObject go)
    {
        NoticeUIMgr.GetInstance().ShowNoticeUI();
        HideLogo();
    }

    /// <summary>
    /// Used for a role with no character yet. It shows the bottom panel and the create button,
    /// enables the create button, and hides the game-begin button. The role argument is only
    /// logged.
    /// </summary>
    void ShowRoleIntroduceUI(RoleClass role)
    {
        Debug.Log("ShowRoleIntroduceUI :" + role);
        if (!part_PreparePageBottom.activeSelf)
        {
            part_PreparePageBottom.SetActive(true);
        }
        if (!button_PreparePageCreateRole.activeSelf)
        {
            button_PreparePageCreateRole.SetActive(true);
        }
        SetCreateRoleBtnEnable(true);
        HideGameBeginPart();
    }

    /// <summary>
    /// Hides the bottom panel and the create button if they are active.
    /// </summary>
    void HideRoleIntroduceUI()
    {
        if (part_PreparePageBottom.activeSelf)
        {
            part_PreparePageBottom.SetActive(false);
        }
        if (button_PreparePageCreateRole.activeSelf)
        {
            button_PreparePageCreateRole.SetActive(false);
        }
    }

    /// <summary>
    /// Used for a role that already has a character. Together with ShowRoleIntroduceUI, this leaves
    /// only one of the create and game-begin buttons visible after either call.
    /// </summary>
    void ShowGameBeginPart()
    {
        if (!button_PreparePageGameBegin.activeSelf)
        {
            button_PreparePageGameBegin.SetActive(true);
        }
        HideRoleIntroduceUI();
    }

    /// <summary>
    /// Hides the game-begin button if it is active.
    /// </summary>
    void HideGameBeginPart()
    {
        if (button_PreparePageGameBegin.activeSelf)
        {
            button_PreparePageGameBegin.SetActive(false);
        }
    }

    /// <summary>
    /// go_LoadingIndicator is also toggled by MSG_ENTER_SHOW_LOGIN_INDICATOR and
    /// MSG_ENTER_HIDE_LOGIN_INDICATOR, and it is hidden on every return to the login page.
    /// </summary>
    void ShowLoginIndicator()
    {
        go_LoadingIndicator.SetActive(true);
    }

    void HideLoginIndicator()
    {
        go_LoadingIndicator.SetActive(false);
    }

    /// <summary>
    /// All three role handlers follow the same pattern. Each tells PrepareGameMgr which role is
    /// selected, colours that name with m_selColor and greys the others, then resets the VIP banner
    /// before showing the new one, so a banner still animating from a previous pick restarts
    /// cleanly. The go argument is never read, which is why OnMsg can pass null.
    /// </summary>
    void OnActivateAssassin(GameObject go)
    {
        if (checkbox_PreparePageAssassin.isChecked)
        {
            AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
            PrepareGameMgr.GetInstance().SelectRoleFromUI(RoleClass.ROLE_ASSASSIN);
            label_FighterName.color = Color.gray;
            label_AssassinName.color = m_selColor;
            label_MageName.color = Color.gray;
            ResetVIPLabel();
            ShowVIPLabel(RoleClass.ROLE_ASSASSIN);
        }
    }
    void OnActivateFighter(GameObject go)
    {
        if (checkbox_PreparePageFighter.isChecked)
        {
            AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
            PrepareGameMgr.GetInstance().SelectRoleFromUI(RoleClass.ROLE_FIGHTER);
            label_FighterName.color = m_selColor;
            label_AssassinName.color = Color.gray;
            label_MageName.color = Color.gray;
            ResetVIPLabel();
            ShowVIPLabel(RoleClass.ROLE_FIGHTER);
        }
    }
    void OnActivateMaster(GameObject go)
    {
        if (checkbox_PreparePageMaster.isChecked)
        {
            AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
            PrepareGameMgr.GetInstance().SelectRoleFromUI(RoleClass.ROLE_MASTER);
            label_FighterName.color = Color.gray;
            label_AssassinName.color = Color.gray;
            label_MageName.color = m_selColor;
            ResetVIPLabel();
            ShowVIPLabel(RoleClass.ROLE_MASTER);
        }
    }

    //功能：点击进入游戏
    void OnClickEnterGame(GameObject go)
    {

        
        AudioManager.PlayAudioByKey("UICLIPS_JUESE_CHUANGJIAN");

        bool haverole = false;
        SelectPlayerData selData = null;
        List<SelectPlayerData> selList = LoginMgr.GetInstance().list_PlayerData;
        if (selList.Count > 0)
        {
            for (int index = 0; index < selList.Count; index++)
            {
                if (PrepareGameMgr.GetInstance().GetCurSelectRole() == selList[index].role)
                {
                    selData = selList[index];
                    haverole = true;
                    break;
                }
            }
        }
        if (haverole)
        {
            LoginMgr.GetInstance().SendMessageToEnterGame(selData);
            setBtnDisable();
        }
        else
        {
            Debug.Log("创建新角色，进入游戏。");
            if (!LoginMgr.GetInstance().checkRolePosition())
            {
                TipsMessageMgr.GetInstance().DisplayTipsByCustom(11003, "选择职业错误!");
                return;
            }
            // A new character is sent with charid 0, together with the account string from
            // GameNetwork and the account ID from LoginMgr.
            CreatePlayerData pd = new CreatePlayerData();
            pd.role = PrepareGameMgr.GetInstance().GetCurSelectRole();

            pd.charid = 0;
            pd.account = GameNetwork.Instance.GetAccount();  //对创角的时候，客户发送字符串给服务器；
            pd.accid = LoginMgr.GetInstance().AccountID;

            CreateSelectClientCmd cmd = new CreateSelectClientCmd();
            cmd.data = pd;

            LoginMgr.GetInstance().SendPlayerCreateRoleMsg(cmd);
            setBtnDisable();
        }

        //玩家的角色登入玩家的区服IP port信息复制最新的传入
        if (selData != null)
        {
            LoginMgr login = LoginMgr.GetInstance();
            login.SaveCharactorServerConfig(login.GetLastLoginZoneData(), selData.role);
        }
    }

    /// <summary>
    /// Logs the exit, then calls Application.Quit.
    /// </summary>
    void OnClickQuitGame(GameObject go)
    {
        Debug.Log("玩家主动退出游戏");
        Application.Quit();
    }

    /// <summary>
    /// The account-manager navigation handlers below each play the click sound and swap one page
    /// for another. This one also hides the login indicator.
    /// </summary>
    void OnClickAccountManagerReturnToLogin(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);

        HideLoginIndicator();
        page_Login.SetActive(true);
        page_AccountManager.SetActive(false);
    }

    void OnClickAccountManagerToLoginAccount(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);

        page_AccountManager.SetActive(false);
        page_AcocoutLogin.SetActive(true);
    }

    void OnClickAccountManagerToRegisterAccount(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);

        page_AccountManager.SetActive(false);
        page_AcocoutRegister.SetActive(true);
    }

    void OnClickRegisterPageReturnToAccountManager(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);

        page_AcocoutRegister.SetActive(false);
        page_AccountManager.SetActive(true);
    }

    /// <summary>
    /// The account and the password must each be 6 to 12 characters long. The account is checked
    /// first, so a 5-character account shows tip 10002 and stops before the password is checked.
    /// Valid input is stored under the register keys, and m_LoginState is set before the connection
    /// starts.
    /// </summary>
    void OnClickRegisterAccount(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);

        //get account pass value
        string account = label_RegisterPageUserName.text;
        string pass = label_RegisterPagePassword.text;

        if (account.Length < 6 || account.Length > 12)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(10002);
            return;
        }
        else if (pass.Length < 6 || pass.Length > 12)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(10004);
            return;
        }
        PlayerPrefsManager.SetStringValue(enum_Str_PlayerPrefs.str_玩家准备注册的帐号, account);
        PlayerPrefsManager.SetStringValue(enum_Str_PlayerPrefs.str_玩家准备注册的密码, pass);
        LoginMgr.GetInstance().m_LoginState = LoginMgr.eLoginState.注册帐号;

        Debug.Log("====================  注册一个帐号  ===================");
        //开始连接服务器
        GameNetwork.Instance.StartConnectServer();
    }

    /// <summary>
    /// Copies the values stored under the register keys into the login keys, sets the login state
    /// and connects. b_FirstShowPlayerList is set only after StartConnectServer has been called.
    /// </summary>
    void OnClickRegisterSuccessPageLogin(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);

        string account = PlayerPrefsManager.GetStringValue(enum_Str_PlayerPrefs.str_玩家准备注册的帐号, false);
        string pass = PlayerPrefsManager.GetStringValue(enum_Str_PlayerPrefs.str_玩家准备注册的密码, false);
        Debug.Log("Login Info : Account -- " + account);

        PlayerPrefsManager.SetStringValue(enum_Str_PlayerPrefs.str_玩家准备登陆的帐号, account);
        PlayerPrefsManager.SetStringValue(enum_Str_PlayerPrefs.str_玩家准备登陆的密码, pass);
        //开始连接服务器
        LoginMgr.GetInstance().m_LoginState = LoginMgr.eLoginState.登陆指定帐号;
        GameNetwork.Instance.StartConnectServer();
        LoginMgr.GetInstance().b_FirstShowPlayerList = true;

    }

    void OnClickRegisterSuccessPageReturnToAccountManager(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);

        page_RegisterSuccess.SetActive(false);
        page_AccountManager.SetActive(true);
    }

    void OnClickLoginPageReturnToAccountManager(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);

        page_AcocoutLogin.SetActive(false);
        page_AccountManager.SetActive(true);
    }

    /// <summary>
    /// Allows 6 to 20 characters, wider than registration's 6 to 12. For example, a 15-character
    /// account passes here. Unlike the register-success path, this calls SetConnetBaseInfo before
    /// connecting.
    /// </summary>
    void OnClickLoginMyAccount(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);

        string account = label_LoginPageUserName.text;
        string pass = label_LoginPagePassword.text;
        Debug.Log("Login Info : Account -- " + account);
        if (account.Length < 6 || account.Length > 20)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(10006);
            return;
        }
        else if (pass.Length < 6 || pass.Length > 20)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(10008);
            return;
        }
        PlayerPrefsManager.SetStringValue(enum_Str_PlayerPrefs.str_玩家准备登陆的帐号, account);
        PlayerPrefsManager.SetStringValue(enum_Str_PlayerPrefs.str_玩家准备登陆的密码, pass);
        //开始连接服务器
        LoginMgr.GetInstance().m_LoginState = LoginMgr.eLoginState.登陆指定帐号;

        LoginMgr.GetInstance().SetConnetBaseInfo();

        GameNetwork.Instance.StartConnectServer();
        LoginMgr.GetInstance().b_FirstShowPlayerList = true;
    }

    /// <summary>
    /// Fills the name field. MSG_ENTER_REFRESH_RANDOM_NAME calls this with the name passed as a
    /// string.
    /// </summary>
    void SetCreateRoleName(string name)
    {
        label_PreparePageRandomName.text = name;
    }

    //功能：创建角色
    void OnClickCreateRole(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_JUESE_CHUANGJIAN"]);

        string strName = label_PreparePageRandomName.text;
        int strNameLength = CommonTool.GetStringByteLength(strName);
        if (strNameLength == 0 || strNameLength > 12)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(3);
        }
        else
        {
            LoginMgr.GetInstance().CheckPlayerSelectName(label_PreparePageRandomName.text);
            setBtnDisable();
        }
    }

    /// <summary>
    /// Disables only the buttons that are currently visible, then starts a TimerManager timer whose
    /// callback, OnTimeOver, re-enables them. This blocks repeated sends while a request is
    /// pending.
    /// </summary>
    void setBtnDisable()
    {
        if (button_PreparePageCreateRole.activeSelf)
        {
            button_PreparePageCreateRole.GetComponent<UIImageButton>().isEnabled = false;
        }
        if (button_PreparePageGameBegin.activeSelf)
        {
            button_PreparePageGameBegin.GetComponent<UIImageButton>().isEnabled = false;
        }

        EngineX.TimeSystem.TimerManager.GetInstance().StartTimer(5, 1, OnTimeOver);
    }
    /// <summary>
    /// The null checks use Unity's overloaded comparison, so they also skip buttons destroyed
    /// before the timer fires. Only buttons that are active at that moment are re-enabled.
    /// </summary>
    void OnTimeOver()
    {
        if (null != button_PreparePageCreateRole && button_PreparePageCreateRole.activeSelf)
        {
            button_PreparePageCreateRole.GetComponent<UIImageButton>().isEnabled = true;
        }
        if (null != button_PreparePageGameBegin && button_PreparePageGameBegin.activeSelf)
        {
            button_PreparePageGameBegin.GetComponent<UIImageButton>().isEnabled = true;
        }
    }

    /// <summary>
    /// Hides the connect mask, shows the prepare page and hides every other page.
    /// </summary>
    void InitPreparePage()
    {
        m_goConnectMask.SetActive(false);

        if (!page_Prepare.activeSelf)
        {
            page_Prepare.SetActive(true);
        }
        if (page_Login.activeSelf)
        {
            page_Login.SetActive(false);
        }
        if (page_RegisterSuccess.activeSelf)
        {
            page_RegisterSuccess.SetActive(false);
        }
        if (page_AccountManager.activeSelf)
        {
            page_AccountManager.SetActive(false);
        }
        if (page_AcocoutLogin.activeSelf)
        {
            page_AcocoutLogin.SetActive(false);
        }
        if (page_AcocoutRegister.activeSelf)
        {
            page_AcocoutRegister.SetActive(false);
        }
        if (page_RegisterSuccess.activeSelf)
        {
            page_RegisterSuccess.SetActive(false);
        }
        if (page_ServerSelect.activeSelf)
        {
            page_ServerSelect.SetActive(false);
        }

        // Name labels are first reset to grey with the default class text, and every VIP marker is
        // hidden. Each existing character then overwrites its class's label with
        // "Lv.{level}\n{name}". For example, level 45 named "X" shows "Lv.45" above "X". VIP
        // markers appear only for a vip_level other than 0.
        List<SelectPlayerData> list = LoginMgr.GetInstance().list_PlayerData;
        label_FighterName.color = Color.gray;
        label_AssassinName.color = Color.gray;
        label_MageName.color = Color.gray;
        label_FighterName.text = LanguageMgr.Instance.GetText("OCC_WARRIOR");
        label_AssassinName.text = LanguageMgr.Instance.GetText("OCC_ASSASSIN");
        label_MageName.text = LanguageMgr.Instance.GetText("OCC_MASTER");


        //隐藏vip角标
        bool bIsCreate = false;
        sprite_FighterVIP.gameObject.SetActive(false);
        label_FighterVIP.gameObject.SetActive(false);
        sprite_AssassinVIP.gameObject.SetActive(false);
        label_AssassinVIP.gameObject.SetActive(false);
        sprite_MageVIP.gameObject.SetActive(false);
        label_MageVIP.gameObject.SetActive(false);
        foreach (SelectPlayerData spd in list)
        {
            switch ((RoleClass)(spd.role))
            {
                case RoleClass.ROLE_FIGHTER:
                    label_FighterName.text = string.Format("Lv.{0}\n{1}", spd.level, spd.name);
                    bIsCreate = true;
                    label_FighterVIP.text = spd.vip_level.ToString();
                    sprite_FighterVIP.gameObject.SetActive(spd.vip_level != 0);
                    label_FighterVIP.gameObject.SetActive(spd.vip_level != 0);
                    break;
                case RoleClass.ROLE_ASSASSIN:
                    label_AssassinName.text = string.Format("Lv.{0}\n{1}", spd.level, spd.name);
                    bIsCreate = true;
                    label_AssassinVIP.text = spd.vip_level.ToString();
                    sprite_AssassinVIP.gameObject.SetActive(spd.vip_level != 0);
                    label_AssassinVIP.gameObject.SetActive(spd.vip_level != 0);
                    break;
                case RoleClass.ROLE_MASTER:
                    label_MageName.text = string.Format("Lv.{0}\n{1}", spd.level, spd.name);
                    bIsCreate = true;
                    label_MageVIP.text = spd.vip_level.ToString();
                    sprite_MageVIP.gameObject.SetActive(spd.vip_level != 0);
                    label_MageVIP.gameObject.SetActive(spd.vip_level != 0);
                    break;
            }
        }
        // With no existing character in any class, the create button starts disabled until a role
        // is picked.
        if (!bIsCreate)
        {
            SetCreateRoleBtnEnable(false);
        }
    }

    /// <summary>
    /// Has no effect while the create button is hidden.
    /// </summary>
    void SetCreateRoleBtnEnable(bool bValue)
    {
        if (button_PreparePageCreateRole.activeSelf)
        {
            button_PreparePageCreateRole.GetComponent<UIImageButton>().isEnabled = bValue;
        }
    }

    /// <summary>
    /// Always returns false, whatever the message. The role messages unbox objParam as an int and
    /// cast it to RoleClass. The name and text messages cast objParam to string.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.MSG_ENTER_BACK_TO_PRE_UI:     //返回
                OnclickPreparePageReturn(this.gameObject);
                break;
            // Returns to the login page from loading, refreshes the device-login label and fetches
            // the server list.
            case EnWndMsgID.MSG_ENTER_TO_SERVER_LIST:       //显示列表
                HideLoginIndicator();
                page_Login.SetActive(true);
                page_Loading.SetActive(false);
                UpdateDeviceLoginLabel();
                StartGetServiceList();
                break;
            // The active-code window is closed before the prepare page is built.
            case EnWndMsgID.MSG_ENTER_TO_PREPARE_UI:
                ActiveCode.GetSingleton().CloseActiveCodeWnd();
                InitPreparePage();
                break;
            // A role that already has a character gets the game-begin button. Otherwise the
            // create-role panel is shown.
            case EnWndMsgID.MSG_ENTER_SELECT_ROLE_CHANGED:
                if (LoginMgr.GetInstance().IfRoleCreate((RoleClass)(int)objParam))
                {
                    ShowGameBeginPart();
                }
                else
                {
                    ShowRoleIntroduceUI((RoleClass)(int)objParam);
                }
                break;
            case EnWndMsgID.MSG_ENTER_REFRESH_RANDOM_NAME:
                SetCreateRoleName((string)objParam);
                break;
            // The checkbox is set first, because each OnActivate handler only acts when its
            // checkbox reads isChecked. null is passed because the handlers ignore their argument.
            case EnWndMsgID.MSG_ENTER_PREPARE_SELECT_ROLE:
                {
                    switch ((RoleClass)(int)objParam)
                    {
                        case RoleClass.ROLE_FIGHTER:
                            checkbox_PreparePageFighter.isChecked = true;
                            OnActivateFighter(null);
                            label_FighterName.color = m_selColor;
                            break;
                        case RoleClass.ROLE_MASTER:
                            checkbox_PreparePageMaster.isChecked = true;
                            OnActivateMaster(null);
                            label_MageName.color = m_selColor;
                            break;
                        case RoleClass.ROLE_ASSASSIN:
                            checkbox_PreparePageAssassin.isChecked = true;
                            OnActivateAssassin(null);
                            label_AssassinName.color = m_selColor;
                            break;
                    }
                }
                break;
            // Shows the success page with the account and password stored under the register keys
            // by OnClickRegisterAccount.
            case EnWndMsgID.MSG_ENTER_REGISTER_SUCCESS:
                {
                    page_RegisterSuccess.SetActive(true);
                    page_AcocoutRegister.SetActive(false);
                    label_SuccessRegisterPageUserName.text = PlayerPrefsManager.GetStringValue(enum_Str_PlayerPrefs.str_玩家准备注册的帐号, false);
                    label_SuccessRegisterPagePassword.text = PlayerPrefsManager.GetStringValue(enum_Str_PlayerPrefs.str_玩家准备注册的密码, false);
                }
                break;

            case EnWndMsgID.MSG_ENTER_REFRESH_ACCOUNT_LIST:
                {
                    ReflashPlayerAccountList();
                }
                break;

            case EnWndMsgID.MSG_ENTER_RETURN_PREPARE_UI:
                {
                    OnReturnPreparePage();
                }
                break;
            case EnWndMsgID.MSG_ENTER_SET_LOGIN_TEXT:
                {
                    label_LoadingText.text = (string)objParam;
                }
                break;

            case EnWndMsgID.MSG_ENTER_SHOW_LOGIN_INDICATOR:
                {
                    ShowLoginIndicator();
                }
                break;
            case EnWndMsgID.MSG_ENTER_HIDE_LOGIN_INDICATOR:
                {
                    HideLoginIndicator();
                }
                break;
            case EnWndMsgID.MSG_ENTER_SHOW_LOGO:
                {
                    ShowLogo();
                }
                break;
            case EnWndMsgID.MSG_ENTER_HIDE_LOGO:
                {
                    HideLogo();
                }
                break;
            case EnWndMsgID.MSG_ENTER_TO_WEIXIN_LOGIN:
                    SetWeixinLogin(true);
                break;
            case EnWndMsgID.MSG_ENTER_TO_LOCAL_LOGIN:
                    SetWeixinLogin(false);
                break;

            default:
                break;
        }

        return false;
    }
    void HideLogo()
    {
    }
    void ShowLogo()
    {
    }

    /// <summary>
    /// No banner is shown when there is no data for the role or its vip_level is 0. The label is
    /// filled from TEXT_VIPLOADING and shown, and the slide starts 0.5 seconds later. Invoke refers
    /// to StartShow by its string name, so renaming that method would stop the slide without any
    /// compile error.
    /// </summary>
    void ShowVIPLabel(RoleClass role)
    {
        SelectPlayerData data = LoginMgr.GetInstance().GetSelectPlayerData(role);
        if (data == null)
            return;
        if (data.vip_level == 0)  // vip = 0 return
            return;
        string strVIP = data.vip_level.ToString();
        label_VIP.text = LanguageMgr.Instance.GetText("TEXT_VIPLOADING", strVIP);

        label_VIP.gameObject.SetActive(true);
        Invoke("StartShow", 0.5f);
    }

    /// <summary>
    /// Starts the slide phase that OnTransVIPLabel runs each frame and records the start time.
    /// </summary>
    void StartShow()
    {
        m_bMoveVipLabel = true;
        m_startTime = Time.realtimeSinceStartup;
    }

    /// <summary>
    /// Moves the label upward each frame while its local y is below -15. It then snaps to (0, -15,
    /// -10), ends the slide and starts the timer whose callback begins the fade.
    /// </summary>
    void OnTransVIPLabel()
    {
        if (!m_bMoveVipLabel)
            return;
        if (label_VIP.transform.localPosition.y < -15)
        {
            label_VIP.transform.Translate(0, m_vipLabelSpeed * Time.deltaTime, 0);
        }
        else
        {
            m_bMoveVipLabel = false;
            m_startTime = 0;
            label_VIP.transform.localPosition = new Vector3(0, -15, -10);
            m_VIPLabelTimer = EngineX.TimeSystem.TimerManager.GetInstance().StartTimer(1, 6, OnVIPLabelTime);
        }
    }

    /// <summary>
    /// Turns on the fade phase for OnVIPColor and records the start time.
    /// </summary>
    void OnVIPLabelTime()
    {
        m_bChangeVipLabelAlpha = true;
        m_startTime = Time.realtimeSinceStartup;
    }

    /// <summary>
    /// Lowers alpha each frame by m_colorChangeSpeed times deltaTime. Once alpha is no longer above
    /// 0, the label goes back to y = -61, is hidden, and is set to opaque white, whatever colour it
    /// had before.
    /// </summary>
    void OnVIPColor()
    {
        if (!m_bChangeVipLabelAlpha)
            return;
        if (label_VIP.color.a > 0)
            label_VIP.color = new Color(label_VIP.color.r, label_VIP.color.g, label_VIP.color.b, label_VIP.color.a - m_colorChangeSpeed * Time.deltaTime);
        else
        {
            m_bChangeVipLabelAlpha = false;
            label_VIP.transform.localPosition = new Vector3(0, -61, -10);
            label_VIP.gameObject.SetActive(false);
            label_VIP.color = new Color(1, 1, 1, 1);
        }
    }

    /// <summary>
    /// Called every frame from Update. Each step returns at once unless its phase flag is set.
    /// </summary>
    void UpdateVIPLabel()
    {
        OnTransVIPLabel();
        OnVIPColor();
    }

    /// <summary>
    /// Puts the banner back at its starting state: both phases off, y = -61, opaque white and
    /// hidden. The pending timer is stopped and cleared, so an old OnVIPLabelTime cannot start
    /// fading a newer banner.
    /// </summary>
    void ResetVIPLabel()
    {
        m_bChangeVipLabelAlpha = false;
        m_bMoveVipLabel = false;
        label_VIP.transform.localPosition = new Vector3(0, -61, -10);
        label_VIP.color = new Color(1, 1, 1, 1);
        label_VIP.gameObject.SetActive(false);
        if (m_VIPLabelTimer != null)
        {
            m_VIPLabelTimer.Stop();
            m_VIPLabelTimer = null;
        }
    }
}
