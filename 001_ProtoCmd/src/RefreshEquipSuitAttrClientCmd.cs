/*
 * Carries a suit id and two other unsigned integers for protobuf-net, along with two repeated
 * fields: booleans under tag 2 and EquipSuitAttr messages under tag 5.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshEquipSuitAttrClientCmd")]
public class RefreshEquipSuitAttrClientCmd : IExtensible
{
  private uint _suit_id;
  [ProtoMember(1, IsRequired = false, Name=@"suit_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint suit_id
  {
    get { return _suit_id; }
    set { _suit_id = value; }
  }
  /// <summary>
  /// These are written unpacked, one key byte and one value byte for each element, so each bool
  /// costs two bytes. List order is kept, so index i here lines up with index i on the receiving
  /// side.
  /// </summary>
  private readonly List<bool> _equip_pos = new List<bool>();
  [ProtoMember(2, Name=@"equip_pos", DataFormat = DataFormat.Default)]
  public List<bool> equip_pos
  {
    get { return _equip_pos; }
  }
  private uint _collect_num;
  [ProtoMember(3, IsRequired = false, Name=@"collect_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint collect_num
  {
    get { return _collect_num; }
    set { _collect_num = value; }
  }
  private uint _link_num;
  [ProtoMember(4, IsRequired = false, Name=@"link_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint link_num
  {
    get { return _link_num; }
    set { _link_num = value; }
  }
  /// <summary>
  /// This list has only a getter and is readonly, so callers fill it with Add, and on read the
  /// deserializer appends each EquipSuitAttr in wire order.
  /// </summary>
  private readonly List<EquipSuitAttr> _suit_attr = new List<EquipSuitAttr>();
  [ProtoMember(5, Name=@"suit_attr", DataFormat = DataFormat.Default)]
  public List<EquipSuitAttr> suit_attr
  {
    get { return _suit_attr; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
