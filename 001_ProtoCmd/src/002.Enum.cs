/*
 * Declares the integer codes that protobuf-net uses for enum-typed fields in the messages of this
 * namespace. Each ProtoContract enum pairs a C# member with a ProtoEnum Name and Value, and in
 * every member here the Value equals the C# constant, so the number written on the wire is the
 * same as casting the member to int. Both ends of a connection must agree on these numbers.
 * Renumbering or reusing a value changes what an already encoded message means, while adding a
 * member with an unused number leaves existing values intact.
 */
namespace ProtoCmd {
    /// <summary>
    /// Zero is the None member. A field of this type that is never assigned, or
    /// default(AIStateType), holds that value.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"AIStateType")]
    public enum AIStateType {
        [global::ProtoBuf.ProtoEnum(Name=@"AIState_None", Value=0)]
        AIState_None = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"AIState_Querying", Value=1)]
        AIState_Querying = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"AIState_Fighting", Value=2)]
        AIState_Fighting = 2,
    }
    
    /// <summary>
    /// The values are not contiguous because 4 and 5 have no member. A cast such as
    /// (AchievementRewardType)4 still compiles, but Enum.IsDefined reports it as undefined and it
    /// matches none of the names below.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"AchievementRewardType")]
    public enum AchievementRewardType {
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementRewardType_None", Value=0)]
        AchievementRewardType_None = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementRewardType_Money", Value=1)]
        AchievementRewardType_Money = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementRewardType_Diamond", Value=2)]
        AchievementRewardType_Diamond = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementRewardType_Honor", Value=3)]
        AchievementRewardType_Honor = 3,
        /// <summary>
        /// Pet is fixed at 6. Each value is set explicitly rather than by position, so a member
        /// later given 4 or 5 would not shift it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementRewardType_Pet", Value=6)]
        AchievementRewardType_Pet = 6,
    }
    
    /// <summary>
    /// Three states numbered 0, 1 and 2. ActivityStatus uses the same three numbers, but the two
    /// are separate types, so a value of one needs an explicit cast to become the other.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"AchievementStatus")]
    public enum AchievementStatus {
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementStatus_NotActive", Value=0)]
        AchievementStatus_NotActive = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementStatus_Active", Value=1)]
        AchievementStatus_Active = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementStatus_Taken", Value=2)]
        AchievementStatus_Taken = 2,
    }
    
    /// <summary>
    /// The values run without gaps from 0 to 25, giving 26 members. Any integer below 0 or above 25
    /// falls outside the defined set.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"AchievementType")]
    public enum AchievementType {
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementType_None", Value=0)]
        AchievementType_None = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementType_FB", Value=1)]
        AchievementType_FB = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementType_FBBOSS", Value=2)]
        AchievementType_FBBOSS = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementType_KillMonster", Value=3)]
        AchievementType_KillMonster = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementType_Star", Value=4)]
        AchievementType_Star = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementType_Strengthen", Value=5)]
        AchievementType_Strengthen = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementType_ArenaCredits", Value=6)]
        AchievementType_ArenaCredits = 6,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementType_Sprite", Value=7)]
        AchievementType_Sprite = 7,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementType_Friend", Value=8)]
        AchievementType_Friend = 8,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementType_Level", Value=9)]
        AchievementType_Level = 9,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementType_DeathTower", Value=10)]
        AchievementType_DeathTower = 10,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementType_WorldBoss", Value=11)]
        AchievementType_WorldBoss = 11,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementType_Fight", Value=12)]
        AchievementType_Fight = 12,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementType_ActivityFB", Value=13)]
        AchievementType_ActivityFB = 13,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementType_EquipQuality", Value=14)]
        AchievementType_EquipQuality = 14,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementType_Gemstone", Value=15)]
        AchievementType_Gemstone = 15,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementType_Rune", Value=16)]
        AchievementType_Rune = 16,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementType_RuneLink", Value=17)]
        AchievementType_RuneLink = 17,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementType_ArenaWin", Value=18)]
        AchievementType_ArenaWin = 18,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementType_WinStreak", Value=19)]
        AchievementType_WinStreak = 19,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementType_LoseStreak", Value=20)]
        AchievementType_LoseStreak = 20,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementType_SkillNum", Value=21)]
        AchievementType_SkillNum = 21,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementType_Wing", Value=22)]
        AchievementType_Wing = 22,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementType_SpreadEdgeCount", Value=23)]
        AchievementType_SpreadEdgeCount = 23,
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementType_OrangeEdgeCount", Value=24)]
        AchievementType_OrangeEdgeCount = 24,
        /// <summary>
        /// This last member is 25. Appending a member needs an unused number such as 26, and moving
        /// an existing number would change how messages already encoded with it are read.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"AchievementType_BattleFiled", Value=25)]
        AchievementType_BattleFiled = 25,
    }
    
    /// <summary>
    /// The ProtoEnum Name strings are separate from the C# identifiers. Renaming a C# member leaves
    /// the Name, and any schema generated from these attributes, unchanged, while only the Value
    /// decides the number on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ActivityObjectType")]
    public enum ActivityObjectType {
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityObjectType_None", Value=0)]
        ActivityObjectType_None = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityObjectType_Vip", Value=1)]
        ActivityObjectType_Vip = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityObjectType_Online", Value=2)]
        ActivityObjectType_Online = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityObjectType_Fight", Value=3)]
        ActivityObjectType_Fight = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityObjectType_Level", Value=4)]
        ActivityObjectType_Level = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityObjectType_Offline", Value=5)]
        ActivityObjectType_Offline = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityObjectType_RegisterBefor", Value=6)]
        ActivityObjectType_RegisterBefor = 6,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityObjectType_RegisterAfter", Value=7)]
        ActivityObjectType_RegisterAfter = 7,
    }
    
    /// <summary>
    /// Unlike the enums above, this one has no member for 0. A field that is never assigned still
    /// holds 0, which is none of type1 to type4, so code reading such a field cannot assume it
    /// carries one of the four names.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ActivityPageType")]
    public enum ActivityPageType {
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityPageType_type1", Value=1)]
        ActivityPageType_type1 = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityPageType_type2", Value=2)]
        ActivityPageType_type2 = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityPageType_type3", Value=3)]
        ActivityPageType_type3 = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityPageType_type4", Value=4)]
        ActivityPageType_type4 = 4,
    }
    
    /// <summary>
    /// Sixteen members numbered 0 to 15, with None at 0 as the unassigned value. A switch over
    /// these values with no default branch silently does nothing for any number added later.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ActivityRewardType")]
    public enum ActivityRewardType {
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityRewardType_None", Value=0)]
        ActivityRewardType_None = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityRewardType_Money", Value=1)]
        ActivityRewardType_Money = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityRewardType_Exp", Value=2)]
        ActivityRewardType_Exp = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityRewardType_Credits", Value=3)]
        ActivityRewardType_Credits = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityRewardType_Item", Value=4)]
        ActivityRewardType_Item = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityRewardType_Sprite", Value=5)]
        ActivityRewardType_Sprite = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityRewardType_Rune", Value=6)]
        ActivityRewardType_Rune = 6,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityRewardType_Physical", Value=7)]
        ActivityRewardType_Physical = 7,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityRewardType_Contrib", Value=8)]
        ActivityRewardType_Contrib = 8,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityRewardType_Soul", Value=9)]
        ActivityRewardType_Soul = 9,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityRewardType_Prestige", Value=10)]
        ActivityRewardType_Prestige = 10,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityRewardType_Diamond", Value=11)]
        ActivityRewardType_Diamond = 11,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityRewardType_VipExp", Value=12)]
        ActivityRewardType_VipExp = 12,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityRewardType_MonthCard", Value=13)]
        ActivityRewardType_MonthCard = 13,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityRewardType_QuarterCard", Value=14)]
        ActivityRewardType_QuarterCard = 14,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityRewardType_YearCard", Value=15)]
        ActivityRewardType_YearCard = 15,
    }
    
    /// <summary>
    /// Mirrors AchievementStatus number for number, but nothing in the code ties the two together,
    /// so a change to one does not carry over to the other.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ActivityStatus")]
    public enum ActivityStatus {
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityStatus_NotActive", Value=0)]
        ActivityStatus_NotActive = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityStatus_Active", Value=1)]
        ActivityStatus_Active = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityStatus_Taken", Value=2)]
        ActivityStatus_Taken = 2,
    }
    
    /// <summary>
    /// Starts at 1 with no zero member, so default(ActivityType) is 0 and matches no name. From
    /// there the values run without gaps up to 34.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ActivityType")]
    public enum ActivityType {
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_Login", Value=1)]
        ActivityType_Login = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_AccumulLogin", Value=2)]
        ActivityType_AccumulLogin = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_RechargeDiamond", Value=3)]
        ActivityType_RechargeDiamond = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_DiamondCost", Value=4)]
        ActivityType_DiamondCost = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_MoneyGain", Value=5)]
        ActivityType_MoneyGain = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_MoneyCost", Value=6)]
        ActivityType_MoneyCost = 6,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_FB", Value=7)]
        ActivityType_FB = 7,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_FightRankList", Value=8)]
        ActivityType_FightRankList = 8,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_Level", Value=9)]
        ActivityType_Level = 9,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_Fight", Value=10)]
        ActivityType_Fight = 10,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_Online", Value=11)]
        ActivityType_Online = 11,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_RechargeOneDay", Value=12)]
        ActivityType_RechargeOneDay = 12,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_AccumulRecharge", Value=13)]
        ActivityType_AccumulRecharge = 13,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_TreasureChest", Value=14)]
        ActivityType_TreasureChest = 14,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_ArenaRankList", Value=15)]
        ActivityType_ArenaRankList = 15,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_SacrificeRankList", Value=16)]
        ActivityType_SacrificeRankList = 16,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_Mall", Value=17)]
        ActivityType_Mall = 17,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_DoubleRewardFB", Value=18)]
        ActivityType_DoubleRewardFB = 18,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_Notice", Value=19)]
        ActivityType_Notice = 19,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_DailyRechargeRankList", Value=20)]
        ActivityType_DailyRechargeRankList = 20,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_DailyDiamondCostRankList", Value=21)]
        ActivityType_DailyDiamondCostRankList = 21,
        /// <summary>
        /// From 22 onward, members repeat earlier names with a numeric suffix, but each is a
        /// distinct wire value. Login is 1 and Login1 is 22, so a check for ActivityType_Login does
        /// not match 22.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_Login1", Value=22)]
        ActivityType_Login1 = 22,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_AccumulLogin1", Value=23)]
        ActivityType_AccumulLogin1 = 23,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_AccumulLogin2", Value=24)]
        ActivityType_AccumulLogin2 = 24,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_RechargeDiamond1", Value=25)]
        ActivityType_RechargeDiamond1 = 25,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_DiamondCost1", Value=26)]
        ActivityType_DiamondCost1 = 26,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_MoneyGain1", Value=27)]
        ActivityType_MoneyGain1 = 27,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_MoneyCost1", Value=28)]
        ActivityType_MoneyCost1 = 28,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_AccumulRecharge1", Value=29)]
        ActivityType_AccumulRecharge1 = 29,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_AdvanceTreasureChest", Value=30)]
        ActivityType_AdvanceTreasureChest = 30,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_Vip", Value=31)]
        ActivityType_Vip = 31,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_WingRankList", Value=32)]
        ActivityType_WingRankList = 32,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_OrangeEdgeRankList", Value=33)]
        ActivityType_OrangeEdgeRankList = 33,
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityType_WishDiamondCostRankList", Value=34)]
        ActivityType_WishDiamondCostRankList = 34,
    }
    
    /// <summary>
    /// Only 1 and 2 are named. As with ActivityPageType and ActivityType, the 0 that an unassigned
    /// field holds is not a member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"AddExpType")]
    public enum AddExpType {
        [global::ProtoBuf.ProtoEnum(Name=@"AddExpType_Offline", Value=1)]
        AddExpType_Offline = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"AddExpType_Item", Value=2)]
        AddExpType_Item = 2,
    }
    
}
