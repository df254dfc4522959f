/*
 * Combines an unsigned strength_lv under tag 1, a repeated ItemAttrPair list under tag 2 and an
 * unsigned order under tag 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"EquipStrengthenData")]
public class EquipStrengthenData : IExtensible
{
  private uint _strength_lv;
  [ProtoMember(1, IsRequired = false, Name=@"strength_lv", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint strength_lv
  {
    get { return _strength_lv; }
    set { _strength_lv = value; }
  }
  /// <summary>
  /// The list is getter-only. Each pair is written as its own length-delimited entry, and decoding
  /// appends pairs in wire order.
  /// </summary>
  private readonly List<ItemAttrPair> _attr_pair = new List<ItemAttrPair>();
  [ProtoMember(2, Name=@"attr_pair", DataFormat = DataFormat.Default)]
  public List<ItemAttrPair> attr_pair
  {
    get { return _attr_pair; }
  }
  /// <summary>
  /// Zero is the default, so an order of zero is not sent.
  /// </summary>
  private uint _order;
  [ProtoMember(3, IsRequired = false, Name=@"order", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint order
  {
    get { return _order; }
    set { _order = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
