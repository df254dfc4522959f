/*
 * Protobuf enum of client platform kinds. Each member's ProtoEnum Value is the number sent in a
 * varint, so these numbers must not change once peers depend on them.
 */
using ProtoBuf;

namespace ProtoCmd
{
[ProtoContract(Name=@"ClientPlatformType")]
public enum ClientPlatformType
{
  /// <summary>
  /// Zero is the Unknow member, the value of any unset field of this type.
  /// </summary>
  [ProtoEnum(Name=@"ClientPlatformType_Unknow", Value=0)]
  ClientPlatformType_Unknow = 0,
  /// <summary>
  /// Values 1 to 20 are contiguous and each fits in a one-byte varint.
  /// </summary>
  [ProtoEnum(Name=@"CPT_IPHONE_R6", Value=1)]
  CPT_IPHONE_R6 = 1,
  [ProtoEnum(Name=@"CPT_IPHONE_5", Value=2)]
  CPT_IPHONE_5 = 2,
  [ProtoEnum(Name=@"CPT_IPHONE_4", Value=3)]
  CPT_IPHONE_4 = 3,
  [ProtoEnum(Name=@"CPT_IPHONE_4_S", Value=4)]
  CPT_IPHONE_4_S = 4,
  [ProtoEnum(Name=@"CPT_NEWIPAD", Value=5)]
  CPT_NEWIPAD = 5,
  [ProtoEnum(Name=@"CPT_VIRTUASIM", Value=6)]
  CPT_VIRTUASIM = 6,
  [ProtoEnum(Name=@"CPT_K750C", Value=7)]
  CPT_K750C = 7,
  [ProtoEnum(Name=@"CPT_HTC_A9188", Value=8)]
  CPT_HTC_A9188 = 8,
  [ProtoEnum(Name=@"CPT_SO_3", Value=9)]
  CPT_SO_3 = 9,
  [ProtoEnum(Name=@"CPT_NOKIA_WP8", Value=10)]
  CPT_NOKIA_WP8 = 10,
  [ProtoEnum(Name=@"CPT_GALAXY_S_III", Value=11)]
  CPT_GALAXY_S_III = 11,
  [ProtoEnum(Name=@"CPT_GALAXY_NOTE_II", Value=12)]
  CPT_GALAXY_NOTE_II = 12,
  [ProtoEnum(Name=@"CPT_IPAD_MINI", Value=13)]
  CPT_IPAD_MINI = 13,
  [ProtoEnum(Name=@"CPT_GALAXY_MEGA", Value=14)]
  CPT_GALAXY_MEGA = 14,
  [ProtoEnum(Name=@"CPT_IPAD_AIR2", Value=15)]
  CPT_IPAD_AIR2 = 15,
  [ProtoEnum(Name=@"CPT_GALAXY_S_5", Value=16)]
  CPT_GALAXY_S_5 = 16,
  [ProtoEnum(Name=@"CPT_NEXUS_5", Value=17)]
  CPT_NEXUS_5 = 17,
  [ProtoEnum(Name=@"CPT_GALAZY_TAB_A", Value=18)]
  CPT_GALAZY_TAB_A = 18,
  [ProtoEnum(Name=@"CPT_IPHONE_6", Value=19)]
  CPT_IPHONE_6 = 19,
  [ProtoEnum(Name=@"CPT_XPERIA_T2", Value=20)]
  CPT_XPERIA_T2 = 20,
  /// <summary>
  /// The numbering jumps to 1002, 1008, 1017 and 2000, and each of these needs a two-byte varint.
  /// For example, 1002 encodes as 0xEA 0x07 and 2000 as 0xD0 0x0F.
  /// </summary>
  [ProtoEnum(Name=@"CPT_ANDROID_MAIN", Value=1002)]
  CPT_ANDROID_MAIN = 1002,
  [ProtoEnum(Name=@"CPT_ANDROID_SUB", Value=1008)]
  CPT_ANDROID_SUB = 1008,
  [ProtoEnum(Name=@"CPT_ANDROID_TEST", Value=1017)]
  CPT_ANDROID_TEST = 1017,
  [ProtoEnum(Name=@"CPT_IOS_PP2", Value=2000)]
  CPT_IOS_PP2 = 2000
}
}
