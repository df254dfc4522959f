/*
 * Carries a flag under tag 1 and a repeated list of unsigned integers under tag 2 for
 * protobuf-net.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshLearnSkillGuildClientCmd")]
public class RefreshLearnSkillGuildClientCmd : IExtensible
{
  private bool _enable;
  [ProtoMember(1, IsRequired = false, Name=@"enable", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool enable
  {
    get { return _enable; }
    set { _enable = value; }
  }
  /// <summary>
  /// Each element is written unpacked as its own tag-and-varint pair. Readers append to this
  /// readonly list, so merging into an existing instance adds to the entries it already holds.
  /// </summary>
  private readonly List<uint> _skills = new List<uint>();
  [ProtoMember(2, Name=@"skills", DataFormat = DataFormat.TwosComplement)]
  public List<uint> skills
  {
    get { return _skills; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
