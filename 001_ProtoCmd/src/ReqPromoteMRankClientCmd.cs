/*
 * Defines an empty protobuf-net message that has no fields of its own and carries only preserved
 * unknown data.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqPromoteMRankClientCmd")]
public class ReqPromoteMRankClientCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
