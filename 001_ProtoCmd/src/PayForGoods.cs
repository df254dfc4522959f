/*
 * Protobuf message for a goods payment: three unsigned ids, a goods count, three unsigned amounts,
 * and four byte-array fields for order references, extra data and a notice address. Every field is
 * optional, and protobuf-net skips any that equals its default, so zero amounts and null arrays
 * add nothing to the encoded size. Unknown fields from a newer sender are kept in the extension
 * object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"PayForGoods")]
public class PayForGoods : IExtensible
{
  private uint _player_id;
  [ProtoMember(1, IsRequired = false, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint player_id
  {
    get { return _player_id; }
    set { _player_id = value; }
  }
  private uint _platform_id;
  [ProtoMember(2, IsRequired = false, Name=@"platform_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint platform_id
  {
    get { return _platform_id; }
    set { _platform_id = value; }
  }
  private uint _goods_id;
  [ProtoMember(3, IsRequired = false, Name=@"goods_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint goods_id
  {
    get { return _goods_id; }
    set { _goods_id = value; }
  }
  private uint _goods_num;
  [ProtoMember(4, IsRequired = false, Name=@"goods_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint goods_num
  {
    get { return _goods_num; }
    set { _goods_num = value; }
  }
  /// <summary>
  /// Unlike the float in OrderQuery, this amount is an unsigned varint, so it carries only whole
  /// numbers; a value such as 12.5 cannot be sent in this field.
  /// </summary>
  private uint _rmb;
  [ProtoMember(5, IsRequired = false, Name=@"rmb", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint rmb
  {
    get { return _rmb; }
    set { _rmb = value; }
  }
  private uint _virtual_currency;
  [ProtoMember(6, IsRequired = false, Name=@"virtual_currency", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint virtual_currency
  {
    get { return _virtual_currency; }
    set { _virtual_currency = value; }
  }
  /// <summary>
  /// A separate field from virtual_currency, under tag 7. The protobuf layer keeps both values as
  /// given and does not relate one to the other.
  /// </summary>
  private uint _actual_vc;
  [ProtoMember(7, IsRequired = false, Name=@"actual_vc", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint actual_vc
  {
    get { return _actual_vc; }
    set { _actual_vc = value; }
  }
  /// <summary>
  /// Fields 8 to 11 are raw bytes with a null default, so any that are left null are not written.
  /// </summary>
  private byte[] _inner_order;
  [ProtoMember(8, IsRequired = false, Name=@"inner_order", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] inner_order
  {
    get { return _inner_order; }
    set { _inner_order = value; }
  }
  private byte[] _out_order;
  [ProtoMember(9, IsRequired = false, Name=@"out_order", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] out_order
  {
    get { return _out_order; }
    set { _out_order = value; }
  }
  private byte[] _ext_data;
  [ProtoMember(10, IsRequired = false, Name=@"ext_data", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] ext_data
  {
    get { return _ext_data; }
    set { _ext_data = value; }
  }
  private byte[] _notice_url;
  [ProtoMember(11, IsRequired = false, Name=@"notice_url", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] notice_url
  {
    get { return _notice_url; }
    set { _notice_url = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
