/*
 * A protobuf-net message with no declared fields, so an encoded instance holds only fields kept
 * from a decode.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspGiveFlowerPropClientCmd")]
public class RspGiveFlowerPropClientCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
