/*
 * A protobuf-net message pairing an unsigned begin value (tag 1) with a repeated list of
 * FlowerRankData entries (tag 2).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspFlowerRankClientCmd")]
public class RspFlowerRankClientCmd : IExtensible
{
  private uint _begin;
  /// <summary>
  /// Zero is omitted from the output. For example, begin = 20 is written as 0x08 0x14: tag 1 with
  /// varint wire type, then the value.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"begin", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint begin
  {
    get { return _begin; }
    set { _begin = value; }
  }
  /// <summary>
  /// The list is read-only and filled by appending.
  /// </summary>
  private readonly List<FlowerRankData> _data = new List<FlowerRankData>();
  [ProtoMember(2, Name=@"data", DataFormat = DataFormat.Default)]
  public List<FlowerRankData> data
  {
    get { return _data; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
