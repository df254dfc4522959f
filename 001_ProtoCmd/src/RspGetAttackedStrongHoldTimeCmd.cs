/*
 * A protobuf-net message carrying two unsigned values, next_time and seat, under tags 1 and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspGetAttackedStrongHoldTimeCmd")]
public class RspGetAttackedStrongHoldTimeCmd : IExtensible
{
  private uint _next_time;
  /// <summary>
  /// Like seat, this is omitted when zero, so a receiver cannot tell a sent 0 from an absent field.
  /// The unit of the value is not fixed by this class.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"next_time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint next_time
  {
    get { return _next_time; }
    set { _next_time = value; }
  }
  private uint _seat;
  /// <summary>
  /// Uses tag 2 with varint wire type, so its tag byte is 0x10.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"seat", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint seat
  {
    get { return _seat; }
    set { _seat = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
