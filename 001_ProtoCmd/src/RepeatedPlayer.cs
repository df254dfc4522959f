using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RepeatedPlayer")]
public class RepeatedPlayer : IExtensible
{
  private readonly List<PlayerRankBase> _players = new List<PlayerRankBase>();
  /// <summary>
  /// Each element is written as a length-delimited sub-message under tag 1.
  /// </summary>
  [ProtoMember(1, Name=@"players", DataFormat = DataFormat.Default)]
  public List<PlayerRankBase> players
  {
    get { return _players; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
