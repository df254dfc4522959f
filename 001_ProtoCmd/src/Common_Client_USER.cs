/*
 * Defines the enumerations that a client and server exchange in protobuf-net messages. They cover
 * kinds of scene entries, scene kinds, role selection and PK switch results, sprite, wing and
 * equipment options, trigger kinds, account restrictions and world boss states. Each type carries
 * ProtoContract and each member ProtoEnum, whose Value matches the C# constant, so casting a
 * member to int gives the number the peer reads. The types hold no state and call nothing. Several
 * enums start at 1, so a field left at its C# default of 0 matches none of their members.
 */
using ProtoBuf;
using System.Net.Sockets;

using ProtoCmd;


namespace ProtoCmd
{
	// Data Define

	// 场景实体类型
	[ProtoContract(Name = "SceneEntryType")]
	public enum SceneEntryType
	{
		/// <summary>
		/// protobuf-net puts each member on the wire as its Value number, so client and server must
		/// keep the same numbers. Renaming a member does no harm, but renumbering one makes the
		/// other side decode a different kind.
		/// </summary>
		[ProtoEnum(Name = "SceneEntry_Invalid", Value = 0)]
		SceneEntry_Invalid = 0,		// "条目类型无效"
		/// <summary>
		/// Player through Mercenary run from 1 to 11 with no gap, so every value from 0 up to, but
		/// not including, SceneEntry_MAXV names a member.
		/// </summary>
		[ProtoEnum(Name = "SceneEntry_Player", Value = 1)]
		SceneEntry_Player = 1,		// "条目类型玩家"
		[ProtoEnum(Name = "SceneEntry_Monster", Value = 2)]
		SceneEntry_Monster = 2,		// "条目类型怪物"
		[ProtoEnum(Name = "SceneEntry_LostItem", Value = 3)]
		SceneEntry_LostItem = 3,		// "条目类型掉落物"
		[ProtoEnum(Name = "SceneEntry_Army", Value = 4)]
		SceneEntry_Army = 4,		// "条目类型军队"
		/// <summary>
		/// An NPC, as the client names one to the server. Its number is not known from the files: 5, the one
		/// number the list skips, stands in.
		/// </summary>
		[ProtoEnum(Name = "SceneEntry_NPC", Value = 5)]
		SceneEntry_NPC = 5,
		[ProtoEnum(Name = "SceneEntry_Subaltern", Value = 6)]
		SceneEntry_Subaltern = 6,		// "随从"
		[ProtoEnum(Name = "SceneEntry_Machine", Value = 7)]
		SceneEntry_Machine = 7,		// "天机阁"
		[ProtoEnum(Name = "SceneEntry_Escort", Value = 8)]
		SceneEntry_Escort = 8,		// "镖车"
		[ProtoEnum(Name = "SceneEntry_Soldiers", Value = 9)]
		SceneEntry_Soldiers = 9,		// "士兵"
		[ProtoEnum(Name = "SceneEntry_VirtualPlayer", Value = 10)]
		SceneEntry_VirtualPlayer = 10,		// "竞技场虚拟机器人"
		[ProtoEnum(Name = "SceneEntry_Mercenary", Value = 11)]
		SceneEntry_Mercenary = 11,		// "佣兵"
		/// <summary>
		/// MAXV sits one past the last kind: members 0 to 11 make twelve, and 12 is that count, so
		/// a test of value &gt;= 0 &amp;&amp; value &lt; 12 accepts exactly the named kinds and
		/// rejects MAXV itself.
		/// </summary>
		[ProtoEnum(Name = "SceneEntry_MAXV", Value = 12)]
		SceneEntry_MAXV = 12,		// "类型数量上界"
	}

	// 场景类型
	[ProtoContract(Name = "SceneType")]
	public enum SceneType
	{
		/// <summary>
		/// No member here is 0, so a SceneType field that is never set holds 0 in C#, which names
		/// no scene kind; a switch over the named members falls to its default branch for it.
		/// </summary>
		[ProtoEnum(Name = "SceneType_Normal", Value = 1)]
		SceneType_Normal = 1,		// "普通场景"
		/// <summary>
		/// Every Fb kind follows Normal, from 2 to 12 without gaps, so a test of value &gt;= 2
		/// selects all of them and leaves Normal out.
		/// </summary>
		[ProtoEnum(Name = "SceneType_Fb_Single", Value = 2)]
		SceneType_Fb_Single = 2,		// "单人副本"
		[ProtoEnum(Name = "SceneType_Fb_Multy", Value = 3)]
		SceneType_Fb_Multy = 3,		// "多人副本"
		[ProtoEnum(Name = "SceneType_Fb_PVP", Value = 4)]
		SceneType_Fb_PVP = 4,		// "pvp副本"
		[ProtoEnum(Name = "SceneType_Fb_PVE", Value = 5)]
		SceneType_Fb_PVE = 5,		// "pve副本"
		[ProtoEnum(Name = "SceneType_Fb_BOSS", Value = 6)]
		SceneType_Fb_BOSS = 6,		// "世界BOSS副本"
		[ProtoEnum(Name = "SceneType_Fb_PVAI", Value = 7)]
		SceneType_Fb_PVAI = 7,		// "PVAI副本"
		[ProtoEnum(Name = "SceneType_Fb_WB", Value = 8)]
		SceneType_Fb_WB = 8,		// "沃邦副本"
		[ProtoEnum(Name = "SceneType_Fb_Activity", Value = 9)]
		SceneType_Fb_Activity = 9,		// "活动副本"
		[ProtoEnum(Name = "SceneType_Fb_Layer", Value = 10)]
		SceneType_Fb_Layer = 10,		// "爬塔副本"
		[ProtoEnum(Name = "SceneType_Fb_Wipe", Value = 11)]
		SceneType_Fb_Wipe = 11,		// "扫荡副本"
		[ProtoEnum(Name = "SceneType_Fb_Study", Value = 12)]
		SceneType_Fb_Study = 12,		// "修炼副本"
	}

	// 角色选择的返回码
	[ProtoContract(Name = "SelectResultRet")]
	public enum SelectResultRet
	{
		/// <summary>
		/// Errors take 1 to 4 and success takes 5, the highest number, so success here is tested by
		/// equality with SelectResultRet_OK and not by zero as in SetPkModeResult; a default 0 is
		/// neither success nor a listed error.
		/// </summary>
		[ProtoEnum(Name = "SelectResultRet_Error_State", Value = 1)]
		SelectResultRet_Error_State = 1,		// "链接状态不正确"
		[ProtoEnum(Name = "SelectResultRet_Error_RoleID", Value = 2)]
		SelectResultRet_Error_RoleID = 2,		// "ROLEID错误"
		[ProtoEnum(Name = "SelectResultRet_Error_Login", Value = 3)]
		SelectResultRet_Error_Login = 3,		// "登陆验证失败"
		[ProtoEnum(Name = "SelectResultRet_Error_AddPlayer", Value = 4)]
		SelectResultRet_Error_AddPlayer = 4,		// "增加玩家到地图失败"
		[ProtoEnum(Name = "SelectResultRet_OK", Value = 5)]
		SelectResultRet_OK = 5,		// "登陆成功"
	}

	/// <summary>
	/// Result of a PK mode switch: 0 is success and each number from 1 to 4 is a failure reason, so
	/// value != 0 marks a failure, with Fail_Unknown at 1 covering a failure with no more specific
	/// reason.
	/// </summary>
	[ProtoContract(Name = "SetPkModeResult")]
	public enum SetPkModeResult
	{
		[ProtoEnum(Name = "SetPkModeResult_Succ", Value = 0)]
		SetPkModeResult_Succ = 0,		// "切换PK成功"
		[ProtoEnum(Name = "SetPkModeResult_Fail_Unknown", Value = 1)]
		SetPkModeResult_Fail_Unknown = 1,
		[ProtoEnum(Name = "SetPkModeResult_Fail_ModeTypeWrong", Value = 2)]
		SetPkModeResult_Fail_ModeTypeWrong = 2,		// "切换PK类型错误"
		[ProtoEnum(Name = "SetPkModeResult_Fail_LevelTooLow", Value = 3)]
		SetPkModeResult_Fail_LevelTooLow = 3,		// "切换PK等级过低"
		[ProtoEnum(Name = "SetPkModeResult_Fail_MapConfigNotAllow", Value = 4)]
		SetPkModeResult_Fail_MapConfigNotAllow = 4,		// "地图配置不允许"
		/// <summary>
		/// MaxV equals the count of the members before it, 0 through 4, and is not itself a result
		/// that a switch can return.
		/// </summary>
		[ProtoEnum(Name = "SetPkModeResult_MaxV", Value = 5)]
		SetPkModeResult_MaxV = 5,		// "数量上界"
	}

	/// <summary>
	/// Sex_Male is 0, so a field of this type that is never set reads as Sex_Male in C#, not as an
	/// unknown value.
	/// </summary>
	[ProtoContract(Name = "SexDefine")]
	public enum SexDefine
	{
		[ProtoEnum(Name = "Sex_Male", Value = 0)]
		Sex_Male = 0,		// "男"
		[ProtoEnum(Name = "Sex_Female", Value = 1)]
		Sex_Female = 1,		// "女"
	}

	// 签到操作类型
	[ProtoContract(Name = "SignInOperatorType")]
	public enum SignInOperatorType
	{
		/// <summary>
		/// SignIn at 1 is the only member; 0, the C# default, names no operation.
		/// </summary>
		[ProtoEnum(Name = "SignInOperatorType_SignIn", Value = 1)]
		SignInOperatorType_SignIn = 1,		// "签到协议"
	}

	// 精灵属性类型
	[ProtoContract(Name = "SpriteAttrType")]
	public enum SpriteAttrType
	{
		/// <summary>
		/// None at 0 is marked as an error, so an attribute field left at its default is read as
		/// invalid rather than as Power, which starts the real attributes at 1.
		/// </summary>
		[ProtoEnum(Name = "SpriteAttrType_None", Value = 0)]
		SpriteAttrType_None = 0,		// "错误"
		[ProtoEnum(Name = "SpriteAttrType_Power", Value = 1)]
		SpriteAttrType_Power = 1,		// "力量"
		[ProtoEnum(Name = "SpriteAttrType_Agile", Value = 2)]
		SpriteAttrType_Agile = 2,		// "敏捷"
		[ProtoEnum(Name = "SpriteAttrType_Intell", Value = 3)]
		SpriteAttrType_Intell = 3,		// "智力"
		[ProtoEnum(Name = "SpriteAttrType_Body", Value = 4)]
		SpriteAttrType_Body = 4,		// "体质"
		[ProtoEnum(Name = "SpriteAttrType_CritLv", Value = 5)]
		SpriteAttrType_CritLv = 5,		// "暴击"
		[ProtoEnum(Name = "SpriteAttrType_DodgeLv", Value = 6)]
		SpriteAttrType_DodgeLv = 6,		// "闪避"
	}

	/// <summary>
	/// Sprite actions requested by the client; None is 0, so a request whose operation field is
	/// never set names no action, and the real actions run from 1 to 6 without gaps.
	/// </summary>
	[ProtoContract(Name = "SpriteOperateType")]
	public enum SpriteOperateType
	{
		[ProtoEnum(Name = "SpriteOperateType_None", Value = 0)]
		SpriteOperateType_None = 0,
		[ProtoEnum(Name = "SpriteOperateType_AddGuardian", Value = 1)]
		SpriteOperateType_AddGuardian = 1,		// "上阵精灵";param1 精灵的唯一ID
		[ProtoEnum(Name = "SpriteOperateType_RemoveGuardian", Value = 2)]
		SpriteOperateType_RemoveGuardian = 2,		// "下阵精灵";param1 精灵的唯一ID
		[ProtoEnum(Name = "SpriteOperateType_SwapGuardian", Value = 3)]
		SpriteOperateType_SwapGuardian = 3,		// "交换精灵";param1 待替换的ID; param2 被替换的ID
		[ProtoEnum(Name = "SpriteOperateType_FeedSprite", Value = 4)]
		SpriteOperateType_FeedSprite = 4,		// "喂食精灵";param1 精灵的唯一ID
		[ProtoEnum(Name = "SpriteOperateType_SpriteFight", Value = 5)]
		SpriteOperateType_SpriteFight = 5,		// "精灵战斗";param1 精灵的唯一ID
		[ProtoEnum(Name = "SpriteOperateType_Promote", Value = 6)]
		SpriteOperateType_Promote = 6,		// "精灵晋级";param1 精灵的唯一ID, param2 晋级的消耗品类型
	}
	// 状态类型
	[ProtoContract(Name = "StatusTriggerType")]
	public enum StatusTriggerType
	{
		/// <summary>
		/// None is 0, so Skill at 1 is the only value that names a real status trigger.
		/// </summary>
		[ProtoEnum(Name = "StatusTriggerType_None", Value = 0)]
		StatusTriggerType_None = 0,		// "无"
		[ProtoEnum(Name = "StatusTriggerType_Skill", Value = 1)]
		StatusTriggerType_Skill = 1,		// "施放技能"
	}

	// 剧情触发方式（与客户端共同使用）
	[ProtoContract(Name = "StoryTriggerType")]
	public enum StoryTriggerType
	{
		/// <summary>
		/// The trigger ways start at 1 and run to 4 without gaps; a value of 0 names none of them.
		/// </summary>
		[ProtoEnum(Name = "StoryTriggerType_Area", Value = 1)]
		StoryTriggerType_Area = 1,		// "进入区域"
		[ProtoEnum(Name = "StoryTriggerType_Scene", Value = 2)]
		StoryTriggerType_Scene = 2,		// "进入场景"
		[ProtoEnum(Name = "StoryTriggerType_AcceptTask", Value = 3)]
		StoryTriggerType_AcceptTask = 3,		// "接任务"
		[ProtoEnum(Name = "StoryTriggerType_CompleteTask", Value = 4)]
		StoryTriggerType_CompleteTask = 4,		// "完成任务"
	}
	/// <summary>
	/// The support amounts rise with the number, Low 1, Mid 2, Hig 3, so comparing the values
	/// orders them by amount; 0 names no amount.
	/// </summary>
	[ProtoContract(Name = "StrongHoldSupportType")]
	public enum StrongHoldSupportType
	{
		[ProtoEnum(Name = "StrongHoldSupport_Low", Value = 1)]
		StrongHoldSupport_Low = 1,		// "支援少量"
		[ProtoEnum(Name = "StrongHoldSupport_Mid", Value = 2)]
		StrongHoldSupport_Mid = 2,		// "支援中量"
		[ProtoEnum(Name = "StrongHoldSupport_Hig", Value = 3)]
		StrongHoldSupport_Hig = 3,		// "支援大量"
	}
	/// <summary>
	/// Account restriction: 0 means none, while Silent at 1 and Ban at 2 are the two restrictions,
	/// so any nonzero value marks a restricted account.
	/// </summary>
	[ProtoContract(Name = "SuspendType")]
	public enum SuspendType
	{
		[ProtoEnum(Name = "SuspendType_Null", Value = 0)]
		SuspendType_Null = 0,		// "正常"
		[ProtoEnum(Name = "SuspendType_Silent", Value = 1)]
		SuspendType_Silent = 1,		// " 禁言 "
		[ProtoEnum(Name = "SuspendType_Ban", Value = 2)]
		SuspendType_Ban = 2,		// "封号"
	}

	// 系统开启-触发类型
	[ProtoContract(Name = "SysTriggerType")]
	public enum SysTriggerType
	{
		/// <summary>
		/// None is 0 and the system kinds follow from 1 to 15 without gaps, so a value outside 0 to
		/// 15 names no member.
		/// </summary>
		[ProtoEnum(Name = "SysTriggerType_None", Value = 0)]
		SysTriggerType_None = 0,		// "None"
		[ProtoEnum(Name = "SysTriggerType_Reform", Value = 1)]
		SysTriggerType_Reform = 1,		// "Reform"
		[ProtoEnum(Name = "SysTriggerType_WeaponStrengthen", Value = 2)]
		SysTriggerType_WeaponStrengthen = 2,		// "WeaponStrengthen"
		[ProtoEnum(Name = "SysTriggerType_GemstoneAdvance", Value = 3)]
		SysTriggerType_GemstoneAdvance = 3,		// "GemstoneAdvance"
		[ProtoEnum(Name = "SysTriggerType_SkillUpgrade", Value = 4)]
		SysTriggerType_SkillUpgrade = 4,		// "SkillUpgrade"
		[ProtoEnum(Name = "SysTriggerType_WashEdge", Value = 5)]
		SysTriggerType_WashEdge = 5,		// "WashEdge"
		[ProtoEnum(Name = "SysTriggerType_CardUpgrade", Value = 6)]
		SysTriggerType_CardUpgrade = 6,		// "CardUpgrade"
		[ProtoEnum(Name = "SysTriggerType_PetActive", Value = 7)]
		SysTriggerType_PetActive = 7,		// "PetActive"
		[ProtoEnum(Name = "SysTriggerType_WingAdvance", Value = 8)]
		SysTriggerType_WingAdvance = 8,		// "WingAdvance"
		[ProtoEnum(Name = "SysTriggerType_RuneUpgrade", Value = 9)]
		SysTriggerType_RuneUpgrade = 9,		// "RuneUpgrade"
		[ProtoEnum(Name = "SysTriggerType_MilitaryRankPromote", Value = 10)]
		SysTriggerType_MilitaryRankPromote = 10,		// "MilitaryRank"
		[ProtoEnum(Name = "SysTriggerType_MercenaryUpgrade", Value = 11)]
		SysTriggerType_MercenaryUpgrade = 11,		// "MercenaryUpgrade"
		[ProtoEnum(Name = "SysTriggerType_WerewolfCompound", Value = 12)]
		SysTriggerType_WerewolfCompound = 12,		// "WerewolfCompound"
		[ProtoEnum(Name = "SysTriggerType_GoldTransfer", Value = 13)]
		SysTriggerType_GoldTransfer = 13,		// "GoldTransfer"
		[ProtoEnum(Name = "SysTriggerType_MythicalAnimalInherit", Value = 14)]
		SysTriggerType_MythicalAnimalInherit = 14,		// "MythicalAnimalInherit"
		[ProtoEnum(Name = "SysTriggerType_MythicalAnimalEvolve", Value = 15)]
		SysTriggerType_MythicalAnimalEvolve = 15,		// "MythicalAnimalEvolve"
	}

	/// <summary>
	/// Max is 4, one past CARD_YEAR at 3, and counts the members 0 to 3; it names no card kind.
	/// </summary>
	[ProtoContract(Name = "TimeLimitedTaskType")]
	public enum TimeLimitedTaskType
	{
		[ProtoEnum(Name = "TimeLimitedTaskType_None", Value = 0)]
		TimeLimitedTaskType_None = 0,		// "TimeLimitedTaskType_None"
		[ProtoEnum(Name = "TimeLimitedTaskType_CARD_MONTH", Value = 1)]
		TimeLimitedTaskType_CARD_MONTH = 1,		// "TimeLimitedTaskType_CARD_MONTH"
		[ProtoEnum(Name = "TimeLimitedTaskType_CARD_QUARTER", Value = 2)]
		TimeLimitedTaskType_CARD_QUARTER = 2,		// "TimeLimitedTaskType_CARD_QUARTER"
		[ProtoEnum(Name = "TimeLimitedTaskType_CARD_YEAR", Value = 3)]
		TimeLimitedTaskType_CARD_YEAR = 3,		// "TimeLimitedTaskType_CARD_YEAR"
		[ProtoEnum(Name = "TimeLimitedTaskType_Max", Value = 4)]
		TimeLimitedTaskType_Max = 4,		// "TimeLimitedTaskType_Max"
	}
	/// <summary>
	/// Green at 0 is the C# default, so an unset level field reads as Green; the levels then run to
	/// Orange at 3 without gaps.
	/// </summary>
	[ProtoContract(Name = "TransformLevel")]
	public enum TransformLevel
	{
		[ProtoEnum(Name = "TransformLevel_Green", Value = 0)]
		TransformLevel_Green = 0,		// "TransformLevel_Green"
		[ProtoEnum(Name = "TransformLevel_Blue", Value = 1)]
		TransformLevel_Blue = 1,		// "TransformLevel_Blue"
		[ProtoEnum(Name = "TransformLevel_Purple", Value = 2)]
		TransformLevel_Purple = 2,		// "TransformLevel_Purple"
		[ProtoEnum(Name = "TransformLevel_Orange", Value = 3)]
		TransformLevel_Orange = 3,		// "TransformLevel_Orange"
	}
	/// <summary>
	/// Max is 7, the count of members 0 to 6, and does not name a trigger; None at 0 is what an
	/// unset field reads as.
	/// </summary>
	[ProtoContract(Name = "TriggerType")]
	public enum TriggerType
	{
		[ProtoEnum(Name = "TriggerType_None", Value = 0)]
		TriggerType_None = 0,		// "无"
		[ProtoEnum(Name = "TriggerType_PassFB", Value = 1)]
		TriggerType_PassFB = 1,		// "通关副本"
		[ProtoEnum(Name = "TriggerType_Level", Value = 2)]
		TriggerType_Level = 2,		// "角色等级"
		[ProtoEnum(Name = "TriggerType_FBFail", Value = 3)]
		TriggerType_FBFail = 3,		// "副本失败"
		[ProtoEnum(Name = "TriggerType_FinishTask", Value = 4)]
		TriggerType_FinishTask = 4,		// "完成任务"
		[ProtoEnum(Name = "TriggerType_VIPLevel", Value = 5)]
		TriggerType_VIPLevel = 5,		// "VIP等级"
		[ProtoEnum(Name = "TriggerType_Sys", Value = 6)]
		TriggerType_Sys = 6,		// "系统类型"
		[ProtoEnum(Name = "TriggerType_Max", Value = 7)]
		TriggerType_Max = 7,		// "TriggerType_Max"
	}

	// 沙巴克--捐献状态
	[ProtoContract(Name = "WarGroupState")]
	public enum WarGroupState
	{
		/// <summary>
		/// States run from 0 to 4 without gaps; NULL at 0 is what an unset state field reads as in
		/// C#.
		/// </summary>
		[ProtoEnum(Name = "WarGroupState_NULL", Value = 0)]
		WarGroupState_NULL = 0,		// "NULL"
		[ProtoEnum(Name = "WarGroupState_Ready", Value = 1)]
		WarGroupState_Ready = 1,		// "Ready"
		[ProtoEnum(Name = "WarGroupState_Fight", Value = 2)]
		WarGroupState_Fight = 2,		// "Fight"
		[ProtoEnum(Name = "WarGroupState_Reward", Value = 3)]
		WarGroupState_Reward = 3,		// "Reward"
		[ProtoEnum(Name = "WarGroupState_Destory", Value = 4)]
		WarGroupState_Destory = 4,		// "Destory"
	}

	// 玩家的装备栏位 协议 常量
	[ProtoContract(Name = "WerwolfEquipPosition")]
	public enum WerwolfEquipPosition
	{
		/// <summary>
		/// Slots 0 to 5 are the wearable positions and Claw at 0 is the C# default.
		/// </summary>
		[ProtoEnum(Name = "WerwolfEquipPosition_Claw", Value = 0)]
		WerwolfEquipPosition_Claw = 0,		// "爪子"
		[ProtoEnum(Name = "WerwolfEquipPosition_Helmet", Value = 1)]
		WerwolfEquipPosition_Helmet = 1,		// "头盔"
		[ProtoEnum(Name = "WerwolfEquipPosition_Armor", Value = 2)]
		WerwolfEquipPosition_Armor = 2,		// "装甲"
		[ProtoEnum(Name = "WerwolfEquipPosition_Shoulder", Value = 3)]
		WerwolfEquipPosition_Shoulder = 3,		// "护肩"
		[ProtoEnum(Name = "WerwolfEquipPosition_Tail", Value = 4)]
		WerwolfEquipPosition_Tail = 4,		// "尾巴"
		[ProtoEnum(Name = "WerwolfEquipPosition_HindPaw", Value = 5)]
		WerwolfEquipPosition_HindPaw = 5,		// "护爪"
		/// <summary>
		/// Idle stands apart at 99, so a loop over slots 0 to 5 never reaches it and a bound check
		/// of value &lt;= 5 rejects it.
		/// </summary>
		[ProtoEnum(Name = "WerwolfEquipPosition_Idle", Value = 99)]
		WerwolfEquipPosition_Idle = 99,		// "闲置栏位"
	}

	/// <summary>
	/// Both members are nonzero, so 0 names no cost kind.
	/// </summary>
	[ProtoContract(Name = "WingCostType")]
	public enum WingCostType
	{
		[ProtoEnum(Name = "WingCostType_Metarial", Value = 1)]
		WingCostType_Metarial = 1,		// "材料"
		[ProtoEnum(Name = "WingCostType_Diamond", Value = 2)]
		WingCostType_Diamond = 2,		// "钻石"
	}

	/// <summary>
	/// The types start at 1 and run to 3; 0 names no strength type.
	/// </summary>
	[ProtoContract(Name = "WingStrengthType")]
	public enum WingStrengthType
	{
		[ProtoEnum(Name = "WingStrengthType_Low", Value = 1)]
		WingStrengthType_Low = 1,		// "弱化暴击"
		[ProtoEnum(Name = "WingStrengthType_Hig", Value = 2)]
		WingStrengthType_Hig = 2,		// "暴击伤害"
		[ProtoEnum(Name = "WingStrengthType_Super", Value = 3)]
		WingStrengthType_Super = 3,		// "当场免疫一次攻击的类型"
	}

	// 世界BOSS面具
	[ProtoContract(Name = "WorldBossMask")]
	public enum WorldBossMask
	{
		/// <summary>
		/// Close is 0, so a mask flag left unset reads as wearing no mask.
		/// </summary>
		[ProtoEnum(Name = "WorldBossMask_Close", Value = 0)]
		WorldBossMask_Close = 0,		// "不戴面具"
		[ProtoEnum(Name = "WorldBossMask_Open", Value = 1)]
		WorldBossMask_Open = 1,		// "戴面具"
	}

	// 击杀世界BOSS的结果
	[ProtoContract(Name = "WorldBossResult")]
	public enum WorldBossResult
	{
		/// <summary>
		/// Fail is 0, so a result left unset reads as failure, not as success.
		/// </summary>
		[ProtoEnum(Name = "WorldBossResult_Fail", Value = 0)]
		WorldBossResult_Fail = 0,		// "失败"
		[ProtoEnum(Name = "WorldBossResult_Succ", Value = 1)]
		WorldBossResult_Succ = 1,		// "成功"
	}

	// 当前BOSS的类型
	[ProtoContract(Name = "WorldBossType")]
	public enum WorldBossType
	{
		/// <summary>
		/// Rank is 1 and Luck 2; 0 names no boss type.
		/// </summary>
		[ProtoEnum(Name = "WorldBossType_Rank", Value = 1)]
		WorldBossType_Rank = 1,		// "排行"
		[ProtoEnum(Name = "WorldBossType_Luck", Value = 2)]
		WorldBossType_Luck = 2,		// "幸运"
	}

}
