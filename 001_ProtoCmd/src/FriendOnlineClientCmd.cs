/*
 * Protobuf message pairing a player id with an online flag under tags 1 and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"FriendOnlineClientCmd")]
public class FriendOnlineClientCmd : IExtensible
{
  private uint _playerid;
  [ProtoMember(1, IsRequired = false, Name=@"playerid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint playerid
  {
    get { return _playerid; }
    set { _playerid = value; }
  }
  private bool _is_online;
  /// <summary>
  /// Only true is written. false matches the default, so a message that leaves out tag 2 and one
  /// that sends false read back the same.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"is_online", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_online
  {
    get { return _is_online; }
    set { _is_online = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
