/*
 * Describes one offer reward entry: id, star, an OfferRewardState, finish_time, value, and two
 * reward id/num pairs, under tags 1 to 9. All fields are varints, and a field at its default (0,
 * or OfferRewardState_None for state) is left off the wire and reads back as that default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"OfferRewardData")]
public class OfferRewardData : IExtensible
{
  private uint _id;
  [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint id
  {
    get { return _id; }
    set { _id = value; }
  }
  private uint _star;
  [ProtoMember(2, IsRequired = false, Name=@"star", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint star
  {
    get { return _star; }
    set { _star = value; }
  }
  /// <summary>
  /// The initializer and DefaultValue agree on OfferRewardState_None, so a new entry sends no state
  /// field, and a reader missing tag 3 gets OfferRewardState_None rather than another member.
  /// </summary>
  private OfferRewardState _state = OfferRewardState.OfferRewardState_None;
  [ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(OfferRewardState.OfferRewardState_None)]
  public OfferRewardState state
  {
    get { return _state; }
    set { _state = value; }
  }
  /// <summary>
  /// Stored as a bare uint, with no unit or epoch attached by this class; 0 is omitted like any
  /// other default.
  /// </summary>
  private uint _finish_time;
  [ProtoMember(4, IsRequired = false, Name=@"finish_time", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint finish_time
  {
    get { return _finish_time; }
    set { _finish_time = value; }
  }
  private uint _value;
  [ProtoMember(5, IsRequired = false, Name=@"value", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint value
  {
    get { return _value; }
    set { _value = value; }
  }
  /// <summary>
  /// reward_id1 with reward_num1 (tags 6 and 7) and reward_id2 with reward_num2 (tags 8 and 9) form
  /// two parallel slots; an unused slot left at 0/0 adds no bytes.
  /// </summary>
  private uint _reward_id1;
  [ProtoMember(6, IsRequired = false, Name=@"reward_id1", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint reward_id1
  {
    get { return _reward_id1; }
    set { _reward_id1 = value; }
  }
  private uint _reward_num1;
  [ProtoMember(7, IsRequired = false, Name=@"reward_num1", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint reward_num1
  {
    get { return _reward_num1; }
    set { _reward_num1 = value; }
  }
  private uint _reward_id2;
  [ProtoMember(8, IsRequired = false, Name=@"reward_id2", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint reward_id2
  {
    get { return _reward_id2; }
    set { _reward_id2 = value; }
  }
  private uint _reward_num2;
  [ProtoMember(9, IsRequired = false, Name=@"reward_num2", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint reward_num2
  {
    get { return _reward_num2; }
    set { _reward_num2 = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
