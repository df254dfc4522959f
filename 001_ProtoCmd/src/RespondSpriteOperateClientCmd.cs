/*
 * Returns op_type and ret as two optional uint fields in a protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RespondSpriteOperateClientCmd")]
public class RespondSpriteOperateClientCmd : IExtensible
{
  private uint _op_type;
  [ProtoMember(1, IsRequired = false, Name=@"op_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint op_type
  {
    get { return _op_type; }
    set { _op_type = value; }
  }
  private uint _ret;
  /// <summary>
  /// Fields equal to zero are skipped on write and restored as zero on read. As a result, a missing
  /// field and a zero field cannot be told apart.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint ret
  {
    get { return _ret; }
    set { _ret = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
