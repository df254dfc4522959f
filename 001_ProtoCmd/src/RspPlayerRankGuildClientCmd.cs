/*
 * Lists PlayerRankGuildData under protobuf tag 1, filling the list in place on decode. An empty
 * list writes no bytes and reads back as an empty list, never null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspPlayerRankGuildClientCmd")]
public class RspPlayerRankGuildClientCmd : IExtensible
{
  private readonly List<PlayerRankGuildData> _data = new List<PlayerRankGuildData>();
  [ProtoMember(1, Name=@"data", DataFormat = DataFormat.Default)]
  public List<PlayerRankGuildData> data
  {
    get { return _data; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
