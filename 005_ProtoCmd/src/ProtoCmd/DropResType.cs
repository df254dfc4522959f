/*
 * Kinds of dropped resource for protobuf-net, numbered without gaps from 0 to 8.
 */
using ProtoBuf;

namespace ProtoCmd
{
  [ProtoContract(Name = @"DropResType")]
  public enum DropResType
  {
    /// <summary>
    /// Money is 0, the C# default, so an uninitialised field of this type reads as
    /// DropResType_Money rather than as no value.
    /// </summary>
    [ProtoEnum(Name = @"DropResType_Money", Value = 0)]
    DropResType_Money = 0,
    [ProtoEnum(Name = @"DropResType_Cachet", Value = 1)]
    DropResType_Cachet = 1,
    [ProtoEnum(Name = @"DropResType_KeAng", Value = 2)]
    DropResType_KeAng = 2,
    [ProtoEnum(Name = @"DropResType_Moon", Value = 3)]
    DropResType_Moon = 3,
    [ProtoEnum(Name = @"DropResType_QuestItem", Value = 4)]
    DropResType_QuestItem = 4,
    [ProtoEnum(Name = @"DropResType_Item", Value = 5)]
    DropResType_Item = 5,
    [ProtoEnum(Name = @"DropResType_Rune", Value = 6)]
    DropResType_Rune = 6,
    [ProtoEnum(Name = @"DropResType_Equip", Value = 7)]
    DropResType_Equip = 7,
    [ProtoEnum(Name = @"DropResType_Material", Value = 8)]
    DropResType_Material = 8
  }
}
