/*
 * An empty protobuf contract that serializes to zero bytes unless its extension object holds
 * fields read earlier.
 */
using System;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"PvpScoreRankData")]
public class PvpScoreRankData : IExtensible
{
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
