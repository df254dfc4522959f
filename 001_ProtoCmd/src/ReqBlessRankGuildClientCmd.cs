/*
 * A protobuf message with no declared fields; its body is empty unless unknown fields were kept in
 * the extension store.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqBlessRankGuildClientCmd")]
public class ReqBlessRankGuildClientCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
