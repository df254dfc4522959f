/*
 * Protobuf-net message of five optional unsigned varints at tags 1 to 5: fbid, error, room_id,
 * fb_num and max_fb_num. Any field equal to 0 is left off the wire and reads back as 0, so a reply
 * with only fbid set has an implied error of 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ChooseFbClientCmd")]
public class ChooseFbClientCmd : IExtensible
{
  private uint _fbid;
  [ProtoMember(1, IsRequired = false, Name=@"fbid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint fbid
  {
    get { return _fbid; }
    set { _fbid = value; }
  }
  /// <summary>
  /// error is an unsigned number, not an ErrorCode enum, so its values are not tied to that enum's
  /// members.
  /// </summary>
  private uint _error;
  [ProtoMember(2, IsRequired = false, Name=@"error", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint error
  {
    get { return _error; }
    set { _error = value; }
  }
  private uint _room_id;
  [ProtoMember(3, IsRequired = false, Name=@"room_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint room_id
  {
    get { return _room_id; }
    set { _room_id = value; }
  }
  /// <summary>
  /// fb_num and max_fb_num are independent. This class does not keep fb_num at or below max_fb_num.
  /// </summary>
  private uint _fb_num;
  [ProtoMember(4, IsRequired = false, Name=@"fb_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint fb_num
  {
    get { return _fb_num; }
    set { _fb_num = value; }
  }
  private uint _max_fb_num;
  [ProtoMember(5, IsRequired = false, Name=@"max_fb_num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint max_fb_num
  {
    get { return _max_fb_num; }
    set { _max_fb_num = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
