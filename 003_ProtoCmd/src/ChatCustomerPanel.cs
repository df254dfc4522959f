/*
 * Customer-service panel that fills seven labels with localized text and, on submit, reads the
 * suggestion and phone inputs and writes them to the error log.
 */
using UnityEngine;

public class ChatCustomerPanel : MonoBehaviour {

    public UILabel[] m_labelsCustomer;
    public UICheckbox[] m_checkboxsCustomer;
    public UIInput[] m_inputsCustomer;
    public GameObject m_buttonSubmit;

	// Use this for initialization
	void Start () {
        // Hooks the submit button once at start.
        UIEventListener.Get(m_buttonSubmit).onClick += SendSuggestion;
	}

    /// <summary>
    /// Writes labels 0 to 6, so the array needs at least seven entries.
    /// </summary>
    public void InitCustomerPanel()
    {
        // 设置文字.
        m_labelsCustomer[0].text = LanguageMgr.Instance.GetText("CHAT_CUSTOM_GROUP");
        m_labelsCustomer[1].text = LanguageMgr.Instance.GetText("CHAT_CUSTOM_QQ");
        m_labelsCustomer[2].text = LanguageMgr.Instance.GetText("CHAT_CUSTOM_PHONE_NUM");
        m_labelsCustomer[3].text = LanguageMgr.Instance.GetText("CHAT_CUSTOM_WEBSITE");
        m_labelsCustomer[4].text = LanguageMgr.Instance.GetText("CHAT_CUSTOM_WEIXIN");
        m_labelsCustomer[5].text = LanguageMgr.Instance.GetText("TEXT_CHAT_CUSTOMER");
        m_labelsCustomer[6].text = LanguageMgr.Instance.GetText("TEXT_CHAT_CUSTOMER_CONTENT");  
    }

    /// <summary>
    /// 发送建议.
    /// </summary>
    private void SendSuggestion(GameObject go)
    {
        // Reads the label text of each input: index 0 holds the suggestion and index 1 the phone
        // number.
        string strSuggestion = m_inputsCustomer[0].label.text;
        string strPhoneNum = m_inputsCustomer[1].label.text;

        // The submit handler only logs these two values.
        Debug.LogError("提交意见:" + strSuggestion + "  PH.NO.:" + strPhoneNum);
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
