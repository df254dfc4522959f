/*
 * Carries one optional string under protobuf field 1 as a protobuf-net contract. An empty code is
 * the declared default, so it is left out of the encoded message entirely.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"AcceptInviteCodeClientCmd")]
public class AcceptInviteCodeClientCmd : IExtensible
{
  private string _invite_code = "";
  [ProtoMember(1, IsRequired = false, Name=@"invite_code", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string invite_code
  {
    get { return _invite_code; }
    set { _invite_code = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
