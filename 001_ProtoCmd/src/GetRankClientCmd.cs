/*
 * Protobuf message carrying a type plus begin and end values as unsigned varints under tags 1 to
 * 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GetRankClientCmd")]
public class GetRankClientCmd : IExtensible
{
  private uint _type;
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  private uint _begin;
  [ProtoMember(2, IsRequired = false, Name=@"begin", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint begin
  {
    get { return _begin; }
    set { _begin = value; }
  }
  /// <summary>
  /// Nothing here checks end against begin, so begin 10 with end 5 is serialized as given. If both
  /// are 0, only type is written, and only if it is nonzero.
  /// </summary>
  private uint _end;
  [ProtoMember(3, IsRequired = false, Name=@"end", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint end
  {
    get { return _end; }
    set { _end = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
