/*
 * A protobuf message with no declared fields; it carries only extension data, if any was kept.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqGetGuildStrongHoldCmd")]
public class ReqGetGuildStrongHoldCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
