/*
 * Protobuf record for one ranking entry: a character id, rank and highest value, a byte-array name
 * and guild name, role, level, fight and score numbers, and an AIStateType state. The eight
 * unsigned or enum fields travel as varints and the two byte arrays as length-delimited bytes.
 * Every field is optional, and protobuf-net leaves out any that equals its default, so a fresh
 * instance encodes to an empty message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"PlayerRankBase")]
public class PlayerRankBase : IExtensible
{
  private uint _charid;
  [ProtoMember(1, IsRequired = false, Name=@"charid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint charid
  {
    get { return _charid; }
    set { _charid = value; }
  }
  private uint _rank;
  [ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  /// <summary>
  /// highest is a separate varint from rank; nothing in this class keeps one above or below the
  /// other.
  /// </summary>
  private uint _highest;
  [ProtoMember(3, IsRequired = false, Name=@"highest", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint highest
  {
    get { return _highest; }
    set { _highest = value; }
  }
  private byte[] _name;
  [ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name
  {
    get { return _name; }
    set { _name = value; }
  }
  private uint _role;
  [ProtoMember(5, IsRequired = false, Name=@"role", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint role
  {
    get { return _role; }
    set { _role = value; }
  }
  private uint _level;
  [ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  private uint _fight;
  [ProtoMember(7, IsRequired = false, Name=@"fight", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint fight
  {
    get { return _fight; }
    set { _fight = value; }
  }
  private uint _score;
  [ProtoMember(8, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint score
  {
    get { return _score; }
    set { _score = value; }
  }
  /// <summary>
  /// AIStateType is written as the varint of its numeric value. AIState_None is the default and is
  /// not sent, so a missing field 9 reads back as None.
  /// </summary>
  private AIStateType _state = AIStateType.AIState_None;
  [ProtoMember(9, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(AIStateType.AIState_None)]
  public AIStateType state
  {
    get { return _state; }
    set { _state = value; }
  }
  /// <summary>
  /// Field 10 is raw bytes, like name in field 4. A null guildname is not written.
  /// </summary>
  private byte[] _guildname;
  [ProtoMember(10, IsRequired = false, Name=@"guildname", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] guildname
  {
    get { return _guildname; }
    set { _guildname = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
