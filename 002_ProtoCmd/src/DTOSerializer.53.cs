using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// Holds hand-written read routines that a protobuf-net TypeModel calls in place of
/// reflection-based deserialization. Each routine must stay in step with the field numbers and enum
/// values the server sends.
/// </summary>
public sealed class DTOSerializer : TypeModel
{
	/// <summary>
	/// Reads one GainBlessRewardGuildClientCmd from the reader. When obj is null, a new instance is
	/// created. Otherwise the fields read are merged into obj. The result is never null, even for
	/// an empty message. Field 1 is the result code. Every other field is kept as extension data,
	/// so the message can be written back out without losing unknown fields.
	/// </summary>
	private static ProtoCmd.GainBlessRewardGuildClientCmd Read(ProtoCmd.GainBlessRewardGuildClientCmd obj, ProtoReader reader)
	{
		// This local only carries the mapped value into obj.ret. If field 1 never appears, obj.ret
		// is not touched at all. A merged object keeps its earlier value, and a new one keeps
		// whatever its constructor set.
		ProtoCmd.ErrorCode ret = default(ProtoCmd.ErrorCode);
		int num;
		// ReadFieldHeader returns 0 at the end of the message or group, which ends the loop.
		// Fields may arrive in any order and may repeat, so each pass handles one field on its
		// own.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// Only field number 1 is understood here. Any other number, including numbers the
			// server adds later, takes the extension-data path instead of failing.
			if (num != 1)
			{
				// The object is created lazily and registered with NoteObject before any data is
				// stored in it. This keeps protobuf-net's reference tracking in step with the
				// order in which objects appear in the stream.
				if (obj == null)
				{
					obj = new ProtoCmd.GainBlessRewardGuildClientCmd();
					ProtoReader.NoteObject(obj, reader);
				}
				// This copies the raw bytes of the unknown field into the object's extension
				// store. Skipping the field here instead would drop it when the object is
				// serialized again.
				reader.AppendExtensionData(obj);
			}
			else
			{
				// Same lazy creation as the unknown-field branch. Whichever field arrives first
				// creates the instance.
				if (obj == null)
				{
					obj = new ProtoCmd.GainBlessRewardGuildClientCmd();
					ProtoReader.NoteObject(obj, reader);
				}
				// The result code arrives as a varint Int32. A negative value is never listed
				// below, so it goes to the default branch.
				int value = reader.ReadInt32();
				// Maps the wire number to a named ErrorCode. The numbers are not contiguous: there
				// are gaps such as 39, 82, 92 to 99 and 108 to 129. A value in a gap is treated as
				// unknown and rejected, not approximated. Case order does not matter to a switch,
				// so labels out of numeric order still match. Each wire value must appear only
				// once, because a duplicate case label does not compile. For example, wire value 3
				// gives NO_LOGIN and wire value 40 gives NO_CONFIGURE_DATA.
				switch (value)
				{
				// Wire value 0 is the success result. It is also the value an absent field would
				// imply under protobuf's default-zero rule.
				case 0:
					ret = ProtoCmd.ErrorCode.SUCCESS;
					break;
				case 1:
					ret = ProtoCmd.ErrorCode.COMMON_FAIL;
					break;
				case 2:
					ret = ProtoCmd.ErrorCode.PARAMETER_IS_NOT_CORRECT;
					break;
				case 3:
					ret = ProtoCmd.ErrorCode.NO_LOGIN;
					break;
				case 4:
					ret = ProtoCmd.ErrorCode.NO_USER;
					break;
				case 5:
					ret = ProtoCmd.ErrorCode.NO_OWN_HERO;
					break;
				case 6:
					ret = ProtoCmd.ErrorCode.NO_FORMATION_HERO;
					break;
				case 7:
					ret = ProtoCmd.ErrorCode.NO_ARENA_OPEN;
					break;
				case 8:
					ret = ProtoCmd.ErrorCode.BONUS_IS_NOT_ENOUGH;
					break;
				case 9:
					ret = ProtoCmd.ErrorCode.BONUS_CAN_NOT_BE_SURE;
					break;
				case 10:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_NOT_OPEN;
					break;
				case 11:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_NOT_END;
					break;
				case 12:
					ret = ProtoCmd.ErrorCode.PLAY_INFINITY_OPERATE_FORBID;
					break;
				case 13:
					ret = ProtoCmd.ErrorCode.PLAY_INFINITY_SILVER_NOT_ENOUGH;
					break;
				case 14:
					ret = ProtoCmd.ErrorCode.PLAY_RAID_OPERATE_FORBID;
					break;
				case 15:
					ret = ProtoCmd.ErrorCode.PLAY_WORLD_BOSS_RANKING_ERROR;
					break;
				case 16:
					ret = ProtoCmd.ErrorCode.GET_LEADER_BOARDS_ERROR;
					break;
				case 17:
					ret = ProtoCmd.ErrorCode.INVALID_CALCULATE_POWER;
					break;
				case 18:
					ret = ProtoCmd.ErrorCode.CHAT_GM_CMD_NOT_FOUNT;
					break;
				case 19:
					ret = ProtoCmd.ErrorCode.CHAT_GM_CMD_PARAM_INVALID;
					break;
				case 20:
					ret = ProtoCmd.ErrorCode.TARGET_USER_NOT_FOUNT;
					break;
				case 21:
					ret = ProtoCmd.ErrorCode.NO_OWN_LETTER;
					break;
				case 22:
					ret = ProtoCmd.ErrorCode.CHAT_UPDATE_MESSAGE;
					break;
				case 23:
					ret = ProtoCmd.ErrorCode.NO_OWN_MONTH_CARD;
					break;
				case 24:
					ret = ProtoCmd.ErrorCode.NO_OWN_RETURNED_NICK_NAME;
					break;
				case 25:
					ret = ProtoCmd.ErrorCode.INDEX_OUT_OF_RANGE;
					break;
				case 26:
					ret = ProtoCmd.ErrorCode.SERVER_GAME_FUNCTION_NAME_INCORRECT;
					break;
				case 27:
					ret = ProtoCmd.ErrorCode.OPERATE_BUT_NO_CONFIG;
					break;
				case 28:
					ret = ProtoCmd.ErrorCode.MULTI_HIT_NOT_ENABLED;
					break;
				case 29:
					ret = ProtoCmd.ErrorCode.HAS_NO_DECK_WHEN_SWAP_FORMATION;
					break;
				case 30:
					ret = ProtoCmd.ErrorCode.ANTI_ADDICTION_OPERATE_FAIL;
					break;
				case 31:
					ret = ProtoCmd.ErrorCode.ARGUMENT_IS_NOT_CORRECT;
					break;
				case 32:
					ret = ProtoCmd.ErrorCode.CAN_NOT_ZERO;
					break;
				case 33:
					ret = ProtoCmd.ErrorCode.NOT_MEET_SERVER_RESULT;
					break;
				case 34:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_OPEN;
					break;
				case 35:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_END;
					break;
				case 36:
					ret = ProtoCmd.ErrorCode.CALCULATE_REAL_AWARDS_END;
					break;
				case 37:
					ret = ProtoCmd.ErrorCode.STONE_OPERATE_FAIL_STONE_ERROR;
					break;
				case 38:
					ret = ProtoCmd.ErrorCode.STONE_OPERATE_FAIL_PARAM_ERROR;
					break;
				// There is no case for 39. From here the numbering restarts at 40.
				case 40:
					ret = ProtoCmd.ErrorCode.NO_CONFIGURE_DATA;
					break;
				case 41:
					ret = ProtoCmd.ErrorCode.NO_SERVER_CODE1;
					break;
				case 42:
					ret = ProtoCmd.ErrorCode.NO_GACHA_DATA;
					break;
				case 43:
					ret = ProtoCmd.ErrorCode.NO_ARTIFACT_DATA;
					break;
				case 44:
					ret = ProtoCmd.ErrorCode.NO_ITEM;
					break;
				case 45:
					ret = ProtoCmd.ErrorCode.NO_COMMENT;
					break;
				case 46:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED;
					break;
				case 47:
					ret = ProtoCmd.ErrorCode.WRONG_OPERATE;
					break;
				case 48:
					ret = ProtoCmd.ErrorCode.ATTRUBUTE_UPDATE;
					break;
				case 49:
					ret = ProtoCmd.ErrorCode.NEED_FIRST;
					break;
				case 50:
					ret = ProtoCmd.ErrorCode.QUEST_STATE_NOT_EXIST;
					break;
				case 51:
					ret = ProtoCmd.ErrorCode.NO_CORRESPOND_BONUS;
					break;
				case 52:
					ret = ProtoCmd.ErrorCode.CHECK_INTO_SAME_DAY;
					break;
				case 53:
					ret = ProtoCmd.ErrorCode.EXCEED_NEW_WORLD_CHALLENGE_TIMES;
					break;
				case 54:
					ret = ProtoCmd.ErrorCode.NEW_WORLD_CAN_NOT_REWARD;
					break;
				case 55:
					ret = ProtoCmd.ErrorCode.NEW_WORLD_CAN_NOT_FIND_REWARD_CONFIG;
					break;
				case 56:
					ret = ProtoCmd.ErrorCode.VIP_LIMITED;
					break;
				case 57:
					ret = ProtoCmd.ErrorCode.ARENA_IS_LOCKED;
					break;
				case 58:
					ret = ProtoCmd.ErrorCode.UPDATE_FIELD_ERROR;
					break;
				case 59:
					ret = ProtoCmd.ErrorCode.UPDATE_DEBUG_FIELD_ERROR;
					break;
				case 60:
					ret = ProtoCmd.ErrorCode.SERVER_IS_EMERGENCY;
					break;
				case 61:
					ret = ProtoCmd.ErrorCode.UPLOAD_CLIENT_SETTINGS_INVALID_ARGUMENT;
					break;
				case 62:
					ret = ProtoCmd.ErrorCode.NO_OWN_CLIENT_SETTINGS;
					break;
				case 63:
					ret = ProtoCmd.ErrorCode.INVALID_NICKNAME;
					break;
				case 64:
					ret = ProtoCmd.ErrorCode.INVALID_NICKNAME_LENGTH;
					break;
				case 65:
					ret = ProtoCmd.ErrorCode.NICKNAME_CONTAIN_INVALID_WORD;
					break;
				case 66:
					ret = ProtoCmd.ErrorCode.NO_MONEY_CHANGED;
					break;
				case 67:
					ret = ProtoCmd.ErrorCode.NICK_NAME_ALREADY_EXIST;
					break;
				case 68:
					ret = ProtoCmd.ErrorCode.INVALID_REQUEST;
					break;
				case 69:
					ret = ProtoCmd.ErrorCode.NUM_INVALID;
					break;
				case 70:
					ret = ProtoCmd.ErrorCode.IS_NOT_NATURAL;
					break;
				case 71:
					ret = ProtoCmd.ErrorCode.ARIENA_LOST;
					break;
				case 72:
					ret = ProtoCmd.ErrorCode.ARENA_NOT_SOUND;
					break;
				case 73:
					ret = ProtoCmd.ErrorCode.DATA_CACHE_INVALIDATE;
					break;
				case 74:
					ret = ProtoCmd.ErrorCode.FEED_SPAM;
					break;
				case 75:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_AWAKE_TIMES_NEED;
					break;
				case 76:
					ret = ProtoCmd.ErrorCode.SHOP_IS_LOCKED;
					break;
				case 77:
					ret = ProtoCmd.ErrorCode.QUEST_CLEAN_UP_NOT_UNLOCKED;
					break;
				case 78:
					ret = ProtoCmd.ErrorCode.QUEST_CLEAN_UP_USE_UP_COUNT;
					break;
				case 79:
					ret = ProtoCmd.ErrorCode.BONUS_LIMIT;
					break;
				case 80:
					ret = ProtoCmd.ErrorCode.UPLOAD_DATA_NOT_CONFORM_CHEATING_RULES;
					break;
				case 81:
					ret = ProtoCmd.ErrorCode.UPLOAD_DATA_NOT_CONFORM_BUY_STONE_RULES;
					break;
				// There is no case for 82. A reply carrying 82 is rejected.
				case 83:
					ret = ProtoCmd.ErrorCode.CAN_NOT_CARCULATE_SAME_DAY_QUEST;
					break;
				case 84:
					ret = ProtoCmd.ErrorCode.REDUCED_TIMES_ERROR;
					break;
				case 85:
					ret = ProtoCmd.ErrorCode.LOCK_COUNT_NOT_ENGUH_ERROR;
					break;
				case 86:
					ret = ProtoCmd.ErrorCode.NORMAL_QUEST_NEED_FIRST;
					break;
				case 87:
					ret = ProtoCmd.ErrorCode.ARTIFACT_SOUL_MAX_LEVEL;
					break;
				case 88:
					ret = ProtoCmd.ErrorCode.ARTIFACT_FRAGMENT_REACH_MAX;
					break;
				case 89:
					ret = ProtoCmd.ErrorCode.BONUS_IS_NOT_ENOUGH_TO_BUY_GACHA_TICKET;
					break;
				case 90:
					ret = ProtoCmd.ErrorCode.BONUS_IS_NOT_ENOUGH_TO_BUY_ENERGY;
					break;
				case 91:
					ret = ProtoCmd.ErrorCode.BONUS_IS_NOT_ENOUGH_TO_BUY_PROMOTION_TICKET;
					break;
				// Codes 92 to 99 have no entry, so the next accepted value after 91 is 100.
				case 100:
					ret = ProtoCmd.ErrorCode.SERVER_GAME_FUNCTION_NOT_FUNDED;
					break;
				case 101:
					ret = ProtoCmd.ErrorCode.GAME_FUNCTION_NOT_INSERT;
					break;
				case 102:
					ret = ProtoCmd.ErrorCode.SERVER_GAME_FUNCTION_NO_UID;
					break;
				case 103:
					ret = ProtoCmd.ErrorCode.SERVER_GAME_FUNCTION_NO_SECKEY;
					break;
				case 104:
					ret = ProtoCmd.ErrorCode.OPERATION_FAILURE;
					break;
				case 105:
					ret = ProtoCmd.ErrorCode.NOT_EXIST_USER;
					break;
				case 106:
					ret = ProtoCmd.ErrorCode.EXIST_SAME_USER;
					break;
				case 107:
					ret = ProtoCmd.ErrorCode.OVER_SPEAK_MAX_SIZE;
					break;
				// This block starts at 130. Values 108 to 129 are rejected.
				case 130:
					ret = ProtoCmd.ErrorCode.INVALID_FRIEND_ACT1;
					break;
				case 131:
					ret = ProtoCmd.ErrorCode.FRIEND_ALREADY_IN;
					break;
				case 132:
					ret = ProtoCmd.ErrorCode.NO_FRIEND_ROOM;
					break;
				case 133:
					ret = ProtoCmd.ErrorCode.MAXI_FRIEND_RECOMMEND;
					break;
				case 134:
					ret = ProtoCmd.ErrorCode.UID_NOT_EXIST;
					break;
				case 135:
					ret = ProtoCmd.ErrorCode.CONFING_ERROR;
					break;
				case 150:
					ret = ProtoCmd.ErrorCode.INVALID_BATTLE_TYPE;
					break;
				case 151:
					ret = ProtoCmd.ErrorCode.BATTLE_NOT_SIMULATOR;
					break;
				case 152:
					ret = ProtoCmd.ErrorCode.BATTLE_SIMULATOR_HP_UNEQUAL;
					break;
				case 153:
					ret = ProtoCmd.ErrorCode.EMPTY_BATTLE_RECORD;
					break;
				case 154:
					ret = ProtoCmd.ErrorCode.BATTLE_FORMATION_TRANSFORM_XML_TRANPARENT;
					break;
				case 155:
					ret = ProtoCmd.ErrorCode.BATTLE_FORMATION_TRANSFORM_DTO_TRANPARENT;
					break;
				case 156:
					ret = ProtoCmd.ErrorCode.INNER_WORLD_BOSS_BATTLE_NO_ATTACK_DATA;
					break;
				case 157:
					ret = ProtoCmd.ErrorCode.INNER_WORLD_BOSS_BATTLE_PARSE_DAMAGE_ERROR;
					break;
				case 158:
					ret = ProtoCmd.ErrorCode.BATTLE_IS_FROZEN;
					break;
				case 159:
					ret = ProtoCmd.ErrorCode.CAN_NOT_ALLOC_BATTLE_SERVER;
					break;
				// Values 160 to 166 and 171 are not mapped and are rejected.
				case 167:
					ret = ProtoCmd.ErrorCode.BATTLEUNIONRESULT_BOTH_DEAD;
					break;
				case 168:
					ret = ProtoCmd.ErrorCode.BATTLEUNIONRESULT_BOTH_SURVIVE;
					break;
				case 169:
					ret = ProtoCmd.ErrorCode.BATTLEUNIONRESULT_FIRST_WIN;
					break;
				case 170:
					ret = ProtoCmd.ErrorCode.BATTLEUNIONRESULT_SECOND_WIN;
					break;
				case 172:
					ret = ProtoCmd.ErrorCode.SERVER_BATTLE_RES_LIST_ERROR;
					break;
				case 173:
					ret = ProtoCmd.ErrorCode.SERVER_BATTLE_RES_LIST_SERIALIZE_ERROR;
					break;
				case 174:
					ret = ProtoCmd.ErrorCode.BATTLE_PROTECT_ERROR;
					break;
				case 175:
					ret = ProtoCmd.ErrorCode.BATTLE_CAN_NOT_LOG;
					break;
				case 176:
					ret = ProtoCmd.ErrorCode.BATTLE_ASYNC_RESPONSE_TIMEOUT;
					break;
				case 177:
					ret = ProtoCmd.ErrorCode.BATTLE_PROC_CMDSEQ_INVALID;
					break;
				case 178:
					ret = ProtoCmd.ErrorCode.BATTLE_DECOMPRESS_RECORD_ERROR;
					break;
				case 180:
					ret = ProtoCmd.ErrorCode.CREATE_BATTLE_FORMATION_NO_ENTRIES;
					break;
				case 185:
					ret = ProtoCmd.ErrorCode.CALCULATE_HP_MISMATCH;
					break;
				case 190:
					ret = ProtoCmd.ErrorCode.AVAILABLE_BATTLE_SERVER_COUNT_IS_ZERO;
					break;
				case 191:
					ret = ProtoCmd.ErrorCode.PVE_BATTLE_TYPE_IS_INVALID;
					break;
				case 192:
					ret = ProtoCmd.ErrorCode.BATTLE_RECORD_DIRECT_REASON_FORMATION_CHANGED;
					break;
				case 193:
					ret = ProtoCmd.ErrorCode.BATTLE_RECORD_DIRECT_REASON_NETWORK;
					break;
				case 194:
					ret = ProtoCmd.ErrorCode.BATTLE_RECORD_DIRECT_REASON_REPORT_RESULT_FAILED;
					break;
				case 195:
					ret = ProtoCmd.ErrorCode.BATTLE_RECORD_DIRECT_REASON_VERIFY_FAILED;
					break;
				case 196:
					ret = ProtoCmd.ErrorCode.BATTLE_RECORD_DIRECT_REASON_ROUND_FAILED;
					break;
				case 197:
					ret = ProtoCmd.ErrorCode.BATTLE_RECORD_DIRECT_REASON_SERVER_LIST_MISSING;
					break;
				case 198:
					ret = ProtoCmd.ErrorCode.BATTLE_RECORD_DIRECT_REASON_SERVER_LIST_CORRUPT;
					break;
				case 199:
					ret = ProtoCmd.ErrorCode.BATTLE_RECORD_DIRECT_REASON_SERVER_LIST_SERIALIZE_FAILED;
					break;
				case 200:
					ret = ProtoCmd.ErrorCode.BATTLE_RECORD_DIRECT_REASON_VOD_INIT;
					break;
				case 201:
					ret = ProtoCmd.ErrorCode.BATTLE_RECORD_DIRECT_REASON_VOD_POSTPROC;
					break;
				case 202:
					ret = ProtoCmd.ErrorCode.BATTLE_RECORD_DIRECT_REASON_VOD_INIT_NO_ACTIVECHARACTER_TEAM;
					break;
				case 203:
					ret = ProtoCmd.ErrorCode.CREATE_BATTLE_ARGUMENT_NULL;
					break;
				case 204:
					ret = ProtoCmd.ErrorCode.CREATE_BATTLE_FORMATION_ARGUMENT_NULL;
					break;
				case 205:
					ret = ProtoCmd.ErrorCode.CREATE_BATTLE_GET_BATTLE_HERO_NULL;
					break;
				case 206:
					ret = ProtoCmd.ErrorCode.CREATE_BATTLE_GET_BATTLE_HERO_EMPTY;
					break;
				case 211:
					ret = ProtoCmd.ErrorCode.PVE_NEED_CHECK;
					break;
				case 212:
					ret = ProtoCmd.ErrorCode.PVE_NORMALLY_KILLED;
					break;
				case 213:
					ret = ProtoCmd.ErrorCode.PVE_INFINITY_KILLED;
					break;
				case 214:
					ret = ProtoCmd.ErrorCode.PVE_UNIQUE_KILLED;
					break;
				case 215:
					ret = ProtoCmd.ErrorCode.PVE_MONTH_KILLED;
					break;
				case 216:
					ret = ProtoCmd.ErrorCode.PVE_THEATER_KILLED;
					break;
				case 217:
					ret = ProtoCmd.ErrorCode.PVE_STORY_KILLED;
					break;
				case 218:
					ret = ProtoCmd.ErrorCode.BATTLE_NOT_TRANSFORM;
					break;
				case 219:
					ret = ProtoCmd.ErrorCode.BATTLE_HAVE_KILLED_THEATER_MONSTERS;
					break;
				case 220:
					ret = ProtoCmd.ErrorCode.BATTLE_HAVE_KILLED_MONTH_QUEST_MONSTERS;
					break;
				case 221:
					ret = ProtoCmd.ErrorCode.BATTLE_HAVE_KILLED_NORMAL_QUEST_MONSTERS;
					break;
				case 222:
					ret = ProtoCmd.ErrorCode.BATTLE_HAVE_KILLED_INFINITE_Level;
					break;
				case 223:
					ret = ProtoCmd.ErrorCode.BATTLE_STAGE_LIMIT;
					break;
				case 224:
					ret = ProtoCmd.ErrorCode.BATTLE_MONSTER_NOT_FOUND;
					break;
				case 225:
					ret = ProtoCmd.ErrorCode.BATTLE_MONSTER_BOSS_PROTECT;
					break;
				case 226:
					ret = ProtoCmd.ErrorCode.BATTLE_CUE_NOT_FOUND;
					break;
				case 240:
					ret = ProtoCmd.ErrorCode.RESULT_INPUT_IS_LACK;
					break;
				case 241:
					ret = ProtoCmd.ErrorCode.RESULT_INPUT_IS_MORE;
					break;
				case 242:
					ret = ProtoCmd.ErrorCode.RESULT_IS_ILLEGAL;
					break;
				case 243:
					ret = ProtoCmd.ErrorCode.RESULT_HERO1_IS_WRONG;
					break;
				case 244:
					ret = ProtoCmd.ErrorCode.RESULT_HERO2_IS_WRONG;
					break;
				case 245:
					ret = ProtoCmd.ErrorCode.RESULT_HERO_IS_WRONG;
					break;
				// This case is listed after 245, yet it handles 239. It is matched by value like
				// any other label.
				case 239:
					ret = ProtoCmd.ErrorCode.RESULT_SECTION_IS_WRONG;
					break;
				case 246:
					ret = ProtoCmd.ErrorCode.RESULT_MONSTER_HERO_IS_WRONG;
					break;
				case 247:
					ret = ProtoCmd.ErrorCode.RESULT_UNION_SKILL_IS_WRONG;
					break;
				case 248:
					ret = ProtoCmd.ErrorCode.RESULT_BATTLE_RAND_SIZE_IS_WRONG;
					break;
				case 249:
					ret = ProtoCmd.ErrorCode.RESULT_CURSOR_IS_WRONG;
					break;
				case 250:
					ret = ProtoCmd.ErrorCode.RESULT_DATA_SIZE_NOT_MATCH;
					break;
				case 251:
					ret = ProtoCmd.ErrorCode.RESULT_DATA_CHECKSUM_NOT_MATCH;
					break;
				case 252:
					ret = ProtoCmd.ErrorCode.RESULT_ROUND_IS_WRONG;
					break;
				case 253:
					ret = ProtoCmd.ErrorCode.RESULT_ROUND_NOT_FULL_EQUAL;
					break;
				case 254:
					ret = ProtoCmd.ErrorCode.RESULT_SECTION_CURSOR_IS_WRONG;
					break;
				case 255:
					ret = ProtoCmd.ErrorCode.RESULT_GIVEN_UP_HAVE_WRONG_DATA;
					break;
				case 256:
					ret = ProtoCmd.ErrorCode.RESULT_HP_NOT_MATCH;
					break;
				case 257:
					ret = ProtoCmd.ErrorCode.RESULT_STARS_NOT_MATCH;
					break;
				case 258:
					ret = ProtoCmd.ErrorCode.RESULT_BATTLE_RAND_COUNT_NOT_MATCH;
					break;
				case 259:
					ret = ProtoCmd.ErrorCode.RESULT_PLAYER_DAMAGED;
					break;
				case 260:
					ret = ProtoCmd.ErrorCode.RESULT_ATTACK_OPERATION_COUNT_NOT_MATCH;
					break;
				case 261:
					ret = ProtoCmd.ErrorCode.RESULT_FORMATION_RANK_NOT_MATCH;
					break;
				case 262:
					ret = ProtoCmd.ErrorCode.RESULT_OPERATION_ARGUMENTS_ILLEGAL;
					break;
				case 263:
					ret = ProtoCmd.ErrorCode.RESULT_SPELL_COUNT_NOT_MATCH;
					break;
				case 264:
					ret = ProtoCmd.ErrorCode.RESULT_OPERATION_FUNCTION_ID_ILLEGAL;
					break;
				case 265:
					ret = ProtoCmd.ErrorCode.RESULT_TREASURE_STONE_IS_WRONG;
					break;
				case 266:
					ret = ProtoCmd.ErrorCode.RESULT_PVP_STAR_NOT_MATCH;
					break;
				case 267:
					ret = ProtoCmd.ErrorCode.RESULT_MONSTER_CALL_IS_WRONG;
					break;
				case 280:
					ret = ProtoCmd.ErrorCode.END_BY_CUSTOM;
					break;
				case 281:
					ret = ProtoCmd.ErrorCode.END_BY_TIMEOUT_ALLOWANCE;
					break;
				case 282:
					ret = ProtoCmd.ErrorCode.END_BY_TIMEOUT;
					break;
				case 283:
					ret = ProtoCmd.ErrorCode.END_BY_EXCEPTION;
					break;
				case 300:
					ret = ProtoCmd.ErrorCode.PVP_HAVE_NOT_CHEST;
					break;
				case 301:
					ret = ProtoCmd.ErrorCode.ARENA_FREE_COUNT_REMAIN;
					break;
				case 302:
					ret = ProtoCmd.ErrorCode.ARENA_WRONG_DIAMOND_NUM;
					break;
				case 303:
					ret = ProtoCmd.ErrorCode.ARENA_CHEST_NO_EXIST;
					break;
				case 304:
					ret = ProtoCmd.ErrorCode.PVP_OPPONENT_USER_NOT_FOUND;
					break;
				case 305:
					ret = ProtoCmd.ErrorCode.PVP_FRIEND_NOT_FOUND;
					break;
				case 340:
					ret = ProtoCmd.ErrorCode.DATABASE_INSERT_FUNCTION_CERTIFICATE_FAILED;
					break;
				case 341:
					ret = ProtoCmd.ErrorCode.DATABASE_FETCH_GAME_FUNCTION_CERTIFICATE_FAILED;
					break;
				case 342:
					ret = ProtoCmd.ErrorCode.DATABASE_DELETE_FUNCTION_CERTIFICATE_FAILED;
					break;
				case 343:
					ret = ProtoCmd.ErrorCode.DATABASE_UPDATE_FUNCTION_CERTIFICATE_FAILED;
					break;
				case 344:
					ret = ProtoCmd.ErrorCode.DATABASE_EXECUTE_OPERATION_FAILED;
					break;
				case 361:
					ret = ProtoCmd.ErrorCode.INVALID_EWF_CATEGORY;
					break;
				case 362:
					ret = ProtoCmd.ErrorCode.INVALID_EWF_PIECE_COUNT;
					break;
				case 363:
					ret = ProtoCmd.ErrorCode.CHEST_ALREADY_OPEN;
					break;
				case 364:
					ret = ProtoCmd.ErrorCode.SPRING_NOT_OPEN;
					break;
				case 365:
					ret = ProtoCmd.ErrorCode.SUMMERFESTIVALRANKING_NOT_OPEN;
					break;
				case 366:
					ret = ProtoCmd.ErrorCode.PVP_NOT_ENOUGH_FRIEND;
					break;
				case 367:
					ret = ProtoCmd.ErrorCode.PVP_HAS_OPPONENT;
					break;
				case 368:
					ret = ProtoCmd.ErrorCode.CASH_BUY_NO_PLATFORM;
					break;
				case 369:
					ret = ProtoCmd.ErrorCode.FRIEND_BOSS_IS_END;
					break;
				case 420:
					ret = ProtoCmd.ErrorCode.NO_TITLE_BONUS_CONFIG;
					break;
				case 421:
					ret = ProtoCmd.ErrorCode.TITLE_BONUS_CONFIG_NULL;
					break;
				case 422:
					ret = ProtoCmd.ErrorCode.NO_TITLE_CONFIG;
					break;
				case 423:
					ret = ProtoCmd.ErrorCode.QUEST_GROUP_COMPLETED;
					break;
				case 440:
					ret = ProtoCmd.ErrorCode.COMMENT_NOT_FOUND;
					break;
				case 441:
					ret = ProtoCmd.ErrorCode.ACTIVITY_END;
					break;
				case 442:
					ret = ProtoCmd.ErrorCode.GUILD_ALREADY_ORDER_1;
					break;
				case 443:
					ret = ProtoCmd.ErrorCode.GUILD_ALREADY_ORDER_2;
					break;
				case 444:
					ret = ProtoCmd.ErrorCode.GUILD_ALREADY_ORDER_3;
					break;
				case 445:
					ret = ProtoCmd.ErrorCode.GUILD_WRONG_SECONDORDER_1;
					break;
				case 446:
					ret = ProtoCmd.ErrorCode.GUILD_WRONG_SECONDORDER_2;
					break;
				case 447:
					ret = ProtoCmd.ErrorCode.GUILD_WRONG_SECONDORDER_3;
					break;
				case 448:
					ret = ProtoCmd.ErrorCode.GUILD_ALREADY_REWARD_THIRD;
					break;
				case 449:
					ret = ProtoCmd.ErrorCode.GUILD_DOING_CALLBACK;
					break;
				case 450:
					ret = ProtoCmd.ErrorCode.GUILD_ALREADY_APPLY;
					break;
				case 451:
					ret = ProtoCmd.ErrorCode.GUILD_ALREADY_JOIN;
					break;
				case 452:
					ret = ProtoCmd.ErrorCode.SERVER_REJECT_UNREGISTRY;
					break;
				case 453:
					ret = ProtoCmd.ErrorCode.GUILD_NO_MEMBER_QUERY;
					break;
				case 454:
					ret = ProtoCmd.ErrorCode.GUILD_NOT_IN;
					break;
				case 455:
					ret = ProtoCmd.ErrorCode.GUILD_NO_SELF_BOSS_CONFIG;
					break;
				case 456:
					ret = ProtoCmd.ErrorCode.GUILD_NO_GUILD_BOSS_CONFIG;
					break;
				case 457:
					ret = ProtoCmd.ErrorCode.GUILD_MAX_MEMBER;
					break;
				case 458:
					ret = ProtoCmd.ErrorCode.GUILD_NAME_ALREADY_USED;
					break;
				case 459:
					ret = ProtoCmd.ErrorCode.GUILD_NOT_VIP_LEVEL_TO_MAX;
					break;
				case 460:
					ret = ProtoCmd.ErrorCode.GUILD_NOT_CITY_LEVEL_TO_MAX;
					break;
				case 461:
					ret = ProtoCmd.ErrorCode.GUILD_APPLY_ERROR;
					break;
				case 462:
					ret = ProtoCmd.ErrorCode.GUILD_INFO_ERROR;
					break;
				case 463:
					ret = ProtoCmd.ErrorCode.GUILD_NAME_RULE_ERROR;
					break;
				case 464:
					ret = ProtoCmd.ErrorCode.GUILD_NO_ACTIVITY_PREPARING;
					break;
				case 465:
					ret = ProtoCmd.ErrorCode.GUILD_NO_ACTIVITY_EXISTS;
					break;
				case 466:
					ret = ProtoCmd.ErrorCode.GUILD_ALREADY_APPLY_THREE;
					break;
				case 467:
					ret = ProtoCmd.ErrorCode.GUILD_NO_SAME_PLATFORM;
					break;
				case 468:
					ret = ProtoCmd.ErrorCode.GUILD_NO_DATA_IN_CACHE;
					break;
				case 469:
					ret = ProtoCmd.ErrorCode.GUILD_NO_QUERY_DATA;
					break;
				case 470:
					ret = ProtoCmd.ErrorCode.GUILD_NO_GIVE_PERMISSION;
					break;
				case 471:
					ret = ProtoCmd.ErrorCode.GUILD_MANAGE_CAN_NOT_EXIT;
					break;
				case 472:
					ret = ProtoCmd.ErrorCode.GUILD_NOT_FIRST;
					break;
				case 473:
					ret = ProtoCmd.ErrorCode.GUILD_MAX_BOSS_NUM;
					break;
				case 474:
					ret = ProtoCmd.ErrorCode.GUILD_GOD_MAX_BOSS_NUM;
					break;
				case 475:
					ret = ProtoCmd.ErrorCode.GUILD_FIRST_CAN_NOT_APPROVE;
					break;
				case 476:
					ret = ProtoCmd.ErrorCode.GUILD_PRESIDENT_MUST_TRANSFER;
					break;
				case 500:
					ret = ProtoCmd.ErrorCode.PAY_ID_NOT_VALID;
					break;
				case 501:
					ret = ProtoCmd.ErrorCode.USER_NOT_VALID;
					break;
				case 502:
					ret = ProtoCmd.ErrorCode.TIER_NOT_VALID;
					break;
				case 503:
					ret = ProtoCmd.ErrorCode.DATABASE_ERROR;
					break;
				case 504:
					ret = ProtoCmd.ErrorCode.E_INVALID_POST_PARAM;
					break;
				case 505:
					ret = ProtoCmd.ErrorCode.E_INVALID_CERTIFY;
					break;
				case 506:
					ret = ProtoCmd.ErrorCode.PRODUCT_NOT_VALID;
					break;
				case 507:
					ret = ProtoCmd.ErrorCode.PRODUCT_ALREADY_PURCHASED;
					break;
				case 508:
					ret = ProtoCmd.ErrorCode.PRODUCT_NOT_MEETS_REQUREMENT;
					break;
				case 509:
					ret = ProtoCmd.ErrorCode.PRODUCT_SOLDOUT;
					break;
				case 510:
					ret = ProtoCmd.ErrorCode.SERVICE_IS_EMERGENCY;
					break;
				case 511:
					ret = ProtoCmd.ErrorCode.SERVICE_NO_PERMISSION;
					break;
				case 512:
					ret = ProtoCmd.ErrorCode.ESTONE_ALL_USED;
					break;
				case 513:
					ret = ProtoCmd.ErrorCode.OPEN_JALVEDOR_ERROR;
					break;
				case 514:
					ret = ProtoCmd.ErrorCode.REQ_VERIFY_TO_OPEN_ERROR;
					break;
				case 515:
					ret = ProtoCmd.ErrorCode.NOT_VIP_LEVEL;
					break;
				case 516:
					ret = ProtoCmd.ErrorCode.ESTONE_NOT_USED;
					break;
				case 517:
					ret = ProtoCmd.ErrorCode.ESTONE_NOT_EXIST;
					break;
				case 518:
					ret = ProtoCmd.ErrorCode.TENCENTPAY_COPY_INFO_ERROR;
					break;
				case 519:
					ret = ProtoCmd.ErrorCode.TENCENTPAY_DELIVER_INFO_NOT_MATCH;
					break;
				case 520:
					ret = ProtoCmd.ErrorCode.TENCENTPAY_ALREADY_DELIVER;
					break;
				case 521:
					ret = ProtoCmd.ErrorCode.DELETED_PACKAGE_IS_CHANGING;
					break;
				case 522:
					ret = ProtoCmd.ErrorCode.DELETED_PACKAGE_ENOUGH;
					break;
				case 523:
					ret = ProtoCmd.ErrorCode.ACTIVATE_ALREADY;
					break;
				case 524:
					ret = ProtoCmd.ErrorCode.ACTIVATE_SERVER_COUNT_LIMIT;
					break;
				case 525:
					ret = ProtoCmd.ErrorCode.ACTIVATE_KEY_USED;
					break;
				case 526:
					ret = ProtoCmd.ErrorCode.ACTIVATE_KEY_EXPIRED;
					break;
				case 527:
					ret = ProtoCmd.ErrorCode.ACTIVATE_KEY_INVALID;
					break;
				case 528:
					ret = ProtoCmd.ErrorCode.JALVEDOR_ID_NOT_MATCH;
					break;
				case 529:
					ret = ProtoCmd.ErrorCode.LOGIN_OUT_OF_LIMIT;
					break;
				case 530:
					ret = ProtoCmd.ErrorCode.USER_HAVE_NO_CHEST;
					break;
				case 531:
					ret = ProtoCmd.ErrorCode.NOT_THIS_USER;
					break;
				case 532:
					ret = ProtoCmd.ErrorCode.CHECK_COUNT_WRONG;
					break;
				case 533:
					ret = ProtoCmd.ErrorCode.MUST_LATER_THAN_REGISTRY_TIME;
					break;
				case 534:
					ret = ProtoCmd.ErrorCode.NICKNAME_LENGTH2;
					break;
				case 535:
					ret = ProtoCmd.ErrorCode.NICKNAME_STATUS;
					break;
				case 536:
					ret = ProtoCmd.ErrorCode.NICKNAME_OCCUPIED;
					break;
				case 537:
					ret = ProtoCmd.ErrorCode.ZAPS_INVALID_USER;
					break;
				case 538:
					ret = ProtoCmd.ErrorCode.ZAPS_INVALID_ZONE;
					break;
				case 539:
					ret = ProtoCmd.ErrorCode.ZAPS_NO_MATCH_ORDER;
					break;
				case 540:
					ret = ProtoCmd.ErrorCode.ZAPS_RECEIPT_INVALID;
					break;
				case 541:
					ret = ProtoCmd.ErrorCode.ZAPS_RECEIPT_CONSUMED;
					break;
				case 542:
					ret = ProtoCmd.ErrorCode.ZAPS_INVALID_ITEM_ID;
					break;
				case 543:
					ret = ProtoCmd.ErrorCode.ZAPS_PURCHASE_ERROR;
					break;
				case 544:
					ret = ProtoCmd.ErrorCode.ZAPS_NOT_EXIST;
					break;
				case 545:
					ret = ProtoCmd.ErrorCode.ZAPS_SYSTEM_ERROR;
					break;
				case 546:
					ret = ProtoCmd.ErrorCode.SYSTEM_ERROR_IGGID;
					break;
				case 547:
					ret = ProtoCmd.ErrorCode.SIG_VERIFY_FAIL;
					break;
				case 548:
					ret = ProtoCmd.ErrorCode.REQ_STATE_NOT_NORMAL;
					break;
				case 549:
					ret = ProtoCmd.ErrorCode.REQ_STATE_NOT_CONFIRM;
					break;
				case 550:
					ret = ProtoCmd.ErrorCode.REQ_INVALID;
					break;
				case 551:
					ret = ProtoCmd.ErrorCode.TENCENT_CODE_INVALID;
					break;
				case 552:
					ret = ProtoCmd.ErrorCode.TENCENT_CODE_ERROR;
					break;
				case 553:
					ret = ProtoCmd.ErrorCode.LOTTERY_DOING_OTHER_OPERATE;
					break;
				case 554:
					ret = ProtoCmd.ErrorCode.PAY_CHANNEL_NOT_EXIST;
					break;
				case 560:
					ret = ProtoCmd.ErrorCode.SYSTEM_ERROR_IGGIDPASSWORD;
					break;
				case 561:
					ret = ProtoCmd.ErrorCode.NICKNAME_EXIST__;
					break;
				case 562:
					ret = ProtoCmd.ErrorCode.NICKNAME_LENGTH__;
					break;
				case 563:
					ret = ProtoCmd.ErrorCode.NICKNAME_WORD__;
					break;
				case 564:
					ret = ProtoCmd.ErrorCode.NICKNAME_STATUS__;
					break;
				case 565:
					ret = ProtoCmd.ErrorCode.VERIFY_PASSWORD_CONFIRM__;
					break;
				case 566:
					ret = ProtoCmd.ErrorCode.VERIFY_PASSWORD_LENGTH__;
					break;
				case 567:
					ret = ProtoCmd.ErrorCode.VERIFY_PASSWORD_WORD__;
					break;
				case 568:
					ret = ProtoCmd.ErrorCode.VERIFY_INFO_MISSING__;
					break;
				case 600:
					ret = ProtoCmd.ErrorCode.ACTIVITY_MU_STAGE_STAR_NOT_REACH;
					break;
				case 601:
					ret = ProtoCmd.ErrorCode.ACTIVITY_MU_STAGE_NOT_PASS;
					break;
				case 602:
					ret = ProtoCmd.ErrorCode.ACTIVITY_MU_STAGE_ALREADY_GAIN;
					break;
				case 603:
					ret = ProtoCmd.ErrorCode.ACTIVITY_MU_RANK_ALREADY_GAIN;
					break;
				case 604:
					ret = ProtoCmd.ErrorCode.ACTIVITY_MU_RANK_NOT_IN_SETTLE_DATE;
					break;
				case 605:
					ret = ProtoCmd.ErrorCode.ACTIVITY_MU_CAN_NOT_GET_POINT_REWARD;
					break;
				case 606:
					ret = ProtoCmd.ErrorCode.ACTIVITY_MU_HERO_NOT_ENOUGH;
					break;
				case 607:
					ret = ProtoCmd.ErrorCode.ACTIVITY_MU_STAR_NOT_ENOUGH;
					break;
				case 608:
					ret = ProtoCmd.ErrorCode.ACTIVITY_MU_CAN_NOT_APPLY_AWARD;
					break;
				case 609:
					ret = ProtoCmd.ErrorCode.BONUS_FOR_REVERT_IS_NOT_ENOUGH;
					break;
				case 610:
					ret = ProtoCmd.ErrorCode.ACTIVITY_HELP_BATTLE_TEAM_NOT_ENOUGH;
					break;
				case 611:
					ret = ProtoCmd.ErrorCode.ACTIVITY_HELP_BATTLE_TEAM_VERIFY_ERROR;
					break;
				case 612:
					ret = ProtoCmd.ErrorCode.ACTIVITY_HELP_BATTLE_CHALLENGE_NOT_PASS;
					break;
				case 613:
					ret = ProtoCmd.ErrorCode.ACTIVITY_HELP_BATTLE_POINT_NOT_ENOUGH;
					break;
				case 614:
					ret = ProtoCmd.ErrorCode.ACTIVITY_TOURNAMENT_NOT_IN_SUPPORT_TIME;
					break;
				case 615:
					ret = ProtoCmd.ErrorCode.ACTIVITY_TOURNAMENT_TEAM_VERIFY_ERROR;
					break;
				case 616:
					ret = ProtoCmd.ErrorCode.ACTIVITY_TOURNAMENT_NOT_UN_CHALLENGE_STATUS;
					break;
				case 618:
					ret = ProtoCmd.ErrorCode.ACTIVITY_TOURNAMENT_NOT_SUPPORT_STATUS;
					break;
				case 619:
					ret = ProtoCmd.ErrorCode.ACTIVITY_TOURNAMENT_VOTE_ALREADY;
					break;
				case 620:
					ret = ProtoCmd.ErrorCode.ACTIVITY_TOURNAMENT_CAN_NOT_BUY;
					break;
				case 621:
					ret = ProtoCmd.ErrorCode.ACTIVITY_TOURNAMENT_CAN_NOT_FIND;
					break;
				case 622:
					ret = ProtoCmd.ErrorCode.ACTIVITY_TOURNAMENT_CAN_NOT_TOP_N_REWARD;
					break;
				case 623:
					ret = ProtoCmd.ErrorCode.ACTIVITY_TOURNAMENT_TEAM_ALREADY_SAVE;
					break;
				case 624:
					ret = ProtoCmd.ErrorCode.ACTIVITY_TOURNAMENT_CAN_NOT_GOLD_REWARD;
					break;
				case 625:
					ret = ProtoCmd.ErrorCode.ACTIVITY_TOURNAMENT_CAN_NOT_OPEN;
					break;
				case 626:
					ret = ProtoCmd.ErrorCode.ACTIVITY_TOURNAMENT_CAN_NOT_RESET;
					break;
				case 627:
					ret = ProtoCmd.ErrorCode.ACTIVITY_TOURNAMENT_OPERATION_FAIL;
					break;
				case 630:
					ret = ProtoCmd.ErrorCode.ACTIVITY_CONTINUOUS_RECHARGE_NOT_AVAILABLE_TIMES;
					break;
				case 631:
					ret = ProtoCmd.ErrorCode.ACTIVITY_CONTINUOUS_RECHARGE_NOT_RECHARGE_ENOUGH_DAYS;
					break;
				case 632:
					ret = ProtoCmd.ErrorCode.ACTIVITY_CONTINUOUS_RECHARGE_GET_EMPTY_REWARDS;
					break;
				case 633:
					ret = ProtoCmd.ErrorCode.ACTIVITY_CONTINUOUS_RECHARGE_GET_NULL_REWARDS;
					break;
				case 634:
					ret = ProtoCmd.ErrorCode.ACTIVITY_NO_LEFT_BONUS_TO_APPLY;
					break;
				case 635:
					ret = ProtoCmd.ErrorCode.ACTIVITY_NO_LEFT_ITEM_TO_APPLY;
					break;
				case 636:
					ret = ProtoCmd.ErrorCode.ACTIVITY_COM_WEEKCARD_ALREADY_GAIN;
					break;
				case 637:
					ret = ProtoCmd.ErrorCode.ACTIVITY_COM_WEEKCARD_ORDER_NOT_FOUND;
					break;
				case 638:
					ret = ProtoCmd.ErrorCode.ACTIVITY_COM_WEEKCARD_ORDER_SAVE_ERROR;
					break;
				case 639:
					ret = ProtoCmd.ErrorCode.ACTIVITY_HAPPY_MONTH_CARD_ALREADY_GAIN;
					break;
				case 640:
					ret = ProtoCmd.ErrorCode.ACTIVITY_NO_SUITABLE_ACTIVITY_TO_APPLY;
					break;
				case 641:
					ret = ProtoCmd.ErrorCode.ACTIVITY_NO_SUITABLE_ACTIVITY_TO_EXCHANGE;
					break;
				case 642:
					ret = ProtoCmd.ErrorCode.ACTIVITY_TURNTABLE_INVALID_CHARGE;
					break;
				case 650:
					ret = ProtoCmd.ErrorCode.GROW_FUND_NOT_OPEN;
					break;
				case 651:
					ret = ProtoCmd.ErrorCode.GROW_FUND_NOT_AVAILABLE_TIMES;
					break;
				case 652:
					ret = ProtoCmd.ErrorCode.GROW_FUND_NOT_REACH_LEVEL;
					break;
				case 653:
					ret = ProtoCmd.ErrorCode.GROW_FUND_NOT_BUILD_DONE;
					break;
				case 654:
					ret = ProtoCmd.ErrorCode.NOT_SUITABLE_YCA_TIMES;
					break;
				case 655:
					ret = ProtoCmd.ErrorCode.GROW_FUND_REWARD_EMPTY;
					break;
				case 656:
					ret = ProtoCmd.ErrorCode.GROW_FUND_REWARD_NULL;
					break;
				case 657:
					ret = ProtoCmd.ErrorCode.INFERIOR_VIP_GROW_FUND_REWARD_EMPTY;
					break;
				case 658:
					ret = ProtoCmd.ErrorCode.INFERIOR_VIP_GROW_FUND_REWARD_NULL;
					break;
				case 659:
					ret = ProtoCmd.ErrorCode.GROW_FUND_ORDER_NOT_EXIST;
					break;
				case 670:
					ret = ProtoCmd.ErrorCode.BONUS_PACK_NOT_AVAILABLE_ACT_TIMES;
					break;
				case 671:
					ret = ProtoCmd.ErrorCode.BONUS_PACK_NOT_AVAILABLE_DAILY_TIMES;
					break;
				case 672:
					ret = ProtoCmd.ErrorCode.BONUS_PACK_NOT_REACH_LEVEL;
					break;
				case 673:
					ret = ProtoCmd.ErrorCode.BONUS_PACK_NOT_FINISH_QUEST;
					break;
				case 674:
					ret = ProtoCmd.ErrorCode.BONUS_PACK_NOT_REACH_VIP_LEVEL;
					break;
				case 675:
					ret = ProtoCmd.ErrorCode.BONUS_PACK_HAPPEN_SHOW_NOT_ALLOWED;
					break;
				case 680:
					ret = ProtoCmd.ErrorCode.ARTIFACT_HANLDER_CANT_WORK_FOR_BONUS_INCREASE;
					break;
				case 681:
					ret = ProtoCmd.ErrorCode.SINGLE_BONUS_NOT_APPLY;
					break;
				case 690:
					ret = ProtoCmd.ErrorCode.FU_SINGLE_ALEAD_APPLY;
					break;
				case 691:
					ret = ProtoCmd.ErrorCode.NO_EXIST_SPIRIT;
					break;
				case 692:
					ret = ProtoCmd.ErrorCode.NO_EXIST_APPLY_ORDER;
					break;
				case 693:
					ret = ProtoCmd.ErrorCode.NO_SPIRIT_GROWTH_ASSIST_HERO;
					break;
				case 694:
					ret = ProtoCmd.ErrorCode.SPIRIT_HERO_CAN_NOT_INTEGRATION;
					break;
				case 695:
					ret = ProtoCmd.ErrorCode.ACTIVITY_PUSH_NOT_REACH_LEVEL;
					break;
				case 696:
					ret = ProtoCmd.ErrorCode.ACTIVITY_PUSH_NOT_AVAILABLE_TIMES;
					break;
				case 697:
					ret = ProtoCmd.ErrorCode.ACTIVITY_PUSH_NOT_CREATE_BEFORE;
					break;
				case 698:
					ret = ProtoCmd.ErrorCode.ACTIVITY_PUSH_BONUS_EMPTY_ERROR;
					break;
				case 699:
					ret = ProtoCmd.ErrorCode.ACTIVITY_PUSH_BONUS_NOT_APPLY;
					break;
				case 700:
					ret = ProtoCmd.ErrorCode.ACTIVITY_PUSH_BONUS_ALREADY_APPLY;
					break;
				case 701:
					ret = ProtoCmd.ErrorCode.ACTIVITY_PUSH_BONUS_CONFIGURE_EMPTY_ERROR;
					break;
				case 702:
					ret = ProtoCmd.ErrorCode.ACTIVITY_PUSH_REWARD_EMPTY_ERROR;
					break;
				case 703:
					ret = ProtoCmd.ErrorCode.ACTIVITY_PUSH_REWARD_NULL_ERROR;
					break;
				case 704:
					ret = ProtoCmd.ErrorCode.ACTIVITY_PUSH_NOT_AVAILABLE_GAIN_TIMES;
					break;
				case 705:
					ret = ProtoCmd.ErrorCode.ACTIVITY_PUSH1009_HAPPEND_ERROR;
					break;
				case 706:
					ret = ProtoCmd.ErrorCode.ACTIVITY_PUSH_AWARD_CAUSE_ERROR;
					break;
				case 707:
					ret = ProtoCmd.ErrorCode.ACTIVITY_PUSH_BATTLE_CAUSE_ERROR;
					break;
				case 730:
					ret = ProtoCmd.ErrorCode.FUNCTION_NOT_SURPORT;
					break;
				case 731:
					ret = ProtoCmd.ErrorCode.DEFAULT_SERVER_CANNOT_DELETE;
					break;
				case 732:
					ret = ProtoCmd.ErrorCode.DISPLAY_NAME_ALREADY_EXIST;
					break;
				case 733:
					ret = ProtoCmd.ErrorCode.CLIENT_RESOURCE_ID_ALREADY_EXIST;
					break;
				case 734:
					ret = ProtoCmd.ErrorCode.REMARK_IS_NOT_NULL;
					break;
				case 735:
					ret = ProtoCmd.ErrorCode.DISCOUNT_RANGE_ERROR;
					break;
				case 736:
					ret = ProtoCmd.ErrorCode.STATUS_CHANGE_FORBIDDEN;
					break;
				case 737:
					ret = ProtoCmd.ErrorCode.DATE_RANGE_ERROR;
					break;
				case 738:
					ret = ProtoCmd.ErrorCode.DELETE_SERVER_ERROR;
					break;
				case 739:
					ret = ProtoCmd.ErrorCode.CHANGE_STATUS_ERROR;
					break;
				case 740:
					ret = ProtoCmd.ErrorCode.UPDATE_SERVER_INFO_ERROR;
					break;
				case 741:
					ret = ProtoCmd.ErrorCode.INSERT_SERVER_INFO_ERROR;
					break;
				case 742:
					ret = ProtoCmd.ErrorCode.CREATE_SERVER_FORM_ERROR;
					break;
				case 743:
					ret = ProtoCmd.ErrorCode.NO_OSS_CONFIG_PERMISSION;
					break;
				case 744:
					ret = ProtoCmd.ErrorCode.NO_SUITABLE_IOS_PURCHASE;
					break;
				case 745:
					ret = ProtoCmd.ErrorCode.PURCHASE_CONFIG_NOT_VALID;
					break;
				case 746:
					ret = ProtoCmd.ErrorCode.DELETE_PURCHASE_CONFIG_ERROR;
					break;
				case 747:
					ret = ProtoCmd.ErrorCode.SERVER_PURCHASE_LOAD_ERROR;
					break;
				case 760:
					ret = ProtoCmd.ErrorCode.NOT_NORMAL_USER;
					break;
				case 761:
					ret = ProtoCmd.ErrorCode.GROUP_IS_FULL;
					break;
				case 762:
					ret = ProtoCmd.ErrorCode.ALREADY_NOT_LEADER;
					break;
				case 763:
					ret = ProtoCmd.ErrorCode.ALREADY_NOT_MEMBER;
					break;
				case 764:
					ret = ProtoCmd.ErrorCode.REQUEST_NOT_EXIST;
					break;
				case 765:
					ret = ProtoCmd.ErrorCode.RESPONSE_ERROR;
					break;
				case 800:
					ret = ProtoCmd.ErrorCode.HERO_LAST_ONE;
					break;
				case 801:
					ret = ProtoCmd.ErrorCode.NOT_MEMBER;
					break;
				case 802:
					ret = ProtoCmd.ErrorCode.NOT_TEAM_SETUP;
					break;
				case 803:
					ret = ProtoCmd.ErrorCode.NOT_CAPTAIN;
					break;
				case 804:
					ret = ProtoCmd.ErrorCode.NEED_CAPTAIN_TO_KICK;
					break;
				case 805:
					ret = ProtoCmd.ErrorCode.LESS_PROTECT_TIME;
					break;
				case 806:
					ret = ProtoCmd.ErrorCode.WAIT_FOR_VALIDATE_RESULT;
					break;
				case 807:
					ret = ProtoCmd.ErrorCode.CAN_NOT_ACTIVATE_PRE_BATTLE;
					break;
				case 808:
					ret = ProtoCmd.ErrorCode.ID_IS_NULL;
					break;
				case 809:
					ret = ProtoCmd.ErrorCode.OPERATE_TYPE_ERROR;
					break;
				case 810:
					ret = ProtoCmd.ErrorCode.TRIAL_COPY_VERIFY_ERROR;
					break;
				case 811:
					ret = ProtoCmd.ErrorCode.GROUP_STATUS_ERROR;
					break;
				case 812:
					ret = ProtoCmd.ErrorCode.REQUEST_TIME_ERROR;
					break;
				case 813:
					ret = ProtoCmd.ErrorCode.TIME_NOT_ENOUGH;
					break;
				case 814:
					ret = ProtoCmd.ErrorCode.NEED_APPLY_11_CHAPTER_FIRST;
					break;
				case 815:
					ret = ProtoCmd.ErrorCode.NOT_YOURSELF_REQUES;
					break;
				case 816:
					ret = ProtoCmd.ErrorCode.GROUP_NO_EXIST;
					break;
				case 820:
					ret = ProtoCmd.ErrorCode.BATTLE_ACTIVITY_END;
					break;
				case 821:
					ret = ProtoCmd.ErrorCode.FROZEN_BY_OTHER_USER;
					break;
				case 830:
					ret = ProtoCmd.ErrorCode.FG_NOT_ENOUGH_COIN_OF_ITEM;
					break;
				case 835:
					ret = ProtoCmd.ErrorCode.FG_SHOP_ID_MISMATCH;
					break;
				case 836:
					ret = ProtoCmd.ErrorCode.FG_SHOP_NOT_ENOUGH_COIN;
					break;
				case 837:
					ret = ProtoCmd.ErrorCode.FG_NOT_ENOUGH_ITEM;
					break;
				case 838:
					ret = ProtoCmd.ErrorCode.FG_NO_ENOUGH_ITEM_ON_SALE;
					break;
				case 840:
					ret = ProtoCmd.ErrorCode.CHI_NOT_BOUGHT;
					break;
				case 841:
					ret = ProtoCmd.ErrorCode.CHI_ITEM_ID_MISMATCH;
					break;
				case 842:
					ret = ProtoCmd.ErrorCode.CHI_ARGUMENT_INVAILD;
					break;
				case 843:
					ret = ProtoCmd.ErrorCode.CHI_NOT_ENOUGH_ITEM;
					break;
				case 844:
					ret = ProtoCmd.ErrorCode.CHI_OVER_DRAW_LIMIT;
					break;
				case 845:
					ret = ProtoCmd.ErrorCode.CHI_TIREDNESS_ALREADY_FULL;
					break;
				case 846:
					ret = ProtoCmd.ErrorCode.CHI_FG_SHOP_CLOSED;
					break;
				case 847:
					ret = ProtoCmd.ErrorCode.CHI_PATCH_CLASS_MISMATCH;
					break;
				case 860:
					ret = ProtoCmd.ErrorCode.PLAYER_USER_COMMANDER_ERROR;
					break;
				case 861:
					ret = ProtoCmd.ErrorCode.PLAYER_GROUP_ERROR;
					break;
				// 865 is listed before 862 to 864. Each label still matches only its own value.
				case 865:
					ret = ProtoCmd.ErrorCode.SERVER_BATTLE_RES_LIST_SERIALIZE_ERROR_DURING_REPORT;
					break;
				case 862:
					ret = ProtoCmd.ErrorCode.BATTLE_PLAYER_NO_CACHE;
					break;
				case 863:
					ret = ProtoCmd.ErrorCode.BATTLE_PLAYER_NO_SERVER;
					break;
				case 864:
					ret = ProtoCmd.ErrorCode.SERVER_BATTLE_RES_LIST_TOO_LARGE;
					break;
				case 880:
					ret = ProtoCmd.ErrorCode.LANTERN_GREETING_CD_NOT_END;
					break;
				case 881:
					ret = ProtoCmd.ErrorCode.LANTERN_GREETING_CD_NOT_END_7780;
					break;
				case 882:
					ret = ProtoCmd.ErrorCode.LANTERN_GREETING_CD_NOT_END_7781;
					break;
				case 883:
					ret = ProtoCmd.ErrorCode.LANTERN_GREETING_CD_NOT_END_7782;
					break;
				case 900:
					ret = ProtoCmd.ErrorCode.NO_USER_COMMANDER_DATA;
					break;
				case 901:
					ret = ProtoCmd.ErrorCode.NO_USER_COPY_PLAY_DATA;
					break;
				case 902:
					ret = ProtoCmd.ErrorCode.TEACHER_LIMIT;
					break;
				case 903:
					ret = ProtoCmd.ErrorCode.NO_TRIAL_COPY_DATA;
					break;
				case 904:
					ret = ProtoCmd.ErrorCode.TARGET_USER_NO_TRAIN_DATA;
					break;
				case 905:
					ret = ProtoCmd.ErrorCode.NO_COPY_SHOP_DATA;
					break;
				case 906:
					ret = ProtoCmd.ErrorCode.COPY_SHOP_REMAIN_COUNT_ERROR;
					break;
				case 907:
					ret = ProtoCmd.ErrorCode.TEACHER_REWARD_ERROR;
					break;
				case 910:
					ret = ProtoCmd.ErrorCode.BLOCK_NOT_LOADED_READY;
					break;
				case 911:
					ret = ProtoCmd.ErrorCode.BLOCK_NOT_IN_VISIBLE_RANGE;
					break;
				case 912:
					ret = ProtoCmd.ErrorCode.BLOCK_SERVER_INVALID_ID;
					break;
				case 913:
					ret = ProtoCmd.ErrorCode.BLOCK_SERVER_TYPE_MISMATCH;
					break;
				case 914:
					ret = ProtoCmd.ErrorCode.REWARD_GOLD_ERROR;
					break;
				case 915:
					ret = ProtoCmd.ErrorCode.SURVIVAL_BATTLESCORE_LVL_REQUIRE;
					break;
				case 916:
					ret = ProtoCmd.ErrorCode.SURVIVAL_AWAITMODULE_LVL_REQUIRE;
					break;
				case 917:
					ret = ProtoCmd.ErrorCode.SURVIVAL_BATTLEMODULE_LVL_REQUIRE;
					break;
				case 918:
					ret = ProtoCmd.ErrorCode.SURVIVAL_NOT_MEETS_CONFIG_REQUIREMENT;
					break;
				case 919:
					ret = ProtoCmd.ErrorCode.ENTERBLOCK_LVL_NOT_ENOUGH;
					break;
				case 920:
					ret = ProtoCmd.ErrorCode.COGENERATOR_CANT_LEFT_WHEN_BATTLE;
					break;
				case 922:
					ret = ProtoCmd.ErrorCode.BLOCK_SERVER_BACKEND_NOTIFICATION_ARGUMENTS_MISSING;
					break;
				case 923:
					ret = ProtoCmd.ErrorCode.BLOCK_SERVER_TRANSPORT_PATH_PARSE_ERROR;
					break;
				case 924:
					ret = ProtoCmd.ErrorCode.INSTANCE_BLOCK_APPLY_ERROR;
					break;
				case 925:
					ret = ProtoCmd.ErrorCode.INSTANCE_DISSOLVED_ERROR;
					break;
				// 51003 is far outside the surrounding 900 range. It must stay as written, because
				// the server sends that exact number for this outcome.
				case 51003:
					ret = ProtoCmd.ErrorCode.ACTIVITY_MU_RANK_NOT_ENOUGH;
					break;
				case 930:
					ret = ProtoCmd.ErrorCode.SLG_BUILDING_NOT_ON_TOP_OF_NORMAL_TILE;
					break;
				case 931:
					ret = ProtoCmd.ErrorCode.SLG_TILE_NOT_EXPLORED;
					break;
				case 932:
					ret = ProtoCmd.ErrorCode.SLG_TILE_CLASS_MISMATCH;
					break;
				case 940:
					ret = ProtoCmd.ErrorCode.TOWER_DUPLICATED_LEVEL_ID;
					break;
				case 941:
					ret = ProtoCmd.ErrorCode.TOWER_MISSING_START_TIME;
					break;
				case 942:
					ret = ProtoCmd.ErrorCode.TOWER_END_TIME_BEFORE_START_TIME;
					break;
				case 943:
					ret = ProtoCmd.ErrorCode.TOWER_END_TIME_BEFORE_CURR_TIME;
					break;
				case 944:
					ret = ProtoCmd.ErrorCode.TOWER_CANNOT_ADD_MORE_TOWER_FLOOR;
					break;
				case 945:
					ret = ProtoCmd.ErrorCode.TOWER_INVALID_JSON_FIELD;
					break;
				case 946:
					ret = ProtoCmd.ErrorCode.TOWER_UPDATE_ERROR;
					break;
				case 947:
					ret = ProtoCmd.ErrorCode.TOWER_DELETE_ERROR;
					break;
				case 948:
					ret = ProtoCmd.ErrorCode.TOWER_UPDATE_FAILED_CACHE_MISSED;
					break;
				case 949:
					ret = ProtoCmd.ErrorCode.TOWER_DELETE_FAILED_NO_MATCH;
					break;
				case 950:
					ret = ProtoCmd.ErrorCode.SERVER_USERS_PREDISPATCH_REVERTING;
					break;
				case 951:
					ret = ProtoCmd.ErrorCode.SERVER_USERS_BALANCE_DIRECTION_ERROR;
					break;
				case 952:
					ret = ProtoCmd.ErrorCode.SERVER_USERS_BALANCE_NOT_COMPLETED;
					break;
				case 960:
					ret = ProtoCmd.ErrorCode.SLG_CANNOT_FIND_CONFIG_ON_SERVER;
					break;
				case 961:
					ret = ProtoCmd.ErrorCode.SLG_NOT_ENOUGH_RES;
					break;
				case 962:
					ret = ProtoCmd.ErrorCode.SLG_NO_PLOT_OWNED;
					break;
				case 963:
					ret = ProtoCmd.ErrorCode.SLG_NO_CONFIG;
					break;
				case 964:
					ret = ProtoCmd.ErrorCode.SLG_NO_EMERGENCY_BOARD;
					break;
				case 965:
					ret = ProtoCmd.ErrorCode.SLG_HERO_NOT_ENOUGH;
					break;
				case 966:
					ret = ProtoCmd.ErrorCode.SLG_HERO_CONFLICT;
					break;
				case 980:
					ret = ProtoCmd.ErrorCode.MOVE_CITY_USED;
					break;
				case 981:
					ret = ProtoCmd.ErrorCode.MOVE_CITY_ERROR_1;
					break;
				case 982:
					ret = ProtoCmd.ErrorCode.MOVE_CITY_ERROR_2;
					break;
				case 983:
					ret = ProtoCmd.ErrorCode.MOVE_CITY_WORLD_SERVER_IS_NULL;
					break;
				case 990:
					ret = ProtoCmd.ErrorCode.SERVER_IS_OPERATING;
					break;
				case 991:
					ret = ProtoCmd.ErrorCode.CLIENT_SETTING_TO_HIGH;
					break;
				case 1000:
					ret = ProtoCmd.ErrorCode.OSS_GET_OBJECT_ERROR;
					break;
				case 1001:
					ret = ProtoCmd.ErrorCode.OSS_PARSE_OBJECT_ERROR;
					break;
				case 1011:
					ret = ProtoCmd.ErrorCode.VISUAL_LEVEL_PARAEMTER_ERROR;
					break;
				case 1012:
					ret = ProtoCmd.ErrorCode.VISUAL_LEVEL_NOT_UNLOCKED;
					break;
				case 1013:
					ret = ProtoCmd.ErrorCode.VISUAL_LEVEL_SEED_COEFFICIENT_ERROR;
					break;
				case 1014:
					ret = ProtoCmd.ErrorCode.VISUAL_LEVEL_BATTLE_CLASS_ERROR;
					break;
				case 1020:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_1;
					break;
				case 1021:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_2;
					break;
				case 1022:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_3;
					break;
				case 1023:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_4;
					break;
				case 1024:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_5;
					break;
				case 1025:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_6;
					break;
				case 1026:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_7;
					break;
				case 1027:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_8;
					break;
				case 1028:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_9;
					break;
				case 1029:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_10;
					break;
				case 1030:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_11;
					break;
				case 1031:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_12;
					break;
				case 1032:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_13;
					break;
				case 1033:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_14;
					break;
				case 1034:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_15;
					break;
				case 1035:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_16;
					break;
				case 1036:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_17;
					break;
				case 1037:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_18;
					break;
				case 1038:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_19;
					break;
				case 1039:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_20;
					break;
				case 1040:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_21;
					break;
				case 1041:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_22;
					break;
				case 1042:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_23;
					break;
				case 1043:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_24;
					break;
				case 1044:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_25;
					break;
				case 1045:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_26;
					break;
				case 1046:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_27;
					break;
				case 1047:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_28;
					break;
				case 1048:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_29;
					break;
				case 1049:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_30;
					break;
				case 1050:
					ret = ProtoCmd.ErrorCode.TOP_GACHA_STAGE_NEED_31;
					break;
				// 7785 sits among the 1000-range codes. Like 51003, only its numeric value
				// matters, not where the label is placed.
				case 7785:
					ret = ProtoCmd.ErrorCode.ITEM_NOT_ENOUGH;
					break;
				case 1101:
					ret = ProtoCmd.ErrorCode.USER_HANDLE_LIST_NOT_EXIST;
					break;
				case 1102:
					ret = ProtoCmd.ErrorCode.USER_HANDLE_LIST_IN_SELF_BLACKLIST;
					break;
				case 1103:
					ret = ProtoCmd.ErrorCode.IN_CONTACTS_BLACKLIST;
					break;
				case 1104:
					ret = ProtoCmd.ErrorCode.TARGET_IN_SEVEN_DAY_PROTECTION;
					break;
				case 1105:
					ret = ProtoCmd.ErrorCode.EXCEED_MAX_ALLOWED_STRANGER_NUM;
					break;
				case 1201:
					ret = ProtoCmd.ErrorCode.SOCIAL_NOT_FRIEND;
					break;
				case 1202:
					ret = ProtoCmd.ErrorCode.MY_FRIEND_NUM_REACH_SOCIAL_LIMIT;
					break;
				case 1205:
					ret = ProtoCmd.ErrorCode.TITLE_FAVORITES_KEY_INVALID;
					break;
				case 1301:
					ret = ProtoCmd.ErrorCode.GUILD_TEAM_RAID_SAME_HERO;
					break;
				case 1302:
					ret = ProtoCmd.ErrorCode.GUILD_TEAM_RAID_BATTLE_TYPE_INVALID;
					break;
				case 1321:
					ret = ProtoCmd.ErrorCode.CANT_JUMP_DIRECT_IN_ACTIVITY;
					break;
				case 1331:
					ret = ProtoCmd.ErrorCode.SENATE_TRAVEL_ALREADY_STARTED;
					break;
				case 1332:
					ret = ProtoCmd.ErrorCode.SENATE_TRAVEL_NOT_AVAILABLE;
					break;
				case 1333:
					ret = ProtoCmd.ErrorCode.SENATE_TRAVEL_NOT_EXIST;
					break;
				case 1334:
					ret = ProtoCmd.ErrorCode.SENATE_EVENT_NOT_AVAILABLE;
					break;
				case 1335:
					ret = ProtoCmd.ErrorCode.SENATE_EVENT_ALREADY_SOLVED;
					break;
				case 1336:
					ret = ProtoCmd.ErrorCode.SENATE_EVENT_NOT_EXIST;
					break;
				case 1337:
					ret = ProtoCmd.ErrorCode.SENATE_FUNCTION_NOT_OPEN;
					break;
				case 1338:
					ret = ProtoCmd.ErrorCode.SENATE_EVENT_ALREADY_AVAILABLE;
					break;
				case 1339:
					ret = ProtoCmd.ErrorCode.SENATE_EVENT_NOT_ENOUGH_TO_EXECUTE;
					break;
				case 1341:
					ret = ProtoCmd.ErrorCode.SENATE_USE_HINT_FAIL;
					break;
				case 1342:
					ret = ProtoCmd.ErrorCode.SENATE_BUFF_SYSTEM_WRONG;
					break;
				case 1343:
					ret = ProtoCmd.ErrorCode.TRAVEL_NO_CONFIG;
					break;
				case 1344:
					ret = ProtoCmd.ErrorCode.TRAVEL_STATE_ERROR;
					break;
				case 1350:
					ret = ProtoCmd.ErrorCode.MAGIC_WELL_PANIC_FAILED;
					break;
				case 1351:
					ret = ProtoCmd.ErrorCode.MAGIC_WELL_COMMANDER_DISMATCH;
					break;
				case 1352:
					ret = ProtoCmd.ErrorCode.MAGIC_WELL_INVALID_INDEX;
					break;
				case 1353:
					ret = ProtoCmd.ErrorCode.MAGIC_WELL_INVALID_ACTION;
					break;
				case 1360:
					ret = ProtoCmd.ErrorCode.LABORATORY_ENGINEER_IN_USE;
					break;
				case 1361:
					ret = ProtoCmd.ErrorCode.LABORATORY_SLOT_IN_USE;
					break;
				case 1362:
					ret = ProtoCmd.ErrorCode.LABORATORY_ENGINEER_IS_IDLE;
					break;
				case 1363:
					ret = ProtoCmd.ErrorCode.LABORATORY_ENGINEER_NO_PLUGIN;
					break;
				case 1364:
					ret = ProtoCmd.ErrorCode.LABORATORY_PLUGIN_NO_GUN_TYPE;
					break;
				case 1365:
					ret = ProtoCmd.ErrorCode.LABORATORY_PLUGIN_EQUIP_ALIGN_TO_UPGRADE;
					break;
				case 1366:
					ret = ProtoCmd.ErrorCode.LABORATORY_PLUGIN_EQUIP_NO_GUN_TYPE;
					break;
				case 1367:
					ret = ProtoCmd.ErrorCode.LABORATORY_WRONG_SPACE_AXIS;
					break;
				case 1370:
					ret = ProtoCmd.ErrorCode.OUTSIDE_TRAINING_PATCH_ID_WRONG;
					break;
				case 1371:
					ret = ProtoCmd.ErrorCode.OUTSIDE_TRAINING_PATCH_TYPE_NOT_MATCH;
					break;
				case 1372:
					ret = ProtoCmd.ErrorCode.OUTSIDE_TRAINING_PATCH_REACHED_MAX_SIZE;
					break;
				case 1373:
					ret = ProtoCmd.ErrorCode.OUTSIDE_TRAINING_PATCH_NO_ROOM;
					break;
				case 1374:
					ret = ProtoCmd.ErrorCode.OUTSIDE_TRAINING_PATCH_MAX_SIZE_REACHED;
					break;
				case 1375:
					ret = ProtoCmd.ErrorCode.OUTSIDE_TRAINING_PATCH_SLOT_NOT_EMPTY;
					break;
				case 1376:
					ret = ProtoCmd.ErrorCode.OUTSIDE_TRAINING_ACTIVE_HEROS_NO_EMPTY;
					break;
				case 1377:
					ret = ProtoCmd.ErrorCode.OUTSIDE_TRAINING_HERO_INACTIVE;
					break;
				case 1378:
					ret = ProtoCmd.ErrorCode.OUTSIDE_TRAINING_CLASS_NOT_MATCH;
					break;
				case 1380:
					ret = ProtoCmd.ErrorCode.RECRUIT_HERO_TYPE_MISMATCH;
					break;
				case 1381:
					ret = ProtoCmd.ErrorCode.RECRUIT_PUT_EMPTY;
					break;
				case 1382:
					ret = ProtoCmd.ErrorCode.RECRUIT_PUT_INELIGIBILITY;
					break;
				case 1383:
					ret = ProtoCmd.ErrorCode.RECRUIT_PUT_OVER_USE_TIMES;
					break;
				case 1384:
					ret = ProtoCmd.ErrorCode.RECRUIT_PUT_ALREADY_EXISTS;
					break;
				case 1385:
					ret = ProtoCmd.ErrorCode.RECRUIT_NOT_STARTED;
					break;
				case 1386:
					ret = ProtoCmd.ErrorCode.RECRUIT_NOT_FINISHED;
					break;
				case 1387:
					ret = ProtoCmd.ErrorCode.RECRUIT_REWARD_ALREADY_GAINED;
					break;
				case 1388:
					ret = ProtoCmd.ErrorCode.RECRUIT_DEMAND_NOT_ENOUGH;
					break;
				case 1389:
					ret = ProtoCmd.ErrorCode.RECRUIT_ACTION_LOCKED;
					break;
				case 1390:
					ret = ProtoCmd.ErrorCode.RECRUIT_INTERVAL_TOO_SHORT;
					break;
				case 1391:
					ret = ProtoCmd.ErrorCode.RECRUIT_PAYOUT_NOT_RIGHT;
					break;
				case 1392:
					ret = ProtoCmd.ErrorCode.RECRUIT_TYPE_MISMATCH;
					break;
				case 1393:
					ret = ProtoCmd.ErrorCode.RECRUIT_STAGE_MISMATCH;
					break;
				case 1394:
					ret = ProtoCmd.ErrorCode.RECRUIT_REFRESH_NOT_READY;
					break;
				case 1400:
					ret = ProtoCmd.ErrorCode.PVP_ACTIVITY_SELECTION_NOT_ALLOW_TRAIN_HERO_OR_ITEM;
					break;
				case 1401:
					ret = ProtoCmd.ErrorCode.PVP_PARTY_REMAIN_VOTE_COUNT_EMPTY;
					break;
				case 1402:
					ret = ProtoCmd.ErrorCode.PVP_PARTY_OPERATION_FAILURE;
					break;
				case 1410:
					ret = ProtoCmd.ErrorCode.FRIENDSHIP_HERO_WISHLIST_EMPTY;
					break;
				case 1411:
					ret = ProtoCmd.ErrorCode.FRIENDSHIP_FRIEND_PERMISSION_DENY;
					break;
				case 1450:
					ret = ProtoCmd.ErrorCode.STYLE_PURCHASE_ALREADY_HAS;
					break;
				case 1471:
					ret = ProtoCmd.ErrorCode.USER_IS_NOT_EQUAL_ROLE;
					break;
				case 1500:
					ret = ProtoCmd.ErrorCode.PLAY_PORTRAITS_NO_PERMISSION;
					break;
				case 1551:
					ret = ProtoCmd.ErrorCode.PARTY_VOTE_LOWER21_OR_MAX_FORBIDDEN;
					break;
				case 1561:
					ret = ProtoCmd.ErrorCode.ADVENTURE_USER_LEVEL_REACH_MAX;
					break;
				case 1562:
					ret = ProtoCmd.ErrorCode.ADVENTURE_PENDING_WAIT_TIME;
					break;
				case 1563:
					ret = ProtoCmd.ErrorCode.ADVENTURE_DUNGEON_INVALID;
					break;
				case 1570:
					ret = ProtoCmd.ErrorCode.ARENA_BATTLE_INFO_ALREADY_SET;
					break;
				case 1571:
					ret = ProtoCmd.ErrorCode.ARENA_BATTLE_HERO_COUNT_ERROR;
					break;
				case 1572:
					ret = ProtoCmd.ErrorCode.ARENA_BATTLE_SAME_HERO_ERROR;
					break;
				case 1573:
					ret = ProtoCmd.ErrorCode.ARENA_BATTLE_HERO_NOT_BELONG_TO_USER;
					break;
				case 1574:
					ret = ProtoCmd.ErrorCode.ARENA_BATTLE_INFO_NOT_SET;
					break;
				case 1575:
					ret = ProtoCmd.ErrorCode.ARENA_WIN_STREAK_NOT_UNLOCK;
					break;
				case 1576:
					ret = ProtoCmd.ErrorCode.ARENA_WIN_STREAK_ALREADY_GET_REWARD;
					break;
				case 1577:
					ret = ProtoCmd.ErrorCode.ARENA_WIN_STREAK_MUST_EXACT_MATCH_MAX_LIMITED_CONFIG;
					break;
				case 1578:
					ret = ProtoCmd.ErrorCode.ARENA_NO_WIN_STREAK_CHANCE;
					break;
				case 1579:
					ret = ProtoCmd.ErrorCode.ARENA_BATTLE_OP_COUNT_ERROR;
					break;
				case 1580:
					ret = ProtoCmd.ErrorCode.ARENA_BATTLE_OP_NOT_EXIST;
					break;
				case 1581:
					ret = ProtoCmd.ErrorCode.ARENA_BATTLE_OP_AFTER_DEAD;
					break;
				case 1582:
					ret = ProtoCmd.ErrorCode.ARENA_BATTLE_OP_TIME_LIMIT;
					break;
				case 1583:
					ret = ProtoCmd.ErrorCode.ARENA_BATTLE_OP_UNUSUAL;
					break;
				case 1584:
					ret = ProtoCmd.ErrorCode.ARENA_BATTLE_FORMATION_NOT_EXIST;
					break;
				case 1585:
					ret = ProtoCmd.ErrorCode.ARENA_BATTLE_RESULT_NOT_MATCH;
					break;
				case 1586:
					ret = ProtoCmd.ErrorCode.ARENA_CUR_RANK_NOT_FIT_IN_STREAK_RANK;
					break;
				case 1587:
					ret = ProtoCmd.ErrorCode.ARENA_BUY_ARENA_CHANCE_FAIL;
					break;
				case 1588:
					ret = ProtoCmd.ErrorCode.ARENA_WIN_STREAK_ALREADY_CHANGE_OPPONENT;
					break;
				case 1589:
					ret = ProtoCmd.ErrorCode.ARENA_WIN_STREAK_OVER_CONFIG;
					break;
				// Any number without a case lands here, including values the server adds before
				// this table is updated.
				default:
					// ThrowEnumException raises a protobuf-net exception naming ErrorCode and the
					// bad value. Deserialization stops there. The break and the assignment below
					// are never reached on this path, so obj.ret keeps its earlier value.
					reader.ThrowEnumException(typeof(ProtoCmd.ErrorCode), value);
					break;
				}
				// The code is written on every occurrence of field 1. If the field repeats, the
				// last value read wins.
				obj.ret = ret;
			}
		}
		// A message with no fields at all never enters the loop body. Creating the instance here
		// means callers still receive an object instead of null.
		if (obj == null)
		{
			obj = new ProtoCmd.GainBlessRewardGuildClientCmd();
			// The object is registered just as in the loop, so reference tracking sees it even
			// when it came from an empty message.
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
}
