/*
 * Defines a protobuf-net message of thirty-one optional unsigned integers, one for each tag from 1
 * to 31 with no gaps. Each member is written as a varint, and only when its value differs from its
 * declared default of zero. A freshly made instance therefore serializes to an empty message, and
 * any tag missing from the input leaves its property at zero. Tags that this class does not
 * declare are kept in the IExtensible extension object and written again on output. That lets data
 * from a wider schema survive a read, modify and write cycle through this type.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd {
  /// <summary>
  /// The wire identity of each member is its tag number; the Name values only set the field names
  /// used in a generated .proto schema. So a property can be renamed safely, but changing a tag
  /// breaks existing encoded data.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ElementProp")]
  public class ElementProp : IExtensible {
    /// <summary>
    /// With uint, TwosComplement means a plain varint. For example, 300 is encoded as the two bytes
    /// 0xAC 0x02, and uint.MaxValue takes five bytes. A value of 0 matches DefaultValue and is not
    /// written at all, so a reader cannot tell an explicit zero from an absent field.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"ice_att", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint ice_att { get; set; }
    [ProtoMember(2, IsRequired = false, Name=@"fire_att", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint fire_att { get; set; }
    [ProtoMember(3, IsRequired = false, Name=@"electrical_att", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint electrical_att { get; set; }
    [ProtoMember(4, IsRequired = false, Name=@"poison_att", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint poison_att { get; set; }
    [ProtoMember(5, IsRequired = false, Name=@"ice_def", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint ice_def { get; set; }
    [ProtoMember(6, IsRequired = false, Name=@"fire_def", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint fire_def { get; set; }
    [ProtoMember(7, IsRequired = false, Name=@"electrical_def", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint electrical_def { get; set; }
    [ProtoMember(8, IsRequired = false, Name=@"poison_def", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint poison_def { get; set; }
    [ProtoMember(9, IsRequired = false, Name=@"ice_abnormal", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint ice_abnormal { get; set; }
    [ProtoMember(10, IsRequired = false, Name=@"fire_abnormal", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint fire_abnormal { get; set; }
    [ProtoMember(11, IsRequired = false, Name=@"electrical_abnormal", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint electrical_abnormal { get; set; }
    [ProtoMember(12, IsRequired = false, Name=@"poison_abnormal", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint poison_abnormal { get; set; }
    /// <summary>
    /// Tags 13 to 23 follow directly after the four groups of four at tags 1 to 12. Any new member
    /// must take a tag above 31 so that it cannot collide with these.
    /// </summary>
    [ProtoMember(13, IsRequired = false, Name=@"incPhyDamagePer", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint incPhyDamagePer { get; set; }
    [ProtoMember(14, IsRequired = false, Name=@"reducePhyDamagePer", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint reducePhyDamagePer { get; set; }
    [ProtoMember(15, IsRequired = false, Name=@"incAllDamagePer", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint incAllDamagePer { get; set; }
    [ProtoMember(16, IsRequired = false, Name=@"incMpDamagePer", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint incMpDamagePer { get; set; }
    [ProtoMember(17, IsRequired = false, Name=@"reduceMpDamagePer", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint reduceMpDamagePer { get; set; }
    [ProtoMember(18, IsRequired = false, Name=@"luckDamagePer", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint luckDamagePer { get; set; }
    [ProtoMember(19, IsRequired = false, Name=@"missIceAbnormalPer", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint missIceAbnormalPer { get; set; }
    [ProtoMember(20, IsRequired = false, Name=@"missFireAbnormalPer", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint missFireAbnormalPer { get; set; }
    [ProtoMember(21, IsRequired = false, Name=@"missEleAbnormalPer", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint missEleAbnormalPer { get; set; }
    [ProtoMember(22, IsRequired = false, Name=@"missPoisonAbnormalPer", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint missPoisonAbnormalPer { get; set; }
    [ProtoMember(23, IsRequired = false, Name=@"missAllAbnormalPer", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint missAllAbnormalPer { get; set; }
    /// <summary>
    /// Tags 24 to 31 are encoded in the same way as the tags above. Their values pass through
    /// unchanged, with no scaling or range check in this class.
    /// </summary>
    [ProtoMember(24, IsRequired = false, Name=@"ice_att_per", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint ice_att_per { get; set; }
    [ProtoMember(25, IsRequired = false, Name=@"fire_att_per", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint fire_att_per { get; set; }
    [ProtoMember(26, IsRequired = false, Name=@"electrical_att_per", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint electrical_att_per { get; set; }
    [ProtoMember(27, IsRequired = false, Name=@"poison_att_per", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint poison_att_per { get; set; }
    [ProtoMember(28, IsRequired = false, Name=@"ice_def_per", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint ice_def_per { get; set; }
    [ProtoMember(29, IsRequired = false, Name=@"fire_def_per", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint fire_def_per { get; set; }
    [ProtoMember(30, IsRequired = false, Name=@"electrical_def_per", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint electrical_def_per { get; set; }
    [ProtoMember(31, IsRequired = false, Name=@"poison_def_per", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint poison_def_per { get; set; }
    /// <summary>
    /// Lazily holds any fields read from input whose tags match no member above. It stays null
    /// until protobuf-net asks for it with createIfMissing set.
    /// </summary>
    IExtension extensionObject;
    /// <summary>
    /// Explicit implementation used by protobuf-net. Extensible.GetExtensionObject returns the
    /// stored extension and creates it on demand only when createIfMissing is true, storing it
    /// through the ref parameter so later calls reuse the same object.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
