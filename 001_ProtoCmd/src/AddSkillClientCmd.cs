/*
 * Wraps one nested SkillInfo message in field 1. A null skill is skipped on write, and a message
 * lacking field 1 decodes with skill left null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"AddSkillClientCmd")]
public class AddSkillClientCmd : IExtensible
{
  private SkillInfo _skill;
  [ProtoMember(1, IsRequired = false, Name=@"skill", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public SkillInfo skill
  {
    get { return _skill; }
    set { _skill = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
