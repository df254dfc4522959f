/*
 * Declares a protobuf-net message with no members, so encoding writes nothing but any kept
 * extension data.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"DrawEndlessTowerRewardCmd")]
public class DrawEndlessTowerRewardCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
