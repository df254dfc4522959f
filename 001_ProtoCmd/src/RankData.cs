/*
 * Holds one row of a ranking: player id, level, fight power, vip, raw name bytes, role and
 * position, each an optional protobuf field. The numeric fields default to zero and the name to
 * null, so a row carries only the fields that are set. RankList carries these rows as its repeated
 * field 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RankData")]
public class RankData : IExtensible
{
  private uint _pid;
  [ProtoMember(1, IsRequired = false, Name=@"pid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint pid
  {
    get { return _pid; }
    set { _pid = value; }
  }
  private uint _level;
  [ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  private uint _fight_power;
  [ProtoMember(3, IsRequired = false, Name=@"fight_power", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint fight_power
  {
    get { return _fight_power; }
    set { _fight_power = value; }
  }
  private uint _vip;
  [ProtoMember(4, IsRequired = false, Name=@"vip", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint vip
  {
    get { return _vip; }
    set { _vip = value; }
  }
  /// <summary>
  /// These are raw bytes, and the serializer applies no text encoding, so sender and receiver must
  /// agree on how a name is encoded. A null name is skipped.
  /// </summary>
  private byte[] _name;
  [ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name
  {
    get { return _name; }
    set { _name = value; }
  }
  private uint _role;
  [ProtoMember(6, IsRequired = false, Name=@"role", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint role
  {
    get { return _role; }
    set { _role = value; }
  }
  /// <summary>
  /// A pos of 0 is not written and reads back as 0 from the default, so a receiver cannot tell an
  /// unset pos from 0.
  /// </summary>
  private uint _pos;
  [ProtoMember(7, IsRequired = false, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint pos
  {
    get { return _pos; }
    set { _pos = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
