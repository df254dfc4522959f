/*
 * Wrapper carrying one nested PetData message in field 1, serialized by protobuf-net.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"UpdatePetDataClientCmd")]
public class UpdatePetDataClientCmd : IExtensible
{
  private PetData _pet;
  /// <summary>
  /// DataFormat.Default writes pet as a length-delimited sub-message; null is skipped on write and
  /// stays null on read.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"pet", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public PetData pet
  {
    get { return _pet; }
    set { _pet = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
