/*
 * Declares the enumerations that the ProtoCmd messages use, each marked for protobuf-net so that
 * fields of these types can be serialized. The Name argument in each attribute sets the schema
 * name, and Value sets the number. In the binary encoding an enum field travels as that integer
 * alone, so peers that share this protocol must agree on every Value. Renumbering a member breaks
 * that agreement, but renaming one does not. The file holds only types and constants, with no
 * methods, shared state or call order.
 */
using ProtoBuf;

namespace ProtoCmd
{
	/// <summary>
	/// Numbering starts at 1, so default(CountryDefine) is 0, which matches no member; a field that
	/// was never set holds a value outside this list unless the code checks for it.
	/// </summary>
	[ProtoContract(Name = "CountryDefine")]
	public enum CountryDefine
	{
		[ProtoEnum(Name = "Country_China", Value = 1)]
		Country_China = 1,
		[ProtoEnum(Name = "Country_America", Value = 2)]
		Country_America = 2,
		[ProtoEnum(Name = "Country_England", Value = 3)]
		Country_England = 3,
		[ProtoEnum(Name = "Country_Soviets", Value = 4)]
		Country_Soviets = 4,
		[ProtoEnum(Name = "Country_Neutral", Value = 5)]
		Country_Neutral = 5,
	}

	/// <summary>
	/// The values run without gaps from 200 to 246, so subtracting 200 gives a position from 0 to
	/// 46. For example, DelItemAction_Sell is 215, which gives position 15. This numbering also
	/// keeps these codes apart from the small numbers that the other enums here use.
	/// </summary>
	[ProtoContract(Name = "DelItemAction")]
	public enum DelItemAction
	{
		[ProtoEnum(Name = "DelItemAction_None", Value = 200)]
		DelItemAction_None = 200,
		[ProtoEnum(Name = "DelItemAction_PlayerDrop", Value = 201)]
		DelItemAction_PlayerDrop = 201,
		[ProtoEnum(Name = "DelItemAction_Unreg", Value = 202)]
		DelItemAction_Unreg = 202,
		[ProtoEnum(Name = "DelItemAction_ChgMap", Value = 203)]
		DelItemAction_ChgMap = 203,
		[ProtoEnum(Name = "DelItemAction_TimeUpDrop", Value = 204)]
		DelItemAction_TimeUpDrop = 204,
		[ProtoEnum(Name = "DelItemAction_TimeUpDestroy", Value = 205)]
		DelItemAction_TimeUpDestroy = 205,
		[ProtoEnum(Name = "DelItemAction_DieDestroy", Value = 206)]
		DelItemAction_DieDestroy = 206,
		[ProtoEnum(Name = "DelItemAction_DieDrop", Value = 207)]
		DelItemAction_DieDrop = 207,
		[ProtoEnum(Name = "DelItemAction_Uinon", Value = 208)]
		DelItemAction_Uinon = 208,
		[ProtoEnum(Name = "DelItemAction_UseItem", Value = 209)]
		DelItemAction_UseItem = 209,
		[ProtoEnum(Name = "DelItemAction_UseAmmu", Value = 210)]
		DelItemAction_UseAmmu = 210,
		[ProtoEnum(Name = "DelItemAction_LearnSkill", Value = 211)]
		DelItemAction_LearnSkill = 211,
		[ProtoEnum(Name = "DelItemAction_WorldSay", Value = 212)]
		DelItemAction_WorldSay = 212,
		[ProtoEnum(Name = "DelItemAction_LuaScript", Value = 213)]
		DelItemAction_LuaScript = 213,
		[ProtoEnum(Name = "DelItemAction_EquipImprove", Value = 214)]
		DelItemAction_EquipImprove = 214,
		[ProtoEnum(Name = "DelItemAction_Sell", Value = 215)]
		DelItemAction_Sell = 215,
		[ProtoEnum(Name = "DelItemAction_Shop", Value = 216)]
		DelItemAction_Shop = 216,
		[ProtoEnum(Name = "DelItemAction_GmCmd", Value = 217)]
		DelItemAction_GmCmd = 217,
		[ProtoEnum(Name = "DelItemAction_BoothSell", Value = 218)]
		DelItemAction_BoothSell = 218,
		[ProtoEnum(Name = "DelItemAction_RecruitSubaltern", Value = 219)]
		DelItemAction_RecruitSubaltern = 219,
		[ProtoEnum(Name = "DelItemAction_Subaltern", Value = 220)]
		DelItemAction_Subaltern = 220,
		[ProtoEnum(Name = "DelItemAction_Split", Value = 221)]
		DelItemAction_Split = 221,
		[ProtoEnum(Name = "DelItemAction_Quest", Value = 222)]
		DelItemAction_Quest = 222,
		[ProtoEnum(Name = "DelItemAction_Script", Value = 223)]
		DelItemAction_Script = 223,
		[ProtoEnum(Name = "DelItemAction_MergeOldEquip", Value = 224)]
		DelItemAction_MergeOldEquip = 224,
		[ProtoEnum(Name = "DelItemAction_Move", Value = 225)]
		DelItemAction_Move = 225,
		[ProtoEnum(Name = "DelItemAction_Mail", Value = 226)]
		DelItemAction_Mail = 226,
		[ProtoEnum(Name = "DelItemAction_ArmyResFight", Value = 227)]
		DelItemAction_ArmyResFight = 227,
		[ProtoEnum(Name = "DelItemAction_EquipDecompose", Value = 228)]
		DelItemAction_EquipDecompose = 228,
		[ProtoEnum(Name = "DelItemAction_StoneConvert", Value = 229)]
		DelItemAction_StoneConvert = 229,
		[ProtoEnum(Name = "DelItemAction_ItemMerge", Value = 230)]
		DelItemAction_ItemMerge = 230,
		[ProtoEnum(Name = "DelItemAction_EquipReform", Value = 231)]
		DelItemAction_EquipReform = 231,
		[ProtoEnum(Name = "DelItemAction_EquipStrengthen", Value = 232)]
		DelItemAction_EquipStrengthen = 232,
		[ProtoEnum(Name = "DelItemAction_EquipMakeStone", Value = 233)]
		DelItemAction_EquipMakeStone = 233,
		[ProtoEnum(Name = "DelItemAction_EquipEmbed", Value = 234)]
		DelItemAction_EquipEmbed = 234,
		[ProtoEnum(Name = "DelItemAction_ExchangeItem", Value = 235)]
		DelItemAction_ExchangeItem = 235,
		[ProtoEnum(Name = "DelItemAction_QuitGuild", Value = 236)]
		DelItemAction_QuitGuild = 236,
		[ProtoEnum(Name = "DelItemAction_WerwolfImprove", Value = 237)]
		DelItemAction_WerwolfImprove = 237,
		[ProtoEnum(Name = "DelItemAction_AuctionGoods", Value = 238)]
		DelItemAction_AuctionGoods = 238,
		[ProtoEnum(Name = "DelItemAction_FeedSprite", Value = 239)]
		DelItemAction_FeedSprite = 239,
		[ProtoEnum(Name = "DelItemAction_EquipAdvance", Value = 240)]
		DelItemAction_EquipAdvance = 240,
		[ProtoEnum(Name = "DelItemAction_PresentGift", Value = 241)]
		DelItemAction_PresentGift = 241,
		[ProtoEnum(Name = "DelItemAction_EquipStoneAdvance", Value = 242)]
		DelItemAction_EquipStoneAdvance = 242,
		[ProtoEnum(Name = "DelItemAction_RuneTransfer", Value = 243)]
		DelItemAction_RuneTransfer = 243,
		[ProtoEnum(Name = "DelItemAction_Wipe", Value = 244)]
		DelItemAction_Wipe = 244,
		[ProtoEnum(Name = "DelItemAction_ChangeName", Value = 245)]
		DelItemAction_ChangeName = 245,
		[ProtoEnum(Name = "DelItemAction_EquipTransfer", Value = 246)]
		DelItemAction_EquipTransfer = 246,
		/// <summary>
		/// This is a bound, not an action: it is one past the last real value, 246. A range check
		/// on an action is therefore value &gt;= 200 &amp;&amp; value &lt; 247, and 247 - 200 = 47
		/// is the count of the members above it.
		/// </summary>
		[ProtoEnum(Name = "DelItemAction_Max", Value = 247)]
		DelItemAction_Max = 247,
	}

	/// <summary>
	/// Only 1 means success, and 0 matches no member. A result must therefore be compared with
	/// DeleteCharRet_OK rather than tested for zero or non-zero.
	/// </summary>
	[ProtoContract(Name = "DeleteCharRet")]
	public enum DeleteCharRet
	{
		[ProtoEnum(Name = "DeleteCharRet_OK", Value = 1)]
		DeleteCharRet_OK = 1,
		[ProtoEnum(Name = "DeleteCharRet_RS_ERROR", Value = 2)]
		DeleteCharRet_RS_ERROR = 2,
		/// <summary>
		/// This failure has its own code, apart from the general error at 2, so the receiver can
		/// report this case separately while still treating both as failures.
		/// </summary>
		[ProtoEnum(Name = "DeleteCharRet_RS_ERROR_IsArmyLeader", Value = 3)]
		DeleteCharRet_RS_ERROR_IsArmyLeader = 3,
		[ProtoEnum(Name = "DeleteCharRet_DS_ERROR", Value = 4)]
		DeleteCharRet_DS_ERROR = 4,
	}

	/// <summary>
	/// Values 0 to 7 name eight directions going clockwise from Up, so modular arithmetic works on
	/// them. The reverse of a direction is (d + 4) % 8, for example Up 0 gives Down 4, and LeftUp 7
	/// gives (7 + 4) % 8 = 3, which is RightDown. One step clockwise is (d + 1) % 8.
	/// </summary>
	[ProtoContract(Name = "DirType")]
	public enum DirType
	{
		[ProtoEnum(Name = "DirType_Up", Value = 0)]
		DirType_Up = 0,
		[ProtoEnum(Name = "DirType_RightUp", Value = 1)]
		DirType_RightUp = 1,
		[ProtoEnum(Name = "DirType_Right", Value = 2)]
		DirType_Right = 2,
		[ProtoEnum(Name = "DirType_RightDown", Value = 3)]
		DirType_RightDown = 3,
		[ProtoEnum(Name = "DirType_Down", Value = 4)]
		DirType_Down = 4,
		[ProtoEnum(Name = "DirType_LeftDown", Value = 5)]
		DirType_LeftDown = 5,
		[ProtoEnum(Name = "DirType_Left", Value = 6)]
		DirType_Left = 6,
		[ProtoEnum(Name = "DirType_LeftUp", Value = 7)]
		DirType_LeftUp = 7,
		/// <summary>
		/// Values 8 and 9 fall outside the eight directions, so they must be screened out before
		/// any % 8 arithmetic. Otherwise Wrong would wrap to (8 + 4) % 8 = 4 and be read as Down.
		/// </summary>
		[ProtoEnum(Name = "DirType_Wrong", Value = 8)]
		DirType_Wrong = 8,
		[ProtoEnum(Name = "DirType_Random", Value = 9)]
		DirType_Random = 9,
	}

	/// <summary>
	/// These are nine kinds numbered from 0 to 8 without gaps. Because Money is 0, it is also the
	/// value of a new or never-set DropResType field.
	/// </summary>
	[ProtoContract(Name = "DropResType")]
	public enum DropResType
	{
		[ProtoEnum(Name = "DropResType_Money", Value = 0)]
		DropResType_Money = 0,
		[ProtoEnum(Name = "DropResType_Cachet", Value = 1)]
		DropResType_Cachet = 1,
		[ProtoEnum(Name = "DropResType_KeAng", Value = 2)]
		DropResType_KeAng = 2,
		[ProtoEnum(Name = "DropResType_Moon", Value = 3)]
		DropResType_Moon = 3,
		[ProtoEnum(Name = "DropResType_QuestItem", Value = 4)]
		DropResType_QuestItem = 4,
		[ProtoEnum(Name = "DropResType_Item", Value = 5)]
		DropResType_Item = 5,
		[ProtoEnum(Name = "DropResType_Rune", Value = 6)]
		DropResType_Rune = 6,
		[ProtoEnum(Name = "DropResType_Equip", Value = 7)]
		DropResType_Equip = 7,
		[ProtoEnum(Name = "DropResType_Material", Value = 8)]
		DropResType_Material = 8,
	}

	/// <summary>
	/// Base is 0 and is therefore the default. The three hole sources are numbered in a row, so
	/// hole n maps to 2 + n; for example, Hole2 is 4.
	/// </summary>
	[ProtoContract(Name = "EquipAttrGeneType")]
	public enum EquipAttrGeneType
	{
		[ProtoEnum(Name = "EquipAttrGeneType_Base", Value = 0)]
		EquipAttrGeneType_Base = 0,
		[ProtoEnum(Name = "EquipAttrGeneType_Additional", Value = 1)]
		EquipAttrGeneType_Additional = 1,
		[ProtoEnum(Name = "EquipAttrGeneType_SpiritStone", Value = 2)]
		EquipAttrGeneType_SpiritStone = 2,
		[ProtoEnum(Name = "EquipAttrGeneType_Hole1", Value = 3)]
		EquipAttrGeneType_Hole1 = 3,
		[ProtoEnum(Name = "EquipAttrGeneType_Hole2", Value = 4)]
		EquipAttrGeneType_Hole2 = 4,
		[ProtoEnum(Name = "EquipAttrGeneType_Hole3", Value = 5)]
		EquipAttrGeneType_Hole3 = 5,
		[ProtoEnum(Name = "EquipAttrGeneType_WeaponReform", Value = 6)]
		EquipAttrGeneType_WeaponReform = 6,
		[ProtoEnum(Name = "EquipAttrGeneType_GoldTransfer", Value = 7)]
		EquipAttrGeneType_GoldTransfer = 7,
	}

	/// <summary>
	/// The flat attributes and their _per counterparts are set 9 apart: Power 4 pairs with
	/// Power_per 13, Intell 5 with 14, Agile 6 with 15, HP 8 with 17, Att 9 with 18 and Def 10 with
	/// 19. None is 0, so an unset field reads as no attribute. The Base_ kinds from 1 to 3 are
	/// separate values from HP 8, Att 9 and Def 10.
	/// </summary>
	[ProtoContract(Name = "EquipAttrType")]
	public enum EquipAttrType
	{
		[ProtoEnum(Name = "EquipAttrType_None", Value = 0)]
		EquipAttrType_None = 0,
		[ProtoEnum(Name = "EquipAttrType_Base_HP", Value = 1)]
		EquipAttrType_Base_HP = 1,
		[ProtoEnum(Name = "EquipAttrType_Base_Attack", Value = 2)]
		EquipAttrType_Base_Attack = 2,
		[ProtoEnum(Name = "EquipAttrType_Base_Defend", Value = 3)]
		EquipAttrType_Base_Defend = 3,
		[ProtoEnum(Name = "EquipAttrType_Power", Value = 4)]
		EquipAttrType_Power = 4,
		[ProtoEnum(Name = "EquipAttrType_Intell", Value = 5)]
		EquipAttrType_Intell = 5,
		[ProtoEnum(Name = "EquipAttrType_Agile", Value = 6)]
		EquipAttrType_Agile = 6,
		[ProtoEnum(Name = "EquipAttrType_HP", Value = 8)]
		EquipAttrType_HP = 8,
		[ProtoEnum(Name = "EquipAttrType_Att", Value = 9)]
		EquipAttrType_Att = 9,
		[ProtoEnum(Name = "EquipAttrType_Def", Value = 10)]
		EquipAttrType_Def = 10,
		[ProtoEnum(Name = "EquipAttrType_Power_per", Value = 13)]
		EquipAttrType_Power_per = 13,
		[ProtoEnum(Name = "EquipAttrType_Intell_per", Value = 14)]
		EquipAttrType_Intell_per = 14,
		[ProtoEnum(Name = "EquipAttrType_Agile_per", Value = 15)]
		EquipAttrType_Agile_per = 15,
		[ProtoEnum(Name = "EquipAttrType_HP_per", Value = 17)]
		EquipAttrType_HP_per = 17,
		[ProtoEnum(Name = "EquipAttrType_Att_per", Value = 18)]
		EquipAttrType_Att_per = 18,
		[ProtoEnum(Name = "EquipAttrType_Def_per", Value = 19)]
		EquipAttrType_Def_per = 19,
		[ProtoEnum(Name = "EquipAttrType_Luck", Value = 20)]
		EquipAttrType_Luck = 20,
		[ProtoEnum(Name = "EquipAttrType_Luck_Rate", Value = 21)]
		EquipAttrType_Luck_Rate = 21,
		[ProtoEnum(Name = "EquipAttrType_Pierace", Value = 22)]
		EquipAttrType_Pierace = 22,
		[ProtoEnum(Name = "EquipAttrType_Pierace_Per", Value = 23)]
		EquipAttrType_Pierace_Per = 23,
		[ProtoEnum(Name = "EquipAttrType_Moon_Init", Value = 24)]
		EquipAttrType_Moon_Init = 24,
		[ProtoEnum(Name = "EquipAttrType_Moon_Factor", Value = 25)]
		EquipAttrType_Moon_Factor = 25,
		[ProtoEnum(Name = "EquipAttrType_Transform_Time", Value = 26)]
		EquipAttrType_Transform_Time = 26,
		/// <summary>
		/// Kinds the mercenary readout, the fight power bonus and the card formation name; their numbers
		/// (27 to 32) are not known from the files.
		/// </summary>
		[ProtoEnum(Name = "SkillPenetration", Value = 27)]
		SkillPenetration = 27,
		/// <summary>
		/// From 27 to 32 the names drop the EquipAttrType_ prefix, and each attribute Name matches
		/// its member name. Only the schema and source names differ from the other members; the
		/// wire still carries the number, here 28.
		/// </summary>
		[ProtoEnum(Name = "PlayerTypeHpRecover", Value = 28)]
		PlayerTypeHpRecover = 28,
		[ProtoEnum(Name = "PlayerTypeMpRecover", Value = 29)]
		PlayerTypeMpRecover = 29,
		[ProtoEnum(Name = "PlayerTypeCritDamageRate", Value = 30)]
		PlayerTypeCritDamageRate = 30,
		/// <summary>
		/// Although its name has a different style, this is an ordinary attribute kind. A value of
		/// 31 read off the wire is decoded to this member in the same way as the members around it.
		/// </summary>
		[ProtoEnum(Name = "HURT_FIGHT_PER", Value = 31)]
		HURT_FIGHT_PER = 31,
		/// <summary>
		/// What each level of a card formation adds, sent among the formation's attributes.
		/// </summary>
		[ProtoEnum(Name = "ATTR_EVERY_UP_LEVEL", Value = 32)]
		ATTR_EVERY_UP_LEVEL = 32,
		/// <summary>
		/// The level and percent forms of critical and dodge are 7 apart: CritLv 38 pairs with
		/// Crit_Per 45, and DodgeLv 39 with Dodge_Per 46.
		/// </summary>
		[ProtoEnum(Name = "EquipAttrType_CritLv", Value = 38)]
		EquipAttrType_CritLv = 38,
		[ProtoEnum(Name = "EquipAttrType_DodgeLv", Value = 39)]
		EquipAttrType_DodgeLv = 39,
		[ProtoEnum(Name = "EquipAttrType_Steal_Health_Per", Value = 40)]
		EquipAttrType_Steal_Health_Per = 40,
		/// <summary>
		/// The numeric suffixes in these four names do not follow the values: _5 is 41, _7 is 42,
		/// _8 is 43 and _9 is 44. A name cannot be parsed to find its number, so each value must be
		/// taken from this list.
		/// </summary>
		[ProtoEnum(Name = "EquipAttrType_Skill_Damage_Per_5", Value = 41)]
		EquipAttrType_Skill_Damage_Per_5 = 41,
		[ProtoEnum(Name = "EquipAttrType_Skill_Damage_Per_7", Value = 42)]
		EquipAttrType_Skill_Damage_Per_7 = 42,
		[ProtoEnum(Name = "EquipAttrType_Skill_Damage_Per_8", Value = 43)]
		EquipAttrType_Skill_Damage_Per_8 = 43,
		[ProtoEnum(Name = "EquipAttrType_Skill_Damage_Per_9", Value = 44)]
		EquipAttrType_Skill_Damage_Per_9 = 44,
		[ProtoEnum(Name = "EquipAttrType_Crit_Per", Value = 45)]
		EquipAttrType_Crit_Per = 45,
		[ProtoEnum(Name = "EquipAttrType_Dodge_Per", Value = 46)]
		EquipAttrType_Dodge_Per = 46,
		[ProtoEnum(Name = "EquipAttrType_All_Second_Per", Value = 47)]
		EquipAttrType_All_Second_Per = 47,
		/// <summary>
		/// One past the highest kind (47). Values have gaps (7, 11, 12, 16 and 33–37 are
		/// unassigned), so this bounds tables indexed by value rather than counting the kinds.
		/// </summary>
		[ProtoEnum(Name = "EquipAttrType_Max", Value = 48)]
		EquipAttrType_Max = 48,
	}

	/// <summary>
	/// The three actions are numbered 1 to 3, and 0 matches no member. A zero coming from an empty
	/// field is therefore not a valid action and has to be rejected or handled on its own.
	/// </summary>
	[ProtoContract(Name = "EquipGoldAction")]
	public enum EquipGoldAction
	{
		[ProtoEnum(Name = "EquipGoldAction_Upgrade", Value = 1)]
		EquipGoldAction_Upgrade = 1,
		[ProtoEnum(Name = "EquipGoldAction_Transfer", Value = 2)]
		EquipGoldAction_Transfer = 2,
		[ProtoEnum(Name = "EquipGoldAction_Inherit", Value = 3)]
		EquipGoldAction_Inherit = 3,
	}
}
