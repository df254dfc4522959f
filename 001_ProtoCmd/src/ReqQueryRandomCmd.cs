/*
 * Defines a protobuf-net message with no fields of its own, so a new instance serializes to
 * nothing.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqQueryRandomCmd")]
public class ReqQueryRandomCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
