/*
 * Protobuf-net wrapper around one nested ActivityElement message in field 1, plus storage for
 * unrecognised fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateActivityElementClientCmd")]
public class UpdateActivityElementClientCmd : IExtensible
{
  private ActivityElement _element;
  /// <summary>
  /// A null element is not written, and a message without field 1 leaves it null, so readers must
  /// check.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"element", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public ActivityElement element
  {
    get { return _element; }
    set { _element = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
