/*
 * Defines a protobuf-net message mixing optional unsigned integers, two 32-bit floats and one
 * CampType enum, all keyed by tag numbers between 1 and 47. Some numbers in that range are left
 * unused: 9, 10, 15, 16, 19, 20, 34 and 36. Members equal to their DefaultValue are not written.
 * On read, an absent tag leaves the property at its initial value, which is zero for the numeric
 * members and CampType_Challenger for camp. Unknown tags, including any that arrive in the skipped
 * slots, go to the IExtensible extension object and are emitted again when the instance is
 * serialized.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd {
  /// <summary>
  /// Tag numbers, not property names or declaration order, decide the encoding. Any new member must
  /// reuse no tag listed here, and should also avoid the unused numbers if existing data might
  /// carry them.
  /// </summary>
  [Serializable, ProtoContract(Name=@"FightProp")]
  public class FightProp : IExtensible {
    /// <summary>
    /// Unsigned varint encoding: a value of 0 is omitted, and a value like 1000 takes two bytes. No
    /// check here ties hp to hp_max or any other member; callers must enforce any such relation.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"hp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint hp { get; set; }
    [ProtoMember(2, IsRequired = false, Name=@"angry", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint angry { get; set; }
    [ProtoMember(3, IsRequired = false, Name=@"hp_max_absolute_value", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint hp_max_absolute_value { get; set; }
    [ProtoMember(4, IsRequired = false, Name=@"hp_max_attach_per", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint hp_max_attach_per { get; set; }
    [ProtoMember(5, IsRequired = false, Name=@"power_absolute_value", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint power_absolute_value { get; set; }
    [ProtoMember(6, IsRequired = false, Name=@"power_attach_per", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint power_attach_per { get; set; }
    [ProtoMember(7, IsRequired = false, Name=@"intell_absolute_value", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint intell_absolute_value { get; set; }
    [ProtoMember(8, IsRequired = false, Name=@"intell_attach_per", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint intell_attach_per { get; set; }
    /// <summary>
    /// Tags 9 and 10 are unused, so this member starts at 11. Data tagged 9 or 10 is not lost but
    /// lands in the extension object.
    /// </summary>
    [ProtoMember(11, IsRequired = false, Name=@"agile_absolute_value", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint agile_absolute_value { get; set; }
    [ProtoMember(12, IsRequired = false, Name=@"agile_attach_per", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint agile_attach_per { get; set; }
    [ProtoMember(13, IsRequired = false, Name=@"att_absolute_value", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint att_absolute_value { get; set; }
    [ProtoMember(14, IsRequired = false, Name=@"att_attach_per", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint att_attach_per { get; set; }
    /// <summary>
    /// Tags 15 and 16 are unused, so numbering resumes at 17.
    /// </summary>
    [ProtoMember(17, IsRequired = false, Name=@"def_absolute_value", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint def_absolute_value { get; set; }
    [ProtoMember(18, IsRequired = false, Name=@"def_attach_per", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint def_attach_per { get; set; }
    /// <summary>
    /// Tags 19 and 20 are unused; this member uses 21.
    /// </summary>
    [ProtoMember(21, IsRequired = false, Name=@"angry_max", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint angry_max { get; set; }
    [ProtoMember(22, IsRequired = false, Name=@"fight", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint fight { get; set; }
    [ProtoMember(23, IsRequired = false, Name=@"crit_level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint crit_level { get; set; }
    [ProtoMember(24, IsRequired = false, Name=@"dodge_level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint dodge_level { get; set; }
    [ProtoMember(25, IsRequired = false, Name=@"crit_prob_extra", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint crit_prob_extra { get; set; }
    [ProtoMember(26, IsRequired = false, Name=@"dodge_prob_extra", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint dodge_prob_extra { get; set; }
    [ProtoMember(27, IsRequired = false, Name=@"steal_health_per", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint steal_health_per { get; set; }
    [ProtoMember(28, IsRequired = false, Name=@"skill_damage_per_5", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint skill_damage_per_5 { get; set; }
    [ProtoMember(29, IsRequired = false, Name=@"skill_damage_per_7", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint skill_damage_per_7 { get; set; }
    [ProtoMember(30, IsRequired = false, Name=@"skill_damage_per_8", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint skill_damage_per_8 { get; set; }
    [ProtoMember(31, IsRequired = false, Name=@"skill_damage_per_9", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint skill_damage_per_9 { get; set; }
    /// <summary>
    /// Sent as its own field with tag 32. This class does not compute it from hp_max_absolute_value
    /// or hp_max_attach_per, so it only changes when a caller sets it.
    /// </summary>
    [ProtoMember(32, IsRequired = false, Name=@"hp_max", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint hp_max { get; set; }
    [ProtoMember(33, IsRequired = false, Name=@"atk_damage_per", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint atk_damage_per { get; set; }
    /// <summary>
    /// Tag 34 is unused, and so is 36 before luck at 37.
    /// </summary>
    [ProtoMember(35, IsRequired = false, Name=@"def_damage_per", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint def_damage_per { get; set; }

    [ProtoMember(37, IsRequired = false, Name=@"luck", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint luck { get; set; }
    [ProtoMember(38, IsRequired = false, Name=@"pierce", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint pierce { get; set; }
    /// <summary>
    /// FixedSize on a float uses the 32-bit fixed wire type, so any nonzero value always costs four
    /// bytes plus the tag. Only 0 equal to DefaultValue(0F) is skipped; note that -0.0 compares
    /// equal to 0 and is skipped too.
    /// </summary>
    [ProtoMember(39, IsRequired = false, Name=@"luck_rate_extra", DataFormat = DataFormat.FixedSize)]
    [DefaultValue(0F)]
    public float luck_rate_extra { get; set; }
    [ProtoMember(40, IsRequired = false, Name=@"pierce_per_extra", DataFormat = DataFormat.FixedSize)]
    [DefaultValue(0F)]
    public float pierce_per_extra { get; set; }
    /// <summary>
    /// The numeric members from tag 41 on return to unsigned varint encoding, with zero omitted.
    /// </summary>
    [ProtoMember(41, IsRequired = false, Name=@"moon_init", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint moon_init { get; set; }
    [ProtoMember(42, IsRequired = false, Name=@"moon_factor", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint moon_factor { get; set; }
    [ProtoMember(43, IsRequired = false, Name=@"transform_time", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint transform_time { get; set; }
    /// <summary>
    /// The initializer and DefaultValue must stay the same. The initializer is what a missing tag
    /// leaves in place on read, while DefaultValue decides when the field is skipped on write. If
    /// the initializer were removed, a message with camp set to CampType_Challenger would be
    /// written with no tag 44. It would then read back as the enum's zero member instead. The enum
    /// is encoded as a varint of its underlying value.
    /// </summary>
    [ProtoMember(44, IsRequired = false, Name=@"camp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(CampType.CampType_Challenger)]
    public CampType camp { get; set; } = CampType.CampType_Challenger;

    /// <summary>
    /// Tags 45 to 47 are the highest tags in this class; new members should start at 48.
    /// </summary>
    [ProtoMember(45, IsRequired = false, Name=@"hp_sum_per", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint hp_sum_per { get; set; }
    [ProtoMember(46, IsRequired = false, Name=@"atk_sum_per", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint atk_sum_per { get; set; }
    [ProtoMember(47, IsRequired = false, Name=@"def_sum_per", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public uint def_sum_per { get; set; }
    /// <summary>
    /// Stays null until protobuf-net needs to record an unknown field, for example one with a
    /// skipped tag such as 34.
    /// </summary>
    IExtension extensionObject;
    /// <summary>
    /// Used by protobuf-net to read and write the unknown fields. The shared helper creates the
    /// extension only when createIfMissing is true, keeps it in extensionObject, and otherwise
    /// returns the current value, which may be null.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
