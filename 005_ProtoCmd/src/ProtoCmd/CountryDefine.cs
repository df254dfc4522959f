/*
 * Five country codes for protobuf-net, numbered 1 to 5, so the C# default value 0 of this enum
 * matches no named member.
 */
using ProtoBuf;

namespace ProtoCmd
{
  [ProtoContract(Name = @"CountryDefine")]
  public enum CountryDefine
  {
    [ProtoEnum(Name = @"Country_China", Value = 1)]
    Country_China = 1,
    [ProtoEnum(Name = @"Country_America", Value = 2)]
    Country_America = 2,
    [ProtoEnum(Name = @"Country_England", Value = 3)]
    Country_England = 3,
    [ProtoEnum(Name = @"Country_Soviets", Value = 4)]
    Country_Soviets = 4,
    [ProtoEnum(Name = @"Country_Neutral", Value = 5)]
    Country_Neutral = 5
  }
}
