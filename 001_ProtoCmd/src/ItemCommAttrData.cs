/*
 * Collects isbind, strength_lv, gold_trans_lv, strength_value and destory_time with an optional
 * SpiritStoneData, a list of EquipHoleData and an optional BlessData into one protobuf-net message
 * under tags 1 to 8. It is the comm_attr part of ItemSerialize. Scalars at their defaults and null
 * nested messages are not written, so readers get false, 0 or null for anything the sender left
 * unset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ItemCommAttrData")]
public class ItemCommAttrData : IExtensible
{
  private bool _isbind;
  [ProtoMember(1, IsRequired = false, Name=@"isbind", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool isbind
  {
    get { return _isbind; }
    set { _isbind = value; }
  }
  private uint _strength_lv;
  [ProtoMember(2, IsRequired = false, Name=@"strength_lv", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint strength_lv
  {
    get { return _strength_lv; }
    set { _strength_lv = value; }
  }
  /// <summary>
  /// Both this and bless_data are null unless the sender included them, so code reading either must
  /// check for null.
  /// </summary>
  private SpiritStoneData _spirit_stone_data;
  [ProtoMember(3, IsRequired = false, Name=@"spirit_stone_data", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public SpiritStoneData spirit_stone_data
  {
    get { return _spirit_stone_data; }
    set { _spirit_stone_data = value; }
  }
  /// <summary>
  /// A get-only list created with the object. Each hole is written as its own tag-4 sub-message in
  /// list order, and reading into an existing instance adds to what is already there.
  /// </summary>
  private readonly List<EquipHoleData> _hole_data = new List<EquipHoleData>();
  [ProtoMember(4, Name=@"hole_data", DataFormat = DataFormat.Default)]
  public List<EquipHoleData> hole_data
  {
    get { return _hole_data; }
  }
  private BlessData _bless_data;
  [ProtoMember(5, IsRequired = false, Name=@"bless_data", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public BlessData bless_data
  {
    get { return _bless_data; }
    set { _bless_data = value; }
  }
  private uint _gold_trans_lv;
  [ProtoMember(6, IsRequired = false, Name=@"gold_trans_lv", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint gold_trans_lv
  {
    get { return _gold_trans_lv; }
    set { _gold_trans_lv = value; }
  }
  private uint _strength_value;
  [ProtoMember(7, IsRequired = false, Name=@"strength_value", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint strength_value
  {
    get { return _strength_value; }
    set { _strength_value = value; }
  }
  private uint _destory_time;
  [ProtoMember(8, IsRequired = false, Name=@"destory_time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint destory_time
  {
    get { return _destory_time; }
    set { _destory_time = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
