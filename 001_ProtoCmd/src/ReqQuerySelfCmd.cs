/*
 * Defines an empty protobuf-net message; only unknown fields captured during deserialization are
 * written back out.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqQuerySelfCmd")]
public class ReqQuerySelfCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
