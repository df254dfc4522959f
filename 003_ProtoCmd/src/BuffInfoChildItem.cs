/*
 * One row of a buff shop list. InitData fills in the name, description, price and icon from the
 * timer info table for a buff id. The buy button sends a purchase request for that id and then
 * sends a visibility message to the buff window.
 */
using UnityEngine;

public class BuffInfoChildItem : MonoBehaviour
{
    public UILabel labelBuffName;
    public UILabel labelBuffInfo;
    public UILabel labelBuffPrice;
    public UISprite spriteBuffIcon;
    public GameObject buyButton;

    int buffId;
    const int AUTO_FIGHT_BUGGER_ID = 1;         //自动挑战buff
    const int AUTO_FIGHT_LEVEL = 2;             //最大挑战数

    // Use this for initialization
    void Start()
    {
        UIEventListener.Get(buyButton).onClick = OnClickBuyButton;
    }

    public void InitData(int buffId)
    {
        if(DictMgr.GetInstance().m_dicTimerInfoData.ContainsKey((uint)buffId))
        {
            TimerInfo info = DictMgr.GetInstance().m_dicTimerInfoData[(uint)buffId];
            // The auto-fight buff can't be bought again once MaxAutoFightLevel has reached
            // AUTO_FIGHT_LEVEL.
            if (buffId == AUTO_FIGHT_BUGGER_ID && GlobalRuntimeDataMgr.GetInstance().MaxAutoFightLevel == AUTO_FIGHT_LEVEL)
            {
                buyButton.GetComponent<UIImageButton>().isEnabled = false;
            }
            else
            {
                buyButton.GetComponent<UIImageButton>().isEnabled = true;
            }

            labelBuffName.text = info.name;
            labelBuffInfo.text = info.description;
            labelBuffPrice.text = info.price.ToString();
            spriteBuffIcon.spriteName = info.icon;
        }
        // This is set even when the id is not in the table; in that case the labels keep their old
        // text.
        this.buffId = buffId;
        this.name = "buffId" + buffId;
    }

    void OnClickBuyButton(GameObject gb)
    {
        ProtoCmd.ReqBuyBuffCmd req = new ProtoCmd.ReqBuyBuffCmd();
        req.buff_id = (uint)buffId;

        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqBuyBuffCmd_C, req);

        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eEnterGameBuff, EnWndMsgID.EWndMsg_UI_SET_VISIBILE, null);
    }
}
