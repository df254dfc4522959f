/*
 * Protobuf record for an order: its identifier as bytes, a state enum, a float amount and an
 * unsigned create value. Unknown fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"OrderQuery")]
public class OrderQuery : IExtensible
{
  private byte[] _order;
  [ProtoMember(1, IsRequired = false, Name=@"order", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] order
  {
    get { return _order; }
    set { _order = value; }
  }
  /// <summary>
  /// The enum is written as the varint of its numeric value. eOrderState_None matches the
  /// DefaultValue, so it is left out, and a message without field 2 reads back as None.
  /// </summary>
  private OrderStateDefine _state = OrderStateDefine.eOrderState_None;
  [ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(OrderStateDefine.eOrderState_None)]
  public OrderStateDefine state
  {
    get { return _state; }
    set { _state = value; }
  }
  /// <summary>
  /// FixedSize makes this a 4-byte fixed32 field, so fractional amounts are carried as they are.
  /// </summary>
  private float _rmb;
  [ProtoMember(3, IsRequired = false, Name=@"rmb", DataFormat = DataFormat.FixedSize)]
  [DefaultValue(default(float))]
  public float rmb
  {
    get { return _rmb; }
    set { _rmb = value; }
  }
  private uint _create;
  [ProtoMember(4, IsRequired = false, Name=@"create", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint create
  {
    get { return _create; }
    set { _create = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
