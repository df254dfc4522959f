/*
 * Protobuf message carrying a single ErrorCode result under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GainBlessRewardGuildClientCmd")]
public class GainBlessRewardGuildClientCmd : IExtensible
{
  /// <summary>
  /// Written as the enum's integer value. The zero value, default(ErrorCode), is left off the wire
  /// and is also what a missing tag yields.
  /// </summary>
  private ErrorCode _ret;
  [ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(ErrorCode))]
  public ErrorCode ret
  {
    get { return _ret; }
    set { _ret = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
