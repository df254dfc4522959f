/*
 * A protobuf message with one optional uint, seat, in field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqFightStrongHoldCmd")]
public class ReqFightStrongHoldCmd : IExtensible
{
  private uint _seat;
  /// <summary>
  /// Written as a varint only when nonzero; seat 0 and a missing seat both decode as 0.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = DataFormat.TwosComplement)]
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
