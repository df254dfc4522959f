/*
 * Holds the client's runtime state for the session in one scene-level singleton: the current and
 * previous game state, money totals, the selected target, the control mode, and several screen and
 * world effects. After each scene load, OnLevelWasLoaded turns the loaded map's configured type
 * into a GameState and fires the registered scene events. It then starts a polling loop that
 * repeats every half second until player and monster data are ready, and finishes scene setup at
 * that point. All the Is... predicates read the single gameState field, so they only reflect the
 * new scene after SetGameState has run for it. Money packets update the shared static
 * GlobalPlayerMoney and raise UPDATE_COIN or UPDATE_DIAMOND events. A seedable generator and a
 * cyclic list of values supply repeatable random numbers.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
public class GlobalRuntimeDataMgr : MonoBehaviour
{
    /// <summary>
    /// Static, so every instance and every scene share one money record; the two money handlers
    /// below are its writers here.
    /// </summary>
    public static GlobalPlayerMoney g_GlobalPlayerMoney = new GlobalPlayerMoney();
    /// <summary>
    /// Values that GetLucklyDamageValue hands out in a cycle; while the list is empty, that method
    /// falls back to Unity's random generator instead.
    /// </summary>
    List<float> f_LucklyDamageRandomValues = new List<float>();
    /// <summary>
    /// Next read position in f_LucklyDamageRandomValues; it wraps back to 0 after the last element
    /// and is reset by SetLucklyDamageRandomValue.
    /// </summary>
    int i_CurIndexOfLucklyDamageRandomValues;

    public List<int> list_PvPTotalSum = new List<int>();

    public List<int> list_PvPWinSum   = new List<int>();

    /// <summary>
    /// Login is 0 and each later member counts up by one in declaration order, so inserting a
    /// member changes the numeric value of every member after it.
    /// </summary>
    public enum GameState
    {
        Login = 0, ChangingScene, Prepare,

        MainCity,
        Underground,  //副本
        Underground_multi,//多人副本
        PVEOnline_multi,
        BossFight,
        PVAI,
        PVPOnline_multi, 
        PVPOnline_solo,  //非好友
        WorldBossFight,
        GuildBossFight,
        MiZang,       //秘藏战场
        ElfHunter,    //精灵狩猎
        ElementCave,  //元素洞窟
        Tower,        //死亡之塔
        LongXi,       //龙晰平原
        FightTeach,   //战斗教学
        MoneyActivety,//大量金币
        TaoYuan,      //桃源系统
        SacrificeFB,  //祭祀副本
        LegionScene,//军团场景
        ResourcePVAI,//玉石矿脉AI
        MultiBattlefield,//排位赛多人场景
        ResourcePVE,    //玉石矿脉NPC
        PVEOnline_multi_yijie,   //艾尔多拉多遗迹
        GuildPvp_solo,            //联盟战-跨服城战
        ChatPvp_solo,             //red玩家挑战  聊天
        EndlessTower,             //无尽之塔 - 乱斗场
        BigWorld, // 世界地图
        /// <summary>
        /// None is the starting state and also the state for map id 0; IsReLogin reports true only
        /// in this state.
        /// </summary>
        None,
    }
    public delegate void OnChangeScene();
    public delegate void OnLoadingScene();
    /// <summary>
    /// The eternal events fire on every qualifying scene load and stay subscribed. The one-shot
    /// events are set to null right after they fire, so a subscriber runs once and must subscribe
    /// again for a later load.
    /// </summary>
    public OnChangeScene eternalChangeSceneEvent;
    public OnChangeScene oneShotChangeSceneEvent;
    /// <summary>
    /// The loading-scene pair fires only when the new state is ChangingScene; the change-scene pair
    /// fires for every other load.
    /// </summary>
    public OnLoadingScene onLoadingSceneEternalEvent;
    public OnLoadingScene onLoadingSceneOneShotEvent;
    //------------------esim object---------
    private static GlobalRuntimeDataMgr s_instance = null;
    /// <summary>
    /// Cache filled lazily by GetMainCamera; a destroyed camera fails Unity's object truth test, so
    /// it is looked up again.
    /// </summary>
    private Camera cam_Main = null;
    //------------------attribute--define-----
    //0手势     1虚拟摇杆
    public enum eControlType
    {
        VirtualJoyStick = 1,
        GestureType = 0,
    }
    public GameObject go_MobileDebug;

    /// <summary>
    /// Assigning this field directly does not apply the mode; the CurControlType setter also calls
    /// InitControlType, which toggles the gesture and joystick objects.
    /// </summary>
    public eControlType mControlType = eControlType.VirtualJoyStick;
    /// <summary>
    /// Returns whichever instance ran Awake last, and null before any Awake has run.
    /// </summary>
    public static GlobalRuntimeDataMgr GetInstance()
    {
        return s_instance;
    }
    public eControlType CurControlType
    {
        get { return mControlType; }
        set { mControlType = value; InitControlType(); }
    }
    
    public int m_iCurZoneID = 0;
    /// <summary>
    /// Looks the zone up on every read; if the current id has no zone data, the fixed fallback text
    /// is returned instead of a name.
    /// </summary>
    public string m_strZoneName
    {
        get
        {
            ZoneData data = ServiceListData.GetInstance().GetZoneData(m_iCurZoneID);
            if (data != null)
            {
                return data.strZoneName;  
            }

            return "No This Zone";
        }
    }
    public int maxAutoFightLevel = 1;
    public int MaxAutoFightLevel { get { return maxAutoFightLevel; } set { maxAutoFightLevel = value; } }
    /// <summary>
    /// -1 is the sentinel for "no level recorded", which HasLastPassLevelId checks.
    /// </summary>
    private int m_iLastPassLevelId = -1;
    public bool HasLastPassLevelId
    {
        get
        {
            if (-1 != m_iLastPassLevelId)
            {
                return true;
            }
            return false;
        }
    }
    public int LastPassLevelId
    {
        get { return m_iLastPassLevelId; }
        set { m_iLastPassLevelId = value; }
    }
    [HideInInspector]
    public bool m_bFirstInMainCity = true;

    public uint thisIdOfHp;
    public uint thisIdOfAngry;
    [HideInInspector]
    public bool m_bPlayerGetLegionInvolve = false;

    [HideInInspector]
    public bool m_bPlayerLevelUpInFightScene = false;

    public FingerGesturesReceiver fingerGesturesReceiver;
    public GameObject fingerTrack;


    /// <summary>
    /// Set together with MaxAutoFightLevel = 2 by SetAutoFightLevel and cleared by
    /// ResetAutoFightLevel.
    /// </summary>
    public bool needAutoSetAutoFight = false;
    //----------------event------------

    private GameState gameState = GameState.None;
    /// <summary>
    /// Updated only by SetGameState, which copies the old gameState here before overwriting it.
    /// </summary>
    private GameState preGameState = GameState.None;

    public bool m_bOpenBeginnerGuide;
    public void SetBeginnerGuide()
    {
        // A missing global value defaults to 0, which leaves the guide off; any positive value
        // turns it on.
        m_bOpenBeginnerGuide = GlobalValueMgr.GetInt("OPEN_BEGINNERGUIDE", 0) > 0;
    }
    public uint selfRandomSeed;
    //--------------function-------------
    public void ResetDefaultValue()
    {
        // Clearing hasSendMsg makes the next pass of loopToCheckNetworkDataIsOK repeat its
        // one-time scene setup.
        hasSendMsg = false;
    }
    public void SetDefaultValue()
    {
        m_bFirstInMainCity = true;
    }
    void Awake()
    {
        // The singleton is assigned before the music config is loaded, so GetInstance already
        // works during InitMusicConfig.
        s_instance = this;
        GameSettingMgr.Instance.InitMusicConfig();
    }

    // Update is called once per frame
    public EnWndID m_curId = EnWndID.eGameUI_None;
    void Update()
    {
        // Samples the shown window id only on every 30th frame, so m_curId can trail the real
        // value by up to 29 frames.
        if (Time.frameCount % 30 == 0)
        {
            m_curId = UILogicMgr.GetInstance().m_curShowWnId;
        }
    }

    /// <summary>
    /// Stores the caller's list reference. The read index restarts at 0.
    /// </summary>
    public void SetLucklyDamageRandomValue(List<float> values)
    {
        // The list is not copied, so later changes the caller makes to it show up in what is
        // returned; resetting the index starts every new list from its first element.
        f_LucklyDamageRandomValues = values;
        i_CurIndexOfLucklyDamageRandomValues = 0;
    }

    public float GetRandomValue()
    {
        // Uses the seeded generator rather than Unity's, so the same seed always gives the same
        // sequence of values in the range 1..100.
        return ZQ_RRand(100);
    }

    /// <summary>
    /// Generator state; ZQ_SetRandomSeed overwrites it, and until then the sequence starts from 1.
    /// </summary>
    ulong next = 1;
    public uint ZQ_Rand()
    {
        // Linear congruential step; ulong arithmetic wraps modulo 2^64. Dividing by 65536 and
        // taking modulo 32768 keeps 15 bits, so results lie in 0..32767. From seed 1: next =
        // 1103527590, and 1103527590 / 65536 = 16838, so the first value is 16838.
        next = next * 1103515245 + 12345;
        return (uint)(next / 65536) % 32768;
    }
    public void ZQ_SetRandomSeed(uint seed)
    {
        // Reseeding restarts the sequence, so clients given the same seed draw identical values
        // from ZQ_Rand and ZQ_RRand.
        next = seed;
    }

    public int ZQ_RRand(int max)
    {
        // Scales 0..32767 into 1..max for a positive max, because max*32767/32768 stays below max.
        // Example: the first draw from seed 1 with max 100 gives 1 + 1683800/32768 = 1 + 51 = 52.
        return 1 + (int)(max * (long)(ulong)ZQ_Rand() / 32768);
    }
    public float GravityAdjustRate = 1;
    public bool UseRigidbody = true;
    public float GetLucklyDamageValue()
    {
        float value = 0.0f;

        // With a list set, values cycle in order: for [0.5, 1.2] the calls return 0.5, 1.2, 0.5,
        // and so on.
        if (f_LucklyDamageRandomValues.Count > 0)
        {
            value = f_LucklyDamageRandomValues[i_CurIndexOfLucklyDamageRandomValues];
            i_CurIndexOfLucklyDamageRandomValues++;
            if(i_CurIndexOfLucklyDamageRandomValues > f_LucklyDamageRandomValues.Count - 1)
            {
                i_CurIndexOfLucklyDamageRandomValues = 0;
            }

            return value;
        }
        else
        {
            // Sum of three integers in 0..9 scaled by 0.1, so the value ranges over 0.0..2.7 and
            // clusters around 1.35.
            value = (UnityEngine.Random.Range(0, 10) + UnityEngine.Random.Range(0, 10) + UnityEngine.Random.Range(0, 10)) * 0.1f;
        }
        


        return value;
    }

    public void OnRequestPlayerMoneyChange(ProtoCmd.MoneyChangeClientCmd rev)
    {
        // money_type 0 updates coins and 1 updates diamonds; any other type is ignored.
        if (rev.money_type == 0)
        {
            GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money = rev.money_total;
            // The coin event is skipped while the eMoneyChange window is open, but the diamond
            // branch below always raises its event.
            if(!UIManager.GetInstance().hasWndUI(EnWndID.eMoneyChange))
            EventsMgr.GetInstance().TriigerEvent("UPDATE_COIN", rev.money_total);
            // Coin gain tips are shown only when the amount grew and the player is in the main
            // city; spending or other scenes produce no tip.
            if (rev.money_change > 0 && IsInMainCity())
            {
                ProtoCmd.AddMoneyAction action = (ProtoCmd.AddMoneyAction)rev.action;
                switch (action)
                {
                    case ProtoCmd.AddMoneyAction.AddMoneyActionVIPFreeClaim: //vip免费领取
                        string VIPFreeClaimStr = string.Format(DictMgr.GetInstance().mMessageTipsTable[24002].text, rev.money_change);
                        TipsMessageMgr.GetInstance().DisplayTipsByCustom(24002, VIPFreeClaimStr);
                        break;
                    case ProtoCmd.AddMoneyAction.AddMoneyActionSignAdditional://签到赠送
                        string tip_append = LanguageMgr.Instance.GetText("SIGN_ADDITIONAL_MONEY", rev.money_change);
                        TipsMessageMgr.GetInstance().DisplayTipsByCustom(21003, tip_append);
                        break;
                    case ProtoCmd.AddMoneyAction.AddMoneyActionLoginAdditional: //登陆赠送
                        string tip_login = LanguageMgr.Instance.GetText("LOGIN_ADDITIONAL_MONEY", PlayerManager.Instance.GetMainPlayerProp().VIPlvl.ToString(), rev.money_change);
                        TipsMessageMgr.GetInstance().DisplayTipsByCustom(21003, tip_login);
                        break;
                    default :
                        // The generic coin tip is suppressed while either the eMoneyChange or the
                        // eNewToolTip window is open.
                        if (!UIManager.GetInstance().hasWndUI(EnWndID.eMoneyChange))
                            if (!UIManager.GetInstance().hasWndUI(EnWndID.eNewToolTip))
                                TipsMessageMgr.GetInstance().DisplayTipsByCustom(21003, LanguageMgr.Instance.GetText("GET_COINS") + "：" + rev.money_change.ToString());
                        break;
                }
            }
        }
        else if (rev.money_type == 1)
        {
            GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond = rev.money_total;
            EventsMgr.GetInstance().TriigerEvent("UPDATE_DIAMOND", rev.money_total);
            // Unlike coins, diamond gain tips are shown in any scene.
            if (rev.money_change > 0)
            {
                ProtoCmd.AddMoneyAction action = (ProtoCmd.AddMoneyAction)rev.action;
                switch (action)
                {
                    case ProtoCmd.AddMoneyAction.AddMoneyActionSignAdditional://签到赠送
                        string tip_append = LanguageMgr.Instance.GetText("SIGN_ADDITIONAL_DIAMOND", rev.money_change);
                        TipsMessageMgr.GetInstance().DisplayTipsByCustom(21003, tip_append);
                        break;
                    case ProtoCmd.AddMoneyAction.AddMoneyActionLoginAdditional: //登陆赠送
                        string tip_login = LanguageMgr.Instance.GetText("LOGIN_ADDITIONAL_DIAMOND", PlayerManager.Instance.GetMainPlayerProp().VIPlvl.ToString(), rev.money_change);
                        TipsMessageMgr.GetInstance().DisplayTipsByCustom(21003, tip_login);
                        break;
                    default:
                        if (!UIManager.GetInstance().hasWndUI(EnWndID.eMoneyChange))
                        if (!UIManager.GetInstance().hasWndUI(EnWndID.eNewToolTip))
                                TipsMessageMgr.GetInstance().DisplayTipsByCustom(21003, LanguageMgr.Instance.GetText("AUTO_55") + rev.money_change.ToString());
                        break;
                }
            }
        }
    }

    public void OnRequestPlayerMoney(ProtoCmd.RefreshMoneyDataClientCmd rev)
    {
        // Both comparisons run before the totals are overwritten, so an event fires only for a
        // currency whose value actually changed. Index 0 is coins and index 1 is diamonds.
        bool isUpdateDiamond = g_GlobalPlayerMoney.Diamond != rev.money[1] ? true : false;
        bool isUpdateCoin = g_GlobalPlayerMoney.Money != rev.money[0] ? true : false;
        g_GlobalPlayerMoney.Money = rev.money[0];
        g_GlobalPlayerMoney.Diamond = rev.money[1];
        if (isUpdateDiamond)
            EventsMgr.GetInstance().TriigerEvent("UPDATE_DIAMOND", rev.money[1]);
        if (isUpdateCoin)
            EventsMgr.GetInstance().TriigerEvent("UPDATE_COIN", rev.money[0]);
    }
    public float m_fLevelStartTime = 0.0f;
    public void OnLevelWasLoaded(int levelId)
    {
        // Derives the new state from GameApp's LastMapID; SetGameState also moves the old state
        // into preGameState.
        SetGameState(GetGameStateByMapID(GameApp.GetInstance().LastMapID));
        if (IsInLoadingScene())
        {
            if (onLoadingSceneEternalEvent != null)
            {
                onLoadingSceneEternalEvent();
            }
            if (onLoadingSceneOneShotEvent != null)
            {
                onLoadingSceneOneShotEvent();
                // Nulling after the call means handlers subscribed while the event was running are
                // discarded as well.
                onLoadingSceneOneShotEvent = null;
            }
            // In a loading scene the timing, polling loop and scene-change events are all skipped;
            // they run on the load that follows.
            return;
        }
        m_fLevelStartTime = UnityEngine.Time.time;
        // Reset before the loop starts so its one-time per-scene setup runs again for this scene.
        hasSendMsg = false;
        
        // Runs the first check immediately; later checks are scheduled by the method itself
        // through Invoke.
        loopToCheckNetworkDataIsOK();
        if (GameNetwork.m_service != null)
        {
            GameNetwork.m_service.HandDelayMsg();
        }
        if (eternalChangeSceneEvent != null)
        {
            eternalChangeSceneEvent();
        }
        if (oneShotChangeSceneEvent != null)
        {
            oneShotChangeSceneEvent();
            oneShotChangeSceneEvent = null;
        }
        PropItemMgr.Instance.ClearPropItemPrefabDic();
        // Asset unloading is started as a coroutine so it runs at the end of the frame, after this
        // load's handlers.
        StartCoroutine(UIManager.GetInstance().EndOfFrameUnloadAssets());
    }
    /// <summary>
    /// Grants auto-fight level 2 only when the map allows automatic battle and the player's VIP
    /// level reaches the threshold. A missing map entry logs an error and returns without changing
    /// anything.
    /// </summary>
    void SetAutoFightLevel()
    {
        if(!DictMgr.GetInstance().mSceneMapData.ContainsKey(GameApp.GetInstance().LastMapID))
        {
            Debug.LogError("找不到地图配置信息 mapId = " + GameApp.GetInstance().LastMapID);
            return;
        }
        SceneMapData sceneMapData = DictMgr.GetInstance().mSceneMapData[GameApp.GetInstance().LastMapID];
        if (sceneMapData.IsOpenAutomatic)
        {
            // 2 is only the fallback; the global value AUTOMATIC_BATTLE_VIP overrides it when
            // present.
            int vipLvl = 2;
            string autoFightViplvLimit = "AUTOMATIC_BATTLE_VIP";
            vipLvl = GlobalValueMgr.GetInt(autoFightViplvLimit, vipLvl);
            EntityViewProp mainProp = PlayerManager.Instance.GetMainActorView();
            FightProp fightProp = mainProp.attProp as FightProp;
            // With threshold 2, a VIP 1 player on an automatic map leaves MaxAutoFightLevel and
            // needAutoSetAutoFight unchanged; they are reset only on maps without automatic
            // battle.
            if (fightProp.VIPlvl >= vipLvl)
            {
                // 要连招
                GetInstance().MaxAutoFightLevel = 2;
                needAutoSetAutoFight = true;
            }
        }
        else
        {
            GetInstance().ResetAutoFightLevel();
        }
    }
    /// <summary>
    /// Scenes that are not PVE have no monster views to wait for, so they count as loaded
    /// immediately.
    /// </summary>
    bool IfAllMonsterLoaded()
    {
        if (IsInPVE())
        {
            return MonsterManager.Instance.IsAllMonsterViewReady();
        }
        else
        {
            return true;
        }
    }

	/// <summary>
	/// Polls every 0.5 s, rescheduling itself by name through Invoke, so renaming it breaks the
	/// loop. The first phase, guarded by hasSendMsg, does one-time setup for the scene type. The
	/// second phase waits for monsters and then calls initAllSceneData, which ends the loop. If
	/// player data never becomes ready outside the pre-game states, it keeps polling.
	/// </summary>
	void loopToCheckNetworkDataIsOK()
	{
		// Pre-game states such as Login or ChangingScene pass without main player data and fall
		// into the final else below, which only sets the flag.
		if (PlayerManager.Instance.IsMainPlayerDataOK() || IsBeforeGamePlaying())
		{
            if (!hasSendMsg)
			{
                if (IsInMainCity() || IsInLegionScene())
                {
                    NpcMgr.Instance.LoadMapPointData(GameApp.GetInstance().LastMapID);
                    hasSendMsg = true;
                    ResetAutoFightLevel();
                    LegionMgr.Instance.ClearTransDoorObj();
                    YYPlugin.InitYYSDK(false);
                }
                else if (IsInFightScene())
                {
                    // In fight scenes hasSendMsg stays false until the self player is ready, so
                    // trigger setup and the loaded notice are retried on each pass and sent once.
                    if(PlayerManager.Instance.IfSelfPlayerIsReady())
                    {
                        FbEventObjMgr.GetInstance().ClearObjDic();
                        if (IsInPVE()) FBEventTriggerManager.instance.InitTrigger(GameApp.GetInstance().LastLevelID);
                        FieldSceneNetwork.GetInstance().SendUndergroundLoaded();
                        hasSendMsg = true;
                    }
                }
                else
                {
                   hasSendMsg = true;
                }
                // Scheduled even after setup succeeds, so the next pass moves on to the monster
                // check.
                Invoke("loopToCheckNetworkDataIsOK", 0.5f);
			}
            else if (IfAllMonsterLoaded())
			{
                // No Invoke on this path, so scene initialisation happens once and the loop stops.
                initAllSceneData();
			}
			else
			{
				Invoke("loopToCheckNetworkDataIsOK", 0.5f);
			}
		}
		else
		{
			Invoke("loopToCheckNetworkDataIsOK", 0.5f);
		}
	}
    public void ResetAutoFightLevel()
    {
        MaxAutoFightLevel = 1;
        needAutoSetAutoFight = false;
    }

    void initAllSceneData()
    {
        if (null != fingerGesturesReceiver)
        {
            fingerGesturesReceiver.HideHitTerrainEffect();
        }
        
        UILogicMgr.GetInstance().initLevelLoadOverData();
        // Unit-to-Unit physics collisions are turned on only in PVP states and ignored in every
        // other state.
        if (IsInPVP())
        {
            UnityEngine.Physics.IgnoreLayerCollision(UnityEngine.LayerMask.NameToLayer("Unit"), UnityEngine.LayerMask.NameToLayer("Unit"), false);
        }
        else
        {
            UnityEngine.Physics.IgnoreLayerCollision(UnityEngine.LayerMask.NameToLayer("Unit"), UnityEngine.LayerMask.NameToLayer("Unit"));
        }
    }
  
    bool hasSendMsg = false;

    /// <summary>
    /// The scene name is checked first, so any loading scene yields ChangingScene whatever the id.
    /// Id 0 yields None; otherwise the map's configured type and subtype choose the state.
    /// </summary>
    GameState GetGameStateByMapID(int id)
    {
        GameState state = GameState.None;
        if (Application.loadedLevelName.Contains("LoadingScene"))
        {
            state = GameState.ChangingScene;
            return state;
        }

        if (id == 0)
            return state;

        // Id 0 has already returned, so every other id is looked up directly in the map table
        // without a ContainsKey check.
        SceneMapData mapData = DictMgr.GetInstance().mSceneMapData[id];
        int i_MapType = (int)mapData.m_iType;
        switch (i_MapType)
        {
            case 1:
                // Type 1 splits by subtype: 7 gives LegionScene and any other subtype gives
                // MainCity.
                if (mapData.m_iSubType == 7)
                {
                    state = GameState.LegionScene;
                }
                else
                {
                    state = GameState.MainCity;
                }
                break;
            case 2:
                state = GameState.Underground;
                break;
            case 9:
                state = GameState.Underground;
                // Type 9 subtypes 0..5 pick a specific activity state; any other subtype keeps
                // Underground.
                switch (mapData.m_iSubType)
                {
                    case 0:
                        state = GameState.Underground;
                        break;
                    case 1:
                        state = GameState.MiZang;
                        break;
                    case 2:
                        state = GameState.ElfHunter;
                        break;
                    case 3:
                        state = GameState.ElementCave;
                        break;
                    case 4:
                        state = GameState.MoneyActivety;
                        break;
                    case 5:
                        state = GameState.TaoYuan;
                        break;
                    default:
                        break;
                }
                break;

            case 4:
                state = GameState.PVPOnline_solo;
                break;
            case 5:
                state = GameState.Underground_multi;
                break;
            case 6:
                state = GameState.BossFight;
                break;
            case 7:
                state = GameState.PVAI;
                break;
            case 8:
                state = GameState.WorldBossFight;
                break;
            case 10:
                state = GameState.Tower;
                break;
            case 12:
                state = GameState.FightTeach;
                break;
            // Types 7, 13, 14 and 15 all map to PVAI.
            case 13:
                state = GameState.PVAI;
                break;
            case 14:
                state = GameState.PVAI;
                break;
            case 15:
                state = GameState.PVAI;
                break;
            case 16:
                state = GameState.GuildBossFight;
                break;
            case 17:
                state = GameState.SacrificeFB;
                break;
            case 18:
                state = GameState.PVEOnline_multi;
                break;
            case 19:
                state = GameState.PVPOnline_multi;
                break;
            case 20:
                state = GameState.ResourcePVAI;
                break;
            case 21:
                state = GameState.MultiBattlefield;
                break;
            case 22:
                state = GameState.ResourcePVE;
                break;
            case 23:
                state = GameState.PVEOnline_multi_yijie;
                break;
            case 24:
                state = GameState.GuildPvp_solo;
                break;
            case 25:
                state = GameState.ChatPvp_solo;
                break;
            case 27:
                state = GameState.LongXi;
                break;
            case 28:
                state = GameState.EndlessTower;
                break;
            case 29:
                state = GameState.BigWorld;
                break;
            // Unlisted types, for example 3, 11 or 26, fall back to Underground and log an error.
            default:
                 state = GameState.Underground;
                Debug.LogError("目前没有这种地图类型的用法，暂时先默认为副本。 i_MapType  :" + i_MapType);
                break;
        }

        return state;
    }
	public GameState GetGameState()
	{
		return gameState;
	}
    public GameState GetPreGameState()
    {
        return preGameState;
    }
	public void SetGameState(GameState state)
	{
        // Runs even when the state is unchanged, so setting the same state twice leaves
        // preGameState equal to gameState.
        preGameState = gameState;
		gameState = state;
	}

    public bool IsBeforeGamePlaying()
    {
        return gameState == GameState.Login
            || gameState == GameState.None
            || gameState == GameState.Prepare
            || gameState == GameState.ChangingScene;
    }
    public bool IsReLogin()
    {
        return gameState == GameState.None;
    }
    public bool IsInLegionScene()
    {
        return gameState == GameState.LegionScene;
    }

    public bool IsInMainCity()
    {
        return gameState == GameState.MainCity;
    }

    public bool IsInPeacefulField()
    {
        return gameState == GameState.MainCity || gameState == GameState.LegionScene;
    }


    public bool IsMultiPVPVE()
    {
        return gameState == GameState.MultiBattlefield;
    }
    /// <summary>
    /// True for 26 states: all 18 PVE states, all 7 PVP states, and BigWorld, which belongs to
    /// neither of those groups.
    /// </summary>
    public bool IsInFightScene()
    {
        return gameState == GameState.Underground
            || gameState == GameState.Underground_multi
            || gameState == GameState.BossFight
            || gameState == GameState.WorldBossFight
            || gameState == GameState.GuildBossFight
            || gameState == GameState.PVAI
            || gameState == GameState.PVPOnline_multi
            || gameState == GameState.PVPOnline_solo
            || gameState == GameState.MiZang
            || gameState == GameState.ElfHunter
            || gameState == GameState.ElementCave
            || gameState == GameState.FightTeach
            || gameState == GameState.Tower
            || gameState == GameState.EndlessTower
            || gameState == GameState.LongXi
            || gameState == GameState.MoneyActivety
            || gameState == GameState.TaoYuan
            || gameState == GameState.SacrificeFB
            || gameState == GameState.PVEOnline_multi
            || gameState == GameState.PVEOnline_multi_yijie
            || gameState == GameState.MultiBattlefield
            || gameState == GameState.ResourcePVAI
            || gameState == GameState.ResourcePVE
            || gameState == GameState.GuildPvp_solo
            || gameState == GameState.ChatPvp_solo
            || gameState == GameState.BigWorld;
    }

    /// <summary>
    /// Shares no state with IsInPVP; together the two cover every fight scene except BigWorld.
    /// </summary>
    public bool IsInPVE()
    {
        return gameState == GameState.Underground
            || gameState == GameState.Underground_multi
            || gameState == GameState.BossFight
            || gameState == GameState.WorldBossFight
            || gameState == GameState.GuildBossFight
            || gameState == GameState.MiZang
            || gameState == GameState.ElfHunter
            || gameState == GameState.ElementCave
            || gameState == GameState.FightTeach
            || gameState == GameState.Tower
            || gameState == GameState.EndlessTower
            || gameState == GameState.LongXi
            || gameState == GameState.MoneyActivety
            || gameState == GameState.TaoYuan
            || gameState == GameState.SacrificeFB
            || gameState == GameState.PVEOnline_multi
            || gameState == GameState.PVEOnline_multi_yijie
            || gameState == GameState.ResourcePVE;

    }
    public bool IsInMultiPVE()
    {
        return gameState == GameState.Underground_multi;
    }

    public bool IsInMultiPVEOnline()
    {
        return gameState == GameState.PVEOnline_multi || gameState == GameState.LongXi || gameState == GameState.PVEOnline_multi_yijie;
    }
    public bool IsInFightTeachScene()
    {
        return gameState == GameState.FightTeach;
    }

    public bool IsInWorldBossFight()
    {
        return gameState == GameState.WorldBossFight;
    }
    public bool IsInGuildBossFight()
    {
        return gameState == GameState.GuildBossFight;
    }

    public bool IsInTongLingFB()
    {
        return gameState == GameState.SacrificeFB;
    }
    /// <summary>
    /// PVAI and ResourcePVAI count as PVP here but are left out of IsInPVPOnline.
    /// </summary>
    public bool IsInPVP()
    {
        return gameState == GameState.PVAI 
            || gameState == GameState.PVPOnline_solo 
            || gameState == GameState.PVPOnline_multi 
            || gameState == GameState.MultiBattlefield 
            || gameState == GameState.ResourcePVAI 
            || gameState == GameState.GuildPvp_solo
            || gameState == GameState.ChatPvp_solo;
    }
    public bool IsInPVPOnline()
    {
        // Includes BigWorld, even though IsInPVP does not.
        return gameState == GameState.PVPOnline_solo || gameState == GameState.PVPOnline_multi || gameState == GameState.MultiBattlefield  || 
                gameState == GameState.GuildPvp_solo || gameState == GameState.ChatPvp_solo || gameState == GameState.BigWorld;
    }

    public bool IsInOnlineScene()
    {
        // LegionScene counts as online here even though it is not a fight scene.
        return gameState == GameState.PVPOnline_solo
            || gameState == GameState.PVPOnline_multi
            || gameState == GameState.PVEOnline_multi
            || gameState == GameState.LongXi
            || gameState == GameState.PVEOnline_multi_yijie
            || gameState == GameState.LegionScene
            || gameState == GameState.MultiBattlefield
            || gameState == GameState.GuildPvp_solo
            || gameState == GameState.ChatPvp_solo
            || gameState == GameState.BigWorld;
    }
    public bool IsInMultiBattlefield()
    {
        return gameState == GameState.MultiBattlefield;
    }
    public bool IsInMultiPVPOnline()
    {
        return gameState == GameState.PVPOnline_multi || gameState == GameState.MultiBattlefield;
    }
    public bool IsInPvpOnlineSolo()
    {
        return gameState == GameState.PVPOnline_solo || gameState == GameState.GuildPvp_solo || gameState == GameState.ChatPvp_solo;
    }
    public bool IsInPVAI()
    {
        return gameState == GameState.PVAI || gameState == GameState.ResourcePVAI;
    }
    public bool IsInLoadingScene()
    {
        return gameState == GameState.ChangingScene;
    }
    public bool IsLoginScene()
    {
        return gameState == GameState.Login;
    }
    public bool IsInLongXiField()
    {
        return gameState == GameState.LongXi;
    }
    public bool IsInDeadTower()
    {
        return gameState == GameState.Tower;
    }
    public bool IsInEndlessTower()
    {
        return gameState == GameState.EndlessTower;
    }
 
    public bool IsInBigWorld()
    {
        return gameState == GameState.BigWorld;
    }


    EntityViewProp targetView;
    public EntityViewProp CurrentTarget
    {
        get { return targetView; }
        set { SetTarget(value); }
    }
    /// <summary>
    /// Updates the main actor controller's target, restores the previous target's blood bar tween,
    /// and then moves the single shared highlight effect onto the new target. Passing null detaches
    /// and hides the effect.
    /// </summary>
    public void SetTarget(EntityViewProp target)
    {
        if (null != PlayerManager.Instance.GetMainActorView())
        {
            BaseCharacterController mController = PlayerManager.Instance.GetMainActorView().Controller;
            mController.currentTarget = target;
        }

        if (null != targetView && null != targetView.BloodText)
        {
            targetView.BloodText.ResetBloodProgressTween();
        }
        targetView = target;
        if (null == target)
        {
            if (null != currentTargetEffect)
            {
                // Detached from the old target before hiding, so the effect is not destroyed along
                // with that target's object.
                currentTargetEffect.transform.parent = null;
                currentTargetEffect.SetActive(false);
            }
        }
        else
        {
            // targetView is already updated when this returns, but the highlight stays wherever it
            // last was.
            if (!target.selfTransform)
                return;

            // Created once on first use and reused for every later target.
            if (null == currentTargetEffect)
            {
                currentTargetEffect = Instantiate(targetEffect) as GameObject;
            }

            KGFUtility.SetLayerRecursively(currentTargetEffect, 0);
            // targetView equals target at this point; a controller radius of 0.5 gives a uniform
            // scale of 1.
            currentTargetEffect.transform.localScale = Vector3.one * targetView.charController.radius * 2f;
            currentTargetEffect.transform.parent = target.selfTransform;
            currentTargetEffect.transform.localPosition = new Vector3(0f, 0.1f, 0f);
            currentTargetEffect.transform.localEulerAngles = new Vector3(0, 0, 0);

            currentTargetEffect.SetActive(true);
            currentTargetEffect.GetComponent<Animation>().enabled = true;
            currentTargetEffect.GetComponent<Animation>().Play();

            // 显示目标血量
            if (target.BloodText)
            {
                target.BloodText.ToggleBloodProgress();
            }
            else
            {
                Debug.LogWarning("No target.BloodText ,Reason Unkown ! ");
            }
        }
    }
    public GameObject targetEffect;
    public GameObject currentTargetEffect;

    public GameObject m_gbSelfEffect;

    public void CreateSelfEffect()
    {
        // Unlike the target effect, a new instance is created on every call and no reference is
        // kept to it.
        GameObject tempSelfEffect = Instantiate(m_gbSelfEffect) as GameObject;
        EntityViewProp viewProp = PlayerManager.Instance.GetMainActorView();

        KGFUtility.SetLayerRecursively(tempSelfEffect, 0);
        tempSelfEffect.transform.localScale = Vector3.one * viewProp.charController.radius * 2f;
        tempSelfEffect.transform.parent = viewProp.selfTransform;
        tempSelfEffect.transform.localPosition = new Vector3(0f, 0.1f, 0f);
        tempSelfEffect.transform.localEulerAngles = new Vector3(0, 0, 0);

        tempSelfEffect.SetActive(true);
        tempSelfEffect.GetComponent<Animation>().enabled = true;
        tempSelfEffect.GetComponent<Animation>().Play();
    }

    //受创特效
    public GameObject criticalHurtEffect;
    //血量预警特效
    public GameObject healthAlarmEffect;

    /// <summary>
    /// Sizes both overlays from the UI camera's bottom-left screen corner at depth 1; a corner at x
    /// = -1.5, y = -1 gives widths of 3 and 2. It also hides the health alarm, which callers
    /// re-show if needed.
    /// </summary>
    public void InitCameraHurtEffect()
    {
        Vector3 cameraToScreen = UICamera.main.ScreenToWorldPoint(new Vector3(0, 0, 1));

        healthAlarmEffect.transform.localScale = -cameraToScreen * 2;

        criticalHurtEffect.GetComponent<PrefabGenerator>().xWidth = Mathf.Abs(cameraToScreen.x * 2);
        criticalHurtEffect.GetComponent<PrefabGenerator>().yWidth = Mathf.Abs(cameraToScreen.y * 2);
        healthAlarmEffect.SetActive(false);
    }
    public void ShowCriticalHurtEffect()
    {
        criticalHurtEffect.SetActive(true);

        criticalHurtEffect.GetComponent<PrefabGenerator>().ChangeCanExecute();

        // Cancelling first restarts the 2-second timer, so repeated hits keep the effect visible
        // until 2 s after the last hit.
        CancelInvoke("HideCriticalHurtEffect");
        Invoke("HideCriticalHurtEffect", 2f);
    }
    public void HideCriticalHurtEffect()
    {
        criticalHurtEffect.SetActive(false);
    }

    public void CheckMainPlayHealth()
    {
        FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
        // The alarm threshold is 30% of max HP: with MaxHp 1000 it shows at 300 HP or below.
        if (prop.HP <= prop.MaxHp * 3 / 10)
        {
            // InitCameraHurtEffect deactivates the alarm, so ShowHealthAlarmEffect must run after
            // it for the alarm to stay visible.
            InitCameraHurtEffect();
            ShowHealthAlarmEffect();
        }
        else
        {
            HideHealthAlarmEffect();
        }
    }
    public void ShowHealthAlarmEffect()
    {
        if (!healthAlarmEffect.activeSelf)
        {
            healthAlarmEffect.SetActive(true);
        }
    }
    public void HideHealthAlarmEffect()
    {
        if (healthAlarmEffect.activeSelf)
        {
            healthAlarmEffect.SetActive(false);
        }
    }

    public GameObject targetEnemyDirEffect;
    public GameObject targetBossDirEffect;
    public GameObject ShowTargetDirEffect(Transform target)
    {
        // Taken from the shared battle effect pool; the returned object must be passed to
        // HideTargetDirEffect so it goes back to the pool.
        SpawnPool pool = GlobalDataMgr.GetBattleEffectPool();

        GameObject go =  pool.Spawn(targetEnemyDirEffect);
        go.GetComponent<TargetDirEffect>().Init(target);

        return go;
    }
    public void HideTargetDirEffect(GameObject effect)
    {
        SpawnPool pool = GlobalDataMgr.GetBattleEffectPool();
        pool.Despawn(effect.transform);
    }

    public GameObject selfDirectionEffect;
    GameObject currentDirectionEffect;
    public void ShowSelfDirectionEffect(EntityViewProp parent)
    {
        // Not shown while the trigger direction arrow is visible, so the two arrows never appear
        // together.
        if (null != m_gbDirArrow && m_gbDirArrow.activeSelf)
        {
            return;
        }

        // Created and parented only on the first call; later calls just reactivate it, even if a
        // different parent is passed.
        if (null == currentDirectionEffect)
        {
            currentDirectionEffect = Instantiate(selfDirectionEffect) as GameObject;
            currentDirectionEffect.transform.parent = parent.selfTransform;
            currentDirectionEffect.transform.localPosition = Vector3.zero;
            currentDirectionEffect.transform.localEulerAngles = Vector3.zero;
        }

        currentDirectionEffect.SetActive(true);
    }
    public void HideSelfDirectionEffect()
    {
        if (null != currentDirectionEffect)
        {
            currentDirectionEffect.SetActive(false);
        }
    }

    /// <summary>
    /// Gesture mode enables the gesture receiver, shows the finger trail only in fight scenes, and
    /// hides the eMobileDebug window. Joystick mode disables both objects and shows that window.
    /// </summary>
    public void InitControlType()
    {
        if (mControlType == eControlType.GestureType)
        {
            fingerGesturesReceiver.gameObject.SetActive(true);
            if (IsInFightScene())
                fingerTrack.SetActive(true);
            if (UIManager.GetInstance().hasWndUI(EnWndID.eMobileDebug))
            {
                UIManager.GetInstance().HideWndUI(EnWndID.eMobileDebug);
            }

        }
            
        else if(mControlType == eControlType.VirtualJoyStick)
        {
            fingerGesturesReceiver.gameObject.SetActive(false);
            fingerTrack.SetActive(false);
            UIManager.GetInstance().ShowWndUI(EnWndID.eMobileDebug);
        }
            
    }


    /// <summary>
    /// Resolves the camera once and caches it, trying Camera.main, then an object named MainCamera,
    /// and finally instantiating the prefab.
    /// </summary>
    public Camera GetMainCamera()
    {
        if (cam_Main)
        {
            return cam_Main;
        }
        if(Camera.main)
        {
            cam_Main = Camera.main;
        }
        else if(GameObject.Find("MainCamera"))
        {
            cam_Main = GameObject.Find("MainCamera").GetComponent<Camera>();
        }
        else 
        {
            GameObject mainCamera = CommonTool.AddGameObject("Prefabs/Base/MainCamera", null, "MainCamera");
            cam_Main = mainCamera.GetComponent<Camera>();
            // A camera created from the prefab is also registered as the audio listener object.
            GameMain.Instance.SetAudioListernGameObject(mainCamera);
        }
        
        return cam_Main;
    }

    public GameObject m_gbTriggerArrow;
    public GameObject ShowTriggerAreaArrow(Vector3 pos)
    {
        SpawnPool pool = GlobalDataMgr.GetBattleEffectPool();
        // Pooled like the target direction effect; HideTriggerAreaArrow returns it to the pool.
        return pool.Spawn(m_gbTriggerArrow, pos, Quaternion.identity);
    }

    public void HideTriggerAreaArrow(GameObject arrow)
    {
        SpawnPool pool = GlobalDataMgr.GetBattleEffectPool();
        pool.Despawn(arrow.transform);
    }

    public GameObject m_gbTriggerDirArrow;
    GameObject m_gbDirArrow;
    /// <summary>
    /// A single arrow instance is reused and re-parented to the main actor on every call; without a
    /// main actor view, nothing happens.
    /// </summary>
    public void ShowTriggerDirArrow(Transform target)
    {
        EntityViewProp prop = PlayerManager.Instance.GetMainActorView();
        if (null == prop)
        {
            return;
        }

        if (null == m_gbDirArrow)
        {
            m_gbDirArrow = Instantiate(m_gbTriggerDirArrow) as GameObject;
        }
        else
        {
            m_gbDirArrow.SetActive(true);
        }

        m_gbDirArrow.transform.parent = prop.selfTransform;
        m_gbDirArrow.transform.localPosition = Vector3.zero;
        m_gbDirArrow.transform.localEulerAngles = Vector3.zero;
        if (m_gbDirArrow.GetComponent<TriggerAreaArrow>())
        {
            m_gbDirArrow.GetComponent<TriggerAreaArrow>().SetTarget(target);
        }
    }

    public void HideTriggerDirArrow()
    {
        if (null != m_gbDirArrow)
        {
            m_gbDirArrow.SetActive(false);
        }
    }

    public void DynamicShadowOpen()
    {
        // Each call switches to quality level 1 and adds another directional light that casts hard
        // shadows only from the Unit and Terrain layers.
        QualitySettings.SetQualityLevel(1);
        GameObject obj = new GameObject();
        obj.transform.localEulerAngles = new Vector3(50, 180, 0);
        obj.name = "LightForShadow";
        Light light = obj.AddComponent<Light>();
        light.type = LightType.Directional;
        light.color = new Color(0.1f, 0.1f, 0.1f);
        light.shadows = LightShadows.Hard;
        light.shadowStrength = 0.75f;
        light.cullingMask = 1 << LayerMask.NameToLayer("Unit") | 1 << LayerMask.NameToLayer("Terrain");
    }

    /// <summary>
    /// Must be started as a coroutine; after the delay it ends the actor's path movement, opens the
    /// story dialog with storyId, and reports the story as finished.
    /// </summary>
    public IEnumerator WaitAndHide(float waitTime, int storyId)
    {
        yield return new WaitForSeconds(waitTime);
        PlayerManager.Instance.GetMainActorView().Controller.ReachPathTarget();
        UIManager.GetInstance().ShowWndUI(EnWndID.eStory_Dialog);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eStory_Dialog, EnWndMsgID.UIMSG_SHOWSTORY, storyId);
        StoryNetWork.GetInstance().SendRequestFinishStory(storyId);
    }

    void OnApplicationPause(bool pauseStatus)
    {
        // Acts only on resume with music enabled; if the map table or the current map entry is
        // missing, it falls back to the character-select BGM.
        if (!pauseStatus)
        {
            if (GameSettingMgr.Instance.IsOpenMusic)
            {
                if (DictMgr.GetInstance().mSceneMapData == null || !DictMgr.GetInstance().mSceneMapData.ContainsKey(GameApp.GetInstance().LastMapID))
                {
                    string BGMKey = "BGM_CHARACTER_SELECT";
                    if (!AudioManager.IsPlaying(BGMKey))
                    {
                        GameSettingMgr.Instance.PlayBGM(BGMKey);
                    }
                    Debug.Log("be return");
                    return;
                }
                SceneMapData sceneMapData = DictMgr.GetInstance().mSceneMapData[GameApp.GetInstance().LastMapID];
                string BGMKey1 = sceneMapData.m_strBGMKey;
                // A key of "0" means no map music is configured, so the default dungeon BGM key is
                // checked instead.
                if (BGMKey1 == "0")
                {
                    BGMKey1 = "BGM_FUBEN_01";
                }
                if (!AudioManager.IsPlaying(BGMKey1))
                {
                    // Only the playing check uses BGMKey1; playback itself calls PlayBGM with no
                    // argument.
                    GameSettingMgr.Instance.PlayBGM();
                }
            }
        }
    }
    public uint lastAddFightPoint;
    public void ShowPvpFightPointResultAfterReturnMainCity(uint fightPoint)
    {
        lastAddFightPoint = fightPoint;
        // The result box appears after the next scene load that is not a loading scene and is then
        // unsubscribed; two calls before that load show it twice, both with the latest fightPoint.
        oneShotChangeSceneEvent += ShowPvpFightPointResult;
    }

    public List<int> list_SelfExpValue = new List<int>();

    public void ShowPvpFightPointResult()
    {
        // Message-only box titled with TEXT_PROMPT, whose body is the AUTO_332 text followed by
        // lastAddFightPoint.
        Msgbox.Show(MessageBox.EnMsgBoxType.eMsgOnly, true,
                LanguageMgr.Instance.GetText("TEXT_PROMPT"),
            "\n                " + LanguageMgr.Instance.GetText("AUTO_332") + lastAddFightPoint,
                null, string.Empty, string.Empty);
    }
}
