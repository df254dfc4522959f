/*
 * Sources of an equipment attribute for protobuf-net, numbered 0 to 7 with no gaps.
 */
using ProtoBuf;

namespace ProtoCmd
{
  [ProtoContract(Name = @"EquipAttrGeneType")]
  public enum EquipAttrGeneType
  {
    /// <summary>
    /// Base is 0 and so is also the C# default for this enum.
    /// </summary>
    [ProtoEnum(Name = @"EquipAttrGeneType_Base", Value = 0)]
    EquipAttrGeneType_Base = 0,
    [ProtoEnum(Name = @"EquipAttrGeneType_Additional", Value = 1)]
    EquipAttrGeneType_Additional = 1,
    [ProtoEnum(Name = @"EquipAttrGeneType_SpiritStone", Value = 2)]
    EquipAttrGeneType_SpiritStone = 2,
    /// <summary>
    /// Hole1 to Hole3 are consecutive, so hole n is Hole1 + (n - 1): hole 3 is 3 + 2 = 5, which is
    /// Hole3.
    /// </summary>
    [ProtoEnum(Name = @"EquipAttrGeneType_Hole1", Value = 3)]
    EquipAttrGeneType_Hole1 = 3,
    [ProtoEnum(Name = @"EquipAttrGeneType_Hole2", Value = 4)]
    EquipAttrGeneType_Hole2 = 4,
    [ProtoEnum(Name = @"EquipAttrGeneType_Hole3", Value = 5)]
    EquipAttrGeneType_Hole3 = 5,
    [ProtoEnum(Name = @"EquipAttrGeneType_WeaponReform", Value = 6)]
    EquipAttrGeneType_WeaponReform = 6,
    [ProtoEnum(Name = @"EquipAttrGeneType_GoldTransfer", Value = 7)]
    EquipAttrGeneType_GoldTransfer = 7
  }
}
