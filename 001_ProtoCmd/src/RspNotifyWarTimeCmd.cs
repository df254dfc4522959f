/*
 * A protobuf-net message with the same field numbers and types as the guild fb state message. It
 * holds a WarGroupState under tag 1 and the unsigned varints modify, time_start, time_ready,
 * time_fight and time_reward under tags 2 to 6. Each field is optional and decoded independently.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ProtoCmd
{
[Serializable, ProtoContract(Name=@"RspNotifyWarTimeCmd")]
public class RspNotifyWarTimeCmd : IExtensible
{
  /// <summary>
  /// The field initializer and the DefaultValue agree, so a missing tag 1 leaves
  /// WarGroupState_NULL. That member is never written to the output.
  /// </summary>
  private WarGroupState _state = WarGroupState.WarGroupState_NULL;
  [ProtoMember(1, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(WarGroupState.WarGroupState_NULL)]
  public WarGroupState state
  {
    get { return _state; }
    set { _state = value; }
  }
  private uint _modify;
  /// <summary>
  /// A zero modify is not written, while modify = 3 becomes 0x10 0x03.
  /// </summary>
  [ProtoMember(2, IsRequired = false, Name=@"modify", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint modify
  {
    get { return _modify; }
    set { _modify = value; }
  }
  private uint _time_start;
  /// <summary>
  /// The time fields are each written only when non-zero. This class fixes no unit for them and
  /// does not check their order.
  /// </summary>
  [ProtoMember(3, IsRequired = false, Name=@"time_start", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint time_start
  {
    get { return _time_start; }
    set { _time_start = value; }
  }
  private uint _time_ready;
  [ProtoMember(4, IsRequired = false, Name=@"time_ready", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint time_ready
  {
    get { return _time_ready; }
    set { _time_ready = value; }
  }
  private uint _time_fight;
  [ProtoMember(5, IsRequired = false, Name=@"time_fight", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint time_fight
  {
    get { return _time_fight; }
    set { _time_fight = value; }
  }
  private uint _time_reward;
  [ProtoMember(6, IsRequired = false, Name=@"time_reward", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(uint))]
  public uint time_reward
  {
    get { return _time_reward; }
    set { _time_reward = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
