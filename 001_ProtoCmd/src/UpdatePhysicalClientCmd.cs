/*
 * Protobuf-net message with four fields numbered 1 to 4: an unsigned physical, an is_count_down
 * flag, an unsigned count_down and an unsigned num.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdatePhysicalClientCmd")]
public class UpdatePhysicalClientCmd : IExtensible
{
  private uint _physical;
  [ProtoMember(1, IsRequired = false, Name=@"physical", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint physical
  {
    get { return _physical; }
    set { _physical = value; }
  }
  private bool _is_count_down;
  /// <summary>
  /// is_count_down and count_down are separate fields and nothing here keeps them consistent, so
  /// count_down can be set while the flag is false.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"is_count_down", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_count_down
  {
    get { return _is_count_down; }
    set { _is_count_down = value; }
  }
  private uint _count_down;
  [ProtoMember(3, IsRequired = false, Name=@"count_down", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint count_down
  {
    get { return _count_down; }
    set { _count_down = value; }
  }
  private uint _num;
  /// <summary>
  /// Like the other three, num is omitted when it equals its default of 0.
  /// </summary>
  [ProtoMember(4, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint num
  {
    get { return _num; }
    set { _num = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
