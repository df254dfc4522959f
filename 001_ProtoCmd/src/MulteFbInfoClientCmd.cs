/*
 * Holds a room_id under tag 1 and a repeated playerlist of TeamPlayerData sub-messages under tag
 * 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"MulteFbInfoClientCmd")]
public class MulteFbInfoClientCmd : IExtensible
{
  private uint _room_id;
  [ProtoMember(1, IsRequired = false, Name=@"room_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint room_id
  {
    get { return _room_id; }
    set { _room_id = value; }
  }
  /// <summary>
  /// The list is never null and has no setter; the reader adds each tag-2 entry in the order
  /// received. With an empty list, the message carries only room_id, or nothing at all when room_id
  /// is 0 too.
  /// </summary>
  private readonly List<TeamPlayerData> _playerlist = new List<TeamPlayerData>();
  [ProtoMember(2, Name=@"playerlist", DataFormat = DataFormat.Default)]
  public List<TeamPlayerData> playerlist
  {
    get { return _playerlist; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
