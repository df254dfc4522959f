/*
 * Describes one rune slot: a uint id, an enable flag, and an optional nested RuneData, under tags
 * 1 to 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"MarkRuneData")]
public class MarkRuneData : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private bool _enable;
  [ProtoMember(2, IsRequired = false, Name=@"enable", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool enable
  {
    get { return _enable; }
    set { _enable = value; }
  }
  /// <summary>
  /// Null is the default and is not written, so code reading an entry with no tag 3 gets rune as
  /// null and must handle that case.
  /// </summary>
  private RuneData _rune;
  [ProtoMember(3, IsRequired = false, Name=@"rune", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public RuneData rune
  {
    get { return _rune; }
    set { _rune = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
