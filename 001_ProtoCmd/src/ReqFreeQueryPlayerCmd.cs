/*
 * A field-less protobuf message; encoding one yields an empty body plus any retained unknown
 * fields.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqFreeQueryPlayerCmd")]
public class ReqFreeQueryPlayerCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
