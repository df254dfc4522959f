/*
 * Equipment attribute kinds for protobuf-net, numbered from 0 to 48 with gaps: 7, 11, 12, 16 and
 * 27 to 37 have no member. A number in a gap still casts to this enum but has no name, so
 * Enum.IsDefined returns false for it.
 */
using ProtoBuf;

namespace ProtoCmd
{
  [ProtoContract(Name = @"EquipAttrType")]
  public enum EquipAttrType
  {
    /// <summary>
    /// None is 0, the C# default for an uninitialised field.
    /// </summary>
    [ProtoEnum(Name = @"EquipAttrType_None", Value = 0)]
    EquipAttrType_None = 0,
    [ProtoEnum(Name = @"EquipAttrType_Base_HP", Value = 1)]
    EquipAttrType_Base_HP = 1,
    [ProtoEnum(Name = @"EquipAttrType_Base_Attack", Value = 2)]
    EquipAttrType_Base_Attack = 2,
    [ProtoEnum(Name = @"EquipAttrType_Base_Defend", Value = 3)]
    EquipAttrType_Base_Defend = 3,
    /// <summary>
    /// Power, Intell and Agile sit at 4 to 6, and HP, Att and Def sit at 8 to 10. Each has a _per
    /// partner exactly 9 higher: Power 4 pairs with Power_per 13, and Def 10 with Def_per 19.
    /// </summary>
    [ProtoEnum(Name = @"EquipAttrType_Power", Value = 4)]
    EquipAttrType_Power = 4,
    [ProtoEnum(Name = @"EquipAttrType_Intell", Value = 5)]
    EquipAttrType_Intell = 5,
    [ProtoEnum(Name = @"EquipAttrType_Agile", Value = 6)]
    EquipAttrType_Agile = 6,
    [ProtoEnum(Name = @"EquipAttrType_HP", Value = 8)]
    EquipAttrType_HP = 8,
    [ProtoEnum(Name = @"EquipAttrType_Att", Value = 9)]
    EquipAttrType_Att = 9,
    [ProtoEnum(Name = @"EquipAttrType_Def", Value = 10)]
    EquipAttrType_Def = 10,
    [ProtoEnum(Name = @"EquipAttrType_Power_per", Value = 13)]
    EquipAttrType_Power_per = 13,
    [ProtoEnum(Name = @"EquipAttrType_Intell_per", Value = 14)]
    EquipAttrType_Intell_per = 14,
    [ProtoEnum(Name = @"EquipAttrType_Agile_per", Value = 15)]
    EquipAttrType_Agile_per = 15,
    [ProtoEnum(Name = @"EquipAttrType_HP_per", Value = 17)]
    EquipAttrType_HP_per = 17,
    [ProtoEnum(Name = @"EquipAttrType_Att_per", Value = 18)]
    EquipAttrType_Att_per = 18,
    [ProtoEnum(Name = @"EquipAttrType_Def_per", Value = 19)]
    EquipAttrType_Def_per = 19,
    [ProtoEnum(Name = @"EquipAttrType_Luck", Value = 20)]
    EquipAttrType_Luck = 20,
    [ProtoEnum(Name = @"EquipAttrType_Luck_Rate", Value = 21)]
    EquipAttrType_Luck_Rate = 21,
    /// <summary>
    /// Member and Name keep the spelling Pierace; both must change together to keep the C# and
    /// schema names alike.
    /// </summary>
    [ProtoEnum(Name = @"EquipAttrType_Pierace", Value = 22)]
    EquipAttrType_Pierace = 22,
    [ProtoEnum(Name = @"EquipAttrType_Pierace_Per", Value = 23)]
    EquipAttrType_Pierace_Per = 23,
    [ProtoEnum(Name = @"EquipAttrType_Moon_Init", Value = 24)]
    EquipAttrType_Moon_Init = 24,
    [ProtoEnum(Name = @"EquipAttrType_Moon_Factor", Value = 25)]
    EquipAttrType_Moon_Factor = 25,
    [ProtoEnum(Name = @"EquipAttrType_Transform_Time", Value = 26)]
    EquipAttrType_Transform_Time = 26,
    [ProtoEnum(Name = @"EquipAttrType_CritLv", Value = 38)]
    EquipAttrType_CritLv = 38,
    [ProtoEnum(Name = @"EquipAttrType_DodgeLv", Value = 39)]
    EquipAttrType_DodgeLv = 39,
    [ProtoEnum(Name = @"EquipAttrType_Steal_Health_Per", Value = 40)]
    EquipAttrType_Steal_Health_Per = 40,
    /// <summary>
    /// The suffixes 5, 7, 8 and 9 do not follow from the values 41 to 44, so neither can be
    /// computed from the other.
    /// </summary>
    [ProtoEnum(Name = @"EquipAttrType_Skill_Damage_Per_5", Value = 41)]
    EquipAttrType_Skill_Damage_Per_5 = 41,
    [ProtoEnum(Name = @"EquipAttrType_Skill_Damage_Per_7", Value = 42)]
    EquipAttrType_Skill_Damage_Per_7 = 42,
    [ProtoEnum(Name = @"EquipAttrType_Skill_Damage_Per_8", Value = 43)]
    EquipAttrType_Skill_Damage_Per_8 = 43,
    [ProtoEnum(Name = @"EquipAttrType_Skill_Damage_Per_9", Value = 44)]
    EquipAttrType_Skill_Damage_Per_9 = 44,
    [ProtoEnum(Name = @"EquipAttrType_Crit_Per", Value = 45)]
    EquipAttrType_Crit_Per = 45,
    [ProtoEnum(Name = @"EquipAttrType_Dodge_Per", Value = 46)]
    EquipAttrType_Dodge_Per = 46,
    [ProtoEnum(Name = @"EquipAttrType_All_Second_Per", Value = 47)]
    EquipAttrType_All_Second_Per = 47,
    /// <summary>
    /// One above the highest attribute, 47. Because of the gaps, only 33 of the 48 numbers from 0
    /// to 47 are named.
    /// </summary>
    [ProtoEnum(Name = @"EquipAttrType_Max", Value = 48)]
    EquipAttrType_Max = 48
  }
}
