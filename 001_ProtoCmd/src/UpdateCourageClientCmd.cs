/*
 * Protobuf-net message carrying a player_id and a courage value as unsigned fields 1 and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateCourageClientCmd")]
public class UpdateCourageClientCmd : IExtensible
{
  private uint _player_id;
  /// <summary>
  /// A player_id of 0 cannot be told apart from a missing one on the receiving side, since 0 is the
  /// default and is not written.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint player_id
  {
    get { return _player_id; }
    set { _player_id = value; }
  }
  private uint _courage;
  [ProtoMember(2, IsRequired = false, Name=@"courage", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint courage
  {
    get { return _courage; }
    set { _courage = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
