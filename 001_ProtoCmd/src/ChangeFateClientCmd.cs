/*
 * Protobuf-net message carrying a single optional is_free flag at tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ChangeFateClientCmd")]
public class ChangeFateClientCmd : IExtensible
{
  /// <summary>
  /// The true initializer must match DefaultValue(true). True is never written, so the reader gets
  /// true back from the initializer, and only false actually goes on the wire.
  /// </summary>
  private bool _is_free = true;
  [ProtoMember(1, IsRequired = false, Name=@"is_free", DataFormat = DataFormat.Default)]
  [DefaultValue(true)]
  public bool is_free
  {
    get { return _is_free; }
    set { _is_free = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
