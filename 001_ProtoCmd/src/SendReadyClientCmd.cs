/*
 * Protobuf-net message with no declared fields; its encoding is empty apart from any unknown
 * fields kept in the extension object.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendReadyClientCmd")]
public class SendReadyClientCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
