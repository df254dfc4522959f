/*
 * Protobuf-net wrapper around one nested MailData message in field 1, with unknown fields
 * preserved.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateMailDataClientCmd")]
public class UpdateMailDataClientCmd : IExtensible
{
  private MailData _data;
  /// <summary>
  /// A null data is omitted on write; if field 1 is absent, data stays null after reading.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public MailData data
  {
    get { return _data; }
    set { _data = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
