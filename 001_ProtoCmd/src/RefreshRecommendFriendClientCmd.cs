/*
 * Carries an unsigned integer under tag 1 and a repeated list of PlayerBaseData messages under tag
 * 2 for protobuf-net.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshRecommendFriendClientCmd")]
public class RefreshRecommendFriendClientCmd : IExtensible
{
  private uint _playerid;
  [ProtoMember(1, IsRequired = false, Name=@"playerid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint playerid
  {
    get { return _playerid; }
    set { _playerid = value; }
  }
  /// <summary>
  /// Each PlayerBaseData is written as its own length-prefixed entry under tag 2. Readers append
  /// them in order, and an empty list sends nothing.
  /// </summary>
  private readonly List<PlayerBaseData> _recommend_friend = new List<PlayerBaseData>();
  [ProtoMember(2, Name=@"recommend_friend", DataFormat = DataFormat.Default)]
  public List<PlayerBaseData> recommend_friend
  {
    get { return _recommend_friend; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
