/*
 * Carries player_id, password, room_id and error numbers plus an inviteplayername byte array as
 * one protobuf-net message under tags 1 to 5. Error is an optional uint like the others, so a zero
 * error is omitted and cannot be told apart from one never set.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"InvitePlayerEnterFbClientCmd")]
public class InvitePlayerEnterFbClientCmd : IExtensible
{
  private uint _player_id;
  [ProtoMember(1, IsRequired = false, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint player_id
  {
    get { return _player_id; }
    set { _player_id = value; }
  }
  /// <summary>
  /// A password of 0 equals the default and is not sent, so zero cannot be told apart from no
  /// password.
  /// </summary>
  private uint _password;
  [ProtoMember(2, IsRequired = false, Name=@"password", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint password
  {
    get { return _password; }
    set { _password = value; }
  }
  private uint _room_id;
  [ProtoMember(3, IsRequired = false, Name=@"room_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint room_id
  {
    get { return _room_id; }
    set { _room_id = value; }
  }
  private uint _error;
  [ProtoMember(4, IsRequired = false, Name=@"error", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint error
  {
    get { return _error; }
    set { _error = value; }
  }
  /// <summary>
  /// Raw bytes, null by default and then omitted; callers decode the text themselves.
  /// </summary>
  private byte[] _inviteplayername;
  [ProtoMember(5, IsRequired = false, Name=@"inviteplayername", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] inviteplayername
  {
    get { return _inviteplayername; }
    set { _inviteplayername = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
