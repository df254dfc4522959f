using System.Collections.Generic;
using System.Text;
using ProtoCmd;
using UnityEngine;

/// <summary>
/// The login part, from the login window to the game: it lives on the LoginManager object that GameMain makes,
/// and goes once the game is entered. It sends the login commands when the connection the login window starts is up
/// (register an account, log in with one, or with the platform's sign-in), follows the server's replies (the login
/// server hands the player on to the game server, which sends the role list), creates a role, enters the game with
/// one, and keeps the accounts used on this device (up to three).
/// </summary>
public class LoginMgr : MonoBehaviour
{
    public enum eLoginState
    {
        None,
        注册帐号,
        登陆指定帐号,
        第三方平台快速登录,
    }

    static LoginMgr s_Instance = null;

    /// <summary>
    /// The note of the server list, shown over it.
    /// </summary>
    public static string serverNote = string.Empty;
    /// <summary>
    /// WeChat and QQ sign-in buttons instead of the account buttons; no such sign-in here.
    /// </summary>
    public static bool useWeixinLoginUI = false;

    public eLoginState m_LoginState = eLoginState.None;
    /// <summary>
    /// The next role list is the first of this login: it opens the role page.
    /// </summary>
    public bool b_FirstShowPlayerList = true;
    /// <summary>
    /// A role is being created; the role list that follows enters the game with it.
    /// </summary>
    public bool m_bIsCreateModel = false;
    public int AccountID = 0;
    public List<SelectPlayerData> list_PlayerData = new List<SelectPlayerData>();

    ZoneData m_curZone = null;
    /// <summary>
    /// The login server's answer; set, the next connection is to the game server it names.
    /// </summary>
    ServerReturnLoginSuccessLoginClientCmd m_loginSuccess = null;
    string m_strRoleName = string.Empty;
    int m_iCreateRole = 0;
    SelectPlayerData m_selectPlayer = null;
    bool m_bWaitEnterGame = false;

    /// <summary>
    /// The saved accounts, last used first.
    /// </summary>
    static readonly enum_Str_PlayerPrefs[] s_accountKeys = { enum_Str_PlayerPrefs.str_玩家上次登陆帐号, enum_Str_PlayerPrefs.str_玩家第二帐号, enum_Str_PlayerPrefs.str_玩家第三帐号 };
    static readonly enum_Str_PlayerPrefs[] s_passwordKeys = { enum_Str_PlayerPrefs.str_玩家上次登陆密码, enum_Str_PlayerPrefs.str_玩家第二密码, enum_Str_PlayerPrefs.str_玩家第三密码 };

    public static LoginMgr GetInstance()
    {
        return s_Instance;
    }

    void Awake()
    {
        s_Instance = this;
    }

    void OnDestroy()
    {
        if (s_Instance == this)
        {
            s_Instance = null;
        }
    }

    /// <summary>
    /// Opens the login window. Coming back from the game (switch role), the server list is fetched at once; on the
    /// first showing the window first checks the resource version.
    /// </summary>
    public void InitLoginUI()
    {
        GameApp.GetInstance().InitNetWork();
        InitNetWork();
        GameNetwork.Instance.m_strServerIP = null;
        GameNetwork.Instance.RegisterCallback(OnConnectServer, OnCloseServer);
        UIManager.GetInstance().ShowWndUI(EnWndID.eLogin_Prepare);
        if (GameMain.m_bSelRolePage)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLogin_Prepare, EnWndMsgID.MSG_ENTER_TO_SERVER_LIST, null);
        }
    }

    void InitNetWork()
    {
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnAccountRegister), CmdNumber.AccountRegisterClientCmd_CS);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnServerReturnLogin), CmdNumber.ServerReturnLoginClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnServerReturnLoginSuccess), CmdNumber.ServerReturnLoginSuccessLoginClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnPlayerList), CmdNumber.PlayerListSelectClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnCheckName), CmdNumber.CheckNameSelectClientCmd_CS);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnCreateRoleResult), CmdNumber.CreateSelectResultClientCmd_S);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnRandomName), CmdNumber.CreateRandomRoleNameClientCmd_CS);
        GameNetwork.m_service.RegParseFun(new ServiceClient.ParseCommand(OnSelectReturn), CmdNumber.SelectReturnSelectClientCmd_S);
    }

    /// <summary>
    /// The zone picked in the server list.
    /// </summary>
    public void SetServiceData(ZoneData data)
    {
        m_curZone = data;
        ServiceListData.GetInstance().m_uCurZone = (uint)data.id;
        GlobalRuntimeDataMgr.GetInstance().m_iCurZoneID = data.id;
    }

    public ZoneData GetLastLoginZoneData()
    {
        return m_curZone;
    }

    /// <summary>
    /// The connection about to start is a login to the zone picked, at the server of the platform settings.
    /// </summary>
    public void SetConnetBaseInfo()
    {
        if (m_curZone != null)
        {
            GameNetwork.Instance.m_zone = m_curZone.id;
        }
        m_loginSuccess = null;
        GameNetwork.Instance.m_strServerIP = null;
        GameNetwork.Instance.RegisterCallback(OnConnectServer, OnCloseServer);
    }

    /// <summary>
    /// A new player logs in as a guest: the platform's quick sign-in.
    /// </summary>
    public void NewPlayerLogin()
    {
        m_LoginState = eLoginState.第三方平台快速登录;
        CommonSDKPlaform.Instance.Login();
    }

    /// <summary>
    /// A returning player logs in with the account used last on this device.
    /// </summary>
    public void OldPlayerLogin()
    {
        PlayerPrefsManager.SetStringValue(enum_Str_PlayerPrefs.str_玩家准备登陆的帐号, PlayerPrefsManager.GetStringValue(enum_Str_PlayerPrefs.str_玩家上次登陆帐号, false));
        PlayerPrefsManager.SetStringValue(enum_Str_PlayerPrefs.str_玩家准备登陆的密码, PlayerPrefsManager.GetStringValue(enum_Str_PlayerPrefs.str_玩家上次登陆密码, false));
        m_LoginState = eLoginState.登陆指定帐号;
        SetConnetBaseInfo();
        GameNetwork.Instance.StartConnectServer();
        b_FirstShowPlayerList = true;
    }

    void OnConnectServer(bool bSuccess)
    {
        if (!bSuccess)
        {
            Debug.LogError("login: the server cannot be reached");
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLogin_Prepare, EnWndMsgID.MSG_ENTER_HIDE_LOGIN_INDICATOR, null);
            return;
        }
        // A logout dropped the network service: the new one gets the handlers again.
        GameApp.GetInstance().InitNetWork();
        InitNetWork();
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLogin_Prepare, EnWndMsgID.MSG_ENTER_SHOW_LOGIN_INDICATOR, null);
        if (m_loginSuccess != null)
        {
            SendLoginAccess();
            return;
        }
        switch (m_LoginState)
        {
            case eLoginState.注册帐号:
                {
                    AccountRegisterClientCmd cmd = new AccountRegisterClientCmd();
                    cmd.account = PlayerPrefsManager.GetStringValue(enum_Str_PlayerPrefs.str_玩家准备注册的帐号, false);
                    cmd.password = PlayerPrefsManager.GetStringValue(enum_Str_PlayerPrefs.str_玩家准备注册的密码, false);
                    GameNetwork.Instance.SendCmd(CmdNumber.AccountRegisterClientCmd_CS, cmd);
                }
                break;
            case eLoginState.登陆指定帐号:
                {
                    PlayerRequestLoginClientCmd cmd = new PlayerRequestLoginClientCmd();
                    cmd.account = PlayerPrefsManager.GetStringValue(enum_Str_PlayerPrefs.str_玩家准备登陆的帐号, false);
                    cmd.password = PlayerPrefsManager.GetStringValue(enum_Str_PlayerPrefs.str_玩家准备登陆的密码, false);
                    cmd.platform_id = CommonSDKPlaform.Instance.GetLoginData().platform_id;
                    GameNetwork.Instance.m_account = cmd.account;
                    GameNetwork.Instance.SendCmd(CmdNumber.PlayerRequestLoginClientCmd_C, cmd);
                }
                break;
            case eLoginState.第三方平台快速登录:
                {
                    PlayerRequestLoginClientCmd cmd = CommonSDKPlaform.Instance.GetLoginData();
                    GameNetwork.Instance.m_account = cmd.account;
                    GameNetwork.Instance.SendCmd(CmdNumber.PlayerRequestLoginClientCmd_C, cmd);
                }
                break;
        }
    }

    void OnCloseServer()
    {
        Debug.LogWarning("login: the connection to the server ended");
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLogin_Prepare, EnWndMsgID.MSG_ENTER_HIDE_LOGIN_INDICATOR, null);
    }

    bool OnAccountRegister(Message message)
    {
        AccountRegisterClientCmd rev = GameNetwork.Instance.AnalysisMessage(message, typeof(AccountRegisterClientCmd)) as AccountRegisterClientCmd;
        GameNetwork.EndConnect();
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLogin_Prepare, EnWndMsgID.MSG_ENTER_HIDE_LOGIN_INDICATOR, null);
        if (rev.ret_code != LoginReturn.LOGON_RETURN_ACCOUNTSUCCESS)
        {
            Debug.LogError("register: " + rev.ret_code);
            return true;
        }
        m_LoginState = eLoginState.None;
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLogin_Prepare, EnWndMsgID.MSG_ENTER_REGISTER_SUCCESS, null);
        return true;
    }

    /// <summary>
    /// The login server refused the login.
    /// </summary>
    bool OnServerReturnLogin(Message message)
    {
        ServerReturnLoginClientCmd rev = GameNetwork.Instance.AnalysisMessage(message, typeof(ServerReturnLoginClientCmd)) as ServerReturnLoginClientCmd;
        Debug.LogError("login: " + rev.ret_code);
        GameNetwork.EndConnect();
        m_LoginState = eLoginState.None;
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLogin_Prepare, EnWndMsgID.MSG_ENTER_HIDE_LOGIN_INDICATOR, null);
        return true;
    }

    /// <summary>
    /// The login server took the login and names the game server; the player goes on there.
    /// </summary>
    bool OnServerReturnLoginSuccess(Message message)
    {
        ServerReturnLoginSuccessLoginClientCmd rev = GameNetwork.Instance.AnalysisMessage(message, typeof(ServerReturnLoginSuccessLoginClientCmd)) as ServerReturnLoginSuccessLoginClientCmd;
        AccountID = rev.account_id;
        GameNetwork.Instance.m_account = rev.account;
        if (m_LoginState == eLoginState.登陆指定帐号)
        {
            SaveLoginAccount(PlayerPrefsManager.GetStringValue(enum_Str_PlayerPrefs.str_玩家准备登陆的帐号, false),
                PlayerPrefsManager.GetStringValue(enum_Str_PlayerPrefs.str_玩家准备登陆的密码, false));
        }
        m_loginSuccess = rev;
        GameNetwork.Instance.m_strServerIP = rev.ip;
        GameNetwork.Instance.m_iServerPort = rev.port;
        GameNetwork.Instance.StartConnectServer();
        return true;
    }

    void SendLoginAccess()
    {
        LoginAccessLoginClientCmd cmd = new LoginAccessLoginClientCmd();
        cmd.login_id = m_loginSuccess.login_id;
        cmd.account_id = m_loginSuccess.account_id;
        cmd.version = Encoding.UTF8.GetBytes(ConfigMgr.GetInstance().GetPlatformInfo().gameVersion);
        cmd.account = m_loginSuccess.account;
        cmd.password = PlayerPrefsManager.GetStringValue(enum_Str_PlayerPrefs.str_玩家准备登陆的密码, false);
        m_loginSuccess = null;
        GameNetwork.Instance.SendCmd(CmdNumber.LoginAccessLoginClientCmd_C, cmd);
    }

    /// <summary>
    /// The roles of the account. The first list of a login opens the role page; the list after a role was created
    /// enters the game with it.
    /// </summary>
    bool OnPlayerList(Message message)
    {
        PlayerListSelectClientCmd rev = GameNetwork.Instance.AnalysisMessage(message, typeof(PlayerListSelectClientCmd)) as PlayerListSelectClientCmd;
        list_PlayerData = rev.data;
        GlobalRuntimeDataMgr.GetInstance().SetGameState(GlobalRuntimeDataMgr.GameState.Prepare);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLogin_Prepare, EnWndMsgID.MSG_ENTER_HIDE_LOGIN_INDICATOR, null);
        if (m_bIsCreateModel)
        {
            m_bIsCreateModel = false;
            SelectPlayerData created = GetSelectPlayerData((RoleClass)m_iCreateRole);
            if (created != null)
            {
                SendMessageToEnterGame(created);
                return true;
            }
        }
        if (b_FirstShowPlayerList)
        {
            b_FirstShowPlayerList = false;
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLogin_Prepare, EnWndMsgID.MSG_ENTER_TO_PREPARE_UI, null);
            // The role played last on this device is picked, else the first role of the account.
            int role = PlayerPrefsManager.GetIntValue(enum_Int_PlayerPrefs.int_玩家上次登陆的角色ID);
            if (!IfRoleCreate((RoleClass)role) && list_PlayerData.Count > 0)
            {
                role = list_PlayerData[0].role;
            }
            if (IfRoleCreate((RoleClass)role))
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLogin_Prepare, EnWndMsgID.MSG_ENTER_PREPARE_SELECT_ROLE, role);
            }
        }
        return true;
    }

    public bool IfRoleCreate(RoleClass role)
    {
        return GetSelectPlayerData(role) != null;
    }

    public SelectPlayerData GetSelectPlayerData(RoleClass role)
    {
        return list_PlayerData.Find(p => p.role == (int)role);
    }

    /// <summary>
    /// The class picked on the role page is one a role can be made of.
    /// </summary>
    public bool checkRolePosition()
    {
        RoleClass role = (RoleClass)PrepareGameMgr.GetInstance().GetCurSelectRole();
        return role == RoleClass.ROLE_FIGHTER || role == RoleClass.ROLE_ASSASSIN || role == RoleClass.ROLE_MASTER;
    }

    /// <summary>
    /// Asks the server whether the name is free; a free name makes the role of the class picked.
    /// </summary>
    public void CheckPlayerSelectName(string name)
    {
        m_strRoleName = name;
        CheckNameSelectClientCmd cmd = new CheckNameSelectClientCmd();
        cmd.name = name;
        GameNetwork.Instance.SendCmd(CmdNumber.CheckNameSelectClientCmd_CS, cmd);
    }

    bool OnCheckName(Message message)
    {
        CheckNameSelectClientCmd rev = GameNetwork.Instance.AnalysisMessage(message, typeof(CheckNameSelectClientCmd)) as CheckNameSelectClientCmd;
        if (rev.err_code != 0)
        {
            Debug.LogError("role name " + rev.name + " refused: " + rev.err_code);
            return true;
        }
        CreatePlayerData pd = new CreatePlayerData();
        pd.role = PrepareGameMgr.GetInstance().GetCurSelectRole();
        pd.charid = 0;
        pd.account = GameNetwork.Instance.GetAccount();
        pd.accid = AccountID;
        CreateSelectClientCmd cmd = new CreateSelectClientCmd();
        cmd.data = pd;
        SendPlayerCreateRoleMsg(cmd);
        return true;
    }

    /// <summary>
    /// Makes a role with the name last checked.
    /// </summary>
    public void SendPlayerCreateRoleMsg(CreateSelectClientCmd cmd)
    {
        if (string.IsNullOrEmpty(cmd.data.name))
        {
            cmd.data.name = m_strRoleName;
        }
        m_bIsCreateModel = true;
        m_iCreateRole = cmd.data.role;
        GameNetwork.Instance.SendCmd(CmdNumber.CreateSelectClientCmd_C, cmd);
    }

    bool OnCreateRoleResult(Message message)
    {
        CreateSelectResultClientCmd rev = GameNetwork.Instance.AnalysisMessage(message, typeof(CreateSelectResultClientCmd)) as CreateSelectResultClientCmd;
        if (rev.error_code != 0)
        {
            m_bIsCreateModel = false;
            Debug.LogError("create role: " + rev.error_code);
        }
        return true;
    }

    bool OnRandomName(Message message)
    {
        CreateRandomRoleNameClientCmd rev = GameNetwork.Instance.AnalysisMessage(message, typeof(CreateRandomRoleNameClientCmd)) as CreateRandomRoleNameClientCmd;
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLogin_Prepare, EnWndMsgID.MSG_ENTER_REFRESH_RANDOM_NAME, rev.name);
        return true;
    }

    /// <summary>
    /// Enters the game with a role; the role is remembered as the one played last on this device.
    /// </summary>
    public void SendMessageToEnterGame(SelectPlayerData data)
    {
        m_selectPlayer = data;
        PlayerPrefsManager.SetStringValue(enum_Str_PlayerPrefs.str_玩家上次登陆的角色名, data.name, true);
        PlayerPrefsManager.SetIntValue(enum_Int_PlayerPrefs.int_玩家上次登陆的角色ID, data.role);
        PlayerPrefsManager.SetIntValue(enum_Int_PlayerPrefs.int_玩家上次登陆的角色等级, data.level);
        PlayerSelectClientCmd cmd = new PlayerSelectClientCmd();
        cmd.charid = data.charid;
        GameNetwork.Instance.SendCmd(CmdNumber.PlayerSelectClientCmd_C, cmd);
    }

    bool OnSelectReturn(Message message)
    {
        SelectReturnSelectClientCmd rev = GameNetwork.Instance.AnalysisMessage(message, typeof(SelectReturnSelectClientCmd)) as SelectReturnSelectClientCmd;
        if (rev.result != 0)
        {
            Debug.LogError("enter game: " + rev.result);
            return true;
        }
        m_bWaitEnterGame = true;
        return true;
    }

    /// <summary>
    /// The main player's data has come (PlayerManager). After the server took the role, the login part ends: its
    /// window closes and this manager goes; the server's map message loads the first scene.
    /// </summary>
    public void TryEntergame()
    {
        if (!m_bWaitEnterGame)
        {
            return;
        }
        m_bWaitEnterGame = false;
        m_LoginState = eLoginState.None;
        GameNetwork.Instance.UnRegisterCallback();
        UIManager.GetInstance().HideWndUI(EnWndID.eLogin_Prepare, true);
        Destroy(gameObject);
    }

    /// <summary>
    /// Remembers on which zone the role was played last.
    /// </summary>
    public void SaveCharactorServerConfig(ZoneData zone, int role)
    {
        if (zone != null)
        {
            PlayerPrefs.SetInt("role_zone_" + role, zone.id);
        }
    }

    /// <summary>
    /// The account that logged in becomes the first saved account; the others move down, the oldest of three drops.
    /// </summary>
    void SaveLoginAccount(string account, string password)
    {
        List<string> accounts = new List<string>();
        List<string> passwords = new List<string>();
        accounts.Add(account);
        passwords.Add(password);
        for (int i = 0; i < s_accountKeys.Length; i++)
        {
            if (PlayerPrefsManager.ContainStringKey(s_accountKeys[i]))
            {
                string saved = PlayerPrefsManager.GetStringValue(s_accountKeys[i], false);
                if (saved != account)
                {
                    accounts.Add(saved);
                    passwords.Add(PlayerPrefsManager.GetStringValue(s_passwordKeys[i], false));
                }
            }
        }
        WriteAccounts(accounts, passwords);
    }

    public void DeleteLoginAccountAndPasswordByIndex(int iIndex)
    {
        List<string> accounts = new List<string>();
        List<string> passwords = new List<string>();
        for (int i = 0; i < s_accountKeys.Length; i++)
        {
            if (i != iIndex && PlayerPrefsManager.ContainStringKey(s_accountKeys[i]))
            {
                accounts.Add(PlayerPrefsManager.GetStringValue(s_accountKeys[i], false));
                passwords.Add(PlayerPrefsManager.GetStringValue(s_passwordKeys[i], false));
            }
        }
        WriteAccounts(accounts, passwords);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLogin_Prepare, EnWndMsgID.MSG_ENTER_REFRESH_ACCOUNT_LIST, null);
    }

    static void WriteAccounts(List<string> accounts, List<string> passwords)
    {
        for (int i = 0; i < s_accountKeys.Length; i++)
        {
            if (i < accounts.Count)
            {
                PlayerPrefsManager.SetStringValue(s_accountKeys[i], accounts[i]);
                PlayerPrefsManager.SetStringValue(s_passwordKeys[i], passwords[i]);
            }
            else
            {
                PlayerPrefs.DeleteKey(s_accountKeys[i].ToString());
                PlayerPrefs.DeleteKey(s_passwordKeys[i].ToString());
            }
        }
    }
}
