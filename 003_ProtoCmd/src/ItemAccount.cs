/*
 * A list row for one saved account. Init shows the account name and keeps the credentials and list
 * index, and Start wires the two buttons. Login writes the account and password into player prefs,
 * sets the login manager's state and starts the server connection. Delete opens a yes/no box whose
 * callback removes the saved entry at the stored index.
 */
using UnityEngine;

public class ItemAccount : MonoBehaviour
{
    public UISprite sprite_RoleIcon;
    public UILabel label_Name;
    public GameObject button_Delete;
    public GameObject button_Login;
    private string strAccout = string.Empty;
    private string strPass = string.Empty;
    private int m_iIndex = 0;

    void Start()
    {
        // Start runs once per component, so each handler is attached once, whether Init ran before
        // or after it.
        UIEventListener.Get(button_Login).onClick += OnClickLogin;
        UIEventListener.Get(button_Delete).onClick += OnClickDeleteAccount;
    }

    public void Init(string account, string password,int iIndex = 0)
    {
        label_Name.text = account;
        strAccout = account;
        strPass = password;
        m_iIndex = iIndex;
    }

    void OnClickLogin(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        Debug.Log("Login Info : Account -- " + strAccout);
        PlayerPrefsManager.SetStringValue(enum_Str_PlayerPrefs.str_玩家准备登陆的帐号, strAccout,false);
        PlayerPrefsManager.SetStringValue(enum_Str_PlayerPrefs.str_玩家准备登陆的密码, strPass,false);

        LoginMgr.GetInstance().m_LoginState = LoginMgr.eLoginState.登陆指定帐号;
        GameNetwork.Instance.StartConnectServer();
        LoginMgr.GetInstance().b_FirstShowPlayerList = true;
    }

    void OnClickDeleteAccount(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        string s = LanguageMgr.Instance.GetText("GENERAL_0122");
        Msgbox.Show(MessageBox.EnMsgBoxType.YesNo,
            false,
            LanguageMgr.Instance.GetText("TEXT_PROMPT"),
            s,
            DeleteAccount,
            string.Empty,
            string.Empty);
    }

    void DeleteAccount(MessageBox.EnButtonClick param)
    {
        // m_iIndex stays 0 when Init was called without an index, so the entry at index 0 is the
        // one removed.
        LoginMgr.GetInstance().DeleteLoginAccountAndPasswordByIndex(m_iIndex);
    }
}
