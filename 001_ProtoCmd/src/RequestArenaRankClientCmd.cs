/*
 * Defines a protobuf-net message holding a repeated list of RankPlayData entries in field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RequestArenaRankClientCmd")]
public class RequestArenaRankClientCmd : IExtensible
{
  /// <summary>
  /// Created once and exposed get-only, so callers fill it with Add and deserialization appends to
  /// it rather than replacing it.
  /// </summary>
  private readonly List<RankPlayData> _players = new List<RankPlayData>();
  [ProtoMember(1, Name=@"players", DataFormat = DataFormat.Default)]
  public List<RankPlayData> players
  {
    get { return _players; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
