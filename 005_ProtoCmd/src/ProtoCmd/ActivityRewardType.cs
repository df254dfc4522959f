/*
 * Defines ActivityRewardType, a protobuf-net enum of 16 members numbered 0 through 15 without
 * gaps. Each member is tagged with a ProtoEnum attribute whose Name and Value repeat the member's
 * own name and number. Only the number is written to a protobuf stream. Members can therefore be
 * reordered or renamed, but their numbers must stay as they are for existing data to decode the
 * same way.
 */
namespace ProtoCmd
{
    [global::ProtoBuf.ProtoContract(Name = @"ActivityRewardType")]
    public enum ActivityRewardType
    {
        /// <summary>
        /// Zero makes this member the C# default, so a reward type field left unassigned reads as
        /// ActivityRewardType_None.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ActivityRewardType_None", Value = 0)]
        ActivityRewardType_None = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityRewardType_Money", Value = 1)]
        ActivityRewardType_Money = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityRewardType_Exp", Value = 2)]
        ActivityRewardType_Exp = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityRewardType_Credits", Value = 3)]
        ActivityRewardType_Credits = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityRewardType_Item", Value = 4)]
        ActivityRewardType_Item = 4,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityRewardType_Sprite", Value = 5)]
        ActivityRewardType_Sprite = 5,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityRewardType_Rune", Value = 6)]
        ActivityRewardType_Rune = 6,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityRewardType_Physical", Value = 7)]
        ActivityRewardType_Physical = 7,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityRewardType_Contrib", Value = 8)]
        ActivityRewardType_Contrib = 8,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityRewardType_Soul", Value = 9)]
        ActivityRewardType_Soul = 9,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityRewardType_Prestige", Value = 10)]
        ActivityRewardType_Prestige = 10,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityRewardType_Diamond", Value = 11)]
        ActivityRewardType_Diamond = 11,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityRewardType_VipExp", Value = 12)]
        ActivityRewardType_VipExp = 12,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityRewardType_MonthCard", Value = 13)]
        ActivityRewardType_MonthCard = 13,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityRewardType_QuarterCard", Value = 14)]
        ActivityRewardType_QuarterCard = 14,

        /// <summary>
        /// The highest value, 15, fits in a single varint byte, like every other member here.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ActivityRewardType_YearCard", Value = 15)]
        ActivityRewardType_YearCard = 15
    }
}
