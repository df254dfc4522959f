/*
 * Protobuf-net message pairing an unsigned type at tag 1 with an ErrorCode at tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ChatReturnTextClientCmd")]
public class ChatReturnTextClientCmd : IExtensible
{
  private uint _type;
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  /// <summary>
  /// Here errCode has no initializer, and its DefaultValue is default(ErrorCode), the enum's zero
  /// value. That zero value is omitted when written and read back as zero, unlike the messages that
  /// default to ERR_SUCCESS.
  /// </summary>
  private ErrorCode _errCode;
  [ProtoMember(2, IsRequired = false, Name=@"errCode", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(ErrorCode))]
  public ErrorCode errCode
  {
    get { return _errCode; }
    set { _errCode = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
