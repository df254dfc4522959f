/*
 * Ten direction codes for protobuf-net: eight named directions at 0 to 7, then Wrong and Random at
 * 8 and 9.
 */
using ProtoBuf;

namespace ProtoCmd
{
  [ProtoContract(Name = @"DirType")]
  public enum DirType
  {
    /// <summary>
    /// From Up the names step clockwise, so within 0 to 7 the opposite is (d + 4) % 8; RightUp 1
    /// gives LeftDown 5. Values 8 and 9 fall outside this rule.
    /// </summary>
    [ProtoEnum(Name = @"DirType_Up", Value = 0)]
    DirType_Up = 0,
    [ProtoEnum(Name = @"DirType_RightUp", Value = 1)]
    DirType_RightUp = 1,
    [ProtoEnum(Name = @"DirType_Right", Value = 2)]
    DirType_Right = 2,
    [ProtoEnum(Name = @"DirType_RightDown", Value = 3)]
    DirType_RightDown = 3,
    [ProtoEnum(Name = @"DirType_Down", Value = 4)]
    DirType_Down = 4,
    [ProtoEnum(Name = @"DirType_LeftDown", Value = 5)]
    DirType_LeftDown = 5,
    [ProtoEnum(Name = @"DirType_Left", Value = 6)]
    DirType_Left = 6,
    [ProtoEnum(Name = @"DirType_LeftUp", Value = 7)]
    DirType_LeftUp = 7,
    [ProtoEnum(Name = @"DirType_Wrong", Value = 8)]
    DirType_Wrong = 8,
    [ProtoEnum(Name = @"DirType_Random", Value = 9)]
    DirType_Random = 9
  }
}
