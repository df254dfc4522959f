using System;
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// A TypeModel that writes protocol-buffer messages by hand for each known type. The methods check
/// the exact runtime type and map each enum value to a fixed wire number.
/// </summary>
public sealed class DTOSerializer : TypeModel
{
    /// <summary>
    /// Writes one OperSkillClientCmd as protocol-buffer fields: field 1 holds type, field 2 holds
    /// ret, and any extension data follows. A field whose value is the default is left out
    /// entirely, so a reader that finds it missing must take the default. For type the default is
    /// CLIENT (wire 1); for ret it is Success (wire 0).
    /// </summary>
    private static void Write(global::ProtoCmd.OperSkillClientCmd instance, ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass could carry fields this method does not
        // write, so it is rejected rather than silently cut down to the base fields.
        if (instance.GetType() != typeof(global::ProtoCmd.OperSkillClientCmd))
        {
            ThrowUnexpectedSubtype(typeof(global::ProtoCmd.OperSkillClientCmd), instance.GetType());
        }

        // CLIENT is the default for type and is never put on the wire. Every other value goes
        // through the default branch, which writes a header and then the mapped number. A message
        // whose type is CLIENT therefore carries no field 1 at all.
        switch (instance.type)
        {
            default:
                // The field header has to come before its value. For field 1 with the varint wire
                // type, the header is the single byte (1 << 3) | 0 = 0x08. SERVER then adds the
                // byte 0x02, so that field takes two bytes.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                switch (instance.type)
                {
                    case global::ProtoCmd.OperSkillClientCmd.Type.CLIENT:
                        ProtoWriter.WriteInt32(1, writer);
                        break;

                    // The number written here is the wire contract with the peer. It is set
                    // explicitly and does not depend on where the member sits in the enum.
                    // Changing it breaks decoding on the other side even if the enum name stays
                    // the same.
                    case global::ProtoCmd.OperSkillClientCmd.Type.SERVER:
                        ProtoWriter.WriteInt32(2, writer);
                        break;

                    // Any type value that is not a named member throws here, for example a cast
                    // from an arbitrary int. Nothing is written for the value in that case.
                    default:
                        ProtoWriter.ThrowEnumException(writer, instance.type);
                        break;
                }

                break;

            case global::ProtoCmd.OperSkillClientCmd.Type.CLIENT:
                break;
        }

        // Success is the default result and is never written. Every other result code is written
        // as field 2, so a message with a Success result carries no field 2.
        switch (instance.ret)
        {
            default:
                // For field 2 with the varint wire type, the header is (2 << 3) | 0 = 0x10. The
                // value follows as a varint. Codes 1 to 127 take one byte, and codes 128 to 16383
                // take two. For example, 130 is encoded as 0x82 0x01.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                switch (instance.ret)
                {
                    case global::ProtoCmd.ErrorCode.Success:
                        ProtoWriter.WriteInt32(0, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AccountNoExist:
                        ProtoWriter.WriteInt32(1, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AccountExist:
                        ProtoWriter.WriteInt32(2, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.UserNameExist:
                        ProtoWriter.WriteInt32(3, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.RoleNoExist:
                        ProtoWriter.WriteInt32(4, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BagFull:
                        ProtoWriter.WriteInt32(5, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MoneyNotEnough:
                        ProtoWriter.WriteInt32(6, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.RedemontionNotEnough:
                        ProtoWriter.WriteInt32(7, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.HonourNotEnough:
                        ProtoWriter.WriteInt32(8, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ExpNotEnough:
                        ProtoWriter.WriteInt32(9, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TicketNotEnough:
                        ProtoWriter.WriteInt32(10, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TongbiNotEnough:
                        ProtoWriter.WriteInt32(11, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ContributionNotEnough:
                        ProtoWriter.WriteInt32(12, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.StardustNotEnough:
                        ProtoWriter.WriteInt32(13, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.StoneNotEnough:
                        ProtoWriter.WriteInt32(14, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BattleValueNotEnough:
                        ProtoWriter.WriteInt32(15, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.RMBNotEnough:
                        ProtoWriter.WriteInt32(16, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AchievementNotEnough:
                        ProtoWriter.WriteInt32(17, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ItemNotEnough:
                        ProtoWriter.WriteInt32(18, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.VipLevNotEnough:
                        ProtoWriter.WriteInt32(19, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.RoleLevelNotEnough:
                        ProtoWriter.WriteInt32(20, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PreMission:
                        ProtoWriter.WriteInt32(21, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MissionNoExist:
                        ProtoWriter.WriteInt32(22, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MissionNotFinish:
                        ProtoWriter.WriteInt32(23, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MissionAlreadyGotAward:
                        ProtoWriter.WriteInt32(24, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MissionRemain:
                        ProtoWriter.WriteInt32(25, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MissionCanNotEscape:
                        ProtoWriter.WriteInt32(26, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MissionHaveJoined:
                        ProtoWriter.WriteInt32(27, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MissionHaveNotEscape:
                        ProtoWriter.WriteInt32(28, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MissionFull:
                        ProtoWriter.WriteInt32(29, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MissionNotStart:
                        ProtoWriter.WriteInt32(30, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MissionNotHard:
                        ProtoWriter.WriteInt32(31, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MissionWin:
                        ProtoWriter.WriteInt32(32, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MissionMaxCount:
                        ProtoWriter.WriteInt32(33, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NpcIDNotMatch:
                        ProtoWriter.WriteInt32(34, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PropsNotEnough:
                        ProtoWriter.WriteInt32(35, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.RankValueNotEnough:
                        ProtoWriter.WriteInt32(36, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PurpleValueNotEnough:
                        ProtoWriter.WriteInt32(37, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.LifeNotEnough:
                        ProtoWriter.WriteInt32(38, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.FriendshipValueNotEnough:
                        ProtoWriter.WriteInt32(40, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ArenaCoinNotEnough:
                        ProtoWriter.WriteInt32(41, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GuildCoinNotEnough:
                        ProtoWriter.WriteInt32(42, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CourageCoinNotEnough:
                        ProtoWriter.WriteInt32(43, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GodCoinNotEnough:
                        ProtoWriter.WriteInt32(44, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GuildActivityCoinNotEnough:
                        ProtoWriter.WriteInt32(45, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.FriendPointsCoinNotEnough:
                        ProtoWriter.WriteInt32(46, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SoulcoinNotEnough:
                        ProtoWriter.WriteInt32(47, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.HuobiNotEnough:
                        ProtoWriter.WriteInt32(48, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.DevilCoinNotEnough:
                        ProtoWriter.WriteInt32(49, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ExploitNotEnough:
                        ProtoWriter.WriteInt32(50, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.DontExgift:
                        ProtoWriter.WriteInt32(51, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ExgiftOver:
                        ProtoWriter.WriteInt32(52, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PvpScoreNotEnough:
                        ProtoWriter.WriteInt32(53, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MuqinCoinNotEnough:
                        ProtoWriter.WriteInt32(54, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BaoshiCoinNotEnough:
                        ProtoWriter.WriteInt32(55, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.YujueCoinNotEnough:
                        ProtoWriter.WriteInt32(56, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.JunliCoinNotEnough:
                        ProtoWriter.WriteInt32(57, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BossCoinNotEnough:
                        ProtoWriter.WriteInt32(58, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.HdCoinNotEnough:
                        ProtoWriter.WriteInt32(59, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CostHpNotEnough:
                        ProtoWriter.WriteInt32(60, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.LanternNotEnough:
                        ProtoWriter.WriteInt32(61, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.JungongNotEnough:
                        ProtoWriter.WriteInt32(62, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ExploreExploitNotEnough:
                        ProtoWriter.WriteInt32(63, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GuildSkillAddExpNotEnough:
                        ProtoWriter.WriteInt32(64, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MazeCoinNotEnough:
                        ProtoWriter.WriteInt32(65, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MazeCoin2NotEnough:
                        ProtoWriter.WriteInt32(66, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.DiaryCoinNotEnough:
                        ProtoWriter.WriteInt32(67, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SpriteCoinNotEnough:
                        ProtoWriter.WriteInt32(68, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ProsnalWingNotEnough:
                        ProtoWriter.WriteInt32(69, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MonkKillPointNotEnough:
                        ProtoWriter.WriteInt32(70, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.HangUpTimeNoEnough:
                        ProtoWriter.WriteInt32(71, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TreatCoinNotEnough:
                        ProtoWriter.WriteInt32(72, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.DreamlandGoldNotEnough:
                        ProtoWriter.WriteInt32(73, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ModelCoinNotEnough:
                        ProtoWriter.WriteInt32(74, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SuiyueCoinNotEnough:
                        ProtoWriter.WriteInt32(75, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GhnrCoinNotEnough:
                        ProtoWriter.WriteInt32(76, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.LvupActivityCoinNotEnough:
                        ProtoWriter.WriteInt32(77, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.WorldChampionCoinNotEnough:
                        ProtoWriter.WriteInt32(78, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.JourneyCoinNotEnough:
                        ProtoWriter.WriteInt32(79, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ExploreStep:
                        ProtoWriter.WriteInt32(80, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.StarDusCoinNotEnough:
                        ProtoWriter.WriteInt32(81, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ExploreAgainEvent:
                        ProtoWriter.WriteInt32(83, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ExploreCommit:
                        ProtoWriter.WriteInt32(84, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NoAwardRetrieve:
                        ProtoWriter.WriteInt32(85, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NoResearch:
                        ProtoWriter.WriteInt32(86, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.Justbattle:
                        ProtoWriter.WriteInt32(87, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PreNoFinish:
                        ProtoWriter.WriteInt32(88, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TimeOut:
                        ProtoWriter.WriteInt32(89, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.EditName:
                        ProtoWriter.WriteInt32(90, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.Editsigature:
                        ProtoWriter.WriteInt32(91, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CreateName:
                        ProtoWriter.WriteInt32(100, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CreateType:
                        ProtoWriter.WriteInt32(101, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GuildRankOut:
                        ProtoWriter.WriteInt32(102, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GuildInfoNotExist:
                        ProtoWriter.WriteInt32(103, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GuildNotExist:
                        ProtoWriter.WriteInt32(104, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GuildMemberOut:
                        ProtoWriter.WriteInt32(105, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.UserNoExist:
                        ProtoWriter.WriteInt32(106, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.UserExist:
                        ProtoWriter.WriteInt32(107, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.UserNameNoExist:
                        ProtoWriter.WriteInt32(130, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.EmptyName:
                        ProtoWriter.WriteInt32(131, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.EmptyContent:
                        ProtoWriter.WriteInt32(132, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.RoleNoOnline:
                        ProtoWriter.WriteInt32(133, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.EmailSendTimeOut:
                        ProtoWriter.WriteInt32(134, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SendSecondAccept:
                        ProtoWriter.WriteInt32(135, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.OnlyHeroBoss:
                        ProtoWriter.WriteInt32(150, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ChatTimeOut:
                        ProtoWriter.WriteInt32(151, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ChatTimeOutError:
                        ProtoWriter.WriteInt32(152, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.WordCountOut:
                        ProtoWriter.WriteInt32(153, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.UploadFaceError:
                        ProtoWriter.WriteInt32(154, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.EmailTitleCountOut:
                        ProtoWriter.WriteInt32(155, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.EmailEmptyTitle:
                        ProtoWriter.WriteInt32(156, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.WishingNoFull:
                        ProtoWriter.WriteInt32(157, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.WishingFull:
                        ProtoWriter.WriteInt32(158, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CannotTreat:
                        ProtoWriter.WriteInt32(159, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ActivityTimeOver:
                        ProtoWriter.WriteInt32(167, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ActivityScoreNotEnough:
                        ProtoWriter.WriteInt32(168, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ExchangeGiftWrongTime:
                        ProtoWriter.WriteInt32(169, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ExchangeActCodeRight:
                        ProtoWriter.WriteInt32(170, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ExchangeActCodeWrongOtf:
                        ProtoWriter.WriteInt32(172, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ExchangeActCodeWrongType:
                        ProtoWriter.WriteInt32(173, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ExchangeActBagFull:
                        ProtoWriter.WriteInt32(174, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ExchangeMoneyNotEnough:
                        ProtoWriter.WriteInt32(175, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PvpNotEnoughTimes:
                        ProtoWriter.WriteInt32(176, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.JungongNotEnoughAward:
                        ProtoWriter.WriteInt32(177, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.JungongOverClamp:
                        ProtoWriter.WriteInt32(178, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AlreadyBuy:
                        ProtoWriter.WriteInt32(180, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ReceiveBagFull:
                        ProtoWriter.WriteInt32(185, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.DisableSendToStrange:
                        ProtoWriter.WriteInt32(190, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.StrangeStranger:
                        ProtoWriter.WriteInt32(191, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.StrangerAccept:
                        ProtoWriter.WriteInt32(192, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.StrangerUnAccept:
                        ProtoWriter.WriteInt32(193, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.EvaluationCount:
                        ProtoWriter.WriteInt32(194, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.UseBagItemLevelNotEnough:
                        ProtoWriter.WriteInt32(195, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ExchangeCountNotEnough:
                        ProtoWriter.WriteInt32(196, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AwardAlReadyRetrieve:
                        ProtoWriter.WriteInt32(197, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.IronTimesNotEnough:
                        ProtoWriter.WriteInt32(198, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MoveCityFunc:
                        ProtoWriter.WriteInt32(199, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MoveCityLevel:
                        ProtoWriter.WriteInt32(200, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MoveCity:
                        ProtoWriter.WriteInt32(201, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PartMoveCity:
                        ProtoWriter.WriteInt32(202, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CityConnect:
                        ProtoWriter.WriteInt32(203, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GiftTypeWrong:
                        ProtoWriter.WriteInt32(204, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GiftTimeWrong:
                        ProtoWriter.WriteInt32(205, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GiftServerWrong:
                        ProtoWriter.WriteInt32(206, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GiftNotExchange:
                        ProtoWriter.WriteInt32(211, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GiftSaleOver:
                        ProtoWriter.WriteInt32(212, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GuildManorNoOpen:
                        ProtoWriter.WriteInt32(213, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GuildManorErrorPlan:
                        ProtoWriter.WriteInt32(214, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GuildManorJoinCdTime:
                        ProtoWriter.WriteInt32(215, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GuildManorRoleFight:
                        ProtoWriter.WriteInt32(216, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GuildManorRoleFlag:
                        ProtoWriter.WriteInt32(217, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GuildManorMemberNotEnough:
                        ProtoWriter.WriteInt32(218, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ManorLeaveError:
                        ProtoWriter.WriteInt32(219, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ManorDoneError:
                        ProtoWriter.WriteInt32(220, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ManorCancelError:
                        ProtoWriter.WriteInt32(221, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ManorEndError:
                        ProtoWriter.WriteInt32(222, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ManorInNoman:
                        ProtoWriter.WriteInt32(223, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ManorChangeJoinTime:
                        ProtoWriter.WriteInt32(224, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ManorInBattle:
                        ProtoWriter.WriteInt32(225, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ManorBattleStarted:
                        ProtoWriter.WriteInt32(226, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.JoinSkillNotEnough:
                        ProtoWriter.WriteInt32(240, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BuyTransferItem:
                        ProtoWriter.WriteInt32(241, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BuyDestination:
                        ProtoWriter.WriteInt32(242, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BuydestinationCrossEx:
                        ProtoWriter.WriteInt32(243, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BuydestinationArriveEx:
                        ProtoWriter.WriteInt32(244, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BuydestinationBanEx:
                        ProtoWriter.WriteInt32(245, writer);
                        break;

                    // This wire number is lower than those of the cases just above it. The pairing
                    // is by name, not by position in the list.
                    case global::ProtoCmd.ErrorCode.TransferItemsNotEnough:
                        ProtoWriter.WriteInt32(239, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BuyTransferRouteLimit:
                        ProtoWriter.WriteInt32(246, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BuyTransferProhibit:
                        ProtoWriter.WriteInt32(247, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TransferWorldMaperror:
                        ProtoWriter.WriteInt32(248, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TransferMoveForib:
                        ProtoWriter.WriteInt32(249, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TransferZoneError:
                        ProtoWriter.WriteInt32(250, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TransferBattuStatuserror:
                        ProtoWriter.WriteInt32(251, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TransferNotbuyroute:
                        ProtoWriter.WriteInt32(252, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TransferNotInTime:
                        ProtoWriter.WriteInt32(253, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TransferPrisonNotbuyroute:
                        ProtoWriter.WriteInt32(254, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TransferIsdeaderror:
                        ProtoWriter.WriteInt32(255, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TransferPrisonLimit:
                        ProtoWriter.WriteInt32(256, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TransferNotOpen:
                        ProtoWriter.WriteInt32(257, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TransferBuyTransferItem:
                        ProtoWriter.WriteInt32(258, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TransferBuyDestination:
                        ProtoWriter.WriteInt32(259, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TransferArriveError:
                        ProtoWriter.WriteInt32(260, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TransferNotInTransfer:
                        ProtoWriter.WriteInt32(261, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TransferNoTransferItem:
                        ProtoWriter.WriteInt32(262, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TransferNoBuyDestination:
                        ProtoWriter.WriteInt32(263, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TransferHasInPrison:
                        ProtoWriter.WriteInt32(264, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TransferNotInPrison:
                        ProtoWriter.WriteInt32(265, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TransferIgnoreRouteLimit:
                        ProtoWriter.WriteInt32(266, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TransferConvExpired:
                        ProtoWriter.WriteInt32(267, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TransferProhibitedRoute:
                        ProtoWriter.WriteInt32(280, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TransferProhibitedBuy:
                        ProtoWriter.WriteInt32(281, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TransferBuyTimesOver:
                        ProtoWriter.WriteInt32(282, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NotEnoughPurple:
                        ProtoWriter.WriteInt32(283, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.IllegalOperation:
                        ProtoWriter.WriteInt32(300, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NotEnoughFool:
                        ProtoWriter.WriteInt32(301, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.InvalidAction:
                        ProtoWriter.WriteInt32(302, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.IllegalInvite:
                        ProtoWriter.WriteInt32(303, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ExpeditionEnd:
                        ProtoWriter.WriteInt32(304, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ExpeditionFinish:
                        ProtoWriter.WriteInt32(305, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ChatStillLock:
                        ProtoWriter.WriteInt32(340, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ChatGmUnlock:
                        ProtoWriter.WriteInt32(341, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ChatUlReason:
                        ProtoWriter.WriteInt32(342, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ChatIsGivenGM:
                        ProtoWriter.WriteInt32(343, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ChatNotFoundUser:
                        ProtoWriter.WriteInt32(344, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ForgenNotEnough:
                        ProtoWriter.WriteInt32(361, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ForgenOverClamp:
                        ProtoWriter.WriteInt32(362, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ForgenOverReset:
                        ProtoWriter.WriteInt32(363, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ForgenSSInvalid:
                        ProtoWriter.WriteInt32(364, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ForgenNothingCanDecompose:
                        ProtoWriter.WriteInt32(365, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ForgenLevelColorInValidAll:
                        ProtoWriter.WriteInt32(366, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ForgenLevelColorInValidPartial:
                        ProtoWriter.WriteInt32(367, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ForgenValuableEquipUninvestigative:
                        ProtoWriter.WriteInt32(368, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ForgenColorMaxed:
                        ProtoWriter.WriteInt32(369, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ArenaRankNotEnough:
                        ProtoWriter.WriteInt32(420, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ArenaRankDifference:
                        ProtoWriter.WriteInt32(421, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ArenaNotEnoughTimes:
                        ProtoWriter.WriteInt32(422, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ArenaNotAskOwnRank:
                        ProtoWriter.WriteInt32(423, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TheVarietyError:
                        ProtoWriter.WriteInt32(440, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GuildNameExist:
                        ProtoWriter.WriteInt32(441, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.EmptyGuildName:
                        ProtoWriter.WriteInt32(442, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.EmptyGuildCreed:
                        ProtoWriter.WriteInt32(443, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GuildNameTooLong:
                        ProtoWriter.WriteInt32(444, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GuildCreedTooLong:
                        ProtoWriter.WriteInt32(445, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GuildIsFull:
                        ProtoWriter.WriteInt32(446, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GuildIsJoin:
                        ProtoWriter.WriteInt32(447, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GuildLevelNotEnought:
                        ProtoWriter.WriteInt32(448, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NotJoinGuild:
                        ProtoWriter.WriteInt32(449, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.HaveNotAuthority:
                        ProtoWriter.WriteInt32(450, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NotGuildConsortia:
                        ProtoWriter.WriteInt32(451, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ConsortiaIsFull:
                        ProtoWriter.WriteInt32(452, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ConsortiaNameExist:
                        ProtoWriter.WriteInt32(453, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GuildAuthCantChange:
                        ProtoWriter.WriteInt32(454, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ConsortiaApplyFull:
                        ProtoWriter.WriteInt32(455, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.LogGameToEmpty:
                        ProtoWriter.WriteInt32(456, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ContributionPind:
                        ProtoWriter.WriteInt32(457, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AlreadyOffline:
                        ProtoWriter.WriteInt32(458, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ConsortiaDismissForbid:
                        ProtoWriter.WriteInt32(459, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.HaveNotConsortia:
                        ProtoWriter.WriteInt32(460, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GuildNoApply:
                        ProtoWriter.WriteInt32(461, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NotApply:
                        ProtoWriter.WriteInt32(462, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.OnlyValidMember:
                        ProtoWriter.WriteInt32(463, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TargetMemberIsFull:
                        ProtoWriter.WriteInt32(464, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TargetMemberJoinTooLong:
                        ProtoWriter.WriteInt32(465, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NeedUseContribute:
                        ProtoWriter.WriteInt32(466, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ConsortiaImpeach:
                        ProtoWriter.WriteInt32(467, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ImpeachTimeNotEnough:
                        ProtoWriter.WriteInt32(468, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ConsortiaHasImpeach:
                        ProtoWriter.WriteInt32(469, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TargetImpeachIng:
                        ProtoWriter.WriteInt32(470, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ImpeachIsToping:
                        ProtoWriter.WriteInt32(471, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ImpeachNoToping:
                        ProtoWriter.WriteInt32(472, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ConsortiaEmitStop:
                        ProtoWriter.WriteInt32(473, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ConsortiaHasEmit:
                        ProtoWriter.WriteInt32(474, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ConsortiaEmitEnough:
                        ProtoWriter.WriteInt32(475, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NotToConsortiaSysMessage:
                        ProtoWriter.WriteInt32(476, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MailIsFull:
                        ProtoWriter.WriteInt32(500, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MailIsDelivery:
                        ProtoWriter.WriteInt32(501, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MailNoContent:
                        ProtoWriter.WriteInt32(502, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MailAcceptorNameIsNotEmpty:
                        ProtoWriter.WriteInt32(503, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MailAcceptorNoExist:
                        ProtoWriter.WriteInt32(504, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MailAcceptorLevelNotEnough:
                        ProtoWriter.WriteInt32(505, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MailAcceptorIsFull:
                        ProtoWriter.WriteInt32(506, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MailWriteLimit:
                        ProtoWriter.WriteInt32(507, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MailTitleEmpty:
                        ProtoWriter.WriteInt32(508, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MailOverdue:
                        ProtoWriter.WriteInt32(509, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MailSysOverdue:
                        ProtoWriter.WriteInt32(510, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MailTargetForbidden:
                        ProtoWriter.WriteInt32(511, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MailReceiveBagFull:
                        ProtoWriter.WriteInt32(512, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MailAttachItemExpire:
                        ProtoWriter.WriteInt32(513, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MailAttachCoinToMe:
                        ProtoWriter.WriteInt32(514, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MailAttachImageCfgID:
                        ProtoWriter.WriteInt32(515, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MailNotFoundMail:
                        ProtoWriter.WriteInt32(516, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MailReadErrorType:
                        ProtoWriter.WriteInt32(517, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MailIsReaded:
                        ProtoWriter.WriteInt32(518, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MailNoCoin:
                        ProtoWriter.WriteInt32(519, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MailNoGetItem:
                        ProtoWriter.WriteInt32(520, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MailMoveCoinErrorType:
                        ProtoWriter.WriteInt32(521, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MailMoveAllCoinErrorType:
                        ProtoWriter.WriteInt32(522, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MailMoveItemErrorType:
                        ProtoWriter.WriteInt32(523, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MailBoxNotOpen:
                        ProtoWriter.WriteInt32(524, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MailNotOver:
                        ProtoWriter.WriteInt32(525, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AuctionItemNotCanTrade:
                        ProtoWriter.WriteInt32(526, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AuctionContentWrong:
                        ProtoWriter.WriteInt32(527, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AuctionNoCoinToSale:
                        ProtoWriter.WriteInt32(528, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AuctionContentNotExist:
                        ProtoWriter.WriteInt32(529, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AuctionLeaseTimeMax:
                        ProtoWriter.WriteInt32(530, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AuctionOverdueTime:
                        ProtoWriter.WriteInt32(531, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AuctionCantCancel:
                        ProtoWriter.WriteInt32(532, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AuctionBuyCoinNotEnough:
                        ProtoWriter.WriteInt32(533, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AuctionGetOverTime:
                        ProtoWriter.WriteInt32(534, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AuctionGetCoinErrorType:
                        ProtoWriter.WriteInt32(535, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AuctionCircumstances:
                        ProtoWriter.WriteInt32(536, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AuctionNotOwner:
                        ProtoWriter.WriteInt32(537, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AuctionLevelWrong:
                        ProtoWriter.WriteInt32(538, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AuctionCateWrong:
                        ProtoWriter.WriteInt32(539, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AuctionOverTime:
                        ProtoWriter.WriteInt32(540, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CannotLater:
                        ProtoWriter.WriteInt32(541, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ArenaCoinNotEnough2:
                        ProtoWriter.WriteInt32(542, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TotalGuildcoinNotEnough:
                        ProtoWriter.WriteInt32(543, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TotalSoulcoinNotEnough:
                        ProtoWriter.WriteInt32(544, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TotalMuqincoinNotEnough:
                        ProtoWriter.WriteInt32(545, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TotalCoinNotEnough:
                        ProtoWriter.WriteInt32(546, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PinchTitleViolation:
                        ProtoWriter.WriteInt32(547, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PinchContentViolation:
                        ProtoWriter.WriteInt32(548, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PinchIBSVipError:
                        ProtoWriter.WriteInt32(549, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PinchIBSTotalMoneyError:
                        ProtoWriter.WriteInt32(550, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PinchIBSActivityError:
                        ProtoWriter.WriteInt32(551, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NotInviteTarget:
                        ProtoWriter.WriteInt32(552, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.IsTheirOwnInvite:
                        ProtoWriter.WriteInt32(553, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.HaveNotBeingInvited:
                        ProtoWriter.WriteInt32(554, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ItemNotExist:
                        ProtoWriter.WriteInt32(560, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MagicNecankNotEnough:
                        ProtoWriter.WriteInt32(561, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.VipExpNotEnough:
                        ProtoWriter.WriteInt32(562, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.IsOwnGuild:
                        ProtoWriter.WriteInt32(563, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BloodCoinNotEnough:
                        ProtoWriter.WriteInt32(564, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SummoningItemNotExist:
                        ProtoWriter.WriteInt32(565, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TargetCannotBeInvited:
                        ProtoWriter.WriteInt32(566, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TargetIsInOtherTeam:
                        ProtoWriter.WriteInt32(567, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TargetNotFound:
                        ProtoWriter.WriteInt32(568, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TeamTypeError:
                        ProtoWriter.WriteInt32(600, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TeamAlreadyApply:
                        ProtoWriter.WriteInt32(601, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TeamMemberOver:
                        ProtoWriter.WriteInt32(602, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TeamMemberFull:
                        ProtoWriter.WriteInt32(603, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TeamApplyValid:
                        ProtoWriter.WriteInt32(604, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TeamLevelNotEnough:
                        ProtoWriter.WriteInt32(605, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TeamNotExist:
                        ProtoWriter.WriteInt32(606, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PGoldNotEnough:
                        ProtoWriter.WriteInt32(607, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AddPGolds:
                        ProtoWriter.WriteInt32(608, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TargetReceiveOver:
                        ProtoWriter.WriteInt32(609, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MyselfReceiveOver:
                        ProtoWriter.WriteInt32(610, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MinLevelNotEnough:
                        ProtoWriter.WriteInt32(611, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MaxLevelNotEnough:
                        ProtoWriter.WriteInt32(612, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BattleValueNotEnough2:
                        ProtoWriter.WriteInt32(613, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.VipLevelNotEnough:
                        ProtoWriter.WriteInt32(614, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MaxVipLevelNotEnough:
                        ProtoWriter.WriteInt32(615, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.UpdatingSelfApplySelf:
                        ProtoWriter.WriteInt32(618, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.UpdatingTargetApplySelf:
                        ProtoWriter.WriteInt32(619, writer);
                        break;

                    // This wire number is lower than those of the two cases just above it. It is
                    // tied to this member, not to its place in the list.
                    case global::ProtoCmd.ErrorCode.TeamTargetError:
                        ProtoWriter.WriteInt32(616, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ParamError:
                        ProtoWriter.WriteInt32(620, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GMCommandError:
                        ProtoWriter.WriteInt32(621, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CanNotSkillCuePoint:
                        ProtoWriter.WriteInt32(622, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CanNotCheat:
                        ProtoWriter.WriteInt32(623, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.WitchGmSoWitch:
                        ProtoWriter.WriteInt32(624, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.WitchUnlockNotEnough:
                        ProtoWriter.WriteInt32(625, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.WitchNotFoundUser:
                        ProtoWriter.WriteInt32(626, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.WitchTargetGm:
                        ProtoWriter.WriteInt32(627, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GuildRankError:
                        ProtoWriter.WriteInt32(630, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CanNotJoinGuild:
                        ProtoWriter.WriteInt32(631, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GuildEmailCountOut:
                        ProtoWriter.WriteInt32(632, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SearchFied:
                        ProtoWriter.WriteInt32(633, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TransferIdError:
                        ProtoWriter.WriteInt32(634, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TransferLevelError:
                        ProtoWriter.WriteInt32(635, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TransferOutPut:
                        ProtoWriter.WriteInt32(636, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GetGoodSear:
                        ProtoWriter.WriteInt32(637, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ItemNoType:
                        ProtoWriter.WriteInt32(638, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ItemNoSubType:
                        ProtoWriter.WriteInt32(639, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ItemNoPos:
                        ProtoWriter.WriteInt32(640, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NotEnoughOtfCoin:
                        ProtoWriter.WriteInt32(641, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NotEnoughAcCoin:
                        ProtoWriter.WriteInt32(642, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AchievementDoing:
                        ProtoWriter.WriteInt32(650, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AchieveScessError:
                        ProtoWriter.WriteInt32(651, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AchieveNoeError:
                        ProtoWriter.WriteInt32(652, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.EF_QuestDoing:
                        ProtoWriter.WriteInt32(653, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.EF_NoQuest:
                        ProtoWriter.WriteInt32(654, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.EF_QuestTypeError:
                        ProtoWriter.WriteInt32(655, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.EF_QuestNotFinish:
                        ProtoWriter.WriteInt32(656, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.EF_QuestCfg:
                        ProtoWriter.WriteInt32(657, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.EF_NoCharge:
                        ProtoWriter.WriteInt32(658, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.EF_RewardError:
                        ProtoWriter.WriteInt32(659, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SealLevelError:
                        ProtoWriter.WriteInt32(670, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SealCarryError:
                        ProtoWriter.WriteInt32(671, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SealAlreadyGet:
                        ProtoWriter.WriteInt32(672, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SealIdNotEquip:
                        ProtoWriter.WriteInt32(673, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SealIdNotMatch:
                        ProtoWriter.WriteInt32(674, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SealBagError:
                        ProtoWriter.WriteInt32(675, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.IndependenceAnsError:
                        ProtoWriter.WriteInt32(680, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.RewardHaveOpen:
                        ProtoWriter.WriteInt32(681, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BountyNoPublish:
                        ProtoWriter.WriteInt32(690, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PublishMessageError:
                        ProtoWriter.WriteInt32(691, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PublishTimeCdError:
                        ProtoWriter.WriteInt32(692, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BountyPublishError:
                        ProtoWriter.WriteInt32(693, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BountyNoCannotPublish:
                        ProtoWriter.WriteInt32(694, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BountyAccept:
                        ProtoWriter.WriteInt32(695, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BountyAccomplish:
                        ProtoWriter.WriteInt32(696, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BountyNoOverdue:
                        ProtoWriter.WriteInt32(697, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BountyAlreadyAccept:
                        ProtoWriter.WriteInt32(698, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BountyAcceptNum:
                        ProtoWriter.WriteInt32(699, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BountyNotCanAccept:
                        ProtoWriter.WriteInt32(700, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AcceptNoPublish:
                        ProtoWriter.WriteInt32(701, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BountyNotCancel:
                        ProtoWriter.WriteInt32(702, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BountyNoAccept:
                        ProtoWriter.WriteInt32(703, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BountyIsAccepting:
                        ProtoWriter.WriteInt32(704, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BountyIsAddIng:
                        ProtoWriter.WriteInt32(705, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BountyMessageEmpty:
                        ProtoWriter.WriteInt32(706, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BountyTypeError:
                        ProtoWriter.WriteInt32(707, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.VigorNotEnough:
                        ProtoWriter.WriteInt32(730, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.VigorPowerOverLimit:
                        ProtoWriter.WriteInt32(731, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.StarDestinationAlreadyGained:
                        ProtoWriter.WriteInt32(732, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MonthlyCardGained:
                        ProtoWriter.WriteInt32(733, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PayPrizeGained:
                        ProtoWriter.WriteInt32(734, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.VipWeekPrizeGained:
                        ProtoWriter.WriteInt32(735, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PriestBowlRefined:
                        ProtoWriter.WriteInt32(736, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SignInNotSigned:
                        ProtoWriter.WriteInt32(737, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SignInSumRewardGot:
                        ProtoWriter.WriteInt32(738, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SignInFillRewardGot:
                        ProtoWriter.WriteInt32(739, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PriestBowlAlreadyPoured:
                        ProtoWriter.WriteInt32(740, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.FirstPayRewardGained:
                        ProtoWriter.WriteInt32(741, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.OnlineRewardGained:
                        ProtoWriter.WriteInt32(742, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GiftPackageExpired:
                        ProtoWriter.WriteInt32(743, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GiftPackageBought:
                        ProtoWriter.WriteInt32(744, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GiftPackageNotOnSale:
                        ProtoWriter.WriteInt32(745, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.OnlineRewardNotYet:
                        ProtoWriter.WriteInt32(746, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.DailySignInNotFound:
                        ProtoWriter.WriteInt32(747, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.RMechanized:
                        ProtoWriter.WriteInt32(760, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BNotForRMech:
                        ProtoWriter.WriteInt32(761, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ModelMechanized:
                        ProtoWriter.WriteInt32(762, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ModelNotMechanized:
                        ProtoWriter.WriteInt32(763, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MIsRMech:
                        ProtoWriter.WriteInt32(764, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.RIsMMech:
                        ProtoWriter.WriteInt32(765, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.InCurseNinMist:
                        ProtoWriter.WriteInt32(800, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NotInCurseNinMist:
                        ProtoWriter.WriteInt32(801, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.InCopyCurseNinMist:
                        ProtoWriter.WriteInt32(802, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.IllegalPartner:
                        ProtoWriter.WriteInt32(803, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.InPublish:
                        ProtoWriter.WriteInt32(804, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.InAccept:
                        ProtoWriter.WriteInt32(805, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.HaveApplyed:
                        ProtoWriter.WriteInt32(806, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ApplyCdTime:
                        ProtoWriter.WriteInt32(807, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CancelCdTime:
                        ProtoWriter.WriteInt32(808, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.InApply:
                        ProtoWriter.WriteInt32(809, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NotInApply:
                        ProtoWriter.WriteInt32(810, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NotInAccept:
                        ProtoWriter.WriteInt32(811, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.InSaveCdTime:
                        ProtoWriter.WriteInt32(812, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.InDeleteCdTime:
                        ProtoWriter.WriteInt32(813, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TargetCantApply:
                        ProtoWriter.WriteInt32(814, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CantGainApplyInfo:
                        ProtoWriter.WriteInt32(815, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CreateParamErr:
                        ProtoWriter.WriteInt32(816, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SealIdHasEquiped:
                        ProtoWriter.WriteInt32(820, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NoBountyWhereComplete:
                        ProtoWriter.WriteInt32(821, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NotInEndlessStair:
                        ProtoWriter.WriteInt32(830, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.FamousNotEnough:
                        ProtoWriter.WriteInt32(835, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.WorshipFriendsMax:
                        ProtoWriter.WriteInt32(836, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.WorshipTodayByTheStyleMax:
                        ProtoWriter.WriteInt32(837, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.WorshipByTheStyleBigOrSmall:
                        ProtoWriter.WriteInt32(838, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.WorshipTodayByTheRoleMax:
                        ProtoWriter.WriteInt32(840, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.WorshipByTheRoleBigOrSmall:
                        ProtoWriter.WriteInt32(841, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CanNotWorship:
                        ProtoWriter.WriteInt32(842, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.WorshipTimesMax:
                        ProtoWriter.WriteInt32(843, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.WorshipTimesMin:
                        ProtoWriter.WriteInt32(844, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NotEnoughBlessTime:
                        ProtoWriter.WriteInt32(845, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.LevelRewardAlreadyGained:
                        ProtoWriter.WriteInt32(846, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NotLoginYet:
                        ProtoWriter.WriteInt32(847, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.RMonsterTypeError:
                        ProtoWriter.WriteInt32(860, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CannotFix:
                        ProtoWriter.WriteInt32(861, writer);
                        break;

                    // This wire number is higher than those of the three cases that follow. The
                    // order of the cases does not affect what is written.
                    case global::ProtoCmd.ErrorCode.cCountMax:
                        ProtoWriter.WriteInt32(865, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SoulCountMax:
                        ProtoWriter.WriteInt32(862, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SoulCountMin:
                        ProtoWriter.WriteInt32(863, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.JunLiNotEnough:
                        ProtoWriter.WriteInt32(864, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.FriendPlaceError:
                        ProtoWriter.WriteInt32(880, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.FriendLevelError:
                        ProtoWriter.WriteInt32(881, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.FriendIsMaxError:
                        ProtoWriter.WriteInt32(882, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.FriendApplyIsMaxError:
                        ProtoWriter.WriteInt32(883, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.LastPlayCountNotEnough:
                        ProtoWriter.WriteInt32(900, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TodayPlayTimeNotEnough:
                        ProtoWriter.WriteInt32(901, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.DungeonNotConfirm:
                        ProtoWriter.WriteInt32(902, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MemberFull:
                        ProtoWriter.WriteInt32(903, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GroupNotExist:
                        ProtoWriter.WriteInt32(904, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.InTeamNeedConsult:
                        ProtoWriter.WriteInt32(905, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.DungeonNotMatch:
                        ProtoWriter.WriteInt32(906, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.LevelCanNotEnter:
                        ProtoWriter.WriteInt32(907, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.LevelSourceDataInvalid:
                        ProtoWriter.WriteInt32(910, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.LevelPassDataInvalid:
                        ProtoWriter.WriteInt32(911, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.LevelGroupDataInvalid:
                        ProtoWriter.WriteInt32(912, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MissionLevelNotEnough:
                        ProtoWriter.WriteInt32(913, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GuildRankNotEnough:
                        ProtoWriter.WriteInt32(914, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.VipLevNotEnough2:
                        ProtoWriter.WriteInt32(915, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.HeadImageCanNotSet:
                        ProtoWriter.WriteInt32(916, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PreResurgence:
                        ProtoWriter.WriteInt32(917, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NotEnemy:
                        ProtoWriter.WriteInt32(918, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AlreadyChallenge:
                        ProtoWriter.WriteInt32(919, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ChallengeNotEnough:
                        ProtoWriter.WriteInt32(920, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ImprintNoStudy:
                        ProtoWriter.WriteInt32(922, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ImprintHaveStudy:
                        ProtoWriter.WriteInt32(923, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AlreadyComboActive:
                        ProtoWriter.WriteInt32(924, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ComboActiveConditionNotEnough:
                        ProtoWriter.WriteInt32(925, writer);
                        break;

                    // This code is much larger than its neighbours, and at 51003 it takes three
                    // varint bytes instead of two. Values from 16384 to 2097151 need three bytes.
                    case global::ProtoCmd.ErrorCode.WorldBossAlreadySendHp:
                        ProtoWriter.WriteInt32(51003, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.WrReceiveReward:
                        ProtoWriter.WriteInt32(930, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.WrHaveregAward:
                        ProtoWriter.WriteInt32(931, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.WrNoFight:
                        ProtoWriter.WriteInt32(932, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CongRole:
                        ProtoWriter.WriteInt32(940, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CongFull:
                        ProtoWriter.WriteInt32(941, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SameCong:
                        ProtoWriter.WriteInt32(942, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.DyingMoney:
                        ProtoWriter.WriteInt32(943, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.DyingRebirth:
                        ProtoWriter.WriteInt32(944, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.RolesLevelLow:
                        ProtoWriter.WriteInt32(945, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CongNoExist:
                        ProtoWriter.WriteInt32(946, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CanNotReceive:
                        ProtoWriter.WriteInt32(947, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.FreshmanReceiveOver:
                        ProtoWriter.WriteInt32(948, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.InChat:
                        ProtoWriter.WriteInt32(949, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NoAugury:
                        ProtoWriter.WriteInt32(950, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AuguryCount:
                        ProtoWriter.WriteInt32(951, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MoveCityIsNormal:
                        ProtoWriter.WriteInt32(952, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ExpeditionHelpTooMuch:
                        ProtoWriter.WriteInt32(960, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ExpeditionNoHelp:
                        ProtoWriter.WriteInt32(961, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ExpeditionHelpTimesEnough:
                        ProtoWriter.WriteInt32(962, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ExpeditionHelpedTooMuch:
                        ProtoWriter.WriteInt32(963, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ExpeditionHaveHlped:
                        ProtoWriter.WriteInt32(964, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ExpeditionCanNotHelp:
                        ProtoWriter.WriteInt32(965, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AggressiveNotEnough:
                        ProtoWriter.WriteInt32(966, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.LogInvalid:
                        ProtoWriter.WriteInt32(980, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PasRight:
                        ProtoWriter.WriteInt32(981, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PrizeNo:
                        ProtoWriter.WriteInt32(982, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AlreadyReceive:
                        ProtoWriter.WriteInt32(983, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.VipEmpty:
                        ProtoWriter.WriteInt32(990, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.StarRinged:
                        ProtoWriter.WriteInt32(991, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.StarRingeTakeOff:
                        ProtoWriter.WriteInt32(1000, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.GradeNotEnough:
                        ProtoWriter.WriteInt32(1001, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MinibossAlreadyPrizeByLevel:
                        ProtoWriter.WriteInt32(1011, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MinibossAlreadyPrizeByTurn:
                        ProtoWriter.WriteInt32(1012, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MinibossAlreadyAttackRight:
                        ProtoWriter.WriteInt32(1013, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MinibossAlreadyPrizeOverCount:
                        ProtoWriter.WriteInt32(1014, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SpiritNoLucklySpirit:
                        ProtoWriter.WriteInt32(1020, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SpritePrizeOver:
                        ProtoWriter.WriteInt32(1021, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ConditionNotMatch:
                        ProtoWriter.WriteInt32(1022, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.InArmy:
                        ProtoWriter.WriteInt32(1023, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AlreadyLost:
                        ProtoWriter.WriteInt32(1024, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.InHelpBattleCd:
                        ProtoWriter.WriteInt32(1025, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.InvincibleTown:
                        ProtoWriter.WriteInt32(1026, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NotRigthRoad:
                        ProtoWriter.WriteInt32(1027, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SameRoad:
                        ProtoWriter.WriteInt32(1028, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SoulAlreadyReleased:
                        ProtoWriter.WriteInt32(1029, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SoulOneAlreadyReleased:
                        ProtoWriter.WriteInt32(1030, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SoulAlreadyReceived:
                        ProtoWriter.WriteInt32(1031, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SoulOneAlreadyReceived:
                        ProtoWriter.WriteInt32(1032, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.FourSoulSqr:
                        ProtoWriter.WriteInt32(1033, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.OneSoulSqr:
                        ProtoWriter.WriteInt32(1034, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.FourAndOneSoulLackLevel:
                        ProtoWriter.WriteInt32(1035, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.AntiAddictionOffline:
                        ProtoWriter.WriteInt32(1036, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.SoulReleaseNeedSpirit:
                        ProtoWriter.WriteInt32(1037, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MakingRoleTime:
                        ProtoWriter.WriteInt32(1038, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MakingRoleFirstTime:
                        ProtoWriter.WriteInt32(1039, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MakingRoleOver:
                        ProtoWriter.WriteInt32(1040, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MakingRoleName:
                        ProtoWriter.WriteInt32(1041, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MakingRoleNum:
                        ProtoWriter.WriteInt32(1042, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MakingRoleDate:
                        ProtoWriter.WriteInt32(1043, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MakingRoleTel:
                        ProtoWriter.WriteInt32(1044, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MakingRoleProb:
                        ProtoWriter.WriteInt32(1045, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MakingRoleSpe:
                        ProtoWriter.WriteInt32(1046, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MakingRoleIcon:
                        ProtoWriter.WriteInt32(1047, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MakingRoleWeapon:
                        ProtoWriter.WriteInt32(1048, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MakingRoleCloth:
                        ProtoWriter.WriteInt32(1049, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.MakingRoleChatTime:
                        ProtoWriter.WriteInt32(1050, writer);
                        break;

                    // This code sits far outside the range around it. It still fits in two varint
                    // bytes, since 7785 is below 16384.
                    case global::ProtoCmd.ErrorCode.GuildRenameLessLimit:
                        ProtoWriter.WriteInt32(7785, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BuyGoldRechargeTimeLimit:
                        ProtoWriter.WriteInt32(1101, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BuyGoldRechargePadingCnt:
                        ProtoWriter.WriteInt32(1102, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BuyGoldRechargeFinished:
                        ProtoWriter.WriteInt32(1103, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BuyGoldRechargePaied:
                        ProtoWriter.WriteInt32(1104, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PayOrderCreateByOtherIap:
                        ProtoWriter.WriteInt32(1105, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PrefPlayerIDInvalid:
                        ProtoWriter.WriteInt32(1201, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PrefPlayerExisted:
                        ProtoWriter.WriteInt32(1202, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PrefplayerCntReachedMax:
                        ProtoWriter.WriteInt32(1205, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PvpPropsInvalid:
                        ProtoWriter.WriteInt32(1301, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ArenaPvpAlreadyLocked:
                        ProtoWriter.WriteInt32(1302, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.PlayerHadNotBoughtInt:
                        ProtoWriter.WriteInt32(1321, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BlackShadowNotOpen:
                        ProtoWriter.WriteInt32(1331, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BlackShadowOverdue:
                        ProtoWriter.WriteInt32(1332, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BlackShadowNotCast:
                        ProtoWriter.WriteInt32(1333, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BlackShadowHaveCast:
                        ProtoWriter.WriteInt32(1334, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BlackShadowNotTake:
                        ProtoWriter.WriteInt32(1335, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BlackShadowHaveTake:
                        ProtoWriter.WriteInt32(1336, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BlackShadowCostZero:
                        ProtoWriter.WriteInt32(1337, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BlackShadowOver:
                        ProtoWriter.WriteInt32(1338, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BlackShadowNotKill:
                        ProtoWriter.WriteInt32(1339, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BlackShadowTakeSoul:
                        ProtoWriter.WriteInt32(1341, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BlackShadowResultNot:
                        ProtoWriter.WriteInt32(1342, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BlackShadowEnoughTime:
                        ProtoWriter.WriteInt32(1343, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BlackShadowNotOpened:
                        ProtoWriter.WriteInt32(1344, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BlackShadowNoTitle:
                        ProtoWriter.WriteInt32(1350, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BlackShadowNoType:
                        ProtoWriter.WriteInt32(1351, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BlackShadowNotCut:
                        ProtoWriter.WriteInt32(1352, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BlackShadowWithoutPPT:
                        ProtoWriter.WriteInt32(1353, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CommentHasSupport:
                        ProtoWriter.WriteInt32(1360, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CommentHasNotSupport:
                        ProtoWriter.WriteInt32(1361, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CommentCanNotSupport:
                        ProtoWriter.WriteInt32(1362, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CommentHasDeleted:
                        ProtoWriter.WriteInt32(1363, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CommentNotFound:
                        ProtoWriter.WriteInt32(1364, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CommentNotDelete:
                        ProtoWriter.WriteInt32(1365, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CommentBeSupportOut:
                        ProtoWriter.WriteInt32(1366, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.BlackShadowDisplayLimit:
                        ProtoWriter.WriteInt32(1367, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.DataNalityNotOpen:
                        ProtoWriter.WriteInt32(1370, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CardNum:
                        ProtoWriter.WriteInt32(1371, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CardInfo:
                        ProtoWriter.WriteInt32(1372, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CardOrder:
                        ProtoWriter.WriteInt32(1373, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CardOccupy:
                        ProtoWriter.WriteInt32(1374, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CardStack:
                        ProtoWriter.WriteInt32(1375, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CardEquipped:
                        ProtoWriter.WriteInt32(1376, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CardScience:
                        ProtoWriter.WriteInt32(1377, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CardGridNum:
                        ProtoWriter.WriteInt32(1378, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CardNotReach:
                        ProtoWriter.WriteInt32(1380, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CardNotEnough:
                        ProtoWriter.WriteInt32(1381, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CardNonUpdate:
                        ProtoWriter.WriteInt32(1382, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CardMaxLevel:
                        ProtoWriter.WriteInt32(1383, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CardNotFind:
                        ProtoWriter.WriteInt32(1384, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.DiaryTimeOver:
                        ProtoWriter.WriteInt32(1385, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CardMoveForbidden:
                        ProtoWriter.WriteInt32(1386, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CardPutFree:
                        ProtoWriter.WriteInt32(1387, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CardThisOrderFought:
                        ProtoWriter.WriteInt32(1388, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CardBagItemIsNotCard:
                        ProtoWriter.WriteInt32(1389, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CardBagItemIsNotCardOfRate:
                        ProtoWriter.WriteInt32(1390, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CardBagItemCountNotEnough:
                        ProtoWriter.WriteInt32(1391, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CardBagItemNotFind:
                        ProtoWriter.WriteInt32(1392, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CardBagItemUseTimesOut:
                        ProtoWriter.WriteInt32(1393, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CardBagItemRateTimesOut:
                        ProtoWriter.WriteInt32(1394, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CanNotShowLeisure:
                        ProtoWriter.WriteInt32(1400, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NotFound:
                        ProtoWriter.WriteInt32(1401, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.LeisureTimeOver:
                        ProtoWriter.WriteInt32(1402, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.EF_VIPNotEnough:
                        ProtoWriter.WriteInt32(1410, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.EF_RePay:
                        ProtoWriter.WriteInt32(1411, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NotOnCollectTime:
                        ProtoWriter.WriteInt32(1450, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CommonActivityProgressNotReach:
                        ProtoWriter.WriteInt32(1471, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.DoActivityConditionPermissionNotReach:
                        ProtoWriter.WriteInt32(1500, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.RedPadding:
                        ProtoWriter.WriteInt32(1551, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.OffLineReward:
                        ProtoWriter.WriteInt32(1561, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TreasureTime:
                        ProtoWriter.WriteInt32(1562, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.TreasureIllegal:
                        ProtoWriter.WriteInt32(1563, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.DressPageUnchangeable:
                        ProtoWriter.WriteInt32(1570, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.DressPageNameTooLong:
                        ProtoWriter.WriteInt32(1571, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.DressPageNameContainsForbiddenChars:
                        ProtoWriter.WriteInt32(1572, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.DressPageNameEmpty:
                        ProtoWriter.WriteInt32(1573, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.DressPageIdOutOfRange:
                        ProtoWriter.WriteInt32(1574, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.DressPageIdInvalid:
                        ProtoWriter.WriteInt32(1575, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.DressLayerNotActivated:
                        ProtoWriter.WriteInt32(1576, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.DressPageIsActivated:
                        ProtoWriter.WriteInt32(1577, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NoDressDefaultAward:
                        ProtoWriter.WriteInt32(1578, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.HasGotDressDefaultAward:
                        ProtoWriter.WriteInt32(1579, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NoMoreDressPageAvailable:
                        ProtoWriter.WriteInt32(1580, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.DependenceAnnouncementtimeLess:
                        ProtoWriter.WriteInt32(1581, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.DependenceAnnouncementtimeMore:
                        ProtoWriter.WriteInt32(1582, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.DependenceNowTimeLess:
                        ProtoWriter.WriteInt32(1583, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.DependenceNowTimeMore:
                        ProtoWriter.WriteInt32(1584, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ServerMaintained:
                        ProtoWriter.WriteInt32(1585, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.CreateRoleBan:
                        ProtoWriter.WriteInt32(1586, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NotToken:
                        ProtoWriter.WriteInt32(1587, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.DragoonCfgError:
                        ProtoWriter.WriteInt32(1588, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.NotInSameMap:
                        ProtoWriter.WriteInt32(1589, writer);
                        break;

                    // A ret value without a case above throws here. That covers any code added to
                    // the enum but not mapped, and any value cast from an int. Nothing more is
                    // written for this message after the throw.
                    default:
                        ProtoWriter.ThrowEnumException(writer, instance.ret);
                        break;
                }

                break;

            case global::ProtoCmd.ErrorCode.Success:
                break;
        }

        // Extension data is written last, after the known fields 1 and 2. Unknown fields carried
        // by the instance are sent back out with it, so they are not lost when the message is
        // passed on.
        ProtoWriter.AppendExtensionData(instance, writer);
    }
}
