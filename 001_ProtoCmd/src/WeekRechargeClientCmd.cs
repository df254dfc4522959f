/*
 * Sends a bool enable flag as field 1 and an unsigned week number as field 2 of a protobuf-net
 * message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"WeekRechargeClientCmd")]
public class WeekRechargeClientCmd : IExtensible
{
  private bool _enable;
  [ProtoMember(1, IsRequired = false, Name=@"enable", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool enable
  {
    get { return _enable; }
    set { _enable = value; }
  }
  private uint _week;
  /// <summary>
  /// For a uint, TwosComplement is a plain varint, so week 3 takes one byte and week 0 is not sent
  /// at all.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"week", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint week
  {
    get { return _week; }
    set { _week = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
