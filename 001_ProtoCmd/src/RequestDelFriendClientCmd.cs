/*
 * Defines a protobuf-net message with an unsigned playerid in field 1 and a string playername in
 * field 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RequestDelFriendClientCmd")]
public class RequestDelFriendClientCmd : IExtensible
{
  private uint _playerid;
  /// <summary>
  /// playerid is omitted when 0.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"playerid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint playerid
  {
    get { return _playerid; }
    set { _playerid = value; }
  }
  /// <summary>
  /// Starts empty to match its DefaultValue; an empty or null name is not written, and a missing
  /// field reads back as empty, not null.
  /// </summary>
  private string _playername = "";
  [ProtoMember(2, IsRequired = false, Name=@"playername", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string playername
  {
    get { return _playername; }
    set { _playername = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
