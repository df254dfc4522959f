/*
 * Holds a list of OrangeEdgeData under protobuf tag 1. The list is created with the object and
 * never replaced, so decoding fills it in place, and an empty list writes nothing.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspOrangeEdgeClientCmd")]
public class RspOrangeEdgeClientCmd : IExtensible
{
  private readonly List<OrangeEdgeData> _data = new List<OrangeEdgeData>();
  [ProtoMember(1, Name=@"data", DataFormat = DataFormat.Default)]
  public List<OrangeEdgeData> data
  {
    get { return _data; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
