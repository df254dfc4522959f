// The scripts name the app (MainObj.GameApp, 004) without importing its namespace: GameApp.GetInstance().
global using MainObj;
using UnityEngine;

/// <summary>
/// The app that GameMain runs: OnStart sets up once what the game needs (the tables, the network service and the
/// handlers of the network classes), OnUpdate and OnGUI run each frame. It is also GameApp.GetInstance(): it keeps
/// the level and map the player comes from and goes to, and loads their scenes.
/// </summary>
public class GameMainApp : GameApp
{
    /// <summary>
    /// The scene the login part runs in, loaded again when the player logs out.
    /// </summary>
    const string LOGIN_SCENE = "Login";
    /// <summary>
    /// The scene shown between two scenes; it loads the next one (NextSceneName).
    /// </summary>
    const string LOADING_SCENE = "LoadingScene";

    public uint LastLevelID = 0;
    public uint NextLevelID = 0;
    public int LastMapID = 0;
    public int m_iLastPlayLevelID = 0;
    public GlobalRuntimeDataMgr.GameState LastSceneState = GlobalRuntimeDataMgr.GameState.None;
    public string NextSceneName = string.Empty;

    /// <summary>
    /// The service whose handlers InitNetWork registered.
    /// </summary>
    ServiceClient m_registeredService = null;

    public GameMainApp()
    {
        m_Instance = this;
    }

    public override void OnStart()
    {
        base.OnStart();
        LoadTables();
        InitNetWork();
    }

    /// <summary>
    /// Every table of DictMgr and of the CSV templates. The dungeon judge table is read in its CSV form.
    /// </summary>
    void LoadTables()
    {
        CsvTemplateManager.InitAllCSVData();
        DictMgr dict = DictMgr.GetInstance();
        dict.LoadLegionResPrize();
        dict.LoadCombinationCsv();
        dict.LoadHelpBoxCsv();
        dict.LoadFBJudegeCsv();
        dict.LoadInteractive();
        dict.LoadMosterAttrDic();
        dict.LoadActivityDic();
        dict.LoadMedicineDic();
        dict.LoadLeaveUpDic();
        dict.LoadSuitEquipDic();
        dict.LoadLearnSkillDic();
        dict.LoadMonsterDic();
        dict.LoadHidDic();
        dict.LoadFlowerProp();
        dict.LoadHurtPerformanceInfo();
        dict.LoadSceneMapInfo();
        dict.LoadCharInitFightAttrInfo();
        dict.LoadSkillReviseInfoDic();
        dict.LoadSkillInfoDic();
        dict.LoadBuffInfoDic();
        dict.LoadWorldLevelArea();
        dict.LoadLevelInfo();
        dict.LoadSprite();
        dict.LoadSpiritNew();
        dict.LoadMythicalLevUpAttrData();
        dict.LoadMythicalQuaUpAttrData();
        dict.LoadMythicalPet();
        dict.LoadDragonDropInfo();
        dict.LoadMythicalQuaData();
        dict.LoadSpiritBall();
        dict.LoadGuideWitch();
        dict.LoadTaskDialog();
        dict.LoadTask();
        dict.LoadNpc();
        dict.InitHelpMenu();
        dict.InitGiftData();
        dict.LoadDeviceTable();
        dict.LoadTipsTable();
        dict.LoadMessageTipsTalbe();
        dict.LoadWitchDailyWorkTable();
        dict.LoadWingAdvanceTable();
        dict.LoadWingStrengthenTable();
        dict.LoadSystemNoticeTable();
        dict.LoadSystemNoticeNameTable();
        dict.LoadRewardTable();
        dict.LoadRecommendTable();
        dict.InitVIPtable();
        dict.LoadDropRes();
        dict.LoadEnhanceInfo();
        dict.LoadWeaponEnhanceInfo();
        dict.LoadReforgeInfo();
        dict.LoadBossSubAiInfo();
        dict.LoadGemMerge();
        dict.LoadStory();
        dict.LoadGlobalEventData();
        dict.LoadGlobalVariablesData();
        dict.LoadAudioResourceData();
        dict.LoadCritIndex();
        dict.LoadDodgeIndex();
        dict.LoadCritDamageIndex();
        dict.LoadPenetrationIndex();
        dict.LoadMonsterReviseDic();
        dict.LoadBeginnerGuideData();
        dict.LoadUICommonData();
        dict.LoadEquipGemData();
        dict.LoadEquipDecomposeData();
        dict.LoadVIPLimitData();
        dict.LoadProductData();
        dict.LoadLocalNotificationData();
        dict.LoadVipHelpData();
        dict.LoadIconData();
        dict.LoadPromptData();
        dict.LoadPromptEventData();
        dict.LoadEventActionCsv();
        dict.LoadBeginnerGuideCfgData();
        dict.LoadArbitaryIndexData();
        dict.LoadMineUIData();
        dict.LoadChapterTipsData();
        dict.LoadTowerDropData();
        dict.LoadSpiritStoneExp();
        dict.LoadSpiritStoneName();
        dict.LoadOrderDic();
        dict.LoadLegionExp();
        dict.LoadGuildStoreInfo();
        dict.LoadLegionPower();
        dict.LoadLegionSkill();
        dict.LoadAppraisalData();
        dict.LoadAuguryData();
        dict.LoadWeaponEffectCsv();
        dict.LoadTrinketLevel();
        dict.LoadMilitaryRankCost();
        dict.LoadMilitaryRankExp();
        dict.LoadWeaponSkillEffectCSV();
        dict.LoadActivityUICSV();
        dict.LoadCrystalBallCSV();
        dict.LoadSceneEffectCSV();
        dict.LoadDynamicResIcon();
        dict.LoadSacrificeRankGift();
        dict.LoadLegionMainUIConfig();
        dict.LoadLegionLogDataFormat();
        dict.LoadTimeLimitedGift();
        dict.LoadTimeLimitedTask();
        dict.LoadRedPacketData();
        dict.LoadHonourNameChart();
        dict.LoadHonourNameConditionChart();
        dict.LoadOrderRechargeChart();
        dict.LoadOfferRewardData();
        dict.LoadTimerInfoData();
        dict.LoadWerewolfAdvanceCsvData();
        dict.LoadWerewolfStrengthenCsvData();
        dict.LoadWerewolfStrengthenCostCsvData();
        dict.LoadWerewolfDefaultEquipCsvData();
        dict.LoadMercenaryData();
        dict.LoadMercenaryArmData();
        dict.LoadMercenaryFetterData();
        dict.LoadMercenaryExpData();
        dict.LoadMagicalChangeData();
        dict.LoadLegionMineData();
        dict.LoadLevelLottery();
        dict.LoadArmsSynthesis();
        dict.LoadNewActivityConfig();
        dict.LoadMarsInfo();
        dict.LoadCardCsv();
        dict.LoadFormationCsv();
    }

    /// <summary>
    /// The network classes register their handlers with the network service (GameNetwork.m_service). This runs at
    /// start and again for each new service: a logout drops the service, and the next connection makes a new one.
    /// </summary>
    public void InitNetWork()
    {
        // The network object runs the connection each frame; its service takes the handlers.
        GameNetwork network = GameNetwork.Instance;
        if (GameNetwork.m_service == null)
        {
            GameNetwork.m_service = new ServiceClient();
        }
        if (m_registeredService == GameNetwork.m_service)
        {
            return;
        }
        m_registeredService = GameNetwork.m_service;
        // The network classes in the build, each registering its handlers:
        MercenaryNetwork.Instance.Init();
        SpriteNetWork.GetInstance().Init();
        SacrificeNetwork.GetInstance().Init();
        ChatNetWork.GetInstance().Init();
        FriendNetWork.GetInstance().Init();
        MailNetwork.GetInstance().Init();
        RedPacketNetWrok.Instance.Init();
        FlowerCharmRankManager.GetInstance().Init();
        MallManager.GetSingleton().InitNetwork();
        LotteryMgr.Instance.InitNetWork();
        GiftNetWork.GetInstance().Init();
        PayNetWork.GetInstance().Init();
        TraderMgr.GetInstance().Init();
        CaiPiaoNetwork.GetInstance().Init();
        LegionNetwork.GetInstance().Init();
        LegionMgr.Instance.Init();
        LegionResFightNetWork.GetInstance().Init();
        ArmyMallNetWork.GetInstance().Init();
        AuguryMgr.GetInstance().InitNetWork();
        PlayerLoginSceneNetWork.GetInstance().Init();
        FieldSceneNetwork.GetInstance().Init();
        CombatSyncNetWork.GetInstance().Init();
        GameItemNetWork.GetInstance().Init();
        GearNetwork.GetInstance().Init();
        PlayerAttributeNetWork.GetInstance().Init();
        CommonAttrMgr.GetInstance().Init();
        SkillLearnNetWork.GetInstance().Init();
        HonourNameNetWork.GetInstance().Init();
        TaskNetWork.GetInstance().Init();
        StoryNetWork.GetInstance().Init();
        WantedNetwork.GetInstance().Init();
        FbResultNetWork.GetInstance().Init();
        ArenaNetWork.GetInstance().Init();
        TeamWorkNet.GetInstance().Init();
        FightIdolNetWork.GetInstance().Init();
        EndlessTowerManager.GetInstance().Init();
        EndlessTowerRankManager.GetInstance().Init();
    }

    /// <summary>
    /// Loads the scene of a map, through the loading scene. The level set as next becomes the level played there.
    /// </summary>
    public void LoadScene(int mapId)
    {
        LastSceneState = GlobalRuntimeDataMgr.GetInstance().GetGameState();
        m_iLastPlayLevelID = (int)LastLevelID;
        LastLevelID = NextLevelID;
        LastMapID = mapId;
        NextSceneName = DictMgr.GetInstance().mSceneMapData[mapId].m_strResourceName;
        Application.LoadLevel(LOADING_SCENE);
    }

    /// <summary>
    /// Back to the login scene: no level and no map any more.
    /// </summary>
    public void LoadLogin()
    {
        LastSceneState = GlobalRuntimeDataMgr.GetInstance().GetGameState();
        LastLevelID = 0;
        NextLevelID = 0;
        LastMapID = 0;
        NextSceneName = LOGIN_SCENE;
        Application.LoadLevel(NextSceneName);
    }

    /// <summary>
    /// The player came back to the main city from a level.
    /// </summary>
    public bool IsUndergroundToMainCity()
    {
        return LastSceneState == GlobalRuntimeDataMgr.GameState.Underground
            && GlobalRuntimeDataMgr.GetInstance().IsInMainCity();
    }

    public bool IsHardLevel()
    {
        LevelInfo info;
        return DictMgr.GetInstance().LevelInfoDic.TryGetValue((int)LastLevelID, out info)
            && info.Hard == (int)ProtoCmd.FbDifficulty.FbDifficulty_Hard;
    }

    /// <summary>
    /// The level played is a boss fight: its map is of the boss-fight type.
    /// </summary>
    public bool IsBossLevel()
    {
        return GlobalRuntimeDataMgr.GetInstance().GetGameState() == GlobalRuntimeDataMgr.GameState.BossFight;
    }
}
