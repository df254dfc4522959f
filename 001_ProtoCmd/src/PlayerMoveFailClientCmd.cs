/*
 * Protobuf message with a float position and an unsigned error code.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"PlayerMoveFailClientCmd")]
public class PlayerMoveFailClientCmd : IExtensible
{
  /// <summary>
  /// Floats use fixed 4-byte encoding. A coordinate of 0 is not written and reads back as 0.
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
  /// <summary>
  /// An err_type of 0 is the default and is left out, so a reader cannot tell it from an unset
  /// field; any other code goes out as a varint.
  /// </summary>
  private uint _err_type;
  [ProtoMember(3, IsRequired = false, Name=@"err_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint err_type
  {
    get { return _err_type; }
    set { _err_type = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
