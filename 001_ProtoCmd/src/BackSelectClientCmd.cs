/*
 * A protobuf-net message with no fields of its own; any tags it receives are kept only in the
 * extension store.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"BackSelectClientCmd")]
public class BackSelectClientCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
