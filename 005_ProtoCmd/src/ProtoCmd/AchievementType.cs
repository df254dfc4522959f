/*
 * Defines AchievementType, a protobuf-net enum of 26 members numbered 0 through 25 without gaps,
 * so the type can be read from and written to protobuf messages. Each member carries a ProtoEnum
 * attribute whose Name repeats the member name and whose Value equals its C# value, so the number
 * in code and the number in the attribute agree. On the wire only the number travels, encoded as a
 * varint. Every value here is below 128 and so takes a single byte.
 */
namespace ProtoCmd
{
    /// <summary>
    /// The contract Name gives the enum's name in the protobuf schema. Because it is spelled out
    /// explicitly, renaming the C# type alone leaves the schema name as AchievementType.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"AchievementType")]
    public enum AchievementType
    {
        /// <summary>
        /// Zero is the C# default for this enum, so a field of this type that is never assigned
        /// holds AchievementType_None.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"AchievementType_None", Value = 0)]
        AchievementType_None = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"AchievementType_FB", Value = 1)]
        AchievementType_FB = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"AchievementType_FBBOSS", Value = 2)]
        AchievementType_FBBOSS = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"AchievementType_KillMonster", Value = 3)]
        AchievementType_KillMonster = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"AchievementType_Star", Value = 4)]
        AchievementType_Star = 4,

        [global::ProtoBuf.ProtoEnum(Name = @"AchievementType_Strengthen", Value = 5)]
        AchievementType_Strengthen = 5,

        [global::ProtoBuf.ProtoEnum(Name = @"AchievementType_ArenaCredits", Value = 6)]
        AchievementType_ArenaCredits = 6,

        [global::ProtoBuf.ProtoEnum(Name = @"AchievementType_Sprite", Value = 7)]
        AchievementType_Sprite = 7,

        [global::ProtoBuf.ProtoEnum(Name = @"AchievementType_Friend", Value = 8)]
        AchievementType_Friend = 8,

        [global::ProtoBuf.ProtoEnum(Name = @"AchievementType_Level", Value = 9)]
        AchievementType_Level = 9,

        [global::ProtoBuf.ProtoEnum(Name = @"AchievementType_DeathTower", Value = 10)]
        AchievementType_DeathTower = 10,

        [global::ProtoBuf.ProtoEnum(Name = @"AchievementType_WorldBoss", Value = 11)]
        AchievementType_WorldBoss = 11,

        [global::ProtoBuf.ProtoEnum(Name = @"AchievementType_Fight", Value = 12)]
        AchievementType_Fight = 12,

        [global::ProtoBuf.ProtoEnum(Name = @"AchievementType_ActivityFB", Value = 13)]
        AchievementType_ActivityFB = 13,

        [global::ProtoBuf.ProtoEnum(Name = @"AchievementType_EquipQuality", Value = 14)]
        AchievementType_EquipQuality = 14,

        [global::ProtoBuf.ProtoEnum(Name = @"AchievementType_Gemstone", Value = 15)]
        AchievementType_Gemstone = 15,

        [global::ProtoBuf.ProtoEnum(Name = @"AchievementType_Rune", Value = 16)]
        AchievementType_Rune = 16,

        [global::ProtoBuf.ProtoEnum(Name = @"AchievementType_RuneLink", Value = 17)]
        AchievementType_RuneLink = 17,

        [global::ProtoBuf.ProtoEnum(Name = @"AchievementType_ArenaWin", Value = 18)]
        AchievementType_ArenaWin = 18,

        [global::ProtoBuf.ProtoEnum(Name = @"AchievementType_WinStreak", Value = 19)]
        AchievementType_WinStreak = 19,

        [global::ProtoBuf.ProtoEnum(Name = @"AchievementType_LoseStreak", Value = 20)]
        AchievementType_LoseStreak = 20,

        [global::ProtoBuf.ProtoEnum(Name = @"AchievementType_SkillNum", Value = 21)]
        AchievementType_SkillNum = 21,

        [global::ProtoBuf.ProtoEnum(Name = @"AchievementType_Wing", Value = 22)]
        AchievementType_Wing = 22,

        [global::ProtoBuf.ProtoEnum(Name = @"AchievementType_SpreadEdgeCount", Value = 23)]
        AchievementType_SpreadEdgeCount = 23,

        [global::ProtoBuf.ProtoEnum(Name = @"AchievementType_OrangeEdgeCount", Value = 24)]
        AchievementType_OrangeEdgeCount = 24,

        /// <summary>
        /// At 25 this member is the highest value and ends the list. Decoding matches members by
        /// number, so a new member needs an unused number rather than reusing or shifting any of
        /// these.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"AchievementType_BattleFiled", Value = 25)]
        AchievementType_BattleFiled = 25
    }
}
