/*
 * Protobuf-net message with room_id, player_id, a setoutfb flag and an error code on tags 1 to 4,
 * all optional and omitted at their defaults.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SetOutEnterMultyFbClientCmd")]
public class SetOutEnterMultyFbClientCmd : IExtensible
{
  private uint _room_id;
  [ProtoMember(1, IsRequired = false, Name=@"room_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint room_id
  {
    get { return _room_id; }
    set { _room_id = value; }
  }
  private uint _player_id;
  [ProtoMember(2, IsRequired = false, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint player_id
  {
    get { return _player_id; }
    set { _player_id = value; }
  }
  /// <summary>
  /// false is omitted on the wire, so only a true value is transmitted.
  /// </summary>
  private bool _setoutfb;
  [ProtoMember(3, IsRequired = false, Name=@"setoutfb", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool setoutfb
  {
    get { return _setoutfb; }
    set { _setoutfb = value; }
  }
  /// <summary>
  /// An error of 0 is not written, so a receiver cannot distinguish 0 from a missing field; both
  /// read as 0.
  /// </summary>
  private uint _error;
  [ProtoMember(4, IsRequired = false, Name=@"error", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint error
  {
    get { return _error; }
    set { _error = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
