/*
 * Defines a protobuf-net message carrying two unsigned varints, begin in field 1 and end in field
 * 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqSacrificeRankClientCmd")]
public class ReqSacrificeRankClientCmd : IExtensible
{
  private uint _begin;
  /// <summary>
  /// Both fields default to 0, so a message with begin 0 and end 3 carries only the end field,
  /// encoded as 10 03.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"begin", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint begin
  {
    get { return _begin; }
    set { _begin = value; }
  }
  private uint _end;
  [ProtoMember(2, IsRequired = false, Name=@"end", DataFormat = DataFormat.TwosComplement)]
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
