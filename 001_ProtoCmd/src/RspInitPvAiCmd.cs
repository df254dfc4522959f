/*
 * A protobuf-net message with nine optional fields under tags 1 to 9. These are a succ flag, a raw
 * byte name and seven unsigned varints: charid, role, sex, fight, level, vip_level and type. Every
 * field is read independently, and any field missing on the wire keeps its default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspInitPvAiCmd")]
public class RspInitPvAiCmd : IExtensible
{
  private bool _succ;
  /// <summary>
  /// A bool is written as a varint 0 or 1, and false matches the default. A false succ is therefore
  /// never written, and a receiver cannot tell it from an absent flag.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"succ", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool succ
  {
    get { return _succ; }
    set { _succ = value; }
  }
  private byte[] _name;
  /// <summary>
  /// The name is raw bytes with no text encoding applied here. A null name is omitted and reads
  /// back as null.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name
  {
    get { return _name; }
    set { _name = value; }
  }
  private uint _charid;
  /// <summary>
  /// Each unsigned field from here to type is written only when non-zero. For example, level = 150
  /// becomes tag byte 0x38, then 0x96 0x01.
  /// </summary>
  [ProtoMember(3, IsRequired = false, Name=@"charid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint charid
  {
    get { return _charid; }
    set { _charid = value; }
  }
  private uint _role;
  [ProtoMember(4, IsRequired = false, Name=@"role", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint role
  {
    get { return _role; }
    set { _role = value; }
  }
  private uint _sex;
  [ProtoMember(5, IsRequired = false, Name=@"sex", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint sex
  {
    get { return _sex; }
    set { _sex = value; }
  }
  private uint _fight;
  [ProtoMember(6, IsRequired = false, Name=@"fight", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint fight
  {
    get { return _fight; }
    set { _fight = value; }
  }
  private uint _level;
  [ProtoMember(7, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  private uint _vip_level;
  [ProtoMember(8, IsRequired = false, Name=@"vip_level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint vip_level
  {
    get { return _vip_level; }
    set { _vip_level = value; }
  }
  private uint _type;
  /// <summary>
  /// Tag 9 needs a tag byte of 0x48, which is (9 &lt;&lt; 3) | 0.
  /// </summary>
  [ProtoMember(9, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
