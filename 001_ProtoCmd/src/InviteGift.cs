/*
 * Reports an id, a GiftStatus, and cur_value and max_value counters as one protobuf-net message
 * under tags 1 to 4.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"InviteGift")]
public class InviteGift : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// The initializer and the DefaultValue name the same member, so GiftStatus_NotActive is never
  /// written and is what a message without tag 2 reads back as. The two must stay equal, or an
  /// unsent status would come back changed; the enum travels as a varint of its underlying value.
  /// </summary>
  private GiftStatus _status = GiftStatus.GiftStatus_NotActive;
  [ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(GiftStatus.GiftStatus_NotActive)]
  public GiftStatus status
  {
    get { return _status; }
    set { _status = value; }
  }
  private uint _cur_value;
  [ProtoMember(3, IsRequired = false, Name=@"cur_value", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint cur_value
  {
    get { return _cur_value; }
    set { _cur_value = value; }
  }
  private uint _max_value;
  [ProtoMember(4, IsRequired = false, Name=@"max_value", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint max_value
  {
    get { return _max_value; }
    set { _max_value = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
