/*
 * Reports a charid and a DeleteCharRet result as protobuf-net fields 1 and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReturnDeleteSelectClientCmd")]
public class ReturnDeleteSelectClientCmd : IExtensible
{
  private int _charid;
  /// <summary>
  /// charid is a signed int in TwosComplement form, so a negative value such as -1 takes ten varint
  /// bytes rather than one.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"charid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int charid
  {
    get { return _charid; }
    set { _charid = value; }
  }
  /// <summary>
  /// The field starts at DeleteCharRet_OK to match its DefaultValue. That value is therefore never
  /// written, and an absent field decodes as DeleteCharRet_OK.
  /// </summary>
  private DeleteCharRet _ret = DeleteCharRet.DeleteCharRet_OK;
  [ProtoMember(2, IsRequired = false, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(DeleteCharRet.DeleteCharRet_OK)]
  public DeleteCharRet ret
  {
    get { return _ret; }
    set { _ret = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
