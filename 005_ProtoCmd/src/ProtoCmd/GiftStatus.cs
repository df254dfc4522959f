/*
 * Declares gift states for protobuf-net messages, each fixed to a wire number by its ProtoEnum
 * attribute.
 */
namespace ProtoCmd
{
    [ProtoBuf.ProtoContract(Name = @"GiftStatus")]
    public enum GiftStatus
    {
        /// <summary>
        /// NotActive is 0, the enum's C# default value.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"GiftStatus_NotActive", Value = 0)]
        GiftStatus_NotActive = 0,
        [ProtoBuf.ProtoEnum(Name = @"GiftStatus_Active", Value = 1)]
        GiftStatus_Active = 1,
        [ProtoBuf.ProtoEnum(Name = @"GiftStatus_Taken", Value = 2)]
        GiftStatus_Taken = 2,
    }
}
