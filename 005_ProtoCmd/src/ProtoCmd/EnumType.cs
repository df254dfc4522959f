/*
 * Declares enumerations that protobuf-net maps to named protocol-buffer enums for the ProtoCmd
 * message contracts, and each member carries an explicit wire number. Every C# constant equals its
 * ProtoEnum Value, so the integer the code works with is the integer written on the wire. Changing
 * any number or Name changes the contract, and both sides that exchange these messages have to
 * share that contract.
 */
using ProtoBuf;

namespace ProtoCmd
{
	/// <summary>
	/// Values start at 1 and there is no zero member. A default(StoryTriggerType), an uninitialized
	/// field or a cast from 0 therefore gives a value that matches no named member.
	/// </summary>
	[ProtoContract (Name=@"StoryTriggerType")]
	public enum StoryTriggerType
	{
		[ProtoEnum (Name=@"StoryTriggerType_Area", Value=1)]
		StoryTriggerType_Area = 1,

		[ProtoEnum (Name=@"StoryTriggerType_Scene", Value=2)]
		StoryTriggerType_Scene = 2,

		[ProtoEnum (Name=@"StoryTriggerType_AcceptTask", Value=3)]
		StoryTriggerType_AcceptTask = 3,

		[ProtoEnum (Name=@"StoryTriggerType_CompleteTask", Value=4)]
		StoryTriggerType_CompleteTask = 4
	}

	/// <summary>
	/// Values run from 1 to 3 with no zero member, so the language default of 0 matches none of
	/// them.
	/// </summary>
	[ProtoContract (Name=@"StrongHoldSupportType")]
	public enum StrongHoldSupportType
	{
		[ProtoEnum (Name=@"StrongHoldSupport_Low", Value=1)]
		StrongHoldSupport_Low = 1,

		[ProtoEnum (Name=@"StrongHoldSupport_Mid", Value=2)]
		StrongHoldSupport_Mid = 2,

		[ProtoEnum (Name=@"StrongHoldSupport_Hig", Value=3)]
		StrongHoldSupport_Hig = 3
	}

	/// <summary>
	/// Zero is named here, so an unset SuspendType field reads as SuspendType_Null and not as an
	/// unnamed value.
	/// </summary>
	[ProtoContract (Name=@"SuspendType")]
	public enum SuspendType
	{
		[ProtoEnum (Name=@"SuspendType_Null", Value=0)]
		SuspendType_Null = 0,

		[ProtoEnum (Name=@"SuspendType_Silent", Value=1)]
		SuspendType_Silent = 1,

		[ProtoEnum (Name=@"SuspendType_Ban", Value=2)]
		SuspendType_Ban = 2
	}

	/// <summary>
	/// Numbers run from 0 to 15 without gaps, one per member. Giving a new member a number that is
	/// already in use would change what existing data decodes to.
	/// </summary>
	[ProtoContract (Name=@"SysTriggerType")]
	public enum SysTriggerType
	{
		[ProtoEnum (Name=@"SysTriggerType_None", Value=0)]
		SysTriggerType_None = 0,

		[ProtoEnum (Name=@"SysTriggerType_Reform", Value=1)]
		SysTriggerType_Reform = 1,

		[ProtoEnum (Name=@"SysTriggerType_WeaponStrengthen", Value=2)]
		SysTriggerType_WeaponStrengthen = 2,

		[ProtoEnum (Name=@"SysTriggerType_GemstoneAdvance", Value=3)]
		SysTriggerType_GemstoneAdvance = 3,

		[ProtoEnum (Name=@"SysTriggerType_SkillUpgrade", Value=4)]
		SysTriggerType_SkillUpgrade = 4,

		[ProtoEnum (Name=@"SysTriggerType_WashEdge", Value=5)]
		SysTriggerType_WashEdge = 5,

		[ProtoEnum (Name=@"SysTriggerType_CardUpgrade", Value=6)]
		SysTriggerType_CardUpgrade = 6,

		[ProtoEnum (Name=@"SysTriggerType_PetActive", Value=7)]
		SysTriggerType_PetActive = 7,

		[ProtoEnum (Name=@"SysTriggerType_WingAdvance", Value=8)]
		SysTriggerType_WingAdvance = 8,

		[ProtoEnum (Name=@"SysTriggerType_RuneUpgrade", Value=9)]
		SysTriggerType_RuneUpgrade = 9,

		[ProtoEnum (Name=@"SysTriggerType_MilitaryRankPromote", Value=10)]
		SysTriggerType_MilitaryRankPromote = 10,

		[ProtoEnum (Name=@"SysTriggerType_MercenaryUpgrade", Value=11)]
		SysTriggerType_MercenaryUpgrade = 11,

		[ProtoEnum (Name=@"SysTriggerType_WerewolfCompound", Value=12)]
		SysTriggerType_WerewolfCompound = 12,

		[ProtoEnum (Name=@"SysTriggerType_GoldTransfer", Value=13)]
		SysTriggerType_GoldTransfer = 13,

		[ProtoEnum (Name=@"SysTriggerType_MythicalAnimalInherit", Value=14)]
		SysTriggerType_MythicalAnimalInherit = 14,

		[ProtoEnum (Name=@"SysTriggerType_MythicalAnimalEvolve", Value=15)]
		SysTriggerType_MythicalAnimalEvolve = 15
	}

	/// <summary>
	/// The four levels are numbered 0 to 3 in declaration order, so comparing the underlying
	/// integers follows that order. For example, Purple (2) compares greater than Blue (1).
	/// </summary>
	[ProtoContract (Name=@"TransformLevel")]
	public enum TransformLevel
	{
		[ProtoEnum (Name=@"TransformLevel_Green", Value=0)]
		TransformLevel_Green = 0,

		[ProtoEnum (Name=@"TransformLevel_Blue", Value=1)]
		TransformLevel_Blue = 1,

		[ProtoEnum (Name=@"TransformLevel_Purple", Value=2)]
		TransformLevel_Purple = 2,

		[ProtoEnum (Name=@"TransformLevel_Orange", Value=3)]
		TransformLevel_Orange = 3
	}

	[ProtoContract (Name=@"TriggerType")]
	public enum TriggerType
	{
		[ProtoEnum (Name=@"TriggerType_None", Value=0)]
		TriggerType_None = 0,

		[ProtoEnum (Name=@"TriggerType_PassFB", Value=1)]
		TriggerType_PassFB = 1,

		[ProtoEnum (Name=@"TriggerType_Level", Value=2)]
		TriggerType_Level = 2,

		[ProtoEnum (Name=@"TriggerType_FBFail", Value=3)]
		TriggerType_FBFail = 3,

		[ProtoEnum (Name=@"TriggerType_FinishTask", Value=4)]
		TriggerType_FinishTask = 4,

		[ProtoEnum (Name=@"TriggerType_VIPLevel", Value=5)]
		TriggerType_VIPLevel = 5,

		[ProtoEnum (Name=@"TriggerType_Sys", Value=6)]
		TriggerType_Sys = 6,

		/// <summary>
		/// TriggerType_Max sits at 7, one above TriggerType_Sys (6). It is declared and serialized
		/// like any other member.
		/// </summary>
		[ProtoEnum (Name=@"TriggerType_Max", Value=7)]
		TriggerType_Max = 7
	}

	/// <summary>
	/// Zero is WarGroupState_NULL, so a freshly created value reads as that state; the other states
	/// count upward from 1 to 4.
	/// </summary>
	[ProtoContract (Name=@"WarGroupState")]
	public enum WarGroupState
	{
		[ProtoEnum (Name=@"WarGroupState_NULL", Value=0)]
		WarGroupState_NULL = 0,

		[ProtoEnum (Name=@"WarGroupState_Ready", Value=1)]
		WarGroupState_Ready = 1,

		[ProtoEnum (Name=@"WarGroupState_Fight", Value=2)]
		WarGroupState_Fight = 2,

		[ProtoEnum (Name=@"WarGroupState_Reward", Value=3)]
		WarGroupState_Reward = 3,

		[ProtoEnum (Name=@"WarGroupState_Destory", Value=4)]
		WarGroupState_Destory = 4
	}

	[ProtoContract (Name=@"WerwolfEquipPosition")]
	public enum WerwolfEquipPosition
	{
		[ProtoEnum (Name=@"WerwolfEquipPosition_Claw", Value=0)]
		WerwolfEquipPosition_Claw = 0,

		[ProtoEnum (Name=@"WerwolfEquipPosition_Helmet", Value=1)]
		WerwolfEquipPosition_Helmet = 1,

		[ProtoEnum (Name=@"WerwolfEquipPosition_Armor", Value=2)]
		WerwolfEquipPosition_Armor = 2,

		[ProtoEnum (Name=@"WerwolfEquipPosition_Shoulder", Value=3)]
		WerwolfEquipPosition_Shoulder = 3,

		[ProtoEnum (Name=@"WerwolfEquipPosition_Tail", Value=4)]
		WerwolfEquipPosition_Tail = 4,

		[ProtoEnum (Name=@"WerwolfEquipPosition_HindPaw", Value=5)]
		WerwolfEquipPosition_HindPaw = 5,

		/// <summary>
		/// Idle jumps from 5 to 99, which leaves 6 to 98 unnamed. A cast such as
		/// (WerwolfEquipPosition)6 compiles but names no member.
		/// </summary>
		[ProtoEnum (Name=@"WerwolfEquipPosition_Idle", Value=99)]
		WerwolfEquipPosition_Idle = 99
	}

	/// <summary>
	/// Both cost types start at 1, so 0, the language default, is not a named member.
	/// </summary>
	[ProtoContract (Name=@"WingCostType")]
	public enum WingCostType
	{
		[ProtoEnum (Name=@"WingCostType_Metarial", Value=1)]
		WingCostType_Metarial = 1,

		[ProtoEnum (Name=@"WingCostType_Diamond", Value=2)]
		WingCostType_Diamond = 2
	}

	/// <summary>
	/// Values run from 1 to 3 with no zero member, so the language default of 0 matches none of
	/// them.
	/// </summary>
	[ProtoContract (Name=@"WingStrengthType")]
	public enum WingStrengthType
	{
		[ProtoEnum (Name=@"WingStrengthType_Low", Value=1)]
		WingStrengthType_Low = 1,

		[ProtoEnum (Name=@"WingStrengthType_Hig", Value=2)]
		WingStrengthType_Hig = 2,

		[ProtoEnum (Name=@"WingStrengthType_Super", Value=3)]
		WingStrengthType_Super = 3
	}

	/// <summary>
	/// Close is 0 and Open is 1, so an unset WorldBossMask reads as Close.
	/// </summary>
	[ProtoContract (Name=@"WorldBossMask")]
	public enum WorldBossMask
	{
		[ProtoEnum (Name=@"WorldBossMask_Close", Value=0)]
		WorldBossMask_Close = 0,

		[ProtoEnum (Name=@"WorldBossMask_Open", Value=1)]
		WorldBossMask_Open = 1
	}

	/// <summary>
	/// Fail is 0, so the language default reads as WorldBossResult_Fail.
	/// </summary>
	[ProtoContract (Name=@"WorldBossResult")]
	public enum WorldBossResult
	{
		[ProtoEnum (Name=@"WorldBossResult_Fail", Value=0)]
		WorldBossResult_Fail = 0,

		[ProtoEnum (Name=@"WorldBossResult_Succ", Value=1)]
		WorldBossResult_Succ = 1
	}

	/// <summary>
	/// There is no zero member; 1 and 2 are the only named values.
	/// </summary>
	[ProtoContract (Name=@"WorldBossType")]
	public enum WorldBossType
	{
		[ProtoEnum (Name=@"WorldBossType_Rank", Value=1)]
		WorldBossType_Rank = 1,

		[ProtoEnum (Name=@"WorldBossType_Luck", Value=2)]
		WorldBossType_Luck = 2
	}
}
