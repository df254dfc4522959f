/*
 * Carries one opaque byte array as optional field 1 of a protobuf-net message, sent
 * length-prefixed.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdateSysSetDataClientCmd")]
public class UpdateSysSetDataClientCmd : IExtensible
{
  /// <summary>
  /// The bytes are not parsed here; an absent field 1 leaves data null.
  /// </summary>
  private byte[] _data;
  [ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public byte[] data
  {
    get { return _data; }
    set { _data = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
