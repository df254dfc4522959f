/*
 * Protobuf-net message carrying one signed error_code at tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"CreateSelectResultClientCmd")]
public class CreateSelectResultClientCmd : IExtensible
{
  /// <summary>
  /// Zero is omitted and reads back as 0. With TwosComplement, a negative code is written as a
  /// ten-byte varint.
  /// </summary>
  private int _error_code;
  [ProtoMember(1, IsRequired = false, Name=@"error_code", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int error_code
  {
    get { return _error_code; }
    set { _error_code = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
