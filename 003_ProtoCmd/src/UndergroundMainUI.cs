/*
 * Runs the in-dungeon battle HUD. Start wires the buttons, reads potion counts from the bag,
 * chooses the pause or leave behaviour for PVP, fills the state bars for self, opponent or
 * teammates, and schedules a periodic report of team and monster counts. After that the window is
 * driven by messages: OnMsg routes each EnWndMsgID to a small handler, using multiPvpUI in
 * multi-player online PVP and the single bars otherwise. Update runs every frame to step the
 * hit-combo counter, drain the combo slider and refresh the level countdown. Pause state lives in
 * m_blIsPause and pauseTimeScaler, which PauseGame sets and UnpauseGame clears.
 */
using EngineX;
using EngineX.TimeSystem;
using JsonFx.Json;
using ProObjManager;
using ProtoCmd;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using UnityEngine;

public class UndergroundMainUI : WndBase
{
    public PlayerFightStateBarUI selfFightStateBarUI;
    public PlayerFightStateBarUI otherPlayerFightStateBarUI;
    public BossFightStateBarUI simpleBossFightStateBarUI;
    public BossFightStateBarUI hardBossFightStateBarUI;
    /// <summary>
    /// Points at either the simple or the hard boss bar, as picked by UpdateBossState. It stays
    /// null until the first boss state arrives, and UpdateBossHp returns early while it is null.
    /// </summary>
    private BossFightStateBarUI currentBossFightStateBarUI;
    public PlayerFightStateBarUI teamerState1;
    public PlayerFightStateBarUI teamerState2;
    public GameObject Effect_Bt;
    public UIInput input_Gm;
    public UILabel label_countOfhp;
    public UILabel label_countOfAngry;
    public GameObject hitCombo;
    public UILabel hitComboText;
    public UISlider hitComboProgress;
    public UILabel label_gm;
    public GameObject button_Hp;
    public GameObject button_Angry;
    public GameObject QteUI;
    public GameObject QteCmdButton;
    public GameObject button_OutStory;
    public GameObject levelAndtime;
    public UILabel label_time;
    public GameObject m_spriteClickHint;
    public GameObject functionButtonManager;
    public GameObject m_gbPauseButton;
    public GameObject m_gbAutoFightButton;
    public UISprite autoFightBack;
    public UISprite autoFightArrow;
    public UILabel autoFightInfo;
    public GameObject changeShapeButton;
    private UISprite changeShapeSprite;
    private BoxCollider changeShapeButtonCol;
    public UISprite moonlightProgress;
    public GameObject moonlightProgressEffect;
    public GameObject change_texiao;
    public GameObject panel_BottomPart;
    public GameObject gbWorldBossBuffDialog;
    public WorldBossBuffDialog worldBossBuffDialog;
    public GameObject gbWorldBossBuyBuffButton;

    //横空出世
    public GameObject KGFMap;

    /// <summary>
    /// Local copy of the bag count, read once in Start. After that it is only decremented by
    /// OnClickHp and is not re-read from the bag.
    /// </summary>
    int CountOfHp;
    int CountOfAngry;

    public GameObject m_gbDeadDialog;
    public GameObject m_gbDeadDialog2;
    public GameObject m_gbDeadDialog3;
    public GameObject m_gbPauseDialog;
    public GameObject m_gbContinue_pause;
    public GameObject m_gbLeaveFB_pause;
    public UISprite m_uiTimer;
    public GameObject m_gbFightStart;

    public UILabel m_labelBossLevel;

    public AttackCountListUI attackCountList;

    public ActivityTipsUI m_uiActivetyUI;

    public BuffTimerUI m_buffTimer;

    public UILabel m_labelLevelTimer;
    public GameObject m_gbLevelTimer;

    public MultiPvpOnlineUI multiPvpUI;

    public GameObject button_ShowGm;
    private int m_time = 60;
    /// <summary>
    /// Set from the current wave in ResetDeathTowerTime. SetTime shows it as the level number
    /// whenever no mode-specific level source applies.
    /// </summary>
    private int cur_level = 0;

    public StateTimerContainer stateTimerContainer;

    public BigWorldCampUI m_bigWorldCamp;

    /// <summary>
    /// Absolute settlement moment in seconds, read from a common attribute. UpdateLevelTime
    /// subtracts the synced current second from it to get the time that remains.
    /// </summary>
    private uint m_fLevelTime;
    private int timeCount;
    /// <summary>
    /// Holds the last whole second written to the label, so the label text is rebuilt only when the
    /// second changes and not on every frame.
    /// </summary>
    private int lastTimeCount;
    /// <summary>
    /// Seconds left until settlement. UpdateLevelTime recomputes it every frame, and SetTime reads
    /// it.
    /// </summary>
    private float lifeTime;

    public TweenScale hitComboTween;
    /// <summary>
    /// Combo count currently on screen. UpdateHitCombo steps it toward wantCount, and wantCount is
    /// the latest count reported by WM_SETHITCOMBO.
    /// </summary>
    private int lastCount;
    private int wantCount;
    private float lastPlayTime;
    public float m_fMaxTweenPlayLag = 0.4f;
    /// <summary>
    /// Wait in seconds before the next combo step. UpdateHitCombo rewrites it on each upward step,
    /// so the serialized value only governs the first step.
    /// </summary>
    public float tweenPlayLag = 0.2f;

    /// <summary>
    /// Created at most once by ShowTime and stopped in OnDestroy. Hiding the time panel does not
    /// stop it.
    /// </summary>
    private EngineX.TimeSystem.Timer undergroundTimer;

    void Start()
    {
        // The GM button is shown only when the global GM_COMMAND_STATUS value is 1. Any other
        // value, or a missing value (default 0), hides it.
        if (GlobalValueMgr.GetInt("GM_COMMAND_STATUS", 0) == 1)
        {
            button_ShowGm.SetActive(true);
        }
        else
        {
            button_ShowGm.SetActive(false);
        }

        UIEventListener.Get(button_ShowGm).onClick += OnClickShowGM;
        UIEventListener.Get(button_SendChat).onClick += OnClickSendChatMessage;

        UIEventListener.Get(button_Hp).onClick += OnClickHp;
        UIEventListener.Get(button_Angry).onClick += OnClickAngry;
        // The potions the buttons use: the bag's first stack of each, its count and its unique id.
        CountOfHp = BagDataMgr.GetInstance().GetBagInfoNumByBaseId(2100003);
        CountOfAngry = BagDataMgr.GetInstance().GetBagInfoNumByBaseId(2100004);
        // The item ids are only written when at least one potion exists. With none, the global ids
        // keep whatever values they held before.
        if (CountOfHp > 0) GlobalRuntimeDataMgr.GetInstance().thisIdOfHp = (uint)BagDataMgr.GetInstance().GetBagItemInfoByBaseID(2100003).m_id;
        if (CountOfAngry > 0) GlobalRuntimeDataMgr.GetInstance().thisIdOfAngry = (uint)BagDataMgr.GetInstance().GetBagItemInfoByBaseID(2100004).m_id;
        label_countOfhp.text = CountOfHp.ToString();
        label_countOfAngry.text = CountOfAngry.ToString();
        // In PVP the pause button opens the pause dialog without scaling time, through
        // OnClickLeaveFBControl. Elsewhere it toggles a real time-scaled pause.
        if (GlobalRuntimeDataMgr.GetInstance().IsInPVP())
        {
            UIEventListener.Get(m_gbPauseButton).onClick += OnClickLeaveFBControl;
        }
        else
        {
            UIEventListener.Get(m_gbPauseButton).onClick += OnClickPauseControl;
        }
        UIEventListener.Get(changeShapeButton).onClick += OnClickChangeShapeButton;

        // Online PVP never shows the auto-fight toggle. Other modes sync the toggle to the main
        // actor's current level.
        if (GlobalRuntimeDataMgr.GetInstance().IsInPVPOnline())
        {
            m_gbAutoFightButton.SetActive(false);
        }
        else
        {
            InitAutoFightButton();
        }
        if (GlobalRuntimeDataMgr.GetInstance().IsInMultiPVPOnline())
        {
            multiPvpUI.gameObject.SetActive(true);
        }

        if (GlobalRuntimeDataMgr.GetInstance().IsInWorldBossFight() || GlobalRuntimeDataMgr.GetInstance().IsInGuildBossFight())
        {
            gbWorldBossBuyBuffButton.SetActive(true);
        }
        else
        {
            gbWorldBossBuyBuffButton.SetActive(false);
        }
        // Assigns with = rather than +=, so any earlier click handler on this button is replaced
        // rather than added to.
        UIEventListener.Get(gbWorldBossBuyBuffButton).onClick = OnClickBuyBuffButton;

        UIEventListener.Get(button_OutStory).onClick += OnClickOutStory;

        UIEventListener.Get(m_gbAutoFightButton).onClick += OnClickAutoFight;

        UIEventListener.Get(m_gbContinue_pause).onClick += OnClickContinueFight;
        UIEventListener.Get(m_gbLeaveFB_pause).onClick += OnClickLeaveFB;

        InitInformation();

        hitComboProgress.sliderValue = 0f;

        // With the virtual joystick control type, the bottom button panel is hidden.
        if (GlobalRuntimeDataMgr.GetInstance().CurControlType == GlobalRuntimeDataMgr.eControlType.VirtualJoyStick)
        {
            panel_BottomPart.SetActive(false);
        }

        InitPlayerInfo();

        UpdateChangeShapeButtonState();

        // The status report starts 90 seconds after Start.
        // beginSendMessageToServerRecordPlayerStatus then repeats it every 15 seconds, so the
        // first report goes out about 105 seconds in.
        Invoke("beginSendMessageToServerRecordPlayerStatus", 90);

         m_bigWorldCamp.Init();
    }



    private void OnDisable()
    {
        // Zeroes the layer settlement attribute when the window is disabled. The next
        // SetLevelLifeTime in tower, LongXi or big-world modes then reads 0 instead of a stale
        // value.
        CommonAttrMgr.GetInstance().ForceSetKey((uint)ProtoCmd.GameAttr.ATTR_PLAYER_SCENE_LAYER_SETTLEMENT, 0);
    }
    void beginSendMessageToServerRecordPlayerStatus()
    {
        InvokeRepeating("sendMessageToServerRecordPlayerStatus", 15.0f, 15f);
    }
    void sendMessageToServerRecordPlayerStatus()
    {
        // Every entry in the base prop dictionary is counted, the main player included. Those on
        // the main player's team go to the first count and all others to the second. For example,
        // main on team 1 with players on teams {1, 1, 2} gives 2 and 1, and the third value is the
        // number of monster views.
        uint mainPlayerTeam = PlayerManager.Instance.GetMainPlayerProp().iTeamId;
        uint redPlayerCount = 0;
        uint bluePlayerCount = 0;
        foreach (FightProp playerProp in PlayerManager.Instance.m_mapBasePropDic.Values)
        {
            if (mainPlayerTeam == playerProp.iTeamId)
            {
                redPlayerCount++;
            }
            else
            {
                bluePlayerCount++;
            }
        }

        CombatSyncNetWork.GetInstance().SendReqSyncEntryNumCmd(redPlayerCount, bluePlayerCount, (uint)MonsterManager.Instance.m_mapSceneView.Count);
    }

    void InitPlayerInfo()
    {
        // PVP multi-player fills multiPvpUI by team. Other PVP binds self and a single opponent
        // bar. Big world binds only the self bar. Any remaining mode sends every other player to
        // the two teammate slots through InitTeamerState.
        if (GlobalRuntimeDataMgr.GetInstance().IsInPVP())
        {
            if (GlobalRuntimeDataMgr.GetInstance().IsInMultiPVPOnline())
            {
                foreach (EntityViewProp playerEntityView in PlayerManager.Instance.MapSceneView.Values)
                {
                    if (playerEntityView.ThisUID == PlayerManager.Instance.m_uintMainActorId)
                    {
                        multiPvpUI.ShowSelfState();
                    }
                    else if (((FightProp)playerEntityView.attProp).iTeamId == PlayerManager.Instance.GetMainPlayerProp().iTeamId)
                    {
                        multiPvpUI.ShowTeamerState(playerEntityView);
                    }
                    else
                    {
                        multiPvpUI.ShowEnemyState(playerEntityView);
                    }
                }
            }
            else
            {
                foreach (EntityViewProp playerEntityView in PlayerManager.Instance.MapSceneView.Values)
                {
                    if (playerEntityView.ThisUID == PlayerManager.Instance.m_uintMainActorId)
                    {
                        selfFightStateBarUI.Init(playerEntityView);
                    }
                    else
                    {
                        otherPlayerFightStateBarUI.Init(playerEntityView);
                    }
                }
            }
        }
        else if (GlobalRuntimeDataMgr.GetInstance().IsInBigWorld())
        {
            foreach (EntityViewProp playerEntityView in PlayerManager.Instance.MapSceneView.Values)
            {
                if (playerEntityView.ThisUID == PlayerManager.Instance.m_uintMainActorId)
                {
                    selfFightStateBarUI.Init(playerEntityView);
                }
            }
        }
        else
        {
            foreach (EntityViewProp playerEntityView in PlayerManager.Instance.MapSceneView.Values)
            {
                if (playerEntityView.ThisUID == PlayerManager.Instance.m_uintMainActorId)
                {
                    selfFightStateBarUI.Init(playerEntityView);
                }
                else
                {
                    InitTeamerState(playerEntityView);
                }
            }
        }
    }

    #region 退出副本控制
    //选择退出副本
    void OnClickOutStory(UnityEngine.GameObject go)
    {
        // Asks the server to refresh the player before requesting to leave the field scene, in
        // that order.
        FieldSceneNetwork.GetInstance().SendReqFreshPlayerCmd();
        FieldSceneNetwork.GetInstance().RequestLeaveFieldScene();
    }

    #endregion
    void Update()
    {
        UpdateHitCombo();
        UpdateHitComboProgress();
        //更新时间
        UpdateLevelTime();
    }
    void InitInformation()
    {
        SetLevelLifeTime();
    }

    void SetLevelLifeTime()
    {
        // Tower, LongXi and big-world modes take their time from the layer settlement attribute
        // and keep the level timer hidden. All other modes use the scene settlement and show the
        // timer only when it is positive.
        if (GlobalRuntimeDataMgr.GetInstance().IsInDeadTower()
            || GlobalRuntimeDataMgr.GetInstance().IsInEndlessTower()
            || GlobalRuntimeDataMgr.GetInstance().IsInLongXiField() || GlobalRuntimeDataMgr.GetInstance().IsInBigWorld())
        {
            m_fLevelTime = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)ProtoCmd.GameAttr.ATTR_PLAYER_SCENE_LAYER_SETTLEMENT);
            m_gbLevelTimer.SetActive(false);
            return;
        }
        m_fLevelTime = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)ProtoCmd.GameAttr.ATTR_PLAYER_SCENE_SETTLEMENT);
        if (m_fLevelTime > 0)
        {
            m_gbLevelTimer.SetActive(true);
            if (GlobalRuntimeDataMgr.GetInstance().IsInMultiPVPOnline())
            {
                // The multi-player online PVP layout moves the timer to a fixed local position.
                m_gbLevelTimer.transform.localPosition = new Vector3(56.8f, -71.23f);
            }
        }
        else
        {
            m_gbLevelTimer.SetActive(false);
        }

    }

    void ResetLevelTime()
    {
        SetLevelLifeTime();
    }

    void UpdateLevelTime()
    {
        // The settlement value is widened to signed long, so a passed deadline gives a negative
        // count instead of wrapping around as an unsigned value. For example, 100 - 130 gives -30.
        lifeTime = (long)m_fLevelTime - TimeSynchMgr.GetInstance().GetCurSecond();
        if (!GlobalRuntimeDataMgr.GetInstance().IsInDeadTower()
            && !GlobalRuntimeDataMgr.GetInstance().IsInEndlessTower()
            && !GlobalRuntimeDataMgr.GetInstance().IsInLongXiField())
        {
            // Once the deadline has passed the method returns, leaving the last text on the label.
            if (lifeTime < 0)
            {
                return;
            }
            timeCount = (int)Mathf.FloorToInt(lifeTime);

            if (lastTimeCount != timeCount)
            {
                lastTimeCount = timeCount;
                string tempStr = Common.SecondsToMinAndSec(timeCount);
                // At 30 seconds or fewer the text gets the NGUI colour prefix [ff0000], so for
                // example 31 shows plain and 30 shows red.
                if (timeCount > 30)
                {
                    m_labelLevelTimer.text = tempStr;
                }
                else
                {
                    m_labelLevelTimer.text = "[ff0000]" + tempStr;
                }
            }
        }
    }
    void OnClickHp(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        FightProp mainPlayerProp = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
        // A potion is used only when HP is below max and the local count is above zero. The heal
        // is applied locally right after the use request is sent, and it is clamped. For example,
        // HP 800 with max 1000 and a potion heal of 500 gives 1300, clamped to 1000.
        if (mainPlayerProp.HP < mainPlayerProp.MaxHp)
        {
            if (CountOfHp > 0)
            {
                CountOfHp--;
                label_countOfhp.text = CountOfHp.ToString();
                GameItemNetWork.GetInstance().SendUseGameItem(GlobalRuntimeDataMgr.GetInstance().thisIdOfHp, 1);
                mainPlayerProp.HP += DictMgr.GetInstance().MedicineDic[2100003].Hp;
                mainPlayerProp.HP = Mathf.Min(mainPlayerProp.MaxHp, mainPlayerProp.HP);

                UpdatePlayerHp();

                // The button stays disabled for the medicine's ColdTime in seconds, after which
                // the delayed HpCd call re-enables it.
                int coldTime = DictMgr.GetInstance().MedicineDic[2100003].ColdTime;
                UIButton _btn = button_Hp.GetComponent<UIButton>();
                _btn.isEnabled = false;
                Invoke("HpCd", coldTime);
            }
        }
    }

    void HpCd()
    {
        UIButton _btn = button_Hp.GetComponent<UIButton>();
        _btn.isEnabled = true;
    }

    void OnClickAngry(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        FightProp mainPlayerProp = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
        // Mirrors OnClickHp for rage: the local count, a use request, a local add clamped to
        // AngryMax, and a cooldown re-enabled by AngryCd.
        if (mainPlayerProp.Angry < mainPlayerProp.AngryMax)
        {
            if (CountOfAngry > 0)
            {
                CountOfAngry--;
                label_countOfAngry.text = CountOfAngry.ToString();
                GameItemNetWork.GetInstance().SendUseGameItem(GlobalRuntimeDataMgr.GetInstance().thisIdOfAngry, 1);
                mainPlayerProp.Angry += DictMgr.GetInstance().MedicineDic[2100004].Angry;
                mainPlayerProp.Angry = Mathf.Min(mainPlayerProp.AngryMax, mainPlayerProp.Angry);
                SetSelfAngry();
                int coldTime = DictMgr.GetInstance().MedicineDic[2100004].ColdTime;
                UIButton _btn = button_Angry.GetComponent<UIButton>();
                _btn.isEnabled = false;
                Invoke("AngryCd", coldTime);
            }
        }
    }

    void AngryCd()
    {
        UIButton _btn = button_Angry.GetComponent<UIButton>();
        _btn.isEnabled = true;
    }

    void OnClickPhoto(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
    }

    void OnClickReturnToMainCity(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        Debug.Log("Return to main city !");
        FieldSceneNetwork.GetInstance().RequestLeaveFieldScene();
    }

    void UpdatePlayerHp()
    {
        selfFightStateBarUI.UpdateHp();
    }

    void UpdateOtherPlayerHp()
    {
        otherPlayerFightStateBarUI.UpdateHp();
    }

    void SetSelfAngry()
    {
        selfFightStateBarUI.UpdateAngry();
    }

    void SetOtherAngry()
    {
        otherPlayerFightStateBarUI.UpdateAngry();
    }

    /// <summary>
    /// The passed value is ignored; the current boss bar refreshes from its own bound data.
    /// </summary>
    void SetBossEP(float value)
    {
        currentBossFightStateBarUI.UpdateAngry();
    }

    void ShowOherPlayer(GameObject player)
    {
        NGUITools.AddChild(player, MiniMapMgr.instance.OtherPlayer);
    }

    void SetWantedHitCombo(int count)
    {
        wantCount = count;
        // Any positive combo refills the timeout slider, and UpdateHitComboProgress then drains
        // it.
        if (wantCount > 0)
        {
            hitComboProgress.sliderValue = 1.0f;
        }
    }

    void UpdateHitComboProgress()
    {
        if (hitComboProgress.sliderValue > 0)
        {
            // Drains at half a unit per second, independent of frame rate, so a full slider
            // empties in about 2 seconds.
            hitComboProgress.sliderValue -= Time.deltaTime / 2;
        }
    }

    void UpdateHitCombo()
    {
        // Upward steps go one count at a time. The wait before the next step is m_fMaxTweenPlayLag
        // divided by the remaining gap, so big jumps climb fast and slow down near the target.
        // With 0.4 and a gap of 4 the waits go 0.1, 0.133, 0.2 and 0.4. A lower target snaps
        // straight down.
        if (Time.time - lastPlayTime >= tweenPlayLag)
        {
            if (wantCount > lastCount)
            {
                tweenPlayLag = m_fMaxTweenPlayLag / (wantCount - lastCount);
                lastCount++;
                HitComboTweenPlay(lastCount);
                lastPlayTime = Time.time;
            }
            else if (wantCount < lastCount)
            {
                lastCount = wantCount;
                HitComboTweenPlay(lastCount);
                lastPlayTime = Time.time;
            }
        }
    }

    void ShowGMMsg(string msg)
    {
        label_gm.gameObject.SetActive(true);
        // Each message is appended on its own line, and each call schedules a hide 3 seconds
        // later. The first pending hide clears every line appended up to then.
        label_gm.text += msg;
        label_gm.text += "\n";
        this.Invoke("HideGMMsg", 3.0f);
    }

    void HideGMMsg()
    {
        label_gm.text = string.Empty;
        label_gm.gameObject.SetActive(false);
    }

    void HitComboTweenPlay(int count)
    {
        hitComboText.text = count.ToString();

        // A count of zero or less hides the combo; 1 to 29 shows it; 30 or more leaves its
        // visibility as it is. The text and the tween update in every case.
        if (count <= 0)
        {
            if (hitCombo.activeSelf == true)
            {
                hitCombo.SetActive(false);
            }
        }
        else if (count < 30)
        {
            if (hitCombo.activeSelf == false)
            {
                hitCombo.SetActive(true);
            }
        }

        if (null != hitComboTween)
        {
            hitComboTween.Reset();
            hitComboTween.Play(true);
        }
    }

    void UpdateChractor(FightProp prop)
    {
        // A prop with no scene view is ignored. Otherwise the same self, teammate or enemy routing
        // as InitPlayerInfo is used to re-bind that player's bar.
        EntityViewProp viewProp = PlayerManager.Instance.GetPlayerView(prop.uid);
        if (null == viewProp)
        {
            return;
        }

        if (GlobalRuntimeDataMgr.GetInstance().IsInMultiPVPOnline())
        {
            if (prop.uid == PlayerManager.Instance.m_uintMainActorId)
            {
                multiPvpUI.ShowSelfState();
            }
            else if (prop.iTeamId == PlayerManager.Instance.GetMainPlayerProp().iTeamId)
            {
                multiPvpUI.ShowTeamerState(viewProp);
            }
            else
            {
                multiPvpUI.ShowEnemyState(viewProp);
            }
        }
        else
        {
            if (prop.uid == PlayerManager.Instance.m_uintMainActorId)
            {
                selfFightStateBarUI.Init(viewProp);
            }
            else
            {
                otherPlayerFightStateBarUI.Init(viewProp);
            }
        }
    }

    void ChangeHeadIcon(FightProp prop)
    {
        UpdateChractor(prop);
    }

    /// <summary>
    /// Each message case casts objParam to the type that message carries, so senders must pass that
    /// exact type. The method always returns false.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            #region 副本界面
            case EnWndMsgID.WM_SETHITCOMBO:
                SetWantedHitCombo((int)objParam);
                break;
            case EnWndMsgID.WM_SETSELFHP:
                if (GlobalRuntimeDataMgr.GetInstance().IsInMultiPVPOnline())
                {
                    multiPvpUI.UpdateSelfHp();
                }
                else
                {
                    UpdatePlayerHp();
                }
                break;
            case EnWndMsgID.WM_SETSELFANGRY:
                if (GlobalRuntimeDataMgr.GetInstance().IsInMultiPVPOnline())
                {
                }
                else
                {
                    SetSelfAngry();
                }
                break;
            case EnWndMsgID.WM_SHOWOTHERPLAYERBAR:
                if (GlobalRuntimeDataMgr.GetInstance().IsInMultiPVPOnline())
                {
                    multiPvpUI.ShowEnemyState((EntityViewProp)objParam);
                }
                else
                {
                    otherPlayerFightStateBarUI.Init((EntityViewProp)objParam);
                }
                break;
            case EnWndMsgID.WM_SETOTHERHP:
                if (GlobalRuntimeDataMgr.GetInstance().IsInMultiPVPOnline())
                {
                    multiPvpUI.UpdateEnemyHp((EntityViewProp)objParam);
                }
                else
                {
                    UpdateOtherPlayerHp();
                }
                break;
            case EnWndMsgID.WM_SETOTHERANGRY:
                if (GlobalRuntimeDataMgr.GetInstance().IsInMultiPVPOnline())
                {
                }
                else
                {
                    SetOtherAngry();
                }
                break;
            case EnWndMsgID.WM_SETBOSSHP:
                SetBossEP((float)objParam);
                break;
            case EnWndMsgID.WM_CAHNGEPLAYERINFO:
                break;
            case EnWndMsgID.WM_SHOWPLAYERIN3DMAP:
                ShowOherPlayer((GameObject)objParam);
                break;
            case EnWndMsgID.WM_PERSONSYSMSG:
                ShowGMMsg((string)objParam);
                break;
            case EnWndMsgID.WM_CHANGEHP:
                UpdateChractor((FightProp)objParam);
                break;
            case EnWndMsgID.WM_SHOWQTE:
                // objParam carries the QTE power gain per second. Auto-fight is hidden while the
                // QTE is up, and WM_HIDEQTE restores it outside online PVP.
                QteUI.SetActive(true);
                ShowClickHintUI();
                QteUI.GetComponent<QteUiLogic>().powerRaisePerSecond = (float)objParam;
                m_gbAutoFightButton.SetActive(false);
                break;
            case EnWndMsgID.WM_HIDEQTE:
                if (null != QteUI)
                {
                    QteUI.SetActive(false);
                    HideClickHintUI();
                    if (!GlobalRuntimeDataMgr.GetInstance().IsInPVPOnline())
                    {
                        m_gbAutoFightButton.SetActive(true);
                    }
                }
                break;
            case EnWndMsgID.WM_TWEENCLICKHINT:
                ShowClickHintUI();
                break;
            case EnWndMsgID.WM_HIDECLICKHINT:
                HideClickHintUI();
                break;
            case EnWndMsgID.WM_SHOWQTE_CMD:
                QteCmdButton.SetActive(true);
                break;
            case EnWndMsgID.WM_HIDEQTE_CMD:
                QteCmdButton.SetActive(false);
                break;
            case EnWndMsgID.WM_SHOW_POWERCOLLECT_PROGRESS:
                ShowPowerCollectProgress();
                break;
            case EnWndMsgID.WM_UPDATE_POWERCOLLECT_PROGRESS:
                UpdatePowerCollectProgress((float)objParam);
                break;
            case EnWndMsgID.WM_HIDE_POWERCOLLECT_PROGRESS:
                HidePowerCollectProgress();
                break;
            case EnWndMsgID.WM_UPDATE_BOSS_STATE:
                UpdateBossState((EntityViewProp)objParam);
                break;
            case EnWndMsgID.WM_UPDATE_BOSS_HP:
                UpdateBossHp((MonsterProp)objParam);
                break;
            case EnWndMsgID.WM_SYNCH_MOONLIGHT:
                if (!GlobalRuntimeDataMgr.GetInstance().IsInMultiPVPOnline())
                {
                    UpdateSelfMoonLightProgress();
                    UpdateChangeShapeButtonState();
                }
                break;
            case EnWndMsgID.WM_CHANGE_HEAD_ICON:
                ChangeHeadIcon((FightProp)objParam);
                break;
            #endregion
            #region boss战斗界面
            case EnWndMsgID.WM_INITBOSSFIGHTUISYSTEM:
                UpdateBossInfo((MonsterProp)objParam);
                UpdateBossHp((MonsterProp)objParam);
                break;
            case EnWndMsgID.WM_PLAYERDIE:
                // Acts only when the main player really is dead. Param 1, 2 or 3 picks the dialog,
                // and only dialog 1 lifts an active pause. Any param still hides the joystick and
                // auto-fight.
                if (PlayerManager.Instance.GetMainPlayerProp().IsDead())                
                {
                    int param = (int)objParam;
                    switch (param)
                    {
                        case 1:
                            m_gbDeadDialog.SetActive(true);
                            if (m_blIsPause)
                            {
                                UnpauseGame();
                            }
                            break;
                        case 2:
                            m_gbDeadDialog2.SetActive(true);
                            break;
                        case 3:
                            m_gbDeadDialog3.SetActive(true);
                            break;
                    }
                    UIManager.GetInstance().HideWndUI(EnWndID.eVirtualJoyStick_Main);
                    m_gbAutoFightButton.SetActive(false);
                }
                break;
            case EnWndMsgID.WM_PLAYERREBORN:
                m_gbDeadDialog.SetActive(false);
                m_gbDeadDialog2.SetActive(false);
                m_gbDeadDialog3.SetActive(false);
                UIManager.GetInstance().ShowWndUI(EnWndID.eVirtualJoyStick_Main, true);
                if (!GlobalRuntimeDataMgr.GetInstance().IsInPVPOnline())
                {
                    m_gbAutoFightButton.SetActive(true);
                }
                break;
            case EnWndMsgID.WM_SHOWTIMERSPRITE:
                UpdateTimerSprite((int)objParam);
                break;
            case EnWndMsgID.WM_HIDETIMERSPRITE:
                HideTimerSprite();
                break;     
            case EnWndMsgID.WM_SHOWFIGHTSTART:
                ShowFightStart();
                break;
            case EnWndMsgID.WM_TWEENFIGHTSTART:
                TweenMoveFightStart();
                break;
            case EnWndMsgID.WM_SHOW_ATTACKCOUNTLIST:
                attackCountList.gameObject.SetActive(true);
                attackCountList.InitAttackCountList();
                break;
            case EnWndMsgID.WND_MSG_BATTLE_SYNC_BOSS_ATTACK_BASH:
                if (!attackCountList.gameObject.activeSelf)
                {
                    attackCountList.gameObject.SetActive(true);
                }
                attackCountList.UpdateList(objParam);
                break;
            case EnWndMsgID.WM_HIDE_ATTACKCOUNTLIST:
                attackCountList.gameObject.SetActive(false);
                break;
            case EnWndMsgID.WM_INTI_ACTIVITY_UI:
                // The string "0" means there are no activity tips to show.
                if ((string)objParam!="0")
                {
                    m_uiActivetyUI.gameObject.SetActive(true);
                    m_uiActivetyUI.InitTips((string)objParam);
                }
                break;
            case EnWndMsgID.WM_SHOW_ACTIVITY_UI:
                m_uiActivetyUI.ShowAcitvetyTips((bool)objParam);
                break;
            #endregion

            case EnWndMsgID.WM_SHOW_BACK_BUTTON:
                functionButtonManager.SetActive(true);
                break;
            case EnWndMsgID.WM_HIDE_BACK_BUTTON:
                functionButtonManager.SetActive(false);
                break;
            case EnWndMsgID.WM_UNFORBIDAUTOFIGHT:
                m_gbAutoFightButton.SetActive(true);
                break;
            case EnWndMsgID.WM_FORBIDAUTOFIGHT:
                m_gbAutoFightButton.SetActive(false);
                break;
            case EnWndMsgID.WM_SHOW_TIME:
                ShowTime((bool)objParam);
                break;
            case EnWndMsgID.WM_REFRESH_LEVEL_TIME:
                ResetDeathTowerTime();
                break;
            case EnWndMsgID.WM_SHOWBUFFTIMER:
                BuffInfo buffInfo = (BuffInfo)objParam;
                // Buffs with half a second or less of life left are not shown.
                if (buffInfo.lifeTime > 0.5f)
                {
                    m_buffTimer.Init(buffInfo);
                    m_buffTimer.gameObject.SetActive(true);
                }
                break;
            case EnWndMsgID.WM_HIDEBUFFTIMER:
                m_buffTimer.gameObject.SetActive(false);
                break;
            case EnWndMsgID.WM_INITTEAMERSTATE:
                if (GlobalRuntimeDataMgr.GetInstance().IsInMultiPVPOnline())
                {
                    multiPvpUI.ShowTeamerState((EntityViewProp)objParam);
                }
                else
                {
                    InitTeamerState((EntityViewProp)objParam);
                }
                break;
            case EnWndMsgID.WM_HIDETEAMERSTATE:
                if (GlobalRuntimeDataMgr.GetInstance().IsInMultiPVPOnline())
                {
                    multiPvpUI.HideTeamerState((EntityViewProp)objParam);
                }
                else
                {
                    teamerState1.gameObject.SetActive(false);
                    teamerState2.gameObject.SetActive(false);
                }
                break;
            case EnWndMsgID.WM_UPDATETEAMERSTATE:
                if (GlobalRuntimeDataMgr.GetInstance().IsInMultiPVPOnline())
                {
                    multiPvpUI.UpdateTeamerHp((EntityViewProp)objParam);
                }
                else
                {
                    UpdateTeamerState((EntityViewProp)objParam);
                }
                break;
            case EnWndMsgID.WM_STARRESORATIONTIME:
                UnpauseGame();
                UIManager.GetInstance().ShowWndUI(EnWndID.eVirtualJoyStick_Main, true);
                break;
            case EnWndMsgID.WM_LEVELSTART:
                ResetLevelTime();
                break;
            case EnWndMsgID.WM_LEVELTIMEINIT:
                SetLevelLifeTime();
                break;
            case EnWndMsgID.WM_UPDATE_DAMAGE_FOR_MONEY:
                // Relies on changeShapeSprite having been cached by UpdateChangeShapeButtonState,
                // which Start calls.
                ChangeSelfIconToWolfman();
                break;
            case EnWndMsgID.WM_CANCEL_PAUSE:
                UnpauseGame();
                break;
            case EnWndMsgID.WND_MSG_BATTLEFIELDINTERFACE_UPDATEBATTLEFIELDSCORE:
                multiPvpUI.UpdatePoint((SendBattleFieldScore)objParam);
                break;
            case EnWndMsgID.WM_TEAMER_LEAVE:
                if (GlobalRuntimeDataMgr.GetInstance().IsInMultiPVPOnline())
                {
                    multiPvpUI.PlayerExit((uint)objParam);
                }
                else
                {
                    TeamerLeave((uint)objParam);
                }
                break;
            case EnWndMsgID.WM_CLOSE_WORLD_BUFFDIALOG:
                CloseWorldBossBuffDialog();
                break;
            case EnWndMsgID.WM_UPDATE_AUTOFIGHTBUTTON:
                InitAutoFightButton();
                break;
            case EnWndMsgID.WM_ADD_STATE_TIMER:
                // Uses an as-cast, so a parameter of any other type is ignored instead of
                // throwing.
                var addTimerMsg = objParam as SyncGameTimerCmd;
                if (addTimerMsg != null)
                {
                    stateTimerContainer.AddTimer(addTimerMsg.timer_id, addTimerMsg.left_time);
                }
                break;
            case EnWndMsgID.WM_REMOVE_STATE_TIMER:
                stateTimerContainer.DeleteTimer((uint)objParam);
                break;
            default:
                break;
        }

        return false;
    }

    void ResetDeathTowerTime()
    {
        ResetLevelTime();
        // Resets the countdown first, then stores the current wave for SetTime to display.
        cur_level = LevelManager.GetInstance().m_iCurWave;
    }

    void ShowTime(bool isTrue = true)
    {
        // The timer is created only the first time the panel is shown. Hiding only turns off the
        // panel object.
        if (isTrue && undergroundTimer == null)
        {
            undergroundTimer = TimerManager.GetInstance().StartTimer(1.0f, 1000, SetTime);
        }
        levelAndtime.SetActive(isTrue);
    }

    void OnDestroy()
    {
        if (undergroundTimer != null)
        {
            undergroundTimer.Stop();
        }
    }

    bool IsActive4()
    {
        // Both bounds are inclusive: LastLevelID 59010, 59011 and 59012 return true.
        if (59012 >= GameApp.GetInstance().LastLevelID && GameApp.GetInstance().LastLevelID >= 59010)
        {
            return true;
        }
        return false;
    }

    void SetTime()
    {
        var ts = new System.TimeSpan(0, 0, 0, (int)lifeTime);
        if (lifeTime < 0.0f)
        {
            return;
        }

        // The label layout comes from the tip list of the current level's map. If either the level
        // or the map lookup fails, an error is logged and the label is left as it was.
        int mapId = 0;
        if (DictMgr.GetInstance().LevelInfoDic.ContainsKey((int)GameApp.GetInstance().LastLevelID))
        {
            mapId = DictMgr.GetInstance().LevelInfoDic[(int)GameApp.GetInstance().LastLevelID].MapID;
        }
        else
        {
            Debug.LogError("找不到副本信息LastLevelID=" + GameApp.GetInstance().LastLevelID);
            return;
        }

        List<int> tipList = null;
        if (DictMgr.GetInstance().mSceneMapData.ContainsKey(mapId))
        {
            tipList = DictMgr.GetInstance().mSceneMapData[mapId].m_TipsList;
        }
        else
        {
            Debug.LogError("找不到场景信息mapID=" + mapId);
            return;
        }
        int showLevel = 0;
        // Dead and endless towers have their own level counters. LongXi reads the level manager
        // when it is a PlayeMode_LongXi and otherwise falls back to cur_level, as do all other
        // modes.
        if (GlobalRuntimeDataMgr.GetInstance().IsInDeadTower())
        {
            showLevel = TowerLogic.Instance.ShowLevel;
        }
        else if (GlobalRuntimeDataMgr.GetInstance().IsInEndlessTower())
        {
            showLevel = (int)EndlessTowerRankManager.GetInstance().curLevel;
        }
        else if (GlobalRuntimeDataMgr.GetInstance().IsInLongXiField())
        {
            var longxiLevleManager = LevelManager.GetInstance() as PlayeMode_LongXi;
            if (null != longxiLevleManager)
            {
                showLevel = longxiLevleManager.m_curLevel;
            }
            else
            {
                showLevel = cur_level;
            }
        }
        else
        {
            showLevel = cur_level;
        }

        // Tips 2 and 3 replace the label with localized text holding the level, and tip 4 appends
        // mm:ss. For example, tips [2, 4] with level 3 and 125 seconds left give the AUTO_335 text
        // for 3 followed by 02:05.
        foreach (var item in tipList)
        {
            if (item == 2)
            {
                label_time.text = string.Format(LanguageMgr.Instance.GetText("AUTO_335"), showLevel);

            }
            else if (item == 3)
            {
                label_time.text = string.Format(LanguageMgr.Instance.GetText("AUTO_336"),showLevel); ;
            }
            else if (item == 4)
            {
                label_time.text += ts.Minutes.ToString("00") + ":" + ts.Seconds.ToString("00");
            }
        }
    }

    void ShowClickHintUI()
    {
        m_spriteClickHint.SetActive(true);
        // Tells the joystick window to start its guide while the hint shows, and HideClickHintUI
        // stops it.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eVirtualJoyStick_Main, EnWndMsgID.WM_STARTGUIDE, null);
    }

    void HideClickHintUI()
    {
        if (null != m_spriteClickHint)
        {
            m_spriteClickHint.SetActive(false);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eVirtualJoyStick_Main, EnWndMsgID.WM_STOPGUIDE, null);
        }
    }

    void ShowBtEffect(Vector3 pos)
    {
        Effect_Bt.SetActive(false);
        Effect_Bt.transform.position = new Vector3(pos.x, pos.y, -1.0f);
        Effect_Bt.SetActive(true);
    }

    public void ShowPowerCollectProgress()
    {
        // The slider is looked up once and cached. Its value resets to 0 only when the bar goes
        // from hidden to shown, so repeated show calls keep the progress.
        if (null == powerCollectSlider)
        {
            powerCollectSlider = powerCollectProgress.GetComponent<UISlider>();
        }
        if (!powerCollectProgress.gameObject.activeSelf)
        {
            powerCollectProgress.SetActive(true);
            powerCollectSlider.sliderValue = 0;
        }
    }

    public void HidePowerCollectProgress()
    {
        powerCollectProgress.SetActive(false);
    }

    public void UpdatePowerCollectProgress(float value)
    {
        // Expects ShowPowerCollectProgress to have run first, because that call caches the slider.
        powerCollectSlider.sliderValue = value;
    }

    ////////////////////////////////////////////////////暂停游戏
    public void OnClickPauseControl(GameObject go)
    {
        // Toggles the pause. Resuming also brings the joystick window back, and pausing hides it
        // inside PauseGame.
        if (m_blIsPause)
        {
            AudioManager.PlayAudioByKey("UICLIPS_COMMON_BUTTON");
            UnpauseGame();
            UIManager.GetInstance().ShowWndUI(EnWndID.eVirtualJoyStick_Main, true);
        }
        else
        {
            AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
            PauseGame();
        }
    }

    public void OnClickLeaveFBControl(GameObject go)
    {
        if (m_blIsPause)
        {
            AudioManager.PlayAudioByKey("UICLIPS_COMMON_BUTTON");
            UnpauseGame();
            UIManager.GetInstance().ShowWndUI(EnWndID.eVirtualJoyStick_Main, true);
        }
        else
        {
            AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
            // Same toggle as OnClickPauseControl, but the pause does not scale time, so play goes
            // on behind the dialog.
            PauseGame(false);
        }
    }

    public GameObject powerCollectProgress;
    private UISlider powerCollectSlider;

    public bool m_blIsPause = false;

    private TimeScale pauseTimeScaler;

    public void PauseGame(bool scaleTime = true)
    {
        if (scaleTime)
        {
            // The scaler is kept so UnpauseGame can stop it later. When the pause is untimed it
            // stays null and UnpauseGame skips it.
            pauseTimeScaler = TimeScaleManager.Scale(0, 0);
        }
        if (null != m_gbPauseButton && m_gbPauseButton.activeSelf)
        {
            // The pause button shows the restart sprite only while it is active.
            m_gbPauseButton.GetComponentInChildren<UISprite>().spriteName = "restart";
        }
        m_gbPauseDialog.SetActive(true);
        m_blIsPause = true;
        UIManager.GetInstance().HideWndUI(EnWndID.eVirtualJoyStick_Main);
    }

    public void UnpauseGame()
    {
        if (pauseTimeScaler != null)
        {
            TimeScaleManager.StopTimeScaler(pauseTimeScaler);
            pauseTimeScaler = null;
        }
        // Unity's implicit bool checks guard against objects that are already destroyed. The
        // joystick window is not re-shown here, so callers do that when needed.
        if (m_gbPauseButton && m_gbPauseButton.GetComponentInChildren<UISprite>())
        {
            m_gbPauseButton.GetComponentInChildren<UISprite>().spriteName = "pause";
        }
        if (m_gbPauseDialog)
        {
            m_gbPauseDialog.SetActive(false);
        }
        m_blIsPause = false;
    }

    ///////////////////////////////////////////boss信息///////////////////////////////////
    public void UpdateBossHp(MonsterProp prop)
    {
        if (currentBossFightStateBarUI == null)
        {
            return;
        }
        // The same boss refreshes HP. A different boss re-binds the bar to that monster's view.
        if (prop.uid == currentBossFightStateBarUI.ownerView.ThisUID)
        {
            currentBossFightStateBarUI.UpdateHp();
        }
        else
        {
            currentBossFightStateBarUI.Init(prop.ViewProp);
        }
    }

    public void UpdateBossState(EntityViewProp view)
    {
        if (null != view)
        {
            // Hard levels use the hard bar and others the simple bar. A null view hides whichever
            // bar is current.
            if (GameApp.GetInstance().IsHardLevel())
            {
                currentBossFightStateBarUI = hardBossFightStateBarUI;
            }
            else
            {
                currentBossFightStateBarUI = simpleBossFightStateBarUI;
            }
            currentBossFightStateBarUI.gameObject.SetActive(true);
            currentBossFightStateBarUI.Init(view);
        }
        else if (null != currentBossFightStateBarUI)
        {
            currentBossFightStateBarUI.gameObject.SetActive(false);
        }
    }

    public void UpdateBossInfo(MonsterProp prop)
    {
        // Has no null guard, so it expects UpdateBossState to have chosen a bar first.
        if (prop.uid == currentBossFightStateBarUI.ownerView.ThisUID)
        {
            currentBossFightStateBarUI.UpdateHp();
        }
        else
        {
            currentBossFightStateBarUI.Init(prop.ViewProp);
        }
    }
    /////////////////////////////////////////////////////////////////////////////

    void OnClickAutoFight(GameObject gb)
    {

        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        EntityViewProp mainActorView = PlayerManager.Instance.GetMainActorView();
        if (null == mainActorView)
        {
            return;
        }
        // Cycles the level 0, 1, up to MaxAutoFightLevel, then back to 0. For example, max 2 gives
        // 0→1→2→0 and max 1 gives 0→1→0. Any level above zero turns AutoFight on.
        mainActorView.autoFightLevel = (++mainActorView.autoFightLevel) > GlobalRuntimeDataMgr.GetInstance().MaxAutoFightLevel ? 0 : mainActorView.autoFightLevel;

        mainActorView.AutoFight = mainActorView.autoFightLevel > 0;
        SetAutoFightButtonState();
    }

    void InitAutoFightButton()
    {
        EntityViewProp mainActorView = PlayerManager.Instance.GetMainActorView();
        if (null == mainActorView)
        {
            return;
        }
        // A max of 2 forces full auto. Otherwise a stored level of 2 drops to 1 so it stays within
        // the lower max.
        if (GlobalRuntimeDataMgr.GetInstance().MaxAutoFightLevel == 2)
        {
            mainActorView.autoFightLevel = 2;
            mainActorView.AutoFight = true;
        }
        else
        {
            if (mainActorView.autoFightLevel == 2)
            {
                mainActorView.autoFightLevel = 1;
            }
        }
        SetAutoFightButtonState();
    }

    void SetAutoFightButtonState()
    {
        EntityViewProp mainActorView = PlayerManager.Instance.GetMainActorView();
        if (null == mainActorView)
        {
            return;
        }
        // Each of the three levels sets its own background sprite, arrow rotation and position,
        // and localized label. A level outside 0 to 2 leaves the button as it was.
        if (mainActorView.autoFightLevel == 0)
        {
            autoFightBack.spriteName = "autofight_close";
            autoFightArrow.transform.localEulerAngles = new Vector3(0, 0, 90);
            autoFightArrow.transform.localPosition = new Vector3(8.3f, -19.53f, 0);
            autoFightInfo.text = LanguageMgr.Instance.GetText("FIGHT_MANUAL");
        }
        else if (mainActorView.autoFightLevel == 1)
        {
            autoFightBack.spriteName = "autofight_open";
            autoFightArrow.transform.localEulerAngles = new Vector3(0, 0, 0);
            autoFightArrow.transform.localPosition = new Vector3(0, -26.99f, 0);
            autoFightInfo.text = LanguageMgr.Instance.GetText("FIGHT_SEMI");
        }
        else if (mainActorView.autoFightLevel == 2)
        {
            autoFightBack.spriteName = "fullAutofight_open";
            autoFightArrow.transform.localEulerAngles = new Vector3(0, 0, -90);
            autoFightArrow.transform.localPosition = new Vector3(-8.3f, -19.53f, 0);
            autoFightInfo.text = LanguageMgr.Instance.GetText("FIGHT_FULLY");
        }
    }

    void OnClickLeaveFB(GameObject gb)
    {
        // Clears any pause, which also releases the time scaler, before leaving the scene.
        if (m_blIsPause)
        {
            UnpauseGame();
        }
        OnClickOutStory(gb);
    }

    void OnClickContinueFight(GameObject gb)
    {
        UnpauseGame();
        UIManager.GetInstance().ShowWndUI(EnWndID.eVirtualJoyStick_Main, true);
    }

    void OnClickCloseSound(GameObject gb)
    {
        // If either music or sound effects is on, both are turned off. Only when both are off are
        // both turned on.
        if (GameSettingMgr.Instance.IsOpenMusic || GameSettingMgr.Instance.IsOpenSoundEffect)
        {
            GameSettingMgr.Instance.IsOpenMusic = false;
            GameSettingMgr.Instance.IsOpenSoundEffect = false;
        }
        else
        {
            GameSettingMgr.Instance.IsOpenMusic = true;
            GameSettingMgr.Instance.IsOpenSoundEffect = true;
        }
    }

    void UpdateTimerSprite(int i)
    {
        if (!m_uiTimer.gameObject.activeSelf)
        {
            m_uiTimer.gameObject.SetActive(true);
        }
        // The sprite name is the fixed prefix followed by the number passed in.
        m_uiTimer.spriteName = "zhandoujiemian_lianji_da_" + i;
    }

    void HideTimerSprite()
    {
        if (m_uiTimer.gameObject.activeSelf)
        {
            m_uiTimer.gameObject.SetActive(false);
        }
    }

    void ShowFightStart()
    {
        m_gbFightStart.SetActive(true);
    }

    void TweenMoveFightStart()
    {
        // Moves the banner to world position (0, 2.2, 0) over one second and names HideFightStart
        // as the completion callback.
        iTween.MoveTo(m_gbFightStart, iTween.Hash("position", Vector3.up * 2.2f, "time", 1f, "oncomplete", "HideFightStart"));
    }

    void HideFightStart()
    {
        m_gbFightStart.SetActive(false);
    }


    void InitTeamerState(EntityViewProp prop)
    {
        // Uses the active state of each slot as its occupancy flag. Slot 1 takes a player first.
        // Slot 2 takes the next one unless it is the same view as slot 1. When both are active,
        // further players are ignored.
        if (!teamerState1.gameObject.activeSelf)
        {
            teamerState1.Init(prop);
        }
        else if (teamerState1.gameObject.activeSelf && !teamerState2.gameObject.activeSelf)
        {
            if (teamerState1.ownerView == prop)
            {
                return;
            }
            teamerState2.Init(prop);
        }
    }

    void UpdateTeamerState(EntityViewProp prop)
    {
        // Slots are matched by view reference, and a view in neither slot is ignored.
        if (teamerState1.ownerView == prop)
        {
            teamerState1.UpdateHp();
        }
        else if (teamerState2.ownerView == prop)
        {
            teamerState2.UpdateHp();
        }
    }

    void TeamerLeave(uint playerId)
    {
        // Slots are matched by player id here, not by view.
        if (teamerState1.ID == playerId)
        {
            teamerState1.PlayerLeave();
        }
        else if (teamerState2.ID == playerId)
        {
            teamerState2.PlayerLeave();
        }
    }

    #region moonlight
    public void UpdateSelfMoonLightProgress()
    {
        selfFightStateBarUI.UpdateMoonlightProgress();
    }

    void UpdateChangeShapeButtonState()
    {
        EntityViewProp mainActor = PlayerManager.Instance.GetMainActorView();
        // The collider and sprite are looked up once and cached.
        if (null == changeShapeButtonCol)
        {
            changeShapeButtonCol = changeShapeButton.GetComponent<BoxCollider>();
        }
        if (null == changeShapeSprite)
        {
            changeShapeSprite = changeShapeButton.GetComponent<UISprite>();
        }
        // Acts only on transitions, using the effect object's active flag as the previous state.
        // On becoming full it enables the button, shows the wolfman icon and effect, and fires
        // MOONLIGHT_IS_FULL once. On dropping it disables the button and restores the head icon.
        if (mainActor.attProp.IsMoonlightFull())
        {
            if (!change_texiao.active)
            {
                changeShapeButtonCol.enabled = true;
                ChangeWolfmanIcon(changeShapeSprite);
                change_texiao.SetActive(true);
                EventsMgr.GetInstance().TriigerEvent("MOONLIGHT_IS_FULL", null);
            }
        }
        else
        {
            if (change_texiao.active)
            {
                changeShapeButtonCol.enabled = false;
                change_texiao.SetActive(false);
                ChangeHeadIcon(PlayerManager.Instance.GetMainPlayerProp());
            }
        }
    }

    void ChangeSelfIconToWolfman()
    {
        ChangeWolfmanIcon(changeShapeSprite);
    }

    void ChangeWolfmanIcon(UISprite sprite)
    {
        sprite.spriteName = "langren";
        // Resizes the sprite to the native size of the new image.
        sprite.MakePixelPerfect();
    }

    void OnClickChangeShapeButton(GameObject button)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        // Forwards the press to the joystick window's change-shape skill.
        VirtualJoyStickUI.GetInstance().OnFireChangeShapeSkill(null);
    }
    #endregion

    #region GM指令

    void OnClickShowGM(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_MAIN_BUTTON"]);
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_OPEN_PANEL"]);
        GMInput.SetActive(!GMInput.activeSelf);
    }

    public GameObject GMInput;
    public GameObject button_SendChat;
    public UIInput input_ChatText;

    void OnClickSendChatMessage(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        // Splits at the first space run into at most two parts and drops empty ones. For example,
        // "level 10" gives ["level", "10"], and empty input gives no parts and sends nothing.
        string[] sArray = input_ChatText.text.Split(new char[] { ' ' }, 2, System.StringSplitOptions.RemoveEmptyEntries);


        // Only the two parts can match a keyword, so a second word matches only when the rest of
        // the line is exactly that word.
        for (int i = 0; i < sArray.Length; i++)
        {
            if (sArray[i] == "chapter")
            {
                TestChapter();
            }
        }

        for (int i = 0; i < sArray.Length; i++)
        {
            // functionopen opens all guides and returns without sending, while chapter and shengji
            // do their action and still send the chat.
            if (sArray[i] == "functionopen")
            {
                BeginnerGuideMgr.GetInstance().OpenAllGuide();
                return;
            }
        }

        for (int i = 0; i < sArray.Length; i++)
        {
            if (sArray[i] == "shengji")
            {
                BeginnerGuideMgr.GetInstance().OpenAllGuide();
            }
        }

        // The first part goes out as the message and the second, if any, as its argument, with an
        // empty string when absent.
        if (sArray.Length == 1)
        {
            FieldSceneNetwork.GetInstance().RequestSendChat(sArray[0], string.Empty);
        }
        else if (sArray.Length == 2)
        {
            FieldSceneNetwork.GetInstance().RequestSendChat(sArray[0], sArray[1]);
        }
    }

    void TestChapter()
    {
        UIManager.GetInstance().ShowWndUI(EnWndID.eChapter_Tips, true);
    }

    #endregion
    #region BuyBuffInWorldBoss

    void OnClickBuyBuffButton(GameObject go)
    {
        // Acts only while the dialog is closed. The component is looked up on first open, and its
        // UI data is rebuilt on every open.
        if (!gbWorldBossBuffDialog.activeSelf)
        {
            gbWorldBossBuffDialog.SetActive(true);
            if (null == worldBossBuffDialog)
            {
                worldBossBuffDialog = gbWorldBossBuffDialog.GetComponent<WorldBossBuffDialog>();
                worldBossBuffDialog.InitUIData();
            }
            else
            {
                worldBossBuffDialog.InitUIData();
            }
        }
    }

    void CloseWorldBossBuffDialog()
    {
        gbWorldBossBuffDialog.SetActive(false);
    }

    #endregion
}
