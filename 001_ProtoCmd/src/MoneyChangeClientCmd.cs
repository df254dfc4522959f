/*
 * Reports a money change with four fields under tags 1 to 4, all varints: the money_type, a signed
 * money_change, an unsigned money_total, and an action code.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"MoneyChangeClientCmd")]
public class MoneyChangeClientCmd : IExtensible
{
  private int _money_type;
  [ProtoMember(1, IsRequired = false, Name=@"money_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int money_type
  {
    get { return _money_type; }
    set { _money_type = value; }
  }
  /// <summary>
  /// The value is signed 64-bit, so a change can be negative. A negative value is written in ten
  /// bytes: -5 becomes ten varint bytes after the key, while +5 takes one.
  /// </summary>
  private long _money_change;
  [ProtoMember(2, IsRequired = false, Name=@"money_change", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(long))]
  public long money_change
  {
    get { return _money_change; }
    set { _money_change = value; }
  }
  /// <summary>
  /// A ulong, so a total cannot be negative; a total of 0 is omitted and reads back as 0.
  /// </summary>
  private ulong _money_total;
  [ProtoMember(3, IsRequired = false, Name=@"money_total", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(ulong))]
  public ulong money_total
  {
    get { return _money_total; }
    set { _money_total = value; }
  }
  private uint _action;
  [ProtoMember(4, IsRequired = false, Name=@"action", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint action
  {
    get { return _action; }
    set { _action = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
