/*
 * A protobuf-net message whose only declared field is a repeated list of AttrInfo entries under
 * tag 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspGetAttrCmd")]
public class RspGetAttrCmd : IExtensible
{
  /// <summary>
  /// The list is never null. Decoded attributes are appended in wire order.
  /// </summary>
  private readonly List<AttrInfo> _attrs = new List<AttrInfo>();
  [ProtoMember(1, Name=@"attrs", DataFormat = DataFormat.Default)]
  public List<AttrInfo> attrs
  {
    get { return _attrs; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
