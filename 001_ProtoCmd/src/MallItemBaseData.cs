/*
 * Describes one mall item as ten optional fields: a base id, num, two price and money_type pairs,
 * discount, an is_sell flag, an optional nested MallRuneData, and an id under tag 10. Scalars are
 * varints and rune_data is a length-prefixed sub-message; anything at 0, false or null is not
 * written. All tags stay below 16, so every field key fits in one byte.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"MallItemBaseData")]
public class MallItemBaseData : IExtensible
{
  private uint _item_baseid;
  [ProtoMember(1, IsRequired = false, Name=@"item_baseid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint item_baseid
  {
    get { return _item_baseid; }
    set { _item_baseid = value; }
  }
  private uint _num;
  [ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint num
  {
    get { return _num; }
    set { _num = value; }
  }
  private uint _price;
  [ProtoMember(3, IsRequired = false, Name=@"price", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint price
  {
    get { return _price; }
    set { _price = value; }
  }
  private uint _money_type;
  [ProtoMember(4, IsRequired = false, Name=@"money_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint money_type
  {
    get { return _money_type; }
    set { _money_type = value; }
  }
  private uint _discount;
  [ProtoMember(5, IsRequired = false, Name=@"discount", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint discount
  {
    get { return _discount; }
    set { _discount = value; }
  }
  private bool _is_sell;
  [ProtoMember(6, IsRequired = false, Name=@"is_sell", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_sell
  {
    get { return _is_sell; }
    set { _is_sell = value; }
  }
  /// <summary>
  /// Null means there is no rune block. When set, the whole MallRuneData, including its attrs list,
  /// is embedded as one length-delimited field. A reader that finds no tag 7 leaves this null.
  /// </summary>
  private MallRuneData _rune_data;
  [ProtoMember(7, IsRequired = false, Name=@"rune_data", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public MallRuneData rune_data
  {
    get { return _rune_data; }
    set { _rune_data = value; }
  }
  /// <summary>
  /// price2 and money_type2 form a second pair, parallel to tags 3 and 4; this class neither
  /// relates the two pairs nor checks that they agree.
  /// </summary>
  private uint _price2;
  [ProtoMember(8, IsRequired = false, Name=@"price2", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint price2
  {
    get { return _price2; }
    set { _price2 = value; }
  }
  private uint _money_type2;
  [ProtoMember(9, IsRequired = false, Name=@"money_type2", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint money_type2
  {
    get { return _money_type2; }
    set { _money_type2 = value; }
  }
  private uint _id;
  [ProtoMember(10, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
