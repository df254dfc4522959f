/*
 * Describes one gemstone slot under tags 1 to 6: an id, an enable flag, a base id and three
 * unsigned attribute numbers. Every field is optional and is omitted when it equals zero or false.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"EquipGemstoneData")]
public class EquipGemstoneData : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// A disabled slot writes no tag 2 at all, so decoding gives false both for an explicit false and
  /// for a missing field.
  /// </summary>
  private bool _enable;
  [ProtoMember(2, IsRequired = false, Name=@"enable", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool enable
  {
    get { return _enable; }
    set { _enable = value; }
  }
  private uint _gemstone_baseid;
  [ProtoMember(3, IsRequired = false, Name=@"gemstone_baseid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint gemstone_baseid
  {
    get { return _gemstone_baseid; }
    set { _gemstone_baseid = value; }
  }
  private uint _attr_type;
  [ProtoMember(4, IsRequired = false, Name=@"attr_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint attr_type
  {
    get { return _attr_type; }
    set { _attr_type = value; }
  }
  private uint _attr_value;
  [ProtoMember(5, IsRequired = false, Name=@"attr_value", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint attr_value
  {
    get { return _attr_value; }
    set { _attr_value = value; }
  }
  /// <summary>
  /// Both attr_value and cut_attr_value are unsigned, so neither can hold a negative number. A
  /// value like 150 encodes as two varint bytes.
  /// </summary>
  private uint _cut_attr_value;
  [ProtoMember(6, IsRequired = false, Name=@"cut_attr_value", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint cut_attr_value
  {
    get { return _cut_attr_value; }
    set { _cut_attr_value = value; }
  }
  /// <summary>
  /// Keeps fields whose tags this class lacks, so data from a peer with more fields round-trips.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
