/*
 * Nests an EquipStrengthenData message under tag 1 and a repeated list of EquipGemstoneData
 * messages under tag 2, each written length-delimited.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"EquipPartData")]
public class EquipPartData : IExtensible
{
  /// <summary>
  /// This is null until set or decoded, and a null value is not written.
  /// </summary>
  private EquipStrengthenData _stengthen_data;
  [ProtoMember(1, IsRequired = false, Name=@"stengthen_data", DataFormat = DataFormat.Default)]
  [DefaultValue(null)]
  public EquipStrengthenData stengthen_data
  {
    get { return _stengthen_data; }
    set { _stengthen_data = value; }
  }
  /// <summary>
  /// The list is getter-only, so decoding appends to it, and an empty list writes nothing.
  /// </summary>
  private readonly List<EquipGemstoneData> _gemstone_data = new List<EquipGemstoneData>();
  [ProtoMember(2, Name=@"gemstone_data", DataFormat = DataFormat.Default)]
  public List<EquipGemstoneData> gemstone_data
  {
    get { return _gemstone_data; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
