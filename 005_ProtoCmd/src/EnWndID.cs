/// <summary>
/// 
/// 窗口ID
/// 命名规范：枚举值和所在文件夹一致
/// 
/// </summary>
public enum EnWndID
{
    /// <summary>
    /// Placed at -1 so it lies outside every window number; default(EnWndID) is 0, which is
    /// eLogin_Prepare, so an unset field of this type reads as eLogin_Prepare, not as this member.
    /// </summary>
    eGameUI_None                    = -1,
    eLogin_Prepare                  = 0,
    /// <summary>
    /// Every member here has an explicit value, so declaration order has no effect on the numbers;
    /// below 100 they are declared out of order, 26 and 42 before 34.
    /// </summary>
    eGoodDetail                     = 26,
    eLoading_Main                   = 42, //加载界面
    /// <summary>
    /// 34 to 36 form a run, while 37 and 38 belong to no member; casting 37 to EnWndID still
    /// succeeds, but Enum.IsDefined returns false and ToString gives "37".
    /// </summary>
    eTips_GetItem                   = 34,
    eTips_TipsInfo                  = 35,
    eTips_TipsMessageMgr            = 36,
    eUnderground_Result             = 39,
    eTeamActPvP_Result              = 40,
    /// <summary>
    /// 44 to 48 form one unbroken run; 43 is unused, so the next free number below 55 has to be
    /// checked against 42 and 44.
    /// </summary>
    eFrameEx                        = 44,
    eFrameExDlgLeft                 = 45,
    eFrameExDlgRight                = 46,
    eFrameExDlgCenter               = 47,
    eFrameExFullAndDlgLeft          = 48,
    eStory_Dialog                   = 55,
    eNpc_Dialog                     = 67,
    eItemTips                       = 76,
    eChapter_Tips                   = 77,
    /// <summary>
    /// From here most features own a block of hundreds: the main window takes the round number and
    /// related windows take the next ones, as eSkill_Main 200 with eSkill_Blood 201.
    /// </summary>
    eMainCity_Main                  = 100,          // 主城
    eSkill_Main                     = 200,          // 技能树
    eSkill_Blood                    = 201,          // 炼血
    eGear                           = 300,          // 装备
    eGear_Changing                  = 301,          // 装备转换界面
    eGear_Gemming                   = 302,          // 洗炼
    eDecompose                      = 303,          // 装备分解
    eBag_XiLian                     = 304,          // 玩法 装备洗炼界面 时 背包界面 的 窗体
    eGear_GemIncision               = 305,          // 装备切割
    /// <summary>
    /// A sub-run from 350 to 353 inside the 300 block, separate from the 300 to 305 run above it.
    /// </summary>
    eGear_Werewolf_Main             = 350,          // 狼人 装备升级 界面
    eGear_Werewolf_Changing         = 351,          // 狼人 装备替换 界面
    eGear_Werewolf_GradeUp          = 352,          // 狼人 装备升阶 界面
    eGear_Werewolf_Strengthen       = 353,          // 狼人 装备强化 界面
    e3DWorldMap_Main                = 400,          // 地图
    e3DWorldMap_Main_2              = 401,          // 沙之城地图
    /// <summary>
    /// 450 and 451 share the 400 hundred with the two map windows at 400 and 401.
    /// </summary>
    eLevelDetail                    = 450,          // 关卡详情
    eLevelDetail_2                  = 451,          // 关卡详情 2
    eSpriter_Main                   = 500,          // 龙宠
    eSpriter_MythicalAnimal         = 501,          // 神兽
    eSpriter_MagicFriend            = 502,          // 小精灵
    /// <summary>
    /// 603 is missing from this run because eMall_Stable_Area, declared in the 2000 group below,
    /// takes it, so all of 600 to 604 are in use.
    /// </summary>
    eArena_Main                     = 600,          // 竞技场
    eMall_Arena                     = 601,          // 竞技场币商城
    eArena_Rank                     = 602,          // 竞技场排行
    eArena_PvP                      = 604,          // pvp详情界面
    eEquSoul                        = 700,          // 装备之魂
    eEquSoul_2                      = 701,          // 装备之魂 2
    eEquSoul_3                      = 702,          // 装备之魂 3
    /// <summary>
    /// In the 800 run, 806, 811 and 812 belong to no member: the values jump from 805 to 807 and
    /// from 810 to 813.
    /// </summary>
    eTop_Power                      = 800,          // 战力排行
    eTop_Legion                     = 801,          // 军团排行
    eTop_WorldBossDam               = 802,          // 世界BOSS排行
    eBattlefieldRank                = 803,          // 战场排行
    eLegionOtherWorldRank           = 804,          // 维塔斯之战 排行
    eWorldBossHurtRank              = 805,          // 世界boss 排行
    eLegionLevelRank                = 807,          // 军团排名
    eEndlessTowerRank               = 808,          // 无尽挑战 排行
    eFlowerCharmRank                = 809,          // [掉花魅力]掉花魅力排行榜
    eFlowerAromaRank                = 810,          // [掉花魅力]掉花麝香排行榜
    e1v1BattleRank                  = 813,          // 1v1 战斗排行
    eEndlessTowerRank_Local         = 814,          // 本地 无尽挑战 排行
    /// <summary>
    /// Declared after the ranking windows, but its value 703 continues the 700 to 702 run, so find
    /// members by value, not by position.
    /// </summary>
    eMall_EquSoul                   = 703,          // 装备之魂商城
    eGift                           = 901,          // 福利 
    eGift_Level                     = 902,          // 等级达人
    /// <summary>
    /// 900 is declared after 901 and 902; in the 900s, 903, 906, 908 to 911, 914 and 917 are
    /// unused, and 916 is declared after 918.
    /// </summary>
    eGift_Sign                      = 900,          // 签到
    eGift_PayRecord                 = 904,          // 充值记录
    eGift_FirstRecharge             = 905,          // 首冲
    eGift_Activity                  = 907,          // 活动
    eMedia_Activity                 = 912,          // 媒体活动
    eGift_WeekFirstRecharge         = 913,          // 周首冲
    eGift_TimeLimited               = 915,          // 限时活动
    eGift_Statement                 = 918,          // 开服活动/常驻活动
    eActivityRewardWnd              = 916,          // 活动奖励界面
    eNewActivity                    = 950,          // 新活动界面
    eMainCity_Mail                  = 1000,         // 邮件
    eSettings                       = 1100,         // 设置
    /// <summary>
    /// 1110 sits inside the 1100 block at an offset of ten rather than the next number.
    /// </summary>
    eSetting_CustomerSer            = 1110,         // 客服
    /// <summary>
    /// 1300 to 1304 form one unbroken run, the main window followed by four sub-windows.
    /// </summary>
    eTask_Main                      = 1300,         // 任务
    eTask_EveryDay                  = 1301,         // 日常任务
    eTask_Achivement                = 1302,         // 成就任务
    eTask_Branch                    = 1303,         // 支线任务
    eTask_Wanted                    = 1304,         // 悬赏任务
    /// <summary>
    /// 1400 to 1402 form one run, with no source comments of their own.
    /// </summary>
    eWitch_LianJin                  = 1400,
    eWitch_Treasure                 = 1401,
    eWitch_LuckJoy                  = 1402,
    eUnderground_Main               = 1500,         //地下城
    eVirtualJoyStick_Main           = 1600,         // 摇杆
    eFightTeach                     = 1700,         // 战斗教学界面
    eFriend_Main                    = 1800,         // 好友
    eFriend_Message                 = 1801,
    eFrend_AddFriend                = 1802,         // 好友添加界面
    eFriend_Apply                   = 1803,         // 好友申请界面
    eFriend_Invite                  = 1804,         // 好友邀请界面
    eBag_Main                       = 1900,         // 背包
    eBag_gem                        = 1902,         // 背包-宝石界面
    eBag_Material                   = 1903,         // 背包-材料界面
    /// <summary>
    /// 1901 is declared after 1902 and 1903, but together they fill 1900 to 1903 with no gap.
    /// </summary>
    eBag_Equ                        = 1901,         // 背包-装备界面
    /// <summary>
    /// The 2000 block is shared: 2000 to 2003, 2006, 2015, 2016, 2095 and 2099 sit beside the mall
    /// values 2010 to 2014, 2017 and 2018 and the 2020 to 2090 entries, so a number in the 2000s
    /// does not by itself tell the group.
    /// </summary>
    eMagicDisc_Main                 = 2000,         // 神魔领域
    eMagicDisc_DragonPlace          = 2095,         // 神魔领域 条约龙坛 界面
    eMagic_Tower                    = 2001,         // 神魔领域 通天塔 界面
    eMagicDic_Boss                  = 2002,         // 神魔领域 BOSS 界面
    eMagicDic_TowerDialog           = 2003,         // 神魔领域 通天塔 NPC 对话界面 （已 废弃）
    eMagicDic_Teamer                = 2015,         // 神魔领域 组队秘境 界面
    eMagicDic_BattleField           = 2016,         // 神魔领域 战场 界面
    eMagic_Diyu                     = 2006,         // 神魔领域 地狱 界面
    eMagic_WorldBoss                = 2099,         // 世界BOSS
    eMall_Main                      = 2010,         // 商城
    eMall_VIP                       = 2011,         // 商城
    eMall_Stable_Fashion            = 2012,         // 商城
    eMall_Business                  = 2013,         // 商城
    eMall_Material                  = 2014,         // 商城
    eMall_Stable_Common             = 2017,         // 商城材料商店(野生商店)
    /// <summary>
    /// A value from the 600 block, lying between eArena_Rank 602 and eArena_PvP 604, though
    /// declared among the 2000 mall members.
    /// </summary>
    eMall_Stable_Area               = 603,          // 商城(野生商店)
    eMall_Stable_Wish               = 2018,         // 商城(祝福)
    /// <summary>
    /// 2100 is declared ahead of 2020 to 2090, so declaration order here does not follow the
    /// numbers.
    /// </summary>
    eCaiPiao                        = 2100,         // 抽奖
    eFunctionOpen                   = 2020,         // 功能开启
    eChat_Main                      = 2030,         // 聊天主界面
    ePay                            = 2040,         // 充值
    ePayRecord                      = 2041,         // 充值记录
    eQuickClearLevelResult          = 2050,         // 扫荡结算
    eQuickClearDialog               = 2051,         // 扫荡小窗口
    eNotice                         = 2060,         // 公告
    eActiveCode                     = 2070,         // 兑换码
    eVipWing                        = 2080,         // 特权界面
    /// <summary>
    /// 2090 and eMagicDisc_DragonPlace at 2095 are close, but they are distinct values.
    /// </summary>
    eEndlessTower                   = 2090,        // 无尽挑战
    eSacrifice                      = 3000,   // 祷告界面
    eSacrifice_psy                  = 3001,   // 侍祭界面
    eSacrifice_Pic                  = 3002,   // 图鉴界面
    eSacrifice_Top                  = 3003,   // 祷告排行界面
    /// <summary>
    /// The 4000 run goes from 4000 to 4019 except 4003, which no member uses.
    /// </summary>
    eLegionMsg                      = 4000,     // 军团 主界面
    eLegionApplication              = 4001,     // 军团 申请加入 界面（就是个创建军团的指导）
    eLegionApplyList                = 4002,     // 军团 申请加入 列表界面
    eLegionChat                     = 4004,     // 军团 聊天 界面
    eLegionDetail                   = 4005,     // 军团 军团详细 界面
    eLegionBoss                     = 4006,     // 军团 军团Boss 界面
    eLegionDigOre                   = 4007,     // 军团 矿石区 界面
    eLegionFight                    = 4008,     // 军团 兑换战 界面
    eMallLegion                     = 4009,     // 军团商店 界面
    eLegionTreasure                 = 4010,     // 圣物 界面
    eAugury                         = 4011,     // 占卜界面
    eLegionSkill                    = 4012,     // 军团技能界面
    eLegionMain                     = 4013,     // 废弃
    /// <summary>
    /// 4100 and 4101 are declared between 4013 and 4014, and they form their own run in the 4100
    /// hundred.
    /// </summary>
    eLegionResFight                 = 4100,     // 军团的资源争夺战
    eLegionResFightDetail           = 4101,     // 争夺战的战争详情

    eLegionDaily                    = 4014,     // 军团每日任务
    eLegionOtherWorld               = 4015,     // 维塔斯之战界面
    eLegionMember                   = 4016,     // 军团成员管理界面
    eLegionVerify                   = 4017,     // 军团验证框
    eLegionLog                      = 4018,     // 军团日志框
    eLegionFinalBattle              = 4019,     // 军团最后决战窗口
    eWeapon                         = 5000,     // 武魂
    eSpiritStone                    = 5001,     // 附魔界面
    /// <summary>
    /// 6000 to 6004 form one run; the next line is indented with a tab, which changes no value.
    /// </summary>
    eCheckInfo                      = 6000,     // 查看英雄等界面
    eCheckInfo_sprite               = 6001,     // 查看龙宠
    eCheckInfo_sacrifice            = 6002,     // 查看侍祭
    eCheckInfo_Soul                 = 6003,     // 查看装备之魂
	eCheckInfo_Mercenary            = 6004,     // 查看雇佣界面
    eMilitaryRank                   = 7000,     // 战队等级
    /// <summary>
    /// 8000 to 8003 form one run of help windows.
    /// </summary>
    ePowerHelp                      = 8000,     // 战力帮助
    eCoinHelp                       = 8001,     // 金币帮助
    eUpgradeHelp                    = 8002,     // 升级帮助
    eKeFuHelp                       = 8003,     // 客服帮助
    eBonus                          = 9000,     // 奖励结算
    /// <summary>
    /// Each my-team window further down is its team main window plus 90: 9700 goes with 9790, 9800
    /// with 9890 and 9900 with 9990.
    /// </summary>
    eTeamMain                       = 9500,     // 组队服务
    eTeamPvPMain                    = 9600,     // 组队pvp主界面
    eTeamActMain                    = 9700,     // 组队活动主界面  
    eTeamArmyMain                   = 9800,     // 组队部队主界面
    eTeamDragonMain                 = 9900,     // 组队屠龙主界面
    /// <summary>
    /// Declared before 9790 and 9890 although it has the highest of the three values.
    /// </summary>
    eTeamDragonMyTeam               = 9990,     // 组队屠龙 我的队伍 界面
    eTeamActMyTeam                  = 9790,     // 组队活动我的队伍界面
    eTeamArmyMyTeam                 = 9890,     // 组队部队 我的队伍界面
    eRedPacket                      = 10000,    // 红包
    eRedPacket_Result               = 10001,    // 红包结果
    eHonourName                     = 11000,    // 抢名次
    eMercenary                      = 12000,    // 雇佣界面
    eMercenaryFetter                = 12001,    // 雇佣羁绊界面
    /// <summary>
    /// The wider spacing in these three lines changes nothing, since each value is explicit.
    /// </summary>
    eFlowerCharmLog    = 13000,        // [掉花魅力]日志界面
    eFlowerCharmSendFlower    = 13001,        // [掉花魅力]送花界面
    eFlowerCharmThrowEgg    = 13002,        // [掉花魅力]丢蛋界面
    /// <summary>
    /// From here no member has a comment, and values rise by one per line up to 13042.
    /// </summary>
    eHangUp                         = 13003,
    eItemUse                        = 13004,
    eWedding                        = 13005,
    eFashion                        = 13006,
    ePromBonus                      = 13007,
    eTrumpet                        = 13008,
    eVipCharge                      = 13009,
    eVipPrivilege                   = 13010,
    eBattleArenaTitle               = 13011,
    eOpenActTips                    = 13012,
    eHolidayActivity                = 13013,
    eWizardTrial                    = 13014,
    eFragmentPower                  = 13015,
    eNoviceWelfare                  = 13016,
    eIndiegogo                      = 13017,
    eFBField                        = 13018,
    eBigWorld                       = 13019,
    eNpcChat                        = 13020,
    eNpcFunctionList                = 13021,
    eBattleArea                     = 13022,
    eBossFight                      = 13023,
    eFightHead                      = 13024,
    eFightMobileSign                = 13025,
    eNpcEvent                       = 13026,
    eFieldScene                     = 13027,
    eCombatHead                     = 13028,
    eCombatBottom                   = 13029,
    eFightGuide                     = 13030,
    eGuideLayer                     = 13031,
    eGuideHole                      = 13032,
    eBaseMoba                       = 13033,
    eEnterGameBuff                  = 13034,
    eLongXi                         = 13035,
    eFbMain                         = 13036,
    eHelpBuyTianGuan                = 13037,
    eCardVanish                     = 13038,
    eTournament                     = 13039,
    eChallengeTips                  = 13040,
    eMailBox                        = 13041,
    eWorldBossInfo                  = 13042,
    /// <summary>
    /// 13043 and 13044 belong to no member; from 13045 the values rise by one per line through
    /// 13105.
    /// </summary>
    eActivityDodge                  = 13045,
    eActivityNormal                 = 13046,
    eActivityTreasure               = 13047,
    eActivityCotton                 = 13048,
    eYuanBaoExchange                = 13049,
    eHiddenActivityList             = 13050,
    eActivityCenter                 = 13051,
    eActivitySmash                  = 13052,
    eActivityDungeon                = 13053,
    eComprehensiveDungeon           = 13054,
    eWildBossRefresh                = 13055,
    ePvPMatch                       = 13056,
    eWayActivityInfo                = 13057,
    eSceneActivity                  = 13058,
    eSceneMonster                   = 13059,
    eTimeDungeon                    = 13060,
    eIdol                           = 13061,
    eIdol2                          = 13062,
    eIdol3Quality                   = 13063,
    eYellowIdentify                 = 13064,
    eCopy                           = 13065,
    eCopyLadder                     = 13066,
    eCopyLadderSelect               = 13067,
    eCrusadeTopMap                  = 13068,
    eGladiatorBox                   = 13069,
    ePandora                        = 13070,
    eRestaurant                     = 13071,
    eDailyQuiz                      = 13072,
    eModUp                          = 13073,
    eWorldInfo                      = 13074,
    eArena_PvPMore                  = 13075,
    ePvPEntry                       = 13076,
    ePvPEnterPlay                   = 13077,
    ePvPEnterSingle                 = 13078,
    ePvPMultiPlayer                 = 13079,
    ePvPRandom                      = 13080,
    ePvPTwoPlayer                   = 13081,
    eQuickArena                     = 13082,
    eBooty                          = 13083,
    ePaiDui                         = 13084,
    ePK                             = 13085,
    eMultiPvEMain                   = 13086,
    eMultiPvPMain                   = 13087,
    eFormationMain                  = 13088,
    eFriendInvitePvE                = 13089,
    eBattleDetail                   = 13090,
    eTeamWork                       = 13091,
    eTeamWorkInTeam                 = 13092,
    eTeamWorkTeamList               = 13093,
    eTeamWorkTeamInfo               = 13094,
    eTeamWorkInitiateTeam           = 13095,
    eTeamUI                         = 13096,
    eTeamMirage                     = 13097,
    eTeamGuild                      = 13098,
    eTeamMatching                   = 13099,
    eTeamChat                       = 13100,
    eTeamSimpleTask                 = 13101,
    eTeamExtendTask                 = 13102,
    eTeamBrilliantTask              = 13103,
    eTeamDifficult                  = 13104,
    eTeamQuitDialog                 = 13105,
    /// <summary>
    /// 13106 to 13110 are unused; from 13111 the values rise by one per line through to the last
    /// member.
    /// </summary>
    eWeeklyPrize                    = 13111,
    eWeeklyPrizeSample              = 13112,
    eWeeklyPrizeReward              = 13113,
    eCharacterEquipLayer            = 13114,
    ePetShow                        = 13115,
    eCharacterInfo                  = 13116,
    eCharacterEquip                 = 13117,
    eSpiritStoneWash                = 13118,
    eNecklaceTips                   = 13119,
    eEquipmentSetting               = 13120,
    eSuccinctResult                 = 13121,
    eGear_Werewolf_Bag              = 13122,
    eEmblem                         = 13123,
    eLegendEquipUp                  = 13124,
    eHighLevelFailSafe              = 13125,
    eLowLevelFailSafe               = 13126,
    eMedal                          = 13127,
    eBoxReward                      = 13128,
    eInfoTip                        = 13129,
    eSkillBookUpgrade               = 13130,
    eItemGuide                      = 13131,
    ePropSuccess                    = 13132,
    eMoneyChange                    = 13133,
    eNewToolTip                     = 13134,
    eMobileDebug                    = 13135,
    eTest                           = 13136,
    eSpiritShow                     = 13137,
    ePetDetail                      = 13138,
    eLegionStonePage                = 13139,
    eSacrificeMaterialTip           = 13140,
    eActivityMall                   = 13141,
    eMallBlackMarket                = 13142,
    eMallAwake                      = 13143,
    eMallExchange                   = 13144,
    eMallDaily                      = 13145,
    eMallPvP                        = 13146,
    eMallArenaPass                  = 13147,
    eMallBrother                    = 13148,
    eMallPetRank                    = 13149,
    eMainCameraFront                = 13150,
    eBusinessRobLog                 = 13151,
    eSignReward                     = 13152,
    ePushLimite                     = 13153,
    eFreeRetrieve                   = 13154,
    eVip                            = 13155,
    eVipLevelUp                     = 13156,
    eRechargeTop                    = 13157,
    eKingHonor                      = 13158,
    eSeriesLogin                    = 13159,
    eTaskTrace                      = 13160,
    eFriendInfo                     = 13161,
    eFriendBlack                    = 13162,
    ePrivateChat                    = 13163,
    eRedPacketLobby                 = 13164,
    eRedPacketDialog                = 13165,
    eMallLegionOutside              = 13166,
    eLegionTalent                   = 13167,
    eLegionShareReward              = 13168,
    eLegionForceList                = 13169,
    eLegionRevengeRecord            = 13170,
    eLegionFollowPlayer             = 13171,
    eLegionExclude                  = 13172,
    eLegionFeats                    = 13173,
    eLegionMail                     = 13174,
    eMercenaryBag                   = 13175,
    eFrameFbNew                     = 13176,
    /// <summary>
    /// 13177 is the highest value in the enum. C# accepts two members with the same value without
    /// error, and ToString on such a value may return either name, so a new number has to be
    /// checked against the whole list, not only its neighbors.
    /// </summary>
    eLove                           = 13177,
}
