/*
 * Defines a protobuf-net message that declares no members, so a new instance encodes to an empty
 * byte sequence.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqQueryFightRandomCmd")]
public class ReqQueryFightRandomCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
