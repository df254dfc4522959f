/*
 * Result codes for a character deletion, numbered 1 to 4; only value 1 is named OK, and 0 matches
 * no member.
 */
using ProtoBuf;

namespace ProtoCmd
{
  [ProtoContract(Name = @"DeleteCharRet")]
  public enum DeleteCharRet
  {
    [ProtoEnum(Name = @"DeleteCharRet_OK", Value = 1)]
    DeleteCharRet_OK = 1,
    [ProtoEnum(Name = @"DeleteCharRet_RS_ERROR", Value = 2)]
    DeleteCharRet_RS_ERROR = 2,
    [ProtoEnum(Name = @"DeleteCharRet_RS_ERROR_IsArmyLeader", Value = 3)]
    DeleteCharRet_RS_ERROR_IsArmyLeader = 3,
    [ProtoEnum(Name = @"DeleteCharRet_DS_ERROR", Value = 4)]
    DeleteCharRet_DS_ERROR = 4
  }
}
