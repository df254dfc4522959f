/*
 * Lists GuildPoint entries, points, under protobuf tag 1. The list is created with the object and
 * decoding adds to it, so it is empty rather than null when none arrive.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspStrongHoldInfoCmd")]
public class RspStrongHoldInfoCmd : IExtensible
{
  private readonly List<GuildPoint> _points = new List<GuildPoint>();
  [ProtoMember(1, Name=@"points", DataFormat = DataFormat.Default)]
  public List<GuildPoint> points
  {
    get { return _points; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
