/*
 * A protobuf message with one optional uint, is_full, in field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqCompassLotteryClientCmd")]
public class ReqCompassLotteryClientCmd : IExtensible
{
  private uint _is_full;
  /// <summary>
  /// Stored as a uint, not a bool, so values above 1 survive the round trip; 0 is left off the
  /// wire.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"is_full", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint is_full
  {
    get { return _is_full; }
    set { _is_full = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
