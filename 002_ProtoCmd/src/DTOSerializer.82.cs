using System;
using System.Collections.Generic;

public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Reads one RspRefreshCompassClientCmd from the protobuf stream, field by field, until
	/// ReadFieldHeader returns 0 at the end of the message or sub-message. If instance is null, a
	/// new object is created the first time any field is seen, or at the end for an empty message,
	/// so the result is never null. Fields can arrive in any order and more than once; later values
	/// for field 1 overwrite earlier ones.
	/// </summary>
	private static ProtoCmd.RspRefreshCompassClientCmd Read(ProtoCmd.RspRefreshCompassClientCmd instance, ProtoBuf.ProtoReader source)
	{
		// Holds the decoded result code for field 1. It is written to instance.ret only inside the
		// field-1 branch, so a message without field 1 leaves ret as it already was on the
		// instance.
		ProtoCmd.ErrorCode val = default(ProtoCmd.ErrorCode);
		int fieldNumber;
		// The loop ends when no further header is available. Each branch must consume its whole
		// field, or the next header read will start in the middle of a value.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			int num;
			switch (fieldNumber)
			{
			// Field 1 is the result code. It is encoded as an int32 and mapped onto
			// ProtoCmd.ErrorCode through the explicit table below.
			case 1:
				// The object is created lazily and registered with NoteObject before any value is
				// stored. This keeps the reader's object tracking in step when the caller passes
				// no instance. The same pattern is repeated in every branch.
				if (instance == null)
				{
					ProtoCmd.RspRefreshCompassClientCmd rspRefreshCompassClientCmd = new ProtoCmd.RspRefreshCompassClientCmd();
					ProtoBuf.ProtoReader.NoteObject(rspRefreshCompassClientCmd, source);
					instance = rspRefreshCompassClientCmd;
				}
				// Only numbers listed in this switch are accepted. The order of the case labels
				// has no effect (for example 239 comes after 245, and 51003 sits among the 900s).
				// The gaps between ranges are numbers that are not accepted.
				switch ((num = source.ReadInt32()))
				{
				case 0:
					val = ProtoCmd.ErrorCode.CMR_ERR_SUCCESSED;
					break;
				case 1:
					val = ProtoCmd.ErrorCode.CMR_ERR_CAN_NOT_OPERATE;
					break;
				case 2:
					val = ProtoCmd.ErrorCode.CMR_ERR_ROLE_IS_NULL;
					break;
				case 3:
					val = ProtoCmd.ErrorCode.CMR_ERR_LEVEL_IS_ERROR;
					break;
				case 4:
					val = ProtoCmd.ErrorCode.CMR_ERR_LACK_OF_OPERATE;
					break;
				case 5:
					val = ProtoCmd.ErrorCode.CMR_ERR_LACK_OF_RESOURCES;
					break;
				case 6:
					val = ProtoCmd.ErrorCode.CMR_ERR_NOT_FIND_DATA;
					break;
				case 7:
					val = ProtoCmd.ErrorCode.CMR_ERR_CAN_NOT_OPT_OWN;
					break;
				case 8:
					val = ProtoCmd.ErrorCode.CMR_ERR_SYSTEM_BUSY;
					break;
				case 9:
					val = ProtoCmd.ErrorCode.CMR_ERR_SYSTEM_LOADING;
					break;
				case 10:
					val = ProtoCmd.ErrorCode.CMR_ERR_SAVING_WAIT;
					break;
				case 11:
					val = ProtoCmd.ErrorCode.CMR_ERR_EXCEPTION_SCRIPT;
					break;
				// For this number, and for 1024, 1030 and 1040, the raw integer is cast straight
				// to the enum instead of naming a member.
				case 12:
					val = (ProtoCmd.ErrorCode)num;
					break;
				case 13:
					val = ProtoCmd.ErrorCode.CMR_ERR_MUST_TRADE_AFTER_UNLOCK;
					break;
				case 14:
					val = ProtoCmd.ErrorCode.CMR_ERR_NEED_STRENGTH;
					break;
				case 15:
					val = ProtoCmd.ErrorCode.CMR_ERR_ROLE_OFFLINE;
					break;
				case 16:
					val = ProtoCmd.ErrorCode.CMR_ERR_NEED_SAME_POSITION;
					break;
				case 17:
					val = ProtoCmd.ErrorCode.CMR_ERR_PARAM;
					break;
				case 18:
					val = ProtoCmd.ErrorCode.CMR_ERR_PEOPLE_FULL;
					break;
				case 19:
					val = ProtoCmd.ErrorCode.CMR_ERR_ALREADY_JOIN;
					break;
				case 20:
					val = ProtoCmd.ErrorCode.CMR_ERR_HAVEN_NO_OR;
					break;
				case 21:
					val = ProtoCmd.ErrorCode.CMR_ERR_NOT_INIT_DONE;
					break;
				case 22:
					val = ProtoCmd.ErrorCode.CMR_ERR_NOT_IN_FIGHT_TEAM;
					break;
				case 23:
					val = ProtoCmd.ErrorCode.CMR_ERR_ACT_NOT_OPEN;
					break;
				case 24:
					val = ProtoCmd.ErrorCode.CMR_ERR_ACT_STATE_NOT_SUPOORT;
					break;
				case 25:
					val = ProtoCmd.ErrorCode.CMR_ERR_VIP_LEVEL_NOT_ENOUGH;
					break;
				case 26:
					val = ProtoCmd.ErrorCode.CMR_ERR_NO_NOT_GUILD_EVENT;
					break;
				case 27:
					val = ProtoCmd.ErrorCode.CMR_ERR_NOT_GO_OUT_CITY;
					break;
				case 28:
					val = ProtoCmd.ErrorCode.CMR_ERR_REQUEST_FAIL;
					break;
				case 29:
					val = ProtoCmd.ErrorCode.CMR_ERR_MAX_ALLY_NUM;
					break;
				case 30:
					val = ProtoCmd.ErrorCode.CMR_ERR_MAX_ENEMY_NUM;
					break;
				case 31:
					val = ProtoCmd.ErrorCode.CMR_ERR_MAX_INFAMY;
					break;
				case 32:
					val = ProtoCmd.ErrorCode.CMR_ERR_ALLIED_TO_DIFFERENT;
					break;
				case 33:
					val = ProtoCmd.ErrorCode.CMR_ERR_ALLIED_NOT_EXIST;
					break;
				case 34:
					val = ProtoCmd.ErrorCode.CMR_ERR_NEED_ALLIED_MAX_LEVEL;
					break;
				case 35:
					val = ProtoCmd.ErrorCode.CMR_ERR_NEED_MEM_NUM;
					break;
				case 36:
					val = ProtoCmd.ErrorCode.CMR_ERR_NOT_PLUS_POINT;
					break;
				case 37:
					val = ProtoCmd.ErrorCode.CMR_ERR_CARD_NOT_EXIST;
					break;
				case 38:
					val = ProtoCmd.ErrorCode.CMR_ERR_COORD_ERROR;
					break;
				case 40:
					val = ProtoCmd.ErrorCode.CMR_ERR_NOT_ENOUGH_ITEM;
					break;
				case 41:
					val = ProtoCmd.ErrorCode.CMR_ERR_USE_ITEM;
					break;
				case 42:
					val = ProtoCmd.ErrorCode.CMR_ERR_PKTIMES_FULL;
					break;
				case 43:
					val = ProtoCmd.ErrorCode.CMR_ERR_PK_TIME;
					break;
				case 44:
					val = ProtoCmd.ErrorCode.CMR_ERR_PK_TIME_END;
					break;
				case 45:
					val = ProtoCmd.ErrorCode.CMR_ERR_ALREADY_PK;
					break;
				case 46:
					val = ProtoCmd.ErrorCode.CMR_ERR_PET_MAX;
					break;
				case 47:
					val = ProtoCmd.ErrorCode.CMR_ERR_ARENA_RANK_NOT_ENOUGH;
					break;
				case 48:
					val = ProtoCmd.ErrorCode.CMR_ERR_UNSUPPORTED_FORMATION_LOCK;
					break;
				case 49:
					val = ProtoCmd.ErrorCode.CMR_ERR_JOB_ALREADY_SAME;
					break;
				case 50:
					val = ProtoCmd.ErrorCode.CMR_ERR_JOB_CHANCE_NOT_ENOUGH;
					break;
				case 51:
					val = ProtoCmd.ErrorCode.CMR_ERR_JOB_MATERIAL_NOT_ENOUGH;
					break;
				case 52:
					val = ProtoCmd.ErrorCode.CMR_ERR_CAN_NOT_OPERATE_DURING_TRADE;
					break;
				case 53:
					val = ProtoCmd.ErrorCode.CMR_ERR_INVALID_OPERATION_CD;
					break;
				case 54:
					val = ProtoCmd.ErrorCode.CMR_ERR_NORMAL_LIST_ERROR;
					break;
				case 55:
					val = ProtoCmd.ErrorCode.CMR_ERR_SUMMON;
					break;
				case 56:
					val = ProtoCmd.ErrorCode.CMR_ERR_ATTENDED_ABRAID;
					break;
				case 57:
					val = ProtoCmd.ErrorCode.CMR_ERR_NEED_UPGRADEJOB;
					break;
				case 58:
					val = ProtoCmd.ErrorCode.CMR_ERR_OFFLINE_COPY;
					break;
				case 59:
					val = ProtoCmd.ErrorCode.CMR_ERR_NO_MAKE_QUEST;
					break;
				case 60:
					val = ProtoCmd.ErrorCode.CMR_ERR_ACHIEVEMENT_ISALLDONE;
					break;
				case 61:
					val = ProtoCmd.ErrorCode.CMR_ERR_SHARED_QUEST_NUM;
					break;
				case 62:
					val = ProtoCmd.ErrorCode.CMR_ERR_QUEST_FUTURE_NO;
					break;
				case 63:
					val = ProtoCmd.ErrorCode.CMR_ERR_QUEST_CURR_NO;
					break;
				case 64:
					val = ProtoCmd.ErrorCode.CMR_ERR_QUEST_TYPE_NO;
					break;
				case 65:
					val = ProtoCmd.ErrorCode.CMR_ERR_ROLEID_NO;
					break;
				case 66:
					val = ProtoCmd.ErrorCode.CMR_ERR_ZENY_NOT_ENOUGH_ASSIST;
					break;
				case 67:
					val = ProtoCmd.ErrorCode.CMR_ERR_ZENY_NOT_ENOUGH;
					break;
				case 68:
					val = ProtoCmd.ErrorCode.CMR_ERR_RETURN_ITEMSHOP_TIME_END;
					break;
				case 69:
					val = ProtoCmd.ErrorCode.CMR_ERR_CANNOT_RETURN_ITEM;
					break;
				case 70:
					val = ProtoCmd.ErrorCode.CMR_ERR_CANNOT_RETURN_ITEM_MAIL;
					break;
				case 71:
					val = ProtoCmd.ErrorCode.CMR_ERR_OVER_DATE_ITEM;
					break;
				case 72:
					val = ProtoCmd.ErrorCode.CMR_ERR_ASSIST_LEVEL;
					break;
				case 73:
					val = ProtoCmd.ErrorCode.CMR_ERR_NOT_LEVEL_UP;
					break;
				case 74:
					val = ProtoCmd.ErrorCode.CMR_ERR_ROLE_IS_SEALED;
					break;
				case 75:
					val = ProtoCmd.ErrorCode.CMR_ERR_UNDEAD_APASSENTCHECK;
					break;
				case 76:
					val = ProtoCmd.ErrorCode.CMR_ERR_CANOT_OUT_USEAPPERCARD;
					break;
				case 77:
					val = ProtoCmd.ErrorCode.CMR_ERR_NO_REISTE_BUFF;
					break;
				case 78:
					val = ProtoCmd.ErrorCode.CMR_ERR_HELP_COOLDOWN;
					break;
				case 79:
					val = ProtoCmd.ErrorCode.CMR_ERR_CALLWOLF_COOLDOWN;
					break;
				case 80:
					val = ProtoCmd.ErrorCode.CMR_ERR_HELP_CRATION_NULL;
					break;
				case 81:
					val = ProtoCmd.ErrorCode.CMR_ERR_FORCE_MIN_HP;
					break;
				case 83:
					val = ProtoCmd.ErrorCode.CMR_ERR_NEED_CASH;
					break;
				case 84:
					val = ProtoCmd.ErrorCode.CMR_ERR_MAIL_NUM_MAX;
					break;
				case 85:
					val = ProtoCmd.ErrorCode.CMR_ERR_MAIL_NO_ATTACHMENT;
					break;
				case 86:
					val = ProtoCmd.ErrorCode.CMR_ERR_MAIL_PROCESSED;
					break;
				case 87:
					val = ProtoCmd.ErrorCode.CMR_ERR_MAIL_HAVE_GET;
					break;
				case 88:
					val = ProtoCmd.ErrorCode.CMR_ERR_FRIEND_NUM_MAX;
					break;
				case 89:
					val = ProtoCmd.ErrorCode.CMR_ERR_FRIEND_OPPOSITE_NUM_MAX;
					break;
				case 90:
					val = ProtoCmd.ErrorCode.CMR_ERR_FRIEND_SENDED;
					break;
				case 91:
					val = ProtoCmd.ErrorCode.CMR_ERR_IS_IN_TEAM;
					break;
				case 100:
					val = ProtoCmd.ErrorCode.CMR_ERR_REOPE_OP_FUNCTION;
					break;
				case 101:
					val = ProtoCmd.ErrorCode.CMR_ERR_EXCEED_LIFE_TARGET;
					break;
				case 102:
					val = ProtoCmd.ErrorCode.CMR_ERR_NOT_COMPLET_GONE_BY_VERIFY_TASK;
					break;
				case 103:
					val = ProtoCmd.ErrorCode.CMR_ERR_REPETITION_VERIFY_TASK_ID;
					break;
				case 104:
					val = ProtoCmd.ErrorCode.CMR_ERR_TIME_END;
					break;
				case 105:
					val = ProtoCmd.ErrorCode.CMR_ERR_FIND_UI_IS_CLOSE;
					break;
				case 106:
					val = ProtoCmd.ErrorCode.CMR_ERR_MAIL_SENGSUCC;
					break;
				case 107:
					val = ProtoCmd.ErrorCode.CMR_ERR_FIND_SHOP_IS_CLOSE;
					break;
				case 130:
					val = ProtoCmd.ErrorCode.CMR_ERR_CARTCOUT_IS_NOT_ENOUGH;
					break;
				case 131:
					val = ProtoCmd.ErrorCode.CMR_ERR_TRNDOOR_SKILL_COOLDOWN;
					break;
				case 132:
					val = ProtoCmd.ErrorCode.CMR_ERR_MOSSECIAL_SKILL_COOLDOWN;
					break;
				case 133:
					val = ProtoCmd.ErrorCode.CMR_ERR_SPRING_SKILL_COOLDOWN;
					break;
				case 134:
					val = ProtoCmd.ErrorCode.CMR_ERR_METEORASSAULT_SKILL_COOLDOWN;
					break;
				case 135:
					val = ProtoCmd.ErrorCode.CMR_ERR_TAMINGMOB_FAIL;
					break;
				case 150:
					val = ProtoCmd.ErrorCode.CMR_ERR_SENGSUCC;
					break;
				case 151:
					val = ProtoCmd.ErrorCode.CMR_ERR_CHANGE_MAP;
					break;
				case 152:
					val = ProtoCmd.ErrorCode.CMR_ERR_BAG_MAX;
					break;
				case 153:
					val = ProtoCmd.ErrorCode.CMR_ERR_EMAIL_MAX;
					break;
				case 154:
					val = ProtoCmd.ErrorCode.CMR_ERR_WEREHOUSE_MAX;
					break;
				case 155:
					val = ProtoCmd.ErrorCode.CMR_ERR_GUILDWAREHOUSE_MAX;
					break;
				case 156:
					val = ProtoCmd.ErrorCode.CMR_ERR_ALREADY_LEARNED;
					break;
				case 157:
					val = ProtoCmd.ErrorCode.CMR_ERR_RESOURCE_NOT_ENOUGH;
					break;
				case 158:
					val = ProtoCmd.ErrorCode.CMR_ERR_CARD_MAX;
					break;
				case 159:
					val = ProtoCmd.ErrorCode.CMR_ERR_BEYOND_NPC_REPAIR_SCOPE;
					break;
				case 167:
					val = ProtoCmd.ErrorCode.CMR_ERR_SAY_CANT_PART;
					break;
				case 168:
					val = ProtoCmd.ErrorCode.CMR_ERR_SAY_ROLE_LOGOUT;
					break;
				case 169:
					val = ProtoCmd.ErrorCode.CMR_ERR_HAVE_OTHER_SAY;
					break;
				case 170:
					val = ProtoCmd.ErrorCode.CMR_ERR_YOU_HAVE_OTHER_INVITE_OR_JOIN_TEAM;
					break;
				case 172:
					val = ProtoCmd.ErrorCode.CMR_ERR_NOT_COMPLET_GONE_BY_SOLVE_TASK;
					break;
				case 173:
					val = ProtoCmd.ErrorCode.CMR_ERR_REPETITION_SOLVE_TASK_ID;
					break;
				case 174:
					val = ProtoCmd.ErrorCode.CMR_ERR_ROLE_TASK_ALEADY_ACCEPT;
					break;
				case 175:
					val = ProtoCmd.ErrorCode.CMR_ERR_ROLE_TASK_ALEADY_SUBMIT;
					break;
				case 176:
					val = ProtoCmd.ErrorCode.CMR_ERR_ROLE_TASK_ALEADY_DONE;
					break;
				case 177:
					val = ProtoCmd.ErrorCode.CMR_ERR_ROLE_TASK_NOT_ACCEPT;
					break;
				case 178:
					val = ProtoCmd.ErrorCode.CMR_ERR_ROLE_TASK_NOT_SUBMIT;
					break;
				case 180:
					val = ProtoCmd.ErrorCode.CMR_ERR_NOT_COMPLET_GONE_BY_DIALOG_TASK;
					break;
				case 185:
					val = ProtoCmd.ErrorCode.CMR_ERR_RANDOM_OK;
					break;
				case 190:
					val = ProtoCmd.ErrorCode.CMR_ERR_GUILD_NOT_EXSIT;
					break;
				case 191:
					val = ProtoCmd.ErrorCode.CMR_ERR_ALREADY_A_GUILD_MEMBER;
					break;
				case 192:
					val = ProtoCmd.ErrorCode.CMR_ERR_CANNOT_OPERATE_IN_CURR_GUILD_POSITION;
					break;
				case 193:
					val = ProtoCmd.ErrorCode.CMR_ERR_INVALID_MEMBER;
					break;
				case 194:
					val = ProtoCmd.ErrorCode.CMR_ERR_CANNOT_KICK_OUT_OTHER_GERMANUS;
					break;
				case 195:
					val = ProtoCmd.ErrorCode.CMR_ERR_GUILD_MANOR_NOT_EXIST;
					break;
				case 196:
					val = ProtoCmd.ErrorCode.CMR_ERR_DELEGATE_FAMW_NOT_TOP;
					break;
				case 197:
					val = ProtoCmd.ErrorCode.CMR_ERR_DELEGATE_CANDIDATE_IS_BAD_EXPLOITS;
					break;
				case 198:
					val = ProtoCmd.ErrorCode.CMR_ERR_NOVA_FOT_MARCH;
					break;
				case 199:
					val = ProtoCmd.ErrorCode.CMR_ERR_MANOR_NOT_CURR_GUILD;
					break;
				case 200:
					val = ProtoCmd.ErrorCode.CMR_ERR_NOT_ENOUGH_BATTLE_FUND;
					break;
				case 201:
					val = ProtoCmd.ErrorCode.CMR_ERR_ALL_BED_ARE_CLAIMED;
					break;
				case 202:
					val = ProtoCmd.ErrorCode.CMR_ERR_CANNOT_CARRY_USER_SUMMON_MATERIALS;
					break;
				case 203:
					val = ProtoCmd.ErrorCode.CMR_ERR_IN_THE_GTIE;
					break;
				case 204:
					val = ProtoCmd.ErrorCode.CMR_ERR_NO_BROADCAST;
					break;
				case 205:
					val = ProtoCmd.ErrorCode.CMR_ERR_COMMANDER_UNMANNED;
					break;
				case 206:
					val = ProtoCmd.ErrorCode.CMR_ERR_WAIT_TO_GVG;
					break;
				case 211:
					val = ProtoCmd.ErrorCode.CMR_ERR_DEAL_NOT_ENOUGH_ITEM;
					break;
				case 212:
					val = ProtoCmd.ErrorCode.CMR_ERR_DEAL_NOT_ENOUGH_MONEY;
					break;
				case 213:
					val = ProtoCmd.ErrorCode.CMR_ERR_DEAL_ITEM_CANNOT_USE;
					break;
				case 214:
					val = ProtoCmd.ErrorCode.CMR_ERR_DEAL_FREEZE;
					break;
				case 215:
					val = ProtoCmd.ErrorCode.CMR_ERR_DEAL_LOCK;
					break;
				case 216:
					val = ProtoCmd.ErrorCode.CMR_ERR_DEAL_PLAYER_NOT_SAME;
					break;
				case 217:
					val = ProtoCmd.ErrorCode.CMR_ERR_DEAL_ITEM_FULL;
					break;
				case 218:
					val = ProtoCmd.ErrorCode.CMR_ERR_DEAL_MONEY_FULL;
					break;
				case 219:
					val = ProtoCmd.ErrorCode.CMR_ERR_DEAL_NOT_YOU;
					break;
				case 220:
					val = ProtoCmd.ErrorCode.CMR_ERR_DEAL_YOU_HAVE_INVITE_JOIN_TEAM;
					break;
				case 221:
					val = ProtoCmd.ErrorCode.CMR_ERR_DEAL_DONT_CANCEL_MONEY;
					break;
				case 222:
					val = ProtoCmd.ErrorCode.CMR_ERR_DEAL_YOU_DONT_CANCEL;
					break;
				case 223:
					val = ProtoCmd.ErrorCode.CMR_ERR_DEAL_ITEM_NOT_USE;
					break;
				case 224:
					val = ProtoCmd.ErrorCode.CMR_ERR_DEAL_OP_FREQUENCE;
					break;
				case 225:
					val = ProtoCmd.ErrorCode.CMR_ERR_DEAL_NOT_FOUND;
					break;
				case 226:
					val = ProtoCmd.ErrorCode.CMR_ERR_DEAL_MATE_INVALID;
					break;
				case 240:
					val = ProtoCmd.ErrorCode.CMR_ERR_MARKET_NOT_EXSIT;
					break;
				case 241:
					val = ProtoCmd.ErrorCode.CMR_ERR_MARKET_NOT_ENOUGH_MONEY;
					break;
				case 242:
					val = ProtoCmd.ErrorCode.CMR_ERR_MARKET_ITEM_RATE_LIMIT;
					break;
				case 243:
					val = ProtoCmd.ErrorCode.CMR_ERR_MARKET_NAME_NOT_FOUND;
					break;
				case 244:
					val = ProtoCmd.ErrorCode.CMR_ERR_MARKET_EQUIP_REFINE_TOO_LOW;
					break;
				case 245:
					val = ProtoCmd.ErrorCode.CMR_ERR_MARKET_CARD_REFINE_TOO_LOW;
					break;
				case 239:
					val = ProtoCmd.ErrorCode.CMR_ERR_MARKET_NAME_LEN_TOO_SMALL;
					break;
				case 246:
					val = ProtoCmd.ErrorCode.CMR_ERR_MARKET_PLAYER_NOT_MATCH;
					break;
				case 247:
					val = ProtoCmd.ErrorCode.CMR_ERR_MARKET_PLAYER_MONEY_IS_MAX;
					break;
				case 248:
					val = ProtoCmd.ErrorCode.CMR_ERR_MARKET_CANT_COLLECTION_LOCK_OR_FREEZE_ITEM;
					break;
				case 249:
					val = ProtoCmd.ErrorCode.CMR_ERR_MARKET_CAT_ID_NOT_SUPPORT;
					break;
				case 250:
					val = ProtoCmd.ErrorCode.CMR_ERR_MARKET_ITEM_LIMIT;
					break;
				case 251:
					val = ProtoCmd.ErrorCode.CMR_ERR_MARKET_INFO_EXPIRED;
					break;
				case 252:
					val = ProtoCmd.ErrorCode.CMR_ERR_MARKET_ITEM_ZENY_LIMIT;
					break;
				case 253:
					val = ProtoCmd.ErrorCode.CMR_ERR_MARKET_FULL_LEVEL;
					break;
				case 254:
					val = ProtoCmd.ErrorCode.CMR_ERR_MARKET_ROLE_SEAL_LIMIT;
					break;
				case 255:
					val = ProtoCmd.ErrorCode.MARKET_REQ_NOT_FIND_ITEM;
					break;
				case 256:
					val = ProtoCmd.ErrorCode.MARKET_REQ_MONEY_NOT_ENOUGH;
					break;
				case 257:
					val = ProtoCmd.ErrorCode.MARKET_ALREADY_SELECTED_ID;
					break;
				case 258:
					val = ProtoCmd.ErrorCode.CMR_ERR_MARKET_DEAL_HAVE_INVITE_OR_JOIN;
					break;
				case 259:
					val = ProtoCmd.ErrorCode.CMR_ERR_MARKET_DEAL_HAS_SAME;
					break;
				case 260:
					val = ProtoCmd.ErrorCode.CMR_ERR_MARKET_DEAL_INVALID;
					break;
				case 261:
					val = ProtoCmd.ErrorCode.CMR_ERR_MARKET_DEAL_NOT_UREADY;
					break;
				case 262:
					val = ProtoCmd.ErrorCode.CMR_ERR_MARKET_DEAL_TIMEOUT;
					break;
				case 263:
					val = ProtoCmd.ErrorCode.CMR_ERR_MARKET_DEAL_NOT_ENOUGH_ITEMMONEY;
					break;
				case 264:
					val = ProtoCmd.ErrorCode.CMR_ERR_MARKET_DEAL_SELF_PUTITEM;
					break;
				case 265:
					val = ProtoCmd.ErrorCode.CMR_ERR_MARKET_DEAL_PONENT_STATUS;
					break;
				case 266:
					val = ProtoCmd.ErrorCode.CMR_ERR_MARKET_DEAL_SELF_SUBMIT;
					break;
				case 267:
					val = ProtoCmd.ErrorCode.CMR_ERR_MARKET_DEAL_CAN_NOT_COMMIT;
					break;
				case 280:
					val = ProtoCmd.ErrorCode.BEING_BOOTH;
					break;
				case 281:
					val = ProtoCmd.ErrorCode.HAD_BEEN_BOOTH;
					break;
				case 282:
					val = ProtoCmd.ErrorCode.BOOTH_GOODS_CAN_NOT_EXCEED;
					break;
				case 283:
					val = ProtoCmd.ErrorCode.HAVE_NO_BOOTH_GOOD_ID;
					break;
				case 300:
					val = ProtoCmd.ErrorCode.CMR_ERR_COOK_SOUL_DESTROYED;
					break;
				case 301:
					val = ProtoCmd.ErrorCode.CMR_ERR_COOK_MAX_DISH;
					break;
				case 302:
					val = ProtoCmd.ErrorCode.CMR_ERR_COOK_NOT_AVAIL;
					break;
				case 303:
					val = ProtoCmd.ErrorCode.CMR_ERR_COOK_NOT_SAME_INGREDIENT;
					break;
				case 304:
					val = ProtoCmd.ErrorCode.MEAT_SELECTION_MUST_NOT_BE_5;
					break;
				case 305:
					val = ProtoCmd.ErrorCode.CMR_ERR_THIES_NOT_ONLINE;
					break;
				case 340:
					val = ProtoCmd.ErrorCode.WEDDING_RING_PARTNER_ID_NOT_MATCH;
					break;
				case 341:
					val = ProtoCmd.ErrorCode.WEDDING_LEVEL_NOT_ENOUGH;
					break;
				case 342:
					val = ProtoCmd.ErrorCode.WEDDING_LEVEL_EXCEED_PARTNER;
					break;
				case 343:
					val = ProtoCmd.ErrorCode.WEDDING_ALREADY_MARRY;
					break;
				case 344:
					val = ProtoCmd.ErrorCode.WEDDING_INVITE_REPEATED;
					break;
				case 361:
					val = ProtoCmd.ErrorCode.MESSENGER_TASK_ACCEPT_FULL;
					break;
				case 362:
					val = ProtoCmd.ErrorCode.MESSENGER_TASK_ALREADY_ACCEPT;
					break;
				case 363:
					val = ProtoCmd.ErrorCode.MESSENGER_TASK_HAS_EXPIRED;
					break;
				case 364:
					val = ProtoCmd.ErrorCode.MESSENGER_TASK_HAS_ACCEPT_ALL_TASKS;
					break;
				case 365:
					val = ProtoCmd.ErrorCode.MESSENGER_TASK_TYPE_NOT_MATCH;
					break;
				case 366:
					val = ProtoCmd.ErrorCode.MESSENGER_TASK_SAME_TYPE_NOT_ACCEPT;
					break;
				case 367:
					val = ProtoCmd.ErrorCode.MESSENGER_TASK_CHECK_FAIL;
					break;
				case 368:
					val = ProtoCmd.ErrorCode.MESSENGER_TASK_HAS_SAME_TASK_ACCEPT;
					break;
				case 369:
					val = ProtoCmd.ErrorCode.MESSENGER_TASK_CANT_SELF;
					break;
				case 420:
					val = ProtoCmd.ErrorCode.CMR_ERR_PRK_WRONG_TIMING;
					break;
				case 421:
					val = ProtoCmd.ErrorCode.CMR_ERR_PRK_WRONG_TEAM;
					break;
				case 422:
					val = ProtoCmd.ErrorCode.CMR_ERR_PRK_CANT_FIND_MONSTER;
					break;
				case 423:
					val = ProtoCmd.ErrorCode.CMR_ERR_PRK_CARD_OWN;
					break;
				case 440:
					val = ProtoCmd.ErrorCode.REFINE_SECURITY_LEVEL;
					break;
				case 441:
					val = ProtoCmd.ErrorCode.EQUIP_SAFE_REFINE_LEVEL_MAX;
					break;
				case 442:
					val = ProtoCmd.ErrorCode.HOLY_WATER_REFINE_LEVEL_MAX;
					break;
				case 443:
					val = ProtoCmd.ErrorCode.SECURITY_REFINE_COUNT_IS_ZERO;
					break;
				case 444:
					val = ProtoCmd.ErrorCode.USE_HOLY_SAFE;
					break;
				case 445:
					val = ProtoCmd.ErrorCode.FAILED_ON_USE_HOLY_SAFE;
					break;
				case 446:
					val = ProtoCmd.ErrorCode.USE_SAFE;
					break;
				case 447:
					val = ProtoCmd.ErrorCode.FAILED_ON_USE_SAFE;
					break;
				case 448:
					val = ProtoCmd.ErrorCode.USE_HOLY_WATER;
					break;
				case 449:
					val = ProtoCmd.ErrorCode.FAILED_ON_USE_HOLY_WATER;
					break;
				case 450:
					val = ProtoCmd.ErrorCode.REFINE_NO_SKEE_EQUIP;
					break;
				case 451:
					val = ProtoCmd.ErrorCode.REFINE_NO_EQUIP;
					break;
				case 452:
					val = ProtoCmd.ErrorCode.REFINE_NO_SKEE_MARTIAL_ART;
					break;
				case 453:
					val = ProtoCmd.ErrorCode.REFINE_EQUIP_SAFETY_LEVEL_LIMIT;
					break;
				case 454:
					val = ProtoCmd.ErrorCode.REFINE_STONE_NO_ITEM;
					break;
				case 455:
					val = ProtoCmd.ErrorCode.REFINE_STONE_ITEM_NOT_IN_BAG;
					break;
				case 456:
					val = ProtoCmd.ErrorCode.REFINE_EQUIP_LEVEL_LIMIT;
					break;
				case 457:
					val = ProtoCmd.ErrorCode.REFINE_STONE_UPGRADE;
					break;
				case 458:
					val = ProtoCmd.ErrorCode.SKE_EQUIP_NO_PUT_ON;
					break;
				case 459:
					val = ProtoCmd.ErrorCode.REFINE_EQUIP_NO_PUT_ON;
					break;
				case 460:
					val = ProtoCmd.ErrorCode.REFINE_ROLE_JOB_LIMIT;
					break;
				case 461:
					val = ProtoCmd.ErrorCode.FAILED_ON_ROB_STONE;
					break;
				case 462:
					val = ProtoCmd.ErrorCode.REFINE_EQUIP_LEVEL_LIMIT_CARD;
					break;
				case 463:
					val = ProtoCmd.ErrorCode.STONE_COMPOUNT_SUCCESS;
					break;
				case 464:
					val = ProtoCmd.ErrorCode.STONE_COMPOUNT_FAIL;
					break;
				case 465:
					val = ProtoCmd.ErrorCode.STONE_COMPOUNT_CARD_MAIN_BAD;
					break;
				case 466:
					val = ProtoCmd.ErrorCode.STONE_STRENGTHEN_MAX;
					break;
				case 467:
					val = ProtoCmd.ErrorCode.REFINE_EQUIP_MAX;
					break;
				case 468:
					val = ProtoCmd.ErrorCode.REFINE_ELEMENT_REPEAT;
					break;
				case 469:
					val = ProtoCmd.ErrorCode.REFINE_SKEE_NOT_ACTIVITY;
					break;
				case 470:
					val = ProtoCmd.ErrorCode.REFINE_NO_SUIT_FOUND;
					break;
				case 471:
					val = ProtoCmd.ErrorCode.REFINE_HAVE_GET_REWARD;
					break;
				case 472:
					val = ProtoCmd.ErrorCode.REFINE_SUIT_UNACTIVITY;
					break;
				case 473:
					val = ProtoCmd.ErrorCode.REFINE_EQUIP_TURN;
					break;
				case 474:
					val = ProtoCmd.ErrorCode.REFINE_EQUIP_SUB_TURN;
					break;
				case 475:
					val = ProtoCmd.ErrorCode.REFINE_HEAVEN_BROKEN;
					break;
				case 476:
					val = ProtoCmd.ErrorCode.REFINE_EMPTY_BROKEN;
					break;
				case 500:
					val = ProtoCmd.ErrorCode.CMR_ERR_AFFECTION_TREE_FULL;
					break;
				case 501:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_IN_PEDDING;
					break;
				case 502:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_CMD;
					break;
				case 503:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_INPUT;
					break;
				case 504:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_OPTYPE;
					break;
				case 505:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_EVENT_NOT_OPEN;
					break;
				case 506:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_CARD_WRONG_POS;
					break;
				case 507:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_LAST_OPOS_WRONG;
					break;
				case 508:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_FIRST_OPOS_WRONG;
					break;
				case 509:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_PLAYER_IN_PEDDING;
					break;
				case 510:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_MATCH_COMPLETE;
					break;
				case 511:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_READY;
					break;
				case 512:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_GAME_START;
					break;
				case 513:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_GAME_DROP;
					break;
				case 514:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_MATCH_TIMEOUT;
					break;
				case 515:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_PLAYER_NOT_ONLINE;
					break;
				case 516:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_MATCH_ERROE;
					break;
				case 517:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_POKER_CLOSE;
					break;
				case 518:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_QUEST_FAIL;
					break;
				case 519:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_QUEST_GONE;
					break;
				case 520:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_LEVEL_NOT_ENOUGH;
					break;
				case 521:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_NO_PARTNER;
					break;
				case 522:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_SEAT_LOCKED;
					break;
				case 523:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_LEVEL_OVER;
					break;
				case 524:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_MATCH_FULL;
					break;
				case 525:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_QUIT_INFO_ERROR;
					break;
				case 526:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_QUIT_REASON_ERROR;
					break;
				case 527:
					val = ProtoCmd.ErrorCode.CMR_ERR_BATTLE_ACCOUNT_PLTBBT_CONFIGERROR;
					break;
				case 528:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_CLOSE;
					break;
				case 529:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_POKER_FULL;
					break;
				case 530:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_NO_QUEST;
					break;
				case 531:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_QUEST_INVAILD;
					break;
				case 532:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_POKER_LOCKED;
					break;
				case 533:
					val = ProtoCmd.ErrorCode.CMR_ERR_RDM_SUC_SWITCHNAME;
					break;
				case 534:
					val = ProtoCmd.ErrorCode.CMR_ERR_RDM_NOT_PASS_SWITCHNAME;
					break;
				case 535:
					val = ProtoCmd.ErrorCode.CMR_ERR_RDM_INVAILD_SWITCHNAME;
					break;
				case 536:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_CAN_NOT_IN_MAP;
					break;
				case 537:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_INVISIBLE;
					break;
				case 538:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_PLAMER_BUSY;
					break;
				case 539:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_CONVERT_ONLY_ONE_TIME;
					break;
				case 540:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_CONVERT_NO_MATCH;
					break;
				case 541:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_CONVERT_FAIL_FOR_CARD;
					break;
				case 542:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_CARD_INFO_CONFIG_ERROR;
					break;
				case 543:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_QUEST_CANT_GET;
					break;
				case 544:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_POKER_CANT_MOVE;
					break;
				case 545:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_POKER_CANT_EXCHANGE;
					break;
				case 546:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_SKILL_ERROR;
					break;
				case 547:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_STEP_ERROR;
					break;
				case 548:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_MATCH_COOLTIME;
					break;
				case 549:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_ENTER_COOLTIME;
					break;
				case 550:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_ENTER_MATCH_MAP_FAIL;
					break;
				case 551:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_ALREADY_EXIT;
					break;
				case 552:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_NO_ROOM_FOR_ROLE;
					break;
				case 553:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_NOT_ROOM_OWN;
					break;
				case 554:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLTBBT_ROOM_CLOSED;
					break;
				case 560:
					val = ProtoCmd.ErrorCode.CMR_ERR_CHAT_BAN_SPECIAL;
					// Any number not listed here makes the reader throw an enum exception, so the
					// whole message fails to decode. A new server code needs a case here before
					// clients can read it.
					break;
				case 561:
					val = ProtoCmd.ErrorCode.CMR_ERR_CHAT_BAN_ONEDAY;
					break;
				case 562:
					val = ProtoCmd.ErrorCode.CMR_ERR_CHAT_BAN_THREEDAY;
					break;
				case 563:
					val = ProtoCmd.ErrorCode.CMR_ERR_CHAT_BAN_SEVENDAY;
					break;
				case 564:
					val = ProtoCmd.ErrorCode.CMR_ERR_CHAT_BAN_UNNOW;
					break;
				case 565:
					val = ProtoCmd.ErrorCode.CMR_ERR_CHAT_FORBIDEN;
					break;
				case 566:
					val = ProtoCmd.ErrorCode.CMR_ERR_WISPER_FORBIDEN;
					break;
				case 567:
					val = ProtoCmd.ErrorCode.CMR_ERR_SHOUT_FORBIDEN;
					break;
				case 568:
					val = ProtoCmd.ErrorCode.CMR_ERR_TEAM_FORBIDEN;
					break;
				case 600:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_TIME_END;
					break;
				case 601:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_NOT_HIT;
					break;
				case 602:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_FREE_NOT_PLAY;
					break;
				case 603:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_FREE_IS_PLAY;
					break;
				case 604:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_INIT;
					break;
				case 605:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_WAIT;
					break;
				case 606:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_LAYER_ALL_OPEN;
					break;
				case 607:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_EVENT_OVER;
					break;
				case 608:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_NOT_NEW_OR_MOVE_REWARD;
					break;
				case 609:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_NOT_FORTUNE_TILE;
					break;
				case 610:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_CHALLENGE_LEVEL_NO;
					break;
				case 611:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_CHALLENGE_LEVEL_OPEN;
					break;
				case 612:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_ROUTE_TIMEOUT_RETURN_BACK;
					break;
				case 613:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_ROUTE_TIMEOUT_NOT_NOMAL;
					break;
				case 614:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_CHALLENGE_LEVEL_LIMIT;
					break;
				case 615:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_CHALLENGE_LEVEL_NOT_OPEN;
					break;
				case 618:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_REROLL_TYPE_ERR;
					break;
				case 619:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_REROLL_TIMES_MAX;
					break;
				case 616:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_LOAD;
					break;
				case 620:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_END_REWARD_RETURN_BACK;
					break;
				case 621:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_FORTUNE_END_REWARD_RETURN_BACK;
					break;
				case 622:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_DUP;
					break;
				case 623:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_KEY_STATUS_INVALID;
					break;
				case 624:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_REWARD_STATUS_INVALID;
					break;
				case 625:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_REWARD_STATUS_WRONG_LAYER;
					break;
				case 626:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_MONSTER_HIT_ERR;
					break;
				case 627:
					val = ProtoCmd.ErrorCode.CMR_ERR_PICKWHOLE_POSITION_ERR;
					break;
				case 630:
					val = ProtoCmd.ErrorCode.CMR_ERR_ADVENTURE_MAZEEND;
					break;
				case 631:
					val = ProtoCmd.ErrorCode.CMR_ERR_ADVENTURE_BUFF_NOT_ENOUGH_ZENY;
					break;
				case 632:
					val = ProtoCmd.ErrorCode.CMR_ERR_ADVENTURE_BATTLE_TIMEOUT_ENDBATTLE;
					break;
				case 633:
					val = ProtoCmd.ErrorCode.CMR_ERR_ADVENTURE_BATTLE_TIMEOUT;
					break;
				case 634:
					val = ProtoCmd.ErrorCode.CMR_ERR_ADVENTURE_BATTLE_INIT_ONCE;
					break;
				case 635:
					val = ProtoCmd.ErrorCode.CMR_ERR_ADVENTURE_Unknown;
					break;
				case 636:
					val = ProtoCmd.ErrorCode.CMR_ERR_ADVENTURE_BATTLE_EXIST;
					break;
				case 637:
					val = ProtoCmd.ErrorCode.CMR_ERR_ADVENTURE_ASK_FOR_HELP_AGAIN;
					break;
				case 638:
					val = ProtoCmd.ErrorCode.CMR_ERR_ADVENTURE_ASK_FOR_HELP_MAX_NUM;
					break;
				case 639:
					val = ProtoCmd.ErrorCode.CMR_ERR_ADVENTURE_ASK_FOR_HELP_NO_CANDIDATES;
					break;
				case 640:
					val = ProtoCmd.ErrorCode.CMR_ERR_ADVENTURE_ASK_FOR_HELP_NOT_SELF_GUILD;
					break;
				case 641:
					val = ProtoCmd.ErrorCode.CMR_ERR_ADVENTURE_ASK_FOR_HELP_OVER_INTERVAL_TIME;
					break;
				case 642:
					val = ProtoCmd.ErrorCode.CMR_ERR_ADVENTURE_SHOP_SOLD_OUT;
					break;
				case 650:
					val = ProtoCmd.ErrorCode.CMR_ERR_WINNERS_TITTLE_LIST_NOT_ENOUGH_ZENY;
					break;
				case 651:
					val = ProtoCmd.ErrorCode.CMR_ERR_WINNERS_TITTLE_LIST_NOT_COMPLETED;
					break;
				case 652:
					val = ProtoCmd.ErrorCode.CMR_ERR_WINNERS_TITTLE_LIST_ALREADY_SET;
					break;
				case 653:
					val = ProtoCmd.ErrorCode.CMR_ERR_WINNERS_TITTLE_LIST_NOT_MATCHED;
					break;
				case 654:
					val = ProtoCmd.ErrorCode.CMR_ERR_WINNERS_TITTLE_BITCH_NOT_ENOUGH_HONOR_TICKET;
					break;
				case 655:
					val = ProtoCmd.ErrorCode.CMR_ERR_WINNERS_TITTLE_BITCH_NOT_MATCHED;
					break;
				case 656:
					val = ProtoCmd.ErrorCode.CMR_ERR_WINNERS_TITTLE_BITCH_NOT_IN_RANK;
					break;
				case 657:
					val = ProtoCmd.ErrorCode.CMR_ERR_WINNERS_TITTLE_WOE_NOT_ENOUGH_HONOR_TICKET;
					break;
				case 658:
					val = ProtoCmd.ErrorCode.CMR_ERR_WINNERS_TITTLE_WOE_NOT_MATCHED;
					break;
				case 659:
					val = ProtoCmd.ErrorCode.CMR_ERR_WINNERS_TITTLE_WOE_NOT_IN_RANK;
					break;
				case 670:
					val = ProtoCmd.ErrorCode.CMR_ERR_EVOLUTION_NOT_MATCH_BASE_ID;
					break;
				case 671:
					val = ProtoCmd.ErrorCode.CMR_ERR_EVOLUTION_NOT_BELONG_TO_EXCHANGE_ITEMS;
					break;
				case 672:
					val = ProtoCmd.ErrorCode.CMR_ERR_EVOLUTION_TRANSLATION_NOT_ENOUGH;
					break;
				case 673:
					val = ProtoCmd.ErrorCode.CMR_ERR_EVOLUTION_MATERIAL_NOT_ENOUGH;
					break;
				case 674:
					val = ProtoCmd.ErrorCode.CMR_ERR_EVOLUTION_REQUIRED_ITEM_NOT_PROVIDED;
					break;
				case 675:
					val = ProtoCmd.ErrorCode.CMR_ERR_EVOLUTION_ZENY_NOT_ENOUGH;
					break;
				case 680:
					val = ProtoCmd.ErrorCode.CMR_ERR_TRANSCARD_DUP;
					break;
				case 681:
					val = ProtoCmd.ErrorCode.CMR_ERR_TRANSCARD_PRICE;
					break;
				case 690:
					val = ProtoCmd.ErrorCode.CMR_ERR_TASK_FIND_TYPE_ID_ERR;
					break;
				case 691:
					val = ProtoCmd.ErrorCode.CMR_ERR_TASK_FIND_COUNT_LIMIT;
					break;
				case 692:
					val = ProtoCmd.ErrorCode.CMR_ERR_TASK_FIND_CANNOT_AUTO_FILP;
					break;
				case 693:
					val = ProtoCmd.ErrorCode.CMR_ERR_TASK_FIND_NO_RESET_COUNT;
					break;
				case 694:
					val = ProtoCmd.ErrorCode.CMR_ERR_TASK_FIND_IS_RUNNING;
					break;
				case 695:
					val = ProtoCmd.ErrorCode.CMR_ERR_TASK_FIND_CAR_IS_NOT_ENOUGH;
					break;
				case 696:
					val = ProtoCmd.ErrorCode.CMR_ERR_TASK_FIND_NOT_ACCEPTED;
					break;
				case 697:
					val = ProtoCmd.ErrorCode.CMR_ERR_TASK_FIND_ALREADY_ACCEPTED;
					break;
				case 698:
					val = ProtoCmd.ErrorCode.CMR_ERR_TASK_FIND_ALREADY_COMPLETED;
					break;
				case 699:
					val = ProtoCmd.ErrorCode.CMR_ERR_TASK_FIND_OPERATE_CD;
					break;
				case 700:
					val = ProtoCmd.ErrorCode.CMR_ERR_MULCOOK_NOREWARDTIMES;
					break;
				case 701:
					val = ProtoCmd.ErrorCode.CMR_ERR_MULCOOK_HASGOT_THERD;
					break;
				case 702:
					val = ProtoCmd.ErrorCode.CMR_ERR_MULCOOK_NOCOOK_QUEST;
					break;
				case 703:
					val = ProtoCmd.ErrorCode.CMR_ERR_MULCOOK_CAN_NOT_GIVE_UP_STAGE_ONE;
					break;
				case 704:
					val = ProtoCmd.ErrorCode.CMR_ERR_MULCOOK_NOT_SAME_FOOD_NUM_BIG;
					break;
				case 705:
					val = ProtoCmd.ErrorCode.CMR_ERR_MULCOOK_NOT_SAME_FOOD_NUM_SMALL;
					break;
				case 706:
					val = ProtoCmd.ErrorCode.MULCOOK_MATCH_FAIL_FOR_MONEY_NOT_ENOUGH;
					break;
				case 707:
					val = ProtoCmd.ErrorCode.MULCOOK_STARSIGN_CHECK_NOT_ENOUGH;
					break;
				case 730:
					val = ProtoCmd.ErrorCode.CMR_ERR_FASHION_CHECK_NOT_ENOUGH;
					break;
				case 731:
					val = ProtoCmd.ErrorCode.CMR_ERR_FASHION_HAD_ACTIVED;
					break;
				case 732:
					val = ProtoCmd.ErrorCode.CMR_ERR_FASHION_UNAVAILABLE;
					break;
				case 733:
					val = ProtoCmd.ErrorCode.CMR_ERR_FASHION_DIY_NUM_OUT_LIMIT;
					break;
				case 734:
					val = ProtoCmd.ErrorCode.CMR_ERR_FASHION_NO_DIY_PROJECT;
					break;
				case 735:
					val = ProtoCmd.ErrorCode.CMR_ERR_FASHION_GLOBAL_SAVING;
					break;
				case 736:
					val = ProtoCmd.ErrorCode.CMR_ERR_FASHION_VALUE_EXCEED_LIMIT;
					break;
				case 737:
					val = ProtoCmd.ErrorCode.CMR_ERR_FASHION_NEW_AND_OLD_ITEM_CANNOT_BE_SAME;
					break;
				case 738:
					val = ProtoCmd.ErrorCode.CMR_ERR_FASHION_JOB_LIMIT;
					break;
				case 739:
					val = ProtoCmd.ErrorCode.CMR_ERR_FASHION_INVALID_POSITION;
					break;
				case 740:
					val = ProtoCmd.ErrorCode.CMR_ERR_FASHION_OWN;
					break;
				case 741:
					val = ProtoCmd.ErrorCode.CMR_ERR_FASHION_NO_RENEW_TYPE;
					break;
				case 742:
					val = ProtoCmd.ErrorCode.CMR_ERR_FASHION_OUT_TYPE;
					break;
				case 743:
					val = ProtoCmd.ErrorCode.CMR_ERR_FASHION_INVALID_PROJECT_ID;
					break;
				case 744:
					val = ProtoCmd.ErrorCode.CMR_ERR_FASHION_INVALID_PROJECT_NAME;
					break;
				case 745:
					val = ProtoCmd.ErrorCode.CMR_ERR_FASHION_MONEY_TYPE_NO;
					break;
				case 746:
					val = ProtoCmd.ErrorCode.CMR_ERR_FASHION_NO_SLOT_TO_REFINE;
					break;
				case 747:
					val = ProtoCmd.ErrorCode.CMR_ERR_FASHION_ONLY_FASHION_CAN_DYE;
					break;
				case 760:
					val = ProtoCmd.ErrorCode.CMR_ERR_EMBLEM_NOT_ENOUGH_TICKETS;
					break;
				case 761:
					val = ProtoCmd.ErrorCode.CMR_ERR_EMBLEM_FUSION_LVL_FULL;
					break;
				case 762:
					val = ProtoCmd.ErrorCode.CMR_ERR_EMBLEM_LVL_FULL;
					break;
				case 763:
					val = ProtoCmd.ErrorCode.CMR_ERR_EMBLEM_NOT_ENOUGH_EMBLEMS;
					break;
				case 764:
					val = ProtoCmd.ErrorCode.CMR_ERR_EMBLEM_TYPE;
					break;
				case 765:
					val = ProtoCmd.ErrorCode.CMR_ERR_EMBLEM_MATERIAL_NOT_ENOUGH;
					break;
				case 800:
					val = ProtoCmd.ErrorCode.CMR_ERR_HIGHJOB_NO_NPC;
					break;
				case 801:
					val = ProtoCmd.ErrorCode.CMR_ERR_HIGHJOB_NO_INIT;
					break;
				case 802:
					val = ProtoCmd.ErrorCode.CMR_ERR_HIGHJOB_COOLINT;
					break;
				case 803:
					val = ProtoCmd.ErrorCode.CMR_ERR_HIGHJOB_BIDTIMEOUT;
					break;
				case 804:
					val = ProtoCmd.ErrorCode.CMR_ERR_HIGHJOB_UNKOWN;
					break;
				case 805:
					val = ProtoCmd.ErrorCode.CMR_ERR_HIGHJOB_UNKOWNITEM;
					break;
				case 806:
					val = ProtoCmd.ErrorCode.CMR_ERR_HIGHJOB_NOBID;
					break;
				case 807:
					val = ProtoCmd.ErrorCode.CMR_ERR_HIGHJOB_BIDOVER;
					break;
				case 808:
					val = ProtoCmd.ErrorCode.CMR_ERR_HIGHJOB_HAVEBID;
					break;
				case 809:
					val = ProtoCmd.ErrorCode.CMR_ERR_HIGHJOB_REPORTTIMEOUT;
					break;
				case 810:
					val = ProtoCmd.ErrorCode.CMR_ERR_HIGHJOB_NOREPORT;
					break;
				case 811:
					val = ProtoCmd.ErrorCode.CMR_ERR_HIGHJOB_HAVEREPORT;
					break;
				case 812:
					val = ProtoCmd.ErrorCode.CMR_ERR_HIGHJOB_NOTLEADER;
					break;
				case 813:
					val = ProtoCmd.ErrorCode.CMR_ERR_HIGHJOB_MINSCORE;
					break;
				case 814:
					val = ProtoCmd.ErrorCode.CMR_ERR_HIGHJOB_NOTKING;
					break;
				case 815:
					val = ProtoCmd.ErrorCode.CMR_ERR_HIGHJOB_NOTNOBLE;
					break;
				case 816:
					val = ProtoCmd.ErrorCode.CMR_ERR_HIGHJOB_KIND_LIMIT;
					break;
				case 820:
					val = ProtoCmd.ErrorCode.CMR_ERR_ONLARGE_NOPET;
					break;
				case 821:
					val = ProtoCmd.ErrorCode.CMR_ERR_ONLARGE_OUTBATTLE;
					break;
				case 830:
					val = ProtoCmd.ErrorCode.CMR_ERR_VIPCARD_ALREADY_RECV;
					break;
				case 835:
					val = ProtoCmd.ErrorCode.CMR_ERR_BG_NOT_OPEN;
					break;
				case 836:
					val = ProtoCmd.ErrorCode.CMR_ERR_BG_TEAMER_NOT_READY;
					break;
				case 837:
					val = ProtoCmd.ErrorCode.CMR_ERR_BG_TARGET_EMPTY;
					break;
				case 838:
					val = ProtoCmd.ErrorCode.CMR_ERR_BG_ALREADY_SUSPEND;
					break;
				case 840:
					val = ProtoCmd.ErrorCode.CMR_ERR_CARNIVAL_MUST_TEAMER;
					break;
				case 841:
					val = ProtoCmd.ErrorCode.CMR_ERR_CARNIVAL_STOP_CURR_OPERATE;
					break;
				case 842:
					val = ProtoCmd.ErrorCode.CMR_ERR_CARNIVAL_NO_CAPACITY;
					break;
				case 843:
					val = ProtoCmd.ErrorCode.CMR_ERR_CARNIVAL_TEAMER_NOT_IN_GVG;
					break;
				case 844:
					val = ProtoCmd.ErrorCode.CMR_ERR_CARNIVAL_FIGHT_PROGRESS;
					break;
				case 845:
					val = ProtoCmd.ErrorCode.CMR_ERR_CARNIVAL_READY_PROGRESS;
					break;
				case 846:
					val = ProtoCmd.ErrorCode.CMR_ERR_CARNIVAL_READY_STATE;
					break;
				case 847:
					val = ProtoCmd.ErrorCode.CMR_ERR_CARNIVAL_ACTIVED_STATE;
					break;
				case 860:
					val = ProtoCmd.ErrorCode.CMR_ERR_DUMMY_ALREADY_KILLED;
					break;
				case 861:
					val = ProtoCmd.ErrorCode.CMR_ERR_DOOD_MAX_SCORE;
					break;
				case 865:
					val = ProtoCmd.ErrorCode.CMR_ERR_DOOD_SCORE_NOT_ENOUGH;
					break;
				case 862:
					val = ProtoCmd.ErrorCode.CMR_ERR_DOOD_NOT_ENOUGH_ZENY;
					break;
				case 863:
					val = ProtoCmd.ErrorCode.CMR_ERR_DOOD_NOT_ENOUGH_ITEM;
					break;
				case 864:
					val = ProtoCmd.ErrorCode.CMR_ERR_DOOD_AWARD_ALREADY_EXCHANGE;
					break;
				case 880:
					val = ProtoCmd.ErrorCode.CMR_ERR_OMIKUJI_NOT_FIND_MONEY;
					break;
				case 881:
					val = ProtoCmd.ErrorCode.CMR_ERR_OMIKUJI_NOT_FIND_ITEM;
					break;
				case 882:
					val = ProtoCmd.ErrorCode.CMR_ERR_OMIKUJI_NOT_ENOUGH_MONEY;
					break;
				case 883:
					val = ProtoCmd.ErrorCode.CMR_ERR_OMIKUJI_NOT_ENOUGH_ITEM;
					break;
				case 900:
					val = ProtoCmd.ErrorCode.CMR_ERR_LOTTERY_DAY;
					break;
				case 901:
					val = ProtoCmd.ErrorCode.CMR_ERR_LOTTERY_NOT_NPC;
					break;
				case 902:
					val = ProtoCmd.ErrorCode.CMR_ERR_LOTTERY_NUMBER;
					break;
				case 903:
					val = ProtoCmd.ErrorCode.CMR_ERR_LOTTERY_TIMES;
					break;
				case 904:
					val = ProtoCmd.ErrorCode.CMR_ERR_LOTTERY_NOT_EXIST;
					break;
				case 905:
					val = ProtoCmd.ErrorCode.CMR_ERR_LOTTERY_TR;
					break;
				case 906:
					val = ProtoCmd.ErrorCode.CMR_ERR_LOTTERY_UNKNOW;
					break;
				case 907:
					val = ProtoCmd.ErrorCode.CMR_ERR_LOTTERY_OTHER_TICKET;
					break;
				case 910:
					val = ProtoCmd.ErrorCode.CMR_ERR_SURPRISEGIFT_TIME_TASK_NOT_MATCH;
					break;
				case 911:
					val = ProtoCmd.ErrorCode.CMR_ERR_SURPRISEGIFT_TIME_TIME_NOT_MATCH;
					break;
				case 912:
					val = ProtoCmd.ErrorCode.CMR_ERR_SURPRISEGIFT_OTHER_BOX_OPENED;
					break;
				case 913:
					val = ProtoCmd.ErrorCode.CMR_ERR_SURPRISEGIFT_NO_BOX;
					break;
				case 914:
					val = ProtoCmd.ErrorCode.CMR_ERR_SURPRISEGIFT_HAVE_BOX;
					break;
				case 915:
					val = ProtoCmd.ErrorCode.CMR_ERR_SURPRISEGIFT_ERR_OPER;
					break;
				case 916:
					val = ProtoCmd.ErrorCode.CMR_ERR_SURPRISEGIFT_ERR_OPEN_FLAG;
					break;
				case 917:
					val = ProtoCmd.ErrorCode.CMR_ERR_SURPRISEGIFT_ERR_OBJECT;
					break;
				case 918:
					val = ProtoCmd.ErrorCode.CMR_ERR_SURPRISEGIFT_TIME_RAND_OVERFLOW;
					break;
				case 919:
					val = ProtoCmd.ErrorCode.CMR_ERR_SURPRISEGIFT_NO_GIVE_ITEM;
					break;
				case 920:
					val = ProtoCmd.ErrorCode.CMR_ERR_SURPRISEGIFT_SCENE_LIMIT;
					break;
				case 922:
					val = ProtoCmd.ErrorCode.CMR_ERR_SURPRISEGIFT_ALREADY_SEND_BOX;
					break;
				case 923:
					val = ProtoCmd.ErrorCode.CMR_ERR_CONST_EVENTTASK_ACCEPT_NOT_INTIME;
					break;
				case 924:
					val = ProtoCmd.ErrorCode.CMR_ERR_EVENTTASK_TASK_ACCEPT_ANOTHER_TASK;
					break;
				case 925:
					val = ProtoCmd.ErrorCode.CMR_ERR_EVENTTASK_NO_TASK_ACCEPT;
					break;
				case 51003:
					val = ProtoCmd.ErrorCode.CMR_ERR_MERGE_ITEM_FORBIDEN;
					break;
				case 930:
					val = ProtoCmd.ErrorCode.CMR_ERR_COMET_TYPE_NOT_MATCH;
					break;
				case 931:
					val = ProtoCmd.ErrorCode.Fire_luck_add_up;
					break;
				case 932:
					val = ProtoCmd.ErrorCode.CMR_ERR_COMET_NO_IS_NOT_MATCH;
					break;
				case 940:
					val = ProtoCmd.ErrorCode.CMR_ERR_PUMPKIN_TIME_TASK_NOT_MATCH;
					break;
				case 941:
					val = ProtoCmd.ErrorCode.CMR_ERR_PUMPKIN_TIME_TIME_NOT_MATCH;
					break;
				case 942:
					val = ProtoCmd.ErrorCode.CMR_ERR_PUMPKIN_OTHER_BOX_OPENED;
					break;
				case 943:
					val = ProtoCmd.ErrorCode.CMR_ERR_PUMPKIN_NO_BOX;
					break;
				case 944:
					val = ProtoCmd.ErrorCode.CMR_ERR_PUMPKIN_HAVE_BOX;
					break;
				case 945:
					val = ProtoCmd.ErrorCode.CMR_ERR_PUMPKIN_ERR_OPER;
					break;
				case 946:
					val = ProtoCmd.ErrorCode.CMR_ERR_PUMPKIN_ERR_OPEN_FLAG;
					break;
				case 947:
					val = ProtoCmd.ErrorCode.CMR_ERR_PUMPKIN_ERR_OBJECT;
					break;
				case 948:
					val = ProtoCmd.ErrorCode.CMR_ERR_PUMPKIN_TIME_RAND_OVERFLOW;
					break;
				case 949:
					val = ProtoCmd.ErrorCode.CMR_ERR_PUMPKIN_NO_GIVE_ITEM;
					break;
				case 950:
					val = ProtoCmd.ErrorCode.CMR_ERR_PUMPKIN_SCENE_LIMIT;
					break;
				case 951:
					val = ProtoCmd.ErrorCode.CMR_ERR_PUMPKIN_TOO_FAST;
					break;
				case 952:
					val = ProtoCmd.ErrorCode.CMR_ERR_PUMPKIN_NOT_OPEN;
					break;
				case 960:
					val = ProtoCmd.ErrorCode.CMR_ERR_SEPTEMBERACHIEVEMENT_TIME_TASK_NOT_MATCH;
					break;
				case 961:
					val = ProtoCmd.ErrorCode.CMR_ERR_SEPTEMBERACHIEVEMENT_TIME_TIME_NOT_MATCH;
					break;
				case 962:
					val = ProtoCmd.ErrorCode.CMR_ERR_SEPTEMBERACHIEVEMENT_OTHER_BOX_OPENED;
					break;
				case 963:
					val = ProtoCmd.ErrorCode.CMR_ERR_SEPTEMBERACHIEVEMENT_NO_BOX;
					break;
				case 964:
					val = ProtoCmd.ErrorCode.CMR_ERR_SEPTEMBERACHIEVEMENT_HAVE_BOX;
					break;
				case 965:
					val = ProtoCmd.ErrorCode.CMR_ERR_SEPTEMBERACHIEVEMENT_NO_GIVE_ITEM;
					break;
				case 966:
					val = ProtoCmd.ErrorCode.CMR_ERR_SEPTEMBERACHIEVEMENT_SCENE_LIMIT;
					break;
				case 980:
					val = ProtoCmd.ErrorCode.CMR_ERR_OCTOBERTREE_TIME_NOT_MATCH;
					break;
				case 981:
					val = ProtoCmd.ErrorCode.CMR_ERR_OCTOBERTREE_TASK_NOT_MATCH;
					break;
				case 982:
					val = ProtoCmd.ErrorCode.CMR_ERR_OCTOBERTREE_INTEGRAL_NOT_ENOUGH;
					break;
				case 983:
					val = ProtoCmd.ErrorCode.CMR_ERR_OCTOBERTREE_REGION_NOT_MATCH;
					break;
				case 990:
					val = ProtoCmd.ErrorCode.CMR_ERR_OCTOBERTAKE_MONEY_NOT_ENOUGH;
					break;
				case 991:
					val = ProtoCmd.ErrorCode.CMR_ERR_OCTOBERTAKE_TIMES_NOT_ENOUGH;
					break;
				case 1000:
					val = ProtoCmd.ErrorCode.CMR_ERR_BLIND_BOX_NOT_ENOUGH_ITEM;
					break;
				case 1001:
					val = ProtoCmd.ErrorCode.CMR_ERR_BLIND_BOX_PACK_FULL;
					break;
				case 1011:
					val = ProtoCmd.ErrorCode.CMR_ERR_OUTDOOR_FACILITY_PARAM_ERROR;
					break;
				case 1012:
					val = ProtoCmd.ErrorCode.CMR_ERR_OUTDOOR_FACILITY_CAN_NOT_CREATE;
					break;
				case 1013:
					val = ProtoCmd.ErrorCode.CMR_ERR_OUTDOOR_FACILITY_CAN_GO_ANOTHER_MAP;
					break;
				case 1014:
					val = ProtoCmd.ErrorCode.CMR_ERR_OUTDOOR_FACILITY_MAP_POINT;
					break;
				case 1020:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_MISS_PARAM;
					break;
				case 1021:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_MISS_PAGE;
					break;
				case 1022:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_PAGE_NAME_SENSITIVE;
					break;
				case 1023:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_PAGE_SLOT_NOT_AVAILABLE;
					break;
				case 1024:
					val = (ProtoCmd.ErrorCode)num;
					break;
				case 1025:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_VERIFY_AND_CONSUME_BAG;
					break;
				case 1026:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_VERIFY_AND_CONSUME_CURRENCY;
					break;
				case 1027:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_VERIFY_AND_CONSUME_FAIL;
					break;
				case 1028:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_VERIFY_AND_CONSUME_FULL_PAGE;
					break;
				case 1029:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_VERIFY_AND_CONSUME_MAX_BUY_TIMES;
					break;
				case 1030:
					val = (ProtoCmd.ErrorCode)num;
					break;
				case 1031:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_INSTALL_GROUP;
					break;
				case 1032:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_INSTALL_GROUP_0;
					break;
				case 1033:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_INSTALL_MAX_COUNT;
					break;
				case 1034:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_REMOVE_BECAUSE_GROUP;
					break;
				case 1035:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_POS_NOT_EXIST;
					break;
				case 1036:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_CONSUME_TICKETS_MAX_FAIL;
					break;
				case 1037:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_CHANGE_LIST_BAD_FORMAT;
					break;
				case 1038:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_CHANGE_LIST_BAD_INDEX;
					break;
				case 1039:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_MAX_ACT_UNLOCK_COLOR;
					break;
				case 1040:
					val = (ProtoCmd.ErrorCode)num;
					break;
				case 1041:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_PAGE_NOT_UNLOCK;
					break;
				case 1042:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_UNLOCK_COLOR_WRONG_FORMAT;
					break;
				case 1043:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_UNLOCK_COLOR_ALREADY_UNLOCK;
					break;
				case 1044:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_UNLOCK_COLOR_NOT_REACH_CONDITION;
					break;
				case 1045:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_SAVE_INDEX_NOT_FIND;
					break;
				case 1046:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_SAVE_INDEX_ARRAY_FORMAT_WRONG;
					break;
				case 1047:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_SLOT_SAME;
					break;
				case 1048:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_RUNE_SLOT_FULL;
					break;
				case 1049:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_RUNE_NOT_ENOUGH;
					break;
				case 1050:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_CAN_NOT_UNEQUIP_NOT_CHANGE;
					break;
				case 7785:
					val = ProtoCmd.ErrorCode.CMR_ERR_RUNEPAGE_INVALID_DATA;
					break;
				case 1101:
					val = ProtoCmd.ErrorCode.CMR_ERR_BOSSKILLER_RESOURCE_EMPTY;
					break;
				case 1102:
					val = ProtoCmd.ErrorCode.CMR_ERR_BOSSKILLER_RESOURCE_NOT_EMPTY;
					break;
				case 1103:
					val = ProtoCmd.ErrorCode.CMR_ERR_BOSSKILLER_RESOURCE_EMPTIED;
					break;
				case 1104:
					val = ProtoCmd.ErrorCode.CMR_ERR_BOSSKILLER_NOT_MATCH;
					break;
				case 1105:
					val = ProtoCmd.ErrorCode.CMR_ERR_BOSSKILLER_NOT_ENOUGH;
					break;
				case 1201:
					val = ProtoCmd.ErrorCode.CMR_ERR_COMMON_PROOFIN_QUEST_LEVEL;
					break;
				case 1202:
					val = ProtoCmd.ErrorCode.CMR_ERR_COMMON_PROOFIN_ACCEPTED_NONE;
					break;
				case 1205:
					val = ProtoCmd.ErrorCode.CMR_ERR_COMMON_PROOFIN_WITH_OTHER;
					break;
				case 1301:
					val = ProtoCmd.ErrorCode.CMR_ERR_ASIGN_ONLYONE;
					break;
				case 1302:
					val = ProtoCmd.ErrorCode.CMR_ERR_BOURSE_ONLYONE;
					break;
				case 1321:
					val = ProtoCmd.ErrorCode.CMR_ERR_ASSIGNQUEST_SHARE_COOLDOWN;
					break;
				case 1331:
					val = ProtoCmd.ErrorCode.CMR_ERR_Equip_Power_NOT_AND_EQUIP;
					break;
				case 1332:
					val = ProtoCmd.ErrorCode.CMR_ERR_Equip_Power_NOT_AND_RUNE;
					break;
				case 1333:
					val = ProtoCmd.ErrorCode.CMR_ERR_Equip_Power_HAVE_THIS_BUFF;
					break;
				case 1334:
					val = ProtoCmd.ErrorCode.CMR_ERR_Equip_Power_LEVEL_UP_MAX;
					break;
				case 1335:
					val = ProtoCmd.ErrorCode.CMR_ERR_Equip_Power_ZENY_NOT_ENOUGH;
					break;
				case 1336:
					val = ProtoCmd.ErrorCode.CMR_ERR_Equip_Power_EQUIT_POW_NOT_FIT;
					break;
				case 1337:
					val = ProtoCmd.ErrorCode.CMR_ERR_Equip_Power_CANT_TAKEOFF_AS_HAVE_DIVOR;
					break;
				case 1338:
					val = ProtoCmd.ErrorCode.CMR_ERR_Equip_Power_CANT_SET_BOUND_LEVEL_3;
					break;
				case 1339:
					val = ProtoCmd.ErrorCode.CMR_ERR_Equip_Power_SET_BOUND_LEVEL_TOO_SMALL;
					break;
				case 1341:
					val = ProtoCmd.ErrorCode.CMR_ERR_PUT_ON_EMBLEM_NOT_TICKET;
					break;
				case 1342:
					val = ProtoCmd.ErrorCode.CMR_ERR_PUT_ON_EMBLEM_NOT_MATCH_TYPE;
					break;
				case 1343:
					val = ProtoCmd.ErrorCode.CMR_ERR_PUT_ON_EMBLEM_NOT_FOUND;
					break;
				case 1344:
					val = ProtoCmd.ErrorCode.CMR_ERR_CANT_MOVEDOWN_EMBLEM;
					break;
				case 1350:
					val = ProtoCmd.ErrorCode.CMR_ERR_CHANGEHAIR_NEEDCHECK;
					break;
				case 1351:
					val = ProtoCmd.ErrorCode.CMR_ERR_CHANGEHAIR_MONEY;
					break;
				case 1352:
					val = ProtoCmd.ErrorCode.CMR_ERR_CHANGEHAIR_REQITEM;
					break;
				case 1353:
					val = ProtoCmd.ErrorCode.CMR_ERR_CHANGEHAIR_SEXREQ;
					break;
				case 1360:
					val = ProtoCmd.ErrorCode.CMR_ERR_BUFFTIPS_THE_BUFF;
					break;
				case 1361:
					val = ProtoCmd.ErrorCode.CMR_ERR_SELECT_SKILL_SELF_WARN;
					break;
				case 1362:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLAYER_SEARCH_USER_NOT_FOUND;
					break;
				case 1363:
					val = ProtoCmd.ErrorCode.CMR_ERR_SUMMON_DON_CANCLE;
					break;
				case 1364:
					val = ProtoCmd.ErrorCode.CMR_ERR_PLAYER_CHANGE_SELF_PROFESSION_WARN;
					break;
				case 1365:
					val = ProtoCmd.ErrorCode.CMR_ERR_CANT_UPGRADE_ITEM_PET_EGG;
					break;
				case 1366:
					val = ProtoCmd.ErrorCode.CMR_ERR_CANT_UPGRADE_ITEM_PET_NOT_EMPTY;
					break;
				case 1367:
					val = ProtoCmd.ErrorCode.CMR_ERR_CANT_UPGRADE_ITEM_AS_CONDITION;
					break;
				case 1370:
					val = ProtoCmd.ErrorCode.CMR_ERR_ZLOSS_BLESSING_ID_SAME_1;
					break;
				case 1371:
					val = ProtoCmd.ErrorCode.CMR_ERR_ZLOSS_BLESSING_ID_SAME_2;
					break;
				case 1372:
					val = ProtoCmd.ErrorCode.CMR_ERR_ZLOSS_BLESSING_ID_SAME_3;
					break;
				case 1373:
					val = ProtoCmd.ErrorCode.CMR_ERR_ZLOSS_BLESSING_ID_SAME_4;
					break;
				case 1374:
					val = ProtoCmd.ErrorCode.CMR_ERR_ZLOSS_BLESSING_ID_SAME_5;
					break;
				case 1375:
					val = ProtoCmd.ErrorCode.CMR_ERR_ZLOSS_BLESSING_BAD_DATA;
					break;
				case 1376:
					val = ProtoCmd.ErrorCode.CMR_ERR_ZLOSS_BLESSING_NEED_USE;
					break;
				case 1377:
					val = ProtoCmd.ErrorCode.CMR_ERR_ZLOSS_BLESSING_NEED_FUSION;
					break;
				case 1378:
					val = ProtoCmd.ErrorCode.CMR_ERR_MAP_ID_INVALID;
					break;
				case 1380:
					val = ProtoCmd.ErrorCode.CMR_ERR_SCREEN_PREVIEW_INVALID_INDEX;
					break;
				case 1381:
					val = ProtoCmd.ErrorCode.CMR_ERR_SCREEN_PREVIEW_UNCORRECT_STATE;
					break;
				case 1382:
					val = ProtoCmd.ErrorCode.CMR_ERR_SCREEN_PREVIEW_UNLOCK_WRONG;
					break;
				case 1383:
					val = ProtoCmd.ErrorCode.CMR_ERR_SCREEN_PREVIEW_NOT_STAR_ENOUGH;
					break;
				case 1384:
					val = ProtoCmd.ErrorCode.CMR_ERR_SCREEN_PREVIEW_SECOND_UNLOCK_WRONG;
					break;
				case 1385:
					val = ProtoCmd.ErrorCode.CMR_ERR_SCREEN_PREVIEW_TICKET_WRONG;
					break;
				case 1386:
					val = ProtoCmd.ErrorCode.CMR_ERR_SCREEN_PREVIEW_NO_ITEM_TO_BUY;
					break;
				case 1387:
					val = ProtoCmd.ErrorCode.CMR_ERR_SCREEN_PREVIEW_LOCK_TIME;
					break;
				case 1388:
					val = ProtoCmd.ErrorCode.CMR_ERR_SCREEN_PREVIEW_NOT_OPEN;
					break;
				case 1389:
					val = ProtoCmd.ErrorCode.CMR_ERR_SCREEN_PREVIEW_ALREADY_BUY;
					break;
				case 1390:
					val = ProtoCmd.ErrorCode.CMR_ERR_SCREEN_PREVIEW_TICKET_NOT_ENOUGH;
					break;
				case 1391:
					val = ProtoCmd.ErrorCode.CMR_ERR_SCREEN_PREVIEW_MONEY_NOT_ENOUGH;
					break;
				case 1392:
					val = ProtoCmd.ErrorCode.CMR_ERR_SCREEN_PREVIEW_SAME_POSITION;
					break;
				case 1393:
					val = ProtoCmd.ErrorCode.CMR_ERR_SCREEN_PREVIEW_TASK_NOT_EXIST;
					break;
				case 1394:
					val = ProtoCmd.ErrorCode.CMR_ERR_SCREEN_PREVIEW_TASK_NOT_COMPLETE;
					break;
				case 1400:
					val = ProtoCmd.ErrorCode.CMR_ERR_SKILL_CONTINUOUS_FULL;
					break;
				case 1401:
					val = ProtoCmd.ErrorCode.CMR_ERR_SKILL_CONTINUOUS_NOT_CARRY;
					break;
				case 1402:
					val = ProtoCmd.ErrorCode.CMR_ERR_SKILL_CONTINUOUS_CHANGE_FULL;
					break;
				case 1410:
					val = ProtoCmd.ErrorCode.CMR_ERR_JOB_RECOMMEND_QUEST_NO_MATCH;
					break;
				case 1411:
					val = ProtoCmd.ErrorCode.CMR_ERR_JOB_RECOMMEND_JOB_NO_MATCH;
					break;
				case 1450:
					val = ProtoCmd.ErrorCode.CMR_ERR_LOTTERY;
					break;
				case 1471:
					val = ProtoCmd.ErrorCode.CMR_ERR_STONECHANGE_NOTMATCH;
					break;
				case 1500:
					val = ProtoCmd.ErrorCode.CMR_ERR_PORTRAIT_CHANGE_CD;
					break;
				case 1551:
					val = ProtoCmd.ErrorCode.CMR_ERR_EQUIPUNDENIABLE;
					break;
				case 1561:
					val = ProtoCmd.ErrorCode.CMR_ERR_JOB_RECOMMEND_TRANS_CLASS_FAIL;
					break;
				case 1562:
					val = ProtoCmd.ErrorCode.CMR_ERR_JOB_RECOMMEND_TRANS_CLASS_ON_COOLING;
					break;
				case 1563:
					val = ProtoCmd.ErrorCode.CMR_ERR_JOB_RECOMMEND_BOSS_HINT;
					break;
				case 1570:
					val = ProtoCmd.ErrorCode.CMR_ERR_RANDOM_SHOP_TIME_UP;
					break;
				case 1571:
					val = ProtoCmd.ErrorCode.CMR_ERR_RANDOM_SHOP_SELF_ROLL_LIMIT;
					break;
				case 1572:
					val = ProtoCmd.ErrorCode.CMR_ERR_RANDOM_SHOP_TEAM_ROLL_LIMIT;
					break;
				case 1573:
					val = ProtoCmd.ErrorCode.CMR_ERR_RANDOM_SHOP_NONE_ROLL_LEFT;
					break;
				case 1574:
					val = ProtoCmd.ErrorCode.CMR_ERR_RANDOM_SHOP_TICKET_LACK;
					break;
				case 1575:
					val = ProtoCmd.ErrorCode.CMR_ERR_RANDOM_SHOP_SOLD_OUT;
					break;
				case 1576:
					val = ProtoCmd.ErrorCode.CMR_ERR_RANDOM_SHOP_NOT_IN_LIST;
					break;
				case 1577:
					val = ProtoCmd.ErrorCode.CMR_ERR_ITEM_SHOP_NOT_OPEN;
					break;
				case 1578:
					val = ProtoCmd.ErrorCode.CMR_ERR_DICE_SHOP_TIME_UP;
					break;
				case 1579:
					val = ProtoCmd.ErrorCode.CMR_ERR_DICE_APPLY_FAIL;
					break;
				case 1580:
					val = ProtoCmd.ErrorCode.CMR_ERR_DICE_DUPLICATED_APPLY;
					break;
				case 1581:
					val = ProtoCmd.ErrorCode.CMR_ERR_RANDOM_SHOP_NOT_PURCHASE;
					break;
				case 1582:
					val = ProtoCmd.ErrorCode.CMR_ERR_RANDOM_SHOP_PURCHASED;
					break;
				case 1583:
					val = ProtoCmd.ErrorCode.CMR_ERR_RANDOM_SHOP_NOT_IN_HIST;
					break;
				case 1584:
					val = ProtoCmd.ErrorCode.CMR_ERR_RANDOM_SHOP_OPEN;
					break;
				case 1585:
					val = ProtoCmd.ErrorCode.CMR_ERR_RANDOM_SHOP_COMMIT;
					break;
				case 1586:
					val = ProtoCmd.ErrorCode.CMR_ERR_RANDOM_SHOP_STOP;
					break;
				case 1587:
					val = ProtoCmd.ErrorCode.CMR_ERR_RANDOM_SHOP_UNLOCK;
					break;
				case 1588:
					val = ProtoCmd.ErrorCode.CMR_ERR_RANDOM_SHOP_ALREADY_IN_ESTIMATE;
					break;
				case 1589:
					val = ProtoCmd.ErrorCode.CMR_ERR_RANDOM_SHOP_NOT_ESTIMATE;
					break;
				default:
					source.ThrowEnumException(typeof(ProtoCmd.ErrorCode), num);
					break;
				}
				// Assigned once, after the switch, so every case only sets val and breaks.
				instance.ret = val;
				continue;
			// Field 2 is a repeated uint32 list of item ids. Values are appended, so repeated
			// occurrences of the field add to the list and do not replace it.
			case 2:
				if (instance == null)
				{
					ProtoCmd.RspRefreshCompassClientCmd rspRefreshCompassClientCmd2 = new ProtoCmd.RspRefreshCompassClientCmd();
					ProtoBuf.ProtoReader.NoteObject(rspRefreshCompassClientCmd2, source);
					instance = rspRefreshCompassClientCmd2;
				}
				// Works on the list already held by the instance. If there is none, a new List is
				// started for the values read here.
				List<uint> item_id = instance.item_id;
				if (item_id == null)
				{
					item_id = new List<uint>();
				}
				// A non-String wire type means unpacked encoding: each value has its own header.
				// The do/while reads the current value, then keeps reading while the next header
				// has the same field number. For example, three headers for field 2 carrying 5, 7
				// and 9 append 5, 7 and 9 in that order.
				if (source.WireType != ProtoBuf.WireType.String)
				{
					// Stores the field number because TryReadFieldHeader needs it to match only
					// consecutive entries of this same field.
					num = source.FieldNumber;
					do
					{
						item_id.Add(source.ReadUInt32());
					}
					while (source.TryReadFieldHeader(num));
				}
				else
				{
					// A String wire type means packed encoding: one length-delimited block of
					// varints. StartSubItem and EndSubItem must stay paired so that the reader
					// returns to the outer message exactly at the end of the block.
					ProtoBuf.SubItemToken item = ProtoBuf.ProtoReader.StartSubItem(source);
					// HasSubValue stays true until the packed block's length is used up. An empty
					// block therefore adds nothing.
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
					{
						item_id.Add(source.ReadUInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(item, source);
				}
				continue;
			// Field 3 is a repeated uint32 list of item counts, read exactly as field 2 is.
			// Nothing here checks that it has the same length as item_id; each list keeps the
			// order in which its values arrived.
			case 3:
				if (instance == null)
				{
					ProtoCmd.RspRefreshCompassClientCmd rspRefreshCompassClientCmd3 = new ProtoCmd.RspRefreshCompassClientCmd();
					ProtoBuf.ProtoReader.NoteObject(rspRefreshCompassClientCmd3, source);
					instance = rspRefreshCompassClientCmd3;
				}
				List<uint> item_num = instance.item_num;
				if (item_num == null)
				{
					item_num = new List<uint>();
				}
				// Unpacked form of field 3: consecutive headers with the same field number are
				// read as one run.
				if (source.WireType != ProtoBuf.WireType.String)
				{
					num = source.FieldNumber;
					do
					{
						item_num.Add(source.ReadUInt32());
					}
					while (source.TryReadFieldHeader(num));
				}
				else
				{
					// Packed form of field 3. It is bracketed by StartSubItem and EndSubItem like
					// field 2.
					ProtoBuf.SubItemToken item2 = ProtoBuf.ProtoReader.StartSubItem(source);
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
					{
						item_num.Add(source.ReadUInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(item2, source);
				}
				continue;
			}
			// Reached only for field numbers other than 1, 2 and 3, because the known branches end
			// with continue.
			if (instance == null)
			{
				ProtoCmd.RspRefreshCompassClientCmd rspRefreshCompassClientCmd4 = new ProtoCmd.RspRefreshCompassClientCmd();
				ProtoBuf.ProtoReader.NoteObject(rspRefreshCompassClientCmd4, source);
				instance = rspRefreshCompassClientCmd4;
			}
			// Unknown fields are kept as extension data on the instance instead of being
			// discarded. This lets a newer server add fields without breaking this reader.
			source.AppendExtensionData(instance);
		}
		// Covers an empty message, where the loop body never ran. The caller still gets a fresh,
		// registered object instead of null.
		if (instance == null)
		{
			ProtoCmd.RspRefreshCompassClientCmd rspRefreshCompassClientCmd5 = new ProtoCmd.RspRefreshCompassClientCmd();
			ProtoBuf.ProtoReader.NoteObject(rspRefreshCompassClientCmd5, source);
			instance = rspRefreshCompassClientCmd5;
		}
		return instance;
	}
}
