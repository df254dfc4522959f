/*
 * Protobuf-net wrapper carrying one nested MarkRuneData message as field 1, with an extension slot
 * for unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateMarkRuneDataClientCmd")]
public class UpdateMarkRuneDataClientCmd : IExtensible
{
  private MarkRuneData _mark_rune;
  /// <summary>
  /// When mark_rune is null nothing is written for field 1.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"mark_rune", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public MarkRuneData mark_rune
  {
    get { return _mark_rune; }
    set { _mark_rune = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
