/*
 * Three gold equipment actions for protobuf-net, numbered 1 to 3, so the C# default 0 names none
 * of them.
 */
using ProtoBuf;

namespace ProtoCmd
{
  [ProtoContract(Name = @"EquipGoldAction")]
  public enum EquipGoldAction
  {
    [ProtoEnum(Name = @"EquipGoldAction_Upgrade", Value = 1)]
    EquipGoldAction_Upgrade = 1,
    [ProtoEnum(Name = @"EquipGoldAction_Transfer", Value = 2)]
    EquipGoldAction_Transfer = 2,
    [ProtoEnum(Name = @"EquipGoldAction_Inherit", Value = 3)]
    EquipGoldAction_Inherit = 3
  }
}
