/*
 * Defines a message describing one sprite's state in eight fields: baseid, level, exp, next_exp,
 * is_fight, a repeated attr list of SpriteAttr, quality and next_peace. Every scalar is optional,
 * defaults to zero or false, and is left out of the encoding when it holds that default. As a
 * result, a freshly built instance serializes to an empty buffer. The attr list sits at tag 6,
 * between the scalars, and the tag numbers set by the ProtoMember attributes fix the wire layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SpriteData")]
public class SpriteData : IExtensible
{
  private uint _baseid;
  [ProtoMember(1, IsRequired = false, Name=@"baseid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint baseid
  {
    get { return _baseid; }
    set { _baseid = value; }
  }
  private uint _level;
  [ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  /// <summary>
  /// exp and next_exp are independent fields at tags 3 and 4. This class neither compares nor
  /// updates them together.
  /// </summary>
  private uint _exp;
  [ProtoMember(3, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint exp
  {
    get { return _exp; }
    set { _exp = value; }
  }
  private uint _next_exp;
  [ProtoMember(4, IsRequired = false, Name=@"next_exp", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint next_exp
  {
    get { return _next_exp; }
    set { _next_exp = value; }
  }
  private bool _is_fight;
  [ProtoMember(5, IsRequired = false, Name=@"is_fight", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_fight
  {
    get { return _is_fight; }
    set { _is_fight = value; }
  }
  /// <summary>
  /// attr is get-only, so merging a message into an existing instance appends the incoming
  /// SpriteAttr entries to those already present rather than replacing them.
  /// </summary>
  private readonly List<SpriteAttr> _attr = new List<SpriteAttr>();
  [ProtoMember(6, Name=@"attr", DataFormat = DataFormat.Default)]
  public List<SpriteAttr> attr
  {
    get { return _attr; }
  }
  private uint _quality;
  [ProtoMember(7, IsRequired = false, Name=@"quality", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint quality
  {
    get { return _quality; }
    set { _quality = value; }
  }
  /// <summary>
  /// next_peace holds tag 8. A new field must take an unused tag number, because a reused number
  /// would be misread by peers that still expect the old field.
  /// </summary>
  private uint _next_peace;
  [ProtoMember(8, IsRequired = false, Name=@"next_peace", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint next_peace
  {
    get { return _next_peace; }
    set { _next_peace = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
