/*
 * Returns OrderQuery entries under protobuf tag 1. The list exists from construction and decoding
 * appends each entry; with no entries nothing is written.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspQueryOrderStatusCmd")]
public class RspQueryOrderStatusCmd : IExtensible
{
  private readonly List<OrderQuery> _orders = new List<OrderQuery>();
  [ProtoMember(1, Name=@"orders", DataFormat = DataFormat.Default)]
  public List<OrderQuery> orders
  {
    get { return _orders; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
