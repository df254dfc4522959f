/*
 * Groups id, state, modify, ownerid, charid and level numbers with a byte-array name into one
 * protobuf-net message using tags 1 to 7. Six uint varints and one length-prefixed byte field make
 * up the wire form, and fields at their defaults are left out.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GuildPoint")]
public class GuildPoint : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _state;
  [ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint state
  {
    get { return _state; }
    set { _state = value; }
  }
  private uint _modify;
  [ProtoMember(3, IsRequired = false, Name=@"modify", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint modify
  {
    get { return _modify; }
    set { _modify = value; }
  }
  private uint _ownerid;
  [ProtoMember(4, IsRequired = false, Name=@"ownerid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint ownerid
  {
    get { return _ownerid; }
    set { _ownerid = value; }
  }
  private uint _charid;
  [ProtoMember(5, IsRequired = false, Name=@"charid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint charid
  {
    get { return _charid; }
    set { _charid = value; }
  }
  private uint _level;
  [ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  /// <summary>
  /// Written as a length-prefixed field under tag 7 with key byte 0x3A, so a 5-byte name costs 7
  /// bytes in all; a null name is not written.
  /// </summary>
  private byte[] _name;
  [ProtoMember(7, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name
  {
    get { return _name; }
    set { _name = value; }
  }
  /// <summary>
  /// Unknown tags seen while reading, such as ones added by a newer sender, are stored here and
  /// written back, so a round trip does not drop them.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
