/*
 * Sends a full rune state: a current index, a nested RunePackage, chip_num, intell, a transform
 * level, and repeated MarkRuneData and RuneLinkAttr lists. The scalars default to zero, the
 * package to null and the level to TransformLevel_Green, so each is written only when it differs
 * from its default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshAllRuneDataClientCmd")]
public class RefreshAllRuneDataClientCmd : IExtensible
{
  private uint _cur_index;
  [ProtoMember(1, IsRequired = false, Name=@"cur_index", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint cur_index
  {
    get { return _cur_index; }
    set { _cur_index = value; }
  }
  /// <summary>
  /// When tag 2 is absent, rune_package stays null, so readers must check it before use.
  /// </summary>
  private RunePackage _rune_package;
  [ProtoMember(2, IsRequired = false, Name=@"rune_package", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public RunePackage rune_package
  {
    get { return _rune_package; }
    set { _rune_package = value; }
  }
  private uint _chip_num;
  [ProtoMember(3, IsRequired = false, Name=@"chip_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint chip_num
  {
    get { return _chip_num; }
    set { _chip_num = value; }
  }
  private uint _intell;
  [ProtoMember(4, IsRequired = false, Name=@"intell", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint intell
  {
    get { return _intell; }
    set { _intell = value; }
  }
  /// <summary>
  /// A Green level is omitted, and because of this initializer an absent tag 5 reads back as Green,
  /// whatever number Green has.
  /// </summary>
  private TransformLevel _trans_level = TransformLevel.TransformLevel_Green;
  [ProtoMember(5, IsRequired = false, Name=@"trans_level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(TransformLevel.TransformLevel_Green)]
  public TransformLevel trans_level
  {
    get { return _trans_level; }
    set { _trans_level = value; }
  }
  /// <summary>
  /// Both lists are created with the object and are never null. Each entry becomes its own tag 6 or
  /// tag 7 nested message, and deserializing appends to whatever the list already holds.
  /// </summary>
  private readonly List<MarkRuneData> _mark_rune = new List<MarkRuneData>();
  [ProtoMember(6, Name=@"mark_rune", DataFormat = DataFormat.Default)]
  public List<MarkRuneData> mark_rune
  {
    get { return _mark_rune; }
  }
  private readonly List<RuneLinkAttr> _link_attr = new List<RuneLinkAttr>();
  [ProtoMember(7, Name=@"link_attr", DataFormat = DataFormat.Default)]
  public List<RuneLinkAttr> link_attr
  {
    get { return _link_attr; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
