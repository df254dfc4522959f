/*
 * Defines a protobuf-net message whose only field is a RoomType named type.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqSingleQueueCmd")]
public class ReqSingleQueueCmd : IExtensible
{
  /// <summary>
  /// Starts at RoomType_PPVE, which equals its DefaultValue, so that value is never sent and an
  /// absent field reads back as RoomType_PPVE.
  /// </summary>
  private RoomType _type = RoomType.RoomType_PPVE;
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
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
