/*
 * Protobuf-net message with three unsigned values, quality, free_refresh_times and refresh_times,
 * in fields 1 to 3, each encoded as a varint.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateBusinessQualityClientCmd")]
public class UpdateBusinessQualityClientCmd : IExtensible
{
  private uint _quality;
  /// <summary>
  /// Each of the three fields is dropped from the output when it is 0, so a message with all three
  /// at 0 writes no field bytes, only any stored extension data.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"quality", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint quality
  {
    get { return _quality; }
    set { _quality = value; }
  }
  private uint _free_refresh_times;
  [ProtoMember(2, IsRequired = false, Name=@"free_refresh_times", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint free_refresh_times
  {
    get { return _free_refresh_times; }
    set { _free_refresh_times = value; }
  }
  private uint _refresh_times;
  /// <summary>
  /// Field 3 is independent of field 2; the class does not relate refresh_times to
  /// free_refresh_times.
  /// </summary>
  [ProtoMember(3, IsRequired = false, Name=@"refresh_times", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint refresh_times
  {
    get { return _refresh_times; }
    set { _refresh_times = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
