/*
 * Carries one uint type under tag 1 as a varint. A type of 0 equals the default and is omitted, so
 * that message is empty on the wire and reads back as 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"MallOpenClientCmd")]
public class MallOpenClientCmd : IExtensible
{
  private uint _type;
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
