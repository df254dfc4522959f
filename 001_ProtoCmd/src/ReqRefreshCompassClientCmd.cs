/*
 * Defines a protobuf-net message without fields; a freshly built instance encodes to zero bytes.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqRefreshCompassClientCmd")]
public class ReqRefreshCompassClientCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
