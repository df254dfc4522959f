/*
 * Defines a protobuf-net message with no fields; serializing a fresh instance produces an empty
 * payload.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqTakeBlessRewardGuildClientCmd")]
public class ReqTakeBlessRewardGuildClientCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
