/*
 * Protobuf-net message with an unsigned level and exp in fields 1 and 2 and an is_level_up flag in
 * field 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateLevelExpDataClientCmd")]
public class UpdateLevelExpDataClientCmd : IExtensible
{
  private uint _level;
  [ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  private uint _exp;
  [ProtoMember(2, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint exp
  {
    get { return _exp; }
    set { _exp = value; }
  }
  private bool _is_level_up;
  /// <summary>
  /// The bool is written as varint 1 when true; false matches the default and is left out, so
  /// readers see false when the field is absent.
  /// </summary>
  [ProtoMember(3, IsRequired = false, Name=@"is_level_up", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_level_up
  {
    get { return _is_level_up; }
    set { _is_level_up = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
