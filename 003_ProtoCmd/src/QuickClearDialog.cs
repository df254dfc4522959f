/*
 * Dialog that asks for one or ten quick clears of the current map level and sends the wipe request
 * to the server. A click sets quickClearTimes and then checks stamina and ticket count. When
 * tickets fall short it shows a yes/no box priced in diamonds, and OnUseDiamond sends the request
 * with that diamond amount after checking the balance. The checkbox handlers set ticketType, which
 * picks the wipe_lower or wipe_high flag. ResetCheckBoxState runs on Init, on show and on the
 * quick-clear-count message, returning the dialog to the low ticket type and refreshing the ticket
 * counts.
 */
using UnityEngine;
using GameStruct;

public class QuickClearDialog : WndBase
{
    public GameObject closeButton;
    public GameObject oneTimeButton;
    public GameObject tenTimesButton;
    public UICheckbox lowTicketCheckBox;
    public UICheckbox advanceTicketCheckBox;
    public UILabel lowTicketNumLabel;
    public UILabel advanceTicketNumLabel;
    bool bNeedBuyDiamond = false;
    ulong needDimondCount = 0; 
    private int ticketType = 1; 
    /// <summary>
    /// Diamond price per missing ticket; defaults to 10 and is replaced in Start from the global
    /// variables table when that key exists.
    /// </summary>
    private ulong ENTER_GAME_DEFALUT_DIAMOND = 10ul;
    private uint quickClearTimes = 0;
    private WorldMapCach mapCach;

    void Start () 
    {
        UIEventListener.Get(closeButton).onClick += OnClickCloseButton;
        UIEventListener.Get(oneTimeButton).onClick += OnClickOneTimeButton;
        UIEventListener.Get(tenTimesButton).onClick += OnClickTenTimesButton;
        lowTicketCheckBox.onStateChange += OnLowTicketCheckBoxChange;
        advanceTicketCheckBox.onStateChange += OnAdvanceTicketCheckBoxChange;
    
        if(DictMgr.GetInstance().m_GlobalVariablesDatas.ContainsKey("ENTER_GAME_DEFALUT_DIAMOND"))
        {
            ENTER_GAME_DEFALUT_DIAMOND = (ulong)(DictMgr.GetInstance().m_GlobalVariablesDatas["ENTER_GAME_DEFALUT_DIAMOND"].m_iIntValue);        
        }
    }

    public void Init(WorldMapCach mapCach)
    {
        this.mapCach = mapCach;
        ResetCheckBoxState();
    }

    public override void OnShow(EnWndID wnId)
    {
        base.OnShow(wnId);
        ResetCheckBoxState();
    }
    
    public override bool OnMsg(EnWndMsgID eMsgID, System.Object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.EN_MSG_QUICK_CLEAR_NUM_CHANGED:
            {
                ResetCheckBoxState();
                break;
            }
            default:
            break;
        }

        return true;
    }

    private void OnClickCloseButton(GameObject button)
    {
        UIManager.GetInstance().HideWndUI(EnWndID.eQuickClearDialog,false);
    }

    private void OnClickOneTimeButton(GameObject button)
    {
       quickClearTimes = 1;

        if (CheckPhysical() && CheckTicketNum())
        {
            SendRequestClearLevelMsg();
        }
    }

    private void OnClickTenTimesButton(GameObject button)
    {
        quickClearTimes = 10;
        if (CheckPhysical() && CheckTicketNum())
        {
            SendRequestClearLevelMsg();
        }
    }

    /// <summary>
    /// Reads the level from WorldMapManager's shared cache, not from the mapCach passed to Init;
    /// the cost is the per-clear PhysicalCost times quickClearTimes, for example 6 × 10 = 60.
    /// </summary>
    bool CheckPhysical()
    {   
        MapLevel level = WorldMapManager.GetSingleton().mapCach.currentMapLevel;
        return PlayerManager.Instance.IsTiliEnough(level.levelInfo.PhysicalCost * (int) quickClearTimes);
    }

    bool CheckTicketNum()
    {
        int ticketNum = BagDataMgr.GetInstance().GetTicketCount();
        needDimondCount = 0;

        // Example: 3 tickets for ten clears gives (10 − 3) × 10 = 70 diamonds at the default
        // price. Returning false holds the request until the message box is answered.
        if (ticketNum < quickClearTimes)
        {
            bNeedBuyDiamond = false;
            needDimondCount = (ulong)(quickClearTimes - ticketNum) * ENTER_GAME_DEFALUT_DIAMOND;
            string text = LanguageMgr.Instance.GetText("GENERAL_0110");

            Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"),
                        string.Format(text, needDimondCount), OnUseDiamond, string.Empty,
                        string.Empty);
            return false;
        }
        return true;
    }
    void ResetCheckBoxState()
    {
        // Resets to low tickets and zero times, so a count is only set again by clicking one of
        // the time buttons.
        ticketType = 1;
        lowTicketCheckBox.isChecked = true;
        quickClearTimes = 0;
        lowTicketNumLabel.text = "X" + BagDataMgr.GetInstance().GetLowTicketCount();
        advanceTicketNumLabel.text = "X" + BagDataMgr.GetInstance().GetAdvanceTicketCount();
    }

    void OnLowTicketCheckBoxChange(bool state)
    {
        if (state)
        {
            ticketType = 1;
        }
    }

    void OnAdvanceTicketCheckBoxChange(bool state)
    {
        if (state)
        {
            ticketType = 2;
        }
    }

    private void SendRequestClearLevelMsg()
    {
        ProtoCmd.ReqCreateWipeFbClientCmd req = new ProtoCmd.ReqCreateWipeFbClientCmd();

        req.level_id = (uint)mapCach.currentMapLevel.levelInfo.id;

        // bNeedBuyDiamond becomes true only on the OnUseDiamond path, and it is cleared right
        // after sending.
        if (bNeedBuyDiamond)
        {
            req.diamond = (uint)needDimondCount;
        }

        // ticketType 1 sets wipe_lower and 2 sets wipe_high; any other value sets neither flag.
        if(ticketType == 1)
        {
            req.wipe_lower = 1;
        }
        else if(ticketType == 2)
        {
            req.wipe_high = 1;
        }
        req.count = quickClearTimes;
        Debug.LogError("req.count=" + req.count);
        GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.ReqCreateWipeFbClientCmd_C, req);
        bNeedBuyDiamond = false;
        UIManager.GetInstance().HideWndUI(EnWndID.eQuickClearDialog, false);
    }

    private void OnUseDiamond(MessageBox.EnButtonClick enClick)
    {
        if (enClick == MessageBox.EnButtonClick.eNo)
            return;

        // When the player holds fewer diamonds than the computed price, tip 31 is shown and
        // nothing is sent.
        if ( GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond < needDimondCount)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(31);
            return;
        }

        bNeedBuyDiamond = true;
        SendRequestClearLevelMsg();
    }
}
