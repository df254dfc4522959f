/*
 * Defines ActivityStatus, a protobuf-net enum of three members numbered 0 through 2. The value 0,
 * ActivityStatus_NotActive, is the C# default for an unassigned field.
 */
namespace ProtoCmd
{
    [global::ProtoBuf.ProtoContract(Name = @"ActivityStatus")]
    public enum ActivityStatus
    {
        [global::ProtoBuf.ProtoEnum(Name = @"ActivityStatus_NotActive", Value = 0)]
        ActivityStatus_NotActive = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityStatus_Active", Value = 1)]
        ActivityStatus_Active = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"ActivityStatus_Taken", Value = 2)]
        ActivityStatus_Taken = 2
    }
}
