/*
 * Defines a protobuf-net message whose only field, retcode, is a signed 32-bit integer sent as
 * field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReqPassword2SelectClientCmd")]
public class ReqPassword2SelectClientCmd : IExtensible
{
  private int _retcode;
  /// <summary>
  /// Zero is omitted on the wire, while a negative value such as -1 is sign-extended and takes ten
  /// varint bytes.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"retcode", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int retcode
  {
    get { return _retcode; }
    set { _retcode = value; }
  }
  /// <summary>
  /// Keeps fields with unknown numbers met while deserializing, so they are written back out;
  /// GetExtensionObject creates it only when asked to.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
