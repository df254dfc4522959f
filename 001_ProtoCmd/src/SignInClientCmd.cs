/*
 * Protobuf-net message with a single sign flag on tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SignInClientCmd")]
public class SignInClientCmd : IExtensible
{
  /// <summary>
  /// Defaults to true to match DefaultValue(true). A true value is never written, only false is,
  /// and an absent field decodes as true.
  /// </summary>
  private bool _sign = true;
  [ProtoMember(1, IsRequired = false, Name=@"sign", DataFormat = DataFormat.Default)]
  [DefaultValue(true)]
  public bool sign
  {
    get { return _sign; }
    set { _sign = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
