/*
 * Carries one ErrorCode under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReLogStartAnalyseFileClientCmd")]
public class ReLogStartAnalyseFileClientCmd : IExtensible
{
  /// <summary>
  /// A new instance starts at ERR_UNKNOWN, and that value is never written. A reply whose errCode
  /// was never set therefore arrives without tag 1, and the receiver's own initializer yields
  /// ERR_UNKNOWN again.
  /// </summary>
  private ErrorCode _errCode = ErrorCode.ERR_UNKNOWN;
  [ProtoMember(1, IsRequired = false, Name=@"errCode", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(ErrorCode.ERR_UNKNOWN)]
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
