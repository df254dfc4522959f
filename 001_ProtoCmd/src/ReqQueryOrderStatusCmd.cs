/*
 * Defines a protobuf-net message holding a repeated list of raw byte arrays, orders, in field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqQueryOrderStatusCmd")]
public class ReqQueryOrderStatusCmd : IExtensible
{
  /// <summary>
  /// Read-only and created up front, so deserialization appends each entry to this list; an empty
  /// list writes nothing.
  /// </summary>
  private readonly List<byte[]> _orders = new List<byte[]>();
  [ProtoMember(1, Name=@"orders", DataFormat = DataFormat.Default)]
  public List<byte[]> orders
  {
    get { return _orders; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
