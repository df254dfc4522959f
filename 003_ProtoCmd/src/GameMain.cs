/*
 * Runs the client's startup sequence and later returns it to the login screen. Start spawns the
 * company logo, whose animation-finished callback triggers the opening CG on first launch only, or
 * skips it. The CG callback loads platform configuration, by HTTP or locally. When that finishes,
 * a coroutine sets up asset bundles, the app, the static objects, the UI root and the login UI.
 * Update drives m_App and AssetMgr only after that flag is raised. SwitchAccount and SwitchRole
 * send a logout, clear runtime managers, tear down the network and rebuild the login UI.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GameMain : MonoBehaviour
{
	public Texture2D maskBg = null;
	GameMainApp m_App = new GameMainApp();
	/// <summary>
	/// Raised when the CG step finishes and lowered again near the end of InitGameData.
	/// </summary>
	bool bDrawMask;

	/// <summary>
	/// Picks which ConfigMgr initialisation initConfig uses; platformInfoHttpURL is only passed
	/// along when this is true.
	/// </summary>
	public bool bPlatformInfoFromHttp = false;
	
	public string platformInfoHttpURL = string.Empty;

    AudioListener m_audioListener;
    CGManager m_cgManager;
	
	/// <summary>
	/// Gates Update, so m_App and AssetMgr are not ticked until platform info has finished loading.
	/// </summary>
	bool m_bPreGameInit = false;

    GameObject goCompanyLogo;

	private static GameMain m_instance = null;
	/// <summary>
	/// If read before any Start has run, this creates a new GameObject carrying the component;
	/// Start then replaces m_instance with whichever instance is starting.
	/// </summary>
	public static GameMain Instance
	{
		get
		{
			if (m_instance == null)
			{
				GameObject go = new GameObject("GameMain");
				m_instance = go.AddComponent<GameMain>();
			}

			return m_instance;
		}
	}

	void Start()
	{
		m_instance = this;

        goCompanyLogo = CommonTool.AddGameObject("CompanyLogo", null, "CompanyLogo");
        LogoAniOver logo = goCompanyLogo.GetComponentInChildren<LogoAniOver>();
        // The logo's animation end is what continues startup, so nothing else proceeds until it
        // fires.
        logo.m_callback = onPlayLogoOver;
    }

    void onPlayLogoOver()
    {
        initCg();
    }

    void initCg()
    {
        // first login will play CG
        Debug.Log("cgplay times = " + PlayerPrefsManager.GetCGPlayValue());
        // A stored value of 0 means the CG has not played yet; after any completed run the value
        // is 1, so the video plays only once per install.
        if (PlayerPrefsManager.GetCGPlayValue() == 0)
        {
            m_cgManager = gameObject.AddComponent<CGManager>();
            m_cgManager.PlayCGByName("xuancai.mp4", null, OnCgPlayCallBack);
        }
        else
        {
            // Skipping the CG calls the same callback directly, so both branches share one
            // continuation.
            OnCgPlayCallBack();
        }
    }

    void SetLodingEnable()
    {
        if (goCompanyLogo != null)
        {
            goCompanyLogo.SetActive(true);
            // Passing true also finds LogoAniOver components on inactive children, so their
            // loading textures are switched on as well.
            LogoAniOver[] allchils = goCompanyLogo.GetComponentsInChildren<LogoAniOver>(true);
            if (allchils != null)
            {
                foreach (LogoAniOver loading in allchils)
                {
                    loading.m_goLoadingTexture.SetActive(true);
                }
            }
        }
    }

    void SetCompanyDisable()
    {
        if (goCompanyLogo != null)
        {
            Destroy(goCompanyLogo);
        }
    }

    void OnCgPlayCallBack()
    {
        Debug.LogError("OnCgPlayCallBack");

        bDrawMask = true;
        // Stored before continuing, so later launches take the skip branch in initCg.
        PlayerPrefsManager.SetCGPlayValue(1);

        // The CGManager component only exists when the video branch ran.
        if (m_cgManager != null) 
			Destroy (m_cgManager);

        initConfig ();
    }

    void InActiveAndDestoryCMLogo()
    {
        SetCompanyDisable();
    }

	void initConfig()
	{
		// Keeps the device screen from dimming for the rest of the session.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;

		if (bPlatformInfoFromHttp)
			ConfigMgr.GetInstance().InitPlatformContentByHttp (OnCallBackInitPlatformInfoFinish, platformInfoHttpURL);
		else
			ConfigMgr.GetInstance().InitPlatformContent(OnCallBackInitPlatformInfoFinish, this);
	}

	public void OnCallBackInitPlatformInfoFinish()
	{
		m_bPreGameInit = true;
        StartCoroutine(InitGameData());
	}

	// framework data and script init
	IEnumerator InitGameData()
	{
        // Waits until the end of the current frame before building any framework objects.
        yield return new WaitForEndOfFrame();

        AssetMgr.Instance.InitAssetBundlePath(this);

		m_App.OnStart();
		
		Debug.Log("初始化静态模块信息");
		CommonTool.AddGameObject("Prefabs/Base/Static_Object", null, "Static_Object");
		
		Debug.Log("初始化UI框架");
		CommonTool.AddGameObject("Prefabs/Base/UI_Root", null, "UI_Root");

		SetAudioListernGameObject (gameObject);

		bDrawMask = false;

		ShowLoginPart();

        EngineX.Engine.Instance().ShowFPS(true);

        // The logo is destroyed last, so it stays on screen while everything above is being
        // created.
        SetCompanyDisable();
	}

	void Update()
	{
		if (m_bPreGameInit)
		{
			m_App.OnUpdate();

            AssetMgr.Instance.Run();
        }
    }

    void OnGUI()
	{
		m_App.OnGUI();
	}

    public void SetAudioListernGameObject(GameObject go)
    {
        // The previous listener is removed immediately rather than at frame end, so two listeners
        // never coexist in the scene.
        if (m_audioListener)
        {
            DestroyImmediate(m_audioListener);
        }

        m_audioListener = go.AddComponent<AudioListener>();
    }

    /// <summary>
    /// Set by SwitchRole just before it calls SwitchAccount; a direct SwitchAccount call leaves it
    /// unchanged.
    /// </summary>
    public static bool m_bSelRolePage = false;

    /// <summary>
    /// Same steps as ShowLoginPart, but run as a coroutine that waits one frame first.
    /// </summary>
    public IEnumerator ShowLoginPartEx( )
    {
        Debug.Log("添加登陆模块信息");
        yield return new WaitForEndOfFrame();
        GlobalRuntimeDataMgr.GetInstance().SetGameState(GlobalRuntimeDataMgr.GameState.Login);
        LoginMgr mgr = LoginMgr.GetInstance();
        if (mgr == null)
        {
            GameObject go = new GameObject();
            if (go != null)
            {
                go.name = "LoginManager";
                mgr = go.AddComponent<LoginMgr>();
            }
        }
        else
        {
            Debug.LogError("LoginMgr.GetInstance()");
        }
        mgr.InitLoginUI();
    }

    public void ShowLoginPart()
    {
        // 新版登陆界面
        Debug.Log("添加登陆模块信息");
        GlobalRuntimeDataMgr.GetInstance().SetGameState(GlobalRuntimeDataMgr.GameState.Login);
        // An existing LoginMgr is reused; otherwise a new "LoginManager" object is created to host
        // one.
        LoginMgr mgr = LoginMgr.GetInstance();
        if (mgr == null)
        {
            GameObject go = new GameObject();
            if (go != null)
            {
                go.name = "LoginManager";
                mgr = go.AddComponent<LoginMgr>();
            }
        }
        else
        {
            Debug.LogError("LoginMgr.GetInstance()");
        }
        mgr.InitLoginUI();
    }
	
	public void SwitchAccount (  )
	{
		// The logout command is sent first, while the network thread and send queue still exist;
		// both are torn down further down.
		if ( GameNetwork.Instance != null )
		{
			GameNetwork.Instance.SendLogoutCmd ( );
            GameNetwork.Instance.suspend = null;
		}

		GlobalRuntimeDataMgr.GetInstance().GetMainCamera().enabled = false;
        
       GlobalRuntimeDataMgr.GetInstance().SetGameState(GlobalRuntimeDataMgr.GameState.None);

		GlobalRuntimeDataMgr.GetInstance().SetDefaultValue ( );

        GameApp.GetInstance().LoadLogin();

		PlayerManager.Instance.SelfExit ( );
		PlayerManager.Instance.ClearOtherPlayer();
		PlayerManager.Instance.Init();

        WorldMapManager.GetSingleton().ClearFuBenData();

        SacrificeMgr.GetInstance().Clear();

        ActivityMgr.Instance.Clear();

        LegionResFightMgr.GetSingleton().Clear();

        CaiPiaoManager.GetInstance().Clear();

        LegionMgr.Instance.ClearLegionData();

        BeginnerGuideMgr.GetInstance().DestroyData();

        TaskDataMgr.DestroyData();

        PromptMgr.Instance.SetDefaultData();

        LogicMgr.GetInstance().SetDefault();
        UILogicMgr.GetInstance().SetDefault();

        // Network teardown comes after the game managers are reset, and clearing m_service leaves
        // the next login to build a fresh connection.
        GameNetwork.Instance.DestoryThread();
		GameNetwork.Instance.CloseConnectingUI ( );
        GameNetwork.Instance.m_SendQueue.ClearQueueList();
        GameNetwork.Instance.mHeartbeat.StopCheckConnect();
		GameNetwork.Instance.UnRegisterCallback();
        GameNetwork.m_service = null;

        TeamWorkNet.GetInstance().bIfInTeam = false;
        TeamWorkNet.GetInstance().RevTeam = null;
        MilitaryRankMgr.Instance.Clear();

       ShowLoginPart();
	}

    public void LogoutAccount()
    {
        SwitchRole();
    }

	public void SwitchRole ( )
	{
        // Refuses to act while already in the login scene or in state None, the state
        // SwitchAccount itself sets, so a repeated call does nothing.
        if (GlobalRuntimeDataMgr.GetInstance().IsLoginScene() || GlobalRuntimeDataMgr.GetInstance().GetGameState() == GlobalRuntimeDataMgr.GameState.None)
        {
            Debug.LogWarning("is in login Scene");
            return;
        }
		m_bSelRolePage = true;
        SwitchAccount();
	}

    public void QuitGame()
    {
        // Has no effect when running inside the Unity editor.
        Application.Quit();
    }
    
}
