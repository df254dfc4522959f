/*
 * Groups a signed num with a list of ItemAttrData and a list of uint equip_skill values under
 * protobuf-net tags 1 to 3; ItemSerialize carries it as equip_attr.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ItemEquipAttrData")]
public class ItemEquipAttrData : IExtensible
{
  private int _num;
  [ProtoMember(1, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int num
  {
    get { return _num; }
    set { _num = value; }
  }
  private readonly List<ItemAttrData> _attr_data = new List<ItemAttrData>();
  [ProtoMember(2, Name=@"attr_data", DataFormat = DataFormat.Default)]
  public List<ItemAttrData> attr_data
  {
    get { return _attr_data; }
  }
  /// <summary>
  /// Not marked packed, so each skill id is written with its own tag-3 key; three ids of 1, 2 and 3
  /// take six bytes.
  /// </summary>
  private readonly List<uint> _equip_skill = new List<uint>();
  [ProtoMember(3, Name=@"equip_skill", DataFormat = DataFormat.TwosComplement)]
  public List<uint> equip_skill
  {
    get { return _equip_skill; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
