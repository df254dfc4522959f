/*
 * Reads enum values through a protobuf-net TypeModel by turning untyped calls into typed ones.
 * Each numbered static method takes the current value as object plus a ProtoReader, converts the
 * object to one specific enum type, and passes both to the Read overload for that enum. A null
 * value is replaced by the enum's zero value, so the typed Read call always gets a real enum. The
 * result comes back as object, so every method here has the same signature, object from (object,
 * ProtoReader). The methods keep no state of their own, and each call depends only on its two
 * arguments.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoCmd;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Public parameterless constructor with an empty body, so building an instance does only what
    /// the TypeModel base constructor does. Because the class is sealed, no subclass can add to
    /// this.
    /// </summary>
    public DTOSerializer()
    {
    }

    /// <summary>
    /// Reads an AchievementStatus, and the same pattern repeats in every method below. value must
    /// be null or a boxed AchievementStatus; a boxed value of the enum's underlying integer type
    /// also unboxes. A boxed value of an unrelated type makes the cast throw InvalidCastException
    /// before the reader is used.
    /// </summary>
    internal static object _1035(object value, ProtoReader reader)
    {
        // Unboxing null to an enum would throw NullReferenceException, so the null case skips the
        // cast and takes the branch below instead.
        if (value != null)
        {
            // The cast fixes at compile time which Read overload is bound. The call resolves by
            // the static type AchievementStatus, not by what the object holds at run time.
            return Read((AchievementStatus)value, reader);
        }

        // default(AchievementStatus) is the enum with numeric value 0, whether or not the enum
        // declares a member for 0. For example, a null value reaches Read as (AchievementStatus)0.
        return Read(default(AchievementStatus), reader);
    }

    /// <summary>
    /// Same shape as _1035, but for AchievementRewardType. Only the enum type differs, and so does
    /// the Read overload it binds to.
    /// </summary>
    internal static object _1036(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((AchievementRewardType)value, reader);
        }

        // Both branches call the same Read overload, so the two paths differ only in the starting
        // value handed to Read. Whatever that overload returns is passed back as object, boxed if
        // it is a value type.
        return Read(default(AchievementRewardType), reader);
    }

    internal static object _1037(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((RankType)value, reader);
        }

        return Read(default(RankType), reader);
    }

    internal static object _1038(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((ErrorCode)value, reader);
        }

        return Read(default(ErrorCode), reader);
    }

    /// <summary>
    /// The numeric suffixes run without gaps from _1035 to _1085, one method per enum. Which number
    /// goes with which enum is recorded only in these method bodies.
    /// </summary>
    internal static object _1039(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((MoneyType)value, reader);
        }

        return Read(default(MoneyType), reader);
    }

    /// <summary>
    /// The caller passes ProblemType as object and does not need to know the enum type statically.
    /// The cast in this method is the only place where that type is fixed.
    /// </summary>
    internal static object _1040(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((ProblemType)value, reader);
        }

        return Read(default(ProblemType), reader);
    }

    internal static object _1041(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((FbDifficulty)value, reader);
        }

        return Read(default(FbDifficulty), reader);
    }

    internal static object _1042(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((SceneEntryType)value, reader);
        }

        return Read(default(SceneEntryType), reader);
    }

    internal static object _1043(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((StatusTriggerType)value, reader);
        }

        return Read(default(StatusTriggerType), reader);
    }

    /// <summary>
    /// The reader is passed through unchanged. This method neither reads from it nor checks it, so
    /// a null reader reaches Read as it is.
    /// </summary>
    internal static object _1044(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((DropResType)value, reader);
        }

        return Read(default(DropResType), reader);
    }

    internal static object _1045(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((AIStateType)value, reader);
        }

        return Read(default(AIStateType), reader);
    }

    internal static object _1046(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((RoomType)value, reader);
        }

        return Read(default(RoomType), reader);
    }

    internal static object _1047(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((FbActivityState)value, reader);
        }

        return Read(default(FbActivityState), reader);
    }

    internal static object _1048(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((RoleDefine)value, reader);
        }

        return Read(default(RoleDefine), reader);
    }

    internal static object _1049(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((RoomSubType)value, reader);
        }

        return Read(default(RoomSubType), reader);
    }

    internal static object _1050(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((CampType)value, reader);
        }

        return Read(default(CampType), reader);
    }

    /// <summary>
    /// Same unbox-or-zero pattern for WorldBossMask. As with every enum here, a null value becomes
    /// numeric 0 even if no member has that value.
    /// </summary>
    internal static object _1051(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((WorldBossMask)value, reader);
        }

        return Read(default(WorldBossMask), reader);
    }

    internal static object _1052(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((WorldBossType)value, reader);
        }

        return Read(default(WorldBossType), reader);
    }

    /// <summary>
    /// GiftItemData.RewardType is nested and is a separate type from SignInReward.RewardType in
    /// _1076. Sharing a simple name does not let one method serve both, so each needs its own cast
    /// and overload.
    /// </summary>
    internal static object _1053(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((GiftItemData.RewardType)value, reader);
        }

        return Read(default(GiftItemData.RewardType), reader);
    }

    /// <summary>
    /// ChangeGuildStrInfoGuildClientCmd.Type is one of three nested enums named Type, along with
    /// those in _1060 and _1078. Each outer type makes it a distinct enum with its own reader
    /// method.
    /// </summary>
    internal static object _1054(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((ChangeGuildStrInfoGuildClientCmd.Type)value, reader);
        }

        return Read(default(ChangeGuildStrInfoGuildClientCmd.Type), reader);
    }

    internal static object _1055(object value, ProtoReader reader)
    {
        if (value != null)
        {
            // RankGuildType is distinct from RankType in _1037 and RankStatus in _1070. A value
            // boxed as one of them cannot be unboxed here, though a boxed underlying integer can.
            return Read((RankGuildType)value, reader);
        }

        return Read(default(RankGuildType), reader);
    }

    internal static object _1056(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((WarGroupState)value, reader);
        }

        return Read(default(WarGroupState), reader);
    }

    internal static object _1057(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((ResourceStatus)value, reader);
        }

        return Read(default(ResourceStatus), reader);
    }

    internal static object _1058(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((StrongHoldSupportType)value, reader);
        }

        return Read(default(StrongHoldSupportType), reader);
    }

    /// <summary>
    /// GiftStatus and ResourceStatus in _1057 are unrelated enums despite the similar role their
    /// names suggest. Passing one where the other is expected fails at the unboxing cast.
    /// </summary>
    internal static object _1059(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((GiftStatus)value, reader);
        }

        return Read(default(GiftStatus), reader);
    }

    internal static object _1060(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((GuildStorOperItemClientCmd.Type)value, reader);
        }

        return Read(default(GuildStorOperItemClientCmd.Type), reader);
    }

    internal static object _1061(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((EquipGoldAction)value, reader);
        }

        return Read(default(EquipGoldAction), reader);
    }

    internal static object _1062(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((WingStrengthType)value, reader);
        }

        return Read(default(WingStrengthType), reader);
    }

    internal static object _1063(object value, ProtoReader reader)
    {
        if (value != null)
        {
            // LoginReturn follows the same rule as the rest. An absent value yields (LoginReturn)0
            // rather than any named member the enum might define.
            return Read((LoginReturn)value, reader);
        }

        return Read(default(LoginReturn), reader);
    }

    internal static object _1064(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((ClientMachineType)value, reader);
        }

        return Read(default(ClientMachineType), reader);
    }

    internal static object _1065(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((ClientPlatformType)value, reader);
        }

        return Read(default(ClientPlatformType), reader);
    }

    internal static object _1066(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((SuspendType)value, reader);
        }

        return Read(default(SuspendType), reader);
    }

    internal static object _1067(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((OfferRewardState)value, reader);
        }

        return Read(default(OfferRewardState), reader);
    }

    internal static object _1068(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((MercenaryAddExpType)value, reader);
        }

        return Read(default(MercenaryAddExpType), reader);
    }

    internal static object _1069(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((MercenaryState)value, reader);
        }

        return Read(default(MercenaryState), reader);
    }

    internal static object _1070(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((RankStatus)value, reader);
        }

        return Read(default(RankStatus), reader);
    }

    internal static object _1071(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((TransformLevel)value, reader);
        }

        return Read(default(TransformLevel), reader);
    }

    internal static object _1072(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((PrayType)value, reader);
        }

        return Read(default(PrayType), reader);
    }

    internal static object _1073(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((OrderStateDefine)value, reader);
        }

        return Read(default(OrderStateDefine), reader);
    }

    internal static object _1074(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((DeleteCharRet)value, reader);
        }

        return Read(default(DeleteCharRet), reader);
    }

    internal static object _1075(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((LoginStep)value, reader);
        }

        return Read(default(LoginStep), reader);
    }

    /// <summary>
    /// SignInReward.RewardType gets its own method even though GiftItemData.RewardType in _1053 has
    /// the same simple name. The cast must name the outer type for the right overload to be chosen.
    /// </summary>
    internal static object _1076(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((SignInReward.RewardType)value, reader);
        }

        return Read(default(SignInReward.RewardType), reader);
    }

    internal static object _1077(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((SkillLearnCostType)value, reader);
        }

        return Read(default(SkillLearnCostType), reader);
    }

    /// <summary>
    /// OperSkillClientCmd.Type is the third nested Type enum. Its cast names the outer command
    /// type, which selects its own Read overload.
    /// </summary>
    internal static object _1078(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((OperSkillClientCmd.Type)value, reader);
        }

        return Read(default(OperSkillClientCmd.Type), reader);
    }

    internal static object _1079(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((GeneResearchType)value, reader);
        }

        return Read(default(GeneResearchType), reader);
    }

    internal static object _1080(object value, ProtoReader reader)
    {
        if (value != null)
        {
            // QuestState starts a run of four quest-related enums, _1080 to _1083. Each is a
            // distinct type, so none of them can share a method or an overload.
            return Read((QuestState)value, reader);
        }

        return Read(default(QuestState), reader);
    }

    internal static object _1081(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((QuestType)value, reader);
        }

        return Read(default(QuestType), reader);
    }

    internal static object _1082(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((QuestRewardType)value, reader);
        }

        return Read(default(QuestRewardType), reader);
    }

    internal static object _1083(object value, ProtoReader reader)
    {
        if (value != null)
        {
            return Read((QuestElementType)value, reader);
        }

        return Read(default(QuestElementType), reader);
    }

    internal static object _1084(object value, ProtoReader reader)
    {
        if (value != null)
        {
            // TriggerType here, StatusTriggerType in _1043 and SysTriggerType in _1085 are
            // separate enums. Each has its own unbox-or-zero method, and a value boxed as one of
            // them fails the cast in the others.
            return Read((TriggerType)value, reader);
        }

        return Read(default(TriggerType), reader);
    }

    internal static object _1085(object value, ProtoReader reader)
    {
        if (value != null)
        {
            // Last method in the sequence. Like the others, it returns whatever the SysTriggerType
            // overload of Read produces, as object.
            return Read((SysTriggerType)value, reader);
        }

        return Read(default(SysTriggerType), reader);
    }
}
