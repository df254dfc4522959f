/*
 * Protobuf record of one pet: unsigned id, quality, level, skill, experience and luck numbers, two
 * flags, and a repeated list of PetAttr entries. protobuf-net fills the scalar fields through
 * their setters and appends each decoded PetAttr to the list the record already holds. Fields
 * equal to their defaults, such as a level of 0 or a false flag, are left out when writing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"PetData")]
public class PetData : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _quality;
  [ProtoMember(2, IsRequired = false, Name=@"quality", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint quality
  {
    get { return _quality; }
    set { _quality = value; }
  }
  private uint _level;
  [ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  private uint _skill_id;
  [ProtoMember(4, IsRequired = false, Name=@"skill_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint skill_id
  {
    get { return _skill_id; }
    set { _skill_id = value; }
  }
  private uint _skill_level;
  [ProtoMember(5, IsRequired = false, Name=@"skill_level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint skill_level
  {
    get { return _skill_level; }
    set { _skill_level = value; }
  }
  /// <summary>
  /// Read-only and created with the object, so attr is never null. Repeated field 6 is decoded by
  /// adding to this list, so merging a message into an instance that already has entries adds to
  /// them instead of replacing them.
  /// </summary>
  private readonly List<PetAttr> _attr = new List<PetAttr>();
  [ProtoMember(6, Name=@"attr", DataFormat = DataFormat.Default)]
  public List<PetAttr> attr
  {
    get { return _attr; }
  }
  /// <summary>
  /// Bools go out as a one-byte varint. Only true is written, because false matches the default.
  /// </summary>
  private bool _is_mine;
  [ProtoMember(7, IsRequired = false, Name=@"is_mine", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_mine
  {
    get { return _is_mine; }
    set { _is_mine = value; }
  }
  private bool _is_mythical;
  [ProtoMember(8, IsRequired = false, Name=@"is_mythical", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_mythical
  {
    get { return _is_mythical; }
    set { _is_mythical = value; }
  }
  private uint _exp;
  [ProtoMember(9, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint exp
  {
    get { return _exp; }
    set { _exp = value; }
  }
  private uint _luck;
  [ProtoMember(10, IsRequired = false, Name=@"luck", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint luck
  {
    get { return _luck; }
    set { _luck = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
