/*
 * Defines a protobuf-net message with no declared fields, so it serializes to zero bytes. Any
 * fields a sender adds are kept only in the extension object.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"StartEnterMultyFbClientCmd")]
public class StartEnterMultyFbClientCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
