/*
 * Defines AddExpType, a protobuf-net enum of two members, 1 and 2; neither has the default value
 * 0.
 */
namespace ProtoCmd
{
    [global::ProtoBuf.ProtoContract(Name = @"AddExpType")]
    public enum AddExpType
    {
        [global::ProtoBuf.ProtoEnum(Name = @"AddExpType_Offline", Value = 1)]
        AddExpType_Offline = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"AddExpType_Item", Value = 2)]
        AddExpType_Item = 2
    }
}
