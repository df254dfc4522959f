/*
 * Holds an id, a role, a level, a belief value and a rank as uints, plus name and guildname as raw
 * byte arrays, in one protobuf-net message under tags 1 to 7.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"BeliefRankData")]
public class BeliefRankData : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private byte[] _name;
  [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name
  {
    get { return _name; }
    set { _name = value; }
  }
  private uint _role;
  [ProtoMember(3, IsRequired = false, Name=@"role", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint role
  {
    get { return _role; }
    set { _role = value; }
  }
  private uint _level;
  [ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  /// <summary>
  /// guildname stays raw bytes with a null default. An absent tag 5 leaves it null, while an empty
  /// array is not equal to null and is still written as a zero-length field.
  /// </summary>
  private byte[] _guildname;
  [ProtoMember(5, IsRequired = false, Name=@"guildname", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] guildname
  {
    get { return _guildname; }
    set { _guildname = value; }
  }
  /// <summary>
  /// The belief value is a uint varint: 0 is omitted, 127 fits in one byte and 128 needs two.
  /// </summary>
  private uint _belief;
  [ProtoMember(6, IsRequired = false, Name=@"belief", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint belief
  {
    get { return _belief; }
    set { _belief = value; }
  }
  private uint _rank;
  [ProtoMember(7, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
