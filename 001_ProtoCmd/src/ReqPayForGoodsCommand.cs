/*
 * Defines a protobuf-net message that wraps one nested PayForGoods object as field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqPayForGoodsCommand")]
public class ReqPayForGoodsCommand : IExtensible
{
  private PayForGoods _pay_info;
  /// <summary>
  /// A null pay_info is left out entirely; otherwise the nested object is written length-delimited
  /// after tag byte 0x0A.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"pay_info", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public PayForGoods pay_info
  {
    get { return _pay_info; }
    set { _pay_info = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
