/*
 * A protobuf message with a uint seat and a RoomType enum, both optional fields encoded as
 * varints.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqKickMemberCmd")]
public class ReqKickMemberCmd : IExtensible
{
  private uint _seat;
  [ProtoMember(1, IsRequired = false, Name=@"seat", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint seat
  {
    get { return _seat; }
    set { _seat = value; }
  }
  /// <summary>
  /// The initializer matches the DefaultValue, so an instance whose type is RoomType_PPVE omits
  /// field 2 and decodes back to RoomType_PPVE rather than the enum's zero value.
  /// </summary>
  private RoomType _type = RoomType.RoomType_PPVE;
  [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(RoomType.RoomType_PPVE)]
  public RoomType type
  {
    get { return _type; }
    set { _type = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
