/*
 * Converts each of the listed protocol enums to and from a protobuf varint for the DTOSerializer
 * type model, with one private static Write and Read pair per enum. Write emits a field-1 varint
 * header and then the wire number for the given member, and Read reads only the integer and maps
 * it back. Members are matched by name, so the wire number comes from these branches and not from
 * the enum's own numeric value. Write and Read use the same number table for each enum, so a value
 * written here reads back as the same member. Any member or number outside a table is passed to
 * the library's enum exception helper instead of being encoded or decoded.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoCmd;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Encodes a ClientPlatformType by casting it straight to its underlying integer, unlike the
    /// other writers here, so the wire number equals the enum value.
    /// </summary>
    private static void Write(ClientPlatformType value, ProtoWriter writer)
    {
        // Every writer here tags the value as field 1 with varint wire type. The header is written
        // before the value is validated, so it is already in the stream when the exception helper
        // runs.
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        int number = (int) value;
        // The accepted set is the contiguous block 0 to 20 plus four isolated codes. For example,
        // 15 and 1008 pass, while 21, 999 and any negative number go to the exception branch.
        // Adding a platform code means widening this test and the matching one in Read.
        if ((number >= 0 && number <= 20) || number == 1002 || number == 1008 || number == 1017 || number == 2000)
        {
            ProtoWriter.WriteInt32(number, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, value);
        }
    }

    /// <summary>
    /// Decodes a ClientPlatformType from the varint that follows a field header. The caller must
    /// already have consumed that header, because only the integer is read here.
    /// </summary>
    private static ClientPlatformType Read(ClientPlatformType value, ProtoReader reader)
    {
        ClientPlatformType type = default(ClientPlatformType);
        int number = reader.ReadInt32();
        // Uses the same range and extra codes as Write, so every number Write can emit is accepted
        // here. For example, 2000 becomes the member whose value is 2000, and 1003 is rejected.
        if ((number >= 0 && number <= 20) || number == 1002 || number == 1008 || number == 1017 || number == 2000)
        {
            // The cast keeps the number unchanged, which matches Write's direct cast of the
            // member.
            type = (ClientPlatformType) number;
        }
        else
        {
            reader.ThrowEnumException(typeof(ClientPlatformType), number);
        }
        // The variable starts at the enum default, so every path has a value to return, including
        // a path where the exception helper returns.
        return type;
    }

    /// <summary>
    /// Maps Null, Silent and Ban to 0, 1 and 2 through a chain of inequality tests. A value that
    /// matches none of the three reaches the innermost branch and is rejected.
    /// </summary>
    private static void Write(SuspendType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if (value != SuspendType.SuspendType_Null)
        {
            if (value != SuspendType.SuspendType_Silent)
            {
                if (value != SuspendType.SuspendType_Ban)
                {
                    ProtoWriter.ThrowEnumException(writer, value);
                }
                else
                {
                    ProtoWriter.WriteInt32(2, writer);
                }
            }
            else
            {
                ProtoWriter.WriteInt32(1, writer);
            }
        }
        else
        {
            ProtoWriter.WriteInt32(0, writer);
        }
    }

    /// <summary>
    /// Inverse of the SuspendType writer: 0, 1 and 2 give Null, Silent and Ban, and any other
    /// number, such as 3, goes to the exception helper.
    /// </summary>
    private static SuspendType Read(SuspendType value, ProtoReader reader)
    {
        SuspendType type = default(SuspendType);
        int number = reader.ReadInt32();
        switch (number)
        {
            case 0:
                type = SuspendType.SuspendType_Null;
                break;

            case 1:
                type = SuspendType.SuspendType_Silent;
                break;

            case 2:
                type = SuspendType.SuspendType_Ban;
                break;

            default:
                reader.ThrowEnumException(typeof(SuspendType), number);
                break;
        }
        return type;
    }

    /// <summary>
    /// None is tested first and written as 0, and the switch then covers Accept through Fail as 1
    /// to 4. A new OfferRewardState member needs a case here and in Read, or it will be rejected.
    /// </summary>
    private static void Write(OfferRewardState value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if (value != OfferRewardState.OfferRewardState_None)
        {
            switch (value)
            {
                case OfferRewardState.OfferRewardState_Accept:
                    ProtoWriter.WriteInt32(1, writer);
                    break;

                case OfferRewardState.OfferRewardState_Finish:
                    ProtoWriter.WriteInt32(2, writer);
                    break;

                case OfferRewardState.OfferRewardState_Done:
                    ProtoWriter.WriteInt32(3, writer);
                    break;

                case OfferRewardState.OfferRewardState_Fail:
                    ProtoWriter.WriteInt32(4, writer);
                    break;

                default:
                    ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        else
        {
            ProtoWriter.WriteInt32(0, writer);
        }
    }

    /// <summary>
    /// Reverses the 0 to 4 table of the OfferRewardState writer. A number such as 5 or -1 falls to
    /// the default branch.
    /// </summary>
    private static OfferRewardState Read(OfferRewardState value, ProtoReader reader)
    {
        OfferRewardState state = default(OfferRewardState);
        int number = reader.ReadInt32();
        switch (number)
        {
            case 0:
                state = OfferRewardState.OfferRewardState_None;
                break;

            case 1:
                state = OfferRewardState.OfferRewardState_Accept;
                break;

            case 2:
                state = OfferRewardState.OfferRewardState_Finish;
                break;

            case 3:
                state = OfferRewardState.OfferRewardState_Done;
                break;

            case 4:
                state = OfferRewardState.OfferRewardState_Fail;
                break;

            default:
                reader.ThrowEnumException(typeof(OfferRewardState), number);
                break;
        }
        return state;
    }

    /// <summary>
    /// Null becomes 0, Money becomes 1 and Diamond becomes 2. Any other member is rejected, even
    /// though the field header has already been written.
    /// </summary>
    private static void Write(MercenaryAddExpType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if (value != MercenaryAddExpType.MercenaryAddExpType_Null)
        {
            switch (value)
            {
                case MercenaryAddExpType.MercenaryAddExpType_Money:
                    ProtoWriter.WriteInt32(1, writer);
                    break;

                case MercenaryAddExpType.MercenaryAddExpType_Diamond:
                    ProtoWriter.WriteInt32(2, writer);
                    break;

                default:
                    ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        else
        {
            ProtoWriter.WriteInt32(0, writer);
        }
    }

    /// <summary>
    /// Accepts only 0, 1 and 2 and maps them back to Null, Money and Diamond.
    /// </summary>
    private static MercenaryAddExpType Read(MercenaryAddExpType value, ProtoReader reader)
    {
        MercenaryAddExpType type = default(MercenaryAddExpType);
        int number = reader.ReadInt32();
        switch (number)
        {
            case 0:
                type = MercenaryAddExpType.MercenaryAddExpType_Null;
                break;

            case 1:
                type = MercenaryAddExpType.MercenaryAddExpType_Money;
                break;

            case 2:
                type = MercenaryAddExpType.MercenaryAddExpType_Diamond;
                break;

            default:
                reader.ThrowEnumException(typeof(MercenaryAddExpType), number);
                break;
        }
        return type;
    }

    /// <summary>
    /// Only two members are encodable: Null as 0 and Battle as 1. Every other MercenaryState value
    /// goes to the exception helper.
    /// </summary>
    private static void Write(MercenaryState value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if (value != MercenaryState.MercenaryState_Null)
        {
            if (value != MercenaryState.MercenaryState_Battle)
            {
                ProtoWriter.ThrowEnumException(writer, value);
            }
            else
            {
                ProtoWriter.WriteInt32(1, writer);
            }
        }
        else
        {
            ProtoWriter.WriteInt32(0, writer);
        }
    }

    /// <summary>
    /// A wire value of 1 gives Battle and 0 gives Null. Anything from 2 upward is rejected.
    /// </summary>
    private static MercenaryState Read(MercenaryState value, ProtoReader reader)
    {
        MercenaryState state = default(MercenaryState);
        int number = reader.ReadInt32();
        switch (number)
        {
            case 0:
                state = MercenaryState.MercenaryState_Null;
                break;

            case 1:
                state = MercenaryState.MercenaryState_Battle;
                break;

            default:
                reader.ThrowEnumException(typeof(MercenaryState), number);
                break;
        }
        return state;
    }

    /// <summary>
    /// None is written as 0, Reward as 1 and Reward_Taked as 2, matching the three cases in Read.
    /// </summary>
    private static void Write(RankStatus value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if (value != RankStatus.RankStatus_None)
        {
            switch (value)
            {
                case RankStatus.RankStatus_Reward:
                    ProtoWriter.WriteInt32(1, writer);
                    break;

                case RankStatus.RankStatus_Reward_Taked:
                    ProtoWriter.WriteInt32(2, writer);
                    break;

                default:
                    ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        else
        {
            ProtoWriter.WriteInt32(0, writer);
        }
    }

    /// <summary>
    /// Maps 0, 1 and 2 back to the three RankStatus members. Any other number is rejected.
    /// </summary>
    private static RankStatus Read(RankStatus value, ProtoReader reader)
    {
        RankStatus status = default(RankStatus);
        int number = reader.ReadInt32();
        switch (number)
        {
            case 0:
                status = RankStatus.RankStatus_None;
                break;

            case 1:
                status = RankStatus.RankStatus_Reward;
                break;

            case 2:
                status = RankStatus.RankStatus_Reward_Taked;
                break;

            default:
                reader.ThrowEnumException(typeof(RankStatus), number);
                break;
        }
        return status;
    }

    /// <summary>
    /// The zero-valued member Green is matched with an equality test, and the switch then handles
    /// Blue, Purple and Orange as 1 to 3.
    /// </summary>
    private static void Write(TransformLevel value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Green is the first member tested, and its wire number is 0.
        if (value == TransformLevel.TransformLevel_Green)
        {
            ProtoWriter.WriteInt32(0, writer);
        }
        else
        {
            switch (value)
            {
                case TransformLevel.TransformLevel_Blue:
                    ProtoWriter.WriteInt32(1, writer);
                    break;

                case TransformLevel.TransformLevel_Purple:
                    ProtoWriter.WriteInt32(2, writer);
                    break;

                case TransformLevel.TransformLevel_Orange:
                    ProtoWriter.WriteInt32(3, writer);
                    break;

                default:
                    ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
    }

    /// <summary>
    /// Reverses the 0 to 3 table used by the TransformLevel writer. A number such as 4 is rejected.
    /// </summary>
    private static TransformLevel Read(TransformLevel value, ProtoReader reader)
    {
        TransformLevel level = default(TransformLevel);
        int number = reader.ReadInt32();
        switch (number)
        {
            case 0:
                level = TransformLevel.TransformLevel_Green;
                break;

            case 1:
                level = TransformLevel.TransformLevel_Blue;
                break;

            case 2:
                level = TransformLevel.TransformLevel_Purple;
                break;

            case 3:
                level = TransformLevel.TransformLevel_Orange;
                break;

            default:
                reader.ThrowEnumException(typeof(TransformLevel), number);
                break;
        }
        return level;
    }

    /// <summary>
    /// Nested inequality tests give None 0, Rune 1, Clip 2 and Transform 3. The order of the tests
    /// does not affect the result, because each member matches exactly one branch.
    /// </summary>
    private static void Write(PrayType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if (value != PrayType.PrayType_None)
        {
            if (value != PrayType.PrayType_Rune)
            {
                if (value != PrayType.PrayType_Clip)
                {
                    if (value != PrayType.PrayType_Transform)
                    {
                        ProtoWriter.ThrowEnumException(writer, value);
                    }
                    else
                    {
                        ProtoWriter.WriteInt32(3, writer);
                    }
                }
                else
                {
                    ProtoWriter.WriteInt32(2, writer);
                }
            }
            else
            {
                ProtoWriter.WriteInt32(1, writer);
            }
        }
        else
        {
            ProtoWriter.WriteInt32(0, writer);
        }
    }

    /// <summary>
    /// Decodes 0 to 3 into None, Rune, Clip and Transform. Every other number goes to the exception
    /// helper.
    /// </summary>
    private static PrayType Read(PrayType value, ProtoReader reader)
    {
        PrayType type = default(PrayType);
        int number = reader.ReadInt32();
        switch (number)
        {
            case 0:
                type = PrayType.PrayType_None;
                break;

            case 1:
                type = PrayType.PrayType_Rune;
                break;

            case 2:
                type = PrayType.PrayType_Clip;
                break;

            case 3:
                type = PrayType.PrayType_Transform;
                break;

            default:
                reader.ThrowEnumException(typeof(PrayType), number);
                break;
        }
        return type;
    }

    /// <summary>
    /// The seven order states, from None to Success, are written as 0 to 6. Each nested test
    /// removes one member, so an unlisted value reaches only the innermost branch.
    /// </summary>
    private static void Write(OrderStateDefine value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if (value != OrderStateDefine.eOrderState_None)
        {
            if (value != OrderStateDefine.eOrderState_Wait_Pay)
            {
                if (value != OrderStateDefine.eOrderState_Pay_Success)
                {
                    if (value != OrderStateDefine.eOrderState_Pay_Failed)
                    {
                        if (value != OrderStateDefine.eOrderState_Wait_Recharge)
                        {
                            if (value != OrderStateDefine.eOrderState_Recharge_Failed)
                            {
                                if (value != OrderStateDefine.eOrderState_Success)
                                {
                                    ProtoWriter.ThrowEnumException(writer, value);
                                }
                                else
                                {
                                    ProtoWriter.WriteInt32(6, writer);
                                }
                            }
                            else
                            {
                                ProtoWriter.WriteInt32(5, writer);
                            }
                        }
                        else
                        {
                            ProtoWriter.WriteInt32(4, writer);
                        }
                    }
                    else
                    {
                        ProtoWriter.WriteInt32(3, writer);
                    }
                }
                else
                {
                    ProtoWriter.WriteInt32(2, writer);
                }
            }
            else
            {
                ProtoWriter.WriteInt32(1, writer);
            }
        }
        else
        {
            ProtoWriter.WriteInt32(0, writer);
        }
    }

    /// <summary>
    /// Reverses the 0 to 6 table of the OrderStateDefine writer. For example, 4 gives Wait_Recharge
    /// and 7 is rejected.
    /// </summary>
    private static OrderStateDefine Read(OrderStateDefine value, ProtoReader reader)
    {
        OrderStateDefine define = default(OrderStateDefine);
        int number = reader.ReadInt32();
        switch (number)
        {
            case 0:
                define = OrderStateDefine.eOrderState_None;
                break;

            case 1:
                define = OrderStateDefine.eOrderState_Wait_Pay;
                break;

            case 2:
                define = OrderStateDefine.eOrderState_Pay_Success;
                break;

            case 3:
                define = OrderStateDefine.eOrderState_Pay_Failed;
                break;

            case 4:
                define = OrderStateDefine.eOrderState_Wait_Recharge;
                break;

            case 5:
                define = OrderStateDefine.eOrderState_Recharge_Failed;
                break;

            case 6:
                define = OrderStateDefine.eOrderState_Success;
                break;

            default:
                reader.ThrowEnumException(typeof(OrderStateDefine), number);
                break;
        }
        return define;
    }

    /// <summary>
    /// Unlike most tables here, this one starts at 1. OK is written as 1 and the three errors as 2,
    /// 3 and 4, so a 0 is never written.
    /// </summary>
    private static void Write(DeleteCharRet value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if (value != DeleteCharRet.DeleteCharRet_OK)
        {
            switch (value)
            {
                case DeleteCharRet.DeleteCharRet_RS_ERROR:
                    ProtoWriter.WriteInt32(2, writer);
                    break;

                case DeleteCharRet.DeleteCharRet_RS_ERROR_IsArmyLeader:
                    ProtoWriter.WriteInt32(3, writer);
                    break;

                case DeleteCharRet.DeleteCharRet_DS_ERROR:
                    ProtoWriter.WriteInt32(4, writer);
                    break;

                default:
                    ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        else
        {
            // OK is the only member that takes the else branch, and it is written as 1.
            ProtoWriter.WriteInt32(1, writer);
        }
    }

    /// <summary>
    /// A wire value of 0 has no case here and goes to the exception helper, like any number above
    /// 4.
    /// </summary>
    private static DeleteCharRet Read(DeleteCharRet value, ProtoReader reader)
    {
        DeleteCharRet ret = default(DeleteCharRet);
        int number = reader.ReadInt32();
        switch (number)
        {
            case 1:
                ret = DeleteCharRet.DeleteCharRet_OK;
                break;

            case 2:
                ret = DeleteCharRet.DeleteCharRet_RS_ERROR;
                break;

            case 3:
                ret = DeleteCharRet.DeleteCharRet_RS_ERROR_IsArmyLeader;
                break;

            case 4:
                ret = DeleteCharRet.DeleteCharRet_DS_ERROR;
                break;

            default:
                reader.ThrowEnumException(typeof(DeleteCharRet), number);
                break;
        }
        return ret;
    }

    /// <summary>
    /// The seven login steps are written as 1 to 7, starting with None as 1, so a wire value of 0
    /// is never produced.
    /// </summary>
    private static void Write(LoginStep value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if (value != LoginStep.LoginStep_None)
        {
            if (value != LoginStep.LoginStep_Access)
            {
                if (value != LoginStep.LoginStep_Relation)
                {
                    if (value != LoginStep.LoginStep_Control)
                    {
                        if (value != LoginStep.LoginStep_Database)
                        {
                            if (value != LoginStep.LoginStep_Game)
                            {
                                if (value != LoginStep.LoginStep_Done)
                                {
                                    ProtoWriter.ThrowEnumException(writer, value);
                                }
                                else
                                {
                                    ProtoWriter.WriteInt32(7, writer);
                                }
                            }
                            else
                            {
                                ProtoWriter.WriteInt32(6, writer);
                            }
                        }
                        else
                        {
                            ProtoWriter.WriteInt32(5, writer);
                        }
                    }
                    else
                    {
                        ProtoWriter.WriteInt32(4, writer);
                    }
                }
                else
                {
                    ProtoWriter.WriteInt32(3, writer);
                }
            }
            else
            {
                ProtoWriter.WriteInt32(2, writer);
            }
        }
        else
        {
            // None is encoded as 1, not 0, and Read depends on that offset.
            ProtoWriter.WriteInt32(1, writer);
        }
    }

    /// <summary>
    /// Maps 1 to 7 back to None through Done. A wire value of 0 is rejected, like 8 or any other
    /// number outside the table.
    /// </summary>
    private static LoginStep Read(LoginStep value, ProtoReader reader)
    {
        LoginStep step = default(LoginStep);
        int number = reader.ReadInt32();
        switch (number)
        {
            case 1:
                step = LoginStep.LoginStep_None;
                break;

            case 2:
                step = LoginStep.LoginStep_Access;
                break;

            case 3:
                step = LoginStep.LoginStep_Relation;
                break;

            case 4:
                step = LoginStep.LoginStep_Control;
                break;

            case 5:
                step = LoginStep.LoginStep_Database;
                break;

            case 6:
                step = LoginStep.LoginStep_Game;
                break;

            case 7:
                step = LoginStep.LoginStep_Done;
                break;

            default:
                reader.ThrowEnumException(typeof(LoginStep), number);
                break;
        }
        return step;
    }

    /// <summary>
    /// Encodes the nested SignInReward.RewardType: BindGold 0, DYB 1, Sword 2 and Skill 3.
    /// </summary>
    private static void Write(SignInReward.RewardType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if (value != SignInReward.RewardType.RWType_BindGold)
        {
            if (value != SignInReward.RewardType.RWType_DYB)
            {
                if (value != SignInReward.RewardType.RWType_Sword)
                {
                    if (value != SignInReward.RewardType.RWType_Skill)
                    {
                        ProtoWriter.ThrowEnumException(writer, value);
                    }
                    else
                    {
                        ProtoWriter.WriteInt32(3, writer);
                    }
                }
                else
                {
                    ProtoWriter.WriteInt32(2, writer);
                }
            }
            else
            {
                ProtoWriter.WriteInt32(1, writer);
            }
        }
        else
        {
            ProtoWriter.WriteInt32(0, writer);
        }
    }

    /// <summary>
    /// Reverses the four-entry RewardType table and rejects any number outside 0 to 3.
    /// </summary>
    private static SignInReward.RewardType Read(SignInReward.RewardType value, ProtoReader reader)
    {
        SignInReward.RewardType rewardType = default(SignInReward.RewardType);
        int number = reader.ReadInt32();
        switch (number)
        {
            case 0:
                rewardType = SignInReward.RewardType.RWType_BindGold;
                break;

            case 1:
                rewardType = SignInReward.RewardType.RWType_DYB;
                break;

            case 2:
                rewardType = SignInReward.RewardType.RWType_Sword;
                break;

            case 3:
                rewardType = SignInReward.RewardType.RWType_Skill;
                break;

            default:
                reader.ThrowEnumException(typeof(SignInReward.RewardType), number);
                break;
        }
        return rewardType;
    }

    /// <summary>
    /// Level, Only, Transfer and Item are written as 0 to 3, in the order they are tested.
    /// </summary>
    private static void Write(SkillLearnCostType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if (value != SkillLearnCostType.Skill_Learn_Level)
        {
            if (value != SkillLearnCostType.Skill_Learn_Only)
            {
                if (value != SkillLearnCostType.Skill_Learn_Transfer)
                {
                    if (value != SkillLearnCostType.Skill_Learn_Item)
                    {
                        ProtoWriter.ThrowEnumException(writer, value);
                    }
                    else
                    {
                        ProtoWriter.WriteInt32(3, writer);
                    }
                }
                else
                {
                    ProtoWriter.WriteInt32(2, writer);
                }
            }
            else
            {
                ProtoWriter.WriteInt32(1, writer);
            }
        }
        else
        {
            ProtoWriter.WriteInt32(0, writer);
        }
    }

    /// <summary>
    /// Decodes 0 to 3 back into the four SkillLearnCostType members. Any other number goes to the
    /// exception helper.
    /// </summary>
    private static SkillLearnCostType Read(SkillLearnCostType value, ProtoReader reader)
    {
        SkillLearnCostType costType = default(SkillLearnCostType);
        int number = reader.ReadInt32();
        switch (number)
        {
            case 0:
                costType = SkillLearnCostType.Skill_Learn_Level;
                break;

            case 1:
                costType = SkillLearnCostType.Skill_Learn_Only;
                break;

            case 2:
                costType = SkillLearnCostType.Skill_Learn_Transfer;
                break;

            case 3:
                costType = SkillLearnCostType.Skill_Learn_Item;
                break;

            default:
                reader.ThrowEnumException(typeof(SkillLearnCostType), number);
                break;
        }
        return costType;
    }

    /// <summary>
    /// Only DoubleSkill (1) and SwitchSkill (2) can be encoded, and no member is mapped to 0.
    /// </summary>
    private static void Write(OperSkillClientCmd.Type value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if (value != OperSkillClientCmd.Type.DoubleSkill)
        {
            if (value != OperSkillClientCmd.Type.SwitchSkill)
            {
                ProtoWriter.ThrowEnumException(writer, value);
            }
            else
            {
                ProtoWriter.WriteInt32(2, writer);
            }
        }
        else
        {
            ProtoWriter.WriteInt32(1, writer);
        }
    }

    /// <summary>
    /// Only 1 and 2 are accepted. A 0 on the wire, like any number other than 1 or 2, goes to the
    /// exception helper.
    /// </summary>
    private static OperSkillClientCmd.Type Read(OperSkillClientCmd.Type value, ProtoReader reader)
    {
        // Starts at the enum default, so each path has a value to return, as in the other readers.
        OperSkillClientCmd.Type delete = default(OperSkillClientCmd.Type);
        int number = reader.ReadInt32();
        switch (number)
        {
            case 1:
                delete = OperSkillClientCmd.Type.DoubleSkill;
                break;

            case 2:
                delete = OperSkillClientCmd.Type.SwitchSkill;
                break;

            default:
                reader.ThrowEnumException(typeof(OperSkillClientCmd.Type), number);
                break;
        }
        return delete;
    }
}
