/*
 * Lists uint type values as a repeated field under tag 1. With no packing set, each value is
 * written as its own key plus varint, so two values both below 128 cost four bytes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"NotifyMallCanRefreshClientCmd")]
public class NotifyMallCanRefreshClientCmd : IExtensible
{
  private readonly List<uint> _type = new List<uint>();
  [ProtoMember(1, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  public List<uint> type
  {
    get { return _type; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
