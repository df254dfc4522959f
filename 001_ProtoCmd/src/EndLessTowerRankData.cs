/*
 * Describes one ranking row with ten fields under tags 1 to 10: nine unsigned numbers and a name
 * kept as raw bytes. Each number is a varint that is left out when zero. Unknown tags are kept in
 * the extension object, so they survive re-encoding.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"EndLessTowerRankData")]
public class EndLessTowerRankData : IExtensible
{
  /// <summary>
  /// Rank zero is the default and is not sent, so a receiver cannot tell rank zero from an unset
  /// rank.
  /// </summary>
  private uint _rank;
  [ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  private uint _charid;
  [ProtoMember(2, IsRequired = false, Name=@"charid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint charid
  {
    get { return _charid; }
    set { _charid = value; }
  }
  /// <summary>
  /// The name is a byte array, not a string, so protobuf-net writes and reads its bytes as they are
  /// with no text decoding. A null array is the default and is not written.
  /// </summary>
  private byte[] _name;
  [ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name
  {
    get { return _name; }
    set { _name = value; }
  }
  private uint _vip_level;
  [ProtoMember(4, IsRequired = false, Name=@"vip_level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint vip_level
  {
    get { return _vip_level; }
    set { _vip_level = value; }
  }
  private uint _role;
  [ProtoMember(5, IsRequired = false, Name=@"role", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint role
  {
    get { return _role; }
    set { _role = value; }
  }
  private uint _cost_time;
  [ProtoMember(6, IsRequired = false, Name=@"cost_time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint cost_time
  {
    get { return _cost_time; }
    set { _cost_time = value; }
  }
  private uint _max_layer;
  [ProtoMember(7, IsRequired = false, Name=@"max_layer", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint max_layer
  {
    get { return _max_layer; }
    set { _max_layer = value; }
  }
  private uint _fight;
  [ProtoMember(8, IsRequired = false, Name=@"fight", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint fight
  {
    get { return _fight; }
    set { _fight = value; }
  }
  private uint _level;
  [ProtoMember(9, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  /// <summary>
  /// Tag 10 still fits in one tag byte, since field numbers up to 15 do; tags 16 and above would
  /// need two bytes.
  /// </summary>
  private uint _zone;
  [ProtoMember(10, IsRequired = false, Name=@"zone", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint zone
  {
    get { return _zone; }
    set { _zone = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
