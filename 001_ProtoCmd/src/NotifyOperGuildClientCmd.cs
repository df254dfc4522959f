/*
 * Reports an oper_type under tag 1 and an ErrorCode result ret under tag 2, both as varints.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"NotifyOperGuildClientCmd")]
public class NotifyOperGuildClientCmd : IExtensible
{
  private int _oper_type;
  [ProtoMember(1, IsRequired = false, Name=@"oper_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int oper_type
  {
    get { return _oper_type; }
    set { _oper_type = value; }
  }
  /// <summary>
  /// The field starts at ERR_SUCCESS, which is also its DefaultValue, so a success result is never
  /// written. A reader that finds no tag 2 gets ERR_SUCCESS, and only codes other than ERR_SUCCESS
  /// appear on the wire.
  /// </summary>
  private ErrorCode _ret = ErrorCode.ERR_SUCCESS;
  [ProtoMember(2, IsRequired = false, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(ErrorCode.ERR_SUCCESS)]
  public ErrorCode ret
  {
    get { return _ret; }
    set { _ret = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
