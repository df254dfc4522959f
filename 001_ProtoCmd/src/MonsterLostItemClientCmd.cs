/*
 * Holds a repeated lostitem field of GainGoodsData sub-messages under tag 1 and a uint monster
 * under tag 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"MonsterLostItemClientCmd")]
public class MonsterLostItemClientCmd : IExtensible
{
  /// <summary>
  /// The list is never null and has no setter. Each tag-1 entry read is appended in wire order, and
  /// an empty list writes no bytes, so a message with no items carries at most the monster field.
  /// </summary>
  private readonly List<GainGoodsData> _lostitem = new List<GainGoodsData>();
  [ProtoMember(1, Name=@"lostitem", DataFormat = DataFormat.Default)]
  public List<GainGoodsData> lostitem
  {
    get { return _lostitem; }
  }
  private uint _monster;
  [ProtoMember(2, IsRequired = false, Name=@"monster", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint monster
  {
    get { return _monster; }
    set { _monster = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
