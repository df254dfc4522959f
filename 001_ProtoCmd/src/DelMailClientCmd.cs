/*
 * Carries one unsigned mail id under tag 1. Encoding skips it when it is zero, so a receiver sees
 * zero both for an explicit zero and for an absent field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"DelMailClientCmd")]
public class DelMailClientCmd : IExtensible
{
  private uint _mailid;
  [ProtoMember(1, IsRequired = false, Name=@"mailid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint mailid
  {
    get { return _mailid; }
    set { _mailid = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
