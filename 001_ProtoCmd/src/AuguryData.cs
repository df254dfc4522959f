/*
 * Carries three uint counters, augury_count, free_change_count and change_count, under tags 1 to 3
 * of a protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"AuguryData")]
public class AuguryData : IExtensible
{
  private uint _augury_count;
  [ProtoMember(1, IsRequired = false, Name=@"augury_count", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint augury_count
  {
    get { return _augury_count; }
    set { _augury_count = value; }
  }
  /// <summary>
  /// A counter at 0 is omitted. A message with augury_count 2 and both change counts at 0 writes
  /// only tag 1, and on read the other two keep their zero initial values.
  /// </summary>
  private uint _free_change_count;
  [ProtoMember(2, IsRequired = false, Name=@"free_change_count", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint free_change_count
  {
    get { return _free_change_count; }
    set { _free_change_count = value; }
  }
  private uint _change_count;
  [ProtoMember(3, IsRequired = false, Name=@"change_count", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint change_count
  {
    get { return _change_count; }
    set { _change_count = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
