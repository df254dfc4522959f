/*
 * Holds one ranked player entry as a protobuf-net message: six uint values, a rank, and two raw
 * byte arrays, all plain get/set storage. A member left at its DefaultValue (zero or null here) is
 * skipped on write and reads back as that default. So a charid of 0 cannot be told apart from a
 * missing one.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GmFightRankPlayer")]
public class GmFightRankPlayer : IExtensible
{
  private uint _charid;
  /// <summary>
  /// TwosComplement stores the uint as a plain varint: values under 128 take one byte, and 300
  /// takes two.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"charid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint charid
  {
    get { return _charid; }
    set { _charid = value; }
  }
  private uint _accid;
  [ProtoMember(2, IsRequired = false, Name=@"accid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint accid
  {
    get { return _accid; }
    set { _accid = value; }
  }
  private uint _career;
  [ProtoMember(3, IsRequired = false, Name=@"career", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint career
  {
    get { return _career; }
    set { _career = value; }
  }
  private uint _lev;
  [ProtoMember(4, IsRequired = false, Name=@"lev", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint lev
  {
    get { return _lev; }
    set { _lev = value; }
  }
  private uint _vip;
  [ProtoMember(5, IsRequired = false, Name=@"vip", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint vip
  {
    get { return _vip; }
    set { _vip = value; }
  }
  private uint _fight;
  [ProtoMember(6, IsRequired = false, Name=@"fight", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint fight
  {
    get { return _fight; }
    set { _fight = value; }
  }
  /// <summary>
  /// This is kept as raw bytes rather than a number or string, so it is written as an opaque
  /// length-delimited field and any decoding is left to callers.
  /// </summary>
  private byte[] _recordtime;
  [ProtoMember(7, IsRequired = false, Name=@"recordtime", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] recordtime
  {
    get { return _recordtime; }
    set { _recordtime = value; }
  }
  private uint _rank;
  [ProtoMember(8, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  private byte[] _rolename;
  [ProtoMember(9, IsRequired = false, Name=@"rolename", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] rolename
  {
    get { return _rolename; }
    set { _rolename = value; }
  }
  /// <summary>
  /// Holds fields whose tags this class does not declare, so a message from a peer with extra tags
  /// keeps them when read and writes them back out.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
