/*
 * Returns a list of BeliefRankData under protobuf tag 1. The getter-only list starts empty and
 * decoding adds to it; an empty list puts no bytes on the wire.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspPlayerBeleifRankCmd")]
public class RspPlayerBeleifRankCmd : IExtensible
{
  private readonly List<BeliefRankData> _data = new List<BeliefRankData>();
  [ProtoMember(1, Name=@"data", DataFormat = DataFormat.Default)]
  public List<BeliefRankData> data
  {
    get { return _data; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
