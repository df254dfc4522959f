/*
 * Sends two unsigned values, type under tag 1 and tid under tag 2, each a varint omitted when 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendAreaMatComposeClientCmd")]
public class SendAreaMatComposeClientCmd : IExtensible
{
  private uint _type;
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  /// <summary>
  /// The class does not check the pair; a type of 0 and a tid of 0 produce an empty message that
  /// the receiver reads back as both zero.
  /// </summary>
  private uint _tid;
  [ProtoMember(2, IsRequired = false, Name=@"tid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint tid
  {
    get { return _tid; }
    set { _tid = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
