/*
 * Protobuf-net message with ten optional fields at tags 1 to 10. It names the two players both by
 * string (tags 1 and 2) and by unsigned id (tags 9 and 10), and adds source role, level and vip
 * numbers, a text payload, an error code and nested ChatParams. All tags are below 16, so each key
 * fits in one byte. Values equal to their defaults are left off the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ChatPrivateClientCmd")]
public class ChatPrivateClientCmd : IExtensible
{
  /// <summary>
  /// Both name strings start as "" to match DefaultValue, so an unset name reads back as an empty
  /// string, not null.
  /// </summary>
  private string _srcPlayername = "";
  [ProtoMember(1, IsRequired = false, Name=@"srcPlayername", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string srcPlayername
  {
    get { return _srcPlayername; }
    set { _srcPlayername = value; }
  }
  private string _destPlayerName = "";
  [ProtoMember(2, IsRequired = false, Name=@"destPlayerName", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string destPlayerName
  {
    get { return _destPlayerName; }
    set { _destPlayerName = value; }
  }
  /// <summary>
  /// src_role, src_level and src_vip are independent unsigned varints, and 0 for any of them is not
  /// written.
  /// </summary>
  private uint _src_role;
  [ProtoMember(3, IsRequired = false, Name=@"src_role", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint src_role
  {
    get { return _src_role; }
    set { _src_role = value; }
  }
  private uint _src_level;
  [ProtoMember(4, IsRequired = false, Name=@"src_level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint src_level
  {
    get { return _src_level; }
    set { _src_level = value; }
  }
  private uint _src_vip;
  [ProtoMember(5, IsRequired = false, Name=@"src_vip", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint src_vip
  {
    get { return _src_vip; }
    set { _src_vip = value; }
  }
  private string _data = "";
  [ProtoMember(6, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string data
  {
    get { return _data; }
    set { _data = value; }
  }
  /// <summary>
  /// The ERR_SUCCESS initializer matches DefaultValue, so a success code is omitted and reappears
  /// from the initializer on the reading side.
  /// </summary>
  private ErrorCode _errCode = ErrorCode.ERR_SUCCESS;
  [ProtoMember(7, IsRequired = false, Name=@"errCode", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(ErrorCode.ERR_SUCCESS)]
  public ErrorCode errCode
  {
    get { return _errCode; }
    set { _errCode = value; }
  }
  /// <summary>
  /// The nested ChatParams at tag 8 is null by default and then omitted, so readers must null-check
  /// chat_params before using it.
  /// </summary>
  private ChatParams _chat_params;
  [ProtoMember(8, IsRequired = false, Name=@"chat_params", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public ChatParams chat_params
  {
    get { return _chat_params; }
    set { _chat_params = value; }
  }
  /// <summary>
  /// The ids at tags 9 and 10 are separate from the names at tags 1 and 2. This class does not
  /// check that they refer to the same players.
  /// </summary>
  private uint _src_playerid;
  [ProtoMember(9, IsRequired = false, Name=@"src_playerid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint src_playerid
  {
    get { return _src_playerid; }
    set { _src_playerid = value; }
  }
  private uint _dest_playerid;
  [ProtoMember(10, IsRequired = false, Name=@"dest_playerid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint dest_playerid
  {
    get { return _dest_playerid; }
    set { _dest_playerid = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
