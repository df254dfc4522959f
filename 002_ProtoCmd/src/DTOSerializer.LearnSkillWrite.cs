/*
 * Encodes a LearnSkillClientCmd into protobuf wire format by calling the static ProtoWriter
 * primitives directly, as one piece of the partial DTOSerializer type model. Control runs straight
 * down one method: a type guard, then each field is copied into a local and emitted as a field
 * header followed by a varint payload. The two enum-typed fields go through switch tables that fix
 * their wire numbers. The ProtoWriter passed in accumulates output across every call, so the order
 * of the calls is the order of the bytes. A failure is an exception raised partway through, and
 * bytes already written stay in the writer.
 */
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
				// GetType is called on the message directly, so a null message fails here with a
				// NullReferenceException rather than in ThrowUnexpectedSubtype or in any writer
				// call. ThrowUnexpectedSubtype receives both the expected type and the actual
				// type, so the exception it raises can name the subtype that was passed. Because
				// this guard comes before every writer call, a rejected message leaves the writer
				// exactly as it was when Write was entered.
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
				// Skill_Learn_Level is the member this switch turns into 0. The field-2 tag 0x10
				// is already written, so a message carrying this cost type encodes field 2 as the
				// two bytes 0x10 0x00. A reader needs the same table in the other direction to
				// turn 0 back into Skill_Learn_Level. The member's C# numeric value plays no part
				// in what is sent.
				case ProtoCmd.SkillLearnCostType.Skill_Learn_Level:
				{
					// LearnCostType_EXP is wire value 0, the protobuf enum default.
					ProtoBuf.ProtoWriter.WriteInt32(0, writer);
					break;
				}
				// Skill_Learn_Only becomes wire 1, so field 2 is 0x10 0x01 for it. Swapping any
				// two numbers in this switch would still compile and still produce valid protobuf,
				// but a reader using the old numbers would decode each of those messages as the
				// other cost type.
				case ProtoCmd.SkillLearnCostType.Skill_Learn_Only:
				{
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				}
				// Skill_Learn_Transfer becomes wire 2, written as 0x10 0x02 together with its tag.
				case ProtoCmd.SkillLearnCostType.Skill_Learn_Transfer:
				{
					ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;
				}
				// Skill_Learn_Item becomes wire 3. All four cost wire numbers lie between 0 and
				// 127, so each fits in a single varint byte. A field 2 that is written without
				// error is therefore always two bytes long: the tag and the value.
				case ProtoCmd.SkillLearnCostType.Skill_Learn_Item:
				{
					ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					break;
				}
				// Any value without a case here, including an integer cast into the enum, is
				// reported through the writer as an enum error rather than being sent.
				default:
				{
					// ThrowEnumException throws, so control leaves Write here. For this message
					// none of fields 3, 4 or 5 and no extension data are written, and the field-2
					// tag stays as the last byte this method added to the writer.
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, costType);
					break;
				}
			}
			// Field 3 is sent only when it is non-zero. The reader cannot tell an explicit 0 from
			// an absent field, and both read back as 0.
			uint breakKeang = message.break_keang;
			// Example: a break_keang of 5 encodes as 0x18 0x05. A value of 200 encodes as 0x18
			// 0xC8 0x01 because it needs a second varint byte: 200 = 72 + 1 × 128, and the low
			// group 72 with the continuation bit set gives 0xC8. A message with break_keang 0
			// contributes no bytes for field 3.
			if (breakKeang != 0u)
			{
				// Tag for field 3 with the varint type: (3 << 3) | 0 = 0x18.
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				// WriteUInt32 writes the unsigned value as a plain varint with no sign handling,
				// so the full uint range is accepted. The largest value, 4294967295, takes five
				// bytes: 0xFF 0xFF 0xFF 0xFF 0x0F.
				ProtoBuf.ProtoWriter.WriteUInt32(breakKeang, writer);
			}
			// The result code is omitted when it is Other, the member that maps to wire 0. Only
			// then is the field-4 header written, so skipping Other produces no bytes at all.
			ProtoCmd.ErrorCode ret = message.ret;
			// The guard compares against ERR_SUCCESS, which is the member the switch below maps to
			// wire 0. The ERR_SUCCESS result therefore produces no field-4 bytes. A reader that
			// finds field 4 absent takes the protobuf default 0, and the same table turns that
			// back into ERR_SUCCESS. Every other member reaches the switch and costs at least two
			// bytes: the tag and the value.
			if (ret != ProtoCmd.ErrorCode.ERR_SUCCESS)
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
					case ProtoCmd.ErrorCode.ERR_SUCCESS:
					{
						ProtoBuf.ProtoWriter.WriteInt32(0, writer);
						break;
					}
					// Success is wire 1. Because the field is omitted only for Other, a success
					// result is always sent explicitly as 0x20 0x01.
					case ProtoCmd.ErrorCode.ERR_UNKNOWN:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1, writer);
						break;
					}
					// Codes 1 to 38 follow one another without a gap, from ERR_UNKNOWN to
					// ERR_COMM_WISH_SCORE_NOT_ENOUGH. Each is below 128, so for any of them field
					// 4 is exactly two bytes. ERR_VERIFY_FAIL, for example, is sent as 0x20 0x02.
					case ProtoCmd.ErrorCode.ERR_VERIFY_FAIL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(2, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_CHECKNAME_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(3, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_CREATECHAR_DB:
					{
						ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_APPPLCHECK_CONN:
					{
						ProtoBuf.ProtoWriter.WriteInt32(5, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_APPPLCHECK_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(6, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_APPPLINVOICE_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(7, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_APPPLINVOICE_DEALING:
					{
						ProtoBuf.ProtoWriter.WriteInt32(8, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_CHANGENAME_CD:
					{
						ProtoBuf.ProtoWriter.WriteInt32(9, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_APPNOT_SUPPORT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(10, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SERVER_OPEN_INTERNAL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(11, writer);
						break;
					}
					// ERR_GAME_VERSION is 12, sent as the whole field 0x20 0x0C.
					case ProtoCmd.ErrorCode.ERR_GAME_VERSION:
					{
						ProtoBuf.ProtoWriter.WriteInt32(12, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GAME_PASSWD:
					{
						ProtoBuf.ProtoWriter.WriteInt32(13, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MUTI_LOGIN:
					{
						ProtoBuf.ProtoWriter.WriteInt32(14, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MUTI_NAME:
					{
						ProtoBuf.ProtoWriter.WriteInt32(15, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_NOGAMESERVER:
					{
						ProtoBuf.ProtoWriter.WriteInt32(16, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_NOFINDSERVER:
					{
						ProtoBuf.ProtoWriter.WriteInt32(17, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ACCESSNOSTART:
					{
						ProtoBuf.ProtoWriter.WriteInt32(18, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_USERMAX:
					{
						ProtoBuf.ProtoWriter.WriteInt32(19, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_CDKEY_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(20, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_CDKEY_USED:
					{
						ProtoBuf.ProtoWriter.WriteInt32(21, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ACCESS_NOT_EXISTS:
					{
						ProtoBuf.ProtoWriter.WriteInt32(22, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ACCESS_HAS_LOGIN:
					{
						ProtoBuf.ProtoWriter.WriteInt32(23, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ACCESS_TIME_OUT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(24, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_NAME_TOOLONG:
					{
						ProtoBuf.ProtoWriter.WriteInt32(25, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ORDER_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(26, writer);
						break;
					}
					// ERR_DB_ERROR is 27, sent as 0x20 0x1B.
					case ProtoCmd.ErrorCode.ERR_DB_ERROR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(27, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_CHANGENAME_NOCARD:
					{
						ProtoBuf.ProtoWriter.WriteInt32(28, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_CHANGENAME_EXISTED:
					{
						ProtoBuf.ProtoWriter.WriteInt32(29, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_COMM_GOLDNOTENOUGH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(30, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_COMM_DIAMONDNOTENOUGH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(31, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_COMM_TABLE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(32, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_COMM_ITEMNOTENOUGH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(33, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_COMM_PLAYER_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(34, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_COMM_PROTO_PRASE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(35, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_COMM_PVP_SCORE_NOT_ENOUGH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(36, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_COMM_NUM_ERR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(37, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_COMM_WISH_SCORE_NOT_ENOUGH:
					{
						// ERR_COMM_WISH_SCORE_NOT_ENOUGH is 38, sent as 0x20 0x26. No case in this
						// switch writes 39. A new member given 39 would therefore not collide with
						// any existing code, but a reader built from the current table would have
						// nothing to map it to.
						ProtoBuf.ProtoWriter.WriteInt32(38, writer);
						break;
					}
					// ERR_ITEM_ADVANCElEVELLIMIT opens the next run at 40, which encodes as the
					// single byte 0x28. The member name is used exactly as declared. The run
					// continues one step at a time to 81 and then resumes at 83.
					case ProtoCmd.ErrorCode.ERR_ITEM_ADVANCElEVELLIMIT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(40, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_NOAGATE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(41, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_LOCK_ERR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(42, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_IS_NOT_AGATE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(43, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_STONELEVELLIMIT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(44, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_REPLACESAMESTONE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(45, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_REPLACESAMERUNE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(46, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_SAMERUNETYPE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(47, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_HOLENORUNE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(48, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_NOPART:
					{
						ProtoBuf.ProtoWriter.WriteInt32(49, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_FAIL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(50, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_NOTEXIST:
					{
						ProtoBuf.ProtoWriter.WriteInt32(51, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_NOTINPACK:
					{
						ProtoBuf.ProtoWriter.WriteInt32(52, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_NOTEQUIP:
					{
						ProtoBuf.ProtoWriter.WriteInt32(53, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_NOTENOUGH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(54, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_NOTREACHLEVEL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(55, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_ISLOCKED:
					{
						ProtoBuf.ProtoWriter.WriteInt32(56, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_MATERIALNOTENOUGH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(57, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_INEQUIPPACK:
					{
						ProtoBuf.ProtoWriter.WriteInt32(58, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_PACKFULL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(59, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_CANOTADVANCE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(60, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_QUALITYLIMIT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(61, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_USE_ERRSTATE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(62, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_NOTSTONE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(63, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_HOLEDISENABLE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(64, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_HOLENOSTONE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(65, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_HOLEHASSTONE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(66, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_HOLEIDERR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(67, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_STONETYPEERR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(68, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_HOLENOTMAKED:
					{
						ProtoBuf.ProtoWriter.WriteInt32(69, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_USE_NOTAR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(70, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_USE_TOOFAR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(71, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_STRENGTHENLIMIT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(72, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_NOTWING:
					{
						ProtoBuf.ProtoWriter.WriteInt32(73, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_EQUIPROLEERR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(74, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_SAMESTONETYPE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(75, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_CANNOTFUSE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(76, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_MONEYLIMIT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(77, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_MONEYNOTENOUGH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(78, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_ERRCONFIGDATA:
					{
						ProtoBuf.ProtoWriter.WriteInt32(79, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_NOFASHION:
					{
						ProtoBuf.ProtoWriter.WriteInt32(80, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_CANOTMERGE:
					{
						// ERR_ITEM_CANOTMERGE is 81, and the case that follows,
						// ERR_ITEM_FASHIONCANOTDEC, is 83. No case writes 82. Reusing any number
						// already in this table would make two members indistinguishable to a
						// reader, so a free number such as this one is the only kind that can be
						// assigned without ambiguity.
						ProtoBuf.ProtoWriter.WriteInt32(81, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_FASHIONCANOTDEC:
					{
						ProtoBuf.ProtoWriter.WriteInt32(83, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_WINGADVANCEFAIL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(84, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_PACKFULLSENDMAIL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(85, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_NOTWEAPON:
					{
						ProtoBuf.ProtoWriter.WriteInt32(86, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_WEAPON_NO_SPIRIT_STONE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(87, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_OrderLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(88, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_Lock:
					{
						ProtoBuf.ProtoWriter.WriteInt32(89, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ITEM_REFORM_ATTR_MAX:
					{
						ProtoBuf.ProtoWriter.WriteInt32(90, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_EQUIPREFORM_LEVEL_ERR:
					{
						// ERR_EQUIPREFORM_LEVEL_ERR, at 91, ends the run that began at 40. The
						// whole field is 0x20 0x5B.
						ProtoBuf.ProtoWriter.WriteInt32(91, writer);
						break;
					}
					// The trade codes start a new block at 100. The gap after 91 has no cases, so
					// no shown member encodes to 92 through 99.
					case ProtoCmd.ErrorCode.ERR_SCIENCE_LEVELNOTREACHPLAYER:
					{
						// ERR_SCIENCE_LEVELNOTREACHPLAYER is 100, written as the single byte 0x64.
						// The ERR_SCIENCE, ERR_PRATICE and ERR_ARENA members together fill 100 to
						// 107 without a gap.
						ProtoBuf.ProtoWriter.WriteInt32(100, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SCIENCE_LEVELNOTREACHARC:
					{
						ProtoBuf.ProtoWriter.WriteInt32(101, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SCIENCE_TIMECOOL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(102, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SCIENCE_GOLDNOTENOUGH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(103, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SCIENCE_CRYSTALNOTENOUGH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(104, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_PRATICE_DOINGPRATICE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(105, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_PRATICE_REPEAT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(106, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ARENA_FIGHT_COOLTIME:
					{
						// ERR_ARENA_FIGHT_COOLTIME, at 107 (0x6B), is the largest code below 128
						// in this switch. It is therefore the highest result whose field 4 still
						// fits in two bytes.
						ProtoBuf.ProtoWriter.WriteInt32(107, writer);
						break;
					}
					// ERR_MAZE_GET is 130, the first value here that needs two varint bytes: 130 −
					// 128 = 2 gives 0x82, followed by 0x01, so field 4 is 0x20 0x82 0x01. Every
					// case from here to the end of the switch writes a value of 128 or more, so
					// each of those results takes at least three bytes for the field.
					case ProtoCmd.ErrorCode.ERR_MAZE_GET:
					{
						ProtoBuf.ProtoWriter.WriteInt32(130, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MAZE_NOTMONEY:
					{
						ProtoBuf.ProtoWriter.WriteInt32(131, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MAZE_OVERMAXLAYER:
					{
						ProtoBuf.ProtoWriter.WriteInt32(132, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MAZE_NOTTIMES:
					{
						ProtoBuf.ProtoWriter.WriteInt32(133, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MAZE_NOTRESUR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(134, writer);
						break;
					}
					// ERR_MAZE_OVERCURLAYER, at 135, closes the maze run that started at 130.
					// Nothing in this switch writes 136 to 149.
					case ProtoCmd.ErrorCode.ERR_MAZE_OVERCURLAYER:
					{
						ProtoBuf.ProtoWriter.WriteInt32(135, writer);
						break;
					}
					// The ERR_MAIL members start at 150 (0x96 0x01) but are not contiguous. They
					// run 150 to 159, then 167 to 170, 172 to 178, and 180. The numbers 160 to
					// 166, 171 and 179 have no case.
					case ProtoCmd.ErrorCode.ERR_MAIL_UNKNOWN:
					{
						ProtoBuf.ProtoWriter.WriteInt32(150, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MAIL_MAILNOTEXIST:
					{
						ProtoBuf.ProtoWriter.WriteInt32(151, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MAIL_TARGETNOTEXIST:
					{
						ProtoBuf.ProtoWriter.WriteInt32(152, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MAIL_NOCONTENT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(153, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MAIL_CONTENTTOOLONG:
					{
						ProtoBuf.ProtoWriter.WriteInt32(154, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MAIL_TARGETBOXFULL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(155, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MAIL_NOATTACHMENT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(156, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MAIL_NOITEMEXIST:
					{
						ProtoBuf.ProtoWriter.WriteInt32(157, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MAIL_NOMONEYTOGET:
					{
						ProtoBuf.ProtoWriter.WriteInt32(158, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MAIL_PACKISFULL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(159, writer);
						break;
					}
					// ERR_MAIL_PAYTIMETYPEWRONG resumes the mail codes at 167, after the unused
					// 160 to 166. Its varint is 0xA7 0x01.
					case ProtoCmd.ErrorCode.ERR_MAIL_PAYTIMETYPEWRONG:
					{
						ProtoBuf.ProtoWriter.WriteInt32(167, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MAIL_ITEMIDREPEAT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(168, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MAIL_MONEYNOTENOUGH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(169, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MAIL_ITEMNOTEXIST:
					{
						ProtoBuf.ProtoWriter.WriteInt32(170, writer);
						break;
					}
					// ERR_MAIL_ITEMCANNOTTRADE is 172. The number 171, between it and
					// ERR_MAIL_ITEMNOTEXIST at 170, is skipped.
					case ProtoCmd.ErrorCode.ERR_MAIL_ITEMCANNOTTRADE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(172, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MAIL_PAYITEMNOPRICE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(173, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MAIL_NOTALLOWKICK:
					{
						ProtoBuf.ProtoWriter.WriteInt32(174, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MAIL_NOTARGET:
					{
						ProtoBuf.ProtoWriter.WriteInt32(175, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MAIL_HASATTACHMENT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(176, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MAIL_ISPROCESSING:
					{
						ProtoBuf.ProtoWriter.WriteInt32(177, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MAIL_CANNOTSENDTOSELF:
					{
						ProtoBuf.ProtoWriter.WriteInt32(178, writer);
						break;
					}
					// ERR_MAIL_TYPEWRONG is 180, which leaves 179 unused after
					// ERR_MAIL_CANNOTSENDTOSELF.
					case ProtoCmd.ErrorCode.ERR_MAIL_TYPEWRONG:
					{
						ProtoBuf.ProtoWriter.WriteInt32(180, writer);
						break;
					}
					// ERR_COMPFURM_ALEADYLEARN sits alone at 185. The numbers 181 to 184 and 186
					// to 189 have no case.
					case ProtoCmd.ErrorCode.ERR_COMPFURM_ALEADYLEARN:
					{
						ProtoBuf.ProtoWriter.WriteInt32(185, writer);
						break;
					}
					// The ERR_SKILLLEARN members fill 190 to 206 without a gap, in the order they
					// are listed. ERR_SKILLLEARN_CFGERR at 190 encodes as 0xBE 0x01: 190 − 128 =
					// 62, and with the continuation bit set that gives 0xBE.
					case ProtoCmd.ErrorCode.ERR_SKILLLEARN_CFGERR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(190, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SKILLLEARN_ALREADYLEARN:
					{
						ProtoBuf.ProtoWriter.WriteInt32(191, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOENOUGHPOINT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(192, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNPRESKILL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(193, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNLASTLV:
					{
						ProtoBuf.ProtoWriter.WriteInt32(194, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SKILLLEARN_DEFAULTSKILL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(195, writer);
						break;
					}
					// ERR_SKILLLEARN_LACKEXP, LACKMONEY and LACKITEM take 196, 197 and 198. A
					// LearnSkillClientCmd carrying ERR_SKILLLEARN_LACKITEM puts 0x20 0xC6 0x01 in
					// field 4, because 198 − 128 = 70 and 70 with the continuation bit is 0xC6.
					case ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKEXP:
					{
						ProtoBuf.ProtoWriter.WriteInt32(196, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKMONEY:
					{
						ProtoBuf.ProtoWriter.WriteInt32(197, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKITEM:
					{
						ProtoBuf.ProtoWriter.WriteInt32(198, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SKILLLEARN_ROLELV:
					{
						ProtoBuf.ProtoWriter.WriteInt32(199, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SKILLLEARN_ROLETYPE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(200, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNSKILL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(201, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SKILLLEARN_ALREADYDOUBLESKILL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(202, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTDOUBLESKILL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(203, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SKILLLEARN_GENFAULT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(204, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOLEARNTIME:
					{
						ProtoBuf.ProtoWriter.WriteInt32(205, writer);
						break;
					}
					// ERR_SKILLLEARN_NOTENOUGHCHROMOSOME, at 206, closes the skill-learning run.
					// Nothing writes 207 to 210.
					case ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTENOUGHCHROMOSOME:
					{
						ProtoBuf.ProtoWriter.WriteInt32(206, writer);
						break;
					}
					// The ERR_CHAT members fill 211 to 226 contiguously. The first of them, 211,
					// encodes as 0xD3 0x01.
					case ProtoCmd.ErrorCode.ERR_CHAT_UNKNOW:
					{
						ProtoBuf.ProtoWriter.WriteInt32(211, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_CHAT_TIMEINTERLIMIT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(212, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_CHAT_CONTENTTOOLONG:
					{
						ProtoBuf.ProtoWriter.WriteInt32(213, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_CHAT_TARGETOFFLINE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(214, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_CHAT_CANNOTSENDTOSELF:
					{
						ProtoBuf.ProtoWriter.WriteInt32(215, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_CHAT_BLACKLISTSELF:
					{
						ProtoBuf.ProtoWriter.WriteInt32(216, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_CHAT_BLACKLISTTARGET:
					{
						ProtoBuf.ProtoWriter.WriteInt32(217, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_CHAT_LEVTOOLOW:
					{
						ProtoBuf.ProtoWriter.WriteInt32(218, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_CHAT_MONEYNOTENOUGH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(219, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_CHAT_LACKITEM:
					{
						ProtoBuf.ProtoWriter.WriteInt32(220, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_CHAT_NOTTEAM:
					{
						ProtoBuf.ProtoWriter.WriteInt32(221, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_CHAT_NOTARMY:
					{
						ProtoBuf.ProtoWriter.WriteInt32(222, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_CHAT_TARGETNOTEXIST:
					{
						ProtoBuf.ProtoWriter.WriteInt32(223, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_CHAT_NOTSOCIATY:
					{
						ProtoBuf.ProtoWriter.WriteInt32(224, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_CHAT_DISABLECHAT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(225, writer);
						break;
					}
					// ERR_CHAT_FREECOUNTLIMIT, at 226, is the last chat code. No case writes 227
					// to 238.
					case ProtoCmd.ErrorCode.ERR_CHAT_FREECOUNTLIMIT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(226, writer);
						break;
					}
					// ERR_CREATE_SINGLEFB starts the 240 run, encoded as 0xF0 0x01. The members
					// through ERR_MONSTERTEAMNOFIND_FB take 240 to 245, ERR_RELIVE_NUM_INVALID
					// takes 239, and the ERR_TEAM members continue from 246.
					case ProtoCmd.ErrorCode.ERR_CREATE_SINGLEFB:
					{
						ProtoBuf.ProtoWriter.WriteInt32(240, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_NOFIND_SINGLEFB:
					{
						ProtoBuf.ProtoWriter.WriteInt32(241, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_BATTLEINIT_SINGLEFB:
					{
						ProtoBuf.ProtoWriter.WriteInt32(242, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_BOSSNOTKILL_SINGLEFB:
					{
						ProtoBuf.ProtoWriter.WriteInt32(243, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_LOADMAPFAILTRUE_FB:
					{
						ProtoBuf.ProtoWriter.WriteInt32(244, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MONSTERTEAMNOFIND_FB:
					{
						ProtoBuf.ProtoWriter.WriteInt32(245, writer);
						break;
					}
					// This member maps to 239, below the 240 block it sits among in the source.
					// Lookups are by case, so source order has no effect on the encoding.
					case ProtoCmd.ErrorCode.ERR_RELIVE_NUM_INVALID:
					{
						// 239 encodes as 0xEF 0x01, so this result is written as 0x20 0xEF 0x01.
						ProtoBuf.ProtoWriter.WriteInt32(239, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TEAM_CREATEROOM:
					{
						ProtoBuf.ProtoWriter.WriteInt32(246, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TEAM_PASSWORD:
					{
						ProtoBuf.ProtoWriter.WriteInt32(247, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TEAM_PLAYERLEVEL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(248, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TEAM_FINDROOM:
					{
						ProtoBuf.ProtoWriter.WriteInt32(249, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TEAM_PLAYERBATTLE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(250, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TEAM_PLAYERINROOM:
					{
						ProtoBuf.ProtoWriter.WriteInt32(251, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TEAM_ZHENFA:
					{
						ProtoBuf.ProtoWriter.WriteInt32(252, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TEAM_NOTFBNUM:
					{
						ProtoBuf.ProtoWriter.WriteInt32(253, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTPLAN:
					{
						ProtoBuf.ProtoWriter.WriteInt32(254, writer);
						break;
					}
					// ERR_TEAM_NOTLEADER is 255, encoded as 0xFF 0x01. It is the last value whose
					// second varint byte is 0x01. ERR_TEAM_FBEXIST, the next case at 256, becomes
					// 0x80 0x02, since 256 is exactly 2 × 128 and its low seven bits are zero.
					case ProtoCmd.ErrorCode.ERR_TEAM_NOTLEADER:
					{
						ProtoBuf.ProtoWriter.WriteInt32(255, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TEAM_FBEXIST:
					{
						ProtoBuf.ProtoWriter.WriteInt32(256, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TEAM_NOTFINFISHPREFB:
					{
						ProtoBuf.ProtoWriter.WriteInt32(257, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TEAM_NOTKICKPLAYER:
					{
						ProtoBuf.ProtoWriter.WriteInt32(258, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TEAM_ROOMPLAYERFULL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(259, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TEAM_ZHENFAPOSHAVEPLAYER:
					{
						ProtoBuf.ProtoWriter.WriteInt32(260, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTLINE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(261, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TEAM_LEATERNOTSETOUT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(262, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTSETOUT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(263, writer);
						break;
					}
					// ERR_SCENE_TYPE_INVALID and ERR_INTO_SCENE_INVALID take 264 and 265 inside
					// the ERR_TEAM run. That run resumes at 266 and ends at 267.
					case ProtoCmd.ErrorCode.ERR_SCENE_TYPE_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(264, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_INTO_SCENE_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(265, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TEAM_LEADER_LEAVE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(266, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TEAM_MATCH_FAIL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(267, writer);
						break;
					}
					// The ERR_STAGEDROP members take 280 to 283, and 280 is written as 0x98 0x02.
					// The numbers 268 to 279 have no case.
					case ProtoCmd.ErrorCode.ERR_STAGEDROP_NOTMONEY:
					{
						ProtoBuf.ProtoWriter.WriteInt32(280, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_STAGEDROP_NOTITEM:
					{
						ProtoBuf.ProtoWriter.WriteInt32(281, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_STAGEDROP_ITEMEXIST:
					{
						ProtoBuf.ProtoWriter.WriteInt32(282, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_STAGEDROP_FINISH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(283, writer);
						break;
					}
					// The ERR_TASK members take 300 to 305, and 284 to 299 have no case.
					// ERR_TASK_MAILREWARDITEM, at 305, becomes 0xB1 0x02.
					case ProtoCmd.ErrorCode.ERR_TASK_FINISH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(300, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TASK_FAIL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(301, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TASK_PLAYERSTATEERR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(302, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TASK_PACKAGEFULL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(303, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TASK_SELECTREVARD:
					{
						ProtoBuf.ProtoWriter.WriteInt32(304, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TASK_MAILREWARDITEM:
					{
						ProtoBuf.ProtoWriter.WriteInt32(305, writer);
						break;
					}
					// The ERR_SOLDIERS members take 340 to 344. The first, 340, encodes as 0xD4
					// 0x02.
					case ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTSPRITE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(340, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTPEOPLE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(341, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTMONEY:
					{
						ProtoBuf.ProtoWriter.WriteInt32(342, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTSOLDIER:
					{
						ProtoBuf.ProtoWriter.WriteInt32(343, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SOLDIERS_OVERPLAYERSOLDIERSBAL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(344, writer);
						break;
					}
					// The ERR_BATTLE members take 361 to 369, starting at 0xE9 0x02. No case
					// writes 360.
					case ProtoCmd.ErrorCode.ERR_BATTLE_UNKNOW:
					{
						ProtoBuf.ProtoWriter.WriteInt32(361, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_BATTLE_COOLTIME:
					{
						ProtoBuf.ProtoWriter.WriteInt32(362, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_BATTLE_SKILLNOEXIST:
					{
						ProtoBuf.ProtoWriter.WriteInt32(363, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_BATTLE_ANGRYNOTENOUGH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(364, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_BATTLE_SKILLLOCK:
					{
						ProtoBuf.ProtoWriter.WriteInt32(365, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_BATTLE_SKILLRANGETARGET:
					{
						ProtoBuf.ProtoWriter.WriteInt32(366, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_BATTLE_INIT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(367, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_BATTLE_BATTLEPOS:
					{
						ProtoBuf.ProtoWriter.WriteInt32(368, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_BATTLE_OBJNOTEXIST:
					{
						ProtoBuf.ProtoWriter.WriteInt32(369, writer);
						break;
					}
					// The ERR_BATTLEAWARD members take 420 to 423, and the first of them is
					// written as 0xA4 0x03.
					case ProtoCmd.ErrorCode.ERR_BATTLEAWARD_NOT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(420, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_BATTLEAWARD_LOCAL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(421, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_BATTLEAWARD_PARAM:
					{
						ProtoBuf.ProtoWriter.WriteInt32(422, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_BATTLEAWARD_GAINITEM:
					{
						ProtoBuf.ProtoWriter.WriteInt32(423, writer);
						break;
					}
					// From 440 (0xB8 0x03) to 476 every number has exactly one case, but the
					// ERR_MALL and ERR_AUGURY members interleave. AUGURY holds 469 to 472 and 475,
					// and MALL holds the rest.
					case ProtoCmd.ErrorCode.ERR_MALL_NOTREACHLAYER:
					{
						ProtoBuf.ProtoWriter.WriteInt32(440, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_MallTypeError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(441, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_NOTGold:
					{
						ProtoBuf.ProtoWriter.WriteInt32(442, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_NOTNum:
					{
						ProtoBuf.ProtoWriter.WriteInt32(443, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_NOTDisplay:
					{
						ProtoBuf.ProtoWriter.WriteInt32(444, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_NOTVIPLevel:
					{
						ProtoBuf.ProtoWriter.WriteInt32(445, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_NOTItem:
					{
						ProtoBuf.ProtoWriter.WriteInt32(446, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_NumErr:
					{
						ProtoBuf.ProtoWriter.WriteInt32(447, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_BuyNumLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(448, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_NoBuyNum:
					{
						ProtoBuf.ProtoWriter.WriteInt32(449, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_NoMoney:
					{
						ProtoBuf.ProtoWriter.WriteInt32(450, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_NoDiamond:
					{
						ProtoBuf.ProtoWriter.WriteInt32(451, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_NoRuneClip:
					{
						ProtoBuf.ProtoWriter.WriteInt32(452, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_RefreshNumLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(453, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_NoCredits:
					{
						ProtoBuf.ProtoWriter.WriteInt32(454, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_NoFreeRefresh:
					{
						ProtoBuf.ProtoWriter.WriteInt32(455, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_IsInsure:
					{
						ProtoBuf.ProtoWriter.WriteInt32(456, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_NoBusiness:
					{
						ProtoBuf.ProtoWriter.WriteInt32(457, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_RobTimeLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(458, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_RobbedTimesLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(459, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_RobbingLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(460, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_HasBusiness:
					{
						ProtoBuf.ProtoWriter.WriteInt32(461, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_BusinessTimesLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(462, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_BusinessIsFinish:
					{
						ProtoBuf.ProtoWriter.WriteInt32(463, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_BusinessIsEnd:
					{
						ProtoBuf.ProtoWriter.WriteInt32(464, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_BusinessIsDoing:
					{
						ProtoBuf.ProtoWriter.WriteInt32(465, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_CanotRobMyself:
					{
						ProtoBuf.ProtoWriter.WriteInt32(466, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_NoRobTimes:
					{
						ProtoBuf.ProtoWriter.WriteInt32(467, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_CanotRefreshMall:
					{
						ProtoBuf.ProtoWriter.WriteInt32(468, writer);
						break;
					}
					// ERR_AUGURY_NoAuguryCount is 469. It sits between ERR_MALL_CanotRefreshMall
					// at 468 and the MALL codes that resume at 473.
					case ProtoCmd.ErrorCode.ERR_AUGURY_NoAuguryCount:
					{
						ProtoBuf.ProtoWriter.WriteInt32(469, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_AUGURY_NofreeChange:
					{
						ProtoBuf.ProtoWriter.WriteInt32(470, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_AUGURY_NoReward:
					{
						ProtoBuf.ProtoWriter.WriteInt32(471, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_AUGURY_HasReward:
					{
						ProtoBuf.ProtoWriter.WriteInt32(472, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_RobCDLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(473, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MALL_CanRob:
					{
						ProtoBuf.ProtoWriter.WriteInt32(474, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_AUGURY_ChangeFateLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(475, writer);
						break;
					}
					// ERR_MALL_HaveFashion, at 476, is the last of this run. No case writes 477 to
					// 499.
					case ProtoCmd.ErrorCode.ERR_MALL_HaveFashion:
					{
						ProtoBuf.ProtoWriter.WriteInt32(476, writer);
						break;
					}
					// The ERR_GUILD codes begin at 500, written as 0xF4 0x03, and run to 554.
					// ERR_TREASURE_NoTreasure and ERR_TREASURE_IsNotTreasure sit inside that run
					// at 541 and 542. Further guild members appear later at 940 to 952 and 1031 to
					// 1050, so a guild member's name does not show which range its number is in.
					case ProtoCmd.ErrorCode.ERR_GUILD_NameTooLong:
					{
						ProtoBuf.ProtoWriter.WriteInt32(500, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_InvalidString:
					{
						ProtoBuf.ProtoWriter.WriteInt32(501, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_GuildExist:
					{
						ProtoBuf.ProtoWriter.WriteInt32(502, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_GuildNotExist:
					{
						ProtoBuf.ProtoWriter.WriteInt32(503, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_GuildMemberFull:
					{
						ProtoBuf.ProtoWriter.WriteInt32(504, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_GuildMoneyNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(505, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_GuildLvTooLow:
					{
						ProtoBuf.ProtoWriter.WriteInt32(506, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_GuildLvFull:
					{
						ProtoBuf.ProtoWriter.WriteInt32(507, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyHasGuild:
					{
						ProtoBuf.ProtoWriter.WriteInt32(508, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyApplied:
					{
						ProtoBuf.ProtoWriter.WriteInt32(509, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyMember:
					{
						ProtoBuf.ProtoWriter.WriteInt32(510, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_PlayerLvNotReach:
					{
						ProtoBuf.ProtoWriter.WriteInt32(511, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_PlayerLeaveTimeLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(512, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_PlayerMoneyNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(513, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotGuildMember:
					{
						ProtoBuf.ProtoWriter.WriteInt32(514, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontHaveRight:
					{
						ProtoBuf.ProtoWriter.WriteInt32(515, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontOnline:
					{
						ProtoBuf.ProtoWriter.WriteInt32(516, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontApply:
					{
						ProtoBuf.ProtoWriter.WriteInt32(517, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontBeInvite:
					{
						ProtoBuf.ProtoWriter.WriteInt32(518, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotFind:
					{
						ProtoBuf.ProtoWriter.WriteInt32(519, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotInGuild:
					{
						ProtoBuf.ProtoWriter.WriteInt32(520, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_LeaderCantQuit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(521, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_CantKickOfficer:
					{
						ProtoBuf.ProtoWriter.WriteInt32(522, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_CantKickYourself:
					{
						ProtoBuf.ProtoWriter.WriteInt32(523, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_GuildExpNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(524, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_GuildPositionFull:
					{
						ProtoBuf.ProtoWriter.WriteInt32(525, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_SkillLvFull:
					{
						ProtoBuf.ProtoWriter.WriteInt32(526, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_PlayerSkillLvFull:
					{
						ProtoBuf.ProtoWriter.WriteInt32(527, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_Mine_NoCnt:
					{
						ProtoBuf.ProtoWriter.WriteInt32(528, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_Mine_NoFreeCnt:
					{
						ProtoBuf.ProtoWriter.WriteInt32(529, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_Mine_MaxEarnTimes:
					{
						ProtoBuf.ProtoWriter.WriteInt32(530, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_ContributionNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(531, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_ShopNotSellItem:
					{
						ProtoBuf.ProtoWriter.WriteInt32(532, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_ShopLvTooLow:
					{
						ProtoBuf.ProtoWriter.WriteInt32(533, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_NotCooling:
					{
						ProtoBuf.ProtoWriter.WriteInt32(534, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_PromotPostionLow:
					{
						ProtoBuf.ProtoWriter.WriteInt32(535, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_BlessCountLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(536, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_PackageFull:
					{
						ProtoBuf.ProtoWriter.WriteInt32(537, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_BlessNoReward:
					{
						ProtoBuf.ProtoWriter.WriteInt32(538, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_ApplyMuch:
					{
						ProtoBuf.ProtoWriter.WriteInt32(539, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_TreasureCountLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(540, writer);
						break;
					}
					// These two ERR_TREASURE members are 541 and 542. ERR_TREASURE_NUM_INVALID and
					// the two members after it are far away, at 1561 to 1563.
					case ProtoCmd.ErrorCode.ERR_TREASURE_NoTreasure:
					{
						ProtoBuf.ProtoWriter.WriteInt32(541, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TREASURE_IsNotTreasure:
					{
						ProtoBuf.ProtoWriter.WriteInt32(542, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_SIGNUP_TIME:
					{
						ProtoBuf.ProtoWriter.WriteInt32(543, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_SIGNUP_MUTI:
					{
						ProtoBuf.ProtoWriter.WriteInt32(544, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_RECORD:
					{
						ProtoBuf.ProtoWriter.WriteInt32(545, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_MATCH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(546, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_NoBlessReward:
					{
						ProtoBuf.ProtoWriter.WriteInt32(547, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_VipLevelLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(548, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_MATCH_FAIL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(549, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_Unknown_MineIdx:
					{
						ProtoBuf.ProtoWriter.WriteInt32(550, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_MineStatusWrong:
					{
						ProtoBuf.ProtoWriter.WriteInt32(551, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_MineNoneGain:
					{
						ProtoBuf.ProtoWriter.WriteInt32(552, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_MineGainFail:
					{
						ProtoBuf.ProtoWriter.WriteInt32(553, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_NoMineFB:
					{
						ProtoBuf.ProtoWriter.WriteInt32(554, writer);
						break;
					}
					// The ERR_WERWOLF members take 560 to 568, beginning with 0xB0 0x04. No case
					// writes 555 to 559.
					case ProtoCmd.ErrorCode.ERR_WERWOLF_PlayerLevelNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(560, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WERWOLF_WerwolfLevelLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(561, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WERWOLF_ERRCONFIGDATA:
					{
						ProtoBuf.ProtoWriter.WriteInt32(562, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WERWOLF_MaterialError:
					{
						ProtoBuf.ProtoWriter.WriteInt32(563, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WERWOLF_FAIL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(564, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WERWOLF_NoMaterial:
					{
						ProtoBuf.ProtoWriter.WriteInt32(565, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WERWOLF_NoMoney:
					{
						ProtoBuf.ProtoWriter.WriteInt32(566, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WERWOLF_AlreadyTransfer:
					{
						ProtoBuf.ProtoWriter.WriteInt32(567, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WERWOLF_ForceTransfer:
					{
						ProtoBuf.ProtoWriter.WriteInt32(568, writer);
						break;
					}
					// The ERR_FRIEND members start at 600 (0xD8 0x04) and run in order to 615,
					// then 618 and 619, and finally 616. No case writes 617.
					case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerNotExist:
					{
						ProtoBuf.ProtoWriter.WriteInt32(600, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_FRIEND_CanNotAddMeFriend:
					{
						ProtoBuf.ProtoWriter.WriteInt32(601, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsInFriendList:
					{
						ProtoBuf.ProtoWriter.WriteInt32(602, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_FRIEND_MyFriendLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(603, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerFriendLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(604, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_FRIEND_WaitForAnswer:
					{
						ProtoBuf.ProtoWriter.WriteInt32(605, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerOffline:
					{
						ProtoBuf.ProtoWriter.WriteInt32(606, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotFriend:
					{
						ProtoBuf.ProtoWriter.WriteInt32(607, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsInBlacklist:
					{
						ProtoBuf.ProtoWriter.WriteInt32(608, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotInBlacklist:
					{
						ProtoBuf.ProtoWriter.WriteInt32(609, writer);
						break;
					}
					// ERR_FRIEND_PlayerIsMyGuaidian is 610, sent as 0x20 0xE2 0x04 (610 − 512 =
					// 98, which with the continuation bit is 0xE2).
					case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsMyGuaidian:
					{
						ProtoBuf.ProtoWriter.WriteInt32(610, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_FRIEND_SameGuaidianType:
					{
						ProtoBuf.ProtoWriter.WriteInt32(611, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_FRIEND_NewsNotExist:
					{
						ProtoBuf.ProtoWriter.WriteInt32(612, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_FRIEND_GuaidianTypeNone:
					{
						ProtoBuf.ProtoWriter.WriteInt32(613, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_FRIEND_NewsIsPraised:
					{
						ProtoBuf.ProtoWriter.WriteInt32(614, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotMyGuaidian:
					{
						ProtoBuf.ProtoWriter.WriteInt32(615, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_FRIEND_IsNotSocialProp:
					{
						ProtoBuf.ProtoWriter.WriteInt32(618, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_FRIEND_InviteLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(619, writer);
						break;
					}
					// This member maps to 616, although it is placed after the cases for 618 and
					// 619. Only the mapped number matters on the wire.
					case ProtoCmd.ErrorCode.ERR_FRIEND_SearchSuccess:
					{
						// 616 encodes as 0xE8 0x04: 616 = 104 + 4 × 128.
						ProtoBuf.ProtoWriter.WriteInt32(616, writer);
						break;
					}
					// The ERR_SPRITE members take 620 to 627, starting at 0xEC 0x04.
					case ProtoCmd.ErrorCode.ERR_SPRITE_NoSprite:
					{
						ProtoBuf.ProtoWriter.WriteInt32(620, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SPRITE_NoItemToFeed:
					{
						ProtoBuf.ProtoWriter.WriteInt32(621, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SPRITE_NotFeedType:
					{
						ProtoBuf.ProtoWriter.WriteInt32(622, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SPRITE_MaxIntell:
					{
						ProtoBuf.ProtoWriter.WriteInt32(623, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SPRITE_LevelLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(624, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SPRITE_SpriteIsFight:
					{
						ProtoBuf.ProtoWriter.WriteInt32(625, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SPRITE_NickNameIsNULL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(626, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SPRITE_PromoteFault:
					{
						ProtoBuf.ProtoWriter.WriteInt32(627, writer);
						break;
					}
					// The ERR_PET members take 630 to 639, the first encoded as 0xF6 0x04.
					case ProtoCmd.ErrorCode.ERR_PET_NoPet:
					{
						ProtoBuf.ProtoWriter.WriteInt32(630, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_PET_CanotSoulDomesAll:
					{
						ProtoBuf.ProtoWriter.WriteInt32(631, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_PET_PetLevelLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(632, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_PET_CfgErr:
					{
						ProtoBuf.ProtoWriter.WriteInt32(633, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_PET_NoPetSoul:
					{
						ProtoBuf.ProtoWriter.WriteInt32(634, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_PET_SoulActiveFail:
					{
						ProtoBuf.ProtoWriter.WriteInt32(635, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_PET_Mining:
					{
						ProtoBuf.ProtoWriter.WriteInt32(636, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_PET_Fighting:
					{
						ProtoBuf.ProtoWriter.WriteInt32(637, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_PET_NoMining:
					{
						ProtoBuf.ProtoWriter.WriteInt32(638, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_PET_IS_ACTIVE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(639, writer);
						break;
					}
					// ERR_ACHIEVEMENT_NoAchievement is 640, which is exactly 5 × 128. Its varint
					// is therefore 0x80 0x05: a low group of zero with only the continuation bit
					// set.
					case ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_NoAchievement:
					{
						ProtoBuf.ProtoWriter.WriteInt32(640, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_Finish:
					{
						ProtoBuf.ProtoWriter.WriteInt32(641, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_NotActive:
					{
						ProtoBuf.ProtoWriter.WriteInt32(642, writer);
						break;
					}
					// The ERR_MARKET members take 650 to 659, and 650 is 0x8A 0x05.
					case ProtoCmd.ErrorCode.ERR_MARKET_itemNotExist:
					{
						ProtoBuf.ProtoWriter.WriteInt32(650, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MARKET_itemBind:
					{
						ProtoBuf.ProtoWriter.WriteInt32(651, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MARKET_itemLocked:
					{
						ProtoBuf.ProtoWriter.WriteInt32(652, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MARKET_AuctionGoodsNumLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(653, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MARKET_AuctionGoodsFail:
					{
						ProtoBuf.ProtoWriter.WriteInt32(654, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MARKET_MoneyNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(655, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MARKET_PriceIsChanged:
					{
						ProtoBuf.ProtoWriter.WriteInt32(656, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MARKET_SellerIsMyself:
					{
						ProtoBuf.ProtoWriter.WriteInt32(657, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MARKET_LastBidderIsMyself:
					{
						ProtoBuf.ProtoWriter.WriteInt32(658, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MARKET_SellTypeErr:
					{
						ProtoBuf.ProtoWriter.WriteInt32(659, writer);
						break;
					}
					// The ERR_REPUTATION members take 670 to 675. They are followed by ERR_TITLE
					// at 680 and 681, ERR_GIFT at 690 to 699 and ERR_SIGN_IN at 700 to 707, with
					// no case for the numbers between these groups.
					case ProtoCmd.ErrorCode.ERR_REPUTATION_TypeErr:
					{
						ProtoBuf.ProtoWriter.WriteInt32(670, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_REPUTATION_ReputationNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(671, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_REPUTATION_ExchangeItemErr:
					{
						ProtoBuf.ProtoWriter.WriteInt32(672, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_REPUTATION_ExchangeItemNumErr:
					{
						ProtoBuf.ProtoWriter.WriteInt32(673, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_REPUTATION_ConfigFileErr:
					{
						ProtoBuf.ProtoWriter.WriteInt32(674, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_REPUTATION_AddItemErr:
					{
						ProtoBuf.ProtoWriter.WriteInt32(675, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TITLE_TitleNotExist:
					{
						ProtoBuf.ProtoWriter.WriteInt32(680, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TITLE_TitleNotGain:
					{
						ProtoBuf.ProtoWriter.WriteInt32(681, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GIFT_NoGift:
					{
						ProtoBuf.ProtoWriter.WriteInt32(690, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GIFT_GiftHasTaken:
					{
						ProtoBuf.ProtoWriter.WriteInt32(691, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GIFT_NotActive:
					{
						ProtoBuf.ProtoWriter.WriteInt32(692, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GIFT_PackageNoSpace:
					{
						ProtoBuf.ProtoWriter.WriteInt32(693, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GIFT_KeyErr:
					{
						ProtoBuf.ProtoWriter.WriteInt32(694, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GIFT_KeyTimeLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(695, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GIFT_KeyNotActive:
					{
						ProtoBuf.ProtoWriter.WriteInt32(696, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GIFT_KeyHasTaken:
					{
						ProtoBuf.ProtoWriter.WriteInt32(697, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GIFT_YouHasTakenMediaGift:
					{
						ProtoBuf.ProtoWriter.WriteInt32(698, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GIFT_ShareFaile:
					{
						ProtoBuf.ProtoWriter.WriteInt32(699, writer);
						break;
					}
					// 700 is written as 0xBC 0x05, so this result is the three-byte field 0x20
					// 0xBC 0x05.
					case ProtoCmd.ErrorCode.ERR_SIGN_IN_SignInAlready:
					{
						ProtoBuf.ProtoWriter.WriteInt32(700, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SIGN_IN_NoGold:
					{
						ProtoBuf.ProtoWriter.WriteInt32(701, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SIGN_IN_CardTypeErr:
					{
						ProtoBuf.ProtoWriter.WriteInt32(702, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SIGN_IN_NoSignIn:
					{
						ProtoBuf.ProtoWriter.WriteInt32(703, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SIGN_IN_CardNumNotEnough:
					{
						ProtoBuf.ProtoWriter.WriteInt32(704, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuTypeErr:
					{
						ProtoBuf.ProtoWriter.WriteInt32(705, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuGiftNotActive:
					{
						ProtoBuf.ProtoWriter.WriteInt32(706, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuGiftHasTaken:
					{
						ProtoBuf.ProtoWriter.WriteInt32(707, writer);
						break;
					}
					// The ERR_RUNE members take 730 to 747, and 708 to 729 have no case. The
					// first, 730, becomes 0xDA 0x05.
					case ProtoCmd.ErrorCode.ERR_RUNE_SorceressIndexErr:
					{
						ProtoBuf.ProtoWriter.WriteInt32(730, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_RUNE_PrayPackageLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(731, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_RUNE_ConfigFileErr:
					{
						ProtoBuf.ProtoWriter.WriteInt32(732, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_RUNE_NoMoney:
					{
						ProtoBuf.ProtoWriter.WriteInt32(733, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_RUNE_NoRune:
					{
						ProtoBuf.ProtoWriter.WriteInt32(734, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_RUNE_RunePackageLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(735, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_RUNE_NoMaterial:
					{
						ProtoBuf.ProtoWriter.WriteInt32(736, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_RUNE_CanotDevourSelf:
					{
						ProtoBuf.ProtoWriter.WriteInt32(737, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_RUNE_SorceressNotActivate:
					{
						ProtoBuf.ProtoWriter.WriteInt32(738, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_RUNE_SorceressIsActivate:
					{
						ProtoBuf.ProtoWriter.WriteInt32(739, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_RUNE_NotHaveContractItem:
					{
						ProtoBuf.ProtoWriter.WriteInt32(740, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_RUNE_SorceressIsEnable:
					{
						ProtoBuf.ProtoWriter.WriteInt32(741, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_RUNE_SorceressCanotEnable:
					{
						ProtoBuf.ProtoWriter.WriteInt32(742, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_RUNE_NoDiamond:
					{
						ProtoBuf.ProtoWriter.WriteInt32(743, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_RUNE_NoIntell:
					{
						ProtoBuf.ProtoWriter.WriteInt32(744, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_RUNE_RuneLevelLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(745, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_RUNE_HoleIDErr:
					{
						ProtoBuf.ProtoWriter.WriteInt32(746, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_RUNE_HoleNotEnable:
					{
						ProtoBuf.ProtoWriter.WriteInt32(747, writer);
						break;
					}
					// The ERR_SPIRIT_STONE members take 760 to 765, the first written as 0xF8
					// 0x05.
					case ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoStone:
					{
						ProtoBuf.ProtoWriter.WriteInt32(760, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_LevelLimit:
					{
						ProtoBuf.ProtoWriter.WriteInt32(761, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoMaterial:
					{
						ProtoBuf.ProtoWriter.WriteInt32(762, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_MaterialErr:
					{
						ProtoBuf.ProtoWriter.WriteInt32(763, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoReform:
					{
						ProtoBuf.ProtoWriter.WriteInt32(764, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoSpace:
					{
						ProtoBuf.ProtoWriter.WriteInt32(765, writer);
						break;
					}
					// The skill-learning failures occupy 800 to 816. For example, 800 is written
					// as the varint bytes 0xA0 0x06, so the whole field is 0x20 0xA0 0x06.
					case ProtoCmd.ErrorCode.ERR_ENTERFB_LEVEL_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(800, writer);
						break;
					}
					// The ERR_ENTERFB members continue to 809. The ERR_AI members take 810 to 813,
					// and ERR_INVITER_INVALID, ERR_INVITER_IN_ROOM and ERR_INVITEE_IN_ROOM take
					// 814 to 816.
					case ProtoCmd.ErrorCode.ERR_ENTERFB_POWER_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(801, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ENTERFB_UNLOCK_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(802, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ENTERFB_NUM_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(803, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ENTERFB_TIME_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(804, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ENTERFB_ID_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(805, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ENTERFB_START_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(806, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ENTERFB_NOT_TRIGGERED:
					{
						ProtoBuf.ProtoWriter.WriteInt32(807, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ENTERFB_CD_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(808, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ENTERFB_QUEST_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(809, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_AI_PLAYER_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(810, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_AI_FIGHTING_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(811, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_AI_READY_NUM_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(812, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_AI_PVAI_FIGHT_CD:
					{
						ProtoBuf.ProtoWriter.WriteInt32(813, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_INVITER_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(814, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_INVITER_IN_ROOM:
					{
						ProtoBuf.ProtoWriter.WriteInt32(815, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_INVITEE_IN_ROOM:
					{
						ProtoBuf.ProtoWriter.WriteInt32(816, writer);
						break;
					}
					// The two ERR_RECOVERSKILLLEARNTIME members take 820 and 821. 820 encodes as
					// 0xB4 0x06.
					case ProtoCmd.ErrorCode.ERR_RECOVERSKILLLEARNTIME_NOTCDSTATUS:
					{
						ProtoBuf.ProtoWriter.WriteInt32(820, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_RECOVERSKILLLEARNTIME_DIAMONDNOTENOUGH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(821, writer);
						break;
					}
					// ERR_COMPASS_NOITEMS stands alone at 830. The ERR_TREASURECHEST members
					// follow at 835 to 838.
					case ProtoCmd.ErrorCode.ERR_COMPASS_NOITEMS:
					{
						ProtoBuf.ProtoWriter.WriteInt32(830, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TREASURECHEST_INVALIDCHEST:
					{
						ProtoBuf.ProtoWriter.WriteInt32(835, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TREASURECHEST_NOFREECNT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(836, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TREASURECHEST_CDSTATUS:
					{
						ProtoBuf.ProtoWriter.WriteInt32(837, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TREASURECHEST_VIPLEVELTOOLOW:
					{
						ProtoBuf.ProtoWriter.WriteInt32(838, writer);
						break;
					}
					// The ERR_VIP members take 840 to 847, starting at 0xC8 0x06.
					case ProtoCmd.ErrorCode.ERR_VIP_BUY_POWER_LIMIT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(840, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_VIP_BUY_LEVEL_LIMIT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(841, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_VIP_CONSUME_CLEAR_CD:
					{
						ProtoBuf.ProtoWriter.WriteInt32(842, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_VIP_PHYSICAL_MAX_LIMIT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(843, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_VIP_PRAY_LEVEL_LIMIT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(844, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_VIP_BUY_TYPE_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(845, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_VIP_LEVEL_LIMIT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(846, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_VIP_BUY_MAX:
					{
						ProtoBuf.ProtoWriter.WriteInt32(847, writer);
						break;
					}
					// The ERR_WIPE members take 860 and 861. Together with the case for 865 and
					// the three ERR_FB cases at 862 to 864, every number from 860 to 865 is in
					// use.
					case ProtoCmd.ErrorCode.ERR_WIPE_ITEM_NOT_ENOUGH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(860, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WIPE_TYPE_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(861, writer);
						break;
					}
					// 865 encodes as 0xE1 0x06.
					case ProtoCmd.ErrorCode.ERR_DEATHTOWER_NOREFRESHTIMES:
					{
						ProtoBuf.ProtoWriter.WriteInt32(865, writer);
						break;
					}
					// The numbers here are 862 to 864, while the case placed just before them is
					// 865. Source order does not follow wire order in this table.
					case ProtoCmd.ErrorCode.ERR_FB_HAS_CREATED:
					{
						// 862 encodes as 0xDE 0x06: 862 = 94 + 6 × 128.
						ProtoBuf.ProtoWriter.WriteInt32(862, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_FB_CREATE_ROOM_FAIL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(863, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_FB_JOIN_ROOM_FAIL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(864, writer);
						break;
					}
					// The ERR_PVP members take 880 to 883, and 880 is 0xF0 0x06.
					case ProtoCmd.ErrorCode.ERR_PVP_CREATE_REPEAT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(880, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_PVP_JOIN_REPEAT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(881, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_PVP_CAN_NOT_FIND:
					{
						ProtoBuf.ProtoWriter.WriteInt32(882, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_PVP_CREATE_FAIL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(883, writer);
						break;
					}
					// The ERR_WING members take 900 to 907, with 900 written as 0x84 0x07.
					case ProtoCmd.ErrorCode.ERR_WING_TYPE_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(900, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WING_SWAP_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(901, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WING_LOCK_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(902, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WING_UNLOCK_MAXID_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(903, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WING_UNLOCK_PLAYER_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(904, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WING_UNLOCK_LEVEL_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(905, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WING_STRENGHTHEN_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(906, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WING_STRENGHTHEN_FREE_NUM:
					{
						ProtoBuf.ProtoWriter.WriteInt32(907, writer);
						break;
					}
					// The ERR_SPREAD members take 910 to 920 and 922 to 925. No case writes 921.
					// The first of them, 910, is 0x8E 0x07.
					case ProtoCmd.ErrorCode.ERR_SPREAD_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(910, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SPREAD_NOTOPEN:
					{
						ProtoBuf.ProtoWriter.WriteInt32(911, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SPREAD_CHIP_NOTENOUGH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(912, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SPREAD_CARD_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(913, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SPREAD_CARD_CALLED:
					{
						ProtoBuf.ProtoWriter.WriteInt32(914, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SPREAD_CARD_UNCALLED:
					{
						ProtoBuf.ProtoWriter.WriteInt32(915, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SPREAD_CARD_LOADED:
					{
						ProtoBuf.ProtoWriter.WriteInt32(916, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SPREAD_CARD_UNLOADED:
					{
						ProtoBuf.ProtoWriter.WriteInt32(917, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SPREAD_CARD_NOTMATCH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(918, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SPREAD_CARD_QUALITY_FULL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(919, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SPREAD_CARD_LOCK_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(920, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_LOADED:
					{
						ProtoBuf.ProtoWriter.WriteInt32(922, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(923, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_SLOT_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(924, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_FIGHTING:
					{
						ProtoBuf.ProtoWriter.WriteInt32(925, writer);
						break;
					}
					// ERR_PSYCHIC_CHALLENG_MAX_COUNT is listed between the ERR_SPREAD and
					// ERR_TRANSFORM cases, but its number, 51003, is far above every other value
					// in the table. It is the only result that makes field 4 four bytes long: the
					// tag plus a three-byte varint.
					case ProtoCmd.ErrorCode.ERR_PSYCHIC_CHALLENG_MAX_COUNT:
					{
						// This member is written as 51003. That needs a three-byte varint (0xBB
						// 0x8E 0x03), while the codes below 128 take one byte and those below
						// 16384 take two.
						ProtoBuf.ProtoWriter.WriteInt32(51003, writer);
						break;
					}
					// The ERR_TRANSFORM members take 930 to 932, and 930 is 0xA2 0x07.
					case ProtoCmd.ErrorCode.ERR_TRANSFORM_TRANSFORMED:
					{
						ProtoBuf.ProtoWriter.WriteInt32(930, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TRANSFORM_MOON_NOTFULL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(931, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TRANSFORM_NOTFIGHTING:
					{
						ProtoBuf.ProtoWriter.WriteInt32(932, writer);
						break;
					}
					// This second group of ERR_GUILD members takes 940 to 952, with 940 written as
					// 0xAC 0x07.
					case ProtoCmd.ErrorCode.ERR_GUILD_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(940, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_SEAT_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(941, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_PLAYER:
					{
						ProtoBuf.ProtoWriter.WriteInt32(942, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_STATE_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(943, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_TIME_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(944, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_GLOBAL_NUM_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(945, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_GLOBAL_GEN_MINE_CD:
					{
						ProtoBuf.ProtoWriter.WriteInt32(946, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_WAR_TIME_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(947, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_DEFEND:
					{
						ProtoBuf.ProtoWriter.WriteInt32(948, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_JOIN:
					{
						ProtoBuf.ProtoWriter.WriteInt32(949, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_ATTACK:
					{
						ProtoBuf.ProtoWriter.WriteInt32(950, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_HAS_NOT_START:
					{
						ProtoBuf.ProtoWriter.WriteInt32(951, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_ATTACK_CD:
					{
						ProtoBuf.ProtoWriter.WriteInt32(952, writer);
						break;
					}
					// The ERR_MRANK members take 960 to 966, starting at 0xC0 0x07.
					case ProtoCmd.ErrorCode.ERR_MRANK_LEVEL_FULL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(960, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MRANK_LEVEL_NOT_FULL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(961, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MRANK_PRESTIGE_NOT_ENOUGH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(962, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MRANK_STAGE_FULL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(963, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MRANK_PLAYER_LEVEL_TOOLOW:
					{
						ProtoBuf.ProtoWriter.WriteInt32(964, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MRANK_FB_NOT_PASS:
					{
						ProtoBuf.ProtoWriter.WriteInt32(965, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MRANK_CONTRIB_NOT_ENOUGH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(966, writer);
						break;
					}
					// The ERR_ACTIVITY members take 980 to 983, and the ERR_REWARD members take
					// 990 and 991.
					case ProtoCmd.ErrorCode.ERR_ACTIVITY_NOT_EXISTS:
					{
						ProtoBuf.ProtoWriter.WriteInt32(980, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ACTIVITY_NOT_ACTIVE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(981, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ACTIVITY_TAKEN:
					{
						ProtoBuf.ProtoWriter.WriteInt32(982, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ACTIVITY_IS_END:
					{
						ProtoBuf.ProtoWriter.WriteInt32(983, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_REWARD_NOT_EXISTS:
					{
						ProtoBuf.ProtoWriter.WriteInt32(990, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_REWARD_TAKEN:
					{
						ProtoBuf.ProtoWriter.WriteInt32(991, writer);
						break;
					}
					// The ERR_LOTTERY members take 1000 and 1001, and 1000 is 0xE8 0x07. The
					// ERR_INVITE_GIFT members resume at 1011, which leaves 1002 to 1010 without a
					// case.
					case ProtoCmd.ErrorCode.ERR_LOTTERY_NO_TICKET:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1000, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_LOTTERY_NO_REWARD:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1001, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_INVITE_GIFT_IS_INVITED:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1011, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_INVITE_GIFT_CODE_ERR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1012, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_INVITE_GIFT_CANOT_INVITE_YOURSELF:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1013, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_INVITE_GIFT_LEVEL_LIMIT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1014, writer);
						break;
					}
					// The ERR_PPVE_ROOM members take 1020 to 1030, and the third group of guild
					// members continues straight on from 1031 to 1050. 1020 is written as 0xFC
					// 0x07.
					case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_CREATE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1020, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_JOIN:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1021, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_LEAVE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1022, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_FIND:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1023, writer);
						break;
					}
					// 1024 is 8 × 128, so it becomes 0x80 0x08. The value just before it, 1023, is
					// 0xFF 0x07.
					case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_ALL_READY:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1024, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_CANT_NOT_ENTER:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1025, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_PASSWORD_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1026, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_FIGHT_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1027, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_ROLE_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1028, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_REQ_PASSWD:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1029, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_REQ_FIGHT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1030, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_EXISTS:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1031, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_NOT_EXIST:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1032, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_NUM:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1033, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_NAME_EXISTS:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1034, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_NAME_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1035, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_PLAYER_HAS_GUILD:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1036, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_GUILD_NOT_EXISTS:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1037, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_POWER_NOT_ENOUGH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1038, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_APPLY_NOT_EXIST:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1039, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_LEADER_LEAVE_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1040, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_POSITION_FULL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1041, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_KICK_POSITION:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1042, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_LEADER:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1043, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_CREATE_MONEY:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1044, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_GUILD:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1045, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_PROTECTED_CD:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1046, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_MONEY:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1047, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_DIAMOND:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1048, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_RATIO:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1049, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_POSITION:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1050, writer);
						break;
					}
					// This member is written as 7785, outside the surrounding 1000s block. A
					// reader must use the same mapping to get the member back.
					case ProtoCmd.ErrorCode.ERR_GUEST_LOGIN:
					{
						// 7785 encodes as 0xE9 0x3C. It is below 16384, so it still needs only two
						// varint bytes like its neighbours, and field 4 takes three bytes in all.
						ProtoBuf.ProtoWriter.WriteInt32(7785, writer);
						break;
					}
					// The ERR_GUILD_STRONGHOLD members take 1101 to 1105, and 1101 is 0xCD 0x08.
					// No case writes 1051 to 1100.
					case ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_NOT_EXISTS:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1101, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_NOT_OWNER:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1102, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_OWN_NUM:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1103, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_HAS_ATTACK:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1104, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_COOLTIME:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1105, writer);
						break;
					}
					// ERR_GUILD_WAR_RANK_INVALID and ERR_GUILD_WAR_NOT_START are 1201 and 1202,
					// and ERR_GUILD_WAR_MEMBER_NOT_MATCH is 1205. No case writes 1203 or 1204.
					case ProtoCmd.ErrorCode.ERR_GUILD_WAR_RANK_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1201, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_START:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1202, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GUILD_WAR_MEMBER_NOT_MATCH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1205, writer);
						break;
					}
					// The ERR_CHAT_PVP members take 1301 and 1302, the first written as 0x95 0x0A.
					// ERR_TIME_LIMITED_GIFT_NOT_EXISTS follows alone at 1321.
					case ProtoCmd.ErrorCode.ERR_CHAT_PVP_INVITEE_VALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1301, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_CHAT_PVP_IN_TEAM:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1302, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TIME_LIMITED_GIFT_NOT_EXISTS:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1321, writer);
						break;
					}
					// The ERR_OFFER_REWARD members take 1331 to 1339, the first encoded as 0xB3
					// 0x0A.
					case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NO_FREE_REFRESH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1331, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_DOING:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1332, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NOT_EXISTS:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1333, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_FINISH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1334, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NOT_FINISH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1335, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_CANNOT_ACCEPT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1336, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_CD:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1337, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NUM_LIMIT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1338, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NO_LUCK_LEAF:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1339, writer);
						break;
					}
					// The ERR_WORLDBOSS members take 1341 to 1344. ERR_RED_PACKET at 1350 to 1353,
					// ERR_MYTHICAL_ANIMAL at 1360 to 1367 and ERR_WERWOLFEQUIP at 1370 to 1378
					// follow, each group starting at a multiple of ten.
					case ProtoCmd.ErrorCode.ERR_WORLDBOSS_RANK_REWARD:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1341, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WORLDBOSS_LUCK_REWARD:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1342, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WORLDBOSS_RANK_REWARD_MUTI:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1343, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WORLDBOSS_LUCK_REWARD_MUTI:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1344, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_RED_PACKET_NOT_EXISTS:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1350, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_RED_PACKET_NUM_LIMIT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1351, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_RED_PACKET_NO_RED_PACKET:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1352, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_RED_PACKET_GRABBED:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1353, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_NOT_EXISTS:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1360, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_IS_ACTIVE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1361, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_CAN_NOT_ACTIVE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1362, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_PRE_PET_ORDER_LIMIT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1363, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_LEVEL_LIMIT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1364, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_ORDER_LIMIT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1365, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_ORDER_MAX:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1366, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_NEED_LEVEL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1367, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STAGENOTSAME:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1370, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STAGEFULL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1371, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_POSINVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1372, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_TYPEINVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1373, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_TYPENOTSAME:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1374, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_ADVANCEFAILED:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1375, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STRENGTHENFULL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1376, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_ADVANCEMATERIALNOTENOUGH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1377, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_COMPOSEMATERIALNOTENOUGH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1378, writer);
						break;
					}
					// The ERR_MERCENARY members take 1380 to 1394, starting at 0xE4 0x0A.
					case ProtoCmd.ErrorCode.ERR_MERCENARY_NOT_EXISTS:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1380, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MERCENARY_STEPUP_ITEM:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1381, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MERCENARY_BIND_ITEM:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1382, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MERCENARY_BING_LEVEL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1383, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_ITEM:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1384, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_FAIL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1385, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MERCENARY_ADD_OFFLINE_EXP:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1386, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_LEVEL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1387, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MERCENARY_SAME_TYPE_HAVE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1388, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MERCENARY_CREATE_FAIL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1389, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MERCENARY_MAX_LEVEL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1390, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MERCENARY_MAX_STEP:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1391, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MERCENARY_ITEM_NOT_FOUND:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1392, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MERCENARY_ITEM_NOT_ENOUGH:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1393, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_MERCENARY_BATTLE_LEV:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1394, writer);
						break;
					}
					// The ERR_FLOWER members take 1400 to 1402 (1400 is 0xF8 0x0A), and the
					// ERR_GEM members take 1410 and 1411.
					case ProtoCmd.ErrorCode.ERR_FLOWER_NOT_FREE:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1400, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_FLOWER_NO_FREE_COUNT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1401, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_FLOWER_NO_GIVE_NUM_LIMIT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1402, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GEM_CUT_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1410, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_GEM_CUT_VALUE_LIMIT:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1411, writer);
						break;
					}
					// From here the codes are sparse: 1450, 1471, 1500 and 1551 each stand alone
					// before the ERR_TREASURE members at 1561 to 1563. 1450 encodes as 0xAA 0x0B.
					case ProtoCmd.ErrorCode.ERR_GAMETIMER_ORDER_NO_GUILD:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1450, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_WING_HAS_TRANSFORM:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1471, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_RANK_NO_REWARD:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1500, writer);
						break;
					}
					// 1551 encodes as 0x8F 0x0C: 1551 = 15 + 12 × 128.
					case ProtoCmd.ErrorCode.ERR_ACCOUNT_NULL:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1551, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TREASURE_NUM_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1561, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TREASURE_ID_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1562, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_TREASURE_LEVEL_INVALID:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1563, writer);
						break;
					}
					// The ERR_ARES members take 1570 to 1589 without a gap, with 1570 written as
					// 0xA2 0x0C.
					case ProtoCmd.ErrorCode.ERR_ARES_MARSFILE_ERROR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1570, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ARES_MARS_BIZHONG_ERROR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1571, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ARES_CREATE_LEVEL_ERROR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1572, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ARES_CREATE_MILISTAGE_ERROR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1573, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ARES_CREATE_PRESTIGE_ERROR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1574, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ARES_CREATE_ERROR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1575, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ARES_CLICK_PARAM_ERROR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1576, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ARES_OPTTYPE_ERROR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1577, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ARES_PRESTIGE_ERROR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1578, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ARES_MATERIAL_ERROR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1579, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ARES_COST_MATERIAL_ERROR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1580, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ARES_LEVEL_ERROR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1581, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ARES_STEPS_ERROR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1582, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ARES_MAT_COMP_TID_ERROR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1583, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_COUNT_ERROR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1584, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ARES_GUILD_WORSHIP_OPTTYPE_ERR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1585, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_LEVEL_ERROR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1586, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_DIAMOND_ERR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1587, writer);
						break;
					}
					case ProtoCmd.ErrorCode.ERR_ARES_GUILD_ARES_ERROR:
					{
						ProtoBuf.ProtoWriter.WriteInt32(1588, writer);
						break;
					}
					// ERR_ARES_WORSHIP_ERR, at 1589 (0xB5 0x0C), is the last case. Of all the
					// values in this switch, only 7785 and 51003 are larger.
					case ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_ERR:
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
			// Example: a remain_time of 3600 needs two varint bytes, 0x90 0x1C, because 3600 = 16
			// + 28 × 128. Field 5 is then 0x28 0x90 0x1C.
			if (remainTime != 0u)
			{
				// Tag for field 5 with the varint type: (5 << 3) | 0 = 0x28. A remain_time of 60
				// is written as 0x28 0x3C.
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				// As with field 3, this is an unsigned varint of up to five bytes for the largest
				// uint. It is the last known field written, directly before the extension data.
				ProtoBuf.ProtoWriter.WriteUInt32(remainTime, writer);
			}
			// Extension data is appended after all known fields. Fields captured when the message
			// was read, but not known to this type, are written back out and not lost on a
			// read-and-rewrite. It must stay last, so the known fields keep their ascending order
			// ahead of it.
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
}
