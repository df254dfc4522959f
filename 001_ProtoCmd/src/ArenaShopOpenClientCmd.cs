/*
 * Sends a single uint medal under tag 1. A medal of 0 equals the default, so it is not written at
 * all and reads back as 0 from the field's initial value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ArenaShopOpenClientCmd")]
public class ArenaShopOpenClientCmd : IExtensible
{
  private uint _medal;
  [ProtoMember(1, IsRequired = false, Name=@"medal", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint medal
  {
    get { return _medal; }
    set { _medal = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
