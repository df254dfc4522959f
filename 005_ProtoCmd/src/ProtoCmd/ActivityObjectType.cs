/*
 * Defines ActivityObjectType, a protobuf-net enum of eight members numbered 0 through 7. Each
 * member is tagged with a ProtoEnum attribute whose Name and Value repeat the member's own name
 * and number.
 */
namespace ProtoCmd
{
    [global::ProtoBuf.ProtoContract(Name = @"ActivityObjectType")]
    public enum ActivityObjectType
    {
        /// <summary>
        /// At 0 this member is the C# default, so an unassigned field of this type reads as
        /// ActivityObjectType_None.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ActivityObjectType_None", Value = 0)]
        ActivityObjectType_None = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityObjectType_Vip", Value = 1)]
        ActivityObjectType_Vip = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityObjectType_Online", Value = 2)]
        ActivityObjectType_Online = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityObjectType_Fight", Value = 3)]
        ActivityObjectType_Fight = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityObjectType_Level", Value = 4)]
        ActivityObjectType_Level = 4,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityObjectType_Offline", Value = 5)]
        ActivityObjectType_Offline = 5,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityObjectType_RegisterBefor", Value = 6)]
        ActivityObjectType_RegisterBefor = 6,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityObjectType_RegisterAfter", Value = 7)]
        ActivityObjectType_RegisterAfter = 7
    }
}
