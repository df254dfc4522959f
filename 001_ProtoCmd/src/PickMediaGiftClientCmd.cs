/*
 * Protobuf message with one string key in field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"PickMediaGiftClientCmd")]
public class PickMediaGiftClientCmd : IExtensible
{
  /// <summary>
  /// Starts as an empty string, matching the DefaultValue. An empty key is therefore not written,
  /// and a message without field 1 reads back as empty rather than null.
  /// </summary>
  private string _key = "";
  [ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = DataFormat.Default)]
  [DefaultValue("")]
  public string key
  {
    get { return _key; }
    set { _key = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
