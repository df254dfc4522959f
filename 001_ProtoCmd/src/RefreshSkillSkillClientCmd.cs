/*
 * Carries only a repeated list of SkillInfo messages under tag 1. Each entry is written with a
 * length prefix, readers append them in order, and the list is never null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshSkillSkillClientCmd")]
public class RefreshSkillSkillClientCmd : IExtensible
{
  private readonly List<SkillInfo> _skills = new List<SkillInfo>();
  [ProtoMember(1, Name=@"skills", DataFormat = DataFormat.Default)]
  public List<SkillInfo> skills
  {
    get { return _skills; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
