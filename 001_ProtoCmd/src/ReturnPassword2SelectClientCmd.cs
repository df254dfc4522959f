/*
 * Carries one string, passwd2, in protobuf-net field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ReturnPassword2SelectClientCmd")]
public class ReturnPassword2SelectClientCmd : IExtensible
{
  /// <summary>
  /// The initializer equals the DefaultValue, so that value is not written. A reader that finds no
  /// field 1 keeps it instead of getting null.
  /// </summary>
  private string _passwd2 = "";
  [ProtoMember(1, IsRequired = false, Name=@"passwd2", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string passwd2
  {
    get { return _passwd2; }
    set { _passwd2 = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
