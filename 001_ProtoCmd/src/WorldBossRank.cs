/*
 * Describes one entry of nine optional protobuf-net fields: a uint charid, a byte-array name, and
 * uint role, fight, level, hurt, rank, vip and index. Each uint is sent as a plain varint and left
 * out when 0, and name is left out when null. Field numbers 1 to 9 fix the wire layout, so
 * changing a number breaks readers that use the old one.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"WorldBossRank")]
public class WorldBossRank : IExtensible
{
  private uint _charid;
  [ProtoMember(1, IsRequired = false, Name=@"charid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint charid
  {
    get { return _charid; }
    set { _charid = value; }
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
  /// <summary>
  /// As a uint, fight runs from 0 to 4294967295; values up to 127 take one varint byte, and larger
  /// ones take up to five.
  /// </summary>
  private uint _fight;
  [ProtoMember(4, IsRequired = false, Name=@"fight", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint fight
  {
    get { return _fight; }
    set { _fight = value; }
  }
  private uint _level;
  [ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  /// <summary>
  /// hurt is a uint like fight, so it cannot go below 0, and a hurt of 0 sends no field 6.
  /// </summary>
  private uint _hurt;
  [ProtoMember(6, IsRequired = false, Name=@"hurt", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint hurt
  {
    get { return _hurt; }
    set { _hurt = value; }
  }
  private uint _rank;
  [ProtoMember(7, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  private uint _vip;
  [ProtoMember(8, IsRequired = false, Name=@"vip", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint vip
  {
    get { return _vip; }
    set { _vip = value; }
  }
  private uint _index;
  [ProtoMember(9, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint index
  {
    get { return _index; }
    set { _index = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
