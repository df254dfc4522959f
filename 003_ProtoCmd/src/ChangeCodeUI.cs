/*
 * Lets the player type a redeem code, enables the receive button only while the code length fits,
 * and sends the code to the server as a PickMediaGiftClientCmd.
 */
using UnityEngine;
using ProtoCmd;
using MainPlayer;

public class ChangeCodeUI :ActivityUIBase  {
    UIImageButton buttonReceiveScript_;
    /// <summary>
    /// Together with MAX_INPUT_CODE this sets the length window checked every frame in Update.
    /// </summary>
    private const int MIN_INPUT_CODE = 6;   // 兑换码最短6位字符
    private const int MAX_INPUT_CODE = 9;   // 兑换码最长9位字符
    public UIInput input;
    public UILabel label_changeCode;//文本输入
    public GameObject button_receive;//领取
    public UILabel m_labelSolid;
    public UILabel m_labelSolid2;

	// Use this for initialization
	void Start () {
        m_labelSolid.text = LanguageMgr.Instance.GetText("GIFT_EXCHANGECODE");
        m_labelSolid2.text = LanguageMgr.Instance.GetText("TEXT_EXCHANGE_CODE");
		UIEventListener.Get(button_receive).onClick += OnButtonCallBack;
        buttonReceiveScript_ = button_receive.GetComponent<UIImageButton>();
	}
    /// <summary>
    /// 按钮事件监听
    /// </summary>
    /// <param name="button">按钮</param>
    private void OnButtonCallBack(GameObject button)
    {
        if (button == button_receive)
        {
            TryRequestChangeCode();
        }
    }
	// Update is called once per frame
	void Update () 
    {
        if (input.selected)
        {
            // While the input is selected the button is enabled for lengths 7 to 9; the else
            // branch allows 6 to 8 when it is not selected.
            if (label_changeCode.text.Length > MIN_INPUT_CODE && label_changeCode.text.Length <= MAX_INPUT_CODE)
            {
                buttonReceiveScript_.isEnabled = true;
            }
            else
            {
                buttonReceiveScript_.isEnabled = false;
            }
        }
        else
        {
            if (label_changeCode.text.Length >= MIN_INPUT_CODE && label_changeCode.text.Length < MAX_INPUT_CODE)
            {
                buttonReceiveScript_.isEnabled = true;
            }
            else
            {
                buttonReceiveScript_.isEnabled = false;
            }
        }
	}
    /// <summary>
    /// 请求兑换
    /// </summary>
    void TryRequestChangeCode()
    {
        PickMediaGiftClientCmd cmd = new PickMediaGiftClientCmd();
        // The label text is sent as typed; the length check in Update only affects the button
        // state, not this send.
        cmd.key = label_changeCode.text;
        GameNetwork.Instance.SendCmd(CmdNumber.PickMediaGiftClientCmd_C, cmd);
    }
    /// <summary>
    /// 界面消息
    /// </summary>
    /// <param name="eMsgID">事件ID</param>
    /// <param name="objParam">事件参数</param>
    /// <returns></returns>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam)
    {
        return false;
    } 
}
