/*
 * Defines integer codes that protobuf-net serializes as enums: quest parts and rewards, rankings,
 * relations, rooms, scenes and scene entries, rune and sprite operations, and result codes such as
 * RideVehicleResult, SelectResultRet and SetPkModeResult. Each enum is a separate contract, and
 * the file has no code, shared state or required call order. The ProtoContract name sets the
 * schema name, and each ProtoEnum attribute repeats its member's own name and number, so the value
 * on the wire is the C# integer itself. Some enums end with a Max-style member one above the
 * highest real value. Some have no member at 0, which matters because an unset C# field of enum
 * type holds 0.
 */
namespace ProtoCmd
{
    #region Enum

    /// <summary>
    /// Pray kinds take 0 to 3, with None at 0, so a field of this type that was never set reads as
    /// PrayType_None. Protobuf writes an enum as its number, so renumbering a member changes how
    /// values that were already encoded are read back. New members therefore need fresh numbers,
    /// not reused ones.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="PrayType")]
    public enum PrayType
        {
            [global::ProtoBuf.ProtoEnum(Name="PrayType_None", Value=0)]
            PrayType_None = 0,
            [global::ProtoBuf.ProtoEnum(Name="PrayType_Rune", Value=1)]
            PrayType_Rune = 1,
            [global::ProtoBuf.ProtoEnum(Name="PrayType_Clip", Value=2)]
            PrayType_Clip = 2,
            [global::ProtoBuf.ProtoEnum(Name="PrayType_Transform", Value=3)]
            PrayType_Transform = 3
        }
    
    /// <summary>
    /// Values start at 1 and no member is 0. default(ProblemType), the value a C# field holds
    /// before assignment, therefore matches no named member, and Enum.IsDefined reports false for
    /// it.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="ProblemType")]
    public enum ProblemType
        {
            [global::ProtoBuf.ProtoEnum(Name="ProblemType_Bug", Value=1)]
            ProblemType_Bug = 1,
            [global::ProtoBuf.ProtoEnum(Name="ProblemType_Proposal", Value=2)]
            ProblemType_Proposal = 2,
            [global::ProtoBuf.ProtoEnum(Name="ProblemType_Other", Value=3)]
            ProblemType_Other = 3
        }
    
    /// <summary>
    /// The real element kinds run from 1 to 5 with no gaps, between None (0) and Max (6). A check
    /// of value &gt; None and value &lt; Max accepts exactly those five.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="QuestElementType")]
    public enum QuestElementType
        {
            [global::ProtoBuf.ProtoEnum(Name="QuestElementType_None", Value=0)]
            QuestElementType_None = 0,
            [global::ProtoBuf.ProtoEnum(Name="QuestElementType_Monster", Value=1)]
            QuestElementType_Monster = 1,
            [global::ProtoBuf.ProtoEnum(Name="QuestElementType_CollectItem", Value=2)]
            QuestElementType_CollectItem = 2,
            [global::ProtoBuf.ProtoEnum(Name="QuestElementType_MonsterItem", Value=3)]
            QuestElementType_MonsterItem = 3,
            [global::ProtoBuf.ProtoEnum(Name="QuestElementType_TriggerOper", Value=4)]
            QuestElementType_TriggerOper = 4,
            [global::ProtoBuf.ProtoEnum(Name="QuestElementType_TriggerData", Value=5)]
            QuestElementType_TriggerData = 5,
            /// <summary>
            /// Max is not an element kind: its value, 6, equals the number of members before it
            /// (None plus five kinds), so it can size an array indexed by the enum value.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name="QuestElementType_Max", Value=6)]
            QuestElementType_Max = 6
        }
    
    /// <summary>
    /// Reward kinds Money through Soul take 1 to 5, with None at 0 and Max at 6, the same layout as
    /// QuestElementType.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="QuestRewardType")]
    public enum QuestRewardType
        {
            [global::ProtoBuf.ProtoEnum(Name="QuestRewardType_None", Value=0)]
            QuestRewardType_None = 0,
            [global::ProtoBuf.ProtoEnum(Name="QuestRewardType_Money", Value=1)]
            QuestRewardType_Money = 1,
            [global::ProtoBuf.ProtoEnum(Name="QuestRewardType_Item", Value=2)]
            QuestRewardType_Item = 2,
            [global::ProtoBuf.ProtoEnum(Name="QuestRewardType_Exp", Value=3)]
            QuestRewardType_Exp = 3,
            [global::ProtoBuf.ProtoEnum(Name="QuestRewardType_Sprite", Value=4)]
            QuestRewardType_Sprite = 4,
            [global::ProtoBuf.ProtoEnum(Name="QuestRewardType_Soul", Value=5)]
            QuestRewardType_Soul = 5,
            /// <summary>
            /// A new reward kind numbered at or above Max would fall outside any check that stops
            /// below Max, so it has to come before Max, with Max raised to match.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name="QuestRewardType_Max", Value=6)]
            QuestRewardType_Max = 6
        }
    
    /// <summary>
    /// Trigger data kinds run 1 to 4, with None at 0 and Max at 5, one past SoldierRecruit.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="QuestTriggerDataType")]
    public enum QuestTriggerDataType
        {
            [global::ProtoBuf.ProtoEnum(Name="QuestTriggerDataType_None", Value=0)]
            QuestTriggerDataType_None = 0,
            [global::ProtoBuf.ProtoEnum(Name="QuestTriggerDataType_PlayerLv", Value=1)]
            QuestTriggerDataType_PlayerLv = 1,
            [global::ProtoBuf.ProtoEnum(Name="QuestTriggerDataType_SoldierLv", Value=2)]
            QuestTriggerDataType_SoldierLv = 2,
            [global::ProtoBuf.ProtoEnum(Name="QuestTriggerDataType_BuildingLv", Value=3)]
            QuestTriggerDataType_BuildingLv = 3,
            [global::ProtoBuf.ProtoEnum(Name="QuestTriggerDataType_SoldierRecruit", Value=4)]
            QuestTriggerDataType_SoldierRecruit = 4,
            [global::ProtoBuf.ProtoEnum(Name="QuestTriggerDataType_Max", Value=5)]
            QuestTriggerDataType_Max = 5
        }
    
    /// <summary>
    /// Operation kinds 1 to 4 sit between None (0) and a closing member at 5.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="QuestTriggerOperType")]
    public enum QuestTriggerOperType
        {
            [global::ProtoBuf.ProtoEnum(Name="QuestTriggerOperType_None", Value=0)]
            QuestTriggerOperType_None = 0,
            [global::ProtoBuf.ProtoEnum(Name="QuestTriggerOperType_EquipImprove", Value=1)]
            QuestTriggerOperType_EquipImprove = 1,
            [global::ProtoBuf.ProtoEnum(Name="QuestTriggerOperType_ClearFB", Value=2)]
            QuestTriggerOperType_ClearFB = 2,
            [global::ProtoBuf.ProtoEnum(Name="QuestTriggerOperType_Astrology", Value=3)]
            QuestTriggerOperType_Astrology = 3,
            [global::ProtoBuf.ProtoEnum(Name="QuestTriggerOperType_FindNPC", Value=4)]
            QuestTriggerOperType_FindNPC = 4,
            /// <summary>
            /// This closing member uses the QuestOperationType prefix, not QuestTriggerOperType, in
            /// both its C# name and its protobuf name, so code that refers to it must use that
            /// spelling.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name="QuestOperationType_Max", Value=5)]
            QuestOperationType_Max = 5
        }
    
    /// <summary>
    /// There are only two values, 1 and 2. With no zero member, an unassigned field of this type
    /// holds a number that names neither ranking kind.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="RankGuildType")]
    public enum RankGuildType
        {
            [global::ProtoBuf.ProtoEnum(Name="RankGuild_Level", Value=1)]
            RankGuild_Level = 1,
            [global::ProtoBuf.ProtoEnum(Name="RankGuild_War", Value=2)]
            RankGuild_War = 2
        }
    
    /// <summary>
    /// The three states take 0, 1 and 2, and None is the value an unset field holds.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="RankStatus")]
    public enum RankStatus
        {
            [global::ProtoBuf.ProtoEnum(Name="RankStatus_None", Value=0)]
            RankStatus_None = 0,
            [global::ProtoBuf.ProtoEnum(Name="RankStatus_Reward", Value=1)]
            RankStatus_Reward = 1,
            [global::ProtoBuf.ProtoEnum(Name="RankStatus_Reward_Taked", Value=2)]
            RankStatus_Reward_Taked = 2
        }
    
    /// <summary>
    /// Rank kinds take 1 to 4, with RankType_None at 0. There is no Max member, so
    /// LocalEndlessTower, at 4, is both the highest value and the last.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="RankType")]
    public enum RankType
        {
            [global::ProtoBuf.ProtoEnum(Name="RankType_None", Value=0)]
            RankType_None = 0,
            [global::ProtoBuf.ProtoEnum(Name="RankType_Battle", Value=1)]
            RankType_Battle = 1,
            [global::ProtoBuf.ProtoEnum(Name="RankType_PvP", Value=2)]
            RankType_PvP = 2,
            [global::ProtoBuf.ProtoEnum(Name="RankType_EndlessTower", Value=3)]
            RankType_EndlessTower = 3,
            [global::ProtoBuf.ProtoEnum(Name="RankType_LocalEndlessTower", Value=4)]
            RankType_LocalEndlessTower = 4
        }
    
    /// <summary>
    /// Apart from None and Max, each member is a single bit from 2 up to 128, with 1 unused, so
    /// several relations can be OR-ed into one integer and tested with a mask. For example, Team |
    /// Friend is 2 | 16 = 18, and 18 &amp; Friend is 16, not 0. The enum has no [Flags] attribute,
    /// so ToString on a combined value such as 18 prints the number rather than member names.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="RelatonType")]
    public enum RelatonType
        {
            [global::ProtoBuf.ProtoEnum(Name="RelationType_None", Value=0)]
            RelationType_None = 0,
            [global::ProtoBuf.ProtoEnum(Name="RelationType_Team", Value=2)]
            RelationType_Team = 2,
            [global::ProtoBuf.ProtoEnum(Name="RelationType_Army", Value=4)]
            RelationType_Army = 4,
            [global::ProtoBuf.ProtoEnum(Name="RelationType_Mentor", Value=8)]
            RelationType_Mentor = 8,
            [global::ProtoBuf.ProtoEnum(Name="RelationType_Friend", Value=16)]
            RelationType_Friend = 16,
            [global::ProtoBuf.ProtoEnum(Name="RelationType_Enemy", Value=32)]
            RelationType_Enemy = 32,
            [global::ProtoBuf.ProtoEnum(Name="RelationType_Blacklist", Value=64)]
            RelationType_Blacklist = 64,
            [global::ProtoBuf.ProtoEnum(Name="RelationType_TempFriend", Value=128)]
            RelationType_TempFriend = 128,
            /// <summary>
            /// Max is 129, one above the highest bit (128), and it shares that bit with TempFriend
            /// (129 &amp; 128 = 128), so a mask test for TempFriend also succeeds against Max.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name="RelationType_Max", Value=129)]
            RelationType_Max = 129
        }
    
    /// <summary>
    /// There are four resource states, 0 to 3, and Normal at 0 is the value of an unset field.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="ResourceStatus")]
    public enum ResourceStatus
        {
            [global::ProtoBuf.ProtoEnum(Name="ResourceStatus_Normal", Value=0)]
            ResourceStatus_Normal = 0,
            [global::ProtoBuf.ProtoEnum(Name="ResourceStatus_Protected", Value=1)]
            ResourceStatus_Protected = 1,
            [global::ProtoBuf.ProtoEnum(Name="ResourceStatus_Attacked", Value=2)]
            ResourceStatus_Attacked = 2,
            [global::ProtoBuf.ProtoEnum(Name="ResourceStatus_GiveUp", Value=3)]
            ResourceStatus_GiveUp = 3
        }
    
    /// <summary>
    /// TakeDown is 0 and TakeUp is 1, so an action field left unassigned reads as TakeDown.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="RideVehicleAction")]
    public enum RideVehicleAction
        {
            [global::ProtoBuf.ProtoEnum(Name="RideVehicleAction_TakeDown", Value=0)]
            RideVehicleAction_TakeDown = 0,
            [global::ProtoBuf.ProtoEnum(Name="RideVehicleAction_TakeUp", Value=1)]
            RideVehicleAction_TakeUp = 1
        }
    
    /// <summary>
    /// Success is 0 and Failed is 1, so a result left at its default reads as success.
    /// SelectResultRet puts its OK code at 5 instead, so success is not zero in every result enum
    /// here.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="RideVehicleResult")]
    public enum RideVehicleResult
        {
            [global::ProtoBuf.ProtoEnum(Name="RideVehicleResult_Success", Value=0)]
            RideVehicleResult_Success = 0,
            [global::ProtoBuf.ProtoEnum(Name="RideVehicleResult_Failed", Value=1)]
            RideVehicleResult_Failed = 1
        }
    
    /// <summary>
    /// Roles take 1 to 4, and Role_Max at 5 closes the range. No role has the value 0, so an unset
    /// field of this type names no role.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="RoleDefine")]
    public enum RoleDefine
        {

            [global::ProtoBuf.ProtoEnum(Name="Role_Fighter", Value=1)]
            Role_Fighter = 1,
            [global::ProtoBuf.ProtoEnum(Name="Role_Assassin", Value=2)]
            Role_Assassin = 2,
            [global::ProtoBuf.ProtoEnum(Name="Role_Hunter", Value=3)]
            Role_Hunter = 3,
            [global::ProtoBuf.ProtoEnum(Name="Role_Mage", Value=4)]
            Role_Mage = 4,
            [global::ProtoBuf.ProtoEnum(Name="Role_Max", Value=5)]
            Role_Max = 5
        }
    
    /// <summary>
    /// There are two sub-types: Normal at 0, which an unset field holds, and SingleQueue at 1.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="RoomSubType")]
    public enum RoomSubType
        {
            [global::ProtoBuf.ProtoEnum(Name="RoomSubType_Normal", Value=0)]
            RoomSubType_Normal = 0,
            [global::ProtoBuf.ProtoEnum(Name="RoomSubType_SingleQueue", Value=1)]
            RoomSubType_SingleQueue = 1
        }
    
    /// <summary>
    /// Room kinds run 0 to 6 with no Max member. RoomType_PPVE is the zero value, so an unset field
    /// reads as PPVE, not as a separate none value.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="RoomType")]
    public enum RoomType
        {
            [global::ProtoBuf.ProtoEnum(Name="RoomType_PPVE", Value=0)]
            RoomType_PPVE = 0,
            [global::ProtoBuf.ProtoEnum(Name="RoomType_MultiPVP", Value=1)]
            RoomType_MultiPVP = 1,
            [global::ProtoBuf.ProtoEnum(Name="RoomType_SinglePVP", Value=2)]
            RoomType_SinglePVP = 2,
            [global::ProtoBuf.ProtoEnum(Name="RoomType_BattleField", Value=3)]
            RoomType_BattleField = 3,
            [global::ProtoBuf.ProtoEnum(Name="RoomType_OtherWorld", Value=4)]
            RoomType_OtherWorld = 4,
            [global::ProtoBuf.ProtoEnum(Name="RoomType_DragonLand", Value=5)]
            RoomType_DragonLand = 5,
            [global::ProtoBuf.ProtoEnum(Name="RoomType_SingleBattleField", Value=6)]
            RoomType_SingleBattleField = 6
        }
    
    /// <summary>
    /// Rune operations 1 to 6 follow None at 0, with no gaps and no closing Max member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="RuneOperateType")]
    public enum RuneOperateType
        {
            [global::ProtoBuf.ProtoEnum(Name="RuneOperateType_None", Value=0)]
            RuneOperateType_None = 0,
            [global::ProtoBuf.ProtoEnum(Name="RuneOperateType_Pray", Value=1)]
            RuneOperateType_Pray = 1,
            [global::ProtoBuf.ProtoEnum(Name="RuneOperateType_Mark", Value=2)]
            RuneOperateType_Mark = 2,
            [global::ProtoBuf.ProtoEnum(Name="RuneOperateType_Devour", Value=3)]
            RuneOperateType_Devour = 3,
            [global::ProtoBuf.ProtoEnum(Name="RuneOperateType_Exchange", Value=4)]
            RuneOperateType_Exchange = 4,
            [global::ProtoBuf.ProtoEnum(Name="RuneOperateType_TakeOut", Value=5)]
            RuneOperateType_TakeOut = 5,
            [global::ProtoBuf.ProtoEnum(Name="RuneOperateType_Transform", Value=6)]
            RuneOperateType_Transform = 6
        }
    
    /// <summary>
    /// Entry states 0 to 8 have no gaps, with Normal at 0. SceneEntryState_MAXV, at 9, is one past
    /// DeathHide and equals the number of states before it.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="SceneEntryState")]
    public enum SceneEntryState
        {
            [global::ProtoBuf.ProtoEnum(Name="SceneEntryState_Normal", Value=0)]
            SceneEntryState_Normal = 0,
            [global::ProtoBuf.ProtoEnum(Name="SceneEntryState_Death", Value=1)]
            SceneEntryState_Death = 1,
            [global::ProtoBuf.ProtoEnum(Name="SceneEntryState_Hide", Value=2)]
            SceneEntryState_Hide = 2,
            [global::ProtoBuf.ProtoEnum(Name="SceneEntryState_Booth", Value=3)]
            SceneEntryState_Booth = 3,
            [global::ProtoBuf.ProtoEnum(Name="SceneEntryState_Ride", Value=4)]
            SceneEntryState_Ride = 4,
            [global::ProtoBuf.ProtoEnum(Name="SceneEntryState_Machining", Value=5)]
            SceneEntryState_Machining = 5,
            [global::ProtoBuf.ProtoEnum(Name="SceneEntryState_Destroy", Value=6)]
            SceneEntryState_Destroy = 6,
            [global::ProtoBuf.ProtoEnum(Name="SceneEntryState_InEscort", Value=7)]
            SceneEntryState_InEscort = 7,
            [global::ProtoBuf.ProtoEnum(Name="SceneEntryState_DeathHide", Value=8)]
            SceneEntryState_DeathHide = 8,
            [global::ProtoBuf.ProtoEnum(Name="SceneEntryState_MAXV", Value=9)]
            SceneEntryState_MAXV = 9
        }
    
    /// <summary>
    /// Scene entry kinds use 0 to 11 except 5, which no member takes, so the values have a gap. An
    /// array indexed by value needs SceneEntry_MAXV = 12 slots for 11 members, and casting 5 to
    /// this type gives a value that Enum.IsDefined rejects.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="SceneEntryType")]
    public enum SceneEntryType
        {
            /// <summary>
            /// Invalid, at 0, is what an unset field of this type holds.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name="SceneEntry_Invalid", Value=0)]
            SceneEntry_Invalid = 0,
            [global::ProtoBuf.ProtoEnum(Name="SceneEntry_Player", Value=1)]
            SceneEntry_Player = 1,
            [global::ProtoBuf.ProtoEnum(Name="SceneEntry_Monster", Value=2)]
            SceneEntry_Monster = 2,
            [global::ProtoBuf.ProtoEnum(Name="SceneEntry_LostItem", Value=3)]
            SceneEntry_LostItem = 3,
            [global::ProtoBuf.ProtoEnum(Name="SceneEntry_Army", Value=4)]
            SceneEntry_Army = 4,
            /// <summary>
            /// Numbering resumes at 6 here, after Army at 4.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name="SceneEntry_Subaltern", Value=6)]
            SceneEntry_Subaltern = 6,
            [global::ProtoBuf.ProtoEnum(Name="SceneEntry_Machine", Value=7)]
            SceneEntry_Machine = 7,
            [global::ProtoBuf.ProtoEnum(Name="SceneEntry_Escort", Value=8)]
            SceneEntry_Escort = 8,
            [global::ProtoBuf.ProtoEnum(Name="SceneEntry_Soldiers", Value=9)]
            SceneEntry_Soldiers = 9,
            [global::ProtoBuf.ProtoEnum(Name="SceneEntry_VirtualPlayer", Value=10)]
            SceneEntry_VirtualPlayer = 10,
            [global::ProtoBuf.ProtoEnum(Name="SceneEntry_Mercenary", Value=11)]
            SceneEntry_Mercenary = 11,
            [global::ProtoBuf.ProtoEnum(Name="SceneEntry_MAXV", Value=12)]
            SceneEntry_MAXV = 12
        }
    
    /// <summary>
    /// Scene kinds run 1 to 12, with Normal at 1. There is no zero member and no Max member, so 0
    /// and anything above 12 are not named values.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="SceneType")]
    public enum SceneType
        {
            [global::ProtoBuf.ProtoEnum(Name="SceneType_Normal", Value=1)]
            SceneType_Normal = 1,
            [global::ProtoBuf.ProtoEnum(Name="SceneType_Fb_Single", Value=2)]
            SceneType_Fb_Single = 2,
            [global::ProtoBuf.ProtoEnum(Name="SceneType_Fb_Multy", Value=3)]
            SceneType_Fb_Multy = 3,
            [global::ProtoBuf.ProtoEnum(Name="SceneType_Fb_PVP", Value=4)]
            SceneType_Fb_PVP = 4,
            [global::ProtoBuf.ProtoEnum(Name="SceneType_Fb_PVE", Value=5)]
            SceneType_Fb_PVE = 5,
            [global::ProtoBuf.ProtoEnum(Name="SceneType_Fb_BOSS", Value=6)]
            SceneType_Fb_BOSS = 6,
            [global::ProtoBuf.ProtoEnum(Name="SceneType_Fb_PVAI", Value=7)]
            SceneType_Fb_PVAI = 7,
            [global::ProtoBuf.ProtoEnum(Name="SceneType_Fb_WB", Value=8)]
            SceneType_Fb_WB = 8,
            [global::ProtoBuf.ProtoEnum(Name="SceneType_Fb_Activity", Value=9)]
            SceneType_Fb_Activity = 9,
            [global::ProtoBuf.ProtoEnum(Name="SceneType_Fb_Layer", Value=10)]
            SceneType_Fb_Layer = 10,
            [global::ProtoBuf.ProtoEnum(Name="SceneType_Fb_Wipe", Value=11)]
            SceneType_Fb_Wipe = 11,
            [global::ProtoBuf.ProtoEnum(Name="SceneType_Fb_Study", Value=12)]
            SceneType_Fb_Study = 12
        }
    
    /// <summary>
    /// Failure codes take 1 to 4 and OK is 5, the highest value. Success is therefore not the zero
    /// value here, and an unset field of this type matches no member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="SelectResultRet")]
    public enum SelectResultRet
        {
            [global::ProtoBuf.ProtoEnum(Name="SelectResultRet_Error_State", Value=1)]
            SelectResultRet_Error_State = 1,
            [global::ProtoBuf.ProtoEnum(Name="SelectResultRet_Error_RoleID", Value=2)]
            SelectResultRet_Error_RoleID = 2,
            [global::ProtoBuf.ProtoEnum(Name="SelectResultRet_Error_Login", Value=3)]
            SelectResultRet_Error_Login = 3,
            [global::ProtoBuf.ProtoEnum(Name="SelectResultRet_Error_AddPlayer", Value=4)]
            SelectResultRet_Error_AddPlayer = 4,
            [global::ProtoBuf.ProtoEnum(Name="SelectResultRet_OK", Value=5)]
            SelectResultRet_OK = 5
        }
    
    /// <summary>
    /// Succ is 0, failures run 1 to 4, and MaxV at 5 is one past the last failure, so any value
    /// from 1 up to, but not including, MaxV is a named failure code.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="SetPkModeResult")]
    public enum SetPkModeResult
        {
            [global::ProtoBuf.ProtoEnum(Name="SetPkModeResult_Succ", Value=0)]
            SetPkModeResult_Succ = 0,
            [global::ProtoBuf.ProtoEnum(Name="SetPkModeResult_Fail_Unknown", Value=1)]
            SetPkModeResult_Fail_Unknown = 1,
            [global::ProtoBuf.ProtoEnum(Name="SetPkModeResult_Fail_ModeTypeWrong", Value=2)]
            SetPkModeResult_Fail_ModeTypeWrong = 2,
            [global::ProtoBuf.ProtoEnum(Name="SetPkModeResult_Fail_LevelTooLow", Value=3)]
            SetPkModeResult_Fail_LevelTooLow = 3,
            [global::ProtoBuf.ProtoEnum(Name="SetPkModeResult_Fail_MapConfigNotAllow", Value=4)]
            SetPkModeResult_Fail_MapConfigNotAllow = 4,
            [global::ProtoBuf.ProtoEnum(Name="SetPkModeResult_MaxV", Value=5)]
            SetPkModeResult_MaxV = 5
        }
    
    /// <summary>
    /// Male is 0 and Female is 1, so an unset field of this type reads as Male.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="SexDefine")]
    public enum SexDefine
        {
            [global::ProtoBuf.ProtoEnum(Name="Sex_Male", Value=0)]
            Sex_Male = 0,
            [global::ProtoBuf.ProtoEnum(Name="Sex_Female", Value=1)]
            Sex_Female = 1
        }
    
    /// <summary>
    /// The enum holds one operation, at value 1, and nothing at 0, so the C# default of a field of
    /// this type names no member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="SignInOperatorType")]
    public enum SignInOperatorType
        {
            [global::ProtoBuf.ProtoEnum(Name="SignInOperatorType_SignIn", Value=1)]
            SignInOperatorType_SignIn = 1
        }
    
    /// <summary>
    /// Attribute kinds 1 to 6 follow None at 0, with no closing Max member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="SpriteAttrType")]
    public enum SpriteAttrType
        {
            [global::ProtoBuf.ProtoEnum(Name="SpriteAttrType_None", Value=0)]
            SpriteAttrType_None = 0,
            [global::ProtoBuf.ProtoEnum(Name="SpriteAttrType_Power", Value=1)]
            SpriteAttrType_Power = 1,
            [global::ProtoBuf.ProtoEnum(Name="SpriteAttrType_Agile", Value=2)]
            SpriteAttrType_Agile = 2,
            [global::ProtoBuf.ProtoEnum(Name="SpriteAttrType_Intell", Value=3)]
            SpriteAttrType_Intell = 3,
            [global::ProtoBuf.ProtoEnum(Name="SpriteAttrType_Body", Value=4)]
            SpriteAttrType_Body = 4,
            [global::ProtoBuf.ProtoEnum(Name="SpriteAttrType_CritLv", Value=5)]
            SpriteAttrType_CritLv = 5,
            [global::ProtoBuf.ProtoEnum(Name="SpriteAttrType_DodgeLv", Value=6)]
            SpriteAttrType_DodgeLv = 6
        }
    
    /// <summary>
    /// Sprite operations 1 to 6 follow None at 0, and the three Guardian operations take 1, 2 and
    /// 3.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="SpriteOperateType")]
    public enum SpriteOperateType
        {
            [global::ProtoBuf.ProtoEnum(Name="SpriteOperateType_None", Value=0)]
            SpriteOperateType_None = 0,
            [global::ProtoBuf.ProtoEnum(Name="SpriteOperateType_AddGuardian", Value=1)]
            SpriteOperateType_AddGuardian = 1,
            [global::ProtoBuf.ProtoEnum(Name="SpriteOperateType_RemoveGuardian", Value=2)]
            SpriteOperateType_RemoveGuardian = 2,
            [global::ProtoBuf.ProtoEnum(Name="SpriteOperateType_SwapGuardian", Value=3)]
            SpriteOperateType_SwapGuardian = 3,
            [global::ProtoBuf.ProtoEnum(Name="SpriteOperateType_FeedSprite", Value=4)]
            SpriteOperateType_FeedSprite = 4,
            [global::ProtoBuf.ProtoEnum(Name="SpriteOperateType_SpriteFight", Value=5)]
            SpriteOperateType_SpriteFight = 5,
            [global::ProtoBuf.ProtoEnum(Name="SpriteOperateType_Promote", Value=6)]
            SpriteOperateType_Promote = 6
        }
    
    /// <summary>
    /// There are two values: None at 0, which an unset field holds, and Skill at 1.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="StatusTriggerType")]
    public enum StatusTriggerType
        {
            [global::ProtoBuf.ProtoEnum(Name="StatusTriggerType_None", Value=0)]
            StatusTriggerType_None = 0,
            [global::ProtoBuf.ProtoEnum(Name="StatusTriggerType_Skill", Value=1)]
            StatusTriggerType_Skill = 1
        }
    
    #endregion
    
}
