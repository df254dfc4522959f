/*
 * Wraps one sprite base id as a protobuf message under tag 1. A zero id is not written at all, so
 * the receiver reads zero back from its own default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"PromoteSpriteClientCmd")]
public class PromoteSpriteClientCmd : IExtensible
{
  private uint _sprite_baseid;
  [ProtoMember(1, IsRequired = false, Name=@"sprite_baseid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint sprite_baseid
  {
    get { return _sprite_baseid; }
    set { _sprite_baseid = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
