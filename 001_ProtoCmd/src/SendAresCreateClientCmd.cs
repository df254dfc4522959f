/*
 * Has no fields of its own, so it serializes to zero bytes unless its extension object holds
 * unknown fields.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendAresCreateClientCmd")]
public class SendAresCreateClientCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
