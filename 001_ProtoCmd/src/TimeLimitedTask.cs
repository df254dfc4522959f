/*
 * Defines a message with a uint id at field 1 and a uint finish_time at field 2, both optional
 * with a default of 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"TimeLimitedTask")]
public class TimeLimitedTask : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// A finish_time of 0 is not written and reads back as 0. Larger values take up to five varint
  /// bytes.
  /// </summary>
  private uint _finish_time;
  [ProtoMember(2, IsRequired = false, Name=@"finish_time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint finish_time
  {
    get { return _finish_time; }
    set { _finish_time = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
