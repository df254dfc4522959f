/*
 * Protobuf enum of client machine kinds with wire values 0 to 8. Each ProtoEnum Value is the
 * number actually sent, so renumbering a member breaks compatibility with peers that use the old
 * numbers.
 */
using ProtoBuf;

namespace ProtoCmd
{
[ProtoContract(Name=@"ClientMachineType")]
public enum ClientMachineType
{
  /// <summary>
  /// The zero member, which is also what an unset field of this enum type holds.
  /// </summary>
  [ProtoEnum(Name=@"ClientMachineType_Unknow", Value=0)]
  ClientMachineType_Unknow = 0,
  [ProtoEnum(Name=@"ClientMachine_WINDOWS", Value=1)]
  ClientMachine_WINDOWS = 1,
  [ProtoEnum(Name=@"ClientMachine_IOS", Value=2)]
  ClientMachine_IOS = 2,
  [ProtoEnum(Name=@"ClientMachine_BIG_IOS", Value=3)]
  ClientMachine_BIG_IOS = 3,
  [ProtoEnum(Name=@"ClientMachine_MAC", Value=4)]
  ClientMachine_MAC = 4,
  [ProtoEnum(Name=@"ClientMachine_AIR", Value=5)]
  ClientMachine_AIR = 5,
  [ProtoEnum(Name=@"ClientMachine_ANDROID", Value=6)]
  ClientMachine_ANDROID = 6,
  [ProtoEnum(Name=@"ClientMachine_ASSIST", Value=7)]
  ClientMachine_ASSIST = 7,
  [ProtoEnum(Name=@"ClientMachine_BIG_ANDROID", Value=8)]
  ClientMachine_BIG_ANDROID = 8
}
}
