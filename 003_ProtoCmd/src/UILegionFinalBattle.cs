/*
 * Window for the final legion war battle. On open it asks LegionMgr whether the war activity is
 * open. If it is, the window shows the battle info layer and requests the opposing legion. If not,
 * it requests the war rank list and flags that the list panel should open when the list arrives.
 * Server replies come through OnMsg and fill the member grids, the ready button, the list panel
 * and a PvP start panel. Every tenth frame, Update reads the war group state from LegionMgr and
 * refreshes the countdown, the state text and the ready button. When the window closes while the
 * player is ready, OnCloseUI calls SetLegionWarReady once more, and IsClose asks for confirmation
 * first.
 */
using UnityEngine;
using ProtoCmd;
using System.Collections.Generic;

public class UILegionFinalBattle:WndBase
{
    /// <summary>
    /// Resource paths for the two child panels, which are created under this window the first time
    /// they are needed.
    /// </summary>
    private const string m_strBattleList = "Prefabs/UI_New/Legion/LegionFight/BattleListLayer";
    private const string m_strBattleReady = "Prefabs/UI_New/Legion/LegionFight/UIStartLegionFight";
    public GameObject m_goBattleInfoLayer = null;
    public UILabel m_labelFightLegion1 = null;
    public UILabel m_labelFightLegion2 = null;
    public GameObject m_goLegionMemberPrefab = null;

    public UILabel m_labelLegion1Integral = null;
    public UILabel m_labelLegion2Integral = null;
    public GameObject m_golegion1MemberGrid = null;
    public GameObject m_golegion2MemberGrid = null;
    public UILabel m_labelPrompt = null;
    public UILabel m_labelStatePrompt = null;

    public GameObject m_btnBattleList = null;
    public UIImageButton m_btnReady = null;
    public GameObject m_btnLegionFightChat = null;
    public GameObject m_goChatPrompt = null;

    public GameObject m_goClose = null;
    /// <summary>
    /// Each child panel is created once and after that only shown or hidden.
    /// </summary>
    private UILegionBattleList m_uiBattleList = null;
    private UILegionBattleLog m_uiBattleLog = null;
    private UIStartLegionFightAni m_uiPvpReady = null;
    private SendPVPEnemyDataCmd m_enemyPlayerData = null;

    public GameObject m_goNoBattleList = null;
    public GameObject m_goNoInFinalBattle = null;
    /// <summary>
    /// Public copies of the last state and the remaining seconds written by the periodic refresh.
    /// </summary>
    public WarGroupState curgroupState;
    public int curRemainSecond;
    /// <summary>
    /// Set on open when the war is running. The next sync or set-state message readies the player
    /// once, if not already ready, and then clears this flag.
    /// </summary>
    private bool m_bIsFirst = false;
    /// <summary>
    /// Set when the rank list is requested. The next list response opens the panel once and clears
    /// this flag.
    /// </summary>
    private bool m_bShowBttleList = false;
    /// <summary>
    /// Format texts loaded in Start. Each one receives zero-padded minutes and seconds as {0} and
    /// {1}.
    /// </summary>
    private string m_strPromptFightingFormat = string.Empty;
    private string m_strPromptReadyFormat = string.Empty;
    private string m_strPromptRewardFormat = string.Empty;


    /// <summary>
    /// Hides the info layer and any child panel that already exists; callers then show the one they
    /// want.
    /// </summary>
    private void hideOtherUI()
    {
        m_goBattleInfoLayer.SetActive(false);
        if (m_uiBattleList != null)
        {
            m_uiBattleList.Visiable = false;
        }
        if (m_uiBattleLog != null)
        {
            m_uiBattleLog.Visiable = false;
        }
    }


    public void showBattleInfoUI()
    {
        hideOtherUI();
        m_goBattleInfoLayer.SetActive(true);
    }

    void showBattleListUI(bool hideOther)
    {
        if (hideOther)
        {
            hideOtherUI();
        }
        // Created lazily, and set active straight away before the Visiable flag is applied.
        if (m_uiBattleList == null)
        {
            GameObject uiBattlerList = CommonTool.AddGameObject(m_strBattleList, new Vector3(58f, 0, -50f), Vector3.one, Quaternion.identity, true, this.gameObject, "BattleListLayer");
            uiBattlerList.SetActive(true);
            m_uiBattleList = uiBattlerList.GetComponent<UILegionBattleList>();
        }
        m_uiBattleList.Visiable = true;

    }

    void updateBattleList()
    {
        // With no groups, the panel is hidden and the no-list marker is shown. This returns before
        // the show flag is cleared, so a later non-empty response still opens the panel.
        if (LegionMgr.Instance.m_lstGuildGroup == null || LegionMgr.Instance.m_lstGuildGroup.Count == 0)
        {
            if (m_uiBattleList != null)
            {
                m_uiBattleList.Visiable = false;
            }
            m_goNoBattleList.SetActive(true);
            return;
        }
        if (m_bShowBttleList)
        {
            // Passes false, so the battle info layer keeps its current state while the list panel
            // appears.
            showBattleListUI(false);
            m_bShowBttleList = false;
        }
        if (m_uiBattleList != null)
        {
            m_uiBattleList.updateUI();
        }
    }

    void showReadyPvpUI()
    {
        hideOtherUI();
        if (m_uiPvpReady == null)
        {
            // Created on first use. InitData refills the local player's side every time this
            // method runs.
            GameObject uiPvpReady = CommonTool.AddGameObject(m_strBattleReady, new Vector3(0f, 0, -50f), Vector3.one, Quaternion.identity, true, this.gameObject, "UIStartPvpAnimation");
            m_uiPvpReady = uiPvpReady.GetComponent<UIStartLegionFightAni>();
        }
        m_uiPvpReady.Visiable = true;
        m_uiPvpReady.InitData();
    }

    void startCountDown(int remainCount)
    {
        // Creating the panel through showReadyPvpUI also hides the info layer and the other
        // panels.
        if (m_uiPvpReady == null)
        {
            showReadyPvpUI();
        }
        m_uiPvpReady.EnterPvPCountDown(remainCount);
    }

    void SetEnemyData(SendPVPEnemyDataCmd data)
    {
        if (m_uiPvpReady == null)
        {
            showReadyPvpUI();
        }
        m_enemyPlayerData = data;
        m_uiPvpReady.SetEnemyData(data);
    }

    void updateReadyReaminTime()
    {
        LegionMgr legionMgr = LegionMgr.Instance;
        // Nothing is refreshed until a war state has been received.
        if (legionMgr.m_legionFightState == null)
        {
            return;
        }
        WarGroupState eState = LegionMgr.Instance.GetLegionFinalFightState();
        curgroupState = eState;
        switch (eState)
        {
            // The NULL state is treated like Ready. Any state not listed falls through to
            // updateNullState, which hides the info layer and shows the no-list marker.
            case WarGroupState.WarGroupState_NULL:
            case WarGroupState.WarGroupState_Ready:
                updateReadyState(legionMgr);
                break;
            case WarGroupState.WarGroupState_Fight:
                updateFightState(legionMgr);
                break;
            case WarGroupState.WarGroupState_Reward:
                updateRewardState(legionMgr);
                break;
            case WarGroupState.WarGroupState_Destory:
                updateDestoryState();
                break;
            default:
                updateNullState();
                break;
        }
    }

    private void updateNullState()
    {
        if (m_goBattleInfoLayer.activeSelf)
        {
            m_goBattleInfoLayer.SetActive(false);
        }

        if (!m_goNoBattleList.activeSelf)
        {
            m_goNoBattleList.SetActive(true);
        }
       
    }

    private void updateReadyState(LegionMgr legionMgr)
    {
        // The ready button shows only while the ready countdown still has time left, and it is
        // hidden once time_ready has passed.
        int remainTime = updateCountdown(legionMgr.m_legionFightState.time_start, legionMgr.m_legionFightState.time_ready, m_strPromptReadyFormat);
        if (remainTime > 0)
        {
            if (!m_btnReady.gameObject.activeSelf)
            {
                m_btnReady.gameObject.SetActive(true);
            }
            updateReadyLabel();
        }
        else
        {
            if (m_btnReady.gameObject.activeSelf)
            {
                m_btnReady.gameObject.SetActive(false);
            }
        }
        // The state text is set on every refresh, whether or not the countdown has expired.
        m_labelStatePrompt.text = LanguageMgr.Instance.GetText("TEXT_LEGIONWAR_REDAY");
    }

    private void updateFightState(LegionMgr legionMgr)
    {
        if (m_btnReady.gameObject.activeSelf)
        {
            m_btnReady.gameObject.SetActive(false);
        }
        updateCountdown(legionMgr.m_legionFightState.time_start, legionMgr.m_legionFightState.time_fight, m_strPromptFightingFormat);
        m_labelStatePrompt.text = LanguageMgr.Instance.GetText("TEXT_LEGIONWAR_WAR");
    }

    private void updateRewardState(LegionMgr legionMgr)
    {
        updateCountdown(legionMgr.m_legionFightState.time_start, legionMgr.m_legionFightState.time_reward, m_strPromptRewardFormat);
        if (m_btnReady.gameObject.activeSelf)
        {
            m_btnReady.gameObject.SetActive(false);
        }
        m_labelStatePrompt.text = LanguageMgr.Instance.GetText("TEXT_LEGIONWAR_JIESUAN");
    }

    private void updateDestoryState()
    {
        updateNullState();
    }

    /// <summary>
    /// Returns the seconds left until endTime by the synced clock and writes them into the prompt
    /// as mm:ss; startTime is not read. Example: endTime 1000 and current time 875 give 125
    /// seconds, so min 2 and sec 5, shown as "02" and "05". At zero or below the prompt is cleared.
    /// Minutes are padded but not capped, so large values show as three digits.
    /// </summary>
    private int updateCountdown(uint startTime, uint endTime, string format)
    {
        LegionMgr legionMgr = LegionMgr.Instance;
        int curTime = TimeSynchMgr.GetInstance().GetCurSecond();
        // Doing the subtraction as long gives a negative result once the end time has passed,
        // instead of wrapping as unsigned.
        int remainTime = (int)((long)endTime - curTime);
        curRemainSecond = remainTime;
        if (remainTime <= 0)
        {
            m_labelPrompt.text = string.Empty;
        }
        else
        {
            int min = remainTime/60;
            int sec = remainTime - min*60;
            m_labelPrompt.text = string.Format(format, min >= 10 ? min.ToString() : "0"+min, sec >= 10 ? sec.ToString() : "0" + sec);
        }
         
        return remainTime;
        
    }

    private void updateReadyLabel()
    {
        LegionMgr legionMgr = LegionMgr.Instance;
        // While the player is ready the button shows the cancel text, otherwise the ready text.
        // Both presses go to SetLegionWarReady.
        bool isReady = legionMgr.GetLegionFightState();
        if (isReady)
        {
            UILabel labelReady = m_btnReady.GetComponentInChildren<UILabel>();
            if (labelReady != null)
            {
                labelReady.text = LanguageMgr.Instance.GetText("TEXT_CANCEL");
            }

        }
        else
        {
            string text = LanguageMgr.Instance.GetText("TEXT_READY");
            UILabel labelReady = m_btnReady.GetComponentInChildren<UILabel>();
            if (labelReady != null)
            {
                labelReady.text = text;
            }
        }
    }

    private void initReadyUI()
    {
        LegionMgr legionMgr = LegionMgr.Instance;
        bool isReady = legionMgr.GetLegionFightState();
        // Applies the automatic ready only on the first state message after opening, and only when
        // the player is not yet ready.
        if (m_bIsFirst)
        {
            if (!isReady)
            {
                legionMgr.SetLegionWarReady();
            }
            m_bIsFirst = false;
        }
        updateReadyLabel();
    }

    void updateLegionMemberInfo(RspSyncMemberToClientCmd info)
    {
        // Orders the two sides so the player's own legion always fills the "1" labels and grid. If
        // its id matches the inviter's, the inviter is side 1; otherwise the invitee is.
        long curLegionId = LegionNetwork.GetInstance().Detail.LegionId;
        GuildWarGuildMember legion1;
        GuildWarGuildMember legion2;
        if (curLegionId == info.inviter.guildid)
        {
            legion1 = info.inviter;
            legion2 = info.invitee;
        }
        else
        {
            legion1 = info.invitee;
            legion2 = info.inviter;
        }

        m_labelFightLegion1.text = CommonTool.Utf8BytesToString(legion1.name);
        m_labelFightLegion2.text = CommonTool.Utf8BytesToString(legion2.name);

        m_labelLegion1Integral.text = legion1.score.ToString();
        m_labelLegion2Integral.text = legion2.score.ToString();
        
        updateLegionMemberList(legion1.members, m_golegion1MemberGrid);
        updateLegionMemberList(legion2.members, m_golegion2MemberGrid);
    }

    void updateLegionMemberList(List<GuildWarPlayerMember> memberList, GameObject parentObj)
    {
        // Clears old rows first, then adds one pooled item per member and requests a layout.
        PropItemMgr.Instance.ClearObj(parentObj);
        foreach (GuildWarPlayerMember member in memberList)
        {
            GameObject childGo = PropItemMgr.Instance.GetGameObject(parentObj, m_goLegionMemberPrefab);
            UILegionFinalBattleMemberItem item = childGo.GetComponent<UILegionFinalBattleMemberItem>();
            item.InitData(member);
        }
        parentObj.GetComponent<UIGrid>().repositionNow = true;
    }

    /// <summary>
    /// 初始化
    /// </summary>
    void Start()
    {
        UIEventListener.Get(m_btnReady.gameObject).onClick = onFuncClick;
        UIEventListener.Get(m_btnBattleList).onClick = onFuncClick;
        UIEventListener.Get(m_goClose).onClick = onCloseClick;
        UIEventListener.Get(m_btnLegionFightChat).onClick = onFuncClick;
        m_strPromptFightingFormat = LanguageMgr.Instance.GetText("TEXT_LEGION_FIGHTING_STATE_PROMPT");
        m_strPromptReadyFormat = LanguageMgr.Instance.GetText("TEXT_LEGION_FINAL_BATTLE_READLY");
        m_strPromptRewardFormat = LanguageMgr.Instance.GetText("TEXT_LEGION_JIESUAN");

    }

    void Update()
    {
        // Refreshes every 10th frame rather than every frame; at 60 frames per second that is six
        // times a second.
        if (Time.frameCount % 10 == 0)
        {
            updateReadyReaminTime();
        }
    }

    private void onCloseClick(GameObject go)
    {
        // The window hides whenever the info layer is active, or when a visible list or log panel
        // was just hidden while the info layer was off. It stays open only when neither panel is
        // visible and the info layer is off.
        bool isClose = false;
        if (m_uiBattleList != null && m_uiBattleList.Visiable)
        {
            m_uiBattleList.Visiable = false;
            if (!m_goBattleInfoLayer.activeSelf)
            {
                isClose = true;
            }
        }

        if (m_uiBattleLog != null && m_uiBattleLog.Visiable)
        {
            m_uiBattleLog.Visiable = false;
            if (!m_goBattleInfoLayer.activeSelf)
            {
                isClose = true;
            }
        }
        if (m_goBattleInfoLayer.activeSelf)
        {
            isClose = true;
        }
        if (isClose)
        {
            UIManager.GetInstance().HideWndUI(EnWndID.eLegionFinalBattle);
        }
    }

    private void onFuncClick(GameObject go)
    {
        if (go == m_btnBattleList)
        {
            m_bShowBttleList = true;
            // The flag is set before the request so that the list response opens the panel.
            LegionMgr.Instance.GetLegionWarRankList();
        }
        else if (go == m_btnReady.gameObject)
        {
            LegionMgr.Instance.SetLegionWarReady();
        }
        else if (go == m_btnLegionFightChat.gameObject)
        {
            UIManager.GetInstance().ShowWndUI(EnWndID.eChat_Main, true, false, false);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eChat_Main, EnWndMsgID.WND_MSG_NEWCHAT_LEGION_FIGHT_CLICK);
        }
    }

    public override bool IsClose()
    {
        // In the fight, reward or destroy states the window closes without asking. Otherwise it
        // closes at once only if the player is not ready. A ready player gets a yes/no prompt
        // instead, and the close is held back.
        WarGroupState eState = LegionMgr.Instance.GetLegionFinalFightState();
        if (eState == WarGroupState.WarGroupState_Destory || eState == WarGroupState.WarGroupState_Fight 
            || eState == WarGroupState.WarGroupState_Reward)
        {
            return true;
        }
        bool isReady = LegionMgr.Instance.GetLegionFightState();
        if (!isReady)
        {
            return true;
        }
        Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"),
            LanguageMgr.Instance.GetText("CLOSE_QUEREN"), onPromptCloseClick, LanguageMgr.Instance.GetText("TEXT_YES"),
            LanguageMgr.Instance.GetText("TEXT_CANCEL"));
        return false;
    }

    private void onPromptCloseClick(MessageBox.EnButtonClick type)
    {
        if (type == MessageBox.EnButtonClick.eYes)
        {
            // Only the yes button closes the current UI; any other answer leaves the window open.
            UIFrameMgr.GetInstance().CloseCurUI(true);
        }
    }
    public override void OnInitUIData()
    {
        base.OnInitUIData();
        m_goNoInFinalBattle.SetActive(false);
        m_goNoBattleList.SetActive(false);
        int iGrade = LegionMgr.Instance.CheckFbIsOpen(LegionMgr.m_iLegionWarActivityId);
        // A positive value takes the battle info path and arms the first-time automatic ready.
        if (iGrade > 0)
        {
            m_bIsFirst = true;
            showBattleInfoUI();
            LegionMgr.Instance.ReqLegionFightTarget();
        }
        else
        {
            m_bShowBttleList = true;
            LegionMgr.Instance.GetLegionWarRankList();
        }
        base.transform.localPosition = new Vector3(0f, 0f, -50f);
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.WND_MSG_ARENA_OPEN_PVP:
                {
                    SendPVPEnemyDataCmd rivalPvPData = (SendPVPEnemyDataCmd)objParam;
                    m_enemyPlayerData = rivalPvPData;
                    SetEnemyData(rivalPvPData);
                }

                break;
            case EnWndMsgID.WND_MSG_ARENA_ENTER_ARENA_TIME:
                {
                    SendEnterPVPCountDownCmd remainData = (SendEnterPVPCountDownCmd)objParam;
                    // The server countdown is cast to int before it starts the per-second
                    // countdown on the PvP panel.
                    int remainCount = (int)remainData.count_down;
                    startCountDown(remainCount);
                }
                break;
            case EnWndMsgID.WND_MSG_LEGIONFIGHT_SYNCSTATE:
                // A sync message brings the info layer back if another panel replaced it, then
                // applies the first-time automatic ready.
                if (!m_goBattleInfoLayer.activeSelf)
                {
                    showBattleInfoUI();
                }
                initReadyUI();
                break;
            case EnWndMsgID.WND_MSG_LEGIONFIGHT_SETSTATE:
                initReadyUI();
                break;
            case EnWndMsgID.WND_MSG_LEGIONFIGHT_NO_INFINALBATTLE:
                m_goBattleInfoLayer.SetActive(false);
                m_goNoInFinalBattle.SetActive(true);
                break; 
            case EnWndMsgID.WND_MSG_LEGIONFIGHT_FINALLIST:
                updateBattleList();
                break;
            case EnWndMsgID.WND_MSG_LEGIONFIGHT_TARGET:
                RspSyncMemberToClientCmd info = (RspSyncMemberToClientCmd)objParam;
                updateLegionMemberInfo(info);
                break;
            case EnWndMsgID.WND_MSG_FINAL_LEGIONWAR_OVER:
                bool bIsWin = (bool)objParam;
                string strPrompt = string.Empty;
                if (bIsWin)
                {
                    // Both result texts name the opponent taken from the side-2 label, which
                    // updateLegionMemberInfo fills with the other legion.
                    strPrompt = string.Format(LanguageMgr.Instance.GetText("TEXT_LEGION_JIESUAN_JIEGUO_WIN"), m_labelFightLegion2.text);
                }
                else
                {
                    strPrompt = string.Format(LanguageMgr.Instance.GetText("TEXT_LEGION_JIESUAN_JIEGUO_LOST"), m_labelFightLegion2.text);
                }
                Msgbox.Show(MessageBox.EnMsgBoxType.eMsgOnly,true,LanguageMgr.Instance.GetText("TEXT_PROMPT"), strPrompt, null,string.Empty,string.Empty);
                break;
            case EnWndMsgID.WND_MSG_LEGIONWAR_READY_FAILURED:
                Msgbox.Show(MessageBox.EnMsgBoxType.eMsgOnly, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), LanguageMgr.Instance.GetText("TEXT_LEGIONWAR_REDAY_SHIBAI"), null, string.Empty, string.Empty);
                break;
        }
        return true;
    }

    public override void OnCloseUI()
    {
        base.OnCloseUI();
        // Calls SetLegionWarReady once more only when LegionMgr reports the player as ready.
        if (LegionMgr.Instance.GetLegionFightState())
        {
            LegionMgr.Instance.SetLegionWarReady();
        }
    }
}
