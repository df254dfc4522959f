/*
 * Protobuf message carrying a single 2D position stored as two floats.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"PlayerTransmitMoveClientCmd")]
public class PlayerTransmitMoveClientCmd : IExtensible
{
  /// <summary>
  /// Both coordinates use fixed 4-byte encoding, and a coordinate equal to 0 is dropped when
  /// writing. A position of (0, 0) therefore encodes to an empty message.
  /// </summary>
  private float _pos_x;
  [ProtoMember(1, IsRequired = false, Name=@"pos_x", DataFormat = DataFormat.FixedSize)]
  [DefaultValue(default(float))]
  public float pos_x
  {
    get { return _pos_x; }
    set { _pos_x = value; }
  }
  private float _pos_y;
  [ProtoMember(2, IsRequired = false, Name=@"pos_y", DataFormat = DataFormat.FixedSize)]
  [DefaultValue(default(float))]
  public float pos_y
  {
    get { return _pos_y; }
    set { _pos_y = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
