/*
 * Sends a single LoginStep value under tag 1, written as a varint of its enum value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"LoginStepSelectClientCmd")]
public class LoginStepSelectClientCmd : IExtensible
{
  /// <summary>
  /// The initializer and DefaultValue both use LoginStep_None, so a fresh message carries no bytes,
  /// and a reader that finds tag 1 missing gets LoginStep_None back.
  /// </summary>
  private LoginStep _step = LoginStep.LoginStep_None;
  [ProtoMember(1, IsRequired = false, Name=@"step", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(LoginStep.LoginStep_None)]
  public LoginStep step
  {
    get { return _step; }
    set { _step = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
