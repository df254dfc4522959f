/*
 * Defines ActivityPageType, a protobuf-net enum of four members numbered 1 through 4. No member
 * has the value 0, so the C# default value of this type matches no named member.
 */
namespace ProtoCmd
{
    [global::ProtoBuf.ProtoContract(Name = @"ActivityPageType")]
    public enum ActivityPageType
    {
        [global::ProtoBuf.ProtoEnum(Name = @"ActivityPageType_type1", Value = 1)]
        ActivityPageType_type1 = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityPageType_type2", Value = 2)]
        ActivityPageType_type2 = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityPageType_type3", Value = 3)]
        ActivityPageType_type3 = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityPageType_type4", Value = 4)]
        ActivityPageType_type4 = 4
    }
}
