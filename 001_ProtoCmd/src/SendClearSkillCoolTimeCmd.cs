/*
 * Sends one unsigned skill_id under tag 1 as a varint; a skill_id of 0 equals the default, so it
 * is not written and a receiver sees 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SendClearSkillCoolTimeCmd")]
public class SendClearSkillCoolTimeCmd : IExtensible
{
  private uint _skill_id;
  [ProtoMember(1, IsRequired = false, Name=@"skill_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint skill_id
  {
    get { return _skill_id; }
    set { _skill_id = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
