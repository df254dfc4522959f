/*
 * Describes one achievement entry as seven protobuf-net fields under tags 1 to 7: four unsigned
 * numbers, two enums and an unsigned reward value. The two enum fields start at named members
 * instead of relying on zero. Each field is left off the wire when it equals its default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"DoingAchievementData")]
public class DoingAchievementData : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _type;
  [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint type
  {
    get { return _type; }
    set { _type = value; }
  }
  private uint _value;
  [ProtoMember(3, IsRequired = false, Name=@"value", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint value
  {
    get { return _value; }
    set { _value = value; }
  }
  private uint _condition;
  [ProtoMember(4, IsRequired = false, Name=@"condition", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint condition
  {
    get { return _condition; }
    set { _condition = value; }
  }
  /// <summary>
  /// The initializer and the DefaultValue name the same member, and both must change together.
  /// Otherwise an unset status would be written, or would decode to a different value.
  /// </summary>
  private AchievementStatus _status = AchievementStatus.AchievementStatus_NotActive;
  /// <summary>
  /// Enums use TwosComplement, so the member's underlying integer is written as a varint.
  /// </summary>
  [ProtoMember(5, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(AchievementStatus.AchievementStatus_NotActive)]
  public AchievementStatus status
  {
    get { return _status; }
    set { _status = value; }
  }
  /// <summary>
  /// This works the same way as status: the initial value and the DefaultValue must stay equal.
  /// </summary>
  private AchievementRewardType _reward_type = AchievementRewardType.AchievementRewardType_None;
  [ProtoMember(6, IsRequired = false, Name=@"reward_type", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(AchievementRewardType.AchievementRewardType_None)]
  public AchievementRewardType reward_type
  {
    get { return _reward_type; }
    set { _reward_type = value; }
  }
  private uint _reward_value;
  [ProtoMember(7, IsRequired = false, Name=@"reward_value", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint reward_value
  {
    get { return _reward_value; }
    set { _reward_value = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
