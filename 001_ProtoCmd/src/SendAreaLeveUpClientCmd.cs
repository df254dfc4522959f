/*
 * Has no fields of its own; its encoding is empty unless unknown fields were kept in its extension
 * object.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendAreaLeveUpClientCmd")]
public class SendAreaLeveUpClientCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
