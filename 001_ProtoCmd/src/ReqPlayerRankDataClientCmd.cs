/*
 * Defines a protobuf-net message with no declared fields, so it serializes to zero bytes unless it
 * kept unknown fields from an earlier read.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqPlayerRankDataClientCmd")]
public class ReqPlayerRankDataClientCmd : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
