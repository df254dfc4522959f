/*
 * Declares the protobuf-net enum contracts that the ProtoCmd messages use for offer rewards,
 * orders, packages, player and quest states, ranks, relations, rooms, runes, SDK result codes and
 * scene entry states. Each enum carries a ProtoContract name, and each member carries a ProtoEnum
 * name and value. The numeric value is what goes on the wire, so the numbers, not the C# names or
 * the order of declaration, must stay the same on every peer that shares these types. Several
 * enums end in a _Max member that sits just past the last real value. A few start above zero, so
 * their default value of 0 has no named member.
 */
using ProtoBuf;
namespace ProtoCmd{
//===============================	OfferRewardState	=============================== 
[global::ProtoBuf.ProtoContract(Name=@"OfferRewardState")]
public enum OfferRewardState
{
			
  /// <summary>
  /// OfferRewardState_None is 0, so an OfferRewardState field that is left unset or
  /// default-initialized reads as None rather than as any active state.
  /// </summary>
  [global::ProtoBuf.ProtoEnum(Name=@"OfferRewardState_None", Value=0)]
  OfferRewardState_None = 0,
			
  /// <summary>
  /// States 1 to 4 are contiguous. A new state should take 5 or higher so that values already
  /// stored or sent keep their meaning.
  /// </summary>
  [global::ProtoBuf.ProtoEnum(Name=@"OfferRewardState_Accept", Value=1)]
  OfferRewardState_Accept = 1,
			
  [global::ProtoBuf.ProtoEnum(Name=@"OfferRewardState_Finish", Value=2)]
  OfferRewardState_Finish = 2,
			
  [global::ProtoBuf.ProtoEnum(Name=@"OfferRewardState_Done", Value=3)]
  OfferRewardState_Done = 3,
			
  /// <summary>
  /// Fail is the last member, and unlike OfferRewardType no _Max sentinel follows it, so a member
  /// count cannot be read from this enum.
  /// </summary>
  [global::ProtoBuf.ProtoEnum(Name=@"OfferRewardState_Fail", Value=4)]
  OfferRewardState_Fail = 4
}
		
//===============================	OfferRewardType	=============================== 
[global::ProtoBuf.ProtoContract(Name=@"OfferRewardType")]
public enum OfferRewardType
{
			
  /// <summary>
  /// Types run without gaps from 0 to 9, and _Max at 10 marks the end. A loop with i starting at 1
  /// while i &lt; (int)OfferRewardType_Max visits each real type, 1 through 9, once.
  /// </summary>
  [global::ProtoBuf.ProtoEnum(Name=@"OfferRewardType_None", Value=0)]
  OfferRewardType_None = 0,
			
            [global::ProtoBuf.ProtoEnum(Name = @"OfferRewardType_KillMonster", Value = 1)]
            OfferRewardType_KillMonster = 1,
			
            [global::ProtoBuf.ProtoEnum(Name = @"OfferRewardType_PassFB", Value = 2)]
            OfferRewardType_PassFB = 2,
			
            [global::ProtoBuf.ProtoEnum(Name = @"OfferRewardType_PrayQualityRune", Value = 3)]
            OfferRewardType_PrayQualityRune = 3,
			
            [global::ProtoBuf.ProtoEnum(Name = @"OfferRewardType_PrayTypeRune", Value = 4)]
            OfferRewardType_PrayTypeRune = 4,
			
            [global::ProtoBuf.ProtoEnum(Name = @"OfferRewardType_DiamondWish", Value = 5)]
            OfferRewardType_DiamondWish = 5,
			
            [global::ProtoBuf.ProtoEnum(Name = @"OfferRewardType_MoneyWish", Value = 6)]
            OfferRewardType_MoneyWish = 6,
			
            [global::ProtoBuf.ProtoEnum(Name = @"OfferRewardType_Wish", Value = 7)]
            OfferRewardType_Wish = 7,
			
            [global::ProtoBuf.ProtoEnum(Name = @"OfferRewardType_AddMoney", Value = 8)]
            OfferRewardType_AddMoney = 8,
			
            [global::ProtoBuf.ProtoEnum(Name = @"OfferRewardType_WingCritical", Value = 9)]
            OfferRewardType_WingCritical = 9,
			
            /// <summary>
            /// _Max is a bound, not a reward type. A new type added before it takes value 10 and
            /// moves _Max to 11, and the attribute Value must be kept equal to the C# value in both
            /// members.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"OfferRewardType_Max", Value = 10)]
            OfferRewardType_Max = 10
}
		
//===============================	OrderStateDefine	=============================== 
[global::ProtoBuf.ProtoContract(Name=@"OrderStateDefine")]
public enum OrderStateDefine
{
			
    /// <summary>
    /// Order states use an e prefix in both the C# name and the ProtoEnum name, unlike the other
    /// enums here. None at 0 is what a freshly built order message holds.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"eOrderState_None", Value=0)]
    eOrderState_None = 0,
			
    /// <summary>
    /// Values 1 to 6 are contiguous. The enum itself imposes no rule on moving from one state to
    /// another, so any ordering or transition checks belong to the code that reads it.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"eOrderState_Wait_Pay", Value=1)]
    eOrderState_Wait_Pay = 1,
			
    [global::ProtoBuf.ProtoEnum(Name=@"eOrderState_Pay_Success", Value=2)]
    eOrderState_Pay_Success = 2,
			
    [global::ProtoBuf.ProtoEnum(Name=@"eOrderState_Pay_Failed", Value=3)]
    eOrderState_Pay_Failed = 3,
			
    [global::ProtoBuf.ProtoEnum(Name=@"eOrderState_Wait_Recharge", Value=4)]
    eOrderState_Wait_Recharge = 4,
			
    [global::ProtoBuf.ProtoEnum(Name=@"eOrderState_Recharge_Failed", Value=5)]
    eOrderState_Recharge_Failed = 5,
			
    /// <summary>
    /// Success at 6 is the highest value, and no _Max member follows it.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"eOrderState_Success", Value=6)]
    eOrderState_Success = 6
}
		
//===============================	PackageSubType	=============================== 
[global::ProtoBuf.ProtoContract(Name=@"PackageSubType")]
public enum PackageSubType
{
			
  [global::ProtoBuf.ProtoEnum(Name=@"PackageSubType_None", Value=0)]
  PackageSubType_None = 0,
			
  [global::ProtoBuf.ProtoEnum(Name=@"PackageSubType_Equip", Value=1)]
  PackageSubType_Equip = 1,
			
  [global::ProtoBuf.ProtoEnum(Name=@"PackageSubType_Fashion", Value=2)]
  PackageSubType_Fashion = 2,
			
  [global::ProtoBuf.ProtoEnum(Name=@"PackageSubType_Common", Value=3)]
  PackageSubType_Common = 3,
			
  /// <summary>
  /// Value 4 is skipped because EquipCommon is 5. Casting 4 to PackageSubType gives a value with no
  /// named member, and Enum.IsDefined returns false for it.
  /// </summary>
  [global::ProtoBuf.ProtoEnum(Name=@"PackageSubType_EquipCommon", Value=5)]
  PackageSubType_EquipCommon = 5,
			
  [global::ProtoBuf.ProtoEnum(Name=@"PackageSubType_Stone", Value=6)]
  PackageSubType_Stone = 6,
			
  [global::ProtoBuf.ProtoEnum(Name=@"PackageSubType_Weapon", Value=7)]
  PackageSubType_Weapon = 7,

            [global::ProtoBuf.ProtoEnum(Name=@"PackageSubType_Treasure", Value=8)]
            PackageSubType_Treasure = 8,
			
	          /// <summary>
	          /// The Werwolf spelling is used in both the C# names and the ProtoEnum names, so any
	          /// text form of these members must use it unchanged.
	          /// </summary>
	          [global::ProtoBuf.ProtoEnum(Name=@"PackageSubType_WerwolfEquip", Value=9)]
	          PackageSubType_WerwolfEquip = 9,

	          [global::ProtoBuf.ProtoEnum(Name=@"PackageSubType_WerwolfCommon", Value=10)]
	          PackageSubType_WerwolfCommon = 10
}
		
//===============================	PlayerState	=============================== 
[global::ProtoBuf.ProtoContract(Name=@"PlayerState")]
public enum PlayerState
{
			
  /// <summary>
  /// PlayerState has no member at 0. default(PlayerState), or a field that was never assigned, is 0
  /// and matches none of Read_CharList through Change, so a switch on it needs a default branch.
  /// </summary>
  [global::ProtoBuf.ProtoEnum(Name=@"PlayerState_Read_CharList", Value=1)]
  PlayerState_Read_CharList = 1,
			
  [global::ProtoBuf.ProtoEnum(Name=@"PlayerState_Select", Value=2)]
  PlayerState_Select = 2,
			
  [global::ProtoBuf.ProtoEnum(Name=@"PlayerState_Create", Value=3)]
  PlayerState_Create = 3,
			
  [global::ProtoBuf.ProtoEnum(Name=@"PlayerState_Reg", Value=4)]
  PlayerState_Reg = 4,
			
  [global::ProtoBuf.ProtoEnum(Name=@"PlayerState_Play", Value=5)]
  PlayerState_Play = 5,
			
  [global::ProtoBuf.ProtoEnum(Name=@"PlayerState_Unreg", Value=6)]
  PlayerState_Unreg = 6,
        
		/// <summary>
		/// Change at 7 follows Unreg at 6, which keeps values 1 through 7 contiguous.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"PlayerState_Change", Value=7)]
		PlayerState_Change = 7
}
		
//===============================	PrayType	=============================== 
[global::ProtoBuf.ProtoContract(Name=@"PrayType")]
public enum PrayType
{
	/// <summary>
	/// PrayType_None at 0 is the default, and the real pray kinds are 1 to 3.
	/// </summary>
	[global::ProtoBuf.ProtoEnum(Name=@"PrayType_None", Value=0)]
	PrayType_None = 0,
			
    [global::ProtoBuf.ProtoEnum(Name=@"PrayType_Rune", Value=1)]
    PrayType_Rune = 1,
			
    [global::ProtoBuf.ProtoEnum(Name=@"PrayType_Clip", Value=2)]
    PrayType_Clip = 2,

    /// <summary>
    /// Transform is 3 here but 6 in RuneOperateType. The two enums share the name but not the
    /// number, so casting PrayType_Transform to RuneOperateType gives RuneOperateType_Devour.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PrayType_Transform", Value=3)]
    PrayType_Transform = 3
}
		
//===============================	ProblemType	=============================== 
[global::ProtoBuf.ProtoContract(Name=@"ProblemType")]
public enum ProblemType
{
			
  /// <summary>
  /// ProblemType starts at 1 and has no member at 0, so its default value is unnamed. Bug, Proposal
  /// and Other cover 1 to 3.
  /// </summary>
  [global::ProtoBuf.ProtoEnum(Name=@"ProblemType_Bug", Value=1)]
  ProblemType_Bug = 1,
			
  [global::ProtoBuf.ProtoEnum(Name=@"ProblemType_Proposal", Value=2)]
  ProblemType_Proposal = 2,
			
  [global::ProtoBuf.ProtoEnum(Name=@"ProblemType_Other", Value=3)]
  ProblemType_Other = 3
}
		
//===============================	QuestElementType	=============================== 
[global::ProtoBuf.ProtoContract(Name=@"QuestElementType")]
public enum QuestElementType
{
			
  /// <summary>
  /// Element types run from 0 to 5, and _Max at 6 equals the number of members before it.
  /// </summary>
  [global::ProtoBuf.ProtoEnum(Name=@"QuestElementType_None", Value=0)]
  QuestElementType_None = 0,
			
  [global::ProtoBuf.ProtoEnum(Name=@"QuestElementType_Monster", Value=1)]
  QuestElementType_Monster = 1,
			
  [global::ProtoBuf.ProtoEnum(Name=@"QuestElementType_CollectItem", Value=2)]
  QuestElementType_CollectItem = 2,

  /// <summary>
  /// Each member sets its own value, so moving lines such as this one within the enum does not
  /// change what is serialized.
  /// </summary>
  [global::ProtoBuf.ProtoEnum(Name=@"QuestElementType_MonsterItem", Value=3)]
  QuestElementType_MonsterItem = 3,
			
  [global::ProtoBuf.ProtoEnum(Name=@"QuestElementType_TriggerOper", Value=4)]
  QuestElementType_TriggerOper = 4,
			
  [global::ProtoBuf.ProtoEnum(Name=@"QuestElementType_TriggerData", Value=5)]
  QuestElementType_TriggerData = 5,
			
  [global::ProtoBuf.ProtoEnum(Name=@"QuestElementType_Max", Value=6)]
  QuestElementType_Max = 6
}
		
//===============================	QuestRewardType	=============================== 
[global::ProtoBuf.ProtoContract(Name=@"QuestRewardType")]
public enum QuestRewardType
{
			
  /// <summary>
  /// Reward types run from None at 0 to Soul at 5, and _Max at 6 equals the count of members before
  /// it.
  /// </summary>
  [global::ProtoBuf.ProtoEnum(Name=@"QuestRewardType_None", Value=0)]
  QuestRewardType_None = 0,
			
  [global::ProtoBuf.ProtoEnum(Name=@"QuestRewardType_Money", Value=1)]
  QuestRewardType_Money = 1,
			
  [global::ProtoBuf.ProtoEnum(Name=@"QuestRewardType_Item", Value=2)]
  QuestRewardType_Item = 2,
			
  [global::ProtoBuf.ProtoEnum(Name=@"QuestRewardType_Exp", Value=3)]
  QuestRewardType_Exp = 3,
			
  [global::ProtoBuf.ProtoEnum(Name=@"QuestRewardType_Sprite", Value=4)]
  QuestRewardType_Sprite = 4,
			
  [global::ProtoBuf.ProtoEnum(Name=@"QuestRewardType_Soul", Value=5)]
  QuestRewardType_Soul = 5,
			
  [global::ProtoBuf.ProtoEnum(Name=@"QuestRewardType_Max", Value=6)]
  QuestRewardType_Max = 6
}
		
//===============================	QuestTriggerDataType	=============================== 
[global::ProtoBuf.ProtoContract(Name=@"QuestTriggerDataType")]
public enum QuestTriggerDataType
{
			
  /// <summary>
  /// Trigger data types run from 0 to 4, with _Max at 5 as the exclusive upper bound.
  /// </summary>
  [global::ProtoBuf.ProtoEnum(Name=@"QuestTriggerDataType_None", Value=0)]
  QuestTriggerDataType_None = 0,
			
  [global::ProtoBuf.ProtoEnum(Name=@"QuestTriggerDataType_PlayerLv", Value=1)]
  QuestTriggerDataType_PlayerLv = 1,
			
  [global::ProtoBuf.ProtoEnum(Name=@"QuestTriggerDataType_SoldierLv", Value=2)]
  QuestTriggerDataType_SoldierLv = 2,
			
  [global::ProtoBuf.ProtoEnum(Name=@"QuestTriggerDataType_BuildingLv", Value=3)]
  QuestTriggerDataType_BuildingLv = 3,
			
  [global::ProtoBuf.ProtoEnum(Name=@"QuestTriggerDataType_SoldierRecruit", Value=4)]
  QuestTriggerDataType_SoldierRecruit = 4,
			
  [global::ProtoBuf.ProtoEnum(Name=@"QuestTriggerDataType_Max", Value=5)]
  QuestTriggerDataType_Max = 5
}
		
//===============================	QuestTriggerOperType	=============================== 
[global::ProtoBuf.ProtoContract(Name=@"QuestTriggerOperType")]
public enum QuestTriggerOperType
{
	
	/// <summary>
	/// None at 0 is the default, and real trigger operations are 1 to 4.
	/// </summary>
	[global::ProtoBuf.ProtoEnum(Name=@"QuestTriggerOperType_None", Value=0)]
	QuestTriggerOperType_None = 0,
			
  [global::ProtoBuf.ProtoEnum(Name=@"QuestTriggerOperType_EquipImprove", Value=1)]
  QuestTriggerOperType_EquipImprove = 1,
			
  [global::ProtoBuf.ProtoEnum(Name=@"QuestTriggerOperType_ClearFB", Value=2)]
  QuestTriggerOperType_ClearFB = 2,
			
  [global::ProtoBuf.ProtoEnum(Name=@"QuestTriggerOperType_Astrology", Value=3)]
  QuestTriggerOperType_Astrology = 3,
			
  [global::ProtoBuf.ProtoEnum(Name=@"QuestTriggerOperType_FindNPC", Value=4)]
  QuestTriggerOperType_FindNPC = 4,
			
  /// <summary>
  /// This member is prefixed QuestOperationType_ rather than QuestTriggerOperType_, in both the C#
  /// and ProtoEnum names, so a search by the enum's prefix misses it. Its value of 5 still bounds
  /// the real types 1 to 4.
  /// </summary>
  [global::ProtoBuf.ProtoEnum(Name=@"QuestOperationType_Max", Value=5)]
  QuestOperationType_Max = 5
}
		
//===============================	RankGuildType	=============================== 
[global::ProtoBuf.ProtoContract(Name=@"RankGuildType")]
public enum RankGuildType
{
			
            /// <summary>
            /// RankGuildType defines only 1 and 2 and has no member at 0, so a default value is
            /// unnamed.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"RankGuild_Level", Value = 1)]
            RankGuild_Level = 1,
			
  [global::ProtoBuf.ProtoEnum(Name=@"RankGuild_War", Value=2)]
  RankGuild_War = 2
}
		
//===============================	RankStatus	=============================== 
[global::ProtoBuf.ProtoContract(Name=@"RankStatus")]
public enum RankStatus
{
			
  /// <summary>
  /// RankStatus_None at 0 is the default. The third member is spelled Reward_Taked in both names,
  /// and code must use it as it stands.
  /// </summary>
  [global::ProtoBuf.ProtoEnum(Name=@"RankStatus_None", Value=0)]
  RankStatus_None = 0,
			
  [global::ProtoBuf.ProtoEnum(Name=@"RankStatus_Reward", Value=1)]
  RankStatus_Reward = 1,
			
  [global::ProtoBuf.ProtoEnum(Name=@"RankStatus_Reward_Taked", Value=2)]
  RankStatus_Reward_Taked = 2
}
		
//===============================	RankType	=============================== 
[global::ProtoBuf.ProtoContract(Name=@"RankType")]
public enum RankType
{
			
  /// <summary>
  /// Rank types run without gaps from 0 to 12 and there is no _Max member. A loop over them must
  /// use AresLevel, the highest named member, as its bound and move that bound when a type is
  /// added.
  /// </summary>
  [global::ProtoBuf.ProtoEnum(Name=@"RankType_None", Value=0)]
  RankType_None = 0,
			
  [global::ProtoBuf.ProtoEnum(Name=@"RankType_Battle", Value=1)]
  RankType_Battle = 1,
			
  [global::ProtoBuf.ProtoEnum(Name=@"RankType_PvP", Value=2)]
  RankType_PvP = 2,
			
  [global::ProtoBuf.ProtoEnum(Name=@"RankType_EndlessTower", Value=3)]
  RankType_EndlessTower = 3,
			
  [global::ProtoBuf.ProtoEnum(Name=@"RankType_LocalEndlessTower", Value=4)]
  RankType_LocalEndlessTower = 4,
			
  [global::ProtoBuf.ProtoEnum(Name=@"RankType_DailyRecharge", Value=5)]
  RankType_DailyRecharge = 5,
			
  [global::ProtoBuf.ProtoEnum(Name=@"RankType_DailyConsume", Value=6)]
  RankType_DailyConsume = 6,
			
  [global::ProtoBuf.ProtoEnum(Name=@"RankType_WeekRecharge", Value=7)]
  RankType_WeekRecharge = 7,
			
  [global::ProtoBuf.ProtoEnum(Name=@"RankType_WingLevel", Value=8)]
  RankType_WingLevel = 8,
			
  [global::ProtoBuf.ProtoEnum(Name=@"RankType_OrangeEdge", Value=9)]
  RankType_OrangeEdge = 9,
			
  [global::ProtoBuf.ProtoEnum(Name=@"RankType_BlessDiamond", Value=10)]
  RankType_BlessDiamond = 10,
			
  [global::ProtoBuf.ProtoEnum(Name=@"RankType_Belief", Value=11)]
  RankType_Belief = 11,

  /// <summary>
  /// AresLevel at 12 is the last value, and the blank lines after it hold no members.
  /// </summary>
  [global::ProtoBuf.ProtoEnum(Name=@"RankType_AresLevel", Value=12)]
  RankType_AresLevel = 12


}
		
//===============================	RelatonType	=============================== 
[global::ProtoBuf.ProtoContract(Name=@"RelatonType")]
public enum RelatonType
{
			
    /// <summary>
    /// The enum and its ProtoContract are spelled RelatonType, while its members are prefixed
    /// RelationType_. Code must refer to the type by the former name and to the members by the
    /// latter.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RelationType_None", Value=0)]
    RelationType_None = 0,
			
    /// <summary>
    /// Each value from Team to TempFriend is a single bit, from 2 to 128, and the value 1 is
    /// unused, so members can be combined with | and tested with &amp;. For example, Friend |
    /// Blacklist is 80, and (80 &amp; 16) != 0 detects Friend. The enum has no Flags attribute, so
    /// ToString on 80 prints the number rather than member names.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RelationType_Team", Value=2)]
    RelationType_Team = 2,
			
    [global::ProtoBuf.ProtoEnum(Name=@"RelationType_Army", Value=4)]
    RelationType_Army = 4,
			
    [global::ProtoBuf.ProtoEnum(Name=@"RelationType_Mentor", Value=8)]
    RelationType_Mentor = 8,
			
    [global::ProtoBuf.ProtoEnum(Name=@"RelationType_Friend", Value=16)]
    RelationType_Friend = 16,
			
    [global::ProtoBuf.ProtoEnum(Name=@"RelationType_Enemy", Value=32)]
    RelationType_Enemy = 32,
			
    [global::ProtoBuf.ProtoEnum(Name=@"RelationType_Blacklist", Value=64)]
    RelationType_Blacklist = 64,
			
    [global::ProtoBuf.ProtoEnum(Name=@"RelationType_TempFriend", Value=128)]
    RelationType_TempFriend = 128,
			
  /// <summary>
  /// Max is 129, which is 128 | 1. It is neither a single bit nor the OR of all the bit members,
  /// which is 2+4+8+16+32+64+128 = 254, so it must not be used as a mask of all relation kinds.
  /// </summary>
  [global::ProtoBuf.ProtoEnum(Name=@"RelationType_Max", Value=129)]
  RelationType_Max = 129
}
		
//===============================	ResourceStatus	=============================== 
[global::ProtoBuf.ProtoContract(Name=@"ResourceStatus")]
public enum ResourceStatus
{
			
  /// <summary>
  /// Normal at 0 is the default, so an unset ResourceStatus reads as neither protected, attacked
  /// nor given up.
  /// </summary>
  [global::ProtoBuf.ProtoEnum(Name=@"ResourceStatus_Normal", Value=0)]
  ResourceStatus_Normal = 0,
			
  [global::ProtoBuf.ProtoEnum(Name=@"ResourceStatus_Protected", Value=1)]
  ResourceStatus_Protected = 1,
			
  [global::ProtoBuf.ProtoEnum(Name=@"ResourceStatus_Attacked", Value=2)]
  ResourceStatus_Attacked = 2,
			
  [global::ProtoBuf.ProtoEnum(Name=@"ResourceStatus_GiveUp", Value=3)]
  ResourceStatus_GiveUp = 3
}
		
//===============================	RideVehicleAction	=============================== 
[global::ProtoBuf.ProtoContract(Name=@"RideVehicleAction")]
public enum RideVehicleAction
{
			
    /// <summary>
    /// TakeDown is 0, so an unset RideVehicleAction reads as TakeDown, and TakeUp has to be set
    /// explicitly.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RideVehicleAction_TakeDown", Value=0)]
    RideVehicleAction_TakeDown = 0,
			
  [global::ProtoBuf.ProtoEnum(Name=@"RideVehicleAction_TakeUp", Value=1)]
  RideVehicleAction_TakeUp = 1
}
		
//===============================	RideVehicleResult	=============================== 
[global::ProtoBuf.ProtoContract(Name=@"RideVehicleResult")]
public enum RideVehicleResult
{
			
    /// <summary>
    /// Success is 0, so a RideVehicleResult that is never assigned reads as success. A reply for a
    /// ride that did not happen needs Failed set explicitly.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RideVehicleResult_Success", Value=0)]
    RideVehicleResult_Success = 0,
			
  [global::ProtoBuf.ProtoEnum(Name=@"RideVehicleResult_Failed", Value=1)]
  RideVehicleResult_Failed = 1
}
		
//===============================	RoleDefine	=============================== 
[global::ProtoBuf.ProtoContract(Name=@"RoleDefine")]
public enum RoleDefine
{
			
    /// <summary>
    /// RoleDefine runs from 1 to 4, with Role_Max at 5 and no member at 0. An array indexed
    /// directly by role needs length 5 with slot 0 unused; otherwise the index must be offset by
    /// one.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Role_Fighter", Value=1)]
    Role_Fighter = 1,
			
    [global::ProtoBuf.ProtoEnum(Name=@"Role_Assassin", Value=2)]
    Role_Assassin = 2,
			
    [global::ProtoBuf.ProtoEnum(Name=@"Role_Hunter", Value=3)]
    Role_Hunter = 3,
			
    [global::ProtoBuf.ProtoEnum(Name=@"Role_Mage", Value=4)]
    Role_Mage = 4,
			
  [global::ProtoBuf.ProtoEnum(Name=@"Role_Max", Value=5)]
  Role_Max = 5
}
		
//===============================	RoomSubType	=============================== 
[global::ProtoBuf.ProtoContract(Name=@"RoomSubType")]
public enum RoomSubType
{
			
  /// <summary>
  /// Normal at 0 is the default, so a room becomes SingleQueue only when that value is set.
  /// </summary>
  [global::ProtoBuf.ProtoEnum(Name=@"RoomSubType_Normal", Value=0)]
  RoomSubType_Normal = 0,
			
  [global::ProtoBuf.ProtoEnum(Name=@"RoomSubType_SingleQueue", Value=1)]
  RoomSubType_SingleQueue = 1
}
		
//===============================	RoomType	=============================== 
[global::ProtoBuf.ProtoContract(Name=@"RoomType")]
public enum RoomType
{
			
    /// <summary>
    /// RoomType starts with PPVE at 0, so a room type left unset is PPVE. Values run without gaps
    /// up to SingleBattleField at 6, and there is no _Max member.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RoomType_PPVE", Value=0)]
    RoomType_PPVE = 0,
			
    [global::ProtoBuf.ProtoEnum(Name=@"RoomType_MultiPVP", Value=1)]
    RoomType_MultiPVP = 1,
			
    [global::ProtoBuf.ProtoEnum(Name=@"RoomType_SinglePVP", Value=2)]
    RoomType_SinglePVP = 2,
			
    [global::ProtoBuf.ProtoEnum(Name=@"RoomType_BattleField", Value=3)]
    RoomType_BattleField = 3,
			
    [global::ProtoBuf.ProtoEnum(Name=@"RoomType_OtherWorld", Value=4)]
    RoomType_OtherWorld = 4,
			
    [global::ProtoBuf.ProtoEnum(Name=@"RoomType_DragonLand", Value=5)]
    RoomType_DragonLand = 5,
			
  [global::ProtoBuf.ProtoEnum(Name=@"RoomType_SingleBattleField", Value=6)]
  RoomType_SingleBattleField = 6
}
		
//===============================	RuneOperateType	=============================== 
[global::ProtoBuf.ProtoContract(Name=@"RuneOperateType")]
public enum RuneOperateType
{
			
  /// <summary>
  /// None at 0 is the default, and the real rune operations are 1 to 6.
  /// </summary>
  [global::ProtoBuf.ProtoEnum(Name=@"RuneOperateType_None", Value=0)]
  RuneOperateType_None = 0,
			
  [global::ProtoBuf.ProtoEnum(Name=@"RuneOperateType_Pray", Value=1)]
  RuneOperateType_Pray = 1,
			
  [global::ProtoBuf.ProtoEnum(Name=@"RuneOperateType_Mark", Value=2)]
  RuneOperateType_Mark = 2,
			
  [global::ProtoBuf.ProtoEnum(Name=@"RuneOperateType_Devour", Value=3)]
  RuneOperateType_Devour = 3,
			
  [global::ProtoBuf.ProtoEnum(Name=@"RuneOperateType_Exchange", Value=4)]
  RuneOperateType_Exchange = 4,
			
  [global::ProtoBuf.ProtoEnum(Name=@"RuneOperateType_TakeOut", Value=5)]
  RuneOperateType_TakeOut = 5,
			
  /// <summary>
  /// Transform at 6 is the highest rune operation, and no _Max member follows it.
  /// </summary>
  [global::ProtoBuf.ProtoEnum(Name=@"RuneOperateType_Transform", Value=6)]
  RuneOperateType_Transform = 6
}
		
//===============================	SDKQuery	=============================== 
[global::ProtoBuf.ProtoContract(Name=@"SDKQuery")]
public enum SDKQuery
{
			
  /// <summary>
  /// SDKQuery holds sparse result codes: 0, 10, 100, 111 and 1000. Success is 0, so a default
  /// SDKQuery reads as success.
  /// </summary>
  [global::ProtoBuf.ProtoEnum(Name=@"SDKQUERY_SUCC", Value=0)]
  SDKQUERY_SUCC = 0,
			
  [global::ProtoBuf.ProtoEnum(Name=@"SDKQUERY_ROLE_INVALID", Value=10)]
  SDKQUERY_ROLE_INVALID = 10,
			
  [global::ProtoBuf.ProtoEnum(Name=@"SDKQUERY_SYSTEM_INVALID", Value=100)]
  SDKQUERY_SYSTEM_INVALID = 100,
			
  /// <summary>
  /// PARAM_INVALID is 1000, the same number as SDKREWARD_SUCC. Comparing raw ints from the two
  /// enums would treat a failed query parameter as a reward success.
  /// </summary>
  [global::ProtoBuf.ProtoEnum(Name=@"SDKQUERY_PARAM_INVALID", Value=1000)]
  SDKQUERY_PARAM_INVALID = 1000,
			
  /// <summary>
  /// ZONE_INVALID at 111 is declared after 1000, so declaration order is not numeric order. Each
  /// member sets its own value, so the order of lines has no effect on what is serialized.
  /// </summary>
  [global::ProtoBuf.ProtoEnum(Name=@"SDKQUERY_ZONE_INVALID", Value=111)]
  SDKQUERY_ZONE_INVALID = 111
}
		
//===============================	SDKReward	=============================== 
[global::ProtoBuf.ProtoContract(Name=@"SDKReward")]
public enum SDKReward
{
			
  /// <summary>
  /// SDKReward codes start at 1000 and leave gaps at 1001, 1004, 1005 and from 1007 to 1037. There
  /// is no member at 0, so a default SDKReward is unnamed and never equals SDKREWARD_SUCC.
  /// </summary>
  [global::ProtoBuf.ProtoEnum(Name=@"SDKREWARD_SUCC", Value=1000)]
  SDKREWARD_SUCC = 1000,
			
  [global::ProtoBuf.ProtoEnum(Name=@"SDKREWARD_SYSTEM_INVALID", Value=1002)]
  SDKREWARD_SYSTEM_INVALID = 1002,
			
  [global::ProtoBuf.ProtoEnum(Name=@"SDKREWARD_PARAM_INVALID", Value=1003)]
  SDKREWARD_PARAM_INVALID = 1003,
			
  [global::ProtoBuf.ProtoEnum(Name=@"SDKREWARD_SYSTEM_MUTI_SERIANO_INVALID", Value=1006)]
  SDKREWARD_SYSTEM_MUTI_SERIANO_INVALID = 1006,
			
  [global::ProtoBuf.ProtoEnum(Name=@"SDKREWARD_SYSTEM_ACCOUNT_INVALID", Value=1038)]
  SDKREWARD_SYSTEM_ACCOUNT_INVALID = 1038,
			
  [global::ProtoBuf.ProtoEnum(Name=@"SDKREWARD_SYSTEM_ZONE_INVALID", Value=1039)]
  SDKREWARD_SYSTEM_ZONE_INVALID = 1039
}

//===============================	SceneEntryState	=============================== 
[global::ProtoBuf.ProtoContract(Name=@"SceneEntryState")]
public enum SceneEntryState
{
			
  /// <summary>
  /// Normal at 0 is the default entry state, and states run without gaps up to DeathHide at 8.
  /// </summary>
  [global::ProtoBuf.ProtoEnum(Name=@"SceneEntryState_Normal", Value=0)]
  SceneEntryState_Normal = 0,
			
  [global::ProtoBuf.ProtoEnum(Name=@"SceneEntryState_Death", Value=1)]
  SceneEntryState_Death = 1,
			
  [global::ProtoBuf.ProtoEnum(Name=@"SceneEntryState_Hide", Value=2)]
  SceneEntryState_Hide = 2,
			
  [global::ProtoBuf.ProtoEnum(Name=@"SceneEntryState_Booth", Value=3)]
  SceneEntryState_Booth = 3,
			
  [global::ProtoBuf.ProtoEnum(Name=@"SceneEntryState_Ride", Value=4)]
  SceneEntryState_Ride = 4,
			
  [global::ProtoBuf.ProtoEnum(Name=@"SceneEntryState_Machining", Value=5)]
  SceneEntryState_Machining = 5,
			
  [global::ProtoBuf.ProtoEnum(Name=@"SceneEntryState_Destroy", Value=6)]
  SceneEntryState_Destroy = 6,
			
  [global::ProtoBuf.ProtoEnum(Name=@"SceneEntryState_InEscort", Value=7)]
  SceneEntryState_InEscort = 7,
			
  [global::ProtoBuf.ProtoEnum(Name=@"SceneEntryState_DeathHide", Value=8)]
  SceneEntryState_DeathHide = 8,
			
  /// <summary>
  /// MAXV uses a different suffix from the _Max members elsewhere. It sits one past DeathHide, so
  /// the real states are 0 through 8, and a new state takes 9 and moves MAXV to 10.
  /// </summary>
  [global::ProtoBuf.ProtoEnum(Name=@"SceneEntryState_MAXV", Value=9)]
  SceneEntryState_MAXV = 9
}
}
