/*
 * Protobuf message with a single bool, is_auto, in field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"PrayClientCmd")]
public class PrayClientCmd : IExtensible
{
  /// <summary>
  /// False is the default and is not sent, so a message with is_auto false encodes to nothing at
  /// all.
  /// </summary>
  private bool _is_auto;
  [ProtoMember(1, IsRequired = false, Name=@"is_auto", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_auto
  {
    get { return _is_auto; }
    set { _is_auto = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
