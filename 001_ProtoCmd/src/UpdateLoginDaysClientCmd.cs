/*
 * Protobuf-net message carrying a single unsigned login_days count as field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateLoginDaysClientCmd")]
public class UpdateLoginDaysClientCmd : IExtensible
{
  private uint _login_days;
  /// <summary>
  /// Since 0 is the default, a login_days of 0 is not sent and the reader's property just stays at
  /// 0.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"login_days", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint login_days
  {
    get { return _login_days; }
    set { _login_days = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
