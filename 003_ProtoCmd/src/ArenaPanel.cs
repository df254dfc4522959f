/*
 * Drives the arena window by turning window messages received in OnMsg into ArenaNetWork requests,
 * and turning server replies into updates of the inspector arrays (labels, sprites, textures,
 * buttons, windows, objects). Those arrays are indexed by the private enums. Replies arrive as the
 * OnMsg parameter, are kept in the response fields, and are usually drawn after a short Invoke or
 * coroutine delay. Two countdowns, the challenge cooldown and the PvP entry count, run through
 * InvokeRepeating on their own fields, and OnCloseUI cancels both. Update polls the activity
 * schedule every 40 frames to refresh the PvP open times and the fight caption. The PvP match view
 * builds 3D models of the player and the rival in coroutines that wait on CharacterGenerator.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using UnityEngine;
using ProtoCmd;


public class ArenaPanel : WndBase
{
	#region Property

    /// <summary>
    /// Each member's ordinal is its index into labels, so the inspector array must list its labels
    /// in exactly this order; inserting or reordering a member shifts every later index.
    /// </summary>
    private enum LabelKind
    {
    SelfName,
    SelfLevel,
    ChanceTime,
    ChanceNum,
    SelfFightValue,
    PvPSelfName,
    PvPSelfFightValue,
    PvPSelfLevel,
    PvPRivalName,
    PvPRivalFightValue,
    PvPRivalLevel,
    PvPSelfHonorValue,
    PvPSelfPvPAch,
    PvPSelfPvPWinRate,
    PvPRivalHonorValue,
    PvPRivalPvPAch,
    PvPRivalPvPWinRate,
    PvPSelfHonorValueM,
    PvPSelfPvPAchM,
    PvPSelfPvPWinRateM,
    PvPCountDown,
    PvAICDLabel,
        PvPOpenTimeContentZ,
        PvPOpenTimeContentX,
        PvPOpenTimeContentN,
        SelfRank,
        RewardIntegration,
        RewardDiamond,
        RewardMoney,
        CostText,
        FightText,
    }
    public UILabel[] labels;

    /// <summary>
    /// Ordinals index sprites, so the inspector order must match: SelfPerson at 0, BuyAdd at 1.
    /// </summary>
    private enum SpriteKind
    {
    SelfPerson,
    BuyAdd,
    }
    public UISprite[] sprites;

    /// <summary>
    /// Ordinals index uiTextures; the VS and ArenaBg entries are moved and shaken by the
    /// fight-intro tweens.
    /// </summary>
    private enum UITextureKind
    {
    Self,
    Rival,
    VS,
    ArenaBg
    }
    public UITexture[] uiTextures;

    /// <summary>
    /// Ordinals index buttons; activeChangeRivalButton uses the literal index 0, which is
    /// ResetFighter, so that member must stay first.
    /// </summary>
    private enum ButtonKind
    {
    ResetFighter,
    ResetChance,
    ConfirmEnsure,
    ConfirmCancel,
    CreatePvP,
    JoinPvP,
    CancelPvP,
    AddCChances,
    ConfirmBuyCChances,
    CancelBuyCChances,
    ArenaLog
    }
    public GameObject[] buttons;

    /// <summary>
    /// Ordinals index uiWindows; several handlers switch these windows on and off against each
    /// other, for example PvPWindow, PvAIWindow and PvPOneWindow.
    /// </summary>
    private enum UIWindowKind
    {
    PvAIWindow,
    PvPWindow,
    PvAIStartWindow,
    ArenaMainWindow,
    ResetConfirmWindow,
    PvPMatchWindow,
    BuyCChanceWindow,
        PvPOneWindow
    
    }
    public GameObject[] uiWindows;

    /// <summary>
    /// Ordinals index uiGameObjs, which mixes anchors for the PvP models, the world rank grid, the
    /// fight effects and several info panels.
    /// </summary>
    private enum UIGameObjKind
    {
        LoadingUI,
        PvPRivalDataInfo,
        PvPOpenTime,
        PvPSelfModelPos,
        PvPRivalModelPos,
        PvPSelfDataInfoM,
        SelfDataInfo,
        WorldRankGrid,
        RivalUIA,
        RivalUIB,
        RivalUIC,
        RivalUID,
        FightEffectA,
        FightEffectV,
    MainUI,
    PvPRewardUI
    }
    public GameObject[] uiGameObjs;

    /// <summary>
    /// Indexed by career or role minus one, so career value 1 uses entry 0; the list needs one
    /// controller for each role value the server can send.
    /// </summary>
    public List<RuntimeAnimatorController> animatorController = new List<RuntimeAnimatorController>();
    /// <summary>
    /// Five rival slots carrying ItemFighterInfo; every loop over them runs 0 to 4, so the array
    /// must hold at least five entries.
    /// </summary>
    public GameObject[] goItemRivalInfo;
    /// <summary>
    /// Five containers that moveRivalUI slides in; they must line up with the five rival slots.
    /// </summary>
    public GameObject[] goRivalUIAll;

    /// <summary>
    /// Clicking this collider closes the reset-confirm window, the same as the cancel button.
    /// </summary>
    public GameObject m_goWinMaskCollision;
    public GameObject m_goAreanLogPart;

	/// <summary>
	/// The player's own 3D model in the PvP match view; CreatePvPSelfView destroys and rebuilds it
	/// each time it runs.
	/// </summary>
	private GameObject goPlayerModel;
	private GameObject goRivalPlayerModel;

	// request data
	private RspQueryRandomCmd matchRivalRev;
	/// <summary>
	/// Self rank reply; its index field is used directly as the key into the reward table in
	/// InitUIData.
	/// </summary>
	private RspQuerySelfCmd selfRankInfoRev;
	private RspQueryTopCmd worldRankInfoRev;
	/// <summary>
	/// Cooldown reply whose remain value, in seconds, seeds iMinuteNum and iSecondNum.
	/// </summary>
	private RspGetPVAIFightCDCmd arenaCDTimeRev;
	/// <summary>
	/// Matched PvP rival data; only base_data[0] and pvp_data are read.
	/// </summary>
	private SendPVPEnemyDataCmd rivalPvPDataRev;
    /// <summary>
    /// Rank rows spawned by createWorldRankItem, stored as GameObjects so clearWorldRankItem can
    /// destroy them.
    /// </summary>
    private ArrayList list_ItemRankInfo = new ArrayList();
	//time data
	private int iSecondNum = 0;
	private int iMinuteNum = 0;
	/// <summary>
	/// Value read from common attribute 11038; remaining challenges are the attribute 15038 value
	/// minus this.
	/// </summary>
	private int iCChances = 0;
	/// <summary>
	/// Seconds left in the PvP entry countdown shown on the PvPCountDown label.
	/// </summary>
	private int iPvPTimeNum = 0;
    private RoleClass roleRival;
	/// <summary>
	/// Generator config for the rival model, kept in a field while CreatePvPRivalView waits for
	/// ConfigReady.
	/// </summary>
	private CharacterGenerator characterConfig;
    private bool bIfOpenPvP = false;
    private bool bIfOpenMultiPvP = false;

	#endregion

	#region Init

    /// <summary>
    /// Listeners are attached once, when the component first starts.
    /// </summary>
    private void Start()
	{
        addUIEventListener();
	}

	#endregion

	#region UpdateTime
    /// <summary>
    /// Checks the PvP schedule on every 40th frame rather than every frame; at 60 frames per second
    /// that is about every 0.67 seconds.
    /// </summary>
    private void Update()
	{
		if (Time.frameCount % 40 == 0)
		{
			checkAndSetPVPInfo();
        }
	}
	#endregion

	#region UI Event

    /// <summary>
    /// Most buttons are bound with +=, so calling this again would make each click fire its handler
    /// more than once.
    /// </summary>
    private void addUIEventListener()
    {

        UIEventListener.Get(buttons[(int)ButtonKind.ConfirmCancel]).onClick += onClickReturnCancel;
 
        // The mask is bound with =, which replaces any click handler it already had instead of
        // adding to it.
        UIEventListener.Get(m_goWinMaskCollision).onClick = onClickReturnCancel;

        UIEventListener.Get(buttons[(int)ButtonKind.ResetFighter]).onClick += onClickRequestGetRival;

        UIEventListener.Get(buttons[(int)ButtonKind.ConfirmEnsure]).onClick += onClickResetCChance;

        UIEventListener.Get(buttons[(int)ButtonKind.ResetChance]).onClick += onClickGetConfirmUI;

        UIEventListener.Get(buttons[(int)ButtonKind.CreatePvP]).onClick += onClickRequestCreatePvPFb;

        UIEventListener.Get(buttons[(int)ButtonKind.JoinPvP]).onClick += onClickRequestJoinPvPFb;

        UIEventListener.Get(buttons[(int)ButtonKind.CancelPvP]).onClick += onClickRequestCancelPvP;

        UIEventListener.Get(buttons[(int)ButtonKind.ConfirmBuyCChances]).onClick += onClickRequestBuyCChances;

        UIEventListener.Get(buttons[(int)ButtonKind.AddCChances]).onClick += onClickShowBuyCChances;

        UIEventListener.Get(buttons[(int)ButtonKind.CancelBuyCChances]).onClick += onClickShutBuyCChancesUI;

        UIEventListener.Get(buttons[(int)ButtonKind.ArenaLog]).onClick += onClickShowArenaLog;

    }

    private void onClickReturnCancel(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        // Closes the confirm window through its scale-down tween rather than deactivating it at
        // once.
        uiWindows[(int)UIWindowKind.ResetConfirmWindow].GetComponent<ScaleTweenOn>().GetScaleDownClose(false);
    }

    private void onClickRequestGetRival(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        // The new rival list arrives later as WND_MSG_ARENA_RIVAL_DATA; this only sends the
        // request.
        ArenaNetWork.GetInstance().RequestGetRival();

        // The button stays disabled until activeChangeRivalButton turns it back on, 0.92 seconds
        // after moveRivalUI starts the slide-in.
        go.GetComponent<UIImageButton>().isEnabled = false;
    }

    private void onClickResetCChance(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        // Only the request is sent here; the cooldown display changes when the server answers with
        // a new cooldown message.
        ArenaNetWork.GetInstance().RequestClearArenaCD();
        uiWindows[(int)UIWindowKind.ResetConfirmWindow].GetComponent<ScaleTweenOn>().GetScaleDownClose(false);
    }

    private void onClickGetConfirmUI(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        // Only opens the confirm window; its ensure and cancel buttons carry the actual action.
        uiWindows[(int)UIWindowKind.ResetConfirmWindow].SetActive(true);
    }

    private void onClickRequestCreatePvPFb(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        // Passes the fixed value 31012 to the create request.
        ArenaNetWork.GetInstance().RequestCreatePvPFb(31012);
    }

    private void onClickRequestJoinPvPFb(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        
        // Being in a team of any room type other than single PvP blocks joining; the Yes/No box
        // routes the answer to ifGoNextStep.
        if (TeamWorkNet.GetInstance().bIfInTeam && TeamWorkNet.GetInstance().TeamType != RoomType.RoomType_SinglePVP)
        {
            Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"),
                LanguageMgr.Instance.GetText("AUTO_86"), ifGoNextStep);
        }
		else if (ActivityMgr.Instance.CheckActivityInOpenTime((int)EnumActivityId.Activity_of_Single_Arena))
        {
            ArenaNetWork.GetInstance().RequestJoinPvPFb();
        }
		else if (ActivityMgr.Instance.CheckActivityInOpenTime((int)EnumActivityId.Activity_of_More_Arena))
        {
            // For the multi arena, the main arena window is hidden and the multi PvP window is
            // shown while the current UI is cached.
            UIManager.GetInstance().HideWndUI(EnWndID.eArena_Main, false);
            UIManager.GetInstance().ShowWndUIAndCacheCurUI(EnWndID.eArena_PvPMore);
        }
		else
		{
			// Neither activity is open, so only a tip is shown.
			TipsMessageMgr.GetInstance().DisplayTipsById(804);
		}
    }

    private void onClickRequestCancelPvP(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        // Cancels the single PvP queue, hides the match window, and restores the main-page objects
        // that openPvPWindow hid through spObjects(false).
        ArenaNetWork.GetInstance().RequestCancelPvP(RoomType.RoomType_SinglePVP);
        uiWindows[(int)UIWindowKind.PvPMatchWindow].SetActive(false);

        spObjects(true);
    }

    private void onClickRequestBuyCChances(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
		// Passes the fixed value 31010; the window closes at once without waiting for the server's
		// answer.
		ArenaNetWork.GetInstance().RequestBuyArenaCChances(31010);
        uiWindows[(int)UIWindowKind.BuyCChanceWindow].GetComponent<ScaleTweenOn>().GetScaleDownClose(false);
    }

    private void onClickShowBuyCChances(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        // The price comes from the common attribute cache and is cast to int for the text
        // template.
        uint u32BuyNum = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)ProtoCmd.GameAttr.ATTR_RS_PVAI_BUY_COST);
        // Fills the cost before the window is shown; InitUIData blanks this label, so it must be
        // set on every opening.
        labels[(int)LabelKind.CostText].text = LanguageMgr.Instance.GetText("AUTO_353",(int)u32BuyNum);
        uiWindows[(int)UIWindowKind.BuyCChanceWindow].SetActive(true);
    }

    private void onClickShutBuyCChancesUI(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        uiWindows[(int)UIWindowKind.BuyCChanceWindow].GetComponent<ScaleTweenOn>().GetScaleDownClose(false);
    }

    private void onClickShowArenaLog(GameObject go)
    {
        // The log panel opens empty; its content is filled when WND_MSG_ARENA_LOG arrives and
        // UIArenaEventLog.Init runs.
        m_goAreanLogPart.SetActive(true);
        ArenaNetWork.GetInstance().RequestArenaLog();
    }
    #endregion

    #region Other Function

    #region Self Self Page
    /// <summary>
    /// Only a Yes answer acts: the player leaves the current team, and 0.6 seconds later the join
    /// path runs again, rechecking the team state from that moment.
    /// </summary>
    private void ifGoNextStep(MessageBox.EnButtonClick enClick)
    {
        if (enClick == MessageBox.EnButtonClick.eYes)
        {
            TeamWorkNet.GetInstance().RequestLeaveTeamById(PlayerManager.Instance.m_uintMainActorId, TeamWorkNet.GetInstance().TeamType);
            Invoke("delayActiveGoNextStep", 0.6f);
        }
    }

    private void delayActiveGoNextStep()
    {
        // go is not used on the join path, so passing null is harmless here.
        onClickRequestJoinPvPFb(null);
    }

    #region RandomRivalInfo

    /// <summary>
    /// Plays the slide-in first, even when no data has arrived yet. Slot i then shows the first
    /// player of rank group i+1 (rank1 to rank5) when that group has at least one player; otherwise
    /// the slot is hidden. Finally the challenge buttons are set from the remaining count.
    /// </summary>
    private void initRandomRivalInfo()
    {
        moveRivalUI();
        //rank数据异常
        if (matchRivalRev == null)
            return;
            
        // The loop with one if per index maps slot 0 to rank1 through slot 4 to rank5; only
        // players[0] of each group is displayed.
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                if (matchRivalRev.rank1 != null && matchRivalRev.rank1.players != null && 
                    matchRivalRev.rank1.players.Count > 0)
                {

                    goItemRivalInfo[i].SetActive(true);
                    goItemRivalInfo[i].GetComponent<ItemFighterInfo>().Init(
                    CommonTool.Utf8BytesToString(matchRivalRev.rank1.players[0].name),
                    (int)matchRivalRev.rank1.players[0].level, (int)matchRivalRev.rank1.players[0].fight,
                    matchRivalRev.rank1.players[0].charid, matchRivalRev.rank1.players[0].role, matchRivalRev.rank1.players[0].rank);
                }
                else 
                {
                     goItemRivalInfo[i].SetActive(false);
                }
                
            }
            if (i == 1)
            {
                 if (matchRivalRev.rank2 != null && matchRivalRev.rank2.players != null && 
                     matchRivalRev.rank2.players.Count > 0)
                 {
                    goItemRivalInfo[i].SetActive(true);
                    goItemRivalInfo[i].GetComponent<ItemFighterInfo>().Init(
                    CommonTool.Utf8BytesToString(matchRivalRev.rank2.players[0].name),
                    (int)matchRivalRev.rank2.players[0].level, (int)matchRivalRev.rank2.players[0].fight,
                    matchRivalRev.rank2.players[0].charid, matchRivalRev.rank2.players[0].role, matchRivalRev.rank2.players[0].rank);
                }
                else 
                {
                      goItemRivalInfo[i].SetActive(false);
                }
            }
            if (i == 2)
            {
                if (matchRivalRev.rank3 != null && matchRivalRev.rank3.players != null && 
                    matchRivalRev.rank3.players.Count > 0)
                 {
                    goItemRivalInfo[i].SetActive(true);
                    goItemRivalInfo[i].GetComponent<ItemFighterInfo>().Init(
                    CommonTool.Utf8BytesToString(matchRivalRev.rank3.players[0].name),
                    (int)matchRivalRev.rank3.players[0].level, (int)matchRivalRev.rank3.players[0].fight,
                    matchRivalRev.rank3.players[0].charid, matchRivalRev.rank3.players[0].role, matchRivalRev.rank3.players[0].rank);
                }
                else 
                {
                      goItemRivalInfo[i].SetActive(false);
                }
            }
            if (i == 3)
            {
                if (matchRivalRev.rank4 != null && matchRivalRev.rank4.players != null && 
                    matchRivalRev.rank4.players.Count > 0)
                {
                    goItemRivalInfo[i].SetActive(true);
                    goItemRivalInfo[i].GetComponent<ItemFighterInfo>().Init(
                        CommonTool.Utf8BytesToString(matchRivalRev.rank4.players[0].name),
                        (int) matchRivalRev.rank4.players[0].level, (int) matchRivalRev.rank4.players[0].fight,
                        matchRivalRev.rank4.players[0].charid, matchRivalRev.rank4.players[0].role,
                        matchRivalRev.rank4.players[0].rank);
                }
                else
                {
                    goItemRivalInfo[i].SetActive(false);
                }
            }
            if (i == 4)
            {
                if (matchRivalRev.rank5 != null && matchRivalRev.rank5.players != null && 
                    matchRivalRev.rank5.players.Count>0)
                {
                    goItemRivalInfo[i].SetActive(true);
                    goItemRivalInfo[i].GetComponent<ItemFighterInfo>().Init(
                        CommonTool.Utf8BytesToString(matchRivalRev.rank5.players[0].name),
                        (int) matchRivalRev.rank5.players[0].level,
                        (int) matchRivalRev.rank5.players[0].fight, matchRivalRev.rank5.players[0].charid,
                        matchRivalRev.rank5.players[0].role, matchRivalRev.rank5.players[0].rank);
                }
                else
                {
                    goItemRivalInfo[i].SetActive(false);
                }
            }
        }
        setRivalButtonState();
    }
    /// <summary>
    /// Remaining challenges are attribute 15038 minus iCChances; all five buttons are disabled when
    /// that is zero or less, for example 5 - 5 = 0, and enabled otherwise, for example 5 - 3 = 2.
    /// </summary>
    private void setRivalButtonState()
    {
        int iChangeNum = (int) CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey(15038);
        if (iChangeNum - iCChances <= 0)
        {
            for (int i = 0; i < 5; i++)
            {
                goItemRivalInfo[i].GetComponent<ItemFighterInfo>().SetButtonState(false);
            }
        }
        else
        {
            for (int i = 0; i < 5; i++)
            {
                goItemRivalInfo[i].GetComponent<ItemFighterInfo>().SetButtonState(true);
            }
        }

    }


    #endregion

    /// <summary>
    /// Despite its name, this activates ArenaMainWindow.
    /// </summary>
    private void shutDownArenaMainUI()
    {
        uiWindows[(int)UIWindowKind.ArenaMainWindow].SetActive(true);
    }


    /// <summary>
    /// Runs on WND_MSG_ARENA_START; after 0.3 seconds it hides the arena main window and opens the
    /// arena mall window.
    /// </summary>
    private IEnumerator InitArenaShop()
    {
        yield return new WaitForSeconds(0.3f);
        uiWindows[(int)UIWindowKind.ArenaMainWindow].SetActive(false);
        UIManager.GetInstance().ShowWndUI(EnWndID.eMall_Arena, true, false, false);
    }
    #region Init UIData

    /// <summary>
    /// After a 0.15 second delay, blanks every label and refills the player's name, fight value and
    /// level, the rank rewards when a self rank reply exists, the challenge count, the portrait and
    /// the PvP record. Labels it does not refill, such as the open times and the cooldown, stay
    /// empty until checkAndSetPVPInfo or the next countdown tick writes them again.
    /// </summary>
    private IEnumerator InitUIData()
    {
        yield return new WaitForSeconds(0.15f);
        //reset:
        foreach (UILabel label in labels)
        {
            label.text = string.Empty;
        }

        //Self Name Level Fight:
        var prop = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
        labels[(int) LabelKind.SelfName].text = prop.name;
        labels[(int) LabelKind.SelfFightValue].text = prop.IFight.ToString();
        labels[(int) LabelKind.SelfLevel].text = "LV." + prop.level.ToString();

        //Reward Info:
        if (selfRankInfoRev != null)
        {
            // The [ffffff]...[-] pair is NGUI colour markup that draws the rank number in white
            // after the localized caption.
            labels[(int)LabelKind.SelfRank].text = LanguageMgr.Instance.GetText("JJC_ATHLETICS_RANK_01") + "[ffffff]" + selfRankInfoRev.player.rank.ToString() + "[-]";
            // All three reward labels look up the same table row keyed by the reply's index field.
            labels[(int)LabelKind.RewardIntegration].text = DictMgr.GetInstance().mRewardTable[(int)selfRankInfoRev.index].iRewardCompetitive.ToString();
            labels[(int)LabelKind.RewardMoney].text = DictMgr.GetInstance().mRewardTable[(int)selfRankInfoRev.index].iRewardMoney.ToString();
            labels[(int)LabelKind.RewardDiamond].text = DictMgr.GetInstance().mRewardTable[(int)selfRankInfoRev.index].iRewardDiamond.ToString();
        }
    

        // ChanceNum and Time
        iCChances = (int) CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey(11038);
        initCChanceNumText();

        // Career values other than the three listed keep whatever sprite name the portrait already
        // had.
        switch (prop.career)
        {
            case (int)RoleClass.ROLE_FIGHTER://战士
                sprites[(int) SpriteKind.SelfPerson].spriteName = "touxiang_fighter_jian";
                break;

            case (int)RoleClass.ROLE_ASSASSIN://刺客
                sprites[(int) SpriteKind.SelfPerson].spriteName = "touxiang_assassin_jian";
                break;
            case (int)RoleClass.ROLE_MASTER://法师
                sprites[(int)SpriteKind.SelfPerson].spriteName = "touxiang_master_jian";
                break;
        }

        // Resizes the portrait to the native size of the newly chosen sprite.
        sprites[(int) SpriteKind.SelfPerson].MakePixelPerfect();
        uiWindows[(int) UIWindowKind.ArenaMainWindow].SetActive(true);

        // Fills the PvP win and loss labels from the global runtime data.
        initSelfPvPDataInfo();
    }

    /// <summary>
    /// Uses the same formula as setRivalButtonState. With a positive remainder it shows the count,
    /// hides the buy controls and enables the slots. Otherwise it shows 0, so attribute values 5
    /// and 7 give "0" and not -2, reveals the buy controls and disables the slots.
    /// </summary>
    private void initCChanceNumText()
    {
        int iChangeNum = (int)CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey(15038);
        if (iChangeNum - iCChances > 0)
        {
            labels[(int)LabelKind.ChanceNum].text = (iChangeNum - iCChances).ToString();
            sprites[(int)SpriteKind.BuyAdd].gameObject.SetActive(false);

            buttons[(int) ButtonKind.AddCChances].SetActive(false);

            for (int i = 0; i < 5; i++)
            {
                goItemRivalInfo[i].GetComponent<ItemFighterInfo>().SetButtonState(true);
            }
        }
        else
        {
            labels[(int) LabelKind.ChanceNum].text = 0.ToString();
            sprites[(int) SpriteKind.BuyAdd].gameObject.SetActive(true);

            buttons[(int) ButtonKind.AddCChances].SetActive(true);

            for (int i = 0; i < 5; i++)
            {
                goItemRivalInfo[i].GetComponent<ItemFighterInfo>().SetButtonState(false);
            }
        }
    }
    #endregion

    #region Init CChanceTime

    //计算CD时间:
    private void initCChanceTime()
    {
        // Splits the remaining seconds into minutes and seconds, for example 125 becomes 2 minutes
        // and 5 seconds.
        iSecondNum = (int) (arenaCDTimeRev.remain %60);
        iMinuteNum = (int)(arenaCDTimeRev.remain/60);
        // The first tick comes after one second and then every second, so the label keeps its
        // previous text during the first second.
        InvokeRepeating("calmDownCChanceTime",1,1);
    }

    //设置CChance时间:
    private void setLabelCDTime()
    {
        // The four branches zero-pad each part to two digits: 12 min 5 s gives "12:05" and 3 min
        // 40 s gives "03:40". Minutes of 100 or more print with three digits.
        if (iMinuteNum > 9 && iSecondNum > 9)
        {
            labels[(int) LabelKind.ChanceTime].text = iMinuteNum.ToString() + ":" + iSecondNum.ToString();
        }
        else if (iMinuteNum > 9 && iSecondNum <= 9)
        {
            labels[(int) LabelKind.ChanceTime].text = iMinuteNum.ToString() + ":0" + iSecondNum.ToString();
        }
        else if (iMinuteNum <= 9 && iSecondNum <= 9)
        {
            labels[(int) LabelKind.ChanceTime].text = "0" + iMinuteNum.ToString() + ":0" + iSecondNum.ToString();
        }
        else if (iMinuteNum <= 9 && iSecondNum > 9)
        {
            labels[(int) LabelKind.ChanceTime].text = "0" + iMinuteNum.ToString() + ":" + iSecondNum.ToString();
        }

        // The formatted text is the only end-of-cooldown test. At "00:00" the timer, caption and
        // reset button are hidden and the slots get CD state true; otherwise they get false.
        if (labels[(int) LabelKind.ChanceTime].text == "00:00")
        {
            labels[(int) LabelKind.ChanceTime].gameObject.SetActive(false);
            labels[(int)LabelKind.PvAICDLabel].gameObject.SetActive(false);
            
            buttons[(int)ButtonKind.ResetChance].gameObject.SetActive(false);
            setCDState(true);
        }
        else
        {
            // The inactive caption marks the first tick after the cooldown ends or starts, so the
            // timer and reset button are switched on only then; later ticks only rewrite the
            // caption.
            if (!labels[(int) LabelKind.PvAICDLabel].gameObject.activeSelf)
            {
                labels[(int) LabelKind.ChanceTime].gameObject.SetActive(true);
                labels[(int) LabelKind.PvAICDLabel].text = LanguageMgr.Instance.GetText("JJC_ATHLETICS_COOL_TIME");
                labels[(int) LabelKind.PvAICDLabel].gameObject.SetActive(true);
                buttons[(int) ButtonKind.ResetChance].gameObject.SetActive(true);
            }
            else
            {
                labels[(int)LabelKind.PvAICDLabel].text = LanguageMgr.Instance.GetText("JJC_ATHLETICS_COOL_TIME");
            }
            setCDState(false);
        }

    }

    /// <summary>
    /// Passes the same CD flag to all five rival slots.
    /// </summary>
    private void setCDState(bool bActive)
    {
        for (int i = 0; i < 5; i++)
        {
            goItemRivalInfo[i].GetComponent<ItemFighterInfo>().SetCDState(bActive);
        }
    }

    //开始计算CD时间
    private void calmDownCChanceTime()
    {
        // When the seconds are used up, one minute is borrowed as 60 seconds; the decrement below
        // turns that into 59, so 2:00 becomes 1:59.
        if (iSecondNum == 0 && iMinuteNum > 0)
        {
            iMinuteNum--;
            iSecondNum = 60;
        }
        else if (iSecondNum == 0 && iMinuteNum == 0)
        {
            setLabelCDTime();
            CancelInvoke("calmDownCChanceTime");
            return;
        }

        // Trace for remain = 1: this tick shows "00:00"; the next tick reaches the zero branch and
        // cancels.
        iSecondNum--;
        setLabelCDTime();
    }

    #endregion

    /// <summary>
    /// Swaps the main window for the fight-intro window, stores the rival's role for
    /// fightOnAnimation to read 0.15 seconds later, and restores the main window after 10 seconds
    /// whatever else happens.
    /// </summary>
    private void getReadyFightTexture(RoleClass rivalRole)
    {
        
        uiWindows[(int) UIWindowKind.ArenaMainWindow].SetActive(false);
        uiWindows[(int) UIWindowKind.PvAIStartWindow].SetActive(true);
       roleRival = rivalRole;
        var fTime = 0.15f;
        Invoke("fightOnAnimation", fTime);

       fTime = 10f;
        Invoke("BreakOffFightReady", fTime);
    }

    /// <summary>
    /// The "right" and "left" arguments choose both the texture suffix and the side each half-body
    /// slides to.
    /// </summary>
    private void fightOnAnimation()
    {
        setRoleTexture(roleRival, uiTextures[(int)UITextureKind.Rival], "right");
        FightProp prop =PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
        setRoleTexture((RoleClass)prop.career, uiTextures[(int)UITextureKind.Self], "left");
    }

    private void BreakOffFightReady()
    {
        uiWindows[(int) UIWindowKind.ArenaMainWindow].SetActive(true);
        uiWindows[(int) UIWindowKind.PvAIStartWindow].SetActive(false);
    }

    //Texture Animation

    private void setRoleTexture(RoleClass role, UITexture uiTexThis, string strDir)
    {
        // The Resources path is a fixed prefix per role plus the direction suffix; any other role
        // keeps the old texture but is still animated.
        switch (role)
        {
            case RoleClass.ROLE_FIGHTER:
                uiTexThis.mainTexture =
                    Resources.Load("Textures/Arena/zhanshibanshen" + strDir, typeof(Texture2D)) as Texture2D;
                break;
            case RoleClass.ROLE_ASSASSIN:
                uiTexThis.mainTexture =
                    Resources.Load("Textures/Arena/cikebanshen" + strDir, typeof(Texture2D)) as Texture2D;
                break;
            case RoleClass.ROLE_MASTER:
                uiTexThis.mainTexture =
                    Resources.Load("Textures/Arena/fashibanshen" + strDir, typeof(Texture2D)) as Texture2D;
                break;
        }
        // Both fightOnAnimation calls reach this point, so the VS tween is started twice per
        // intro.
        moveRoleTexture(uiTexThis, strDir);
        moveVSTexture();
    }

    /// <summary>
    /// "left" goes to x = -280 and any other value to x = +280, keeping the current y, at local z
    /// -0.06, with an elastic 0.73 second ease.
    /// </summary>
    private void moveRoleTexture(UITexture uiTexThis, string strDir)
    {
        float fWidth = 0f;
        if (strDir == "left")
            fWidth = -280f;
        else
        {
            fWidth = 280f;
        }
        iTween.MoveTo(uiTexThis.gameObject, iTween.Hash(
            "time", 0.73f, "name", "MoveToMissing",
            "position", new Vector3(fWidth, uiTexThis.gameObject.transform.localPosition.y, -0.06f), 
            "easetype", iTween.EaseType.easeOutElastic, "islocal", true, "oncompletetarget", gameObject, "oncomplete", string.Empty
            ));
       
        // This 0.2 second tween from 1 to 0 has an empty onupdate, so it serves only as a timer.
        // On completion it calls resetOverState, which shakes the background; with two textures
        // the shake and effect chain runs twice.
        iTween.ValueTo(uiTexThis.gameObject, iTween.Hash(
            "time", 0.2f, "name", "FadeOutMissing", "from", 1f, "to", 0f, "easetype", iTween.EaseType.easeInQuad, "onupdate", string.Empty, "oncompletetarget", gameObject,
            "oncomplete", "resetOverState"
            ));

    }

    /// <summary>
    /// Drops the VS texture to local y 17.7 with a bounce over 0.76 seconds, keeping its x.
    /// </summary>
    private void moveVSTexture()
    {
        iTween.MoveTo(uiTextures[(int) UITextureKind.VS].gameObject, iTween.Hash(
            "time", 0.76f, "name", "MoveToMissing",
            "position", new Vector3(uiTextures[(int)UITextureKind.VS].gameObject.transform.localPosition.x, 17.7f, -0.06f), "easetype",
            iTween.EaseType.easeOutBounce, "islocal", true
            ));
    }

    /// <summary>
    /// A 0.14 second world-space shake of up to 0.08 units; when it finishes, resetOverPos runs.
    /// </summary>
    private void shakeTexPos()
    {
        iTween.ShakePosition(uiTextures[(int)UITextureKind.ArenaBg].gameObject, iTween.Hash(
          "time", 0.14f, "delay", 0f, "looptype", iTween.LoopType.none,
          "amount", new Vector3(0.08f, 0.08f, 0f), "islocal", false, "oncompletetarget", gameObject, "oncomplete", "resetOverPos"
            ));
    }

    
    /// <summary>
    /// Snaps the background back to local zero so the shake leaves no offset behind.
    /// </summary>
    private void resetOverPos()
    {
        uiTextures[(int)UITextureKind.ArenaBg].gameObject.transform.localPosition = Vector3.zero;

        //添加特效
        var effect = CommonTool.AddGameObject("Prefabs/UI_New/Spirit/SpiritEffectR", new Vector3(0f, 0f, -0.7f), Vector3.one, Quaternion.identity, true, 
            uiTextures[(int)UITextureKind.VS].gameObject, string.Empty);
        Destroy(effect, 0.55f);
    }

    private void resetOverState()
    {
        shakeTexPos();
    }
    #endregion

    #region Self PvP
    /// <summary>
    /// The guard makes repeated WND_MSG_ARENA_OPEN_PVP messages, such as the null "still matching"
    /// one followed by the one with rival data, fill the self labels, build the self model and hide
    /// the main-page objects only once.
    /// </summary>
    private void openPvPWindow()
    {
        if (!uiWindows[(int)UIWindowKind.PvPMatchWindow].activeSelf)
        {

            //加载模型
            var prop = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
            labels[(int)LabelKind.PvPSelfName].text = prop.name;
            labels[(int)LabelKind.PvPSelfFightValue].text = prop.IFight.ToString();
            labels[(int)LabelKind.PvPSelfLevel].text = "LV." + prop.level.ToString();

            uiWindows[(int)UIWindowKind.PvPMatchWindow].SetActive(true);
            createPlayerModel();
            spObjects(false);
        }
    }
    /// <summary>
    /// Shows a tip, closes the match window and destroys only the rival model; the self model stays
    /// until the next CreatePvPSelfView replaces it.
    /// </summary>
    private void exitPvPWindow()
    {
        TipsMessageMgr.GetInstance().DisplayTipsById(883);
        uiWindows[(int)UIWindowKind.PvPMatchWindow].SetActive(false);

        if (goRivalPlayerModel != null)
        {
            DestroyImmediate(goRivalPlayerModel);
            goRivalPlayerModel = null;
        }

        labels[(int) LabelKind.PvPCountDown].gameObject.SetActive(false);
        spObjects(true);

    }

    /// <summary>
    /// Shows or hides the main-page elements that would overlap the PvP match window: false when it
    /// opens, true on exit or cancel.
    /// </summary>
    private void spObjects(bool bActive)
    {
        labels[(int)LabelKind.SelfFightValue].gameObject.SetActive(bActive);
        labels[(int)LabelKind.SelfName].gameObject.SetActive(bActive);

        buttons[(int)ButtonKind.JoinPvP].SetActive(bActive);

        for (int i = 0 ; i< 5 ;i ++)
        {
            goItemRivalInfo[i].gameObject.SetActive(bActive);
        }
        uiGameObjs[(int) UIGameObjKind.PvPOpenTime].SetActive(bActive);
        uiGameObjs[(int) UIGameObjKind.PvPSelfDataInfoM].SetActive(bActive);
        uiGameObjs[(int) UIGameObjKind.SelfDataInfo].SetActive(bActive);
        uiGameObjs[(int) UIGameObjKind.PvPRewardUI].SetActive(bActive);
    }


    /// <summary>
    /// An empty list_PvPTotalSum gives zeros in all four labels and returns early. Otherwise only
    /// entry 0 of the win and total lists is read, so list_PvPWinSum must also have an entry.
    /// </summary>
    private void initSelfPvPDataInfo()
    {
        if (GlobalRuntimeDataMgr.GetInstance().list_PvPTotalSum.Count == 0)
        {
            labels[(int)LabelKind.PvPSelfPvPAch].text = 0 + LanguageMgr.Instance.GetText("AUTO_354") + "/" + 
                0 + LanguageMgr.Instance.GetText("AUTO_355") + "  " + string.Format(LanguageMgr.Instance.GetText("AUTO_356"),0);
            labels[(int)LabelKind.PvPSelfPvPWinRate].text = 0 + "%";

            labels[(int)LabelKind.PvPSelfPvPAchM].text = LanguageMgr.Instance.GetText("JJC_PVP_WIN_TIMES", 0);
            labels[(int)LabelKind.PvPSelfPvPWinRateM].text = LanguageMgr.Instance.GetText("JJC_PVP_WIN_PER", 0 + "%");
            return;
        }

        var iWinSum = (int)GlobalRuntimeDataMgr.GetInstance().list_PvPWinSum[0];
        var iSum = (int)GlobalRuntimeDataMgr.GetInstance().list_PvPTotalSum[0];        

        // Losses are derived as total minus wins, for example 10 - 7 = 3.
        int iLost = iSum - iWinSum;

        if (iSum != 0)
        {
            // The percentage is truncated, not rounded, to two decimals through its string form: 2
            // of 3 gives 66.66667 and displays "66.66%".
            float fValue = (float)iWinSum / (float)iSum*100;
            string display = fValue.ToString();
            // The split relies on '.' being the decimal separator of the current culture; if it is
            // not, there is one part and the else branch prints the full value.
            string[] displayList = display.Split(new Char[] { '.' });
            // The copy into diplayList only serves the count check; its Count equals the split
            // array's length.
            List<string> diplayList = new List<string>();
            foreach (string str in displayList)
            {
                diplayList.Add(str);
            }
            // A whole number such as 50 has no '.', so it falls through to the else branch as
            // "50%".
            if (diplayList.Count == 2)
            {
                if (displayList[1].Length >2)
                {
                    displayList[1] = displayList[1].Substring(0, 2);
                }
                labels[(int)LabelKind.PvPSelfPvPWinRate].text = displayList[0] + "." + displayList[1] + "%";
                string strWinRate = displayList[0] + "." + displayList[1];
                labels[(int)LabelKind.PvPSelfPvPWinRateM].text = LanguageMgr.Instance.GetText("JJC_PVP_WIN_PER", strWinRate);
            }
            else
            {
                
                labels[(int)LabelKind.PvPSelfPvPWinRate].text = fValue.ToString() + "%";
                labels[(int)LabelKind.PvPSelfPvPWinRateM].text = LanguageMgr.Instance.GetText("JJC_PVP_WIN_PER", fValue.ToString());
            }
        }
        else
        {
            labels[(int)LabelKind.PvPSelfPvPWinRate].text = "0%";
            labels[(int)LabelKind.PvPSelfPvPWinRateM].text = LanguageMgr.Instance.GetText("JJC_PVP_WIN_PER", "0");
        }

        // The record reads as wins, caption, "/", losses, caption, then the total placed into the
        // AUTO_356 template, for example 7 and 3 with a total of 10.
        labels[(int)LabelKind.PvPSelfPvPAch].text = iWinSum.ToString() + LanguageMgr.Instance.GetText("AUTO_354") + "/" + 
            iLost.ToString() + LanguageMgr.Instance.GetText("AUTO_355") + "  " + string.Format(LanguageMgr.Instance.GetText("AUTO_356"),iSum.ToString());
        labels[(int)LabelKind.PvPSelfPvPAchM].text = LanguageMgr.Instance.GetText("JJC_PVP_WIN_TIMES", iWinSum);
    }

    /// <summary>
    /// Fills the rival's labels from base_data[0] and the PvP totals, formatting the win rate the
    /// same way as initSelfPvPDataInfo. It then registers the rival's fight props and starts the
    /// rival model build before showing the rival info panel.
    /// </summary>
    private void initRivalPvPDataInfo()
    {
        
        labels[(int)LabelKind.PvPRivalHonorValue].text = rivalPvPDataRev.base_data[0].base_data.courage.ToString();
        // The name bytes are decoded as UTF-8 here, where the rank lists use
        // CommonTool.Utf8BytesToString.
        labels[(int)LabelKind.PvPRivalName].text = Encoding.UTF8.GetString(rivalPvPDataRev.base_data[0].name);
        labels[(int)LabelKind.PvPRivalLevel].text = "LV." + rivalPvPDataRev.base_data[0].level.ToString();
        labels[(int)LabelKind.PvPRivalFightValue].text = rivalPvPDataRev.base_data[0].fightProp.fight.ToString();


        var iWinSum = (int)rivalPvPDataRev.pvp_data.win_num;
        var iSum = (int)rivalPvPDataRev.pvp_data.total_num;

        int iLost = iSum - iWinSum;

        if (iSum != 0)
        {
            float fValue = (float)iWinSum / (float)iSum * 100;
            string display = fValue.ToString();
            string[] displayList = display.Split(new Char[] { '.' });
            List<string> diplayList = new List<string>();
            foreach (string str in displayList)
            {
                diplayList.Add(str);
            }
            if (diplayList.Count == 2)
            {
                if (displayList[1].Length > 2)
                {
                    displayList[1] = displayList[1].Substring(0, 2);
                }
                labels[(int)LabelKind.PvPRivalPvPWinRate].text = displayList[0] + "." + displayList[1] + "%";
            }
            else 
            {
                
                labels[(int)LabelKind.PvPRivalPvPWinRate].text = fValue.ToString() + "%";
            }
            
        }
        else
        {
            labels[(int)LabelKind.PvPRivalPvPWinRate].text = "0%";
        }

        labels[(int)LabelKind.PvPRivalPvPAch].text = iWinSum.ToString() + LanguageMgr.Instance.GetText("AUTO_354") + "/" + iLost.ToString() + LanguageMgr.Instance.GetText("AUTO_355") + "  " + string.Format(LanguageMgr.Instance.GetText("AUTO_356"), iSum.ToString());

        // The props are registered before the model is generated. An entry already present under
        // the same id is kept as it is and not replaced.
        var pProp = new FightProp(rivalPvPDataRev.base_data[0]);
        if (!PlayerManager.Instance.m_mapBasePropDic.ContainsKey(rivalPvPDataRev.base_data[0].Base.id))
            PlayerManager.Instance.m_mapBasePropDic.Add(rivalPvPDataRev.base_data[0].Base.id, pProp);

        //创建对手模型
        createRivalPlayerModel();

        uiGameObjs[(int)UIGameObjKind.PvPRivalDataInfo].SetActive(true);
    }


    /// <summary>
    /// Wraps the self-model coroutine so message handlers can start it.
    /// </summary>
    private void createPlayerModel()
    {
        StartCoroutine(CreatePvPSelfView());
    }

    /// <summary>
    /// Wraps the rival-model coroutine, which waits on CharacterGenerator before building.
    /// </summary>
    private void createRivalPlayerModel()
    {
        StartCoroutine(CreatePvPRivalView());
    }

	private IEnumerator CreatePvPSelfView()
	{
		// DestroyImmediate removes the old model in this frame, so only one self model sits under
		// the anchor.
		if (goPlayerModel != null)
		{
			DestroyImmediate(goPlayerModel);
			goPlayerModel = null;
		}
		
		// Yields one frame at a time until the generator as a whole is ready, then until the
		// per-actor config has loaded.
		while(!CharacterGenerator.ReadyToUse)
		{
			yield return 0;
		}		
		
		CharacterGenerator selfConfig = CharacterGenerator.CreateWithHeiYeConfig(PlayerManager.Instance.m_uintMainActorId, false, false);
		while(!selfConfig.ConfigReady)
		{
			yield return 0;
		}
		goPlayerModel = selfConfig.Generate();
	
		//创建翅膀特效
		PlayerModelCreater.Instance.AddPlayerWing(PlayerManager.Instance.m_uintMainActorId, goPlayerModel.transform);
		
		// The model takes the anchor's layer, and is then parented and its transform reset so it
		// sits exactly on the anchor.
		NGUITools.SetLayer(goPlayerModel, uiGameObjs[(int)UIGameObjKind.PvPSelfModelPos].layer);
		goPlayerModel.transform.parent = uiGameObjs[(int)UIGameObjKind.PvPSelfModelPos].transform;
		goPlayerModel.transform.localScale = Vector3.one;
		goPlayerModel.transform.localPosition = Vector3.zero;
		goPlayerModel.transform.localRotation = Quaternion.identity;	
		// The controller index is the career minus one, so career 1 uses animatorController[0].
		goPlayerModel.GetComponent<Animator>(). runtimeAnimatorController = animatorController[PlayerManager.Instance.GetMainPlayerProp().career-1];
        // The particle scaler is added 0.2 seconds after the model is built rather than at once.
        Invoke("UpdatePlayerParticleScaler",0.2f);
	}

    /// <summary>
    /// The bool cast uses Unity's overloaded check, so a destroyed model counts as false. The
    /// scaler is added only when missing and scales particles to 1.05 times the model's world x
    /// scale, for example 0.5 gives 0.525; an existing scaler is left unchanged.
    /// </summary>
    private void UpdatePlayerParticleScaler()
    {
        if((bool)goPlayerModel)
        {
            ParticleScaler ps = goPlayerModel.GetComponent<ParticleScaler>();
            if(ps==null)
            {
                ps = goPlayerModel.AddComponent<ParticleScaler>();
                ps.alsoScaleGameobject = false;
				ps.particleScale = goPlayerModel.transform.lossyScale.x*1.05f;
            }
        }
    }


	private IEnumerator CreatePvPRivalView()
	{
		// Same build sequence as the self view, but keyed on the rival's id, with the config kept
		// in characterConfig and the model placed under the rival anchor.
		if (goRivalPlayerModel != null)
		{
			DestroyImmediate(goRivalPlayerModel);
			goRivalPlayerModel = null;
		}
			
		while(!CharacterGenerator.ReadyToUse)
		{
			yield return 0;
		}		
		
		characterConfig = CharacterGenerator.CreateWithHeiYeConfig(rivalPvPDataRev.base_data[0].Base.id, false, false);
		while(!characterConfig.ConfigReady)
		{
			yield return 0;
		}
		goRivalPlayerModel = characterConfig.Generate();

		//创建翅膀特效
		PlayerModelCreater.Instance.AddPlayerWing(rivalPvPDataRev.base_data[0].Base.id, goRivalPlayerModel.transform);
		

		NGUITools.SetLayer(goRivalPlayerModel, uiGameObjs[(int)UIGameObjKind.PvPRivalModelPos].layer);
		goRivalPlayerModel.transform.parent = uiGameObjs[(int)UIGameObjKind.PvPRivalModelPos].transform;
		goRivalPlayerModel.transform.localScale = Vector3.one;
		goRivalPlayerModel.transform.localPosition = Vector3.zero;
		goRivalPlayerModel.transform.localRotation = Quaternion.identity;
		// The rival's controller index comes from its role value minus one, the same mapping as
		// the player's career.
		goRivalPlayerModel.GetComponent<Animator>().runtimeAnimatorController=
            animatorController[(int)rivalPvPDataRev.base_data[0].base_data.role - 1];
        Invoke("UpdateOtherPlayerParticleScaler",0.2f);
	}

    /// <summary>
    /// Same as UpdatePlayerParticleScaler, applied to the rival model.
    /// </summary>
    private void UpdateOtherPlayerParticleScaler()
    {
        if((bool)goRivalPlayerModel)
        {
            ParticleScaler ps = goRivalPlayerModel.GetComponent<ParticleScaler>();
            if(ps==null)
            {
                ps = goRivalPlayerModel.AddComponent<ParticleScaler>();
                ps.alsoScaleGameobject = false;
                ps.particleScale = goRivalPlayerModel.transform.lossyScale.x * 1.05f;
            }
        }
    }
    /// <summary>
    /// Shows the start value at once and then decrements it each second, so 3 displays "3", "2",
    /// "1", "0" and the label is then hidden.
    /// </summary>
    private void enterPvPCountDown(int iTimeNum)
    {
        labels[(int)LabelKind.PvPCountDown].gameObject.SetActive(true);
        iPvPTimeNum = iTimeNum;
        labels[(int)LabelKind.PvPCountDown].text = iPvPTimeNum.ToString();
        InvokeRepeating("calmDownEnterPvPTime",1,1);
    }

    private void calmDownEnterPvPTime()
    {
        iPvPTimeNum--;
        labels[(int) LabelKind.PvPCountDown].text = iPvPTimeNum.ToString();
        // The repeat stops and the label hides only when the count lands exactly on zero.
        if (iPvPTimeNum == 0)
        {
            CancelInvoke("calmDownEnterPvPTime");
            labels[(int)LabelKind.PvPCountDown].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Both effects switch together, keyed on FightEffectA's state, so the 40-frame poll does not
    /// call SetActive again when nothing changed.
    /// </summary>
    private void setFightEffectState(bool bIsOpen)
    {
        if (bIsOpen)
        {
            if (!uiGameObjs[(int)UIGameObjKind.FightEffectA].activeSelf)
            {
                uiGameObjs[(int) UIGameObjKind.FightEffectA].SetActive(true);
                uiGameObjs[(int) UIGameObjKind.FightEffectV].SetActive(true);
            }
        }
        else
        {
            if (uiGameObjs[(int)UIGameObjKind.FightEffectA].activeSelf)
            {
                uiGameObjs[(int)UIGameObjKind.FightEffectA].SetActive(false);
                uiGameObjs[(int)UIGameObjKind.FightEffectV].SetActive(false);
            }
        }
    }
    private void checkAndSetPVPInfo()
    {
        // The weekday is used as a 1-based index into strOpenTime, so weekday 1 reads entry 0.
        int iWeekDay = TimeSynchMgr.GetInstance().GetWeekOfDay();
        // Each day's open-time text is split on '/' and '#'; the single arena reads its entry from
        // Activity_of_Single_Arena and the multi arena from Activity_of_More_Arena.
        string[] startArrayZ = DictMgr.GetInstance().m_ActivityDic[(int)EnumActivityId.Activity_of_Single_Arena].strOpenTime[iWeekDay - 1].Split(new char[2] { '/', '#' });
        string[] startArrayX = DictMgr.GetInstance().m_ActivityDic[(int)EnumActivityId.Activity_of_More_Arena].strOpenTime[iWeekDay - 1].Split(new char[2] { '/', '#' });

        
        // Two parts, such as "A/B", give "A-B". Four parts, such as "A/B#C/D", give two ranges on
        // separate lines after two leading line breaks. Any other count blanks the label.
        if (startArrayZ.Length == 2)
        {
            labels[(int)LabelKind.PvPOpenTimeContentZ].text = startArrayZ[0] + "-" + startArrayZ[1] ;
        }
        else if (startArrayZ.Length == 4)
        {
            labels[(int)LabelKind.PvPOpenTimeContentZ].text = "\n\n" + startArrayZ[0] + "-" + startArrayZ[1] + "\n" + startArrayZ[2] + "-" + startArrayZ[3];
        }
        else
        {
            labels[(int)LabelKind.PvPOpenTimeContentZ].text = string.Empty;
        }
        
        // The multi-arena label supports only the two-part form; anything else blanks it.
        if (startArrayX.Length == 2)
        {
            labels[(int)LabelKind.PvPOpenTimeContentX].text = startArrayX[0] + "-" + startArrayX[1];
        }
		else
		{
			labels[(int)LabelKind.PvPOpenTimeContentX].text = string.Empty;
		}

		// The single arena is checked first, so if both activities are open the single arena's
		// flags and caption win; with neither open the effects are switched off and the generic
		// caption is used.
		if (ActivityMgr.Instance.CheckActivityInOpenTime((int)EnumActivityId.Activity_of_Single_Arena))
        {
			setFightEffectState(true);
			getMultiPvPOpenBool(false);
			getPvPOpenBool(true);
			labels[(int)LabelKind.FightText].text = LanguageMgr.Instance.GetText("JJC_PVP_ONE");
		}
		else if (ActivityMgr.Instance.CheckActivityInOpenTime((int)EnumActivityId.Activity_of_More_Arena))
		{
			setFightEffectState(true);
			getMultiPvPOpenBool(true);
			getPvPOpenBool(false);
			labels[(int)LabelKind.FightText].text = LanguageMgr.Instance.GetText("JJC_PVP_MORE");
			}
			else
			{
			setFightEffectState(false);
			getMultiPvPOpenBool(false);
			getPvPOpenBool(false);
			labels[(int)LabelKind.FightText].text = LanguageMgr.Instance.GetText("REAL_TIME_BATTLE");
			}
	}

    /// <summary>
    /// Stores the flag and returns the same value.
    /// </summary>
    private bool getPvPOpenBool(bool bIsOpen)
    {
        bIfOpenPvP = bIsOpen;
        return bIfOpenPvP;
    }

    /// <summary>
    /// Stores the multi-arena flag and returns the same value.
    /// </summary>
    private bool getMultiPvPOpenBool(bool bIsOpen)
    {
        bIfOpenMultiPvP = bIsOpen;
        return bIfOpenMultiPvP;
    }

    #endregion

    #region World Rank Info
    private void requestGetWorldRankInfo()
    {
        // Passes the fixed arguments 1 and 31 to the world rank request.
        ArenaNetWork.GetInstance().RequestGetWorldRankInfo(1, 31);
    }

    private void createWorldRankItem()
    {
        // With no reply yet, nothing is spawned, but the grid reposition below is still scheduled.
        if (worldRankInfoRev != null)
        {
            int iRecordNum = worldRankInfoRev.players.Count;
            // At most 100 rows are built, even if the reply holds more players.
            if (iRecordNum > 100)
            {
                iRecordNum = 100;
            }
            for (int i = 0; i < iRecordNum; i++)
            {
                var itemRankInfo = CommonTool.AddGameObject("Prefabs/UI_New/Arena/RankItem", new Vector3(-15f, 60f,0f), Vector3.one, Quaternion.identity
                    , true, uiGameObjs[(int)UIGameObjKind.WorldRankGrid], string.Empty);
                // A null guild name shows the localized TEXT_NONE text instead.
                if (worldRankInfoRev.players[i].guildname == null)
                {
                    itemRankInfo.GetComponent<ItemNewRank>().InitInfo(CommonTool.Utf8BytesToString(worldRankInfoRev.players[i].name),
                        worldRankInfoRev.players[i].rank, worldRankInfoRev.players[i].role,
                        worldRankInfoRev.players[i].level, worldRankInfoRev.players[i].fight, 
                        LanguageMgr.Instance.GetText("TEXT_NONE"));
                }
                else
                {
                    itemRankInfo.GetComponent<ItemNewRank>().InitInfo(
                        CommonTool.Utf8BytesToString(worldRankInfoRev.players[i].name),
                       worldRankInfoRev.players[i].rank, worldRankInfoRev.players[i].role,
                        worldRankInfoRev.players[i].level, worldRankInfoRev.players[i].fight, 
                        CommonTool.Utf8BytesToString(worldRankInfoRev.players[i].guildname));
                }
                // Each row is recorded so clearWorldRankItem can destroy it before the next
                // refresh.
                list_ItemRankInfo.Add(itemRankInfo);
            }
        }

        // Repositioning 0.03 seconds later lets the grid lay out the freshly added children.
        Invoke("getRankGridReposition", 0.03f);
    }

    /// <summary>
    /// Destroy takes effect at the end of the frame, so rows removed here remain grid children
    /// until then; OnMsg builds the new rows 0.05 seconds later.
    /// </summary>
    private void clearWorldRankItem()
    {
        if (list_ItemRankInfo.Count > 0)
        {
            for (int i = 0; i < list_ItemRankInfo.Count; i++)
            {
                Destroy((GameObject)list_ItemRankInfo[i]);
            }
            list_ItemRankInfo.Clear();
        }
    }

    private void getRankGridReposition()
    {
        uiGameObjs[(int)UIGameObjKind.WorldRankGrid].GetComponent<UIGrid>().Reposition();
    }

    /// <summary>
    /// Slot i starts at x = -215*i - 215 (slot 0 at -215, slot 4 at -1075) and slides to x = 0 over
    /// 0.28 + 0.12*i seconds (0.28 for slot 0 to 0.76 for slot 4). Each container is switched off
    /// and on again first, so OnDisable and OnEnable run on its components.
    /// </summary>
    private void moveRivalUI()
    {
        for (int i = 0; i < 5; i++)
        {
            goRivalUIAll[i].SetActive(false);
            goRivalUIAll[i].transform.localPosition = new Vector3(-215f*i-215f
                ,0f,goRivalUIAll[i].transform.localPosition.z);
        }
        for (int j = 0; j < 5; j++)
        {
            goRivalUIAll[j].SetActive(true);
        }
        for (int k = 0; k < 5; k++)
        {
            iTween.MoveTo(goRivalUIAll[k], iTween.Hash(
                "time", k*0.12f+ 0.28f,
                "name", "MoveToMissing",
                "position", new Vector3(0f, 0f, goRivalUIAll[k].transform.localPosition.z),
                "easetype", iTween.EaseType.easeInCirc, "islocal", true
                    ));
        }

        // 0.92 seconds falls after the slowest slide, 0.76 seconds, has finished.
        Invoke("activeChangeRivalButton",0.92f);
    }

    private void activeChangeRivalButton()
    {
        // Index 0 is ResetFighter in ButtonKind, the button onClickRequestGetRival disabled.
        buttons[0].GetComponent<UIImageButton>().isEnabled = true;
    }
    #endregion

    #endregion

    #region OnCloseUI

    /// <summary>
    /// Stops both countdowns, so no time is counted while the window is closed; reopening requests
    /// the cooldown from the server again. It also hides the rival containers so moveRivalUI can
    /// replay the slide.
    /// </summary>
    public override void OnCloseUI()
    {
        CancelInvoke("calmDownCChanceTime");
        CancelInvoke("calmDownEnterPvPTime");
        for (int i = 0; i < 5; i++)
        {
            goRivalUIAll[i].SetActive(false);
        }
    }
    #endregion

    #region OnMsg

    /// <summary>
    /// Dispatches on the message ID; every branch falls through to return false. Several branches
    /// cast objParam without a type check, so each message must carry the matching reply type.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        if (eMsgID == EnWndMsgID.WND_MSG_ARENA_OPEN_PANEL)
        {
            // Opening the panel requests both the rival list and the self rank, then rebuilds the
            // labels after InitUIData's delay.
            ArenaNetWork.GetInstance().RequestGetRival();
            ArenaNetWork.GetInstance().RequestGetSelfRankInfo();
            uiWindows[(int) UIWindowKind.PvAIStartWindow].SetActive(false);
            uiWindows[(int) UIWindowKind.ArenaMainWindow].SetActive(true);
            StartCoroutine(InitUIData());
        }
        else if (eMsgID == EnWndMsgID.WND_MSG_ARENA_RIVAL_DATA)
        {
            matchRivalRev = (RspQueryRandomCmd)objParam;
            // Drawing is deferred by 0.1 seconds after the reply is stored.
            Invoke("initRandomRivalInfo", 0.1f);
        }
        else if (eMsgID == EnWndMsgID.WND_MSG_ARENA_RESET_RIVAL_BEFORE)
        {
            // A null parameter keeps the previous self rank reply, and the labels are rebuilt
            // anyway.
            if (objParam != null)
            {
                //自身排名信息刷新
                selfRankInfoRev = (RspQuerySelfCmd)objParam;
            }
            StartCoroutine(InitUIData());
        }
        else if (eMsgID == EnWndMsgID.WND_MSG_ARENA_GET_WORLD_RANK_INFO)
        {
            // A null parameter redraws the previous world rank reply; the old rows are cleared
            // either way.
            if (objParam != null)
            {
                worldRankInfoRev = (RspQueryTopCmd) objParam;
            }
            clearWorldRankItem();
            Invoke("createWorldRankItem",0.05f);
        }
        else if (eMsgID == EnWndMsgID.WND_MSG_ARENA_OPEN_PVP)
        {
            openPvPWindow();
            // A null parameter means the server is still matching: the rival panel is hidden and
            // the cancel button and loading UI are shown. Rival data hides both and draws the
            // rival 0.1 seconds later.
            if (objParam == null)
            {
                //没有匹配到对方
                uiGameObjs[(int)UIGameObjKind.PvPRivalDataInfo].SetActive(false);
                buttons[(int)ButtonKind.CancelPvP].SetActive(true);
                uiGameObjs[(int) UIGameObjKind.LoadingUI].SetActive(true);
            }
            else
            {
                rivalPvPDataRev = (SendPVPEnemyDataCmd) objParam;
                Invoke("initRivalPvPDataInfo", 0.1f);
                //匹配到对手
                uiGameObjs[(int)UIGameObjKind.LoadingUI].SetActive(false);
                buttons[(int) ButtonKind.CancelPvP].SetActive(false);
                
            }
        }
        else if (eMsgID == EnWndMsgID.WND_MSG_ARENA_SHUT_PVP)
        {
            exitPvPWindow();
        }
        else if (eMsgID == EnWndMsgID.WND_MSG_ARENA_ENTER_ARENA_TIME)
        {
            // Assumes objParam is a countdown reply; a null value would fail on count_down.
            SendEnterPVPCountDownCmd timeCountDownRev = (SendEnterPVPCountDownCmd)objParam;
            enterPvPCountDown((int)timeCountDownRev.count_down);
        }
        else if (eMsgID == EnWndMsgID.WND_MSG_ARENA_START)
        {
            StartCoroutine(InitArenaShop());
        }
        else if (eMsgID == EnWndMsgID.WND_MSG_ARENA_INIT_CCHANCE_CD_TIME)
        {
            // A reply starts the cooldown countdown; null shows the self info and PvAI window
            // instead. ArenaMainWindow is activated in both cases.
            if (objParam != null)//有时间则算时间 无时间则则无时间值
            {
                arenaCDTimeRev = (RspGetPVAIFightCDCmd) objParam;
                initCChanceTime();
            }
            else
            {
                uiGameObjs[(int) UIGameObjKind.SelfDataInfo].SetActive(true);

                uiWindows[(int) UIWindowKind.PvAIWindow].SetActive(true);
            }
            shutDownArenaMainUI();
        }
        else if (eMsgID == EnWndMsgID.WND_MSG_ARENA_CLOSE_LOADING)
        {
            // Hides the same two objects that the null-cooldown branch shows.
            uiGameObjs[(int) UIGameObjKind.SelfDataInfo].SetActive(false);

            uiWindows[(int) UIWindowKind.PvAIWindow].SetActive(false);
        }
        else if (eMsgID == EnWndMsgID.WND_MSG_ARENA_OPEN_UI)
        {
            //自身状态UI:
            if ((int) objParam == (int)EnWndID.eArena_Main)
            {
                SetMyEnWndID(EnWndID.eArena_Main, 0);
                ArenaNetWork.GetInstance().RequestGetArenaCD();
                // Coroutines cannot start on an inactive object, so the label rebuild is skipped
                // when the panel is hidden.
                if (gameObject.active)
                {
                    StartCoroutine(InitUIData());
                }
                shutDownArenaMainUI();
                clearWorldRankItem();
                uiWindows[(int)UIWindowKind.PvPWindow].SetActive(false);
                uiWindows[(int)UIWindowKind.PvPOneWindow].SetActive(false);
                uiWindows[(int)UIWindowKind.PvAIWindow].SetActive(true);
                bool bIfExistRival = false;
                for (int i = 0; i < 5; i++)
                {
                    bIfExistRival = goItemRivalInfo[i].GetComponent<ItemFighterInfo>().IfRivalExist();
                }
                // Without a rival, fresh rank and rival data are requested; otherwise the existing
                // slots just replay the slide-in.
                if (!bIfExistRival)
                {
                    ArenaNetWork.GetInstance().RequestGetSelfRankInfo();
                    ArenaNetWork.GetInstance().RequestGetRival();
                }
                else
                {
                    moveRivalUI();
                }
                initSelfPvPDataInfo();
				checkAndSetPVPInfo();
            }
			else if((int)objParam==(int)EnWndID.eArena_PvP)
			{
				// The PvP view shows only PvPOneWindow and hides the PvP and PvAI windows.
				SetMyEnWndID(EnWndID.eArena_PvP, 0);
				
				uiWindows[(int)UIWindowKind.PvPWindow].SetActive(false);
				uiWindows[(int)UIWindowKind.PvAIWindow].SetActive(false);
				uiWindows[(int)UIWindowKind.PvPOneWindow].SetActive(true);
			}
        }
        else if (eMsgID == EnWndMsgID.WND_MSG_ARENA_READY_TO_FIGHT)
        {
            // The role arrives as a boxed int and is converted to RoleClass before the intro
            // starts.
            RoleClass rivalRole = (RoleClass) (int) objParam;
            getReadyFightTexture(rivalRole);
        }
        else if (eMsgID == EnWndMsgID.WND_MSG_ARENA_LOG)
        {
            // Hands the log reply to the panel that onClickShowArenaLog opened.
            m_goAreanLogPart.GetComponent<UIArenaEventLog>().Init((RsqPvAiFightLog)objParam);
        }
        return false;
    }
    #endregion

    #region OnInitUIData

    /// <summary>
    /// Sets up whichever view myID selects. The main view requests self info and the cooldown,
    /// resets the window states, rebuilds the labels and polls the PvP schedule; the PvP view only
    /// shows PvPOneWindow.
    /// </summary>
    public override void OnInitUIData()
    {
        base.OnInitUIData();
        if (myID == EnWndID.eArena_Main)
        {

            ArenaNetWork.GetInstance().RequestArenaSelfInfo();


            ArenaNetWork.GetInstance().RequestGetArenaCD();
            // The rival slots are checked so rival and rank data are requested when no rival is
            // present.
            bool bIfExistRival = false;
            for (int i = 0; i < 5; i++)
            {
                bIfExistRival = goItemRivalInfo[i].GetComponent<ItemFighterInfo>().IfRivalExist();
            }
            if (!bIfExistRival)
            {
                ArenaNetWork.GetInstance().RequestGetRival();
                ArenaNetWork.GetInstance().RequestGetSelfRankInfo();
            }
            clearWorldRankItem();
            uiWindows[(int) UIWindowKind.PvAIStartWindow].SetActive(false);
            uiWindows[(int) UIWindowKind.ArenaMainWindow].SetActive(true);
            uiWindows[(int) UIWindowKind.PvPWindow].SetActive(false);

            uiWindows[(int)UIWindowKind.PvAIWindow].SetActive(true);
            uiWindows[(int) UIWindowKind.PvPOneWindow].SetActive(false);
            StartCoroutine(InitUIData());

			checkAndSetPVPInfo();

            // This rival request runs whatever the slot check above found.
            ArenaNetWork.GetInstance().RequestGetRival();

        }
		else if(myID == EnWndID.eArena_PvP)
		{


			uiWindows[(int)UIWindowKind.PvPWindow].SetActive(false);
			uiWindows[(int)UIWindowKind.PvAIWindow].SetActive(false);
			uiWindows[(int)UIWindowKind.PvPOneWindow].SetActive(true);
		}
    }
    #endregion
}
