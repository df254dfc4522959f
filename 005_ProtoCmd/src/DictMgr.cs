/*
 * Loads the game's configuration tables into memory and holds them in one shared DictMgr, returned
 * by GetInstance. It keeps one public collection per table, and each Load or Init method fills one
 * of them. Nearly every loader takes the same path: AssetMgr.Instance.GetCsvData returns the named
 * table's text, and ReadCsvTools parses it with the fixed arguments 2, 4, 1. Each row index then
 * goes to the row type's (Reader, row) constructor, and the object is stored under column 0 or one
 * of its own fields. Most loaders do not clear first, so running one twice makes Dictionary.Add
 * throw on its own keys.
 */
using UnityEngine;
using System.Collections.Generic;
using EngineX.General;
using EngineX.Utility;
using JsonFx.Json;

/// <summary>
/// Nothing in this class calls its loaders, and callers read the public collections directly. A
/// table whose loader has not yet run shows up only as an empty collection or a missing key at the
/// reader.
/// </summary>
public class DictMgr
{
    /// <summary>
    /// Set by the first GetInstance call and never reset here, so every caller of GetInstance reads
    /// the tables loaded into this one object.
    /// </summary>
    private static DictMgr Instance;

    /// <summary>
    /// Filled by LoadSuitEquipDic from the EquipSuit table, keyed by the integer parsed from column
    /// 0 of each row.
    /// </summary>
    public Dictionary<int, SuitEquipData> mSuitEquipDic = new Dictionary<int, SuitEquipData>();

    /// <summary>
    /// Filled by LoadLearnSkillDic from SkillLearn; rows whose column 0 parses to 0 are skipped and
    /// never appear here.
    /// </summary>
    public Dictionary<int, SkillLearn> mSkillLearnDic = new Dictionary<int, SkillLearn>();

    /// <summary>
    /// Filled by LoadMonsterDic from Monster, keyed by column 0; when two rows share an id, the
    /// earlier row is the one kept.
    /// </summary>
    public Dictionary<int, MonsterData> mMonsterDic = new Dictionary<int, MonsterData>();

    /// <summary>
    /// Filled by LoadBossSubAiInfo from the BOSSAI table, keyed by column 0.
    /// </summary>
    public Dictionary<int, BossSubAIInfo> bossSubAiDic = new Dictionary<int, BossSubAIInfo>();

    /// <summary>
    /// Keyed by column 1 of HurtPerformance, not column 0, and one entry can gather several rows;
    /// see LoadHurtPerformanceInfo.
    /// </summary>
    public Dictionary<int, HurtPerformanceInfo> hurtPerformanceDic = new Dictionary<int, HurtPerformanceInfo>();

    /// <summary>
    /// Rows of the Hint table from LoadHidDic, keyed by their string m_strID, so lookups need the
    /// exact text of that id.
    /// </summary>
    public Dictionary<string, LauguageData> m_mapLanguageData = new Dictionary<string, LauguageData>();

    /// <summary>
    /// FlowerProp rows keyed by each row's m_iID field.
    /// </summary>
    public Dictionary<int, FlowerProp> m_dicFlowerProps = new Dictionary<int, FlowerProp>();

    /// <summary>
    /// Map table rows from LoadSceneMapInfo, keyed by column 0.
    /// </summary>
    public Dictionary<int, SceneMapData> mSceneMapData = new Dictionary<int, SceneMapData>();

    /// <summary>
    /// CharInitFightAttr rows from LoadCharInitFightAttrInfo, keyed by column 0.
    /// </summary>
    public Dictionary<int, CharacterBaseData> mCharacterBaseDataData = new Dictionary<int, CharacterBaseData>();

    /// <summary>
    /// Skill table rows keyed by column 0; a row whose id is 0 is left out.
    /// </summary>
    public Dictionary<int, SkillInfo> SkillInfoDic = new Dictionary<int, SkillInfo>();

    /// <summary>
    /// SkillRevise rows keyed by column 0; a row whose id is 0 is left out.
    /// </summary>
    public Dictionary<int, ReviseInfo> ReviseInfoDic = new Dictionary<int, ReviseInfo>();

    /// <summary>
    /// Buff table rows keyed by column 0; a row whose id is 0 is left out.
    /// </summary>
    public Dictionary<int, BuffInfo> BuffInfoDic = new Dictionary<int, BuffInfo>();

    /// <summary>
    /// WorldLevelArea rows keyed by column 0; a row whose id is 0 is left out.
    /// </summary>
    public Dictionary<int, WorldLevelArea> WorldLevelAreaInfoDic = new Dictionary<int, WorldLevelArea>();

    /// <summary>
    /// Keyed by each LevelInfo's id field, not by a parsed column.
    /// </summary>
    public Dictionary<int, LevelInfo> LevelInfoDic = new Dictionary<int, LevelInfo>();

    /// <summary>
    /// Sprite table rows keyed by each row's id field.
    /// </summary>
    public Dictionary<int, SpriteInfo> SpriteDic = new Dictionary<int, SpriteInfo>();

    /// <summary>
    /// Rows of the PetOlder table keyed by iQuaId, so the table may hold only one row per iQuaId
    /// value.
    /// </summary>
    public Dictionary<int, SpiritNewInfo> SpiritNewDic = new Dictionary<int, SpiritNewInfo>();

    /// <summary>
    /// MythicalAnimalLevelUp rows keyed by iPetId, which allows only one row per pet id.
    /// </summary>
    public Dictionary<int, MythicalPetInfo> MythicalPetDic = new Dictionary<int, MythicalPetInfo>();

    /// <summary>
    /// Keyed by the composite number iReward * 10 + iDifficulty computed in LoadDragonDropInfo; a
    /// lookup must build the key the same way.
    /// </summary>
    public Dictionary<int, DragonDropInfo> DragonDropDic = new Dictionary<int, DragonDropInfo>();

    /// <summary>
    /// MythicalAnimalOrder rows, one per iPetId.
    /// </summary>
    public Dictionary<int, MythicalPetQuaData> MythicalQuaDataDic = new Dictionary<int, MythicalPetQuaData>();

    /// <summary>
    /// MythicalAnimalLevelAttr rows, one per iPetId.
    /// </summary>
    public Dictionary<int, MythicalPetLevUpAttrData> MythicalLevUpAttrDic = new Dictionary<int,MythicalPetLevUpAttrData>();

    /// <summary>
    /// MythicalAnimalOrderAttr rows, one per iPetId.
    /// </summary>
    public Dictionary<int, MythicalPetQuaUpAttrData> MythicalQuaUpAttrDic = new Dictionary<int, MythicalPetQuaUpAttrData>();

    /// <summary>
    /// PetSoul rows keyed by iBallId.
    /// </summary>
    public Dictionary<int, SpiritBallInfo> SpiritBallDic = new Dictionary<int, SpiritBallInfo>();

    /// <summary>
    /// FunctionOpen rows from LoadGuideWitch, keyed by each row's id field.
    /// </summary>
    public Dictionary<int, GuideWitchInfo> GuideWitchDic = new Dictionary<int, GuideWitchInfo>();

    /// <summary>
    /// Medicine rows keyed by column 0.
    /// </summary>
    public Dictionary<int, Medicine> MedicineDic = new Dictionary<int, Medicine>();

    /// <summary>
    /// Filled by LoadLeaveUpDic from the table named LevelUp, keyed by column 0.
    /// </summary>
    public Dictionary<int, LeaveUp> LeaveUpDic = new Dictionary<int, LeaveUp>();

    /// <summary>
    /// TaskDialog rows keyed by column 0.
    /// </summary>
    public Dictionary<int, TaskDialog> TaskDialogDic = new Dictionary<int, TaskDialog>();

    /// <summary>
    /// Task rows keyed by column 0; the type here is the game's own Task row class.
    /// </summary>
    public Dictionary<int, Task> TaskDic = new Dictionary<int, Task>();

    /// <summary>
    /// Npc rows keyed by column 0.
    /// </summary>
    public Dictionary<int, NpcData> NpcDataDic = new Dictionary<int, NpcData>();

    /// <summary>
    /// Help table rows from InitHelpMenu, keyed by each row's id field.
    /// </summary>
    public Dictionary<int, HelpMenuItem> m_mapHelpItems = new Dictionary<int, HelpMenuItem>();

    /// <summary>
    /// Rows of the gift table from InitGiftData, keyed by the unsigned m_iId field.
    /// </summary>
    public Dictionary<uint, GiftDataItem> m_dicGiftData = new Dictionary<uint, GiftDataItem>();

    /// <summary>
    /// Maps the string in column 0 of the Config table to a Quality value cast from the integer in
    /// column 1.
    /// </summary>
    public Dictionary<string, Quality> DeviceTable = new Dictionary<string, Quality>();

    /// <summary>
    /// Tips table rows keyed by column 0.
    /// </summary>
    public Dictionary<int, TipsTable> mTipsTable = new Dictionary<int, TipsTable>();

    /// <summary>
    /// Filled by InitVIPtable from a table named vip and keyed by VIPlvl. m_dicVIPLimitData is
    /// filled separately from a table named VIP.
    /// </summary>
    public Dictionary<int, VIPtable> VIPDict = new Dictionary<int, VIPtable>();

    /// <summary>
    /// Rows of the information table, keyed by id.
    /// </summary>
    public Dictionary<int, MessageTipsTable> mMessageTipsTable = new Dictionary<int, MessageTipsTable>();

    /// <summary>
    /// Rows of the witch table, keyed by id.
    /// </summary>
    public Dictionary<int, WitchDailyWorkTable> mWitchDailyWorkTable = new Dictionary<int, WitchDailyWorkTable>();

    /// <summary>
    /// WingAdvance rows keyed by iBaseId.
    /// </summary>
    public Dictionary<int, WingAdvanceTable> mWingAdvanceTable = new Dictionary<int, WingAdvanceTable>();

    /// <summary>
    /// WingStrengthen rows keyed by iStrengthenId.
    /// </summary>
    public Dictionary<int, WingStrengthenTable> mWingStrengthenTable = new Dictionary<int, WingStrengthenTable>();

    /// <summary>
    /// Systemnotice rows keyed by iTipsId.
    /// </summary>
    public Dictionary<int, SystemNoticeTable> mSystemNoticeTable = new Dictionary<int, SystemNoticeTable>();

    /// <summary>
    /// Systemnoticename rows, also keyed by iTipsId, so one id can find a row in both tables.
    /// </summary>
    public Dictionary<int, SystemNoticeNameTable> mSystemNoticeNameTable = new Dictionary<int, SystemNoticeNameTable>();

    /// <summary>
    /// Reward rows keyed by iMId.
    /// </summary>
    public Dictionary<int, RewardTable> mRewardTable = new Dictionary<int, RewardTable>();

    /// <summary>
    /// Recommend rows keyed by iLevel, which allows one row per level.
    /// </summary>
    public Dictionary<int, RecommendTable> mRecommendTable = new Dictionary<int, RecommendTable>();

    /// <summary>
    /// DropRes rows keyed by DropID; each row is built with the table's column count.
    /// </summary>
    public Dictionary<int, DropRes> MapDropResTabel = new Dictionary<int, DropRes>();

    /// <summary>
    /// Strengthen table rows keyed by m_iLevel, one row per level.
    /// </summary>
    public Dictionary<int, GearEnhance> EnhanceInfo = new Dictionary<int, GearEnhance>();

    /// <summary>
    /// ReformCost rows keyed by column 0.
    /// </summary>
    public Dictionary<int, GearReforge> ReforgeInfo = new Dictionary<int, GearReforge>();

    /// <summary>
    /// The field has the same name as its row type. Inside DictMgr, LoadWeaponEnhanceInfo writes
    /// this.WeaponEnhance to reach the field.
    /// </summary>
    public Dictionary<int, WeaponEnhance> WeaponEnhance = new Dictionary<int, WeaponEnhance>();

    /// <summary>
    /// GemstoneMerge rows keyed by curGem, which allows one merge row per current gem.
    /// </summary>
    public Dictionary<int, GemMerge> GemMergeList = new Dictionary<int, GemMerge>();

    /// <summary>
    /// StoryDialog rows keyed by m_id.
    /// </summary>
    public Dictionary<int, StoryDialog> StoryList = new Dictionary<int, StoryDialog>();

    /// <summary>
    /// 全局事件
    /// </summary>    
    public Dictionary<string, GlobalEventsData> m_dicGlobalEvents = new Dictionary<string, GlobalEventsData>();

    /// <summary>
    /// GlobalVariables rows keyed by their string m_strID.
    /// </summary>
    public Dictionary<string, GlobalVariablesData> m_GlobalVariablesDatas = new Dictionary<string, GlobalVariablesData>();
    /// <summary>
    /// AudioResource rows keyed by m_strID. A repeated id is logged and skipped, so the first row
    /// wins.
    /// </summary>
    public Dictionary<string, AudioResourceData> m_AudioResourceDatas = new Dictionary<string, AudioResourceData>();
    /// <summary>
    /// Maps column 0 of the crit table to the integer in its column 2.
    /// </summary>
    public Dictionary<int, int> Crit_index = new Dictionary<int, int>();

    /// <summary>
    /// Maps column 0 of the same crit table to its column 3.
    /// </summary>
    public Dictionary<int, int> Dodge_index = new Dictionary<int, int>();

    /// <summary>
    /// Maps column 0 of the crit table to its column 4.
    /// </summary>
    public Dictionary<int, int> Crit_Damage_index = new Dictionary<int, int>();

    /// <summary>
    /// Maps column 0 of the crit table to its column 5.
    /// </summary>
    public Dictionary<int, int> Penetration_index = new Dictionary<int, int>();

    /// <summary>
    /// Keyed by the text LevelID + "_" + monster id, for example "1001_20005"; repeated keys are
    /// logged and the first row kept.
    /// </summary>
    public Dictionary<string, LevelMonsterRevise> m_dicMonsterRevise = new Dictionary<string, LevelMonsterRevise>();

    //引导数据
    public Dictionary<int, BeginnerGuideData> m_dicBeginnerGuideData = new Dictionary<int, BeginnerGuideData>();

    /// <summary>
    /// BeginnerGuideGMConfig rows keyed by m_iID.
    /// </summary>
    public Dictionary<int, BeginnerGuideCfgData> m_dicBeginnerGuideCfgData = new Dictionary<int, BeginnerGuideCfgData>();

    //界面参数
    public Dictionary<int, UICommonData> m_dicUICommonData = new Dictionary<int, UICommonData>();

    //宝石参数
    public Dictionary<int, EquipGemData> m_dicEquipGemData = new Dictionary<int, EquipGemData>();

    //镶嵌分解
    public Dictionary<int, EquipDecomposeData> m_dicEquipDecomposeData = new Dictionary<int, EquipDecomposeData>();

    /// <summary>
    /// Rows of the activity table keyed by column 0.
    /// </summary>
    public Dictionary<int, Activity> m_ActivityDic = new Dictionary<int, Activity>();

    /// <summary>
    /// Rows of the VIP table keyed by m_iId.
    /// </summary>
    public Dictionary<int, VIPLimitData> m_dicVIPLimitData = new Dictionary<int, VIPLimitData>();

    /// <summary>
    /// Keys are floats taken from recharge_w rows, so a lookup must pass exactly the same float
    /// value that the row produced.
    /// </summary>
    public Dictionary<float, ProductData> m_dicProductData = new Dictionary<float, ProductData>();
    /// <summary>
    /// 本地推送数据
    /// </summary>
    public Dictionary<int, LocalNotificationData> m_dicLocalNotificationData = new Dictionary<int, LocalNotificationData>();
    /// <summary>
    /// vip帮助表
    /// </summary>
    public Dictionary<int, VIPHelpData> m_dicVipHelpData = new Dictionary<int, VIPHelpData>();
    /// <summary>
    /// MonsterAttr rows keyed by column 0.
    /// </summary>
    public Dictionary<int, MosterAttr> m_MonsterAttrDic = new Dictionary<int, MosterAttr>();

    /// <summary>
    /// Icon rows keyed by m_id; when an id repeats, the first row is kept and later ones are
    /// skipped.
    /// </summary>
    public Dictionary<int, Icon> m_IconDic = new Dictionary<int, Icon>();

    /// <summary>
    /// PromptData rows keyed by window id, which allows one row per EnWndID value.
    /// </summary>
    public Dictionary<EnWndID, PromptData> m_dicPromptData = new Dictionary<EnWndID, PromptData>();

    /// <summary>
    /// PromptEventData rows keyed by their event string m_strEvent.
    /// </summary>
    public Dictionary<string, PromptEventData> m_dicPromptEventData = new Dictionary<string, PromptEventData>();

    /// <summary>
    /// Rows of the table named Inteactive, keyed by column 0.
    /// </summary>
    public Dictionary<int, Interactive> m_InteractiveDic = new Dictionary<int, Interactive>();

    /// <summary>
    /// Filled either from CSV by LoadFBJudegeCsv or from JSON by LoadFBJudege. Both clear it first,
    /// so the source of whichever call ran last is what it holds.
    /// </summary>
    public Dictionary<int, FBJudege> m_DicFbJudege = new Dictionary<int, FBJudege>();

    /// <summary>
    /// ArbitaryIndex rows keyed by m_iID.
    /// </summary>
    public Dictionary<int, ArbitaryIndexData> m_dicArbitaryIndex = new Dictionary<int, ArbitaryIndexData>();

    /// <summary>
    /// MineUI rows keyed by m_PosId.
    /// </summary>
    public Dictionary<int, MineUIData> m_dicMineUI = new Dictionary<int, MineUIData>();

    /// <summary>
    /// Chapters rows keyed by m_id.
    /// </summary>
    public Dictionary<int, ChapterTipsData> m_dicChapter = new Dictionary<int, ChapterTipsData>();

    /// <summary>
    /// LayerLevel rows from LoadTowerDropData, keyed by m_id.
    /// </summary>
    public Dictionary<int, LayerLevelData> m_dicTowerDrop = new Dictionary<int, LayerLevelData>();

	/// <summary>
	/// Formation rows keyed by fmId; LoadFormationCsv clears the table first, so it can be
	/// reloaded.
	/// </summary>
	public Dictionary<int, CardFMCSVInfo> m_formationDict = new Dictionary<int, CardFMCSVInfo>();

    /// <summary>
    /// Card rows keyed by id; LoadCardCsv clears the table first, so it can be reloaded.
    /// </summary>
    public Dictionary<int, CardCSVInfo> m_cardDict = new Dictionary<int, CardCSVInfo>();

    /// <summary>
    /// Combination rows keyed by column 0; cleared on each load.
    /// </summary>
    public Dictionary<int, CombinationCSVInfo> m_CombinationDict = new Dictionary<int, CombinationCSVInfo>();

    /// <summary>
    /// HelpBox rows keyed by each row's wndId; cleared on each load.
    /// </summary>
    public Dictionary<int, HelpInfo> m_helpBoxDict = new Dictionary<int, HelpInfo>();

    //命魂
    public Dictionary<int, SpiritStoneExp> m_dicSpiritStoneExp = new Dictionary<int, SpiritStoneExp>();
    /// <summary>
    /// SpiritStoneName rows keyed by m_iAttrType, one row per attribute type.
    /// </summary>
    public Dictionary<int, SpiritStoneName> m_dicSpiritStoneName = new Dictionary<int, SpiritStoneName>();

    //公会

    public Dictionary<int, LegionExp> m_dicLegionExp = new Dictionary<int, LegionExp>();
    /// <summary>The guild store's items (GuildStore table), keyed by their id.</summary>
    public Dictionary<int, GuildStoreInfo> DicGuildStoreInfo = new Dictionary<int, GuildStoreInfo>();
    /// <summary>
    /// LegionPower rows keyed by guild position, so the table holds one row per GuildPostionType
    /// value.
    /// </summary>
    public Dictionary<ProtoCmd.GuildPostionType, LegionPower> m_dicLegionPower = new Dictionary<ProtoCmd.GuildPostionType, LegionPower>();

    /// <summary>
    /// LegionSkill rows keyed by m_iLv.
    /// </summary>
    public Dictionary<int, LegionSkillData> m_dicLegionSkill = new Dictionary<int, LegionSkillData>();

    /// <summary>
    /// Appraisal rows keyed by m_iId.
    /// </summary>
    public Dictionary<int, AppraisalData> m_dicAppraisal = new Dictionary<int, AppraisalData>();

    /// <summary>
    /// AuguryReward rows keyed by m_count.
    /// </summary>
    public Dictionary<int, AuguryAward> m_dicAugury = new Dictionary<int, AuguryAward>();

    /// <summary>
    /// Rows of the Rank table keyed by m_iLv.
    /// </summary>
    public Dictionary<int, MilitaryRankExp> m_dicMilitaryRankExp = new Dictionary<int, MilitaryRankExp>();

    /// <summary>
    /// Rows of the RankTrain table keyed by m_iStage.
    /// </summary>
    public Dictionary<int, MilitaryRankTrainData> m_dicMilitaryRankCost = new Dictionary<int, MilitaryRankTrainData>();

    /// <summary>
    /// TrinketLevel rows keyed by m_id.
    /// </summary>
    public Dictionary<int, TrinketLevel> m_dicTrinketLevel = new Dictionary<int, TrinketLevel>();

    /// <summary>
    /// CrystalBall rows keyed by id.
    /// </summary>
    public Dictionary<int, CrystalBall> dicCrystalBall = new Dictionary<int, CrystalBall>();

    /// <summary>
    /// SceneEffectMgr rows keyed by iID.
    /// </summary>
    public Dictionary<int, SceneEffectMgrCSV> dicSceneEffect = new Dictionary<int, SceneEffectMgrCSV>();

    /// <summary>
    /// A plain list in file row order with no key. Duplicates are kept, and a second
    /// LoadDynamicResIcon call appends the table again.
    /// </summary>
    public List<ResDynamicActIcon> m_lstDynamicIcon = new List<ResDynamicActIcon>();

    /// <summary>
    /// SacrificeRank rows keyed by GiftId.
    /// </summary>
    public Dictionary<int, SacrificeRank> m_dicSacRank = new Dictionary<int, SacrificeRank>();

    /// <summary>
    /// LegionMainUIConfig rows keyed by window id m_wndID.
    /// </summary>
    public Dictionary<EnWndID, UILegionBtnData> m_dicLegionUIData = new Dictionary<EnWndID, UILegionBtnData>();

    /// <summary>
    /// Maps a LegionResourceReward ID to one flat list of numbers, with the gold values first and
    /// then the shown-reward values.
    /// </summary>
    public Dictionary<int, List<int>> m_dicLegionResPrize = new Dictionary<int, List<int>>();

    /// <summary>
    /// LegionTriggernotice rows keyed by m_iId.
    /// </summary>
    public Dictionary<int, LegionLogDataFormat> m_dicLegionDataFormat = new Dictionary<int, LegionLogDataFormat>();

    /// <summary>
    /// TimeLimitedGift rows keyed by the unsigned m_iId.
    /// </summary>
    public Dictionary<uint, TimeLimitedGift> m_dicTimeLimitedGift = new Dictionary<uint, TimeLimitedGift>();
    /// <summary>
    /// TimeLimitedTask rows keyed by iID.
    /// </summary>
    public Dictionary<int, TimeLimitedTaskCSV> m_dicLimiteTimeTask = new Dictionary<int, TimeLimitedTaskCSV>();

    /// <summary>
    /// Rows of the Title table keyed by m_iId.
    /// </summary>
    public Dictionary<uint, HonourNameChart> m_dicHonourNameChart = new Dictionary<uint, HonourNameChart>();

    /// <summary>
    /// Rows of the TitleCondition table keyed by m_iIdCondition.
    /// </summary>
    public Dictionary<uint, HonourNameConditionChart> m_dicHonourNameConditionChart = new Dictionary<uint, HonourNameConditionChart>();

    /// <summary>
    /// Rows of the recharge table keyed by m_iId.
    /// </summary>
    public Dictionary<uint, OrderRechargeChart> m_dicOrderRechargeChart = new Dictionary<uint, OrderRechargeChart>();

    /// <summary>
    /// RedPacket rows keyed by m_iId.
    /// </summary>
    public Dictionary<uint, RedPacketDataCsv> m_dicRedPacket = new Dictionary<uint, RedPacketDataCsv>();
    /// <summary>
    /// OfferReward rows keyed by m_uID.
    /// </summary>
    public Dictionary<uint, OfferRewardCSVData> m_dicOfferRewardData =new Dictionary<uint,OfferRewardCSVData>();
    /// <summary>
    /// 定时器时间数据
    /// </summary>
    public Dictionary<uint, TimerInfo> m_dicTimerInfoData = new Dictionary<uint, TimerInfo>();

    /// <summary>
    /// 怪物晋升数据
    /// </summary>
    public Dictionary<uint, WerewolfAdvanceCsvData> m_dicWerewolfAdvanceCsvData = new Dictionary<uint, WerewolfAdvanceCsvData>();
    /// <summary>
    /// 怪物强化数据
    /// </summary>
    public Dictionary<uint, WerewolfStrengthenCsvData> m_dicWerewolfStrengthenCsvData = new Dictionary<uint, WerewolfStrengthenCsvData>();
    /// <summary>
    /// 怪物强化消耗数据
    /// </summary>
    public Dictionary<uint, WerewolfStrengthenCostCsvData> m_dicWerewolfStrengthenCostCsvData = new Dictionary<uint, WerewolfStrengthenCostCsvData>();

    /// <summary>
    /// 怪物初始装备数据
    /// </summary>
    public Dictionary<uint, WerewolfDefaultEquipCsvData> m_dicWerewolfDefaultEquipCsvData = new Dictionary<uint, WerewolfDefaultEquipCsvData>();

    /// <summary>
    /// Mercenary rows keyed by m_id.
    /// </summary>
    public Dictionary<uint, MercenaryCsvData> m_dicMercenaryData = new Dictionary<uint, MercenaryCsvData>();
    /// <summary>
    /// Rows of the MercenaryGad table keyed by m_id.
    /// </summary>
    public Dictionary<uint, MercenaryArmsPos> m_dicMercenaryArmsData = new Dictionary<uint, MercenaryArmsPos>();
    /// <summary>
    /// MercenaryRelation rows grouped by m_strName. Each entry is a list holding every row with
    /// that name, in file order.
    /// </summary>
    public Dictionary<string, MercenaryFetterList> m_dicMercenaryFetter = new Dictionary<string, MercenaryFetterList>();
    /// <summary>
    /// MercenaryExp rows keyed by m_iLevel.
    /// </summary>
    public Dictionary<int, MercenaryExpDataCsv> m_dicMercenaryExp = new Dictionary<int, MercenaryExpDataCsv>();
    /// <summary>
    /// Rows of the GoldEquipTrans table keyed by m_iId.
    /// </summary>
    public Dictionary<int, MagicalChangeData> m_dicMagicalChangeData = new Dictionary<int, MagicalChangeData>();
    /// <summary>
    /// 同盟矿脉挖掘时间基准表 
    /// </summary>
    public Dictionary<int, LegionMineData> m_dicLegionMineData = new Dictionary<int, LegionMineData>();
    /// <summary>
    /// 关卡抽奖
    /// </summary>
    public Dictionary<int, LevelLotteryData> m_dicLevelLottery = new Dictionary<int, LevelLotteryData>();
    /// <summary>
    /// 道具合成数据
    /// </summary>
    public Dictionary<int, PropCompoundData> m_dicPropCompound= new Dictionary<int, PropCompoundData>();
    /// <summary>
    /// NewActivityConfig rows keyed by m_uiActivityID.
    /// </summary>
    public Dictionary<uint, NewActivityConfigData> m_dicNewActivityConfig= new Dictionary<uint, NewActivityConfigData>();
    /// <summary>
    /// Order rows keyed by m_id.
    /// </summary>
    public Dictionary<int, Order> m_dicOrder = new Dictionary<int, Order>();

    // The buff component BuffManager adds for a Buff table type; only type 302 (the counterattack of BuffManager.BeAttacked) is named by the code.
    public Dictionary<int, System.Type> buffScriptDic = new Dictionary<int, System.Type>() { { 302, System.Type.GetType("FightBackBuff") } };

    #region FB事件表
    /// <summary>
    /// 副本事件
    /// </summary>
    public List<FBEventData> m_listFBEventData = new List<FBEventData>();
    /// <summary>
    /// EventAction rows keyed by m_iEventID; LoadEventActionCsv clears the table before refilling
    /// it.
    /// </summary>
    public Dictionary<int, FBEventAction> m_mapEventAction = new Dictionary<int, FBEventAction>();
    #endregion

    /// <summary>
    /// WeaponEffects rows keyed by iWeaponID.
    /// </summary>
    public Dictionary<int, WeaponEffectsCSV> weaponEffectsDic = new Dictionary<int, WeaponEffectsCSV>();
    /// <summary>
    /// Equipskilleffect rows keyed by skillId.
    /// </summary>
    public Dictionary<int, Equipskilleffect> EquipskilleffectDic = new Dictionary<int, Equipskilleffect>();

    /// <summary>
    /// ActivityUI rows keyed by id.
    /// </summary>
    public Dictionary<int, ActivityUI> ActivityUIDic = new Dictionary<int, ActivityUI>();

    /// <summary>
    /// Builds the instance on the first call and returns that same object on every later call. Its
    /// collections start empty, apart from buffScriptDic, until their loaders are run on it.
    /// </summary>
    public static DictMgr GetInstance()
    {
        if (Instance == null)
        {
            Instance = new DictMgr();
        }
        return Instance;
    }

    public void LoadLegionResPrize()
    {
        // Cleared first, so this loader can be called again without Add throwing on IDs already
        // present.
        m_dicLegionResPrize.Clear();
        string strBuf = AssetMgr.Instance.GetCsvData("LegionResourceReward");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            // int.Parse throws on a non-numeric ID cell, which aborts the load and leaves the rows
            // read so far in the dictionary.
            int _id = int.Parse(Reader.GetDataByRowAndName(i, "ID"));

            string legionGold = Reader.GetDataByRowAndName(i, "LegionGold");

            List<int> lst_resItem = new List<int>();
            // Skips a cell equal to "0" or only one character long. A single digit like "5" adds
            // nothing, while "50" is split and parsed to 50.
            if (!legionGold.Equals("0")&&legionGold.Length>1)//没有
            {
                // Each '#' part keeps only the number before its first ';'. For example,
                // "120;1#300;2" adds 120 and then 300.
                string[] _strList = legionGold.Split('#');
                foreach (var item in _strList)
                {
                    // A part with no ';' is parsed whole, and a non-numeric part makes int.Parse
                    // throw.
                    int count = int.Parse(item.Split(';')[0]);
                    lst_resItem.Add(count);
                }
            }

            string rewardShown = Reader.GetDataByRowAndName(i, "LegionRewardShown");

            // Unlike the gold cell, only "0" is skipped here. Any other value must split on '#'
            // into parts that are all plain integers, or int.Parse throws.
            if (!rewardShown.Equals("0"))//没有
            {
                string[] _strList = rewardShown.Split('#');
                foreach (var strItem in _strList)
                {
                    // Each part is parsed whole, with no ';' split. For example, "7#9" adds 7 and
                    // then 9.
                    int count = int.Parse(strItem);
                    lst_resItem.Add(count);
                }
            }

            // Gold "120;1#300;2" with shown "7#9" stores [120, 300, 7, 9], with nothing marking
            // where the gold numbers end. A repeated ID throws here.
            m_dicLegionResPrize.Add(_id, lst_resItem);
        }
    }

    public void LoadCombinationCsv()
    {
        // Clears first, so a reload replaces the table instead of colliding with its own keys.
        m_CombinationDict.Clear();
        string strBuf = AssetMgr.Instance.GetCsvData("Combination");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
			CombinationCSVInfo info = new CombinationCSVInfo(Reader, i);
			// The row object is built before column 0 is parsed for its key, so a non-numeric id
			// throws only after the constructor has read the row.
			this.m_CombinationDict.Add(int.Parse(Reader.GetDataByRowAndCol(i, 0)), info);
        }
    }

    public void LoadHelpBoxCsv()
    {
        // Cleared first; the key is the row's own wndId, not column 0, so two help boxes for one
        // window make Add throw.
        m_helpBoxDict.Clear();
        string strBuf = AssetMgr.Instance.GetCsvData("HelpBox");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            HelpInfo info = new HelpInfo(Reader, i);
            this.m_helpBoxDict.Add(info.wndId, info);
        }
    }

    public void LoadFBJudegeCsv()
    {
        // The CSV form of the judge table. It clears the same dictionary that LoadFBJudege fills
        // from JSON.
        m_DicFbJudege.Clear();
        string strBuf = AssetMgr.Instance.GetCsvData("EventJudgeCodition");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            FBJudege info = new FBJudege(Reader, i);
            this.m_DicFbJudege.Add(int.Parse(Reader.GetDataByRowAndCol(i, 0)), info);
        }
    }

    public void LoadFBJudege()
    {
        // Cleared first, so this call replaces whatever LoadFBJudegeCsv stored.
        m_DicFbJudege.Clear();
        string str = AssetMgr.Instance.GetFbJsonData("EventJudgeCodition");
        // Reads JSON from GetFbJsonData, not CSV, and deserializes it with JsonFx into an
        // FBJudegeMgr whose m_ListJudege holds the entries.
        FBJudegeMgr mgr = JsonFx.Json.JsonReader.Deserialize<FBJudegeMgr>(str);
        foreach (FBJudege info in mgr.m_ListJudege)
        {
            // Keys come from each entry's m_id, so two entries with one id make Add throw partway
            // through the list.
            this.m_DicFbJudege.Add(info.m_id, info);
        }
    }

    public void LoadInteractive()
    {
        // No Clear before loading, so a second call throws on the first id already present.
        string strBuf = AssetMgr.Instance.GetCsvData("Inteactive");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            Interactive info = new Interactive(Reader, i);
            m_InteractiveDic.Add(int.Parse(Reader.GetDataByRowAndCol(i, 0)), info);
        }
    }

    public void LoadMosterAttrDic()
    {
        // Not cleared first, so this loader must run once per DictMgr; a second run fails on its
        // first repeated id.
        string strBuf = AssetMgr.Instance.GetCsvData("MonsterAttr");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            MosterAttr info = new MosterAttr(Reader, i);
            m_MonsterAttrDic.Add(int.Parse(Reader.GetDataByRowAndCol(i, 0)), info);
        }
    }

    public void LoadActivityDic()
    {
        // Reads the table named activity, with a lower-case a; the key is column 0.
        string strBuf = AssetMgr.Instance.GetCsvData("activity");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            Activity info = new Activity(Reader, i);
            m_ActivityDic.Add(int.Parse(Reader.GetDataByRowAndCol(i, 0)), info);
        }
    }

    public void LoadMedicineDic()
    {
        // Same one-shot pattern: no Clear, key from column 0, and Add throws on a repeated id.
        string strBuf = AssetMgr.Instance.GetCsvData("Medicine");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            Medicine info = new Medicine(Reader, i);
            MedicineDic.Add(int.Parse(Reader.GetDataByRowAndCol(i, 0)), info);
        }
    }

    public void LoadLeaveUpDic()
    {
        // The table read is LevelUp, while the method and dictionary use the LeaveUp name as it
        // stands.
        string strBuf = AssetMgr.Instance.GetCsvData("LevelUp");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            LeaveUp info = new LeaveUp(Reader, i);
            LeaveUpDic.Add(int.Parse(Reader.GetDataByRowAndCol(i, 0)), info);
        }
    }

    public void LoadSuitEquipDic()
    {
        // Key from column 0 of EquipSuit. A repeated suit id throws rather than overwriting.
        string strBuf = AssetMgr.Instance.GetCsvData("EquipSuit");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            SuitEquipData info = new SuitEquipData(Reader, i);
            mSuitEquipDic.Add(int.Parse(Reader.GetDataByRowAndCol(i, 0)), info);
        }
    }

    public void LoadLearnSkillDic()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("SkillLearn");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            // Column 0 is parsed here and again below. Rows whose id is 0 are skipped before
            // SkillLearn is built.
            if (int.Parse(Reader.GetDataByRowAndCol(i, 0)) == 0) { continue; }
			SkillLearn info = new SkillLearn(Reader, i);
			mSkillLearnDic.Add(int.Parse(Reader.GetDataByRowAndCol(i, 0)), info);
        }
    }

    public void LoadMonsterDic()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("Monster");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
			// MonsterData is constructed before the duplicate check, so its constructor also runs
			// for rows that are then dropped.
			MonsterData info = new MonsterData(Reader, i);
			int id = int.Parse(Reader.GetDataByRowAndCol(i, 0));
			// A repeated id is skipped silently, so the first row for an id is the one kept and
			// later rows are ignored.
			if (mMonsterDic.ContainsKey(id))
			{
				continue;
			}
			mMonsterDic.Add(id, info);
        }
    }

    public void LoadHidDic()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("Hint");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        // Keys are strings (m_strID). A repeated id throws, and the rows read so far stay in the
        // map.
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            LauguageData info = new LauguageData(Reader, i);
            m_mapLanguageData.Add(info.m_strID, info);
        }
    }

    public void LoadFlowerProp()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("FlowerProp");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            FlowerProp info = new FlowerProp(Reader, i);
            // Keyed by the row's own m_iID field rather than a parsed column.
            m_dicFlowerProps.Add(info.m_iID, info);
        }
    }

    public void LoadHurtPerformanceInfo()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("HurtPerformance");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
			// The id comes from column 1. Rows with 0 there are skipped before any object is
			// built.
			int id = int.Parse(Reader.GetDataByRowAndCol(i, 1));
			if (id == 0)continue;
			// The first row with a given id creates the entry. For column-1 values 5, 5, 7, the
			// result is two entries, with entry 5 holding both of its rows.
			if (!hurtPerformanceDic.ContainsKey(id))
			{
				HurtPerformanceInfo info = new HurtPerformanceInfo(Reader,i);
				hurtPerformanceDic.Add(id, info);
			}
			else
			{
				// Later rows for an existing id are added to that entry instead of replacing it,
				// so this loader never throws on repeated ids.
				hurtPerformanceDic[id].AddHurtPerformanceInfo(Reader, i);
			}
        }
    }



    public void LoadSceneMapInfo()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("Map");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            SceneMapData info = new SceneMapData(Reader, i);
            // Key from column 0 of the Map table.
            mSceneMapData.Add(int.Parse(Reader.GetDataByRowAndCol(i, 0)), info);
        }
    }

    public void LoadCharInitFightAttrInfo()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("CharInitFightAttr");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            CharacterBaseData info = new CharacterBaseData(Reader, i);
            // Key from column 0 of CharInitFightAttr.
            mCharacterBaseDataData.Add(int.Parse(Reader.GetDataByRowAndCol(i, 0)), info);
        }
    }

    public void LoadSkillReviseInfoDic()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("SkillRevise");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
			int id = int.Parse(Reader.GetDataByRowAndCol(i, 0));
			// Rows with id 0 are skipped before ReviseInfo is built. Any other repeated id makes
			// Add throw.
			if (id == 0) continue;
			ReviseInfo info = new ReviseInfo(Reader, i);
            ReviseInfoDic.Add(id, info);
        }
    }

    public void LoadSkillInfoDic()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("Skill");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
			int id = int.Parse(Reader.GetDataByRowAndCol(i, 0));
			// Skips id 0 before constructing SkillInfo; the remaining ids must be unique.
			if (id == 0) continue;
			SkillInfo info = new SkillInfo(Reader, i);
            SkillInfoDic.Add(id, info);
        }
    }


    public void LoadBuffInfoDic()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("Buff");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
			int id = int.Parse(Reader.GetDataByRowAndCol(i, 0));
			// Same rule as the skill tables: id 0 is skipped, and any repeat of another id throws.
			if (id == 0) continue;
			BuffInfo info = new BuffInfo(Reader, i);
            BuffInfoDic.Add(id, info);
        }
    }

    public void LoadWorldLevelArea()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("WorldLevelArea");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
			int id = int.Parse(Reader.GetDataByRowAndCol(i, 0));
			// WorldLevelArea rows with id 0 are skipped before the object is built.
			if (id == 0) continue;
			WorldLevelArea info = new WorldLevelArea(Reader, i);
			WorldLevelAreaInfoDic.Add(id, info);
        }
    }

    // No file names the level table: it is named after its row class, LevelInfo.
    public void LoadLevelInfo()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("LevelInfo");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            LevelInfo info = new LevelInfo(Reader, i);
            // Keyed by the row's own id field.
            LevelInfoDic.Add(info.id, info);
        }
    }


    public void LoadSprite()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("Sprite");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            SpriteInfo info = new SpriteInfo(Reader, i);
            // Keyed by the row's id field; the table must not repeat it.
            SpriteDic.Add(info.id, info);
        }
    }

    public void LoadSpiritNew()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("PetOlder");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            SpiritNewInfo info = new SpiritNewInfo(Reader, i);
            // PetOlder is keyed by iQuaId, not a row id, so the table may have only one row per
            // iQuaId.
            SpiritNewDic.Add(info.iQuaId, info);
        }
    }

    public void LoadMythicalLevUpAttrData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("MythicalAnimalLevelAttr");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            MythicalPetLevUpAttrData info = new MythicalPetLevUpAttrData(Reader, i);
            // One row per iPetId in MythicalAnimalLevelAttr, or Add throws.
            MythicalLevUpAttrDic.Add(info.iPetId,info);
        }
    }

    public void LoadMythicalQuaUpAttrData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("MythicalAnimalOrderAttr");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            MythicalPetQuaUpAttrData info = new MythicalPetQuaUpAttrData(Reader, i);
            // One row per iPetId in MythicalAnimalOrderAttr, or Add throws.
            MythicalQuaUpAttrDic.Add(info.iPetId, info);
        }
    }

    public void LoadMythicalPet()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("MythicalAnimalLevelUp");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            MythicalPetInfo info = new MythicalPetInfo(Reader, i);
            // One row per iPetId in MythicalAnimalLevelUp, or Add throws.
            MythicalPetDic.Add(info.iPetId, info);
        }
    }

    public void LoadDragonDropInfo()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("Droplongqi");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            DragonDropInfo info = new DragonDropInfo(Reader, i);
            // The key is reward * 10 + difficulty, so reward 3 with difficulty 2 gives 32. A
            // difficulty of 10 or more can collide, as reward 2 with difficulty 12 also gives 32,
            // and then Add throws.
            DragonDropDic.Add(info.iReward*10+info.iDifficulty, info);
        }
    }

    public void LoadMythicalQuaData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("MythicalAnimalOrder");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            MythicalPetQuaData info = new MythicalPetQuaData(Reader, i);
            // One row per iPetId in MythicalAnimalOrder.
            MythicalQuaDataDic.Add(info.iPetId, info);
        }
    }

    public void LoadSpiritBall()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("PetSoul");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            SpiritBallInfo info = new SpiritBallInfo(Reader,i);
            // Keyed by iBallId from the PetSoul table.
            SpiritBallDic.Add(info.iBallId, info);
        }
    }

    public void LoadGuideWitch()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("FunctionOpen");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            GuideWitchInfo info = new GuideWitchInfo(Reader, i);
            // The FunctionOpen table keyed by each row's id.
            GuideWitchDic.Add(info.id, info);
        }
    }

    public void LoadTaskDialog()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("TaskDialog");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            TaskDialog info = new TaskDialog(Reader, i);
            // TaskDialog keyed by column 0; not cleared, so load once.
            TaskDialogDic.Add(int.Parse(Reader.GetDataByRowAndCol(i, 0)), info);
        }
    }

    public void LoadTask()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("Task");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            Task info = new Task(Reader, i);
            // Task keyed by column 0; a repeated task id throws.
            TaskDic.Add(int.Parse(Reader.GetDataByRowAndCol(i, 0)), info);
        }
    }

    public void LoadNpc()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("Npc");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            NpcData info = new NpcData(Reader, i);
            // Npc keyed by column 0; a repeated NPC id throws.
            NpcDataDic.Add(int.Parse(Reader.GetDataByRowAndCol(i, 0)), info);
        }
    }

    public void InitHelpMenu()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("Help");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            HelpMenuItem info = new HelpMenuItem(Reader, i);
            // Keyed by the HelpMenuItem's id field.
            m_mapHelpItems.Add(info.id, info);
        }
    }

    public void InitGiftData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("gift");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            GiftDataItem info = new GiftDataItem(Reader, i);
            // Keyed by the unsigned m_iId read from the gift table.
            m_dicGiftData.Add(info.m_iId, info);
        }
    }

    public void LoadDeviceTable()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("Config");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            string deviceModel = Reader.GetDataByRowAndCol(i, 0);
            // The integer in column 1 is cast to Quality without checking that it is a defined
            // member, so any integer is stored as it stands.
            Quality _quality = (Quality)int.Parse(Reader.GetDataByRowAndCol(i, 1));
            // Column 0 is used as the key text exactly as read, so lookups must match it character
            // for character.
            DeviceTable.Add(deviceModel, _quality);
        }
    }

    /// <summary>
    /// 加载提示表
    /// </summary>
    public void LoadTipsTable()
    {
        // Tips keyed by column 0.
        string strBuf = AssetMgr.Instance.GetCsvData("Tips");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            TipsTable info = new TipsTable(Reader, i);
            mTipsTable.Add(int.Parse(Reader.GetDataByRowAndCol(i, 0)), info);
        }
    }

    public void LoadMessageTipsTalbe()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("information");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            MessageTipsTable info = new MessageTipsTable(Reader, i);
            // Keyed by each information row's id.
            mMessageTipsTable.Add(info.id, info);
        }
    }


    public void LoadWitchDailyWorkTable()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("witch");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            WitchDailyWorkTable info = new WitchDailyWorkTable(Reader, i);
            // Keyed by each witch row's id.
            mWitchDailyWorkTable.Add(info.id, info);
        }
    }

    public void LoadWingAdvanceTable()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("WingAdvance");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            WingAdvanceTable info = new WingAdvanceTable(Reader, i);
			// Keyed by iBaseId, so each base id may appear only once in WingAdvance.
			mWingAdvanceTable.Add(info.iBaseId, info);
        }
    }

    public void LoadWingStrengthenTable()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("WingStrengthen");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            WingStrengthenTable info = new WingStrengthenTable(Reader, i);
            // Keyed by iStrengthenId.
            mWingStrengthenTable.Add(info.iStrengthenId, info);
        }
    }

    public void LoadSystemNoticeTable()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("Systemnotice");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            SystemNoticeTable info = new SystemNoticeTable(Reader, i);
            // Keyed by iTipsId.
            mSystemNoticeTable.Add(info.iTipsId, info);
        }
    }

    public void LoadSystemNoticeNameTable()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("Systemnoticename");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            SystemNoticeNameTable info = new SystemNoticeNameTable(Reader, i);
            // Keyed by iTipsId, matching the notice table's key.
            mSystemNoticeNameTable.Add(info.iTipsId, info);
        }
    }

    public void LoadRewardTable()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("Reward");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            RewardTable info = new RewardTable(Reader, i);
            // Keyed by iMId.
            mRewardTable.Add(info.iMId, info);
        }
    }

    public void LoadRecommendTable()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("Recommend");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            RecommendTable info = new RecommendTable(Reader, i);
            // Keyed by iLevel, which allows one recommendation row per level.
            mRecommendTable.Add(info.iLevel, info);
        }
    }

    public void InitVIPtable()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("vip");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            VIPtable info = new VIPtable(Reader, i);
            // Keyed by VIPlvl, so each VIP level appears once.
            VIPDict.Add(info.VIPlvl, info);
        }
    }

    public void LoadDropRes()
    {
        string strBuff = AssetMgr.Instance.GetCsvData("DropRes");
        ReadCsvTools Reader = new ReadCsvTools(strBuff, 2, 4, 1);

        // The column count is read once and passed to every DropRes, so each row is read across
        // the table's full width.
        int colCount = Reader.GetColumnCount();
        int rowCount = Reader.GetRowsCount();
        DropRes temp = null;
        for (int i = 0; i < rowCount; i++)
        {
            temp = new DropRes(Reader, i, colCount);
            // Keyed by the row's DropID.
            MapDropResTabel.Add(temp.DropID, temp);
        }
    }

    public void LoadEnhanceInfo()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("Strengthen");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            GearEnhance info = new GearEnhance(Reader, i);
            // Keyed by m_iLevel, one Strengthen row per level.
            EnhanceInfo.Add(info.m_iLevel, info);
        }
    }

    public void LoadWeaponEnhanceInfo()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("WeaponEnhance");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            WeaponEnhance info = new WeaponEnhance(Reader, i);
            // this.WeaponEnhance names the dictionary field, since the row type has the same name.
            this.WeaponEnhance.Add(int.Parse(Reader.GetDataByRowAndCol(i, 0)), info);
        }
    }

    public void LoadReforgeInfo()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("ReformCost");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            GearReforge info = new GearReforge(Reader, i);
			// ReformCost keyed by column 0.
			ReforgeInfo.Add(int.Parse(Reader.GetDataByRowAndCol(i, 0)), info);
        }
    }

    public void LoadBossSubAiInfo()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("BOSSAI");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            BossSubAIInfo info = new BossSubAIInfo(Reader, i);
            // BOSSAI keyed by column 0.
            bossSubAiDic.Add(int.Parse(Reader.GetDataByRowAndCol(i, 0)), info);
        }
    }

    public void LoadGemMerge()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("GemstoneMerge");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        GemMerge temp = null;
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            temp = new GemMerge(Reader, i);
            // Keyed by curGem, so each gem may appear in only one merge row.
            GemMergeList.Add(temp.curGem, temp);
        }
    }

    public void LoadStory()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("StoryDialog");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        StoryDialog temp = null;
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            temp = new StoryDialog(Reader, i);
            // Keyed by m_id.
            StoryList.Add(temp.m_id, temp);
        }
    }   
	
	#region 全局事件
    /// <summary>
    /// 全局事件
    /// </summary>
    public void LoadGlobalEventData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("GlobalEvents");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        GlobalEventsData info = null;
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            info = new GlobalEventsData(Reader, i);
            // Keyed by the string m_strID; a repeated id throws.
            this.m_dicGlobalEvents.Add(info.m_strID, info);
        }
    }
	#endregion
	
	#region << 全局常量 >>
    public void LoadGlobalVariablesData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("GlobalVariables");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        GlobalVariablesData info = null;
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            info = new GlobalVariablesData(Reader, i);
            // Keyed by m_strID; a repeated id throws and stops the load partway.
            this.m_GlobalVariablesDatas.Add(info.m_strID, info);
        }
    }
	#endregion
	
    #region << 音效配置表 >>
    public void LoadAudioResourceData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("AudioResource");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        AudioResourceData info = null;
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            info = new AudioResourceData(Reader, i);
            // A repeated sound id is logged as an error and skipped, so the first row wins and the
            // load continues.
            if (this.m_AudioResourceDatas.ContainsKey(info.m_strID))
                Debug.LogError("音效ID重复:" + info.m_strID);
            else
                this.m_AudioResourceDatas.Add(info.m_strID, info);                
        }
    }
    #endregion

    public void LoadCritIndex()
    {

        // All four index loaders below read the same crit table, so each one parses it again, and
        // each keys on column 0.
        string strBuf = AssetMgr.Instance.GetCsvData("crit");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            // Column 0 is the key and column 2 the value. A row reading 10, x, 150 stores 10 →
            // 150.
            Crit_index.Add(int.Parse(Reader.GetDataByRowAndCol(i, 0)), int.Parse(Reader.GetDataByRowAndCol(i, 2)));
        }
    }

    public void LoadDodgeIndex()
    {

        string strBuf = AssetMgr.Instance.GetCsvData("crit");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            // The same rows as the crit index, but the value comes from column 3.
            Dodge_index.Add(int.Parse(Reader.GetDataByRowAndCol(i, 0)), int.Parse(Reader.GetDataByRowAndCol(i, 3)));
        }

    }

    public void LoadCritDamageIndex()
    {

        string strBuf = AssetMgr.Instance.GetCsvData("crit");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            // The value comes from column 4 of the crit table.
            Crit_Damage_index.Add(int.Parse(Reader.GetDataByRowAndCol(i, 0)), int.Parse(Reader.GetDataByRowAndCol(i, 4)));
        }

    }

    public void LoadPenetrationIndex()
    {

        string strBuf = AssetMgr.Instance.GetCsvData("crit");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            // The value comes from column 5 of the crit table.
            Penetration_index.Add(int.Parse(Reader.GetDataByRowAndCol(i, 0)), int.Parse(Reader.GetDataByRowAndCol(i, 5)));
        }

    }
	
	/// <summary>
    /// 加载关卡怪物数值修正表
    /// </summary>
    public void LoadMonsterReviseDic()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("LevelMonsterRevise");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            LevelMonsterRevise info = new LevelMonsterRevise(Reader, i);
            // LevelID is read by column name, not position, and becomes the first part of the key.
            string id = Reader.GetDataByRowAndName(i, "LevelID");
            // Joins the level and monster ids with "_", for example level "1001" and monster 20005
            // give "1001_20005".
            id = id + "_" + info.m_nMonsterId;
            // A repeated level/monster pair is logged and skipped, so the first row is kept.
            if (m_dicMonsterRevise.ContainsKey(id))
            {
                Debug.LogError("怪物修正表ID重复=" + id);
                continue;
            }

            m_dicMonsterRevise.Add(id, info);
        }
    }
	
	#region << 新手引导 >>

    /// <summary>
    /// 加载引导数据
    /// </summary>
    public void LoadBeginnerGuideData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("BeginnerGuide");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            BeginnerGuideData info = new BeginnerGuideData(Reader, i);
            // Keyed by m_ID; a repeated guide id throws.
            m_dicBeginnerGuideData.Add(info.m_ID, info);
        }
    }
		
	#endregion

	#region << 界面参数 >>

    public void LoadUICommonData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("UIManager");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            UICommonData _data = new UICommonData(Reader, i);
            // UIManager rows keyed by m_iID.
            m_dicUICommonData.Add(_data.m_iID, _data);
        }

    }
	
	#endregion

    #region << 宝石参数 >>
    public void LoadEquipGemData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("EquipGemstoneType");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            EquipGemData _data = new EquipGemData(Reader, i);
            // EquipGemstoneType rows keyed by m_iID.
            m_dicEquipGemData.Add(_data.m_iID, _data);
        }
    }

    #endregion

    #region << 镶嵌分解 >>
    /// <summary>
    /// 加载镶嵌分解
    /// </summary>
    public void LoadEquipDecomposeData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("EquipDecompose");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            EquipDecomposeData _data = new EquipDecomposeData(Reader, i);
            // EquipDecompose rows keyed by m_iId.
            m_dicEquipDecomposeData.Add(_data.m_iId, _data);
        }
    }


    #endregion

    #region << VIP数据 >>
    public void LoadVIPLimitData()
    {
        // Reads the table named VIP, distinct in this code from the vip table that InitVIPtable
        // reads.
        string strBuf = AssetMgr.Instance.GetCsvData("VIP");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            VIPLimitData _data = new VIPLimitData(Reader, i);
            m_dicVIPLimitData.Add(_data.m_iId, _data);
        }
    }
    #endregion
    #region << 充值数据 >>
    public void LoadProductData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("recharge_w");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            ProductData _data = new ProductData(Reader, i);
            // m_iId is used as a float key, so a later lookup must pass the same float value.
            m_dicProductData.Add(_data.m_iId, _data);
        }
    }
    #endregion
    #region << 本地推送 >>
    public void LoadLocalNotificationData()
    {
        // The push table, keyed by m_iId.
        string strBuf = AssetMgr.Instance.GetCsvData("push");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            LocalNotificationData _data = new LocalNotificationData(Reader, i);
            m_dicLocalNotificationData.Add(_data.m_iId, _data);
        }
    }

    #endregion


    #region << vip帮助信息 >>
    public void LoadVipHelpData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("VipHelp");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            VIPHelpData _data = new VIPHelpData(Reader, i);
            // VipHelp rows keyed by m_id.
            m_dicVipHelpData.Add(_data.m_id, _data);
        }
    }
    #endregion


    public void LoadIconData()
    {
       
        string strBuf = AssetMgr.Instance.GetCsvData("Icon");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            Icon _data = new Icon(Reader, i);

            // A repeated icon id is skipped silently, so the first row wins.
            if (m_IconDic.ContainsKey(_data.m_id))
            {
                continue;
            }

            m_IconDic.Add(_data.m_id, _data);
        }
    }
    public void LoadPromptData()
    {

        string strBuf = AssetMgr.Instance.GetCsvData("PromptData");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            PromptData _data = new PromptData(Reader, i);

            // One prompt row per window id; a second row for the same EnWndID throws.
            m_dicPromptData.Add(_data.m_wId, _data);
        }
    }
    public void LoadPromptEventData()
    {

        string strBuf = AssetMgr.Instance.GetCsvData("PromptEventData");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        int row = Reader.GetRowsCount();

        for (int i = 0; i < row; i++)
        {
            PromptEventData _data = new PromptEventData(Reader, i);
            // Keyed by the event string; each event name may appear once.
            m_dicPromptEventData.Add(_data.m_strEvent, _data);

        }
    }

    #region << 副本事件的表格读取 >>
    /// <summary>
    /// 加载副本事件
    /// </summary>
    public void LoadFBEventDataCsv(uint fbID)
    {
        // Cleared first, so the list only ever holds the events of the dungeon loaded most
        // recently.
        this.m_listFBEventData.Clear();
        // The table name is built from the id. For example, fbID 12 reads "FBEvent_12".
        string strBuf = AssetMgr.Instance.GetCsvData("FBEvent_" + fbID);
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            FBEventData _data = new FBEventData(Reader, i);
            // Stored in file row order, with no key and no duplicate check.
            this.m_listFBEventData.Add(_data);
        }

    }

    /// <summary>
    /// 加载副本动作
    /// </summary>
    public void LoadEventActionCsv()
    {
        #region
        string strBuf = AssetMgr.Instance.GetCsvData("EventAction");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        int row = Reader.GetRowsCount();

        // Cleared only after the CSV has been fetched and parsed, so a failure before this point
        // leaves the old actions in place.
        this.m_mapEventAction.Clear();
        for (int i = 0; i < row; i++)
        {
            FBEventAction _data = new FBEventAction(Reader, i);
            // Keyed by m_iEventID; a repeated event id throws after the clear, leaving a partial
            // table.
            this.m_mapEventAction.Add(_data.m_iEventID, _data);
        }
        #endregion
    }

    #endregion
	
    #region << 新手引导 >>

    /// <summary>
    /// 加载新手引导GM命令表格
    /// </summary>	
    public void LoadBeginnerGuideCfgData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("BeginnerGuideGMConfig");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            BeginnerGuideCfgData _data = new BeginnerGuideCfgData(Reader, i);
            // Keyed by m_iID.
            m_dicBeginnerGuideCfgData.Add(_data.m_iID, _data);
        }

    }

    #endregion
	
	#region << 场景开关表 >>

    /// <summary>
    /// 加载场景开关表
    /// </summary>	
    public void LoadArbitaryIndexData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("ArbitaryIndex");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            ArbitaryIndexData _data = new ArbitaryIndexData(Reader, i);
            // Keyed by m_iID.
            m_dicArbitaryIndex.Add(_data.m_iID, _data);
        }

    }

    #endregion

    #region << 矿场表 >>

    /// <summary>
    /// 加载矿场表
    /// </summary>	
    public void LoadMineUIData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("MineUI");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            MineUIData _data = new MineUIData(Reader, i);
			// Keyed by position id, so each mine position may appear once.
			m_dicMineUI.Add (_data.m_PosId, _data);
        }

    }

    #endregion

    #region << 地图 >>

    /// <summary>
    /// 加载章节表
    /// </summary>	
    public void LoadChapterTipsData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("Chapters");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            ChapterTipsData _data = new ChapterTipsData(Reader, i);
            // Keyed by chapter m_id.
            m_dicChapter.Add(_data.m_id, _data);
        }

    }

    #endregion

    #region << 降魔符 >>

    public void LoadTowerDropData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("LayerLevel");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            LayerLevelData _data = new LayerLevelData(Reader, i);
            // Reads LayerLevel and stores rows in m_dicTowerDrop keyed by m_id.
            m_dicTowerDrop.Add(_data.m_id, _data);
        }

    }
	
	#endregion
    #region<<命魂>>
    public void LoadSpiritStoneExp()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("SpiritStoneExp");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            SpiritStoneExp _data = new SpiritStoneExp(Reader, i);
            // Keyed by level m_iLv.
            m_dicSpiritStoneExp.Add(_data.m_iLv, _data);
        }
    }

    public void LoadSpiritStoneName()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("SpiritStoneName");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            SpiritStoneName _data = new SpiritStoneName(Reader, i);
            // Keyed by attribute type, one name row per type.
            m_dicSpiritStoneName.Add(_data.m_iAttrType, _data);
        }
    }
    #endregion

	#region 副本排行榜

    public void LoadOrderDic()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("Order");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            Order info = new Order(Reader, i);
            // Keyed by m_id; not cleared, so it is loaded once.
            m_dicOrder.Add(info.m_id, info);
        }
    }

	#endregion

    #region<< 军团 >>
    public void LoadGuildStoreInfo()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("GuildStore");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            GuildStoreInfo _data = new GuildStoreInfo(Reader, i);
            // Keyed by iMId.
            DicGuildStoreInfo.Add(_data.iMId, _data);
        }
    }

    public void LoadLegionExp()
    {
        // Reads the Legion table, keyed by level m_iLv.
        string strBuf = AssetMgr.Instance.GetCsvData("Legion");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            LegionExp _data = new LegionExp(Reader, i);
            m_dicLegionExp.Add(_data.m_iLv, _data);
        }
    }

    public void LoadLegionPower()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("LegionPower");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            LegionPower _data = new LegionPower(Reader, i);
            // Keyed by the guild position enum value.
            m_dicLegionPower.Add(_data.m_posType, _data);
        }
    }


    public void LoadLegionSkill()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("LegionSkill");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            LegionSkillData _data = new LegionSkillData(Reader, i);
            // Keyed by level m_iLv.
            m_dicLegionSkill.Add(_data.m_iLv, _data);
        }
    }
	#endregion

    #region << 鉴宝 >>
    public void LoadAppraisalData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("Appraisal");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            AppraisalData _data = new AppraisalData(Reader, i);
            // Keyed by m_iId.
            m_dicAppraisal.Add(_data.m_iId, _data);
        }
    }
    #endregion

    #region << 占卜 >>
    public void LoadAuguryData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("AuguryReward");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            AuguryAward _data = new AuguryAward(Reader, i);
            // Keyed by m_count, which allows one reward row per count value.
            m_dicAugury.Add(_data.m_count, _data);
        }
    }
    #endregion

    #region << 武器效果 >>

    public void LoadWeaponEffectCsv()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("WeaponEffects");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            // Built with the parameterless constructor and then filled by Init, unlike the other
            // row types.
            WeaponEffectsCSV temp = new WeaponEffectsCSV();
            temp.Init(Reader, i);
            // Keyed by iWeaponID; the weapon id must be set by Init before this Add.
            weaponEffectsDic.Add(temp.iWeaponID, temp);
        }
    }

    #endregion

    #region << 法宝 >>

    public void LoadTrinketLevel()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("TrinketLevel");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            TrinketLevel _data = new TrinketLevel(Reader, i);
            // Keyed by m_id.
            m_dicTrinketLevel.Add(_data.m_id, _data);
        }
    }

    #endregion


	#region << 军衔 >>
    public void LoadMilitaryRankCost()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("RankTrain");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            MilitaryRankTrainData _data = new MilitaryRankTrainData(Reader, i);
            // Keyed by stage m_iStage.
            m_dicMilitaryRankCost.Add(_data.m_iStage, _data);
        }
    }

    public void LoadMilitaryRankExp()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("Rank");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            MilitaryRankExp _data = new MilitaryRankExp(Reader, i);
            // Keyed by level m_iLv.
            m_dicMilitaryRankExp.Add(_data.m_iLv, _data);
        }
    }
	#endregion

    #region << 技能效果指示表 >>
    public void LoadWeaponSkillEffectCSV()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("Equipskilleffect");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            Equipskilleffect temp = new Equipskilleffect(Reader, i);
            // Keyed by skillId, so each skill may have one effect row.
            EquipskilleffectDic.Add(temp.skillId, temp);
        }
    }

    #endregion

    #region << 活动功能表 >>

    public void LoadActivityUICSV()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("ActivityUI");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            ActivityUI temp = new ActivityUI(Reader, i);
            // Keyed by id.
            ActivityUIDic.Add(temp.id, temp);
        }
    }

    #endregion
	
    #region << 罗盘表 >>
    public void LoadCrystalBallCSV()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("CrystalBall");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            CrystalBall temp = new CrystalBall(Reader, i);
            // Keyed by id.
            dicCrystalBall.Add(temp.id, temp);
        }
    }
    #endregion

    #region << 场景特效表 >>
    public void LoadSceneEffectCSV()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("SceneEffectMgr");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            SceneEffectMgrCSV temp = new SceneEffectMgrCSV(Reader, i);
            // Keyed by iID.
            dicSceneEffect.Add(temp.iID, temp);
        }
    }
    #endregion

    #region << 时限图标表 >>

    public void LoadDynamicResIcon()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("DynamicActivityIcon");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            ResDynamicActIcon temp = new ResDynamicActIcon(Reader, i);
            // Appended, never cleared, so calling this twice doubles the list.
            this.m_lstDynamicIcon.Add(temp);
        }
    }
	#endregion
	
	#region << 祭天 >>

    public void LoadSacrificeRankGift()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("SacrificeRank");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            SacrificeRank temp = new SacrificeRank(Reader, i);
            // Keyed by GiftId.
            this.m_dicSacRank.Add(temp.GiftId, temp);
        }
    }
    #endregion

    #region << 军团主界面按钮配置表 >>
    /// <summary>
    /// 军团主界面按钮配置表
    /// </summary>
    public void LoadLegionMainUIConfig()
    {

        string strBuf = AssetMgr.Instance.GetCsvData("LegionMainUIConfig");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        int row = Reader.GetRowsCount();

        for (int i = 0; i < row; i++)
        {
            UILegionBtnData _data = new UILegionBtnData(Reader, i);
            // Keyed by window id, so each window may have one button row.
            m_dicLegionUIData.Add(_data.m_wndID, _data);
        }
    }
    #endregion

    #region << 军团战讯格式表 >>
    /// <summary>
    /// 军团战讯格式表
    /// </summary>
    public void LoadLegionLogDataFormat()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("LegionTriggernotice");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        int row = Reader.GetRowsCount();

        for (int i = 0; i < row; i++)
        {
            LegionLogDataFormat _data = new LegionLogDataFormat(Reader, i);
            // Keyed by m_iId.
            m_dicLegionDataFormat.Add(_data.m_iId, _data);
        }
    }
    #endregion

    #region 限时礼包
    public void LoadTimeLimitedGift()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("TimeLimitedGift");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            TimeLimitedGift _data = new TimeLimitedGift(Reader, i);
            // Keyed by the unsigned m_iId.
            m_dicTimeLimitedGift.Add(_data.m_iId, _data);
        }
    }

    public void LoadTimeLimitedTask()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("TimeLimitedTask");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            TimeLimitedTaskCSV _data = new TimeLimitedTaskCSV(Reader, i);
            // Keyed by iID.
            m_dicLimiteTimeTask.Add(_data.iID, _data);
        }
    }
    #endregion
    #region 幸运红包
    public void LoadRedPacketData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("RedPacket");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            RedPacketDataCsv _data = new RedPacketDataCsv(Reader, i);
            // Keyed by m_iId.
            m_dicRedPacket.Add(_data.m_iId, _data);
        }
    }
    #endregion

	#region 称号
    public void LoadHonourNameChart()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("Title");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            HonourNameChart _data = new HonourNameChart(Reader, i);
            // Reads the Title table, keyed by m_iId.
            m_dicHonourNameChart.Add(_data.m_iId, _data);
        }
    }

    public void LoadHonourNameConditionChart()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("TitleCondition");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            HonourNameConditionChart _data = new HonourNameConditionChart(Reader, i);
            // Reads TitleCondition, keyed by m_iIdCondition.
            m_dicHonourNameConditionChart.Add(_data.m_iIdCondition, _data);
        }
    }
	#endregion
	
    #region << 充值 >>
    public void LoadOrderRechargeChart()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("recharge");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            OrderRechargeChart _data = new OrderRechargeChart(Reader, i);
            // Reads the recharge table, keyed by m_iId.
            m_dicOrderRechargeChart.Add(_data.m_iId, _data);
        }
    }
    #endregion

    #region << 悬赏 >>
    public void LoadOfferRewardData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("OfferReward");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            OfferRewardCSVData _data = new OfferRewardCSVData(Reader, i);
            // Keyed by m_uID.
            m_dicOfferRewardData.Add(_data.m_uID, _data);
        }
    }
    #endregion

	#region << 定时器数据表 >>
	/// <summary>
    /// 加载定时器时间数据表
    /// </summary>
    public void LoadTimerInfoData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("Timer");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            TimerInfo timerInfo = new TimerInfo(Reader, i);
            // Reads the Timer table, keyed by timerId.
            m_dicTimerInfoData.Add(timerInfo.timerId, timerInfo);
        }
    }	
	#endregion

    #region << 怪物数据表 >>
    
    /// <summary>
    /// 加载怪物晋升数据
    /// </summary>
    public void LoadWerewolfAdvanceCsvData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("WerewolfAdvance");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            WerewolfAdvanceCsvData _data = new WerewolfAdvanceCsvData(Reader, i);
            // Keyed by m_uiId.
            m_dicWerewolfAdvanceCsvData.Add(_data.m_uiId, _data);
        }
    }

    /// <summary>
    /// 加载怪物强化数据
    /// </summary>
    public void LoadWerewolfStrengthenCsvData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("WerewolfStrengthen");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            WerewolfStrengthenCsvData _data = new WerewolfStrengthenCsvData(Reader, i);
            // Keyed by m_uiId.
            m_dicWerewolfStrengthenCsvData.Add(_data.m_uiId, _data);
        }
    }
    /// <summary>
    /// 加载怪物强化消耗数据
    /// </summary>
    public void LoadWerewolfStrengthenCostCsvData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("WerewolfStrengthenCost");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            WerewolfStrengthenCostCsvData _data = new WerewolfStrengthenCostCsvData(Reader, i);
            // Keyed by m_uiId.
            m_dicWerewolfStrengthenCostCsvData.Add(_data.m_uiId, _data);
        }
    }

    /// <summary>
    /// 加载怪物初始装备数据
    /// </summary>
    public void LoadWerewolfDefaultEquipCsvData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("WerewolfDefaultEquip");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);

        int row = Reader.GetRowsCount();
        for (int i = 0; i < row; i++)
        {
            WerewolfDefaultEquipCsvData _data = new WerewolfDefaultEquipCsvData(Reader, i);
            // Keyed by m_uiId.
            m_dicWerewolfDefaultEquipCsvData.Add(_data.m_uiId, _data);
        }
    }
    #endregion

    #region 佣兵
    public void LoadMercenaryData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("Mercenary");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        int row = Reader.GetRowsCount();

        for (int i = 0; i < row; i++)
        {
            MercenaryCsvData _data = new MercenaryCsvData(Reader, i);
            // Keyed by m_id.
            m_dicMercenaryData.Add(_data.m_id, _data);
        }
    }

    public void LoadMercenaryArmData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("MercenaryGad");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        int row = Reader.GetRowsCount();

        for (int i = 0; i < row; i++)
        {
            MercenaryArmsPos _data = new MercenaryArmsPos(Reader, i);
            // Reads MercenaryGad, keyed by m_id.
            m_dicMercenaryArmsData.Add(_data.m_id, _data);
        }
    }

    public void LoadMercenaryFetterData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("MercenaryRelation");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        int row = Reader.GetRowsCount();

        for (int i = 0; i < row; i++)
        {
            MercenaryFetterData _data = new MercenaryFetterData(Reader, i);
            // Groups rows by name instead of failing on repeats. The first row for a name creates
            // the list, and later rows append to it in file order.
            if (m_dicMercenaryFetter.ContainsKey(_data.m_strName))
            {
                m_dicMercenaryFetter[_data.m_strName].Add(_data);
            }
            else
            {
                // A new list is made only for a name not yet seen, so each name maps to one shared
                // list.
                MercenaryFetterList lstFetter = new  MercenaryFetterList();
                lstFetter.Add(_data);
                m_dicMercenaryFetter.Add(_data.m_strName, lstFetter);
            }
        }
    }

    public void LoadMercenaryExpData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("MercenaryExp");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        int row = Reader.GetRowsCount();

        for (int i = 0; i < row; i++)
        {
            MercenaryExpDataCsv _data = new MercenaryExpDataCsv(Reader, i);
            // Keyed by level m_iLevel.
            m_dicMercenaryExp.Add(_data.m_iLevel, _data);
        }
    }
    #endregion

    #region 金装转换
    public void LoadMagicalChangeData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("GoldEquipTrans");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        int row = Reader.GetRowsCount();

        for (int i = 0; i < row; i++)
        {
            MagicalChangeData _data = new MagicalChangeData(Reader, i);
            // Reads GoldEquipTrans, keyed by m_iId.
            m_dicMagicalChangeData.Add(_data.m_iId, _data);
        }
    }
    #endregion

    #region 区域采集表
    public void LoadLegionMineData()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("LegionMine");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        int row = Reader.GetRowsCount();

        for (int i = 0; i < row; i++)
        {
            LegionMineData _data = new LegionMineData(Reader, i);
            // Keyed by id.
            m_dicLegionMineData.Add(_data.id, _data);
        }
    }
    #endregion
    #region 关卡抽奖
    public void LoadLevelLottery()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("LevelLottery");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        int row = Reader.GetRowsCount();

        for (int i = 0; i < row; i++)
        {
            LevelLotteryData _data = new LevelLotteryData(Reader, i);
            // Keyed by id.
            m_dicLevelLottery.Add(_data.id, _data);
        }
    }
    public void LoadArmsSynthesis()
    {
        // Reads the Synthesis table into m_dicPropCompound, keyed by m_iItemId, so each item id
        // may have one recipe row.
        string strBuf = AssetMgr.Instance.GetCsvData("Synthesis");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        int row = Reader.GetRowsCount();

        for (int i = 0; i < row; i++)
        {
            PropCompoundData _data = new PropCompoundData(Reader, i);
            m_dicPropCompound.Add(_data.m_iItemId, _data);
        }
    }
	#endregion

    #region 七日狂欢
    public void LoadNewActivityConfig()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("NewActivityConfig");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        int row = Reader.GetRowsCount();

        for (int i = 0; i < row; i++)
        {
            NewActivityConfigData _data = new NewActivityConfigData(Reader, i);
            // Keyed by m_uiActivityID.
            m_dicNewActivityConfig.Add(_data.m_uiActivityID, _data);
        }
    }
	#endregion

    /// <summary>
    /// The war-god idol's levels (FightIdolNetWork), keyed by level.
    /// </summary>
    public Dictionary<int, MarsInfo> DicMarsInfo = new Dictionary<int, MarsInfo>();

    public void LoadMarsInfo()
    {
        string strBuf = AssetMgr.Instance.GetCsvData("Mars");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            MarsInfo info = new MarsInfo(Reader, i);
            // Keyed by level iLev; a repeated level throws.
            DicMarsInfo.Add(info.iLev, info);
        }
    }

    /// <summary>
    /// The cards, one row per card and quality (m_cardDict, keyed by card id).
    /// </summary>
    public void LoadCardCsv()
    {
        // Cleared first, so reloading is allowed. Within one load, the id field must still be
        // unique or Add throws.
        m_cardDict.Clear();
        string strBuf = AssetMgr.Instance.GetCsvData("Card");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            CardCSVInfo info = new CardCSVInfo(Reader, i);
            m_cardDict.Add(info.id, info);
        }
    }

    /// <summary>
    /// The card formations (m_formationDict, keyed by formation id).
    /// </summary>
    public void LoadFormationCsv()
    {
        // Cleared first, so it can be reloaded; fmId must be unique within the table.
        m_formationDict.Clear();
        string strBuf = AssetMgr.Instance.GetCsvData("Formation");
        ReadCsvTools Reader = new ReadCsvTools(strBuf, 2, 4, 1);
        for (int i = 0; i < Reader.GetRowsCount(); i++)
        {
            CardFMCSVInfo info = new CardFMCSVInfo(Reader, i);
            m_formationDict.Add(info.fmId, info);
        }
    }
}
