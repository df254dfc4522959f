/*
 * Carries a flag under tag 1 and an unsigned integer under tag 2 as a protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshSignInDataClientCmd")]
public class RefreshSignInDataClientCmd : IExtensible
{
  private bool _is_sign_today;
  [ProtoMember(1, IsRequired = false, Name=@"is_sign_today", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_sign_today
  {
    get { return _is_sign_today; }
    set { _is_sign_today = value; }
  }
  /// <summary>
  /// This value is independent of the tag-1 flag and nothing here changes or checks it; 0 is not
  /// written, so a missing field reads as 0.
  /// </summary>
  private uint _total_sign_days;
  [ProtoMember(2, IsRequired = false, Name=@"total_sign_days", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint total_sign_days
  {
    get { return _total_sign_days; }
    set { _total_sign_days = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
