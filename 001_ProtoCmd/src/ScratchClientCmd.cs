/*
 * Requests one unsigned count under tag 1, with 1 rather than 0 as its default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"ScratchClientCmd")]
public class ScratchClientCmd : IExtensible
{
  // The serializer leaves count out when it is 1: one is the default.
  private uint _count = 1;
  /// <summary>
  /// A count of 0 differs from the default, so it is written out explicitly; the initializer of 1
  /// is what a reader gets when tag 1 is absent.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(1u)]
  public uint count
  {
    get { return _count; }
    set { _count = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
