/*
 * Wraps one RepeatedPlayer, rank, under protobuf tag 1. When rank is null the field is skipped,
 * and a reader gets null back if the tag is missing.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspTopRankCmd")]
public class RspTopRankCmd : IExtensible
{
  private RepeatedPlayer _rank;
  [ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public RepeatedPlayer rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
