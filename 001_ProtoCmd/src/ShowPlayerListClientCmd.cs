/*
 * Protobuf-net message with an unsigned type on tag 1 and a repeated TeamPlayerData list,
 * playerlist, on tag 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ShowPlayerListClientCmd")]
public class ShowPlayerListClientCmd : IExtensible
{
  private uint _type;
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  /// <summary>
  /// Each player is a nested message written in list order. The list has no setter, so decoded
  /// entries are added to the existing instance.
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
