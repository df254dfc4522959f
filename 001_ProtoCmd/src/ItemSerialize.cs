/*
 * Assembles an item from three optional nested messages, ItemBase, ItemCommAttrData and
 * ItemEquipAttrData, plus a strengthen_luck number, under protobuf-net tags 1 to 4. Each nested
 * part is written only when non-null, so a receiver may get any mix of them and must check each
 * for null before use.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ItemSerialize")]
public class ItemSerialize : IExtensible
{
  private ItemBase _base_data;
  [ProtoMember(1, IsRequired = false, Name=@"base_data", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public ItemBase base_data
  {
    get { return _base_data; }
    set { _base_data = value; }
  }
  private ItemCommAttrData _comm_attr;
  [ProtoMember(2, IsRequired = false, Name=@"comm_attr", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public ItemCommAttrData comm_attr
  {
    get { return _comm_attr; }
    set { _comm_attr = value; }
  }
  private ItemEquipAttrData _equip_attr;
  [ProtoMember(3, IsRequired = false, Name=@"equip_attr", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public ItemEquipAttrData equip_attr
  {
    get { return _equip_attr; }
    set { _equip_attr = value; }
  }
  /// <summary>
  /// Sits beside the nested parts rather than inside one; a zero value is not written.
  /// </summary>
  private uint _strengthen_luck;
  [ProtoMember(4, IsRequired = false, Name=@"strengthen_luck", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint strengthen_luck
  {
    get { return _strengthen_luck; }
    set { _strengthen_luck = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
