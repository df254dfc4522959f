/*
 * Declares two enums for protobuf-net serialization. Each member's ProtoEnum attribute fixes its
 * wire name and number, so renumbering a member changes what is sent and read.
 */
using ProtoBuf;
namespace ProtoCmd
{
    [ProtoBuf.ProtoContract(Name = @"GameType")]
    public enum GameType
    {
        /// <summary>
        /// The only member is 3; no member is declared for values 0 to 2.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"GameType_HY", Value = 3)]
        GameType_HY = 3
    }

    [ProtoBuf.ProtoContract(Name = @"GeneResearchType")]
    public enum GeneResearchType
    {
        [ProtoBuf.ProtoEnum(Name = @"GeneResearchType_None", Value = 0)]
        GeneResearchType_None = 0,

        [ProtoBuf.ProtoEnum(Name = @"GeneResearchType_Human", Value = 1)]
        GeneResearchType_Human = 1,

        [ProtoBuf.ProtoEnum(Name = @"GeneResearchType_Wolf", Value = 2)]
        GeneResearchType_Wolf = 2,

        [ProtoBuf.ProtoEnum(Name = @"GeneResearchType_Vampire", Value = 3)]
        GeneResearchType_Vampire = 3
    }
}
