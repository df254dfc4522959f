/*
 * Nine equipment slots for protobuf-net, numbered 0 to 8 without gaps.
 */
using ProtoBuf;

namespace ProtoCmd
{
  /// <summary>
  /// The type and its contract Name are spelt EquipPostion while the members use EquipPosition;
  /// renaming only the C# type keeps the schema name.
  /// </summary>
  [ProtoContract(Name = @"EquipPostion")]
  public enum EquipPostion
  {
    [ProtoEnum(Name = @"EquipPosition_Weapon", Value = 0)]
    EquipPosition_Weapon = 0,
    [ProtoEnum(Name = @"EquipPosition_ShoulderArmor", Value = 1)]
    EquipPosition_ShoulderArmor = 1,
    [ProtoEnum(Name = @"EquipPosition_Helmet", Value = 2)]
    EquipPosition_Helmet = 2,
    [ProtoEnum(Name = @"EquipPosition_ChestArmor", Value = 3)]
    EquipPosition_ChestArmor = 3,
    [ProtoEnum(Name = @"EquipPosition_ArmArmor", Value = 4)]
    EquipPosition_ArmArmor = 4,
    [ProtoEnum(Name = @"EquipPosition_Belt", Value = 5)]
    EquipPosition_Belt = 5,
    [ProtoEnum(Name = @"EquipPosition_Boots", Value = 6)]
    EquipPosition_Boots = 6,
    [ProtoEnum(Name = @"EquipPosition_Wing", Value = 7)]
    EquipPosition_Wing = 7,
    /// <summary>
    /// The highest slot, so an array indexed by slot needs 8 + 1 = 9 entries.
    /// </summary>
    [ProtoEnum(Name = @"EquipPosition_Fashion", Value = 8)]
    EquipPosition_Fashion = 8
  }
}
