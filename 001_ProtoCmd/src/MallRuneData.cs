/*
 * Describes the rune part of a mall item: a prefix_id and a level as varints, plus a repeated
 * attrs field of RuneAttr sub-messages under tag 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"MallRuneData")]
public class MallRuneData : IExtensible
{
  private uint _prefix_id;
  [ProtoMember(1, IsRequired = false, Name=@"prefix_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint prefix_id
  {
    get { return _prefix_id; }
    set { _prefix_id = value; }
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
  /// The list is created with the object and has no setter, so it is never null. The reader appends
  /// each tag-3 entry to it in wire order, and an empty list writes nothing.
  /// </summary>
  private readonly List<RuneAttr> _attrs = new List<RuneAttr>();
  [ProtoMember(3, Name=@"attrs", DataFormat = DataFormat.Default)]
  public List<RuneAttr> attrs
  {
    get { return _attrs; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
