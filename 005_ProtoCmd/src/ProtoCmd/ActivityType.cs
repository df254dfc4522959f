/*
 * Defines ActivityType, a protobuf-net enum of 19 members numbered 1 through 19 without gaps. Each
 * member is tagged with a ProtoEnum attribute whose Name and Value repeat the member's own name
 * and number. Because the values start at 1, default(ActivityType), which is 0, is not one of the
 * named members. Enum.IsDefined therefore returns false for a field of this type that was never
 * assigned.
 */
namespace ProtoCmd
{
    [global::ProtoBuf.ProtoContract(Name = @"ActivityType")]
    public enum ActivityType
    {
        [global::ProtoBuf.ProtoEnum(Name = @"ActivityType_Login", Value = 1)]
        ActivityType_Login = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityType_AccumulLogin", Value = 2)]
        ActivityType_AccumulLogin = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityType_RechargeDiamond", Value = 3)]
        ActivityType_RechargeDiamond = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityType_DiamondCost", Value = 4)]
        ActivityType_DiamondCost = 4,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityType_MoneyGain", Value = 5)]
        ActivityType_MoneyGain = 5,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityType_MoneyCost", Value = 6)]
        ActivityType_MoneyCost = 6,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityType_FB", Value = 7)]
        ActivityType_FB = 7,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityType_FightRankList", Value = 8)]
        ActivityType_FightRankList = 8,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityType_Level", Value = 9)]
        ActivityType_Level = 9,

        /// <summary>
        /// Each value is an int in C# and a varint on the wire. All 19 values are below 128, so
        /// each encodes in one byte.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ActivityType_Fight", Value = 10)]
        ActivityType_Fight = 10,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityType_Online", Value = 11)]
        ActivityType_Online = 11,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityType_RechargeOneDay", Value = 12)]
        ActivityType_RechargeOneDay = 12,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityType_AccumulRecharge", Value = 13)]
        ActivityType_AccumulRecharge = 13,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityType_TreasureChest", Value = 14)]
        ActivityType_TreasureChest = 14,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityType_ArenaRankList", Value = 15)]
        ActivityType_ArenaRankList = 15,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityType_SacrificeRankList", Value = 16)]
        ActivityType_SacrificeRankList = 16,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityType_Mall", Value = 17)]
        ActivityType_Mall = 17,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityType_DoubleRewardFB", Value = 18)]
        ActivityType_DoubleRewardFB = 18,

        /// <summary>
        /// At 19 this member is the highest value. Decoders map numbers rather than names back to
        /// members, so any added member must take a number not yet used here.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ActivityType_Notice", Value = 19)]
        ActivityType_Notice = 19
    }
}
