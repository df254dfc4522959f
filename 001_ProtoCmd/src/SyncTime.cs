/*
 * Defines a message that splits a time into sec, min, hour, wday, mday and month fields, and also
 * carries a single uint time and a signed offset_utc, at tags 1 to 8. Every field is optional with
 * a zero default and is omitted when zero. So a value such as sec 0 or month 0 is not sent, and
 * the receiver reads 0 for it. The class only holds the values and does no conversion between the
 * split fields and time.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SyncTime")]
public class SyncTime : IExtensible
{
  private uint _sec;
  [ProtoMember(1, IsRequired = false, Name=@"sec", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint sec
  {
    get { return _sec; }
    set { _sec = value; }
  }
  private uint _min;
  [ProtoMember(2, IsRequired = false, Name=@"min", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint min
  {
    get { return _min; }
    set { _min = value; }
  }
  private uint _hour;
  [ProtoMember(3, IsRequired = false, Name=@"hour", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint hour
  {
    get { return _hour; }
    set { _hour = value; }
  }
  private uint _wday;
  [ProtoMember(4, IsRequired = false, Name=@"wday", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint wday
  {
    get { return _wday; }
    set { _wday = value; }
  }
  private uint _mday;
  [ProtoMember(5, IsRequired = false, Name=@"mday", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint mday
  {
    get { return _mday; }
    set { _mday = value; }
  }
  private uint _month;
  [ProtoMember(6, IsRequired = false, Name=@"month", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint month
  {
    get { return _month; }
    set { _month = value; }
  }
  /// <summary>
  /// Because time is a uint, it ranges from 0 to 4294967295, and values that large take five varint
  /// bytes.
  /// </summary>
  private uint _time;
  [ProtoMember(7, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint time
  {
    get { return _time; }
    set { _time = value; }
  }
  /// <summary>
  /// offset_utc is the only signed field here. Under TwosComplement, a negative offset such as
  /// -3600 is written as a ten-byte varint, whereas 3600 takes two bytes.
  /// </summary>
  private int _offset_utc;
  [ProtoMember(8, IsRequired = false, Name=@"offset_utc", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int offset_utc
  {
    get { return _offset_utc; }
    set { _offset_utc = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
