using ProtoBuf;
using ProtoBuf.Meta;
using System.Security;


public sealed partial class DTOSerializer : TypeModel {
		/// <summary>
		/// Writes one LearnSkillClientCmd as protobuf fields 1 to 5 in ascending order, then any
		/// retained extension data. Fields 1 and 2 are always written. Fields 3, 4 and 5 are
		/// written only when they differ from their default, so a reader sees a missing field as
		/// zero, or as Other for the result code.
		/// </summary>
		private static void Write(ProtoCmd.LearnSkillClientCmd message, ProtoBuf.ProtoWriter writer) {
			// Only the exact type is accepted. A subclass could carry members this writer does not
			// know about, and they would be dropped without notice, so a subtype throws before any
			// byte is written.
			if (message.GetType() != typeof(ProtoCmd.LearnSkillClientCmd))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.LearnSkillClientCmd), message.GetType());
			}
			// The fields are read into locals one at a time, just before each is encoded, so each
			// value is read once for its header decision and its payload.
			uint skillId = message.skill_id;
			// Field 1 with the varint wire type gives the tag byte (1 << 3) | 0 = 0x08. The header
			// must come before the value, or the reader cannot tell which field the bytes belong
			// to.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// skill_id is written even when it is 0. As an unsigned varint, 300 becomes the two
			// bytes 0xAC 0x02 and 5 becomes the single byte 0x05.
			ProtoBuf.ProtoWriter.WriteUInt32(skillId, writer);
			// Unlike fields 3 to 5, the cost type has no default check, so a cost of
			// LearnCostType_EXP (wire 0) is still sent explicitly as tag 0x10 followed by 0x00.
			ProtoCmd.SkillLearnCostType costType = message.cost_type;
			// The header is written before the value is checked. An unknown cost type therefore
			// throws after tag 0x10 is already in the writer's output.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			// Each enum member is mapped to its wire number explicitly instead of being cast. The
			// numbers on the wire are fixed by this switch, not by the C# underlying values. A new
			// cost type needs its own case here, or it reaches the default and throws.
			switch (costType)
			{
				case ProtoCmd.SkillLearnCostType.LearnCostType_EXP:
				{
					// LearnCostType_EXP is wire value 0, the protobuf enum default.
					ProtoBuf.ProtoWriter.WriteInt32(0, writer);
					break;
				}
				case ProtoCmd.SkillLearnCostType.LearnCostType_ZENY:
				{
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				}
				case ProtoCmd.SkillLearnCostType.LearnCostType_GUILD:
				{
					ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;
				}
				case ProtoCmd.SkillLearnCostType.LearnCostType_FESTIVAL:
				{
					ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					break;
				}
				// Any value without a case here, including an integer cast into the enum, is
				// reported through the writer as an enum error rather than being sent.
				default:
				{
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, costType);
					break;
				}
			}
			// Field 3 is sent only when it is non-zero. The reader cannot tell an explicit 0 from
			// an absent field, and both read back as 0.
			uint breakKeang = message.break_keang;
			if (breakKeang != 0u)
			{
				// Tag for field 3 with the varint type: (3 << 3) | 0 = 0x18.
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(breakKeang, writer);
			}
			// The result code is omitted when it is Other, the member that maps to wire 0. Only
			// then is the field-4 header written, so skipping Other produces no bytes at all.
			ProtoCmd.ErrorCode ret = message.ret;
			if (ret != ProtoCmd.ErrorCode.Other)
			{
				// Tag for field 4 with the varint type: (4 << 3) | 0 = 0x20. The header is emitted
				// before the switch, so an unmapped code throws after this byte has been written.
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				// Result codes map to fixed wire numbers that are not contiguous: 38 jumps to 40,
				// 91 to 100, 107 to 130, and so on. The wire number must be taken from the case,
				// never from a position or an enum ordinal. A code missing from this table cannot
				// be sent and ends in the default.
				switch (ret)
				{
					// This case writes 0 for Other. The guard above means Other never reaches the
					// switch.
					case ProtoCmd.ErrorCode.Other:
					{
						ProtoBuf.ProtoWriter.WriteInt32(0, writer);
						break;
					}
					// Success is wire 1. Because the field is omitted only for Other, a success
					// result is always sent explicitly as 0x20 0x01.
					case ProtoCmd.ErrorCode.Success:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1, writer);
						break;
					}
					case ProtoCmd.ErrorCode.Illegal:
					{
						ProtoBuf.ProtoWriter.WriteInt32(2, writer);
						break;
					}
					case ProtoCmd.ErrorCode.DBError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(3, writer);
						break;
					}
					case ProtoCmd.ErrorCode.Timeout:
					{
						ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						break;
					}
					case ProtoCmd.ErrorCode.WriteFailure:
					{
						ProtoBuf.ProtoWriter.WriteInt32(5, writer);
						break;
					}
					case ProtoCmd.ErrorCode.DBException:
					{
						ProtoBuf.ProtoWriter.WriteInt32(6, writer);
						break;
					}
					case ProtoCmd.ErrorCode.BuildRoleError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(7, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SaveRoleError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(8, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ProtobufError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(9, writer);
						break;
					}
					case ProtoCmd.ErrorCode.UnknownVersion:
					{
						ProtoBuf.ProtoWriter.WriteInt32(10, writer);
						break;
					}
					case ProtoCmd.ErrorCode.HttpError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(11, writer);
						break;
					}
					case ProtoCmd.ErrorCode.RoleNotExist:
					{
						ProtoBuf.ProtoWriter.WriteInt32(12, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NameIllegal:
					{
						ProtoBuf.ProtoWriter.WriteInt32(13, writer);
						break;
					}
					case ProtoCmd.ErrorCode.AssetsNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(14, writer);
						break;
					}
					case ProtoCmd.ErrorCode.GuidProblem:
					{
						ProtoBuf.ProtoWriter.WriteInt32(15, writer);
						break;
					}
					case ProtoCmd.ErrorCode.JobNotMatch:
					{
						ProtoBuf.ProtoWriter.WriteInt32(16, writer);
						break;
					}
					case ProtoCmd.ErrorCode.GroundBlock:
					{
						ProtoBuf.ProtoWriter.WriteInt32(17, writer);
						break;
					}
					case ProtoCmd.ErrorCode.LockInvalid:
					{
						ProtoBuf.ProtoWriter.WriteInt32(18, writer);
						break;
					}
					case ProtoCmd.ErrorCode.BagFull:
					{
						ProtoBuf.ProtoWriter.WriteInt32(19, writer);
						break;
					}
					case ProtoCmd.ErrorCode.BagLocked:
					{
						ProtoBuf.ProtoWriter.WriteInt32(20, writer);
						break;
					}
					case ProtoCmd.ErrorCode.EmptyObjectid:
					{
						ProtoBuf.ProtoWriter.WriteInt32(21, writer);
						break;
					}
					case ProtoCmd.ErrorCode.UseItemNone:
					{
						ProtoBuf.ProtoWriter.WriteInt32(22, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoGoddessOpen:
					{
						ProtoBuf.ProtoWriter.WriteInt32(23, writer);
						break;
					}
					case ProtoCmd.ErrorCode.GoddessCondUnsatisfied:
					{
						ProtoBuf.ProtoWriter.WriteInt32(24, writer);
						break;
					}
					case ProtoCmd.ErrorCode.StarNotReach:
					{
						ProtoBuf.ProtoWriter.WriteInt32(25, writer);
						break;
					}
					case ProtoCmd.ErrorCode.GoddessUnlocked:
					{
						ProtoBuf.ProtoWriter.WriteInt32(26, writer);
						break;
					}
					case ProtoCmd.ErrorCode.GoddessLocked:
					{
						ProtoBuf.ProtoWriter.WriteInt32(27, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoTarget:
					{
						ProtoBuf.ProtoWriter.WriteInt32(28, writer);
						break;
					}
					case ProtoCmd.ErrorCode.HandInSingUp:
					{
						ProtoBuf.ProtoWriter.WriteInt32(29, writer);
						break;
					}
					case ProtoCmd.ErrorCode.RankNotExist:
					{
						ProtoBuf.ProtoWriter.WriteInt32(30, writer);
						break;
					}
					case ProtoCmd.ErrorCode.RankNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(31, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SyncNameFail:
					{
						ProtoBuf.ProtoWriter.WriteInt32(32, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SceneTransAreadyDoing:
					{
						ProtoBuf.ProtoWriter.WriteInt32(33, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SceneTransTripleFail:
					{
						ProtoBuf.ProtoWriter.WriteInt32(34, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SceneTransMustTriple:
					{
						ProtoBuf.ProtoWriter.WriteInt32(35, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TripleTargetPosFull:
					{
						ProtoBuf.ProtoWriter.WriteInt32(36, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoSceneInfo:
					{
						ProtoBuf.ProtoWriter.WriteInt32(37, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SceneTransLoginComplateError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(38, writer);
						break;
					}
					case ProtoCmd.ErrorCode.InTeamTrans:
					{
						ProtoBuf.ProtoWriter.WriteInt32(40, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TripleMapLevelLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(41, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ShuttleNotOpen:
					{
						ProtoBuf.ProtoWriter.WriteInt32(42, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TasklistFull:
					{
						ProtoBuf.ProtoWriter.WriteInt32(43, writer);
						break;
					}
					case ProtoCmd.ErrorCode.BatchDone:
					{
						ProtoBuf.ProtoWriter.WriteInt32(44, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TaskCanNotdrop:
					{
						ProtoBuf.ProtoWriter.WriteInt32(45, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TaskNotFound:
					{
						ProtoBuf.ProtoWriter.WriteInt32(46, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TaskNotAccept:
					{
						ProtoBuf.ProtoWriter.WriteInt32(47, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TaskNpcNotMatch:
					{
						ProtoBuf.ProtoWriter.WriteInt32(48, writer);
						break;
					}
					case ProtoCmd.ErrorCode.HandInTimesConsume:
					{
						ProtoBuf.ProtoWriter.WriteInt32(49, writer);
						break;
					}
					case ProtoCmd.ErrorCode.Npctalk:
					{
						ProtoBuf.ProtoWriter.WriteInt32(50, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoBatch:
					{
						ProtoBuf.ProtoWriter.WriteInt32(51, writer);
						break;
					}
					case ProtoCmd.ErrorCode.AssetNotEnoughNoAsk:
					{
						ProtoBuf.ProtoWriter.WriteInt32(52, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MapidChanged:
					{
						ProtoBuf.ProtoWriter.WriteInt32(53, writer);
						break;
					}
					case ProtoCmd.ErrorCode.BatchAlreadyAll:
					{
						ProtoBuf.ProtoWriter.WriteInt32(54, writer);
						break;
					}
					case ProtoCmd.ErrorCode.InLevelSealed:
					{
						ProtoBuf.ProtoWriter.WriteInt32(55, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NotInSamelevel:
					{
						ProtoBuf.ProtoWriter.WriteInt32(56, writer);
						break;
					}
					case ProtoCmd.ErrorCode.HandInItemNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(57, writer);
						break;
					}
					case ProtoCmd.ErrorCode.BatchChangedMap:
					{
						ProtoBuf.ProtoWriter.WriteInt32(58, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CmdNeedScene:
					{
						ProtoBuf.ProtoWriter.WriteInt32(59, writer);
						break;
					}
					case ProtoCmd.ErrorCode.HandInMandatoryNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(60, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TaskDirectfinish:
					{
						ProtoBuf.ProtoWriter.WriteInt32(61, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TaskTargetSenderMismatch:
					{
						ProtoBuf.ProtoWriter.WriteInt32(62, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TaskAlreadyAccept:
					{
						ProtoBuf.ProtoWriter.WriteInt32(63, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NotManual:
					{
						ProtoBuf.ProtoWriter.WriteInt32(64, writer);
						break;
					}
					case ProtoCmd.ErrorCode.GlistAlreadyMax:
					{
						ProtoBuf.ProtoWriter.WriteInt32(65, writer);
						break;
					}
					case ProtoCmd.ErrorCode.GlistInsertDupError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(66, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TaskDirectfinishLack:
					{
						ProtoBuf.ProtoWriter.WriteInt32(67, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TaskNotAbleAbandon:
					{
						ProtoBuf.ProtoWriter.WriteInt32(68, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ServerException:
					{
						ProtoBuf.ProtoWriter.WriteInt32(69, writer);
						break;
					}
					case ProtoCmd.ErrorCode.RankIsEmpty:
					{
						ProtoBuf.ProtoWriter.WriteInt32(70, writer);
						break;
					}
					case ProtoCmd.ErrorCode.HandInItemNoConfirm:
					{
						ProtoBuf.ProtoWriter.WriteInt32(71, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TaskLoopStoryMyself:
					{
						ProtoBuf.ProtoWriter.WriteInt32(72, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TaskLoopIn:
					{
						ProtoBuf.ProtoWriter.WriteInt32(73, writer);
						break;
					}
					case ProtoCmd.ErrorCode.Notalk:
					{
						ProtoBuf.ProtoWriter.WriteInt32(74, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TaskWrongRound:
					{
						ProtoBuf.ProtoWriter.WriteInt32(75, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TaskNotRemindCreate:
					{
						ProtoBuf.ProtoWriter.WriteInt32(76, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ShowToken:
					{
						ProtoBuf.ProtoWriter.WriteInt32(77, writer);
						break;
					}
					case ProtoCmd.ErrorCode.AllbatchAlreadyAccept:
					{
						ProtoBuf.ProtoWriter.WriteInt32(78, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ShowChatTargetMonster:
					{
						ProtoBuf.ProtoWriter.WriteInt32(79, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TaskTargetMismatchAccept:
					{
						ProtoBuf.ProtoWriter.WriteInt32(80, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ShowChatCommonNpc:
					{
						ProtoBuf.ProtoWriter.WriteInt32(81, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ShowChatSelfnpcOwner:
					{
						ProtoBuf.ProtoWriter.WriteInt32(83, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ShowChatSelfnpcIn:
					{
						ProtoBuf.ProtoWriter.WriteInt32(84, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NotificationOut:
					{
						ProtoBuf.ProtoWriter.WriteInt32(85, writer);
						break;
					}
					case ProtoCmd.ErrorCode.BatchSameTarget:
					{
						ProtoBuf.ProtoWriter.WriteInt32(86, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ShowChatNoConditionnpc:
					{
						ProtoBuf.ProtoWriter.WriteInt32(87, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ShowChatUnlockSearch:
					{
						ProtoBuf.ProtoWriter.WriteInt32(88, writer);
						break;
					}
					case ProtoCmd.ErrorCode.BattletipShowOk:
					{
						ProtoBuf.ProtoWriter.WriteInt32(89, writer);
						break;
					}
					case ProtoCmd.ErrorCode.RankHaveElem:
					{
						ProtoBuf.ProtoWriter.WriteInt32(90, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SceneNpcOverrun:
					{
						ProtoBuf.ProtoWriter.WriteInt32(91, writer);
						break;
					}
					// The trade codes start a new block at 100. The gap after 91 has no cases, so
					// no shown member encodes to 92 through 99.
					case ProtoCmd.ErrorCode.TradeMoneyLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(100, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeNeedOpen:
					{
						ProtoBuf.ProtoWriter.WriteInt32(101, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeEleve3:
					{
						ProtoBuf.ProtoWriter.WriteInt32(102, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeNoFind:
					{
						ProtoBuf.ProtoWriter.WriteInt32(103, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeSelfOffsale:
					{
						ProtoBuf.ProtoWriter.WriteInt32(104, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeNotyourown:
					{
						ProtoBuf.ProtoWriter.WriteInt32(105, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeServererr:
					{
						ProtoBuf.ProtoWriter.WriteInt32(106, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeRequest:
					{
						ProtoBuf.ProtoWriter.WriteInt32(107, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeNoBuyout:
					{
						ProtoBuf.ProtoWriter.WriteInt32(130, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeOverflow:
					{
						ProtoBuf.ProtoWriter.WriteInt32(131, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeOverlimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(132, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeTroopnoit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(133, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeOffsale:
					{
						ProtoBuf.ProtoWriter.WriteInt32(134, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeDontrepeat:
					{
						ProtoBuf.ProtoWriter.WriteInt32(135, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeTimeout:
					{
						ProtoBuf.ProtoWriter.WriteInt32(150, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeAccountLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(151, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeProfession:
					{
						ProtoBuf.ProtoWriter.WriteInt32(152, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeItemLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(153, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeItemNolimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(154, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeMinprice:
					{
						ProtoBuf.ProtoWriter.WriteInt32(155, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeMaxprice:
					{
						ProtoBuf.ProtoWriter.WriteInt32(156, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeMailAlreadyget:
					{
						ProtoBuf.ProtoWriter.WriteInt32(157, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeLowerdiscount:
					{
						ProtoBuf.ProtoWriter.WriteInt32(158, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeOpenfull:
					{
						ProtoBuf.ProtoWriter.WriteInt32(159, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeOthersBuyout:
					{
						ProtoBuf.ProtoWriter.WriteInt32(167, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeForbidUpMoney:
					{
						ProtoBuf.ProtoWriter.WriteInt32(168, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeForbidUpItem:
					{
						ProtoBuf.ProtoWriter.WriteInt32(169, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeEmailOffsale:
					{
						ProtoBuf.ProtoWriter.WriteInt32(170, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeShopInfoNotUpload:
					{
						ProtoBuf.ProtoWriter.WriteInt32(172, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeShopMaxCount:
					{
						ProtoBuf.ProtoWriter.WriteInt32(173, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeShopMaxValue:
					{
						ProtoBuf.ProtoWriter.WriteInt32(174, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeShopRedoFail:
					{
						ProtoBuf.ProtoWriter.WriteInt32(175, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeShopName:
					{
						ProtoBuf.ProtoWriter.WriteInt32(176, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeShopAreaName:
					{
						ProtoBuf.ProtoWriter.WriteInt32(177, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeShopUpload:
					{
						ProtoBuf.ProtoWriter.WriteInt32(178, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeShopUploadFrequency:
					{
						ProtoBuf.ProtoWriter.WriteInt32(180, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TradeShopPositionOccupied:
					{
						ProtoBuf.ProtoWriter.WriteInt32(185, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothNoTransfer:
					{
						ProtoBuf.ProtoWriter.WriteInt32(190, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothNoBox:
					{
						ProtoBuf.ProtoWriter.WriteInt32(191, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothHadBuy:
					{
						ProtoBuf.ProtoWriter.WriteInt32(192, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothNoSale:
					{
						ProtoBuf.ProtoWriter.WriteInt32(193, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothNoShop:
					{
						ProtoBuf.ProtoWriter.WriteInt32(194, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothBuySelf:
					{
						ProtoBuf.ProtoWriter.WriteInt32(195, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothProced:
					{
						ProtoBuf.ProtoWriter.WriteInt32(196, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(197, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothNoRule:
					{
						ProtoBuf.ProtoWriter.WriteInt32(198, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothZenyNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(199, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothItemNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(200, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothLimitLevel:
					{
						ProtoBuf.ProtoWriter.WriteInt32(201, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothFerrisWheelNeedItem:
					{
						ProtoBuf.ProtoWriter.WriteInt32(202, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothFerrisWheelFinishTask:
					{
						ProtoBuf.ProtoWriter.WriteInt32(203, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothOrderAlreadyExists:
					{
						ProtoBuf.ProtoWriter.WriteInt32(204, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothOrderNotExists:
					{
						ProtoBuf.ProtoWriter.WriteInt32(205, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothOrderLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(206, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothShelfNotExists:
					{
						ProtoBuf.ProtoWriter.WriteInt32(211, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothShelfNotAttach:
					{
						ProtoBuf.ProtoWriter.WriteInt32(212, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothShelfOwner:
					{
						ProtoBuf.ProtoWriter.WriteInt32(213, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothShelfGotten:
					{
						ProtoBuf.ProtoWriter.WriteInt32(214, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothShelfOneStore:
					{
						ProtoBuf.ProtoWriter.WriteInt32(215, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothShelfOutRange:
					{
						ProtoBuf.ProtoWriter.WriteInt32(216, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothShelfRange:
					{
						ProtoBuf.ProtoWriter.WriteInt32(217, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothNotEnoughRealiableVal:
					{
						ProtoBuf.ProtoWriter.WriteInt32(218, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothSameInstructor:
					{
						ProtoBuf.ProtoWriter.WriteInt32(219, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothExchangeCountFull:
					{
						ProtoBuf.ProtoWriter.WriteInt32(220, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothExchangeCountFullEmpty:
					{
						ProtoBuf.ProtoWriter.WriteInt32(221, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothDoSettled:
					{
						ProtoBuf.ProtoWriter.WriteInt32(222, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothAlreadySealed:
					{
						ProtoBuf.ProtoWriter.WriteInt32(223, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothNoItemType:
					{
						ProtoBuf.ProtoWriter.WriteInt32(224, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothNoItemCount:
					{
						ProtoBuf.ProtoWriter.WriteInt32(225, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TransferBoothNoItemCountEmpty:
					{
						ProtoBuf.ProtoWriter.WriteInt32(226, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketBagfull:
					{
						ProtoBuf.ProtoWriter.WriteInt32(240, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketNobox:
					{
						ProtoBuf.ProtoWriter.WriteInt32(241, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketNoexist:
					{
						ProtoBuf.ProtoWriter.WriteInt32(242, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketLimitlevel:
					{
						ProtoBuf.ProtoWriter.WriteInt32(243, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketNomoney:
					{
						ProtoBuf.ProtoWriter.WriteInt32(244, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketNotenought:
					{
						ProtoBuf.ProtoWriter.WriteInt32(245, writer);
						break;
					}
					// This member maps to 239, below the 240 block it sits among in the source.
					// Lookups are by case, so source order has no effect on the encoding.
					case ProtoCmd.ErrorCode.ExchangeSelfFull:
					{
						ProtoBuf.ProtoWriter.WriteInt32(239, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ExchangeBoothFull:
					{
						ProtoBuf.ProtoWriter.WriteInt32(246, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ExchangeSelfFullEx:
					{
						ProtoBuf.ProtoWriter.WriteInt32(247, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ExchangeBoothFullEx:
					{
						ProtoBuf.ProtoWriter.WriteInt32(248, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SocialInBlacklist:
					{
						ProtoBuf.ProtoWriter.WriteInt32(249, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoteNotempty:
					{
						ProtoBuf.ProtoWriter.WriteInt32(250, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoteNotonline:
					{
						ProtoBuf.ProtoWriter.WriteInt32(251, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoteOwnEmpty:
					{
						ProtoBuf.ProtoWriter.WriteInt32(252, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoteSend:
					{
						ProtoBuf.ProtoWriter.WriteInt32(253, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoteList:
					{
						ProtoBuf.ProtoWriter.WriteInt32(254, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoteofflineError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(255, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoteShopSlotNotOccupy:
					{
						ProtoBuf.ProtoWriter.WriteInt32(256, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoteCount:
					{
						ProtoBuf.ProtoWriter.WriteInt32(257, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoteShopUploading:
					{
						ProtoBuf.ProtoWriter.WriteInt32(258, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoteShopName:
					{
						ProtoBuf.ProtoWriter.WriteInt32(259, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoteShopAreaName:
					{
						ProtoBuf.ProtoWriter.WriteInt32(260, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoteSaledItemNotOccupy:
					{
						ProtoBuf.ProtoWriter.WriteInt32(261, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoteShopUpload:
					{
						ProtoBuf.ProtoWriter.WriteInt32(262, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoteLoginNotOpen:
					{
						ProtoBuf.ProtoWriter.WriteInt32(263, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoteOwnNotOpen:
					{
						ProtoBuf.ProtoWriter.WriteInt32(264, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoteShopFirstUploadFail:
					{
						ProtoBuf.ProtoWriter.WriteInt32(265, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoteNoSlot:
					{
						ProtoBuf.ProtoWriter.WriteInt32(266, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoteShopUploadFrequency:
					{
						ProtoBuf.ProtoWriter.WriteInt32(267, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoteShopMoneyNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(280, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoteShopFull:
					{
						ProtoBuf.ProtoWriter.WriteInt32(281, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoteShopCouldnotCollect:
					{
						ProtoBuf.ProtoWriter.WriteInt32(282, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoteShopNotEmpty:
					{
						ProtoBuf.ProtoWriter.WriteInt32(283, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CollectionQueryMaxCount:
					{
						ProtoBuf.ProtoWriter.WriteInt32(300, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CollectionExpireTime:
					{
						ProtoBuf.ProtoWriter.WriteInt32(301, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CollectionMoneyNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(302, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CollectionItemNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(303, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CollectionShelfLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(304, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CollectionOrderNotExist:
					{
						ProtoBuf.ProtoWriter.WriteInt32(305, writer);
						break;
					}
					case ProtoCmd.ErrorCode.QueryChargeMaxCount:
					{
						ProtoBuf.ProtoWriter.WriteInt32(340, writer);
						break;
					}
					case ProtoCmd.ErrorCode.QueryChargeItemNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(341, writer);
						break;
					}
					case ProtoCmd.ErrorCode.QueryChargeZenyNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(342, writer);
						break;
					}
					case ProtoCmd.ErrorCode.QueryChargeOtherDone:
					{
						ProtoBuf.ProtoWriter.WriteInt32(343, writer);
						break;
					}
					case ProtoCmd.ErrorCode.QueryChargeMeetingTime:
					{
						ProtoBuf.ProtoWriter.WriteInt32(344, writer);
						break;
					}
					case ProtoCmd.ErrorCode.QueryChargeRemarkCountLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(361, writer);
						break;
					}
					case ProtoCmd.ErrorCode.QueryChargeBitCountLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(362, writer);
						break;
					}
					case ProtoCmd.ErrorCode.QueryChargeCharCountLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(363, writer);
						break;
					}
					case ProtoCmd.ErrorCode.QueryChargeNotRemarkRole:
					{
						ProtoBuf.ProtoWriter.WriteInt32(364, writer);
						break;
					}
					case ProtoCmd.ErrorCode.QueryChargeRoleDoneNorevert:
					{
						ProtoBuf.ProtoWriter.WriteInt32(365, writer);
						break;
					}
					case ProtoCmd.ErrorCode.QueryChargeItemAssetNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(366, writer);
						break;
					}
					case ProtoCmd.ErrorCode.QueryChargeItemNotEnoughEx:
					{
						ProtoBuf.ProtoWriter.WriteInt32(367, writer);
						break;
					}
					case ProtoCmd.ErrorCode.QueryChargeZenyNotEnoughEx:
					{
						ProtoBuf.ProtoWriter.WriteInt32(368, writer);
						break;
					}
					case ProtoCmd.ErrorCode.QueryChargeOtherDoneEx:
					{
						ProtoBuf.ProtoWriter.WriteInt32(369, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SignAlreadySign:
					{
						ProtoBuf.ProtoWriter.WriteInt32(420, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SignAlreadyReward:
					{
						ProtoBuf.ProtoWriter.WriteInt32(421, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SignCanotReward:
					{
						ProtoBuf.ProtoWriter.WriteInt32(422, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SignTimesNotFit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(423, writer);
						break;
					}
					case ProtoCmd.ErrorCode.LotteryTypeUnlock:
					{
						ProtoBuf.ProtoWriter.WriteInt32(440, writer);
						break;
					}
					case ProtoCmd.ErrorCode.LotteryNotOpenLottery:
					{
						ProtoBuf.ProtoWriter.WriteInt32(441, writer);
						break;
					}
					case ProtoCmd.ErrorCode.LotteryNoEnoughLotteryTiket:
					{
						ProtoBuf.ProtoWriter.WriteInt32(442, writer);
						break;
					}
					case ProtoCmd.ErrorCode.LotteryFormatError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(443, writer);
						break;
					}
					case ProtoCmd.ErrorCode.LotteryBagFull:
					{
						ProtoBuf.ProtoWriter.WriteInt32(444, writer);
						break;
					}
					case ProtoCmd.ErrorCode.LotteryBoxNotExist:
					{
						ProtoBuf.ProtoWriter.WriteInt32(445, writer);
						break;
					}
					case ProtoCmd.ErrorCode.LotteryBouns1NotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(446, writer);
						break;
					}
					case ProtoCmd.ErrorCode.LotteryBouns2NotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(447, writer);
						break;
					}
					case ProtoCmd.ErrorCode.IpLimitPlayerCreateNow:
					{
						ProtoBuf.ProtoWriter.WriteInt32(448, writer);
						break;
					}
					case ProtoCmd.ErrorCode.IpLimitIpForbidden:
					{
						ProtoBuf.ProtoWriter.WriteInt32(449, writer);
						break;
					}
					case ProtoCmd.ErrorCode.IpLimitTimeBeforeCreate:
					{
						ProtoBuf.ProtoWriter.WriteInt32(450, writer);
						break;
					}
					case ProtoCmd.ErrorCode.IpLimitPlayerServerAtLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(451, writer);
						break;
					}
					case ProtoCmd.ErrorCode.IpLimitIpServerAtLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(452, writer);
						break;
					}
					case ProtoCmd.ErrorCode.IpLimitty:
					{
						ProtoBuf.ProtoWriter.WriteInt32(453, writer);
						break;
					}
					case ProtoCmd.ErrorCode.IpLimitBonusBagerror:
					{
						ProtoBuf.ProtoWriter.WriteInt32(454, writer);
						break;
					}
					case ProtoCmd.ErrorCode.IpLimitRoleid:
					{
						ProtoBuf.ProtoWriter.WriteInt32(455, writer);
						break;
					}
					case ProtoCmd.ErrorCode.IpLimitNorewardtime:
					{
						ProtoBuf.ProtoWriter.WriteInt32(456, writer);
						break;
					}
					case ProtoCmd.ErrorCode.IrLimitRoleidmin:
					{
						ProtoBuf.ProtoWriter.WriteInt32(457, writer);
						break;
					}
					case ProtoCmd.ErrorCode.IpLimitNeedlevel:
					{
						ProtoBuf.ProtoWriter.WriteInt32(458, writer);
						break;
					}
					case ProtoCmd.ErrorCode.IpLimitReward:
					{
						ProtoBuf.ProtoWriter.WriteInt32(459, writer);
						break;
					}
					case ProtoCmd.ErrorCode.IpLimitLose:
					{
						ProtoBuf.ProtoWriter.WriteInt32(460, writer);
						break;
					}
					case ProtoCmd.ErrorCode.IpLimitCondNotFit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(461, writer);
						break;
					}
					case ProtoCmd.ErrorCode.IpLimitOpenTimeError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(462, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ResummonNoDie:
					{
						ProtoBuf.ProtoWriter.WriteInt32(463, writer);
						break;
					}
					case ProtoCmd.ErrorCode.AdventureListFull:
					{
						ProtoBuf.ProtoWriter.WriteInt32(464, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ReserverNumFull:
					{
						ProtoBuf.ProtoWriter.WriteInt32(465, writer);
						break;
					}
					case ProtoCmd.ErrorCode.RoleNotOnline:
					{
						ProtoBuf.ProtoWriter.WriteInt32(466, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ChangeSchoolProfessLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(467, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ChangeSchoolJobLevelLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(468, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ChangeSchoolWeekTimes:
					{
						ProtoBuf.ProtoWriter.WriteInt32(469, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ChangeSchoolMonthTimes:
					{
						ProtoBuf.ProtoWriter.WriteInt32(470, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ChangeSchoolTimes:
					{
						ProtoBuf.ProtoWriter.WriteInt32(471, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ChangeSchoolGuildTip:
					{
						ProtoBuf.ProtoWriter.WriteInt32(472, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ChangeSchoolGuildInfo:
					{
						ProtoBuf.ProtoWriter.WriteInt32(473, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ChangeSchoolProfessCountLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(474, writer);
						break;
					}
					case ProtoCmd.ErrorCode.KindredInviteIllegal:
					{
						ProtoBuf.ProtoWriter.WriteInt32(475, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ChangeSchoolProfessNum:
					{
						ProtoBuf.ProtoWriter.WriteInt32(476, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NpcPos:
					{
						ProtoBuf.ProtoWriter.WriteInt32(500, writer);
						break;
					}
					case ProtoCmd.ErrorCode.Closeexit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(501, writer);
						break;
					}
					case ProtoCmd.ErrorCode.Spspecial:
					{
						ProtoBuf.ProtoWriter.WriteInt32(502, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketChangeName:
					{
						ProtoBuf.ProtoWriter.WriteInt32(503, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketEmptyName:
					{
						ProtoBuf.ProtoWriter.WriteInt32(504, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketNameUnlegal:
					{
						ProtoBuf.ProtoWriter.WriteInt32(505, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CallemperorError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(506, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CallmasterError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(507, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CallfriendError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(508, writer);
						break;
					}
					case ProtoCmd.ErrorCode.Calltapsee1Error:
					{
						ProtoBuf.ProtoWriter.WriteInt32(509, writer);
						break;
					}
					case ProtoCmd.ErrorCode.Calltapsee2Error:
					{
						ProtoBuf.ProtoWriter.WriteInt32(510, writer);
						break;
					}
					case ProtoCmd.ErrorCode.Calltapsee3Error:
					{
						ProtoBuf.ProtoWriter.WriteInt32(511, writer);
						break;
					}
					case ProtoCmd.ErrorCode.Calltapsee4Error:
					{
						ProtoBuf.ProtoWriter.WriteInt32(512, writer);
						break;
					}
					case ProtoCmd.ErrorCode.Calltapsee5Error:
					{
						ProtoBuf.ProtoWriter.WriteInt32(513, writer);
						break;
					}
					case ProtoCmd.ErrorCode.IsCalling:
					{
						ProtoBuf.ProtoWriter.WriteInt32(514, writer);
						break;
					}
					case ProtoCmd.ErrorCode.IsCallCaning:
					{
						ProtoBuf.ProtoWriter.WriteInt32(515, writer);
						break;
					}
					case ProtoCmd.ErrorCode.IsWaitForCaller:
					{
						ProtoBuf.ProtoWriter.WriteInt32(516, writer);
						break;
					}
					case ProtoCmd.ErrorCode.BagTypeError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(517, writer);
						break;
					}
					case ProtoCmd.ErrorCode.BagTypeSame:
					{
						ProtoBuf.ProtoWriter.WriteInt32(518, writer);
						break;
					}
					case ProtoCmd.ErrorCode.BagType1:
					{
						ProtoBuf.ProtoWriter.WriteInt32(519, writer);
						break;
					}
					case ProtoCmd.ErrorCode.BagType1Null:
					{
						ProtoBuf.ProtoWriter.WriteInt32(520, writer);
						break;
					}
					case ProtoCmd.ErrorCode.BagType2:
					{
						ProtoBuf.ProtoWriter.WriteInt32(521, writer);
						break;
					}
					case ProtoCmd.ErrorCode.BagType2Null:
					{
						ProtoBuf.ProtoWriter.WriteInt32(522, writer);
						break;
					}
					case ProtoCmd.ErrorCode.BeClick:
					{
						ProtoBuf.ProtoWriter.WriteInt32(523, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CallUpError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(524, writer);
						break;
					}
					case ProtoCmd.ErrorCode.HeartThemeOp:
					{
						ProtoBuf.ProtoWriter.WriteInt32(525, writer);
						break;
					}
					case ProtoCmd.ErrorCode.HeartThemeInspire:
					{
						ProtoBuf.ProtoWriter.WriteInt32(526, writer);
						break;
					}
					case ProtoCmd.ErrorCode.HeartThemeInspireInput:
					{
						ProtoBuf.ProtoWriter.WriteInt32(527, writer);
						break;
					}
					case ProtoCmd.ErrorCode.HeartThemeInspireMarket:
					{
						ProtoBuf.ProtoWriter.WriteInt32(528, writer);
						break;
					}
					case ProtoCmd.ErrorCode.HeartThemeInspireGhost:
					{
						ProtoBuf.ProtoWriter.WriteInt32(529, writer);
						break;
					}
					case ProtoCmd.ErrorCode.HeartThemeSing:
					{
						ProtoBuf.ProtoWriter.WriteInt32(530, writer);
						break;
					}
					case ProtoCmd.ErrorCode.HeartThemeDance:
					{
						ProtoBuf.ProtoWriter.WriteInt32(531, writer);
						break;
					}
					case ProtoCmd.ErrorCode.HeartThemeMountDance:
					{
						ProtoBuf.ProtoWriter.WriteInt32(532, writer);
						break;
					}
					case ProtoCmd.ErrorCode.HeartThemeMemory:
					{
						ProtoBuf.ProtoWriter.WriteInt32(533, writer);
						break;
					}
					case ProtoCmd.ErrorCode.HeartThemeMaze:
					{
						ProtoBuf.ProtoWriter.WriteInt32(534, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MantisDare:
					{
						ProtoBuf.ProtoWriter.WriteInt32(535, writer);
						break;
					}
					case ProtoCmd.ErrorCode.RechargeFirstGiftNoData:
					{
						ProtoBuf.ProtoWriter.WriteInt32(536, writer);
						break;
					}
					case ProtoCmd.ErrorCode.RechargeFirstGiftAppid:
					{
						ProtoBuf.ProtoWriter.WriteInt32(537, writer);
						break;
					}
					case ProtoCmd.ErrorCode.RechargeFirstGiftGetAlready:
					{
						ProtoBuf.ProtoWriter.WriteInt32(538, writer);
						break;
					}
					case ProtoCmd.ErrorCode.RechargeFirstGiftNotRecharge:
					{
						ProtoBuf.ProtoWriter.WriteInt32(539, writer);
						break;
					}
					case ProtoCmd.ErrorCode.RechargeFirstGiftNoPlatinumCard:
					{
						ProtoBuf.ProtoWriter.WriteInt32(540, writer);
						break;
					}
					case ProtoCmd.ErrorCode.PrintNoProduct:
					{
						ProtoBuf.ProtoWriter.WriteInt32(541, writer);
						break;
					}
					case ProtoCmd.ErrorCode.PrintComposePaperError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(542, writer);
						break;
					}
					case ProtoCmd.ErrorCode.PrintComposeProbError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(543, writer);
						break;
					}
					case ProtoCmd.ErrorCode.PrintComposePaperType:
					{
						ProtoBuf.ProtoWriter.WriteInt32(544, writer);
						break;
					}
					case ProtoCmd.ErrorCode.PrintComposeNoSkill:
					{
						ProtoBuf.ProtoWriter.WriteInt32(545, writer);
						break;
					}
					case ProtoCmd.ErrorCode.PrintComposeNoProduct:
					{
						ProtoBuf.ProtoWriter.WriteInt32(546, writer);
						break;
					}
					case ProtoCmd.ErrorCode.PrintComposeCostNoEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(547, writer);
						break;
					}
					case ProtoCmd.ErrorCode.PrintComposeProductNum:
					{
						ProtoBuf.ProtoWriter.WriteInt32(548, writer);
						break;
					}
					case ProtoCmd.ErrorCode.PrintComposePrintNum:
					{
						ProtoBuf.ProtoWriter.WriteInt32(549, writer);
						break;
					}
					case ProtoCmd.ErrorCode.PrintComposeOther:
					{
						ProtoBuf.ProtoWriter.WriteInt32(550, writer);
						break;
					}
					case ProtoCmd.ErrorCode.PrintComposeSameType:
					{
						ProtoBuf.ProtoWriter.WriteInt32(551, writer);
						break;
					}
					case ProtoCmd.ErrorCode.PrintNoPaper:
					{
						ProtoBuf.ProtoWriter.WriteInt32(552, writer);
						break;
					}
					case ProtoCmd.ErrorCode.PrintRework:
					{
						ProtoBuf.ProtoWriter.WriteInt32(553, writer);
						break;
					}
					case ProtoCmd.ErrorCode.PrintIsBusy:
					{
						ProtoBuf.ProtoWriter.WriteInt32(554, writer);
						break;
					}
					case ProtoCmd.ErrorCode.UnlimitLifeMaxValue:
					{
						ProtoBuf.ProtoWriter.WriteInt32(560, writer);
						break;
					}
					case ProtoCmd.ErrorCode.UnlimitLifeMaxLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(561, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MercenaryMustTrace:
					{
						ProtoBuf.ProtoWriter.WriteInt32(562, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MercenaryCanTrace:
					{
						ProtoBuf.ProtoWriter.WriteInt32(563, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MercenaryMustFollow:
					{
						ProtoBuf.ProtoWriter.WriteInt32(564, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MercenaryMustAttack:
					{
						ProtoBuf.ProtoWriter.WriteInt32(565, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ChangeFigureDistance:
					{
						ProtoBuf.ProtoWriter.WriteInt32(566, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ChangeFigureHp:
					{
						ProtoBuf.ProtoWriter.WriteInt32(567, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ChangeFigureType:
					{
						ProtoBuf.ProtoWriter.WriteInt32(568, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NotOpen:
					{
						ProtoBuf.ProtoWriter.WriteInt32(600, writer);
						break;
					}
					case ProtoCmd.ErrorCode.PackValueExceed:
					{
						ProtoBuf.ProtoWriter.WriteInt32(601, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CofferOpenError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(602, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CofferOpened:
					{
						ProtoBuf.ProtoWriter.WriteInt32(603, writer);
						break;
					}
					case ProtoCmd.ErrorCode.GkIndexError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(604, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SceneGateOpen:
					{
						ProtoBuf.ProtoWriter.WriteInt32(605, writer);
						break;
					}
					case ProtoCmd.ErrorCode.FightHpDirty:
					{
						ProtoBuf.ProtoWriter.WriteInt32(606, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SignItemNoEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(607, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SignItemLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(608, writer);
						break;
					}
					case ProtoCmd.ErrorCode.UniqueChange:
					{
						ProtoBuf.ProtoWriter.WriteInt32(609, writer);
						break;
					}
					case ProtoCmd.ErrorCode.RoomRandomMonster:
					{
						ProtoBuf.ProtoWriter.WriteInt32(610, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoSceneNpc:
					{
						ProtoBuf.ProtoWriter.WriteInt32(611, writer);
						break;
					}
					case ProtoCmd.ErrorCode.Generaldress:
					{
						ProtoBuf.ProtoWriter.WriteInt32(612, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NeedOpendress:
					{
						ProtoBuf.ProtoWriter.WriteInt32(613, writer);
						break;
					}
					case ProtoCmd.ErrorCode.BodyAction:
					{
						ProtoBuf.ProtoWriter.WriteInt32(614, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CofferOperateBag:
					{
						ProtoBuf.ProtoWriter.WriteInt32(615, writer);
						break;
					}
					case ProtoCmd.ErrorCode.OnlyLabor:
					{
						ProtoBuf.ProtoWriter.WriteInt32(618, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ContributionMax:
					{
						ProtoBuf.ProtoWriter.WriteInt32(619, writer);
						break;
					}
					// This member maps to 616, although it is placed after the cases for 618 and
					// 619. Only the mapped number matters on the wire.
					case ProtoCmd.ErrorCode.MembershipNotOpen:
					{
						ProtoBuf.ProtoWriter.WriteInt32(616, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MembershipPlatinumNotOpen:
					{
						ProtoBuf.ProtoWriter.WriteInt32(620, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MembershipInBattle:
					{
						ProtoBuf.ProtoWriter.WriteInt32(621, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MembershipNotAvailable:
					{
						ProtoBuf.ProtoWriter.WriteInt32(622, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MembershipDeductFailed:
					{
						ProtoBuf.ProtoWriter.WriteInt32(623, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CardNotInWhiteList:
					{
						ProtoBuf.ProtoWriter.WriteInt32(624, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NotMoveUnAllowActive:
					{
						ProtoBuf.ProtoWriter.WriteInt32(625, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NotInRoom:
					{
						ProtoBuf.ProtoWriter.WriteInt32(626, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NotMonsterRandomRoom:
					{
						ProtoBuf.ProtoWriter.WriteInt32(627, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ActiveItemNotOpen:
					{
						ProtoBuf.ProtoWriter.WriteInt32(630, writer);
						break;
					}
					case ProtoCmd.ErrorCode.AlreadySeal:
					{
						ProtoBuf.ProtoWriter.WriteInt32(631, writer);
						break;
					}
					case ProtoCmd.ErrorCode.BotCount:
					{
						ProtoBuf.ProtoWriter.WriteInt32(632, writer);
						break;
					}
					case ProtoCmd.ErrorCode.BotMax:
					{
						ProtoBuf.ProtoWriter.WriteInt32(633, writer);
						break;
					}
					case ProtoCmd.ErrorCode.RewardBefore:
					{
						ProtoBuf.ProtoWriter.WriteInt32(634, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NotInSceneWhiteList:
					{
						ProtoBuf.ProtoWriter.WriteInt32(635, writer);
						break;
					}
					case ProtoCmd.ErrorCode.RankLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(636, writer);
						break;
					}
					case ProtoCmd.ErrorCode.RoomEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(637, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NotEnoughStorageSpace:
					{
						ProtoBuf.ProtoWriter.WriteInt32(638, writer);
						break;
					}
					case ProtoCmd.ErrorCode.Storage_not_open:
					{
						ProtoBuf.ProtoWriter.WriteInt32(639, writer);
						break;
					}
					case ProtoCmd.ErrorCode.GotReceiveKey:
					{
						ProtoBuf.ProtoWriter.WriteInt32(640, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MutualRemindGotReceiveKey:
					{
						ProtoBuf.ProtoWriter.WriteInt32(641, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MutualNotEnoughCombinationQuantity:
					{
						ProtoBuf.ProtoWriter.WriteInt32(642, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ExchangeBeyondPopularity:
					{
						ProtoBuf.ProtoWriter.WriteInt32(650, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ExchangeItemAuto:
					{
						ProtoBuf.ProtoWriter.WriteInt32(651, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CartNoCanUseAfterImagePelty:
					{
						ProtoBuf.ProtoWriter.WriteInt32(652, writer);
						break;
					}
					case ProtoCmd.ErrorCode.OfflineRobAlready:
					{
						ProtoBuf.ProtoWriter.WriteInt32(653, writer);
						break;
					}
					case ProtoCmd.ErrorCode.OfflineRobOver:
					{
						ProtoBuf.ProtoWriter.WriteInt32(654, writer);
						break;
					}
					case ProtoCmd.ErrorCode.BossHasDied:
					{
						ProtoBuf.ProtoWriter.WriteInt32(655, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MutualMonopoly:
					{
						ProtoBuf.ProtoWriter.WriteInt32(656, writer);
						break;
					}
					case ProtoCmd.ErrorCode.FirstPass:
					{
						ProtoBuf.ProtoWriter.WriteInt32(657, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarrigeSpecialProcessing:
					{
						ProtoBuf.ProtoWriter.WriteInt32(658, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarrigeGotWeddingDesignCertificate:
					{
						ProtoBuf.ProtoWriter.WriteInt32(659, writer);
						break;
					}
					case ProtoCmd.ErrorCode.EscortOwnIsZero:
					{
						ProtoBuf.ProtoWriter.WriteInt32(670, writer);
						break;
					}
					case ProtoCmd.ErrorCode.EscortAlreadyExists:
					{
						ProtoBuf.ProtoWriter.WriteInt32(671, writer);
						break;
					}
					case ProtoCmd.ErrorCode.EscortTargetNotExists:
					{
						ProtoBuf.ProtoWriter.WriteInt32(672, writer);
						break;
					}
					case ProtoCmd.ErrorCode.EscortAreNotReady:
					{
						ProtoBuf.ProtoWriter.WriteInt32(673, writer);
						break;
					}
					case ProtoCmd.ErrorCode.EscortCardNotExists:
					{
						ProtoBuf.ProtoWriter.WriteInt32(674, writer);
						break;
					}
					case ProtoCmd.ErrorCode.EscortNotSame:
					{
						ProtoBuf.ProtoWriter.WriteInt32(675, writer);
						break;
					}
					case ProtoCmd.ErrorCode.EscortShowAlready:
					{
						ProtoBuf.ProtoWriter.WriteInt32(680, writer);
						break;
					}
					case ProtoCmd.ErrorCode.EscortNotMonopoly:
					{
						ProtoBuf.ProtoWriter.WriteInt32(681, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketWantedNotExists:
					{
						ProtoBuf.ProtoWriter.WriteInt32(690, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketOutOfRestocked:
					{
						ProtoBuf.ProtoWriter.WriteInt32(691, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketWantedZenyNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(692, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketRestockedLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(693, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketWantedCountLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(694, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketWantedDealProcessing:
					{
						ProtoBuf.ProtoWriter.WriteInt32(695, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketWantedNotUpload:
					{
						ProtoBuf.ProtoWriter.WriteInt32(696, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketWantedNameUpload:
					{
						ProtoBuf.ProtoWriter.WriteInt32(697, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketWantedNameUploading:
					{
						ProtoBuf.ProtoWriter.WriteInt32(698, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketWantedNameLenth:
					{
						ProtoBuf.ProtoWriter.WriteInt32(699, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketNameAndAreaNameSameWanted:
					{
						ProtoBuf.ProtoWriter.WriteInt32(700, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketWantedUploaded:
					{
						ProtoBuf.ProtoWriter.WriteInt32(701, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketWantedNameOrAreaNameEqualWanted:
					{
						ProtoBuf.ProtoWriter.WriteInt32(702, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketWantedDontRepeat:
					{
						ProtoBuf.ProtoWriter.WriteInt32(703, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketWantedOrderNotFound:
					{
						ProtoBuf.ProtoWriter.WriteInt32(704, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketWantedOuts:
					{
						ProtoBuf.ProtoWriter.WriteInt32(705, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketWantedExecute:
					{
						ProtoBuf.ProtoWriter.WriteInt32(706, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MarketWantedNameOrAreaNameEqualShop:
					{
						ProtoBuf.ProtoWriter.WriteInt32(707, writer);
						break;
					}
					case ProtoCmd.ErrorCode.DesignationExists:
					{
						ProtoBuf.ProtoWriter.WriteInt32(730, writer);
						break;
					}
					case ProtoCmd.ErrorCode.DesignationMaxLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(731, writer);
						break;
					}
					case ProtoCmd.ErrorCode.DesignationConditionNotMatch:
					{
						ProtoBuf.ProtoWriter.WriteInt32(732, writer);
						break;
					}
					case ProtoCmd.ErrorCode.DesignationTimeExceedBegin:
					{
						ProtoBuf.ProtoWriter.WriteInt32(733, writer);
						break;
					}
					case ProtoCmd.ErrorCode.DesignationTimeExceedEnd:
					{
						ProtoBuf.ProtoWriter.WriteInt32(734, writer);
						break;
					}
					case ProtoCmd.ErrorCode.DesignationTimeInvalid:
					{
						ProtoBuf.ProtoWriter.WriteInt32(735, writer);
						break;
					}
					case ProtoCmd.ErrorCode.DesignationItemNotExist:
					{
						ProtoBuf.ProtoWriter.WriteInt32(736, writer);
						break;
					}
					case ProtoCmd.ErrorCode.DesignationActivityOPForbidden:
					{
						ProtoBuf.ProtoWriter.WriteInt32(737, writer);
						break;
					}
					case ProtoCmd.ErrorCode.DesignationRedClothesError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(738, writer);
						break;
					}
					case ProtoCmd.ErrorCode.DesignationExpired:
					{
						ProtoBuf.ProtoWriter.WriteInt32(739, writer);
						break;
					}
					case ProtoCmd.ErrorCode.DesignationOperateOverLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(740, writer);
						break;
					}
					case ProtoCmd.ErrorCode.DesignationNotOwned:
					{
						ProtoBuf.ProtoWriter.WriteInt32(741, writer);
						break;
					}
					case ProtoCmd.ErrorCode.DesignationScriptIsChecking:
					{
						ProtoBuf.ProtoWriter.WriteInt32(742, writer);
						break;
					}
					case ProtoCmd.ErrorCode.DesignationStatusLocked:
					{
						ProtoBuf.ProtoWriter.WriteInt32(743, writer);
						break;
					}
					case ProtoCmd.ErrorCode.DesignationStatusUnlocked:
					{
						ProtoBuf.ProtoWriter.WriteInt32(744, writer);
						break;
					}
					case ProtoCmd.ErrorCode.DesignationTimeExceedCoolDown:
					{
						ProtoBuf.ProtoWriter.WriteInt32(745, writer);
						break;
					}
					case ProtoCmd.ErrorCode.DesignationContorlRunningInScene:
					{
						ProtoBuf.ProtoWriter.WriteInt32(746, writer);
						break;
					}
					case ProtoCmd.ErrorCode.DesignationNotControled:
					{
						ProtoBuf.ProtoWriter.WriteInt32(747, writer);
						break;
					}
					case ProtoCmd.ErrorCode.WatcherExists:
					{
						ProtoBuf.ProtoWriter.WriteInt32(760, writer);
						break;
					}
					case ProtoCmd.ErrorCode.WatcherMaxLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(761, writer);
						break;
					}
					case ProtoCmd.ErrorCode.WatcherConditionNotMatch:
					{
						ProtoBuf.ProtoWriter.WriteInt32(762, writer);
						break;
					}
					case ProtoCmd.ErrorCode.WatcherTimeExceedBegin:
					{
						ProtoBuf.ProtoWriter.WriteInt32(763, writer);
						break;
					}
					case ProtoCmd.ErrorCode.WatcherTimeExceedEnd:
					{
						ProtoBuf.ProtoWriter.WriteInt32(764, writer);
						break;
					}
					case ProtoCmd.ErrorCode.WatcherTimeInvalid:
					{
						ProtoBuf.ProtoWriter.WriteInt32(765, writer);
						break;
					}
					// The skill-learning failures occupy 800 to 816. For example, 800 is written
					// as the varint bytes 0xA0 0x06, so the whole field is 0x20 0xA0 0x06.
					case ProtoCmd.ErrorCode.SkillLearnedErr:
					{
						ProtoBuf.ProtoWriter.WriteInt32(800, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SkillDepErr:
					{
						ProtoBuf.ProtoWriter.WriteInt32(801, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SkillJobIDNotMatch:
					{
						ProtoBuf.ProtoWriter.WriteInt32(802, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SkillJobRankNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(803, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SkillZenyNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(804, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SkillLevelUpMaxLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(805, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SkillBaseLevelNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(806, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SkillPreLevelNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(807, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SkillNotStudied:
					{
						ProtoBuf.ProtoWriter.WriteInt32(808, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SkillRefinedItemSaveNum:
					{
						ProtoBuf.ProtoWriter.WriteInt32(809, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SkillForgetGuildDependenceLevelIsHigher:
					{
						ProtoBuf.ProtoWriter.WriteInt32(810, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SkillForgetContainerNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(811, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SkillKeangNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(812, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SkillCannotForgetForShadowChaserOpen:
					{
						ProtoBuf.ProtoWriter.WriteInt32(813, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SkillLevelIsZero:
					{
						ProtoBuf.ProtoWriter.WriteInt32(814, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SkillForgetEquipIllegal:
					{
						ProtoBuf.ProtoWriter.WriteInt32(815, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SkillSetPosError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(816, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ReplalyGrlyNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(820, writer);
						break;
					}
					case ProtoCmd.ErrorCode.RelpayLivenessNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(821, writer);
						break;
					}
					case ProtoCmd.ErrorCode.GuildNoJoinGlory:
					{
						ProtoBuf.ProtoWriter.WriteInt32(830, writer);
						break;
					}
					case ProtoCmd.ErrorCode.HelpsingNoOpen:
					{
						ProtoBuf.ProtoWriter.WriteInt32(835, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ExpwaitingNoOpen:
					{
						ProtoBuf.ProtoWriter.WriteInt32(836, writer);
						break;
					}
					case ProtoCmd.ErrorCode.HalfIdleRewardByLevel:
					{
						ProtoBuf.ProtoWriter.WriteInt32(837, writer);
						break;
					}
					case ProtoCmd.ErrorCode.HalfIdleTimesNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(838, writer);
						break;
					}
					case ProtoCmd.ErrorCode.HireCardFriendTimeLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(840, writer);
						break;
					}
					case ProtoCmd.ErrorCode.HireCardStoreManner:
					{
						ProtoBuf.ProtoWriter.WriteInt32(841, writer);
						break;
					}
					case ProtoCmd.ErrorCode.HireCardLongRent:
					{
						ProtoBuf.ProtoWriter.WriteInt32(842, writer);
						break;
					}
					case ProtoCmd.ErrorCode.DevilSquareOver:
					{
						ProtoBuf.ProtoWriter.WriteInt32(843, writer);
						break;
					}
					case ProtoCmd.ErrorCode.DevilSquareHpEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(844, writer);
						break;
					}
					case ProtoCmd.ErrorCode.DevilSquareLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(845, writer);
						break;
					}
					case ProtoCmd.ErrorCode.DevilSquareNotStart:
					{
						ProtoBuf.ProtoWriter.WriteInt32(846, writer);
						break;
					}
					case ProtoCmd.ErrorCode.StylisthHairColorLocked:
					{
						ProtoBuf.ProtoWriter.WriteInt32(847, writer);
						break;
					}
					case ProtoCmd.ErrorCode.AlpineRobberyNotB通关:
					{
						ProtoBuf.ProtoWriter.WriteInt32(860, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NotStrawHatWearing:
					{
						ProtoBuf.ProtoWriter.WriteInt32(861, writer);
						break;
					}
					case ProtoCmd.ErrorCode.HadOpenDressShop:
					{
						ProtoBuf.ProtoWriter.WriteInt32(865, writer);
						break;
					}
					// The numbers here are 862 to 864, while the case placed just before them is
					// 865. Source order does not follow wire order in this table.
					case ProtoCmd.ErrorCode.JustCanEquipOneDevilAmulet:
					{
						ProtoBuf.ProtoWriter.WriteInt32(862, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NotCanStrengthDevilAmulet:
					{
						ProtoBuf.ProtoWriter.WriteInt32(863, writer);
						break;
					}
					case ProtoCmd.ErrorCode.HadStrengthMaxLevel:
					{
						ProtoBuf.ProtoWriter.WriteInt32(864, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NotHaveActivity:
					{
						ProtoBuf.ProtoWriter.WriteInt32(880, writer);
						break;
					}
					case ProtoCmd.ErrorCode.IsReceiveWelfare:
					{
						ProtoBuf.ProtoWriter.WriteInt32(881, writer);
						break;
					}
					case ProtoCmd.ErrorCode.IsNotThisType:
					{
						ProtoBuf.ProtoWriter.WriteInt32(882, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NoEnoughTime:
					{
						ProtoBuf.ProtoWriter.WriteInt32(883, writer);
						break;
					}
					case ProtoCmd.ErrorCode.PhotoNameNoExsiting:
					{
						ProtoBuf.ProtoWriter.WriteInt32(900, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CapturePhoto_none:
					{
						ProtoBuf.ProtoWriter.WriteInt32(901, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CapturePhoto_Capture:
					{
						ProtoBuf.ProtoWriter.WriteInt32(902, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CapturePhoto_ready:
					{
						ProtoBuf.ProtoWriter.WriteInt32(903, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CapturePhoto_AlReady:
					{
						ProtoBuf.ProtoWriter.WriteInt32(904, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CapturePhoto_IllegalPos:
					{
						ProtoBuf.ProtoWriter.WriteInt32(905, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CapturePhoto_IllegalDir:
					{
						ProtoBuf.ProtoWriter.WriteInt32(906, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CapturePhoto_IllegalFrame:
					{
						ProtoBuf.ProtoWriter.WriteInt32(907, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CapturePhoto_ThemeReset:
					{
						ProtoBuf.ProtoWriter.WriteInt32(910, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CapturePhoto_ThemeFinish:
					{
						ProtoBuf.ProtoWriter.WriteInt32(911, writer);
						break;
					}
					case ProtoCmd.ErrorCode.PhotoCapture_ParamIllegalScale:
					{
						ProtoBuf.ProtoWriter.WriteInt32(912, writer);
						break;
					}
					case ProtoCmd.ErrorCode.PhotoCapture_ParamIllegalGate:
					{
						ProtoBuf.ProtoWriter.WriteInt32(913, writer);
						break;
					}
					case ProtoCmd.ErrorCode.PhotoCapture_ParamIllegalMonster:
					{
						ProtoBuf.ProtoWriter.WriteInt32(914, writer);
						break;
					}
					case ProtoCmd.ErrorCode.PhotoCapture_ParamIllegalModle:
					{
						ProtoBuf.ProtoWriter.WriteInt32(915, writer);
						break;
					}
					case ProtoCmd.ErrorCode.PhotoCapture_ParamIllegalScreenAmount:
					{
						ProtoBuf.ProtoWriter.WriteInt32(916, writer);
						break;
					}
					case ProtoCmd.ErrorCode.PhotoCapture_ThemeValueNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(917, writer);
						break;
					}
					case ProtoCmd.ErrorCode.PhotoCapture_CartCountNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(918, writer);
						break;
					}
					case ProtoCmd.ErrorCode.PhotoCapture_PetCountNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(919, writer);
						break;
					}
					case ProtoCmd.ErrorCode.PhotoCapture_OpenBagPict:
					{
						ProtoBuf.ProtoWriter.WriteInt32(920, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TripleCardRefreshTeamSocialState:
					{
						ProtoBuf.ProtoWriter.WriteInt32(922, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TripleCardSetSocialStateOnCoolTime:
					{
						ProtoBuf.ProtoWriter.WriteInt32(923, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TripleCardCloseSocialStateWithoutImages:
					{
						ProtoBuf.ProtoWriter.WriteInt32(924, writer);
						break;
					}
					case ProtoCmd.ErrorCode.TripleCardNoMembersImageActive:
					{
						ProtoBuf.ProtoWriter.WriteInt32(925, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MemberImageImageExist:
					{
						// This member is written as 51003. That needs a three-byte varint (0xBB
						// 0x8E 0x03), while the codes below 128 take one byte and those below
						// 16384 take two.
						ProtoBuf.ProtoWriter.WriteInt32(51003, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MemberImageCount:
					{
						ProtoBuf.ProtoWriter.WriteInt32(930, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MemberImageNoPriv:
					{
						ProtoBuf.ProtoWriter.WriteInt32(931, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MemberImageNameConflictOrChanging:
					{
						ProtoBuf.ProtoWriter.WriteInt32(932, writer);
						break;
					}
					case ProtoCmd.ErrorCode.AstrologyEquipUpgradeMax:
					{
						ProtoBuf.ProtoWriter.WriteInt32(940, writer);
						break;
					}
					case ProtoCmd.ErrorCode.AstrologyConditionNotSatisfied:
					{
						ProtoBuf.ProtoWriter.WriteInt32(941, writer);
						break;
					}
					case ProtoCmd.ErrorCode.AstrologyEquipQualityMax:
					{
						ProtoBuf.ProtoWriter.WriteInt32(942, writer);
						break;
					}
					case ProtoCmd.ErrorCode.AstrologyAlreadyAttached:
					{
						ProtoBuf.ProtoWriter.WriteInt32(943, writer);
						break;
					}
					case ProtoCmd.ErrorCode.AstrologyTriplePosError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(944, writer);
						break;
					}
					case ProtoCmd.ErrorCode.AstrologyOccupationNotMatch:
					{
						ProtoBuf.ProtoWriter.WriteInt32(945, writer);
						break;
					}
					case ProtoCmd.ErrorCode.AstrologyRedefineTooShort:
					{
						ProtoBuf.ProtoWriter.WriteInt32(946, writer);
						break;
					}
					case ProtoCmd.ErrorCode.AstrologyNotFinishHand:
					{
						ProtoBuf.ProtoWriter.WriteInt32(947, writer);
						break;
					}
					case ProtoCmd.ErrorCode.AstrologyHandCountMax:
					{
						ProtoBuf.ProtoWriter.WriteInt32(948, writer);
						break;
					}
					case ProtoCmd.ErrorCode.AstrologyStudyNeedSameType:
					{
						ProtoBuf.ProtoWriter.WriteInt32(949, writer);
						break;
					}
					case ProtoCmd.ErrorCode.AstrologyTriplePosNumError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(950, writer);
						break;
					}
					case ProtoCmd.ErrorCode.AstrologyTriplePosOccipied:
					{
						ProtoBuf.ProtoWriter.WriteInt32(951, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ClothPointCountMax:
					{
						ProtoBuf.ProtoWriter.WriteInt32(952, writer);
						break;
					}
					case ProtoCmd.ErrorCode.AccumulateNotFinish:
					{
						ProtoBuf.ProtoWriter.WriteInt32(960, writer);
						break;
					}
					case ProtoCmd.ErrorCode.AccumulateAlreadyGet:
					{
						ProtoBuf.ProtoWriter.WriteInt32(961, writer);
						break;
					}
					case ProtoCmd.ErrorCode.AccumulateNotBegin:
					{
						ProtoBuf.ProtoWriter.WriteInt32(962, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ActivityNotBegin:
					{
						ProtoBuf.ProtoWriter.WriteInt32(963, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CannotReceive:
					{
						ProtoBuf.ProtoWriter.WriteInt32(964, writer);
						break;
					}
					case ProtoCmd.ErrorCode.AlreadyReceived:
					{
						ProtoBuf.ProtoWriter.WriteInt32(965, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NotCanBuy:
					{
						ProtoBuf.ProtoWriter.WriteInt32(966, writer);
						break;
					}
					case ProtoCmd.ErrorCode.StargazeRewardGetBefore:
					{
						ProtoBuf.ProtoWriter.WriteInt32(980, writer);
						break;
					}
					case ProtoCmd.ErrorCode.StargazeIndexOverFlow:
					{
						ProtoBuf.ProtoWriter.WriteInt32(981, writer);
						break;
					}
					case ProtoCmd.ErrorCode.StargazeNotEnoughStar:
					{
						ProtoBuf.ProtoWriter.WriteInt32(982, writer);
						break;
					}
					case ProtoCmd.ErrorCode.StargazeNoStarTaken:
					{
						ProtoBuf.ProtoWriter.WriteInt32(983, writer);
						break;
					}
					case ProtoCmd.ErrorCode.HeartAsk_ClientFindError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(990, writer);
						break;
					}
					case ProtoCmd.ErrorCode.HeartAsk_ServerFindError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(991, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SummonSkillNotOpen:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1000, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SummonSkillCoolDown:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1001, writer);
						break;
					}
					case ProtoCmd.ErrorCode.GhostSymbolCostItemNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1011, writer);
						break;
					}
					case ProtoCmd.ErrorCode.GhostSymbolAssetsNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1012, writer);
						break;
					}
					case ProtoCmd.ErrorCode.GhostSymbolLevelMax:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1013, writer);
						break;
					}
					case ProtoCmd.ErrorCode.GhostSymbolUnEnability:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1014, writer);
						break;
					}
					case ProtoCmd.ErrorCode.PackageLocked:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1020, writer);
						break;
					}
					case ProtoCmd.ErrorCode.UPackage:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1021, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NotSameAccount:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1022, writer);
						break;
					}
					case ProtoCmd.ErrorCode.OwnLoversError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1023, writer);
						break;
					}
					case ProtoCmd.ErrorCode.OwnMasterError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1024, writer);
						break;
					}
					case ProtoCmd.ErrorCode.OwnNoApprentice:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1025, writer);
						break;
					}
					case ProtoCmd.ErrorCode.OwnDoctor:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1026, writer);
						break;
					}
					case ProtoCmd.ErrorCode.SliverInOwnEquipError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1027, writer);
						break;
					}
					case ProtoCmd.ErrorCode.DuelListOneError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1028, writer);
						break;
					}
					case ProtoCmd.ErrorCode.DuelListTwoError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1029, writer);
						break;
					}
					case ProtoCmd.ErrorCode.activity_continuelogin_rewarded_error:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1030, writer);
						break;
					}
					case ProtoCmd.ErrorCode.activity_continuelogin_not_reward:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1031, writer);
						break;
					}
					case ProtoCmd.ErrorCode.delete_recover_time:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1032, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ItemCanTrade:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1033, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ItemNotFind:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1034, writer);
						break;
					}
					case ProtoCmd.ErrorCode.GelExchangeLiItem:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1035, writer);
						break;
					}
					case ProtoCmd.ErrorCode.GelExchangeInvalid:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1036, writer);
						break;
					}
					case ProtoCmd.ErrorCode.UnlimitLifeLocked:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1037, writer);
						break;
					}
					case ProtoCmd.ErrorCode.UnlimitLifeNotLocked:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1038, writer);
						break;
					}
					case ProtoCmd.ErrorCode.LiDramInGeneValueNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1039, writer);
						break;
					}
					case ProtoCmd.ErrorCode.LiDramInLifeValueNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1040, writer);
						break;
					}
					case ProtoCmd.ErrorCode.RuneFragmentItemNotCorrect:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1041, writer);
						break;
					}
					case ProtoCmd.ErrorCode.RuneHighLevelForbid:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1042, writer);
						break;
					}
					case ProtoCmd.ErrorCode.RuneGridIndexNotCorrect:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1043, writer);
						break;
					}
					case ProtoCmd.ErrorCode.RuneOneClickNotOpen:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1044, writer);
						break;
					}
					case ProtoCmd.ErrorCode.RuneItemTypeNotCorrect:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1045, writer);
						break;
					}
					case ProtoCmd.ErrorCode.RuneCounteractItemNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1046, writer);
						break;
					}
					case ProtoCmd.ErrorCode.RuneCounteractGetDebuff:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1047, writer);
						break;
					}
					case ProtoCmd.ErrorCode.RuneCounteractNotGetDebuff:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1048, writer);
						break;
					}
					case ProtoCmd.ErrorCode.NowCantTaskTransaction:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1049, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MonsterCard_Already_used:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1050, writer);
						break;
					}
					// This member is written as 7785, outside the surrounding 1000s block. A
					// reader must use the same mapping to get the member back.
					case ProtoCmd.ErrorCode.is_console_throw_ok:
					{
						ProtoBuf.ProtoWriter.WriteInt32(7785, writer);
						break;
					}
					case ProtoCmd.ErrorCode.FashionFittingTypeNotExcuse:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1101, writer);
						break;
					}
					case ProtoCmd.ErrorCode.FashionNotExcuse:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1102, writer);
						break;
					}
					case ProtoCmd.ErrorCode.FashionDuplicatedSetting:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1103, writer);
						break;
					}
					case ProtoCmd.ErrorCode.FashionHasSetHairColor:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1104, writer);
						break;
					}
					case ProtoCmd.ErrorCode.FashionColssetEquiped:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1105, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ProductionExpired:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1201, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ProductionHadSmelted:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1202, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ProductionTradeAlreadyStarted:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1205, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CardActivationExpired:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1301, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CardActivationHaveActived:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1302, writer);
						break;
					}
					case ProtoCmd.ErrorCode.CardActivationNotOpen:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1321, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardNotOwn:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1331, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardLevelMax:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1332, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardInComboError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1333, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardInActObj:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1334, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardMiss:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1335, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardNotExitst:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1336, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardCostNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1337, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardAttached:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1338, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardComboMax:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1339, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardNotStudied:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1341, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardResonance:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1342, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardStarNotReach:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1343, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardJobNotMatch:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1344, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardCheckOk:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1350, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardCheckFail:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1351, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardNoPermission:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1352, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardIdMisMatch:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1353, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardBusy:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1360, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardHaveBusy:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1361, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardLevelNotExist:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1362, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardHaveBought:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1363, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardHaveBag:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1364, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardHaveMask:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1365, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardHaveTaken:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1366, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardMaskMiss:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1367, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardAssetsNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1370, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MonsterCardAssetsNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1371, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MonsterCardAlreadyUsed:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1372, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MonsterCardAlreadyFashion:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1373, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardTreeNotFound:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1374, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardTreeAlreadyPour:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1375, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardTreeItemNotMatch:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1376, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardTreeItemNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1377, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardTreeSkillNotLearned:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1378, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardTreeStageNotMatch:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1380, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardTreeLevelNotMatch:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1381, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardTreePourCountMax:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1382, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardTreeRewardCountMax:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1383, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardTreeSkillNotPositionMatch:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1384, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardTreeStudyLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1385, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardTreeRightShift:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1386, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardTreeAlreadyActive:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1387, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardTreeAlreadyAllAxtive:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1388, writer);
						break;
					}
					case ProtoCmd.ErrorCode.AstrologyClothAlreadyAttach:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1389, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardTreeScenePVE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1390, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardTreeSceneListError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1391, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardTreeResonanceCountMax:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1392, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardTreeResonanceCountMin:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1393, writer);
						break;
					}
					case ProtoCmd.ErrorCode.MagicCardTreeSkillLearnedMax:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1394, writer);
						break;
					}
					case ProtoCmd.ErrorCode.FitmentEmptySocket:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1400, writer);
						break;
					}
					case ProtoCmd.ErrorCode.FitmentNotOpen:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1401, writer);
						break;
					}
					case ProtoCmd.ErrorCode.FitmentNotEmptySocket:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1402, writer);
						break;
					}
					case ProtoCmd.ErrorCode.FitmentNotOwned:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1410, writer);
						break;
					}
					case ProtoCmd.ErrorCode.FitmentOwnedNotChanged:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1411, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ClerkClientCmdIdNotExist:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1450, writer);
						break;
					}
					case ProtoCmd.ErrorCode.GoldenCarrotOpenBoxButUnselect:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1471, writer);
						break;
					}
					case ProtoCmd.ErrorCode.GoldenCarrotOpenBoxButNotInStock:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1500, writer);
						break;
					}
					case ProtoCmd.ErrorCode.OperationActivity_ItemNotExist:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1551, writer);
						break;
					}
					case ProtoCmd.ErrorCode.FoodSkill_no_openl:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1561, writer);
						break;
					}
					case ProtoCmd.ErrorCode.FoodSkill_no_enough_materias:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1562, writer);
						break;
					}
					case ProtoCmd.ErrorCode.FoodSkill_disk_full:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1563, writer);
						break;
					}
					case ProtoCmd.ErrorCode.colorful_PVE_finished:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1570, writer);
						break;
					}
					case ProtoCmd.ErrorCode.colorful_PVE_round_unlock:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1571, writer);
						break;
					}
					case ProtoCmd.ErrorCode.colorful_PVE_hit_mine:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1572, writer);
						break;
					}
					case ProtoCmd.ErrorCode.colorful_PVE_no_route:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1573, writer);
						break;
					}
					case ProtoCmd.ErrorCode.colorful_PVE_not_start:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1574, writer);
						break;
					}
					case ProtoCmd.ErrorCode.colorful_PVE_no_enough_step:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1575, writer);
						break;
					}
					case ProtoCmd.ErrorCode.colorful_PVE_no_get_convex_unit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1576, writer);
						break;
					}
					case ProtoCmd.ErrorCode.colorful_PVE_no_castle_unit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1577, writer);
						break;
					}
					case ProtoCmd.ErrorCode.colorful_PVE_check_process:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1578, writer);
						break;
					}
					case ProtoCmd.ErrorCode.colorful_PVE_relocate_goal_is_mine:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1579, writer);
						break;
					}
					case ProtoCmd.ErrorCode.colorful_PVE_relocate_another_unit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1580, writer);
						break;
					}
					case ProtoCmd.ErrorCode.colorful_PVE_set_dish_input_outof_range:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1581, writer);
						break;
					}
					case ProtoCmd.ErrorCode.colorful_PVE_lose_error:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1582, writer);
						break;
					}
					case ProtoCmd.ErrorCode.colorful_PVE_no_in_snowland:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1583, writer);
						break;
					}
					case ProtoCmd.ErrorCode.colorful_PVE_relocate_neighbour_mine:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1584, writer);
						break;
					}
					case ProtoCmd.ErrorCode.colorful_PVE_get_convex_neighbour_mine:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1585, writer);
						break;
					}
					case ProtoCmd.ErrorCode.colorful_PVE_in_snowland:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1586, writer);
						break;
					}
					case ProtoCmd.ErrorCode.colorful_PVE_skip_low_coin_subtask:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1587, writer);
						break;
					}
					case ProtoCmd.ErrorCode.colorful_PVE_skip_subtask:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1588, writer);
						break;
					}
					case ProtoCmd.ErrorCode.colorful_PVE_not_support_apply_end:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1589, writer);
						break;
					}
					// Reached by any result code without a case, for example a value cast from an
					// integer. The error is raised through the writer, and the field-4 tag is
					// already in the output at this point.
					default:
					{
						// All mapped numbers are non-negative. WriteInt32 would spend ten bytes on
						// a negative value, but none is produced here.
						ProtoBuf.ProtoWriter.ThrowEnumException(writer, ret);
						break;
					}
				}
			}
			// Field 5 follows the same rule as field 3: 0 is not written, and a reader treats an
			// absent remain_time as 0.
			uint remainTime = message.remain_time;
			if (remainTime != 0u)
			{
				// Tag for field 5 with the varint type: (5 << 3) | 0 = 0x28. A remain_time of 60
				// is written as 0x28 0x3C.
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(remainTime, writer);
			}
			// Extension data is appended after all known fields. Fields captured when the message
			// was read, but not known to this type, are written back out and not lost on a
			// read-and-rewrite. It must stay last, so the known fields keep their ascending order
			// ahead of it.
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
}
