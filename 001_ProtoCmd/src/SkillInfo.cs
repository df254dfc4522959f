/*
 * Protobuf-net message wrapping a nested SkillBase on tag 1, with an unsigned grid_index on tag 2
 * and an is_usable flag on tag 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SkillInfo")]
public class SkillInfo : IExtensible
{
  private SkillBase _base;
  [ProtoMember(1, IsRequired = false, Name=@"base", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public SkillBase @base
  {
    get { return _base; }
    set { _base = value; }
  }
  private uint _grid_index;
  [ProtoMember(2, IsRequired = false, Name=@"grid_index", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint grid_index
  {
    get { return _grid_index; }
    set { _grid_index = value; }
  }
  private bool _is_usable;
  [ProtoMember(3, IsRequired = false, Name=@"is_usable", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_usable
  {
    get { return _is_usable; }
    set { _is_usable = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
