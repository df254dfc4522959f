/*
 * Protobuf-net record for one reward, on tags 1 to 5: an unsigned id, an is_taken flag, a nested
 * RewardType enum, an unsigned value and an item_baseid. Fields equal to their defaults are
 * omitted.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"SignInReward")]
public class SignInReward : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private bool _is_taken;
  [ProtoMember(2, IsRequired = false, Name=@"is_taken", DataFormat = DataFormat.Default)]
  [DefaultValue(default(bool))]
  public bool is_taken
  {
    get { return _is_taken; }
    set { _is_taken = value; }
  }
  /// <summary>
  /// Initialized to RWType_BindGold to agree with DefaultValue. Since that value is 0, a BindGold
  /// reward writes no type field, and an absent field decodes as BindGold.
  /// </summary>
  private SignInReward.RewardType _type = SignInReward.RewardType.RWType_BindGold;
  [ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(SignInReward.RewardType.RWType_BindGold)]
  public SignInReward.RewardType type
  {
    get { return _type; }
    set { _type = value; }
  }
  private uint _value;
  [ProtoMember(4, IsRequired = false, Name=@"value", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint value
  {
    get { return _value; }
    set { _value = value; }
  }
  private uint _item_baseid;
  [ProtoMember(5, IsRequired = false, Name=@"item_baseid", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint item_baseid
  {
    get { return _item_baseid; }
    set { _item_baseid = value; }
  }
  /// <summary>
  /// Nested enum with wire values 0 to 3. The ProtoEnum values fix the encoded numbers, so
  /// reordering members is harmless, but changing a Value breaks existing data.
  /// </summary>
  [ProtoContract(Name=@"RewardType")]
  public enum RewardType
  {
    [ProtoEnum(Name=@"RWType_BindGold", Value=0)]
    RWType_BindGold = 0,
    [ProtoEnum(Name=@"RWType_DYB", Value=1)]
    RWType_DYB = 1,
    [ProtoEnum(Name=@"RWType_Sword", Value=2)]
    RWType_Sword = 2,
    [ProtoEnum(Name=@"RWType_Skill", Value=3)]
    RWType_Skill = 3
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
