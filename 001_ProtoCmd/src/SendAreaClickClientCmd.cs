/*
 * Has no fields of its own, so it serializes to zero bytes unless unknown fields were stored in
 * its extension object.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendAreaClickClientCmd")]
public class SendAreaClickClientCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
