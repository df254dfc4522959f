/*
 * Protobuf-net message carrying a name string at tag 1 and a signed err_code at tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"CheckNameSelectClientCmd")]
public class CheckNameSelectClientCmd : IExtensible
{
  private string _name = "";
  [ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  /// <summary>
  /// err_code is a signed int with TwosComplement encoding. 0 is omitted, small positive codes take
  /// one byte, and any negative code is sign-extended to a ten-byte varint.
  /// </summary>
  private int _err_code;
  [ProtoMember(2, IsRequired = false, Name=@"err_code", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int err_code
  {
    get { return _err_code; }
    set { _err_code = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
