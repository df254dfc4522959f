/*
 * Has no fields of its own; it encodes to nothing unless its extension object holds unknown
 * fields.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendLoadedSceneClientCmd")]
public class SendLoadedSceneClientCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
