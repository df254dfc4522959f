/*
 * Carries a type and a name as raw bytes, then one value field each for uint (u32), int (i32),
 * ulong (u64), bytes (s) and float (f), under tags 1 to 7. Nothing here enforces that only one
 * value field is set; each non-default field is written independently.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"MsgInfo")]
public class MsgInfo : IExtensible
{
  private byte[] _type;
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] type
  {
    get { return _type; }
    set { _type = value; }
  }
  private byte[] _name;
  [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] name
  {
    get { return _name; }
    set { _name = value; }
  }
  private uint _u32;
  [ProtoMember(3, IsRequired = false, Name=@"u32", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint u32
  {
    get { return _u32; }
    set { _u32 = value; }
  }
  /// <summary>
  /// A negative i32 is sign-extended and takes ten varint bytes: -1 is ten bytes after the key,
  /// while +1 takes just one.
  /// </summary>
  private int _i32;
  [ProtoMember(4, IsRequired = false, Name=@"i32", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int i32
  {
    get { return _i32; }
    set { _i32 = value; }
  }
  private ulong _u64;
  [ProtoMember(5, IsRequired = false, Name=@"u64", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(ulong))]
  public ulong u64
  {
    get { return _u64; }
    set { _u64 = value; }
  }
  private byte[] _s;
  [ProtoMember(6, IsRequired = false, Name=@"s", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] s
  {
    get { return _s; }
    set { _s = value; }
  }
  /// <summary>
  /// FixedSize writes the float as four little-endian bytes after key 0x3D, so a set value always
  /// costs five bytes; 0.0 equals the default and is skipped.
  /// </summary>
  private float _f;
  [ProtoMember(7, IsRequired = false, Name=@"f", DataFormat = DataFormat.FixedSize)]
  [DefaultValue(default(float))]
  public float f
  {
    get { return _f; }
    set { _f = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
