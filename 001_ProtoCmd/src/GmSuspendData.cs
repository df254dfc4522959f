/*
 * Bundles a byte-array name and remark with career, level and endtime numbers into one
 * protobuf-net message with tags 1 to 5. Any scalar left at zero and any null array is omitted
 * from the wire and reads back as that default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GmSuspendData")]
public class GmSuspendData : IExtensible
{
  private byte[] _name;
  [ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name
  {
    get { return _name; }
    set { _name = value; }
  }
  private uint _career;
  [ProtoMember(2, IsRequired = false, Name=@"career", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint career
  {
    get { return _career; }
    set { _career = value; }
  }
  private uint _level;
  [ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint level
  {
    get { return _level; }
    set { _level = value; }
  }
  private byte[] _remark;
  [ProtoMember(4, IsRequired = false, Name=@"remark", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] remark
  {
    get { return _remark; }
    set { _remark = value; }
  }
  /// <summary>
  /// A ulong written as a varint, so it costs one byte for small values and up to ten bytes for
  /// values near ulong.MaxValue.
  /// </summary>
  private ulong _endtime;
  [ProtoMember(5, IsRequired = false, Name=@"endtime", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(ulong))]
  public ulong endtime
  {
    get { return _endtime; }
    set { _endtime = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
