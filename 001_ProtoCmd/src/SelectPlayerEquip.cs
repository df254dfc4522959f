/*
 * Holds nine unsigned values, one per named equipment slot from m_helmet to m_fashion, under tags
 * 1 to 9, and is embedded in SelectPlayerData as its equip field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SelectPlayerEquip")]
public class SelectPlayerEquip : IExtensible
{
  /// <summary>
  /// Each slot is a varint left out when 0, so a SelectPlayerEquip with only m_weapon set to 300
  /// serializes to three bytes: one tag byte and two value bytes.
  /// </summary>
  private uint _m_helmet;
  [ProtoMember(1, IsRequired = false, Name=@"m_helmet", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint m_helmet
  {
    get { return _m_helmet; }
    set { _m_helmet = value; }
  }
  private uint _m_shoulder_armor;
  [ProtoMember(2, IsRequired = false, Name=@"m_shoulder_armor", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint m_shoulder_armor
  {
    get { return _m_shoulder_armor; }
    set { _m_shoulder_armor = value; }
  }
  private uint _m_chest_armor;
  [ProtoMember(3, IsRequired = false, Name=@"m_chest_armor", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint m_chest_armor
  {
    get { return _m_chest_armor; }
    set { _m_chest_armor = value; }
  }
  private uint _m_weapon;
  [ProtoMember(4, IsRequired = false, Name=@"m_weapon", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint m_weapon
  {
    get { return _m_weapon; }
    set { _m_weapon = value; }
  }
  private uint _m_arm_armor;
  [ProtoMember(5, IsRequired = false, Name=@"m_arm_armor", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint m_arm_armor
  {
    get { return _m_arm_armor; }
    set { _m_arm_armor = value; }
  }
  private uint _m_belt;
  [ProtoMember(6, IsRequired = false, Name=@"m_belt", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint m_belt
  {
    get { return _m_belt; }
    set { _m_belt = value; }
  }
  private uint _m_boots;
  [ProtoMember(7, IsRequired = false, Name=@"m_boots", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint m_boots
  {
    get { return _m_boots; }
    set { _m_boots = value; }
  }
  /// <summary>
  /// Tags run 1 to 9 in declaration order; changing a tag number or a field's type breaks decoding
  /// against any peer that uses the current numbers.
  /// </summary>
  private uint _m_wing;
  [ProtoMember(8, IsRequired = false, Name=@"m_wing", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint m_wing
  {
    get { return _m_wing; }
    set { _m_wing = value; }
  }
  private uint _m_fashion;
  [ProtoMember(9, IsRequired = false, Name=@"m_fashion", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint m_fashion
  {
    get { return _m_fashion; }
    set { _m_fashion = value; }
  }
  /// <summary>
  /// Created only when GetExtensionObject is called with createIfMissing true, for example when the
  /// reader meets a tag outside 1 to 9 and stores it so it can be written back.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
