/*
 * Defines a protobuf-net message with no declared members, so its encoding carries no data besides
 * retained unknown fields.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqQueryWorldBossHurtRewardCmd")]
public class ReqQueryWorldBossHurtRewardCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
