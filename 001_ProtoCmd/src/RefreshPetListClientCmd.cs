/*
 * Carries two unsigned integers under tags 1 and 2 and a repeated list of PetData messages under
 * tag 3 for protobuf-net.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RefreshPetListClientCmd")]
public class RefreshPetListClientCmd : IExtensible
{
  private uint _soul;
  [ProtoMember(1, IsRequired = false, Name=@"soul", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint soul
  {
    get { return _soul; }
    set { _soul = value; }
  }
  /// <summary>
  /// Nothing here checks that this value matches an entry in the pet list.
  /// </summary>
  private uint _played_id;
  [ProtoMember(2, IsRequired = false, Name=@"played_id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint played_id
  {
    get { return _played_id; }
    set { _played_id = value; }
  }
  /// <summary>
  /// On read, entries are appended in wire order, and an empty list writes no bytes.
  /// </summary>
  private readonly List<PetData> _pet = new List<PetData>();
  [ProtoMember(3, Name=@"pet", DataFormat = DataFormat.Default)]
  public List<PetData> pet
  {
    get { return _pet; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
