/*
 * Pairs a list of ArenaPlayerData entries with a uint group id, so a whole set of arena players
 * travels in one protobuf-net message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ArenaReturnMatch")]
public class ArenaReturnMatch : IExtensible
{
  /// <summary>
  /// Each player is written as its own nested ArenaPlayerData message under tag 1; an empty list
  /// writes nothing for that tag.
  /// </summary>
  private readonly List<ArenaPlayerData> _players = new List<ArenaPlayerData>();
  [ProtoMember(1, Name=@"players", DataFormat = DataFormat.Default)]
  public List<ArenaPlayerData> players
  {
    get { return _players; }
  }
  private uint _groupid;
  [ProtoMember(2, IsRequired = false, Name=@"groupid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint groupid
  {
    get { return _groupid; }
    set { _groupid = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
