/*
 * Protobuf record that pairs a nested RuneData message with a PrayType value and two unsigned
 * indexes, cur_index and old_index.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"PrayRecord")]
public class PrayRecord : IExtensible
{
  /// <summary>
  /// Written as a length-delimited nested message. Null is the default, so a record without field 1
  /// decodes with rune still null.
  /// </summary>
  private RuneData _rune;
  [ProtoMember(1, IsRequired = false, Name=@"rune", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public RuneData rune
  {
    get { return _rune; }
    set { _rune = value; }
  }
  /// <summary>
  /// PrayType is written as the varint of its numeric value, and PrayType_None is skipped.
  /// </summary>
  private PrayType _type = PrayType.PrayType_None;
  [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(PrayType.PrayType_None)]
  public PrayType type
  {
    get { return _type; }
    set { _type = value; }
  }
  /// <summary>
  /// An index of 0 is not written and reads back as 0, the same as an unset index.
  /// </summary>
  private uint _cur_index;
  [ProtoMember(3, IsRequired = false, Name=@"cur_index", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint cur_index
  {
    get { return _cur_index; }
    set { _cur_index = value; }
  }
  private uint _old_index;
  [ProtoMember(4, IsRequired = false, Name=@"old_index", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint old_index
  {
    get { return _old_index; }
    set { _old_index = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
