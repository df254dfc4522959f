/*
 * Carries a pid, four floats and a layer value as a protobuf-net message. The floats use fixed
 * 32-bit encoding, while pid and layer use varints. Every field is optional and is skipped when it
 * equals zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RetPlayerMoveClientCmd")]
public class RetPlayerMoveClientCmd : IExtensible
{
  private uint _pid;
  [ProtoMember(1, IsRequired = false, Name=@"pid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint pid
  {
    get { return _pid; }
    set { _pid = value; }
  }
  private float _pos_sx;
  /// <summary>
  /// FixedSize writes a float as four bytes after key 21 (field 2, wire type 5), whatever its
  /// magnitude. A value of 0.0 is the default and is skipped.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"pos_sx", DataFormat = DataFormat.FixedSize)]
  [DefaultValue(default(float))]
  public float pos_sx
  {
    get { return _pos_sx; }
    set { _pos_sx = value; }
  }
  private float _pos_sy;
  [ProtoMember(3, IsRequired = false, Name=@"pos_sy", DataFormat = DataFormat.FixedSize)]
  [DefaultValue(default(float))]
  public float pos_sy
  {
    get { return _pos_sy; }
    set { _pos_sy = value; }
  }
  private float _pos_dx;
  [ProtoMember(4, IsRequired = false, Name=@"pos_dx", DataFormat = DataFormat.FixedSize)]
  [DefaultValue(default(float))]
  public float pos_dx
  {
    get { return _pos_dx; }
    set { _pos_dx = value; }
  }
  private float _pos_dy;
  /// <summary>
  /// A reader that finds no pos_dy gets 0, the same as an explicit zero, so the two cases cannot be
  /// told apart.
  /// </summary>
  [ProtoMember(5, IsRequired = false, Name=@"pos_dy", DataFormat = DataFormat.FixedSize)]
  [DefaultValue(default(float))]
  public float pos_dy
  {
    get { return _pos_dy; }
    set { _pos_dy = value; }
  }
  private uint _layer;
  /// <summary>
  /// layer goes back to varint encoding, with key byte 48.
  /// </summary>
  [ProtoMember(6, IsRequired = false, Name=@"layer", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint layer
  {
    get { return _layer; }
    set { _layer = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
