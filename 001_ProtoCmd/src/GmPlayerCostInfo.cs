/*
 * Holds one record as a protobuf-net message: charid, level, actionid and pid values, a
 * recordtime, an itemid, byte-array action and itemname, and three 64-bit amounts before_count,
 * change_count and after_count. The class keeps no relation between the three amounts. Whether
 * after_count equals before_count plus change_count is left to whoever fills them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GmPlayerCostInfo")]
public class GmPlayerCostInfo : IExtensible
{
  private uint _charid;
  [ProtoMember(1, IsRequired = false, Name=@"charid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint charid
  {
    get { return _charid; }
    set { _charid = value; }
  }
  private uint _level;
  [ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  private uint _actionid;
  [ProtoMember(3, IsRequired = false, Name=@"actionid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint actionid
  {
    get { return _actionid; }
    set { _actionid = value; }
  }
  private byte[] _action;
  [ProtoMember(4, IsRequired = false, Name=@"action", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] action
  {
    get { return _action; }
    set { _action = value; }
  }
  /// <summary>
  /// before_count and after_count are unsigned 64-bit, so they hold up to 18446744073709551615 and
  /// take up to ten varint bytes.
  /// </summary>
  private ulong _before_count;
  [ProtoMember(5, IsRequired = false, Name=@"before_count", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(ulong))]
  public ulong before_count
  {
    get { return _before_count; }
    set { _before_count = value; }
  }
  /// <summary>
  /// change_count is the only signed member. With TwosComplement rather than ZigZag, a negative
  /// value such as -1 is sign-extended and written as ten bytes, while +1 takes one.
  /// </summary>
  private long _change_count;
  [ProtoMember(6, IsRequired = false, Name=@"change_count", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(long))]
  public long change_count
  {
    get { return _change_count; }
    set { _change_count = value; }
  }
  private ulong _after_count;
  [ProtoMember(7, IsRequired = false, Name=@"after_count", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(ulong))]
  public ulong after_count
  {
    get { return _after_count; }
    set { _after_count = value; }
  }
  /// <summary>
  /// Here recordtime is a uint varint, whereas GmFightRankPlayer and GmPVAIRankPlayer carry a field
  /// of the same name as a byte array, so values cannot move between them without conversion.
  /// </summary>
  private uint _recordtime;
  [ProtoMember(8, IsRequired = false, Name=@"recordtime", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint recordtime
  {
    get { return _recordtime; }
    set { _recordtime = value; }
  }
  private uint _pid;
  [ProtoMember(9, IsRequired = false, Name=@"pid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint pid
  {
    get { return _pid; }
    set { _pid = value; }
  }
  private uint _itemid;
  [ProtoMember(10, IsRequired = false, Name=@"itemid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint itemid
  {
    get { return _itemid; }
    set { _itemid = value; }
  }
  private byte[] _itemname;
  [ProtoMember(11, IsRequired = false, Name=@"itemname", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] itemname
  {
    get { return _itemname; }
    set { _itemname = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
