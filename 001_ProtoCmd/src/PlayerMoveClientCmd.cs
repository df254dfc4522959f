/*
 * Protobuf message with two points stored as floats: pos_sx and pos_sy in fields 1 and 2, and
 * pos_dx and pos_dy in fields 3 and 4.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"PlayerMoveClientCmd")]
public class PlayerMoveClientCmd : IExtensible
{
  /// <summary>
  /// Each coordinate is a 4-byte fixed32 float. Values equal to 0 are left out, so a move to or
  /// from the origin takes fewer than the 20 bytes that four non-zero coordinates and their tags
  /// need.
  /// </summary>
  private float _pos_sx;
  [ProtoMember(1, IsRequired = false, Name=@"pos_sx", DataFormat = DataFormat.FixedSize)]
  [DefaultValue(default(float))]
  public float pos_sx
  {
    get { return _pos_sx; }
    set { _pos_sx = value; }
  }
  private float _pos_sy;
  [ProtoMember(2, IsRequired = false, Name=@"pos_sy", DataFormat = DataFormat.FixedSize)]
  [DefaultValue(default(float))]
  public float pos_sy
  {
    get { return _pos_sy; }
    set { _pos_sy = value; }
  }
  private float _pos_dx;
  [ProtoMember(3, IsRequired = false, Name=@"pos_dx", DataFormat = DataFormat.FixedSize)]
  [DefaultValue(default(float))]
  public float pos_dx
  {
    get { return _pos_dx; }
    set { _pos_dx = value; }
  }
  private float _pos_dy;
  [ProtoMember(4, IsRequired = false, Name=@"pos_dy", DataFormat = DataFormat.FixedSize)]
  [DefaultValue(default(float))]
  public float pos_dy
  {
    get { return _pos_dy; }
    set { _pos_dy = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
