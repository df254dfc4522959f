/*
 * Carries a market listing query as a protobuf-net contract: a sell type, a list of item pairs,
 * two sort values, a role mask, a level range and two paging values, each under a fixed field
 * number. Fields 1 to 9 use the same numbers and types as ReturnMarketGoodsListClientCmd. Scalar
 * fields equal to zero are left out of the encoding and read back as zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RequestMarketGoodsListClientCmd")]
public class RequestMarketGoodsListClientCmd : IExtensible
{
  private uint _sell_type;
  /// <summary>
  /// TwosComplement writes the uint as a varint. A sell_type of 5 takes one byte after the one-byte
  /// key 8, while 300 takes two value bytes.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"sell_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint sell_type
  {
    get { return _sell_type; }
    set { _sell_type = value; }
  }
  /// <summary>
  /// The list is created once and has no setter, so decoding adds entries to this same instance.
  /// Each element is written as its own field 2 record, and an empty list writes nothing.
  /// </summary>
  private readonly List<MarketItemPair> _item_pair = new List<MarketItemPair>();
  [ProtoMember(2, Name=@"item_pair", DataFormat = DataFormat.Default)]
  public List<MarketItemPair> item_pair
  {
    get { return _item_pair; }
  }
  private uint _sort_time;
  [ProtoMember(3, IsRequired = false, Name=@"sort_time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint sort_time
  {
    get { return _sort_time; }
    set { _sort_time = value; }
  }
  private uint _sort_price;
  [ProtoMember(4, IsRequired = false, Name=@"sort_price", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint sort_price
  {
    get { return _sort_price; }
    set { _sort_price = value; }
  }
  private uint _role_mask;
  [ProtoMember(5, IsRequired = false, Name=@"role_mask", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint role_mask
  {
    get { return _role_mask; }
    set { _role_mask = value; }
  }
  private uint _low_level;
  [ProtoMember(6, IsRequired = false, Name=@"low_level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint low_level
  {
    get { return _low_level; }
    set { _low_level = value; }
  }
  private uint _high_level;
  [ProtoMember(7, IsRequired = false, Name=@"high_level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint high_level
  {
    get { return _high_level; }
    set { _high_level = value; }
  }
  private uint _page_index;
  [ProtoMember(8, IsRequired = false, Name=@"page_index", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint page_index
  {
    get { return _page_index; }
    set { _page_index = value; }
  }
  private uint _page_count;
  [ProtoMember(9, IsRequired = false, Name=@"page_count", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint page_count
  {
    get { return _page_count; }
    set { _page_count = value; }
  }
  /// <summary>
  /// Holds unknown fields met while decoding so that they are written back out on the next encode.
  /// GetExtensionObject creates the store only when createIfMissing is true.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
