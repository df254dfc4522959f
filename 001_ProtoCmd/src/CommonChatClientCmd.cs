/*
 * Protobuf-net message with nine optional fields at tags 1 to 9: a type, the sender's id and name,
 * role, level and vip numbers, text, a recruit flag and nested ChatParams. Each key fits in one
 * byte because every tag is below 16. Fields equal to their default (0, "", false or null) are not
 * written, so a reader cannot tell an explicit default from a missing field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"CommonChatClientCmd")]
public class CommonChatClientCmd : IExtensible
{
  /// <summary>
  /// Worked example: type 1 alone encodes as two bytes, 0x08 0x01.
  /// </summary>
  private uint _type;
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  private uint _playerid;
  [ProtoMember(2, IsRequired = false, Name=@"playerid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint playerid
  {
    get { return _playerid; }
    set { _playerid = value; }
  }
  /// <summary>
  /// The "" initializer matches DefaultValue, so an unset playername is omitted and reads back as
  /// an empty string rather than null.
  /// </summary>
  private string _playername = "";
  [ProtoMember(3, IsRequired = false, Name=@"playername", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string playername
  {
    get { return _playername; }
    set { _playername = value; }
  }
  /// <summary>
  /// role, level and vip are independent unsigned varints. A value of 0 is not sent, and values up
  /// to 127 take one byte.
  /// </summary>
  private uint _role;
  [ProtoMember(4, IsRequired = false, Name=@"role", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint role
  {
    get { return _role; }
    set { _role = value; }
  }
  private uint _level;
  [ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  private uint _vip;
  [ProtoMember(6, IsRequired = false, Name=@"vip", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint vip
  {
    get { return _vip; }
    set { _vip = value; }
  }
  private string _data = "";
  [ProtoMember(7, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string data
  {
    get { return _data; }
    set { _data = value; }
  }
  /// <summary>
  /// False is the default and is omitted. Only true is written, with key byte 0x40.
  /// </summary>
  private bool _is_recruit;
  [ProtoMember(8, IsRequired = false, Name=@"is_recruit", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_recruit
  {
    get { return _is_recruit; }
    set { _is_recruit = value; }
  }
  /// <summary>
  /// Null by default and then omitted, so chat_params must be null-checked after deserialization.
  /// </summary>
  private ChatParams _chat_params;
  [ProtoMember(9, IsRequired = false, Name=@"chat_params", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public ChatParams chat_params
  {
    get { return _chat_params; }
    set { _chat_params = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
