/*
 * Describes one rune as a protobuf message: six unsigned scalars under tags 1 to 6 and a repeated
 * RuneAttr list under tag 7. RunePackage holds these in its rune list. Each scalar equal to 0 is
 * omitted on the wire, so a new RuneData with nothing set serializes to zero bytes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RuneData")]
public class RuneData : IExtensible
{
  private uint _thisid;
  [ProtoMember(1, IsRequired = false, Name=@"thisid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint thisid
  {
    get { return _thisid; }
    set { _thisid = value; }
  }
  private uint _baseid;
  [ProtoMember(2, IsRequired = false, Name=@"baseid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint baseid
  {
    get { return _baseid; }
    set { _baseid = value; }
  }
  private uint _prefix_id;
  [ProtoMember(3, IsRequired = false, Name=@"prefix_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint prefix_id
  {
    get { return _prefix_id; }
    set { _prefix_id = value; }
  }
  private uint _level;
  [ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  private uint _exp;
  [ProtoMember(5, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint exp
  {
    get { return _exp; }
    set { _exp = value; }
  }
  /// <summary>
  /// The class keeps no rule between exp and next_exp; both are stored and written exactly as
  /// given.
  /// </summary>
  private uint _next_exp;
  [ProtoMember(6, IsRequired = false, Name=@"next_exp", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint next_exp
  {
    get { return _next_exp; }
    set { _next_exp = value; }
  }
  /// <summary>
  /// The reference is read-only: callers add or clear items rather than assign a new list, and
  /// deserializing adds each tag-7 entry to this list in wire order.
  /// </summary>
  private readonly List<RuneAttr> _attrs = new List<RuneAttr>();
  [ProtoMember(7, Name=@"attrs", DataFormat = DataFormat.Default)]
  public List<RuneAttr> attrs
  {
    get { return _attrs; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
