/*
 * Carries a signed itemid (field 1) and an ErrorCode result (field 2).
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ArenaExchangeClientCmd")]
public class ArenaExchangeClientCmd : IExtensible
{
  private int _itemid;
  [ProtoMember(1, IsRequired = false, Name=@"itemid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int itemid
  {
    get { return _itemid; }
    set { _itemid = value; }
  }
  /// <summary>
  /// The field starts as ERR_SUCCESS, which is also its DefaultValue, so a success result is never
  /// written. A message without field 2 decodes as ERR_SUCCESS, and any other code travels as its
  /// underlying integer varint.
  /// </summary>
  private ErrorCode _errCode = ErrorCode.ERR_SUCCESS;
  [ProtoMember(2, IsRequired = false, Name=@"errCode", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(ErrorCode.ERR_SUCCESS)]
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
