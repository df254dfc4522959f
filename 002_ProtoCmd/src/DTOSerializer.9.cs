using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// Hand-written protobuf-net type model; each Read overload decodes one message type straight from
/// a ProtoReader instead of going through reflection.
/// </summary>
public sealed class DTOSerializer : TypeModel
{
	/// <summary>
	/// Reads an ArenaExchangeClientCmd field by field. The passed object may be null, and it is
	/// created only when a field arrives or when the stream ends, so the caller always gets an
	/// instance back. Field 1 sets itemid, field 2 sets errCode, and any other field number is
	/// stored as extension data.
	/// </summary>
	private static ProtoCmd.ArenaExchangeClientCmd Read(ProtoCmd.ArenaExchangeClientCmd obj, ProtoReader reader)
	{
		// Starts at NONE so it always holds a valid member. Each field 2 overwrites it, so a
		// repeated field 2 leaves the last value read.
		ProtoCmd.ErrorCode errCode = ProtoCmd.ErrorCode.NONE;
		int field;
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop. Each positive
		// value is a field number whose value must be consumed before the next header is read.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				// The object is created lazily. NoteObject registers it with the reader before any
				// member is set, so reference tracking sees the same instance that gets filled in.
				if (obj == null)
				{
					ProtoCmd.ArenaExchangeClientCmd arenaExchangeClientCmd = new ProtoCmd.ArenaExchangeClientCmd();
					ProtoReader.NoteObject(arenaExchangeClientCmd, reader);
					obj = arenaExchangeClientCmd;
				}
				// A repeated field 1 overwrites itemid, so the last value on the wire wins.
				int num = reader.ReadInt32();
				obj.itemid = num;
				// continue skips the extension-data path below the switch, which is only for field
				// numbers not handled here.
				continue;
			}
			case 2:
			{
				// The same lazy creation as field 1, because field 2 can be the first field on the
				// wire.
				if (obj == null)
				{
					ProtoCmd.ArenaExchangeClientCmd arenaExchangeClientCmd2 = new ProtoCmd.ArenaExchangeClientCmd();
					ProtoReader.NoteObject(arenaExchangeClientCmd2, reader);
					obj = arenaExchangeClientCmd2;
				}
				int num = reader.ReadInt32();
				// Maps each wire number to its named ErrorCode member. The order of the cases does
				// not matter: 239 follows 245, 616 follows 619, and 51003 and 7785 sit among much
				// smaller numbers. A number with no case, such as 39 or 82, falls to the default
				// branch and fails the whole read. Any new ErrorCode member that can arrive on the
				// wire needs its own case here.
				switch (num)
				{
				case 0:
					errCode = ProtoCmd.ErrorCode.NONE;
					break;
				case 1:
					errCode = ProtoCmd.ErrorCode.ERR_PARAM_INVALID;
					break;
				case 2:
					errCode = ProtoCmd.ErrorCode.ERR_NO_PERMISSION;
					break;
				case 3:
					errCode = ProtoCmd.ErrorCode.ERR_OPT_TOO_FREQUENT;
					break;
				case 4:
					errCode = ProtoCmd.ErrorCode.ERR_NO_MONEY;
					break;
				case 5:
					errCode = ProtoCmd.ErrorCode.ERR_NOT_LOGIN;
					break;
				case 6:
					errCode = ProtoCmd.ErrorCode.ERR_CHAR_NOT_EXIST;
					break;
				case 7:
					errCode = ProtoCmd.ErrorCode.ERR_CANNT_ADDFRIEND_SELF;
					break;
				case 8:
					errCode = ProtoCmd.ErrorCode.ERR_ALREADY_IS_FRIEND;
					break;
				case 9:
					errCode = ProtoCmd.ErrorCode.ERR_ALREADY_ADDFRIEND;
					break;
				case 10:
					errCode = ProtoCmd.ErrorCode.ERR_WAIT_PARTNER;
					break;
				case 11:
					errCode = ProtoCmd.ErrorCode.ERR_FRIEND_NOT_EXIST;
					break;
				case 12:
					errCode = ProtoCmd.ErrorCode.ERR_WAIT_YOUR_CONFIRM;
					break;
				case 13:
					errCode = ProtoCmd.ErrorCode.ERR_WAIT_FRIEND_CONFIRM;
					break;
				case 14:
					errCode = ProtoCmd.ErrorCode.ERR_LEVEL_FRIEND_LIMIT;
					break;
				case 15:
					errCode = ProtoCmd.ErrorCode.ERR_FRIEND_MAX_NUM;
					break;
				case 16:
					errCode = ProtoCmd.ErrorCode.ERR_FRIEND_REFUSE_OPT;
					break;
				case 17:
					errCode = ProtoCmd.ErrorCode.ERR_OTHER_FRIEND_MAX_NUM;
					break;
				case 18:
					errCode = ProtoCmd.ErrorCode.ERR_OTHER_CT_MAX_NUM;
					break;
				case 19:
					errCode = ProtoCmd.ErrorCode.ERR_OTHER_REFUSE_OPT;
					break;
				case 20:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_NOT_EXIST;
					break;
				case 21:
					errCode = ProtoCmd.ErrorCode.ERR_JOINTEAM_INVITED;
					break;
				case 22:
					errCode = ProtoCmd.ErrorCode.ERR_JOINTEAM_LOW_BEFORE_INVI;
					break;
				case 23:
					errCode = ProtoCmd.ErrorCode.ERR_JOINTEAM_FIRM_IS_FULL;
					break;
				case 24:
					errCode = ProtoCmd.ErrorCode.ERR_JOINTEAM_IN_OTHER_TEAM;
					break;
				case 25:
					errCode = ProtoCmd.ErrorCode.ERR_IN_TARGET_FIRM;
					break;
				case 26:
					errCode = ProtoCmd.ErrorCode.ERR_HAS_DEMAND;
					break;
				case 27:
					errCode = ProtoCmd.ErrorCode.ERR_TARGET_NO_DEMAND;
					break;
				case 28:
					errCode = ProtoCmd.ErrorCode.ERR_QUITTEAM_NONAL_TEAMMATE;
					break;
				case 29:
					errCode = ProtoCmd.ErrorCode.ERR_QUITTEAM_CAPTAIN_FIRM;
					break;
				case 30:
					errCode = ProtoCmd.ErrorCode.ERR_NOT_IN_TEAM;
					break;
				case 31:
					errCode = ProtoCmd.ErrorCode.ERR_ALREADY_IN_TEAM;
					break;
				case 32:
					errCode = ProtoCmd.ErrorCode.ERR_NOT_OWN_ROLE;
					break;
				case 33:
					errCode = ProtoCmd.ErrorCode.ERR_ROLE_BUNDLED;
					break;
				case 34:
					errCode = ProtoCmd.ErrorCode.ERR_CHECK_EMBLEM_OVERDUE;
					break;
				case 35:
					errCode = ProtoCmd.ErrorCode.ERR_EMBLEM_OVERDUE;
					break;
				case 36:
					errCode = ProtoCmd.ErrorCode.ERR_SOCIAL_YOUR_BLACK_ALREADY;
					break;
				case 37:
					errCode = ProtoCmd.ErrorCode.ERR_SOCIAL_HIS_BLACK_ALREADY;
					break;
				case 38:
					errCode = ProtoCmd.ErrorCode.ERR_SOCIAL_BEYOND_FRIEND_PENDING_LIMIT;
					break;
				case 40:
					errCode = ProtoCmd.ErrorCode.ERR_SOCIAL_BEYOND_BLACK_LIMIT;
					break;
				case 41:
					errCode = ProtoCmd.ErrorCode.ERR_CHAT_NOT_IN_WHITE_LIST;
					break;
				case 42:
					errCode = ProtoCmd.ErrorCode.ERR_CHAT_PRIVATE_CHAT_BAN;
					break;
				case 43:
					errCode = ProtoCmd.ErrorCode.ERR_CHAT_BAN;
					break;
				case 44:
					errCode = ProtoCmd.ErrorCode.ERR_LEVEL_PRIVATE_CHAT_LIMIT;
					break;
				case 45:
					errCode = ProtoCmd.ErrorCode.ERR_IN_COOLING_PUNISH;
					break;
				case 46:
					errCode = ProtoCmd.ErrorCode.ERR_DEALING;
					break;
				case 47:
					errCode = ProtoCmd.ErrorCode.ERR_YOU_IN_OTHER_DEAL;
					break;
				case 48:
					errCode = ProtoCmd.ErrorCode.ERR_TARGET_IN_OTHER_DEAL;
					break;
				case 49:
					errCode = ProtoCmd.ErrorCode.ERR_ITEM_COUNT_LIMIT;
					break;
				case 50:
					errCode = ProtoCmd.ErrorCode.ERR_NO_ITEM;
					break;
				case 51:
					errCode = ProtoCmd.ErrorCode.ERR_DEAL_CMD_ERROR;
					break;
				case 52:
					errCode = ProtoCmd.ErrorCode.ERR_ITEM_CANT_DEAL;
					break;
				case 53:
					errCode = ProtoCmd.ErrorCode.ERR_LOCK_CANT_UNLOCK;
					break;
				case 54:
					errCode = ProtoCmd.ErrorCode.ERR_QUEST_NO_EXIST;
					break;
				case 55:
					errCode = ProtoCmd.ErrorCode.ERR_NOT_PVP_MAP;
					break;
				case 56:
					errCode = ProtoCmd.ErrorCode.ERR_SCENE_NOT_OPEN;
					break;
				case 57:
					errCode = ProtoCmd.ErrorCode.ERR_NOT_PVPSCENE;
					break;
				case 58:
					errCode = ProtoCmd.ErrorCode.ERR_INTENSIVE_TRAINING_TICKET;
					break;
				case 59:
					errCode = ProtoCmd.ErrorCode.ERR_TARGET_OFFLINE;
					break;
				case 60:
					errCode = ProtoCmd.ErrorCode.ERR_TARGET_LEVEL;
					break;
				case 61:
					errCode = ProtoCmd.ErrorCode.ERR_CANT_FOLLOW_SELF;
					break;
				case 62:
					errCode = ProtoCmd.ErrorCode.ERR_TARGET_NOT_FOUND;
					break;
				case 63:
					errCode = ProtoCmd.ErrorCode.ERR_NO_TARGET_TO_STOPFOLLOW;
					break;
				case 64:
					errCode = ProtoCmd.ErrorCode.ERR_TARGET_IS_ADVENTURE;
					break;
				case 65:
					errCode = ProtoCmd.ErrorCode.ERR_TARGET_ADVENTURE_STATE;
					break;
				case 66:
					errCode = ProtoCmd.ErrorCode.ERR_WAIT_LASTSKILL_CD;
					break;
				case 67:
					errCode = ProtoCmd.ErrorCode.ERR_COOLDOWN_WAIT;
					break;
				case 68:
					errCode = ProtoCmd.ErrorCode.ERR_WAIT_KEEP_SIT_TIME;
					break;
				case 69:
					errCode = ProtoCmd.ErrorCode.ERR_INSIT_STATE;
					break;
				case 70:
					errCode = ProtoCmd.ErrorCode.ERR_TOO_FREQUENTLY;
					break;
				case 71:
					errCode = ProtoCmd.ErrorCode.ERR_LEVEL_LIMIT;
					break;
				case 72:
					errCode = ProtoCmd.ErrorCode.ERR_CD_UNWRITE;
					break;
				case 73:
					errCode = ProtoCmd.ErrorCode.ERR_CD_EMBLEM;
					break;
				case 74:
					errCode = ProtoCmd.ErrorCode.ERR_CD_CARD;
					break;
				case 75:
					errCode = ProtoCmd.ErrorCode.ERR_CD_CREATE_EFFECT;
					break;
				case 76:
					errCode = ProtoCmd.ErrorCode.ERR_CD_EMOTION;
					break;
				case 77:
					errCode = ProtoCmd.ErrorCode.ERR_CD_ACTION;
					break;
				case 78:
					errCode = ProtoCmd.ErrorCode.ERR_CD_CREATE_BOOTH;
					break;
				case 79:
					errCode = ProtoCmd.ErrorCode.ERR_CD_CHANGEHAIR;
					break;
				case 80:
					errCode = ProtoCmd.ErrorCode.ERR_EMBLEM_CD_NOT_FINISH;
					break;
				case 81:
					errCode = ProtoCmd.ErrorCode.ERR_CARD_CD_NOT_FINISH;
					break;
				case 83:
					errCode = ProtoCmd.ErrorCode.ERR_WORD_CD_NOT_FINISH;
					break;
				case 84:
					errCode = ProtoCmd.ErrorCode.ERR_CD_TEAM;
					break;
				case 85:
					errCode = ProtoCmd.ErrorCode.ERR_CD_FACE_MEET;
					break;
				case 86:
					errCode = ProtoCmd.ErrorCode.ERR_CD_PET_ACTION;
					break;
				case 87:
					errCode = ProtoCmd.ErrorCode.ERR_CD_HEADPIC;
					break;
				case 88:
					errCode = ProtoCmd.ErrorCode.ERR_GET_NOTEXCH_ITEM;
					break;
				case 89:
					errCode = ProtoCmd.ErrorCode.ERR_NOTEXCH_BILL;
					break;
				case 90:
					errCode = ProtoCmd.ErrorCode.ERR_NO_FASHION;
					break;
				case 91:
					errCode = ProtoCmd.ErrorCode.ERR_TOCONSIGNMENT;
					break;
				case 100:
					errCode = ProtoCmd.ErrorCode.ERR_NATIONAL_LORD_EXIST;
					break;
				case 101:
					errCode = ProtoCmd.ErrorCode.ERR_NATIONAL_FORCE_EXIST;
					break;
				case 102:
					errCode = ProtoCmd.ErrorCode.ERR_NATIONAL_LORD_AUDIT_ING;
					break;
				case 103:
					errCode = ProtoCmd.ErrorCode.ERR_NATIONAL_FORCE_AUDIT_ING;
					break;
				case 104:
					errCode = ProtoCmd.ErrorCode.ERR_NATIONAL_LORD_NONE;
					break;
				case 105:
					errCode = ProtoCmd.ErrorCode.ERR_NATIONAL_FORCE_LIMIT;
					break;
				case 106:
					errCode = ProtoCmd.ErrorCode.ERR_TARGET_HASNATION;
					break;
				case 107:
					errCode = ProtoCmd.ErrorCode.ERR_INVITE_NATIONAL_WAIT;
					break;
				case 130:
					errCode = ProtoCmd.ErrorCode.ERR_QUEST_EXIST;
					break;
				case 131:
					errCode = ProtoCmd.ErrorCode.ERR_QUEST_UNFINISH;
					break;
				case 132:
					errCode = ProtoCmd.ErrorCode.ERR_QUEST_REMOVECOND;
					break;
				case 133:
					errCode = ProtoCmd.ErrorCode.ERR_QUEST_NO_ACCEPT;
					break;
				case 134:
					errCode = ProtoCmd.ErrorCode.ERR_QUEST_SERIAL_NUM;
					break;
				case 135:
					errCode = ProtoCmd.ErrorCode.ERR_QUEST_OTHER_SERIAL;
					break;
				case 150:
					errCode = ProtoCmd.ErrorCode.ERR_RESETPROP_POINT_ERROR;
					break;
				case 151:
					errCode = ProtoCmd.ErrorCode.ERR_RESETPROP_POINT_NOSAME;
					break;
				case 152:
					errCode = ProtoCmd.ErrorCode.ERR_NOENOUGH_ATTR;
					break;
				case 153:
					errCode = ProtoCmd.ErrorCode.ERR_MAX_LEVEL;
					break;
				case 154:
					errCode = ProtoCmd.ErrorCode.ERR_NORELIFE_CANTRELIFE;
					break;
				case 155:
					errCode = ProtoCmd.ErrorCode.ERR_PACKAGE_NOT_ENOUGH;
					break;
				case 156:
					errCode = ProtoCmd.ErrorCode.ERR_RELIFE_LEVEL;
					break;
				case 157:
					errCode = ProtoCmd.ErrorCode.ERR_RELIFE_PROFESSION_NOT_MATCH;
					break;
				case 158:
					errCode = ProtoCmd.ErrorCode.ERR_NO_CRYSTAL_NUM;
					break;
				case 159:
					errCode = ProtoCmd.ErrorCode.ERR_NO_CRYSTAL_ENOUGH;
					break;
				case 167:
					errCode = ProtoCmd.ErrorCode.ERR_GUILDERROR_EXIST_GUILD;
					break;
				case 168:
					errCode = ProtoCmd.ErrorCode.ERR_GUILDERROR_NO_GUILD;
					break;
				case 169:
					errCode = ProtoCmd.ErrorCode.ERR_GUILDERROR_NOT_IN_GUILD;
					break;
				case 170:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_TARGET_IN_GUILD;
					break;
				case 172:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_YOU_IN_GUILD;
					break;
				case 173:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_TARGET_CANNT_INVITE;
					break;
				case 174:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_INVITE_WAITTING;
					break;
				case 175:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_INVITE_NOT_EXIST;
					break;
				case 176:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_NOAUTH;
					break;
				case 177:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_NO_NEXT_MEMBER;
					break;
				case 178:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_NOT_MEMBER;
					break;
				case 180:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_POSITION_HIGHER;
					break;
				case 185:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_DONT_HAVE_NAME;
					break;
				case 190:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_VOTE_INAPPLY;
					break;
				case 191:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_VOTE_NOT_IN;
					break;
				case 192:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_VOTE_ALREADY;
					break;
				case 193:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_BILL_CAN_APPOINT;
					break;
				case 194:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_BILL_CANNT_STATE;
					break;
				case 195:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_TARGET_VOTEOUT;
					break;
				case 196:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_VOTEOUTING_CANNT;
					break;
				case 197:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_VOTEOUT_LIMITTIME;
					break;
				case 198:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_NOT_WAITTING_INFO;
					break;
				case 199:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_APPOINT_DIFF_PERSON;
					break;
				case 200:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_POSITION_NOT_EXIST;
					break;
				case 201:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_UPGRADEING;
					break;
				case 202:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_UPGRADE_LIMIT;
					break;
				case 203:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_UPGRADE_NOMONEY;
					break;
				case 204:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_COLLECT_INACTIVITY;
					break;
				case 205:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_COLLECT_FINISH;
					break;
				case 206:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_COLLECT_UNEXIST;
					break;
				case 211:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_COMBAT_INVALID_POS;
					break;
				case 212:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_COMBAT_NO_COMBAT;
					break;
				case 213:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_COMBAT_GATE_INACTIVE;
					break;
				case 214:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_COMBAT_SCORE_RANK;
					break;
				case 215:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_COMBAT_NO_OPEN;
					break;
				case 216:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_COMBAT_TIME_LIMIT;
					break;
				case 217:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_COMBAT_MAX_USER;
					break;
				case 218:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_COMBAT_NOT_MEMBER;
					break;
				case 219:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_COMBAT_KEEP_OWNER;
					break;
				case 220:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_COMBAT_KEEP_OFF;
					break;
				case 221:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_COMBAT_APPLY_SUM;
					break;
				case 222:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_COMBAT_SCORE_MIN;
					break;
				case 223:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_COMBAT_ON_APPLY;
					break;
				case 224:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_COMBAT_NOT_CATUP;
					break;
				case 225:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_COMBAT_NEED_MONEY;
					break;
				case 226:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_COMBAT_NOT_KEEP;
					break;
				case 240:
					errCode = ProtoCmd.ErrorCode.ERR_MARRY_BEFORE_PROPORSE;
					break;
				case 241:
					errCode = ProtoCmd.ErrorCode.ERR_MARRY_BEFORE_COUPLE;
					break;
				case 242:
					errCode = ProtoCmd.ErrorCode.ERR_MARRY_YOU_HAVE_GROOM;
					break;
				case 243:
					errCode = ProtoCmd.ErrorCode.ERR_MARRY_YOU_NOT_COUPLE;
					break;
				case 244:
					errCode = ProtoCmd.ErrorCode.ERR_MARRY_TARGET_NOT_COUPLE;
					break;
				case 245:
					errCode = ProtoCmd.ErrorCode.ERR_MARRY_TOO_MANY_FIANCE;
					break;
				case 239:
					errCode = ProtoCmd.ErrorCode.ERR_MARRY_PROPOSE_MONEY;
					break;
				case 246:
					errCode = ProtoCmd.ErrorCode.ERR_MARRY_INVITEING;
					break;
				case 247:
					errCode = ProtoCmd.ErrorCode.ERR_MARRY_INVITE_NOT_EXIST;
					break;
				case 248:
					errCode = ProtoCmd.ErrorCode.ERR_MARRY_DIVORCE_BEFORE_LOVE;
					break;
				case 249:
					errCode = ProtoCmd.ErrorCode.ERR_MARRY_WAIT_COUPLE;
					break;
				case 250:
					errCode = ProtoCmd.ErrorCode.ERR_MARRY_INVITE_COUPLEING;
					break;
				case 251:
					errCode = ProtoCmd.ErrorCode.ERR_MARRY_TOO_MANY_DIVORCE;
					break;
				case 252:
					errCode = ProtoCmd.ErrorCode.ERR_MARRY_TARGET_IS_BLACK;
					break;
				case 253:
					errCode = ProtoCmd.ErrorCode.ERR_MARRY_WAIT_RELPY;
					break;
				case 254:
					errCode = ProtoCmd.ErrorCode.ERR_MARRY_SHE_HAVE_THE_RING;
					break;
				case 255:
					errCode = ProtoCmd.ErrorCode.ERR_MARRY_SHE_TOO_MANY_PROPOSE;
					break;
				case 256:
					errCode = ProtoCmd.ErrorCode.ERR_MARRY_SHE_MALE;
					break;
				case 257:
					errCode = ProtoCmd.ErrorCode.ERR_MARRY_IN_BLACKLIST;
					break;
				case 258:
					errCode = ProtoCmd.ErrorCode.ERR_MARRY_NOT_SINGLE;
					break;
				case 259:
					errCode = ProtoCmd.ErrorCode.ERR_MARRY_INTIMACY_LIMIT;
					break;
				case 260:
					errCode = ProtoCmd.ErrorCode.ERR_MARRY_MUST_MALE;
					break;
				case 261:
					errCode = ProtoCmd.ErrorCode.ERR_MARRY_MALE_FROM_KANAS;
					break;
				case 262:
					errCode = ProtoCmd.ErrorCode.ERR_NPC_NO_TASK;
					break;
				case 263:
					errCode = ProtoCmd.ErrorCode.ERR_USER_NOT_TASK;
					break;
				case 264:
					errCode = ProtoCmd.ErrorCode.ERR_NPC_TO_USER_DIST;
					break;
				case 265:
					errCode = ProtoCmd.ErrorCode.ERR_ONLY_MALE_CAN_PROSES;
					break;
				case 266:
					errCode = ProtoCmd.ErrorCode.ERR_BOOTHLEVEL_NOT_SATISFIED;
					break;
				case 267:
					errCode = ProtoCmd.ErrorCode.ERR_GIFTLEVEL_NOT_SATISFIED;
					break;
				case 280:
					errCode = ProtoCmd.ErrorCode.ERR_BOOTH_AUTOINCOME_LIMIT;
					break;
				case 281:
					errCode = ProtoCmd.ErrorCode.ERR_BOOTH_AUTOINCOME_SMS_ON;
					break;
				case 282:
					errCode = ProtoCmd.ErrorCode.ERR_BOOTH_AUTOINCOME_ON;
					break;
				case 283:
					errCode = ProtoCmd.ErrorCode.ERR_BOOTH_AUTOINCOME_NEEDED_LEVEL;
					break;
				case 300:
					errCode = ProtoCmd.ErrorCode.ERR_BOOTH_NAME_TOOLONG;
					break;
				case 301:
					errCode = ProtoCmd.ErrorCode.ERR_BOOTH_NAME_HAVE_ASCII;
					break;
				case 302:
					errCode = ProtoCmd.ErrorCode.ERR_BOOTH_NAME_HAVE_SENSITIVE;
					break;
				case 303:
					errCode = ProtoCmd.ErrorCode.ERR_BOOTH_NAME_HAVE_DIRTY;
					break;
				case 304:
					errCode = ProtoCmd.ErrorCode.ERR_BOOTH_HAVE_COMSUMED;
					break;
				case 305:
					errCode = ProtoCmd.ErrorCode.ERR_BOOTH_LISTENER_CHANGE;
					break;
				case 340:
					errCode = ProtoCmd.ErrorCode.ERR_GUILDRELATION_HASENEMY;
					break;
				case 341:
					errCode = ProtoCmd.ErrorCode.ERR_GUILDRELATION_HASALLY;
					break;
				case 342:
					errCode = ProtoCmd.ErrorCode.ERR_GUILDRELATION_FULL;
					break;
				case 343:
					errCode = ProtoCmd.ErrorCode.ERR_GUILDRELATION_INVALIDRELATION;
					break;
				case 344:
					errCode = ProtoCmd.ErrorCode.ERR_GUILDRELATION_INCOMBAT;
					break;
				case 361:
					errCode = ProtoCmd.ErrorCode.ERR_PUBLIC_TIP_NEED_GOLD;
					break;
				case 362:
					errCode = ProtoCmd.ErrorCode.ERR_PUBLIC_TIP_NEED_BILL;
					break;
				case 363:
					errCode = ProtoCmd.ErrorCode.ERR_PUBLIC_TIP_SKILL_POINT;
					break;
				case 364:
					errCode = ProtoCmd.ErrorCode.ERR_PUBLIC_TIP_NEED_SELL_TYPE;
					break;
				case 365:
					errCode = ProtoCmd.ErrorCode.ERR_GET_ZENY;
					break;
				case 366:
					errCode = ProtoCmd.ErrorCode.ERR_GET_BILL;
					break;
				case 367:
					errCode = ProtoCmd.ErrorCode.ERR_SUB_BILL_FAIL;
					break;
				case 368:
					errCode = ProtoCmd.ErrorCode.ERR_ADD_BILL_FAIL;
					break;
				case 369:
					errCode = ProtoCmd.ErrorCode.ERR_COUNTRY_FULL;
					break;
				case 420:
					errCode = ProtoCmd.ErrorCode.ERR_SHOW_TIARA_FTYPE;
					break;
				case 421:
					errCode = ProtoCmd.ErrorCode.ERR_SHOW_TIARA_POS;
					break;
				case 422:
					errCode = ProtoCmd.ErrorCode.ERR_SHOW_TIARA_EMPTY;
					break;
				case 423:
					errCode = ProtoCmd.ErrorCode.ERR_SHOW_TIARA_EXCHANGE_UPPER_LIMIT;
					break;
				case 440:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_NOT_SUPPORT_CT;
					break;
				case 441:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_TOO_FAR;
					break;
				case 442:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_SELF_STATE;
					break;
				case 443:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_TARGET_STATE;
					break;
				case 444:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_NO_TARGET;
					break;
				case 445:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_REQUESTING;
					break;
				case 446:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_REQUEST_UNEXIST;
					break;
				case 447:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_REJECTED;
					break;
				case 448:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_NOT_START;
					break;
				case 449:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_CANNT_SWAP;
					break;
				case 450:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_CANNT_SHOW;
					break;
				case 451:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_SELF_SWAPPING;
					break;
				case 452:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_TARGET_SWAPPING;
					break;
				case 453:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_SWAP_CLOSED_NO_SELL;
					break;
				case 454:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_SELF_SHOWING;
					break;
				case 455:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_TARGET_SHOWING;
					break;
				case 456:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_NON_SHOW_CLOSED_NO_SELL;
					break;
				case 457:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_GOLD;
					break;
				case 458:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_SELL_OTHER_TIARA_ID;
					break;
				case 459:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_SWAP_ONGOING;
					break;
				case 460:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_SELF_PVP;
					break;
				case 461:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_TARGET_PVP;
					break;
				case 462:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_REQUEST_EXPIRE;
					break;
				case 463:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_ARENA_CANCEL;
					break;
				case 464:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_SWAP_NOTCLOSED;
					break;
				case 465:
					errCode = ProtoCmd.ErrorCode.ERR_FACEEMEET_CARTOON_NOT_START;
					break;
				case 466:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_DANCE;
					break;
				case 467:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_NON_SHOW_CLOSED;
					break;
				case 468:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_SELF_ADVEN;
					break;
				case 469:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_TARGET_ADVEN;
					break;
				case 470:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_SELF_PICKING;
					break;
				case 471:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_TARGET_PICKING;
					break;
				case 472:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_SELF_MIMIC;
					break;
				case 473:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_TARGET_MIMIC;
					break;
				case 474:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_SWAP_CANT_RIDE;
					break;
				case 475:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_TARGET_SWAP_CANT_RIDE;
					break;
				case 476:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMEET_DEATH;
					break;
				case 500:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_NO_TRUMP_CAN_HAND;
					break;
				case 501:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_YOU_TRUMP_CAN_HAND;
					break;
				case 502:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_YOU_HAVENT_CARDS;
					break;
				case 503:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_YOU_HAVENT_DICES;
					break;
				case 504:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_TARGET_TRUMP_CAN_HAND;
					break;
				case 505:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_TARGET_DONOT_HAVE_CARDS;
					break;
				case 506:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_TARGET_NO_DICES;
					break;
				case 507:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_TARGET_NO_CARDS;
					break;
				case 508:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_NO_BOTH_CARDS;
					break;
				case 509:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_BOTH_HAVE_NO_CARD;
					break;
				case 510:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_NO_BOTH_WIN;
					break;
				case 511:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_BOTH_NO_DICES;
					break;
				case 512:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_BOTH_NO_CARDS;
					break;
				case 513:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_YOU_FINISH_CARD;
					break;
				case 514:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_TARGET_FINISH_CARD;
					break;
				case 515:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_BOTH_NO_ZENY;
					break;
				case 516:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_BANKER_IS_YOURSELF;
					break;
				case 517:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_YOU_ARE_BANKER;
					break;
				case 518:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_YOU_HAVE_OFFERED;
					break;
				case 519:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_TARGET_HAVE_OFFERED;
					break;
				case 520:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_TARGET_ZENY_ZERO;
					break;
				case 521:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_YOU_ZENY_ZERO;
					break;
				case 522:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_YOU_BENT_HIGHEST;
					break;
				case 523:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_TARGET_BENT_ZENY_HIGHEST;
					break;
				case 524:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_BENT_ZENY_ZERO;
					break;
				case 525:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_ARE_QUITED;
					break;
				case 526:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_NONE_BANKER;
					break;
				case 527:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_BUNDLING_CARD;
					break;
				case 528:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_NONE_MISSION;
					break;
				case 529:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_ITEM_NOTEXCHANGE;
					break;
				case 530:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_WRONG_CARD_LIST;
					break;
				case 531:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_YOU_NO_CARD_LIST;
					break;
				case 532:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_WRONG_ACTION;
					break;
				case 533:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_NEED_MORE_ZENY;
					break;
				case 534:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_NEED_MORE_CARDS;
					break;
				case 535:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_ALREADY_PLAYING;
					break;
				case 536:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_PLAYER_INVALID;
					break;
				case 537:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_YOUR_CONTROLLER;
					break;
				case 538:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_CONTROLLERS_TURN;
					break;
				case 539:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_ALREADY_RADY;
					break;
				case 540:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_ANOTHER_GAMING;
					break;
				case 541:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_GAMING;
					break;
				case 542:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_NEW_GAMING;
					break;
				case 543:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_BANKALREADYBET_BANKERCANTBET;
					break;
				case 544:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_PLAYERALREADYBET_PLAYERCANTBET;
					break;
				case 545:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_ALREADY_WANT_ZENY;
					break;
				case 546:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_ALREADY_BET;
					break;
				case 547:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_ALREADY_FULL;
					break;
				case 548:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_NOT_ENOUGH_BET;
					break;
				case 549:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_NOT_ALL_HAD_BET;
					break;
				case 550:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_NOT_ALL_ACTION_OVER;
					break;
				case 551:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_NOT_BANKER_CANT_AND_CARD;
					break;
				case 552:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_CANT_AND_CARD;
					break;
				case 553:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_BANKER_CANT_HAND;
					break;
				case 554:
					errCode = ProtoCmd.ErrorCode.ERR_TRADE_CANT_BANKER_CANT_HAND;
					break;
				case 560:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_PK_EXIST_ONGOING;
					break;
				case 561:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_PK_NO_EXIST;
					break;
				case 562:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_PK_NO_COUNT;
					break;
				case 563:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_PK_ALREADY_REQUEST;
					break;
				case 564:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_PK_BUT_MYTEAM;
					break;
				case 565:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_PK_IS_ONGOING;
					break;
				case 566:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_PK_ALREADY_APPLY;
					break;
				case 567:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_PK_NO_ENOUGH_COUNT;
					break;
				case 568:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_PK_NO_APPLY;
					break;
				case 600:
					errCode = ProtoCmd.ErrorCode.ERR_MAIL_TOOLONG;
					break;
				case 601:
					errCode = ProtoCmd.ErrorCode.ERR_MAIL_TOOSHORT;
					break;
				case 602:
					errCode = ProtoCmd.ErrorCode.ERR_MAIL_TARGET_IS_YOU;
					break;
				case 603:
					errCode = ProtoCmd.ErrorCode.ERR_MAIL_MONEYNOTENOUGH;
					break;
				case 604:
					errCode = ProtoCmd.ErrorCode.ERR_MAIL_MONEYTOOMUCH;
					break;
				case 605:
					errCode = ProtoCmd.ErrorCode.ERR_MAIL_SERVICENOTENOUGH;
					break;
				case 606:
					errCode = ProtoCmd.ErrorCode.ERR_MAIL_NOTEXITED;
					break;
				case 607:
					errCode = ProtoCmd.ErrorCode.ERR_MAIL_SAVEITEMNOTENOUGH;
					break;
				case 608:
					errCode = ProtoCmd.ErrorCode.ERR_MAIL_PACKITEMFALI;
					break;
				case 609:
					errCode = ProtoCmd.ErrorCode.ERR_MAIL_ADDMONEYFLAIL;
					break;
				case 610:
					errCode = ProtoCmd.ErrorCode.ERR_MAIL_EXISTMONEY;
					break;
				case 611:
					errCode = ProtoCmd.ErrorCode.ERR_MAIL_NO_UNREADMAIL;
					break;
				case 612:
					errCode = ProtoCmd.ErrorCode.ERR_MAIL_QUERY_TOO_OFTEN;
					break;
				case 613:
					errCode = ProtoCmd.ErrorCode.ERR_MAIL_EXISTITEMS;
					break;
				case 614:
					errCode = ProtoCmd.ErrorCode.ERR_MAIL_SEND_TOO_OFTEN;
					break;
				case 615:
					errCode = ProtoCmd.ErrorCode.ERR_MAIL_FORBIDCONTENT;
					break;
				case 618:
					errCode = ProtoCmd.ErrorCode.ERR_BAG_NO_EMPTY_SLOT;
					break;
				case 619:
					errCode = ProtoCmd.ErrorCode.ERR_BAG_NOT_EXIST_ITEM;
					break;
				case 616:
					errCode = ProtoCmd.ErrorCode.ERR_MAIL_TARGET_NOT_EXIST;
					break;
				case 620:
					errCode = ProtoCmd.ErrorCode.ERR_BAG_PACKAGE_TYPE_ERROR;
					break;
				case 621:
					errCode = ProtoCmd.ErrorCode.ERR_BAG_ITEM_BIND_ERROR;
					break;
				case 622:
					errCode = ProtoCmd.ErrorCode.ERR_BAG_ITEM_NUM_ERROR;
					break;
				case 623:
					errCode = ProtoCmd.ErrorCode.ERR_BAG_CANT_MOVE_ITEM;
					break;
				case 624:
					errCode = ProtoCmd.ErrorCode.ERR_BAG_NO_ENOUGH_SELL_ITEM;
					break;
				case 625:
					errCode = ProtoCmd.ErrorCode.ERR_BAG_CANT_USE_ITEM;
					break;
				case 626:
					errCode = ProtoCmd.ErrorCode.ERR_BAG_NO_ITEM_IN_EQUIP;
					break;
				case 627:
					errCode = ProtoCmd.ErrorCode.ERR_BAG_NO_ITEM_MATCH_EQUIP;
					break;
				case 630:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_CHAR_ERROR;
					break;
				case 631:
					errCode = ProtoCmd.ErrorCode.ERR_NOT_TEAMAREA;
					break;
				case 632:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_FULL;
					break;
				case 633:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_APPOINT_ERROR_PLAYER;
					break;
				case 634:
					errCode = ProtoCmd.ErrorCode.ERR_TARGET_NO_ENOUGHR_LEGACY;
					break;
				case 635:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_LEAVE_NOT_IN;
					break;
				case 636:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_BECAPTAIN_NOT_IN;
					break;
				case 637:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_KICK_NOT_IN;
					break;
				case 638:
					errCode = ProtoCmd.ErrorCode.ERR_JOIN_TEAM_EXIST;
					break;
				case 639:
					errCode = ProtoCmd.ErrorCode.ERR_APPLY_TEAM_TARGET_IN;
					break;
				case 640:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_ALREADY_KILL;
					break;
				case 641:
					errCode = ProtoCmd.ErrorCode.ERR_TEAP_ALREADY_KILLED;
					break;
				case 642:
					errCode = ProtoCmd.ErrorCode.ERR_CANT_LEAVE;
					break;
				case 650:
					errCode = ProtoCmd.ErrorCode.ERR_PLAYER_TEAM_PROFESSION_FILTER;
					break;
				case 651:
					errCode = ProtoCmd.ErrorCode.ERR_PLAYER_TEAM_LEVEL_FILTER;
					break;
				case 652:
					errCode = ProtoCmd.ErrorCode.ERR_PLAYER_TEAM_MYSELF_FILTER;
					break;
				case 653:
					errCode = ProtoCmd.ErrorCode.ERR_PLAYER_TEAM_TIME_FILTER;
					break;
				case 654:
					errCode = ProtoCmd.ErrorCode.ERR_PLAYER_TEAM_MEMBER_FILTER;
					break;
				case 655:
					errCode = ProtoCmd.ErrorCode.ERR_PLAYER_TEAM_SCORE_FILTER;
					break;
				case 656:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_CALL_IN_WITA_SCENE;
					break;
				case 657:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_CALL_WITHOUT_IN_FIRM;
					break;
				case 658:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_CALL_YOU_IN_FIRM;
					break;
				case 659:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_CALL_TARGET_IN_FIRM;
					break;
				case 670:
					errCode = ProtoCmd.ErrorCode.ERR_FIRM_MINE_EXISTED;
					break;
				case 671:
					errCode = ProtoCmd.ErrorCode.ERR_MINETEAM_NOT_MINING;
					break;
				case 672:
					errCode = ProtoCmd.ErrorCode.ERR_MINETEAM_MINING;
					break;
				case 673:
					errCode = ProtoCmd.ErrorCode.ERR_INFORMANT_NOT_ENOUGH_SCORE;
					break;
				case 674:
					errCode = ProtoCmd.ErrorCode.ERR_INFORMANT_ALREADY_ATTENDED;
					break;
				case 675:
					errCode = ProtoCmd.ErrorCode.ERR_FIRM_MINE_NOT_START;
					break;
				case 680:
					errCode = ProtoCmd.ErrorCode.ERR_RACE_JOIN_TWICE;
					break;
				case 681:
					errCode = ProtoCmd.ErrorCode.ERR_RACE_JOIN_END;
					break;
				case 690:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_BRANCH_VERSION_LIMIT;
					break;
				case 691:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_BRANCH_IN_COMBAT;
					break;
				case 692:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_BRANCH_NOT_IN_COMBAT;
					break;
				case 693:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_BRANCH_CREATING;
					break;
				case 694:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_BRANCH_EXISTING;
					break;
				case 695:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_BRANCH_DELETING;
					break;
				case 696:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_BRANCH_NOTEXIST;
					break;
				case 697:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_BRANCH_EXIST_MAX;
					break;
				case 698:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_BRANCH_LESS_MIN;
					break;
				case 699:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_BRANCH_NOT_OPEN;
					break;
				case 700:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_BRANCH_ONOPEN;
					break;
				case 701:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_BRANCH_ONCLOSE;
					break;
				case 702:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_BRANCH_MAXLIMIT;
					break;
				case 703:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_BRANCH_DISBANDING;
					break;
				case 704:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_BRANCH_IN_PRODUCING;
					break;
				case 705:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_BRANCH_NO_PRODUCING;
					break;
				case 706:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_BRANCH_STORAGE_EXIST_MAX;
					break;
				case 707:
					errCode = ProtoCmd.ErrorCode.ERR_GUILD_BRANCH_INVALID_NPC;
					break;
				case 730:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_REMOVE_NOT_IN;
					break;
				case 731:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_REMOVE_DONOT_HAS_MEMBER;
					break;
				case 732:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_REMOVE_DANCE_NOT_OPEN;
					break;
				case 733:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_REMOVE_TARGET_IN_DANCE;
					break;
				case 734:
					errCode = ProtoCmd.ErrorCode.ERR_DANCE_IS_START;
					break;
				case 735:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_REMOVE_PK_NOT_OPEN;
					break;
				case 736:
					errCode = ProtoCmd.ErrorCode.ERR_PK_IS_START;
					break;
				case 737:
					errCode = ProtoCmd.ErrorCode.ERR_APPLYTEAM_DANCE_NOT_OPEN;
					break;
				case 738:
					errCode = ProtoCmd.ErrorCode.ERR_APPLYTEAM_PK_NOT_OPEN;
					break;
				case 739:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_NO_MEMBER;
					break;
				case 740:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_OPEN;
					break;
				case 741:
					errCode = ProtoCmd.ErrorCode.ERR_RIDEDUNGEON_INVALIDTEAMER;
					break;
				case 742:
					errCode = ProtoCmd.ErrorCode.ERR_RIDEDUNGEON_NOTINTEAM;
					break;
				case 743:
					errCode = ProtoCmd.ErrorCode.ERR_OPEN_TEAM_EXIST;
					break;
				case 744:
					errCode = ProtoCmd.ErrorCode.ERR_PEOPLE_WITHOUT_TEAM_NEAN;
					break;
				case 745:
					errCode = ProtoCmd.ErrorCode.ERR_DEST_TEAM_CLOSED;
					break;
				case 746:
					errCode = ProtoCmd.ErrorCode.ERR_YOU_NEED_CLOSE_TEAM;
					break;
				case 747:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_FIRM_IS_CLOSED;
					break;
				case 760:
					errCode = ProtoCmd.ErrorCode.ERR_TEAMPVP_READY_TWICE;
					break;
				case 761:
					errCode = ProtoCmd.ErrorCode.ERR_TEAMPVP_NO_READY;
					break;
				case 762:
					errCode = ProtoCmd.ErrorCode.ERR_TEAMPVP_NO_READY_EXIST;
					break;
				case 763:
					errCode = ProtoCmd.ErrorCode.ERR_TEAMPVP_READY_EXIST_TWICE;
					break;
				case 764:
					errCode = ProtoCmd.ErrorCode.ERR_TEAMPVP_NO_SELF_READY;
					break;
				case 765:
					errCode = ProtoCmd.ErrorCode.ERR_TEAMPVP_MISSION_INPROCESS;
					break;
				case 800:
					errCode = ProtoCmd.ErrorCode.ERR_GIFT_ZENY;
					break;
				case 801:
					errCode = ProtoCmd.ErrorCode.ERR_GIFT_BILL;
					break;
				case 802:
					errCode = ProtoCmd.ErrorCode.ERR_GIFT_NO_EXIST;
					break;
				case 803:
					errCode = ProtoCmd.ErrorCode.ERR_GIFT_BUY_CHECK;
					break;
				case 804:
					errCode = ProtoCmd.ErrorCode.ERR_GIFT_BUY_STATE;
					break;
				case 805:
					errCode = ProtoCmd.ErrorCode.ERR_GIFT_BUY_PLACE;
					break;
				case 806:
					errCode = ProtoCmd.ErrorCode.ERR_GIFT_BUY_ITEM;
					break;
				case 807:
					errCode = ProtoCmd.ErrorCode.ERR_GIFT_BUY_CAMP;
					break;
				case 808:
					errCode = ProtoCmd.ErrorCode.ERR_GIFT_SEND_ME;
					break;
				case 809:
					errCode = ProtoCmd.ErrorCode.ERR_GIFT_CONTENT_LEN;
					break;
				case 810:
					errCode = ProtoCmd.ErrorCode.ERR_GIFT_CONTENT_WORD;
					break;
				case 811:
					errCode = ProtoCmd.ErrorCode.ERR_GIFT_BUY_SEX;
					break;
				case 812:
					errCode = ProtoCmd.ErrorCode.ERR_GIFT_BUY_PRO;
					break;
				case 813:
					errCode = ProtoCmd.ErrorCode.ERR_GIFT_BUY_GUILD;
					break;
				case 814:
					errCode = ProtoCmd.ErrorCode.ERR_GIFT_CHECK_ATTR;
					break;
				case 815:
					errCode = ProtoCmd.ErrorCode.ERR_GIFT_CHECK_BAGSIZE;
					break;
				case 816:
					errCode = ProtoCmd.ErrorCode.ERR_GIFT_IN_PRODUCING;
					break;
				case 820:
					errCode = ProtoCmd.ErrorCode.ERR_FEEDPET_USE_CUSTOM_MEAT;
					break;
				case 821:
					errCode = ProtoCmd.ErrorCode.ERR_FEEDPET_USE_DRUG_FAST;
					break;
				case 830:
					errCode = ProtoCmd.ErrorCode.ERR_PETEGG_ALREADY_EXIST;
					break;
				case 835:
					errCode = ProtoCmd.ErrorCode.ERR_PET_HAPPINESS_MAX;
					break;
				case 836:
					errCode = ProtoCmd.ErrorCode.ERR_PET_COMPATIBILITY_FULL;
					break;
				case 837:
					errCode = ProtoCmd.ErrorCode.ERR_PET_PARAM_ERROR;
					break;
				case 838:
					errCode = ProtoCmd.ErrorCode.ERR_PET_ACTION_FULL;
					break;
				case 840:
					errCode = ProtoCmd.ErrorCode.ERR_PET_BABY_DEAD;
					break;
				case 841:
					errCode = ProtoCmd.ErrorCode.ERR_PET_BABY_EXIST;
					break;
				case 842:
					errCode = ProtoCmd.ErrorCode.ERR_PET_CANT_CALL_PARTNER;
					break;
				case 843:
					errCode = ProtoCmd.ErrorCode.ERR_PET_PARTNER_NONE;
					break;
				case 844:
					errCode = ProtoCmd.ErrorCode.ERR_PET_PARTNER_CALLED;
					break;
				case 845:
					errCode = ProtoCmd.ErrorCode.ERR_PET_PARTNER_DEAD;
					break;
				case 846:
					errCode = ProtoCmd.ErrorCode.ERR_PET_PARTNER_EXIT;
					break;
				case 847:
					errCode = ProtoCmd.ErrorCode.ERR_PET_COMPATIBILITY_LESS_THEN_90;
					break;
				case 860:
					errCode = ProtoCmd.ErrorCode.ERR_PET_NOT_OWN;
					break;
				case 861:
					errCode = ProtoCmd.ErrorCode.ERR_EGG_NOT_EXIST;
					break;
				case 865:
					errCode = ProtoCmd.ErrorCode.ERR_PET_REACH_MAX;
					break;
				case 862:
					errCode = ProtoCmd.ErrorCode.ERR_PET_BABY_NO_EXIST;
					break;
				case 863:
					errCode = ProtoCmd.ErrorCode.ERR_PET_NAME_EMPTY;
					break;
				case 864:
					errCode = ProtoCmd.ErrorCode.ERR_SEAL_PET_BELONG_ME;
					break;
				case 880:
					errCode = ProtoCmd.ErrorCode.ERR_TEAM_DANCE_NOT_START;
					break;
				case 881:
					errCode = ProtoCmd.ErrorCode.ERR_LEFT_DANCE_TIME;
					break;
				case 882:
					errCode = ProtoCmd.ErrorCode.ERR_FASHION_BOOTH_STASUS;
					break;
				case 883:
					errCode = ProtoCmd.ErrorCode.ERR_NOT_ALLOW_TO_DANCE;
					break;
				case 900:
					errCode = ProtoCmd.ErrorCode.ERR_ITEM_COMPOSE_DIF_MID;
					break;
				case 901:
					errCode = ProtoCmd.ErrorCode.ERR_ITEM_COMPOSE_ERROR_ID;
					break;
				case 902:
					errCode = ProtoCmd.ErrorCode.ERR_ITEM_COMPLEX_NO_ENOUGTNUM;
					break;
				case 903:
					errCode = ProtoCmd.ErrorCode.ERR_ITEM_COMPLEX_NO_EMUGHNUM;
					break;
				case 904:
					errCode = ProtoCmd.ErrorCode.ERR_CARD_TYPE_ERROR;
					break;
				case 905:
					errCode = ProtoCmd.ErrorCode.ERR_CARD_ERROR_ID;
					break;
				case 906:
					errCode = ProtoCmd.ErrorCode.ERR_EQUIP_ERROR_ID;
					break;
				case 907:
					errCode = ProtoCmd.ErrorCode.ERR_EQUIP_MAX_REF;
					break;
				case 910:
					errCode = ProtoCmd.ErrorCode.ERR_CARD_ERROR_NUM;
					break;
				case 911:
					errCode = ProtoCmd.ErrorCode.ERR_CARD_MAX_NUM;
					break;
				case 912:
					errCode = ProtoCmd.ErrorCode.ERR_CARD_ERROR_BILL;
					break;
				case 913:
					errCode = ProtoCmd.ErrorCode.ERR_MANUAL_PAGE_NULL;
					break;
				case 914:
					errCode = ProtoCmd.ErrorCode.ERR_MANUAL_NOT_BELONGTO;
					break;
				case 915:
					errCode = ProtoCmd.ErrorCode.ERR_MANUAL_PAGEERROR;
					break;
				case 916:
					errCode = ProtoCmd.ErrorCode.ERR_ITEM_CAN_NOT_COMPOSE;
					break;
				case 917:
					errCode = ProtoCmd.ErrorCode.ERR_ITEM_NOT_ENOUGH_COMPOSE;
					break;
				case 918:
					errCode = ProtoCmd.ErrorCode.ERR_COMPOSE_WITH_WRONG_COMPOSEKIND;
					break;
				case 919:
					errCode = ProtoCmd.ErrorCode.ERR_COMPOSE_DIF_ZENY;
					break;
				case 920:
					errCode = ProtoCmd.ErrorCode.ERR_COMPOSE_NOT_TARGET_COMPOSE;
					break;
				case 922:
					errCode = ProtoCmd.ErrorCode.ERR_COMPOSE_LESS_NEED_LEVEL;
					break;
				case 923:
					errCode = ProtoCmd.ErrorCode.ERR_COMPOSE_UATE_PLAYER_IS_MYSELF;
					break;
				case 924:
					errCode = ProtoCmd.ErrorCode.ERR_COMPOSE_UATE_BEYOND_MAX_LIMIT_NUM;
					break;
				case 925:
					errCode = ProtoCmd.ErrorCode.ERR_COMPOSE_UATE_HAS_BEYOND_LIMET_NUM;
					break;
				case 51003:
					errCode = ProtoCmd.ErrorCode.ERR_MONSTER_NO_MATCH_MATERIAL;
					break;
				case 930:
					errCode = ProtoCmd.ErrorCode.ERR_UNPACK_NOT_UNPACK;
					break;
				case 931:
					errCode = ProtoCmd.ErrorCode.ERR_UNPACK_NOT_ENOUGH_SPACE;
					break;
				case 932:
					errCode = ProtoCmd.ErrorCode.ERR_UNPACK_NOT_CORRECT_CARD;
					break;
				case 940:
					errCode = ProtoCmd.ErrorCode.ERR_INLAY_COMPOSE_CANNT_INLAY;
					break;
				case 941:
					errCode = ProtoCmd.ErrorCode.ERR_INLAY_COMPOSE_NO_EMUGH_CARD;
					break;
				case 942:
					errCode = ProtoCmd.ErrorCode.ERR_INLAY_COMPOSE_HASINLAYED;
					break;
				case 943:
					errCode = ProtoCmd.ErrorCode.ERR_INLAY_COMPOSE_OVERLIMIT;
					break;
				case 944:
					errCode = ProtoCmd.ErrorCode.ERR_INLAY_COMPOSE_NOTHAS;
					break;
				case 945:
					errCode = ProtoCmd.ErrorCode.ERR_INLAY_COMPOSE_HASOTHERKIND;
					break;
				case 946:
					errCode = ProtoCmd.ErrorCode.ERR_INLAY_COMPOSE_ERROR;
					break;
				case 947:
					errCode = ProtoCmd.ErrorCode.ERR_UNINLAY_COMPOSE_CANNT_UNINLAY;
					break;
				case 948:
					errCode = ProtoCmd.ErrorCode.ERR_EQUIP_NOT_INCHRPACK;
					break;
				case 949:
					errCode = ProtoCmd.ErrorCode.ERR_EQUIP_NO_BILL_UNRAVEL;
					break;
				case 950:
					errCode = ProtoCmd.ErrorCode.ERR_EQUIP_CANT_UNRAVEL;
					break;
				case 951:
					errCode = ProtoCmd.ErrorCode.ERR_ELVUP_COMPOSE_MAXLVL;
					break;
				case 952:
					errCode = ProtoCmd.ErrorCode.ERR_ELVUP_COMPOSE_ANOTHER_SERIES_ITEM;
					break;
				case 960:
					errCode = ProtoCmd.ErrorCode.ERR_EQUIP_CC_NOT_ENOUGH_CHAR_ITEM;
					break;
				case 961:
					errCode = ProtoCmd.ErrorCode.ERR_EQUIP_CC_NOT_EUIP;
					break;
				case 962:
					errCode = ProtoCmd.ErrorCode.ERR_EQUIP_CC_SAME_PROP;
					break;
				case 963:
					errCode = ProtoCmd.ErrorCode.ERR_EQUIP_CC_SOUL_CANT_CUT;
					break;
				case 964:
					errCode = ProtoCmd.ErrorCode.ERR_EQUIP_CC_ALREADY_CUT;
					break;
				case 965:
					errCode = ProtoCmd.ErrorCode.ERR_EQUIP_CC_NOT_CUT;
					break;
				case 966:
					errCode = ProtoCmd.ErrorCode.ERR_EQUIP_CC_CANT_ATTACH_CUT;
					break;
				case 980:
					errCode = ProtoCmd.ErrorCode.ERR_EQUIP_RECOMPOSE_NOT_ENOUGH_CHAR_ITEM;
					break;
				case 981:
					errCode = ProtoCmd.ErrorCode.ERR_EQUIP_RECOMPOSE_NOT_EUIP;
					break;
				case 982:
					errCode = ProtoCmd.ErrorCode.ERR_EQUIP_RECOMPOSE_NOT_RECOMPOSE;
					break;
				case 983:
					errCode = ProtoCmd.ErrorCode.ERR_EQUIP_RECOMPOSE_OVER_MAX_LIMIT_COUNT;
					break;
				case 990:
					errCode = ProtoCmd.ErrorCode.ERR_EQUIP_CAN_NOT_SHOP_SELL;
					break;
				case 991:
					errCode = ProtoCmd.ErrorCode.ERR_GOLD_CHARGE_LIMIT;
					break;
				case 1000:
					errCode = ProtoCmd.ErrorCode.ERR_AALG_BACKOFFICE_COMPLIANCESCORE;
					break;
				case 1001:
					errCode = ProtoCmd.ErrorCode.ERR_AALG_BUS_TICKET_NOT_MATCH_TIME;
					break;
				case 1011:
					errCode = ProtoCmd.ErrorCode.ERR_LOTTERY_LEVEL;
					break;
				case 1012:
					errCode = ProtoCmd.ErrorCode.ERR_LOTTERY_MONEY;
					break;
				case 1013:
					errCode = ProtoCmd.ErrorCode.ERR_LOTTERY_DUPLICATE_CONFIRM;
					break;
				case 1014:
					errCode = ProtoCmd.ErrorCode.ERR_LOTTERY_INVALID_ANSWER;
					break;
				case 1020:
					errCode = ProtoCmd.ErrorCode.ERR_ACTIVITY_CLOSED;
					break;
				case 1021:
					errCode = ProtoCmd.ErrorCode.ERR_ACTIVITY_TICKET_ERROR;
					break;
				case 1022:
					errCode = ProtoCmd.ErrorCode.ERR_TIME_NOT_FINISH;
					break;
				case 1023:
					errCode = ProtoCmd.ErrorCode.ERR_GOT_ALREADY;
					break;
				case 1024:
					errCode = ProtoCmd.ErrorCode.ERR_ACTIVITY_TICKET_NUM_OVERFLOW;
					break;
				case 1025:
					errCode = ProtoCmd.ErrorCode.ERR_ACTIVITY_TICKET_CANNT;
					break;
				case 1026:
					errCode = ProtoCmd.ErrorCode.ERR_ACTIVITY_TICKET_SAME;
					break;
				case 1027:
					errCode = ProtoCmd.ErrorCode.ERR_TASK_ACCEPTED;
					break;
				case 1028:
					errCode = ProtoCmd.ErrorCode.ERR_TASK_ALREADY_SUBMIT;
					break;
				case 1029:
					errCode = ProtoCmd.ErrorCode.ERR_TASK_NOT_ACCEPTED;
					break;
				case 1030:
					errCode = ProtoCmd.ErrorCode.ERR_ACTVITY_NOT_READY;
					break;
				case 1031:
					errCode = ProtoCmd.ErrorCode.ERR_CAMP_BUSINESS_BOSS_HAS_BEEN_BORAD;
					break;
				case 1032:
					errCode = ProtoCmd.ErrorCode.ERR_CAMP_BUSINESS_BOSS_NUM_NOT_ENOUFH;
					break;
				case 1033:
					errCode = ProtoCmd.ErrorCode.ERR_CAMP_BUSINESS_BOSS_CAN_NOT_RELIVE;
					break;
				case 1034:
					errCode = ProtoCmd.ErrorCode.ERR_CAMP_BUSINESS_OVER_CEHCK_OUT_TIME;
					break;
				case 1035:
					errCode = ProtoCmd.ErrorCode.ERR_CAMP_BUSINESS_PRICE_EXCHANGE_FAILED;
					break;
				case 1036:
					errCode = ProtoCmd.ErrorCode.ERR_CAMP_BUSINESS_PACK_FULL;
					break;
				case 1037:
					errCode = ProtoCmd.ErrorCode.ERR_CAMP_BUSINESS_BILL_NOT_ENOUGH;
					break;
				case 1038:
					errCode = ProtoCmd.ErrorCode.ERR_CAMP_BUSINESS_CHAR_NOT_PASS_LEVEL;
					break;
				case 1039:
					errCode = ProtoCmd.ErrorCode.ERR_CAMP_BUSINESS_COST_ITEM_NOT_ENOUGH;
					break;
				case 1040:
					errCode = ProtoCmd.ErrorCode.ERR_HUNTING_QUEST_SHOW_CD;
					break;
				case 1041:
					errCode = ProtoCmd.ErrorCode.ERR_HUNTING_QUEST_REPEAT_TIMES_LIMIT;
					break;
				case 1042:
					errCode = ProtoCmd.ErrorCode.ERR_HUNTING_QUEST_CANT_GIVEUP;
					break;
				case 1043:
					errCode = ProtoCmd.ErrorCode.ERR_HUNTING_QUEST_ALREADY_FINISHI;
					break;
				case 1044:
					errCode = ProtoCmd.ErrorCode.ERR_DTQUEST_STARTED;
					break;
				case 1045:
					errCode = ProtoCmd.ErrorCode.ERR_DTQUEST_NO_COUNT;
					break;
				case 1046:
					errCode = ProtoCmd.ErrorCode.ERR_CROSS_PRICEERROR;
					break;
				case 1047:
					errCode = ProtoCmd.ErrorCode.ERR_PVPMAP_NODAMAGE;
					break;
				case 1048:
					errCode = ProtoCmd.ErrorCode.ERR_STUDY_TIME_LIMIT;
					break;
				case 1049:
					errCode = ProtoCmd.ErrorCode.ERR_MONSTER_NO_EXIST;
					break;
				case 1050:
					errCode = ProtoCmd.ErrorCode.ERR_CHAR_IN_PVP_MAP;
					break;
				case 7785:
					errCode = ProtoCmd.ErrorCode.ERR_ACTIVITY_UTOMATA_PERCENT_MIN;
					break;
				case 1101:
					errCode = ProtoCmd.ErrorCode.ERR_PVELOCK_DICE_NOT_ENOUGH;
					break;
				case 1102:
					errCode = ProtoCmd.ErrorCode.ERR_PVELOCK_CLOSED;
					break;
				case 1103:
					errCode = ProtoCmd.ErrorCode.ERR_PVELOCK_DICE_RF_NOT_FINSH;
					break;
				case 1104:
					errCode = ProtoCmd.ErrorCode.ERR_PVELOCK_DICE_EXCHANGE_ITEM_NOT_ENOUGH;
					break;
				case 1105:
					errCode = ProtoCmd.ErrorCode.ERR_ITEM_NOT_PASS;
					break;
				case 1201:
					errCode = ProtoCmd.ErrorCode.ERR_NO_MISSION;
					break;
				case 1202:
					errCode = ProtoCmd.ErrorCode.ERR_MISSION_HAS_BEEN;
					break;
				case 1205:
					errCode = ProtoCmd.ErrorCode.ERR_MISSION_COMPLETE;
					break;
				case 1301:
					errCode = ProtoCmd.ErrorCode.ERR_ACTIVITY_TIME_LIMIT;
					break;
				case 1302:
					errCode = ProtoCmd.ErrorCode.ERR_ACTIVITY_CLOSED_DIRECT;
					break;
				case 1321:
					errCode = ProtoCmd.ErrorCode.ERR_BOWLING_INVALID_NPC_VALUE;
					break;
				case 1331:
					errCode = ProtoCmd.ErrorCode.ERR_FIXEDMINING_NOT_OPEN;
					break;
				case 1332:
					errCode = ProtoCmd.ErrorCode.ERR_FIXEDMINING_NOT_ENOUGH;
					break;
				case 1333:
					errCode = ProtoCmd.ErrorCode.ERR_FIXEDMINING_ALREADY_PICK;
					break;
				case 1334:
					errCode = ProtoCmd.ErrorCode.ERR_FIXEDMINING_ALREADY_CLEAR;
					break;
				case 1335:
					errCode = ProtoCmd.ErrorCode.ERR_NEWFBAR_ATK_FAR;
					break;
				case 1336:
					errCode = ProtoCmd.ErrorCode.ERR_NEWFBAR_OUT_OF_RANGE;
					break;
				case 1337:
					errCode = ProtoCmd.ErrorCode.ERR_NEWFBAR_OVER_USE;
					break;
				case 1338:
					errCode = ProtoCmd.ErrorCode.ERR_NEWFBAR_BOT_EXIST;
					break;
				case 1339:
					errCode = ProtoCmd.ErrorCode.ERR_FIXEDMINING_NOT_BEGIN;
					break;
				case 1341:
					errCode = ProtoCmd.ErrorCode.ERR_FIXEDMINING_ALREADY_MINING;
					break;
				case 1342:
					errCode = ProtoCmd.ErrorCode.ERR_FIXEDMINING_FINISH;
					break;
				case 1343:
					errCode = ProtoCmd.ErrorCode.ERR_FIXEDMINING_BELONGTO_DIFF_PLAYER;
					break;
				case 1344:
					errCode = ProtoCmd.ErrorCode.ERR_FIXEDMINING_PRE_CONTINUE;
					break;
				case 1350:
					errCode = ProtoCmd.ErrorCode.ERR_COOKING_COOKINGING;
					break;
				case 1351:
					errCode = ProtoCmd.ErrorCode.ERR_COOKING_COOKINGED;
					break;
				case 1352:
					errCode = ProtoCmd.ErrorCode.ERR_COOKING_NO_MULTIPLE_RECIPE;
					break;
				case 1353:
					errCode = ProtoCmd.ErrorCode.ERR_COOKING_SKILL_LVL_NOT_MEET;
					break;
				case 1360:
					errCode = ProtoCmd.ErrorCode.ERR_WEPBUYLIMIT;
					break;
				case 1361:
					errCode = ProtoCmd.ErrorCode.ERR_ITEMBUYLIMIT;
					break;
				case 1362:
					errCode = ProtoCmd.ErrorCode.ERR_BULLETBUYLIMIT;
					break;
				case 1363:
					errCode = ProtoCmd.ErrorCode.ERR_NPCSTITEMBUYLIMIT;
					break;
				case 1364:
					errCode = ProtoCmd.ErrorCode.ERR_NORMALITEMBUYLIMIT;
					break;
				case 1365:
					errCode = ProtoCmd.ErrorCode.ERR_MAXBUYNUM;
					break;
				case 1366:
					errCode = ProtoCmd.ErrorCode.ERR_SALETYPEITEM;
					break;
				case 1367:
					errCode = ProtoCmd.ErrorCode.ERR_CARDBUYLIMIT;
					break;
				case 1370:
					errCode = ProtoCmd.ErrorCode.ERR_EXTRABAG_OPEN_ALREADY;
					break;
				case 1371:
					errCode = ProtoCmd.ErrorCode.ERR_AUTOSELL_CANT_SELLITEM;
					break;
				case 1372:
					errCode = ProtoCmd.ErrorCode.ERR_AUTOSELL_ISOPENED;
					break;
				case 1373:
					errCode = ProtoCmd.ErrorCode.ERR_BOUNTY_QUEST_ALREADY_TAKE;
					break;
				case 1374:
					errCode = ProtoCmd.ErrorCode.ERR_BOUNTY_QUEST_NOT_OPEN;
					break;
				case 1375:
					errCode = ProtoCmd.ErrorCode.ERR_BOUNTY_QUEST_DONOT_TAKE;
					break;
				case 1376:
					errCode = ProtoCmd.ErrorCode.ERR_BOUNTY_QUEST_NOT_COMPLETE;
					break;
				case 1377:
					errCode = ProtoCmd.ErrorCode.ERR_NEWFBAR_QUEST;
					break;
				case 1378:
					errCode = ProtoCmd.ErrorCode.ERR_NEWFBAR_ENEMY_EXIST;
					break;
				case 1380:
					errCode = ProtoCmd.ErrorCode.ERR_INCOME_NONE_RECORD;
					break;
				case 1381:
					errCode = ProtoCmd.ErrorCode.ERR_INCOME_NONE_REWARD;
					break;
				case 1382:
					errCode = ProtoCmd.ErrorCode.ERR_NO_GET_ZENY;
					break;
				case 1383:
					errCode = ProtoCmd.ErrorCode.ERR_NO_GET_TICKET;
					break;
				case 1384:
					errCode = ProtoCmd.ErrorCode.ERR_GET_REWARD_FAIL;
					break;
				case 1385:
					errCode = ProtoCmd.ErrorCode.ERR_TARGET_CANNT_BE_NEWFBAR_OBJ;
					break;
				case 1386:
					errCode = ProtoCmd.ErrorCode.ERR_QUEST_EXPLICITSERIALNUM;
					break;
				case 1387:
					errCode = ProtoCmd.ErrorCode.ERR_QUEST_UNFINISH_EXPLICITNUM;
					break;
				case 1388:
					errCode = ProtoCmd.ErrorCode.ERR_TARGET_CELL_MISSING;
					break;
				case 1389:
					errCode = ProtoCmd.ErrorCode.ERR_INSUFFICIENT_SPACE_AROUND_TARGET;
					break;
				case 1390:
					errCode = ProtoCmd.ErrorCode.ERR_MAP_INVISIBLE;
					break;
				case 1391:
					errCode = ProtoCmd.ErrorCode.ERR_CANNT_FOUND_RAID_RPOGRESS;
					break;
				case 1392:
					errCode = ProtoCmd.ErrorCode.ERR_ALREADY_FOUND_RAID_PROGRESS;
					break;
				case 1393:
					errCode = ProtoCmd.ErrorCode.ERR_NO_ENOUGH_TAKE_NUMBER;
					break;
				case 1394:
					errCode = ProtoCmd.ErrorCode.ERR_RAID_PROGRESS_VER;
					break;
				case 1400:
					errCode = ProtoCmd.ErrorCode.ERR_NDICE_RF_VALUE_RANGE_ERROR;
					break;
				case 1401:
					errCode = ProtoCmd.ErrorCode.ERR_NDICE_RF_NOT_CLICKED_ON_CONTINUE;
					break;
				case 1402:
					errCode = ProtoCmd.ErrorCode.ERR_NDICE_TARGET_ID_NOT_MATCH;
					break;
				case 1410:
					errCode = ProtoCmd.ErrorCode.ERR_GUILDASS_FULL_ENOUGH;
					break;
				case 1411:
					errCode = ProtoCmd.ErrorCode.ERR_GUILDASS_ASSSING;
					break;
				case 1450:
					errCode = ProtoCmd.ErrorCode.ERR_BOOTH_CRYSTAL_LIMIT;
					break;
				case 1471:
					errCode = ProtoCmd.ErrorCode.ERR_FACEMANAGER_LACK;
					break;
				case 1500:
					errCode = ProtoCmd.ErrorCode.ERR_MAIL_ADD_ITEM;
					break;
				case 1551:
					errCode = ProtoCmd.ErrorCode.ERR_FASHION_CANT_NPC_PRICE;
					break;
				case 1561:
					errCode = ProtoCmd.ErrorCode.ERR_DIVORCE_TEAMING;
					break;
				case 1562:
					errCode = ProtoCmd.ErrorCode.ERR_DIVORCE_SESSING;
					break;
				case 1563:
					errCode = ProtoCmd.ErrorCode.ERR_DIVORCE_LOVE;
					break;
				case 1570:
					errCode = ProtoCmd.ErrorCode.ERR_SOCIALSTATUS_HAS_MARRY;
					break;
				case 1571:
					errCode = ProtoCmd.ErrorCode.ERR_SOCIALSTATUS_HAS_OTHER_SOCIAL_STATUS;
					break;
				case 1572:
					errCode = ProtoCmd.ErrorCode.ERR_SOCIALSTATUS_HAS_NOT_MARRY;
					break;
				case 1573:
					errCode = ProtoCmd.ErrorCode.ERR_SOCIALSTATUS_INVITEE_NOT_MARRY;
					break;
				case 1574:
					errCode = ProtoCmd.ErrorCode.ERR_SOCIALSTATUS_INVITEE_HAS_MARRY;
					break;
				case 1575:
					errCode = ProtoCmd.ErrorCode.ERR_SOCIALSTATUS_INVITEED;
					break;
				case 1576:
					errCode = ProtoCmd.ErrorCode.ERR_SOCIALSTATUS_WAIT_INVITEE_REPLY;
					break;
				case 1577:
					errCode = ProtoCmd.ErrorCode.ERR_SOCIALSTATUS_NOT_INVITEED;
					break;
				case 1578:
					errCode = ProtoCmd.ErrorCode.ERR_SOCIALSTATUS_INVALID_ID;
					break;
				case 1579:
					errCode = ProtoCmd.ErrorCode.ERR_SOCIALSTATUS_DIVORCE_TEAMING;
					break;
				case 1580:
					errCode = ProtoCmd.ErrorCode.ERR_SOCIALSTATUS_DIVORCE_SESSING;
					break;
				case 1581:
					errCode = ProtoCmd.ErrorCode.ERR_FASHIONMALL_CMD_ERROR;
					break;
				case 1582:
					errCode = ProtoCmd.ErrorCode.ERR_FASHIONMALL_SERVER_ERROR;
					break;
				case 1583:
					errCode = ProtoCmd.ErrorCode.ERR_TARGET_CHAR_HASCHARTER;
					break;
				case 1584:
					errCode = ProtoCmd.ErrorCode.ERR_INDIGO_NOT_CHAR_REWARD;
					break;
				case 1585:
					errCode = ProtoCmd.ErrorCode.ERR_INDIGO_NOT_ACC_REWARD;
					break;
				case 1586:
					errCode = ProtoCmd.ErrorCode.ERR_ACCESSOR_NO_EXIST;
					break;
				case 1587:
					errCode = ProtoCmd.ErrorCode.ERR_ACCESSOR_COMPOSED;
					break;
				case 1588:
					errCode = ProtoCmd.ErrorCode.ERR_LACK_GALAXY_BINGO_ITEM;
					break;
				case 1589:
					errCode = ProtoCmd.ErrorCode.ERR_LACK_PIECE_NUMBER;
					break;
				default:
					// ThrowEnumException throws, so execution never reaches the assignment to
					// obj.errCode. The errCode already on the object stays as it was, and the read
					// is aborted rather than skipping the value.
					reader.ThrowEnumException(typeof(ProtoCmd.ErrorCode), num);
					break;
				}
				// Written only after the number has mapped to a member, so obj.errCode never holds
				// an unrecognised value.
				obj.errCode = errCode;
				continue;
			}
			}
			// Only field numbers other than 1 and 2 reach this point. The object must exist before
			// extension data can be attached to it.
			if (obj == null)
			{
				ProtoCmd.ArenaExchangeClientCmd arenaExchangeClientCmd3 = new ProtoCmd.ArenaExchangeClientCmd();
				ProtoReader.NoteObject(arenaExchangeClientCmd3, reader);
				obj = arenaExchangeClientCmd3;
			}
			// Copies the unknown field's raw bytes into the object's extension store, so they are
			// written back out if the object is serialized again.
			reader.AppendExtensionData(obj);
		}
		// Covers a message with no fields: an empty stream still yields a new, registered default
		// object instead of null.
		if (obj == null)
		{
			ProtoCmd.ArenaExchangeClientCmd arenaExchangeClientCmd4 = new ProtoCmd.ArenaExchangeClientCmd();
			ProtoReader.NoteObject(arenaExchangeClientCmd4, reader);
			obj = arenaExchangeClientCmd4;
		}
		return obj;
	}
}
