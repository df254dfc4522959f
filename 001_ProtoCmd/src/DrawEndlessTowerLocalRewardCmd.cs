/*
 * Defines a protobuf-net message with no fields. It encodes as empty unless unknown fields were
 * kept in its extension object.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"DrawEndlessTowerLocalRewardCmd")]
public class DrawEndlessTowerLocalRewardCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
