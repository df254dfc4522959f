/*
 * Returns SacrificeRankData entries under protobuf tag 1. The list is created with the object and
 * filled in place on decode, so it is never null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspSacrificeRankClientCmd")]
public class RspSacrificeRankClientCmd : IExtensible
{
  private readonly List<SacrificeRankData> _data = new List<SacrificeRankData>();
  [ProtoMember(1, Name=@"data", DataFormat = DataFormat.Default)]
  public List<SacrificeRankData> data
  {
    get { return _data; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
