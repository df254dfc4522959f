/*
 * A protobuf message with no fields of its own, so an instance encodes to an empty body unless
 * extension data was kept.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqDeathTowerRankingClientCmd")]
public class ReqDeathTowerRankingClientCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
