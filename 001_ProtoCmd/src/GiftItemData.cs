/*
 * Protobuf record of one reward entry: a RewardType kind, a value and an item base id, tagged 1 to
 * 3. The nested RewardType enum lists the kinds the type field can hold.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"GiftItemData")]
public class GiftItemData : IExtensible
{
  /// <summary>
  /// Defaults to TypeMoney, not 0, because no member has the value 0. DefaultValue matches it, so
  /// TypeMoney is never written and a missing tag reads back as TypeMoney.
  /// </summary>
  private GiftItemData.RewardType _type = GiftItemData.RewardType.TypeMoney;
  [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(GiftItemData.RewardType.TypeMoney)]
  public GiftItemData.RewardType type
  {
    get { return _type; }
    set { _type = value; }
  }
  private uint _value;
  [ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint value
  {
    get { return _value; }
    set { _value = value; }
  }
  private uint _item_baseid;
  [ProtoMember(3, IsRequired = false, Name=@"item_baseid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint item_baseid
  {
    get { return _item_baseid; }
    set { _item_baseid = value; }
  }
  /// <summary>
  /// Values are explicit and not contiguous: 7 and 13 to 19 are unused, and 20 follows 12. Each
  /// ProtoEnum Value must equal its C# value so the wire number and the enum member agree.
  /// </summary>
  [ProtoContract(Name=@"RewardType")]
  public enum RewardType
  {
    [ProtoEnum(Name=@"TypeEquip", Value=1)]
    TypeEquip = 1,
    [ProtoEnum(Name=@"TypeMoney", Value=2)]
    TypeMoney = 2,
    [ProtoEnum(Name=@"TypeSpecialMoney", Value=3)]
    TypeSpecialMoney = 3,
    [ProtoEnum(Name=@"TypeExp", Value=4)]
    TypeExp = 4,
    [ProtoEnum(Name=@"TypeItem", Value=5)]
    TypeItem = 5,
    [ProtoEnum(Name=@"TypeVip", Value=6)]
    TypeVip = 6,
    [ProtoEnum(Name=@"TypeMonth", Value=8)]
    TypeMonth = 8,
    [ProtoEnum(Name=@"TypeBox", Value=9)]
    TypeBox = 9,
    [ProtoEnum(Name=@"TypeAchievement", Value=10)]
    TypeAchievement = 10,
    [ProtoEnum(Name=@"TypeLifetime", Value=11)]
    TypeLifetime = 11,
    [ProtoEnum(Name=@"TypeGrow", Value=12)]
    TypeGrow = 12,
    [ProtoEnum(Name=@"TypePickItem", Value=20)]
    TypePickItem = 20
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
