/*
 * Protobuf record with five optional fields: an unsigned id, a byte-array name, and unsigned
 * position, fight and score values.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"PlayerRankGuildData")]
public class PlayerRankGuildData : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// Raw bytes with no declared text encoding. Null is the default and is left out of the output.
  /// </summary>
  private byte[] _name;
  [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name
  {
    get { return _name; }
    set { _name = value; }
  }
  /// <summary>
  /// Varints of 0 for position, fight or score are left out, so an entry with all three at 0
  /// encodes to just the id and name when those are set.
  /// </summary>
  private uint _position;
  [ProtoMember(3, IsRequired = false, Name=@"position", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint position
  {
    get { return _position; }
    set { _position = value; }
  }
  private uint _fight;
  [ProtoMember(4, IsRequired = false, Name=@"fight", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint fight
  {
    get { return _fight; }
    set { _fight = value; }
  }
  private uint _score;
  [ProtoMember(5, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint score
  {
    get { return _score; }
    set { _score = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
