using ProtoBuf;
using ProtoBuf.Meta;
using ProtoCmd;

public sealed partial class DTOSerializer : TypeModel
{
	/// <summary>
	/// Reads one ChatPrivateClientCmd from the reader, merging into the given instance when one is
	/// passed. Fields may come in any order and may repeat. The loop stops when ReadFieldHeader
	/// returns 0, which ends either the stream or the current sub-item. The result is never null:
	/// an empty message still yields a new instance.
	/// </summary>
	private static ChatPrivateClientCmd Read(ChatPrivateClientCmd instance, ProtoReader reader)
	{
		// Shared by every unsigned field below. Each case assigns it straight away, so no value
		// carries over from one field to the next.
		uint uintValue;
		int fieldNumber;
		// A header of 0 ends the message. A header is never negative here, so the loop only runs
		// while a real field number is read.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				// The instance is created only when the first field arrives. An instance the
				// caller passed in is updated in place rather than replaced.
				if (instance == null)
				{
					instance = new ChatPrivateClientCmd();
					// Registers the new object with the reader straight after creating it and
					// before reading anything else. Reference tracking can then resolve this
					// object if a nested value points back to it.
					ProtoReader.NoteObject(instance, reader);
				}
				// Field 1 is the sender's name.
				string text = reader.ReadString();
				// A null read leaves any existing name in place instead of clearing it. An empty
				// string is not null, so it still overwrites.
				if (text != null)
				{
					instance.srcPlayername = text;
				}
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					instance = new ChatPrivateClientCmd();
					ProtoReader.NoteObject(instance, reader);
				}
				// Field 2 is the receiver's name, with the same rule: a null read keeps the
				// earlier value.
				string text = reader.ReadString();
				if (text != null)
				{
					instance.destPlayerName = text;
				}
				break;
			}
			case 3:
				if (instance == null)
				{
					instance = new ChatPrivateClientCmd();
					ProtoReader.NoteObject(instance, reader);
				}
				// Fields 3, 4 and 5 are plain unsigned values. If a field appears more than once,
				// the last occurrence wins.
				uintValue = reader.ReadUInt32();
				instance.src_role = uintValue;
				break;
			case 4:
				if (instance == null)
				{
					instance = new ChatPrivateClientCmd();
					ProtoReader.NoteObject(instance, reader);
				}
				uintValue = reader.ReadUInt32();
				instance.src_level = uintValue;
				break;
			case 5:
				if (instance == null)
				{
					instance = new ChatPrivateClientCmd();
					ProtoReader.NoteObject(instance, reader);
				}
				uintValue = reader.ReadUInt32();
				instance.src_vip = uintValue;
				break;
			case 6:
			{
				if (instance == null)
				{
					instance = new ChatPrivateClientCmd();
					ProtoReader.NoteObject(instance, reader);
				}
				// Field 6 is the message text. A null read keeps any earlier text.
				string text = reader.ReadString();
				if (text != null)
				{
					instance.data = text;
				}
				break;
			}
			case 7:
			{
				if (instance == null)
				{
					instance = new ChatPrivateClientCmd();
					ProtoReader.NoteObject(instance, reader);
				}
				// Field 7 is read as a signed 32-bit number and mapped to ErrorCode by explicit
				// cases. The wire number must match the case label exactly; the enum's own
				// numbering is not consulted here.
				int errorValue = reader.ReadInt32();
				// The case labels are not in numeric order, and some numbers are skipped, for
				// example 39, 82, 92 to 99 and 616 to 617 in part. A skipped number is not mapped
				// and falls through to the default branch. Labels must stay unique, or the switch
				// will not compile.
				switch (errorValue)
				{
				case 0:
					instance.errCode = ErrorCode.OK;
					break;
				case 1:
					instance.errCode = ErrorCode.NOT_HAS_PLAYERNAME;
					break;
				case 2:
					instance.errCode = ErrorCode.NOT_HAS_MSGINFO;
					break;
				case 3:
					instance.errCode = ErrorCode.INNER_SERV;
					break;
				case 4:
					instance.errCode = ErrorCode.DEST_PLAYER_NOT_EXISTS;
					break;
				case 5:
					instance.errCode = ErrorCode.REDIS_CONTEXT_LOSE;
					break;
				case 6:
					instance.errCode = ErrorCode.REDIS_TASK_FAILED;
					break;
				case 7:
					instance.errCode = ErrorCode.ERR_LOGIN_BASE;
					break;
				case 8:
					instance.errCode = ErrorCode.ERR_LOGIN_USERINFO;
					break;
				case 9:
					instance.errCode = ErrorCode.ERR_LOGIN_ROLEINFO;
					break;
				case 10:
					instance.errCode = ErrorCode.GATEWAY_NOT_CONNECT;
					break;
				case 11:
					instance.errCode = ErrorCode.LOAD_REPW_ROLE_FAILED;
					break;
				case 12:
					instance.errCode = ErrorCode.GATEWAY_LOST_PLAYER;
					break;
				case 13:
					instance.errCode = ErrorCode.ERR_LOGIN_SUCC;
					break;
				case 14:
					instance.errCode = ErrorCode.GET_REPW_ROLE_INFO_ERR;
					break;
				case 15:
					instance.errCode = ErrorCode.GET_REPW_ROLE_LEVEL_ERR;
					break;
				case 16:
					instance.errCode = ErrorCode.NOT_HAS_AVATARIMG;
					break;
				case 17:
					instance.errCode = ErrorCode.CARDTABLE_INIT_FAILED;
					break;
				case 18:
					instance.errCode = ErrorCode.MONEY_LINE_OVER_FLOW;
					break;
				case 19:
					instance.errCode = ErrorCode.MONEY_LINE_UNKOWN_ERR;
					break;
				case 20:
					instance.errCode = ErrorCode.MONEY_MARKET_ERR;
					break;
				case 21:
					instance.errCode = ErrorCode.MONEY_MARKET_OVER_FLOW;
					break;
				case 22:
					instance.errCode = ErrorCode.MONEY_MARKET_ILLEGAL;
					break;
				case 23:
					instance.errCode = ErrorCode.MONEY_MARKET_ALREADY_START;
					break;
				case 24:
					instance.errCode = ErrorCode.MONEY_MARKET_UID_ILLEGAL;
					break;
				case 25:
					instance.errCode = ErrorCode.MIST_NOT_OPEN;
					break;
				case 26:
					instance.errCode = ErrorCode.MIST_NOT_ENOUGH_STRENGTH;
					break;
				case 27:
					instance.errCode = ErrorCode.MIST_NOT_ENOUGH_DIAMOND;
					break;
				case 28:
					instance.errCode = ErrorCode.MIST_NOT_ENOUGH_MEETCARD;
					break;
				case 29:
					instance.errCode = ErrorCode.MIST_NOT_ENOUGH_POWDER;
					break;
				case 30:
					instance.errCode = ErrorCode.MIST_NOT_OPEN_OVERTIME;
					break;
				case 31:
					instance.errCode = ErrorCode.MIST_MAXNUMS_LIMIT;
					break;
				case 32:
					instance.errCode = ErrorCode.MIST_ALREADY_BEGIN;
					break;
				case 33:
					instance.errCode = ErrorCode.MIST_NOT_IN_AREA;
					break;
				case 34:
					instance.errCode = ErrorCode.MIST_NOT_IN_TEAM;
					break;
				case 35:
					instance.errCode = ErrorCode.MIST_CLOSE_JOIN_CLOSE;
					break;
				case 36:
					instance.errCode = ErrorCode.MIST_SIGNUP_ACT_TICKET;
					break;
				case 37:
					instance.errCode = ErrorCode.MIST_ALREADY_SIGUP;
					break;
				case 38:
					instance.errCode = ErrorCode.MIST_MATCH_TIME_NOT_ARRIVE;
					break;
				case 40:
					instance.errCode = ErrorCode.MIST_HAS_NO_TEAM;
					break;
				case 41:
					instance.errCode = ErrorCode.MIST_HAS_BELONG_TEAM;
					break;
				case 42:
					instance.errCode = ErrorCode.MIST_HAS_BELONG_TEAM_IN_OTHER_AREA;
					break;
				case 43:
					instance.errCode = ErrorCode.MIST_TEAM_SIGN_UP_NUMS_LESS_3;
					break;
				case 44:
					instance.errCode = ErrorCode.MIST_TEAM_SIGN_UP_NOT_SAME_AREAID;
					break;
				case 45:
					instance.errCode = ErrorCode.MIST_TEAM_SIGN_UP_ACT_NUMS_LESS_1;
					break;
				case 46:
					instance.errCode = ErrorCode.MIST_TEAM_SIGN_UP_LEVEL_LESS;
					break;
				case 47:
					instance.errCode = ErrorCode.MIST_TEAM_SIGN_UP_OTHER_ACT_TICKET_NOT_ENOUGH;
					break;
				case 48:
					instance.errCode = ErrorCode.MIST_TEAM_SIGN_UP_OTHER_MEETCARD_NOT_ENOUGH;
					break;
				case 49:
					instance.errCode = ErrorCode.MIST_TEAM_SIGN_UP_OTHER_ACT_TICKET_SIGNED;
					break;
				case 50:
					instance.errCode = ErrorCode.MIST_TEAM_SIGN_UP_OTHER_MEETCARD_SIGNED;
					break;
				case 51:
					instance.errCode = ErrorCode.MIST_TEAM_SIGN_UP_OTHER_DIAMOND_NOT_ENOUGH;
					break;
				case 52:
					instance.errCode = ErrorCode.MIST_AREA_RACRE_NUMS_CANT_CHANGE;
					break;
				case 53:
					instance.errCode = ErrorCode.MIST_TEAM_RECURIT_MIN_STRENGTH_CANT_CHANGE;
					break;
				case 54:
					instance.errCode = ErrorCode.MIST_TEAM_RECURIT_MIN_LEVEL_CANT_CHANGE;
					break;
				case 55:
					instance.errCode = ErrorCode.MIST_AREA_TEAM_SIGN_UP_NUMS_ERR;
					break;
				case 56:
					instance.errCode = ErrorCode.MIST_TEAM_RACE_CLOSE_ERR;
					break;
				case 57:
					instance.errCode = ErrorCode.MIST_TEAM_SIGNUP_CLOSE_ERR;
					break;
				case 58:
					instance.errCode = ErrorCode.MIST_QUIT_ACT_MATCH_NOT_START;
					break;
				case 59:
					instance.errCode = ErrorCode.MIST_CONTIUNE_QUIT_ACT_MATCH;
					break;
				case 60:
					instance.errCode = ErrorCode.MIST_HAS_NO_TEAM_IN_AREA;
					break;
				case 61:
					instance.errCode = ErrorCode.MIST_USER_TEAM_HAS_CLOSE;
					break;
				case 62:
					instance.errCode = ErrorCode.MIST_HAS_SIGNUP_WAIT_NEXT_SHOW;
					break;
				case 63:
					instance.errCode = ErrorCode.MIST_HAS_SIGNUP_WAIT_ACT_MATCH;
					break;
				case 64:
					instance.errCode = ErrorCode.MIST_NO_SIGNUP_NEXT_SHOW;
					break;
				case 65:
					instance.errCode = ErrorCode.MIST_NO_SIGNUP_ACT_MATCH;
					break;
				case 66:
					instance.errCode = ErrorCode.MIST_ALREADY_IN_MATCHPOOL;
					break;
				case 67:
					instance.errCode = ErrorCode.MIST_NO_ENOUGH_MEETCARD;
					break;
				case 68:
					instance.errCode = ErrorCode.MIST_MATCH_UMATCHED;
					break;
				case 69:
					instance.errCode = ErrorCode.MIST_SIGNUP_MEETCARD;
					break;
				case 70:
					instance.errCode = ErrorCode.MIST_SIGNUP_MEETCARD_SERV_ERR;
					break;
				case 71:
					instance.errCode = ErrorCode.MIST_ENTER_FIGHT;
					break;
				case 72:
					instance.errCode = ErrorCode.MIST_ENTER_FIGHT_SERV_ERR;
					break;
				case 73:
					instance.errCode = ErrorCode.MIST_SIGNUP_CLOSE;
					break;
				case 74:
					instance.errCode = ErrorCode.MIST_ROOM_LESS_TEAM;
					break;
				case 75:
					instance.errCode = ErrorCode.ERR_GET_SINGLE_START_SERV_ERR;
					break;
				case 76:
					instance.errCode = ErrorCode.ERR_GET_SINGLE_PREDIT;
					break;
				case 77:
					instance.errCode = ErrorCode.ERR_GET_SINGLE_ENCOURAGE_IDS;
					break;
				case 78:
					instance.errCode = ErrorCode.ERR_GET_SINGLE_ENCOURAGE_INFO;
					break;
				case 79:
					instance.errCode = ErrorCode.ERR_GET_SINGLE_START_STORE_ERR;
					break;
				case 80:
					instance.errCode = ErrorCode.MIST_CLUB_SIGNUP_DIAMOND_BALANCE;
					break;
				case 81:
					instance.errCode = ErrorCode.MIST_CLUB_TEAM_HAS_SIGNUP;
					break;
				case 83:
					instance.errCode = ErrorCode.MIST_CLUB_SIGNUP_ACT_TICKET_ERR;
					break;
				case 84:
					instance.errCode = ErrorCode.MIST_CLUB_SIGNUP_MEETCARD_ERR;
					break;
				case 85:
					instance.errCode = ErrorCode.MIST_CLUB_MAX_TEAM_NUMS;
					break;
				case 86:
					instance.errCode = ErrorCode.MIST_IN_TEAM_CANT_LEAVE;
					break;
				case 87:
					instance.errCode = ErrorCode.MIST_CLUB_TEAM_NUMS_ERR;
					break;
				case 88:
					instance.errCode = ErrorCode.MIST_CLUB_TEAM_HAS_BACK;
					break;
				case 89:
					instance.errCode = ErrorCode.MIST_CLUB_TEAM_MOVE_ALL_NO_HAS_PLAYER;
					break;
				case 90:
					instance.errCode = ErrorCode.MIST_CLUB_MEET_CARD_SERV_ERR;
					break;
				case 91:
					instance.errCode = ErrorCode.MIST_CLUB_QUIT_ACT_MATCH_ERR;
					break;
				case 100:
					instance.errCode = ErrorCode.POPUP_SIGNUP_ERR;
					break;
				case 101:
					instance.errCode = ErrorCode.POPUP_TOPLAY_ERR;
					break;
				case 102:
					instance.errCode = ErrorCode.POPUP_CONTACT_ERR;
					break;
				case 103:
					instance.errCode = ErrorCode.POPUP_TOAUTH_ERR;
					break;
				case 104:
					instance.errCode = ErrorCode.POPUP_NONET_TRY_ERR;
					break;
				case 105:
					instance.errCode = ErrorCode.POPUP_CLICK_JOINTEAM_ERR;
					break;
				case 106:
					instance.errCode = ErrorCode.POPUP_CLICK_INVITE_ERR;
					break;
				case 107:
					instance.errCode = ErrorCode.POPUP_CLICK_APPLY_ERR;
					break;
				case 130:
					instance.errCode = ErrorCode.RANKSCORERACE_HAS_NO_SIGNUP;
					break;
				case 131:
					instance.errCode = ErrorCode.RANKSCORERACE_NO_ENOUG_DIAMOND;
					break;
				case 132:
					instance.errCode = ErrorCode.RANKSCORERACE_NO_ENOUG_ACTMEETCARD;
					break;
				case 133:
					instance.errCode = ErrorCode.RANKSCORERACE_SHOW_SIGNUPED;
					break;
				case 134:
					instance.errCode = ErrorCode.RANKSCORERACE_RACE_SIGNUPED;
					break;
				case 135:
					instance.errCode = ErrorCode.RANKSCORERACE_SIGNUP_TIME_OVER;
					break;
				case 150:
					instance.errCode = ErrorCode.ROOMS_NO_ROOMS;
					break;
				case 151:
					instance.errCode = ErrorCode.ROOMS_NO_ENOUG_DIAMOND;
					break;
				case 152:
					instance.errCode = ErrorCode.ROOMS_NO_ENOUG_ACTMEETCARD;
					break;
				case 153:
					instance.errCode = ErrorCode.ROOMS_SIGNUP_TIME_OVER;
					break;
				case 154:
					instance.errCode = ErrorCode.ROOMS_ALREAD_SIGNUP;
					break;
				case 155:
					instance.errCode = ErrorCode.ROOMS_INVAID_GOLD_BALANCE;
					break;
				case 156:
					instance.errCode = ErrorCode.ROOMS_INVAID_MEETCARD_BALANCE;
					break;
				case 157:
					instance.errCode = ErrorCode.ROOMS_INVAID_TICKET_BALANCE;
					break;
				case 158:
					instance.errCode = ErrorCode.ROOMS_INVAID_DIAMOND_BALANCE;
					break;
				case 159:
					instance.errCode = ErrorCode.ROOMS_INVAID_CLOSE;
					break;
				case 167:
					instance.errCode = ErrorCode.PRIVATE_ALREADY_IN_CHAT;
					break;
				case 168:
					instance.errCode = ErrorCode.PRIVATE_NO_ENOUGH_DIAMOND;
					break;
				case 169:
					instance.errCode = ErrorCode.PRIVATE_CHAT_EXPIRED;
					break;
				case 170:
					instance.errCode = ErrorCode.PRIVATE_UNAUTH_TO_VIOLATION;
					break;
				case 172:
					instance.errCode = ErrorCode.PRIVATE_INVALID_ROOMID;
					break;
				case 173:
					instance.errCode = ErrorCode.PRIVATE_ALREADY_IN_ROOM;
					break;
				case 174:
					instance.errCode = ErrorCode.PRIVATE_ROOM_TOO_MORE_MSG;
					break;
				case 175:
					instance.errCode = ErrorCode.PRIVATE_ROOM_PLAYER_FULL;
					break;
				case 176:
					instance.errCode = ErrorCode.PRIVATE_CREATE_ROOM_ERR;
					break;
				case 177:
					instance.errCode = ErrorCode.PRIVATE_JOIN_ROOM_ERR;
					break;
				case 178:
					instance.errCode = ErrorCode.PRIVATE_QUIT_ROOM_ERR;
					break;
				case 180:
					instance.errCode = ErrorCode.PRIVATE_ROOM_PERMISSION_DENIED;
					break;
				case 185:
					instance.errCode = ErrorCode.PRIVATE_ROOM_DISMISS;
					break;
				case 190:
					instance.errCode = ErrorCode.PRIVATE_TO_MSG_NULL;
					break;
				case 191:
					instance.errCode = ErrorCode.PRIVATE_DEST_MYSELF_FORBID_PRIVATE_CHAT;
					break;
				case 192:
					instance.errCode = ErrorCode.PRIVATE_CHAT_BLACKLIST;
					break;
				case 193:
					instance.errCode = ErrorCode.PRIVATE_DEST_OFFLINE;
					break;
				case 194:
					instance.errCode = ErrorCode.PRIVATE_DEST_OUTSIDE;
					break;
				case 195:
					instance.errCode = ErrorCode.PRIVATE_ROOMINFO_LOST;
					break;
				case 196:
					instance.errCode = ErrorCode.PRIVATE_ROOM_FORBID;
					break;
				case 197:
					instance.errCode = ErrorCode.PRIVATE_ROOM_NAME_HAS_BEEN_USED;
					break;
				case 198:
					instance.errCode = ErrorCode.PRIVATE_ROOM_NOT_EXIST;
					break;
				case 199:
					instance.errCode = ErrorCode.PRIVATE_QUIT_CHAT;
					break;
				case 200:
					instance.errCode = ErrorCode.PRIVATE_CHAT_ROOM_NAME_TOO_SHORT;
					break;
				case 201:
					instance.errCode = ErrorCode.PRIVATE_CHAT_ROOM_NAME_TOO_LONG;
					break;
				case 202:
					instance.errCode = ErrorCode.PRIVATE_ROOM_HAVE_NOT_OTHER_MEMBER;
					break;
				case 203:
					instance.errCode = ErrorCode.PRIVATE_INVITED_ALREADY_IN_ROOM;
					break;
				case 204:
					instance.errCode = ErrorCode.PRIVATE_HAS_BEEN_ADD_ROOM;
					break;
				case 205:
					instance.errCode = ErrorCode.PRIVATE_HAS_BEEN_ADD_ROOM_BY_OTHER;
					break;
				case 206:
					instance.errCode = ErrorCode.PRIVATE_UPDATE_CHAT_ERR;
					break;
				case 211:
					instance.errCode = ErrorCode.PRIVATE_PLAYER_UN_REGIST;
					break;
				case 212:
					instance.errCode = ErrorCode.PRIVATE_NEED_CHILDREN_COMPLETE_PROTECTION;
					break;
				case 213:
					instance.errCode = ErrorCode.PRIVATE_ALREADY_ADD_OTHER_CHAT;
					break;
				case 214:
					instance.errCode = ErrorCode.PRIVATE_CHAT_MEMBER_FULL;
					break;
				case 215:
					instance.errCode = ErrorCode.PRIVATE_NOT_IN_CHAT;
					break;
				case 216:
					instance.errCode = ErrorCode.PRIVATE_CHAT_MEMBER_DEFAULT;
					break;
				case 217:
					instance.errCode = ErrorCode.PRIVATE_CHAT_ADD_VIOLATION;
					break;
				case 218:
					instance.errCode = ErrorCode.PRIVATE_CHAT_NOT_ALL_QUITED;
					break;
				case 219:
					instance.errCode = ErrorCode.PRIVATE_CHAT_DISALLOW_IMMITED;
					break;
				case 220:
					instance.errCode = ErrorCode.PRIVATE_CHAT_REJECT_IMMITED;
					break;
				case 221:
					instance.errCode = ErrorCode.PRIVATE_CHAT_NOTICE_TOO_LONG;
					break;
				case 222:
					instance.errCode = ErrorCode.PRIVATE_CHAT_ID_CONTINUE;
					break;
				case 223:
					instance.errCode = ErrorCode.PRIVATE_CHAT_ID_REPEAT;
					break;
				case 224:
					instance.errCode = ErrorCode.PRIVATE_CHAT_ID_MIN;
					break;
				case 225:
					instance.errCode = ErrorCode.PRIVATE_CHAT_ID_MAX;
					break;
				case 226:
					instance.errCode = ErrorCode.PRIVATE_CHAT_ID_CONTAIN;
					break;
				case 240:
					instance.errCode = ErrorCode.PRIVATE_ALREADY_IN_INDEPEND_MODE;
					break;
				case 241:
					instance.errCode = ErrorCode.PRIVATE_NOT_IN_CHANNEL;
					break;
				case 242:
					instance.errCode = ErrorCode.PRIVATE_NEED_PASSWORD;
					break;
				case 243:
					instance.errCode = ErrorCode.PRIVATE_ERROR_PASSWORD;
					break;
				case 244:
					instance.errCode = ErrorCode.PRIVATE_CHANNEL_NAME_FORBIDDEN;
					// This label sits out of numeric order among its neighbours. Order inside a
					// switch does not change which branch is taken.
					break;
				case 245:
					instance.errCode = ErrorCode.PRIVATE_CHANNEL_FULL;
					break;
				case 239:
					instance.errCode = ErrorCode.PRIVATE_CHANNEL_NAME_USED;
					break;
				case 246:
					instance.errCode = ErrorCode.PRIVATE_CHANNEL_NAME_TOO_SHORT;
					break;
				case 247:
					instance.errCode = ErrorCode.PRIVATE_CHANNEL_NAME_TOO_LONG;
					break;
				case 248:
					instance.errCode = ErrorCode.PRIVATE_CHANNEL_NOT_EXIST;
					break;
				case 249:
					instance.errCode = ErrorCode.PRIVATE_CHANNEL_NOT_FREE;
					break;
				case 250:
					instance.errCode = ErrorCode.PRIVATE_CHANNEL_NOT_JOIN_ROOM;
					break;
				case 251:
					instance.errCode = ErrorCode.PRIVATE_CHANNEL_NOT_EXIST_ROOM;
					break;
				case 252:
					instance.errCode = ErrorCode.PRIVATE_CHANNEL_NOT_EXIST_USER;
					break;
				case 253:
					instance.errCode = ErrorCode.PRIVATE_ALEADY_IN_ROOM;
					break;
				case 254:
					instance.errCode = ErrorCode.PRIVATE_ALEADY_OCCUPY_ROOM;
					break;
				case 255:
					instance.errCode = ErrorCode.PRIVATE_CHANNEL_NOT_USING_TICKET;
					break;
				case 256:
					instance.errCode = ErrorCode.PRIVATE_CHANNEL_NOT_ENOUGH_TICKET;
					break;
				case 257:
					instance.errCode = ErrorCode.PRIVATE_CHANNEL_EXIST_MEMBERS;
					break;
				case 258:
					instance.errCode = ErrorCode.PRIVATE_CHANNEL_WORLD;
					break;
				case 259:
					instance.errCode = ErrorCode.PRIVATE_CHANNEL_CLUB_ERR;
					break;
				case 260:
					instance.errCode = ErrorCode.PRIVATE_CHAT_ROOM_NEED_OPEN;
					break;
				case 261:
					instance.errCode = ErrorCode.PRIVATE_CHAT_ROOM_NOT_FOUND;
					break;
				case 262:
					instance.errCode = ErrorCode.PRIVATE_ROOM_GET_CHANNEL_NULL;
					break;
				case 263:
					instance.errCode = ErrorCode.PRIVATE_CHAT_PASSWD_EMPTY;
					break;
				case 264:
					instance.errCode = ErrorCode.PRIVATE_ROOM_MAX_MEMBER_LESS;
					break;
				case 265:
					instance.errCode = ErrorCode.PRIVATE_ROOM_NOT_LIB_ROOM;
					break;
				case 266:
					instance.errCode = ErrorCode.PRIVATE_CHAT_HALL_NAME;
					break;
				case 267:
					instance.errCode = ErrorCode.PRIVATE_NOT_IN_PEOPLECHAT_HALL;
					break;
				case 280:
					instance.errCode = ErrorCode.PRIVATE_CHAT_ID_FORBID_PAUSE;
					break;
				case 281:
					instance.errCode = ErrorCode.PRIVATE_NOT_NEED_COMPLETE_PROTECTION;
					break;
				case 282:
					instance.errCode = ErrorCode.PRIVATE_ROOM_MEMBER_LIMIT;
					break;
				case 283:
					instance.errCode = ErrorCode.PRIVATE_CHAT_CREATE_LIMIT;
					break;
				case 300:
					instance.errCode = ErrorCode.USE_GIF_EXPRESSION_NO_EXPRESSION;
					break;
				case 301:
					instance.errCode = ErrorCode.USE_GIF_EXPRESSION_NO_ENOUGH_DIAMOND;
					break;
				case 302:
					instance.errCode = ErrorCode.USE_GIF_EXPRESSION_ONLY_VIP2;
					break;
				case 303:
					instance.errCode = ErrorCode.USE_GIF_BOARDCAST_STRENGTH_TOO_LOW;
					break;
				case 304:
					instance.errCode = ErrorCode.USE_GIF_BOARDCAST_NOT_EXIST;
					break;
				case 305:
					instance.errCode = ErrorCode.USE_GIF_INTERVAL_TOO_SHORT;
					break;
				case 340:
					instance.errCode = ErrorCode.COCOZZ_ERR_NOT_CONTENT;
					break;
				case 341:
					instance.errCode = ErrorCode.COCOZZ_ERR_DIAMOND_DISALLOW;
					break;
				case 342:
					instance.errCode = ErrorCode.COCOZZ_ERR_DIAMOND_NOT_SUFFICIENT;
					break;
				case 343:
					instance.errCode = ErrorCode.COCOZZ_ERR_EXPRESSSION_NOT_EXIST;
					break;
				case 344:
					instance.errCode = ErrorCode.COCOZZ_EEEOR_SCREENSHOT_FAIL;
					break;
				case 361:
					instance.errCode = ErrorCode.MAILCHAT_ERR_STRENGTH_TOO_LOW;
					break;
				case 362:
					instance.errCode = ErrorCode.MAILCHAT_ERR_PLAYER_IN_BLACKLIST;
					break;
				case 363:
					instance.errCode = ErrorCode.MAILCHAT_ERR_IN_CHAT_CHANNEL_QUIT_CHNNEL;
					break;
				case 364:
					instance.errCode = ErrorCode.MAILCHAT_ERR_IN_CHAT_CHANNEL_INVITE_ANOTHER_SE;
					break;
				case 365:
					instance.errCode = ErrorCode.MAILCHAT_ERR_STRENGTH_TOO_LOW_QUIT_CHANNEL;
					break;
				case 366:
					instance.errCode = ErrorCode.MAILCHAT_ERR_IN_CHANNEL_BY_INVITE_SE;
					break;
				case 367:
					instance.errCode = ErrorCode.MAILCHAT_ERR_IN_CHANNEL_BYFORCE;
					break;
				case 368:
					instance.errCode = ErrorCode.MAILCHAT_ERR_IN_CHANNEL_RECENT_TICKET;
					break;
				case 369:
					instance.errCode = ErrorCode.MAILCHAT_ERR_AFTER_VIP_INHIGH_CHANNEL;
					break;
				case 420:
					instance.errCode = ErrorCode.CHALLENGE_UNKOWN_LINE;
					break;
				case 421:
					instance.errCode = ErrorCode.CHALLENGE_SRCPLAYER_LOGIC_INFO_ILLEGAL;
					break;
				case 422:
					instance.errCode = ErrorCode.CHALLENGE_DESTPLAYER_LOGIC_INFO_ILLEGAL;
					break;
				case 423:
					instance.errCode = ErrorCode.CHALLENGE_FIGHT_RESULT_GET_INFO_ERROR;
					break;
				case 440:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_QUIT_DIRECT_ERR;
					break;
				case 441:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_QUIT_DIRECT_ERR_GET_NAME_ERR;
					break;
				case 442:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_QUIT_DIRECT_ERR_SESSION_NOT_EXIST;
					break;
				case 443:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_QUIT_DIRECT_ERR_HAS_NO_SESSION;
					break;
				case 444:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_PREPARE_QUIT_ERR;
					break;
				case 445:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_PREPARE_QUIT_ERR_OTHER_OP;
					break;
				case 446:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_PREPARE_QUIT_ERR_GET_NAME_ERR;
					break;
				case 447:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_PREPARE_QUIT_ERR_SESSION_NOT_EXIST;
					break;
				case 448:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_PREPARE_QUIT_ERR_HAS_NO_SESSION;
					break;
				case 449:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_PREPARE_QUIT_ERR_OTHER_QUIT;
					break;
				case 450:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_AGREE_PREPARE_ERR;
					break;
				case 451:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_AGREE_PREPARE_ERR_OTHER_OP;
					break;
				case 452:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_AGREE_PREPARE_ERR_GET_NAME_ERR;
					break;
				case 453:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_AGREE_PREPARE_ERR_SESSION_NOT_EXIST;
					break;
				case 454:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_AGREE_PREPARE_ERR_HAS_NO_SESSION;
					break;
				case 455:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_REJECT_PREPARE_ERR;
					break;
				case 456:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_REJECT_PREPARE_ERR_OTHER_OP;
					break;
				case 457:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_REJECT_PREPARE_ERR_GET_NAME_ERR;
					break;
				case 458:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_REJECT_PREPARE_ERR_SESSION_NOT_EXIST;
					break;
				case 459:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_REJECT_PREPARE_ERR_HAS_NO_SESSION;
					break;
				case 460:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_CANCEL_PREPARE_ERR;
					break;
				case 461:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_CANCEL_PREPARE_ERR_GET_NAME_ERR;
					break;
				case 462:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_CANCEL_PREPARE_ERR_SESSION_NOT_EXIST;
					break;
				case 463:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_CANCEL_PREPARE_ERR_HAS_NO_SESSION;
					break;
				case 464:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_TIMEOUT_PREPARE;
					break;
				case 465:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_TIMEOUT_AGREE;
					break;
				case 466:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_BEGIN_OTHER_READY_ERR;
					break;
				case 467:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_BEGIN_OTHER_READY_ERR_GET_NAME_ERR;
					break;
				case 468:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_BEGIN_OTHER_READY_ERR_SESSION_NOT_EXIST;
					break;
				case 469:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_BEGIN_OTHER_READY_ERR_HAS_NO_SESSION;
					break;
				case 470:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_TIMEOUT_BEGIN_OTHER_READY;
					break;
				case 471:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_TIMEOUT_BEGIN_BEIREADY_OTHER;
					break;
				case 472:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_NO_ENOUGH_BALANCE;
					break;
				case 473:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_TERMINAL_ERR;
					break;
				case 474:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_OTHER_JUST_OFFLIND;
					break;
				case 475:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_IN_ROOM;
					break;
				case 476:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_IN_BIG_WORLD;
					break;
				case 500:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_QUIT_DIRECT_ERR_INTERNAL_ERR;
					break;
				case 501:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_PREPARE_QUIT_ERR_INTERNAL_ERR;
					break;
				case 502:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_AGREE_PREPARE_ERR_INTERNAL_ERR;
					break;
				case 503:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_REJECT_PREPARE_ERR_INTERNAL_ERR;
					break;
				case 504:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_CANCEL_PREPARE_ERR_INTERNAL_ERR;
					break;
				case 505:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_BEGIN_OTHER_READY_ERR_INTERNAL_ERR;
					break;
				case 506:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_TIMEOUT_PREPARE_IN_1;
					break;
				case 507:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_TIMEOUT_PREPARE_INTERNAL_ERR;
					break;
				case 508:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_TIMEOUT_PREPARE_GET_NAME_ERR;
					break;
				case 509:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_TIMEOUT_PREPARE_SRC_OFFLINE;
					break;
				case 510:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_TIMEOUT_PREPARE_DEST_OFFLINE;
					break;
				case 511:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_TIMEOUT_AGREE_IN_1;
					break;
				case 512:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_TIMEOUT_AGREE_INTERNAL_ERR;
					break;
				case 513:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_TIMEOUT_AGREE_GET_NAME_ERR;
					break;
				case 514:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_TIMEOUT_AGREE_SRC_OFFLINE;
					break;
				case 515:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_TIMEOUT_AGREE_DEST_OFFLINE;
					break;
				case 516:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_TIMEOUT_BEGIN_OTHER_READY_ERR_INTERNAL_ERR;
					break;
				case 517:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_TIMEOUT_BEGIN_OTHER_READY_IN_1;
					break;
				case 518:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_TIMEOUT_BEGIN_OTHER_READY_GET_NAME_ERR;
					break;
				case 519:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_TIMEOUT_BEGIN_OTHER_READY_SRC_OFFLINE;
					break;
				case 520:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_TIMEOUT_BEGIN_OTHER_READY_DEST_OFFLINE;
					break;
				case 521:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_TIMEOUT_BEGIN_BEIREADY_OTHER_IN_1;
					break;
				case 522:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_TIMEOUT_BEGIN_BEIREADY_OTHER_INTERNAL_ERR;
					break;
				case 523:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_TIMEOUT_BEGIN_BEIREADY_OTHER_GET_NAME_ERR;
					break;
				case 524:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_TIMEOUT_BEGIN_BEIREADY_OTHER_SRC_OFFLINE;
					break;
				case 525:
					instance.errCode = ErrorCode.CHALLENGE_SESSION_TIMEOUT_BEGIN_BEIREADY_OTHER_DEST_OFFLINE;
					break;
				case 526:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_NO_ENOUGH_BALANCE_IN_1;
					break;
				case 527:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_NO_ENOUGH_BALANCE_INTERNAL_ERR;
					break;
				case 528:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_NO_ENOUGH_BALANCE_GET_NAME_ERR;
					break;
				case 529:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_NO_ENOUGH_BALANCE_SRC_OFFLINE;
					break;
				case 530:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_NO_ENOUGH_BALANCE_DEST_OFFLINE;
					break;
				case 531:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_TERMINAL_ERR_IN_1;
					break;
				case 532:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_TERMINAL_ERR_INTERNAL_ERR;
					break;
				case 533:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_TERMINAL_ERR_GET_NAME_ERR;
					break;
				case 534:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_TERMINAL_ERR_SRC_OFFLINE;
					break;
				case 535:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_TERMINAL_ERR_DEST_OFFLINE;
					break;
				case 536:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_OTHER_JUST_OFFLIND_IN_1;
					break;
				case 537:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_OTHER_JUST_OFFLIND_INTERNAL_ERR;
					break;
				case 538:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_OTHER_JUST_OFFLIND_GET_NAME_ERR;
					break;
				case 539:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_OTHER_JUST_OFFLIND_SRC_OFFLINE;
					break;
				case 540:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_OTHER_JUST_OFFLIND_DEST_OFFLINE;
					break;
				case 541:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_IN_ROOM_IN_1;
					break;
				case 542:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_IN_ROOM_INTERNAL_ERR;
					break;
				case 543:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_IN_ROOM_GET_NAME_ERR;
					break;
				case 544:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_IN_ROOM_SRC_OFFLINE;
					break;
				case 545:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_IN_ROOM_DEST_OFFLINE;
					break;
				case 546:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_IN_BIG_WORLD_IN_1;
					break;
				case 547:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_IN_BIG_WORLD_INTERNAL_ERR;
					break;
				case 548:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_IN_BIG_WORLD_GET_NAME_ERR;
					break;
				case 549:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_IN_BIG_WORLD_SRC_OFFLINE;
					break;
				case 550:
					instance.errCode = ErrorCode.CHALLENGE_SENDREPLAY_ERR_IN_BIG_WORLD_DEST_OFFLINE;
					break;
				case 551:
					instance.errCode = ErrorCode.CHALLENGE_FIGHT_RESULT_GET_INFO_ERROR_IN_1;
					break;
				case 552:
					instance.errCode = ErrorCode.CHALLENGE_FIGHT_RESULT_GET_INFO_ERROR_INTERNAL_ERR;
					break;
				case 553:
					instance.errCode = ErrorCode.CHALLENGE_FIGHT_RESULT_GET_INFO_ERROR_GET_NAME_ERR;
					break;
				case 554:
					instance.errCode = ErrorCode.CHALLENGE_FIGHT_RESULT_GET_INFO_ERROR_SRC_OFFLINE;
					break;
				case 560:
					instance.errCode = ErrorCode.CHALLENGE_FIGHT_RESULT_GET_INFO_ERROR_DEST_OFFLINE;
					break;
				case 561:
					instance.errCode = ErrorCode.CHALLENGE_RESUTL_PREPARE_LOCK_SRC;
					break;
				case 562:
					instance.errCode = ErrorCode.CHALLENGE_RESULT_AGREE_LOCK_DEST;
					break;
				case 563:
					instance.errCode = ErrorCode.CHALLENGE_RESULT_LOCK_SRC_INTERNAL_ERR;
					break;
				case 564:
					instance.errCode = ErrorCode.CHALLENGE_RESULT_LOCK_DEST_INTERNAL_ERR;
					break;
				case 565:
					instance.errCode = ErrorCode.CHALLENGE_RESUTL_PREPARE_LOCK_SRC_IN_1;
					break;
				case 566:
					instance.errCode = ErrorCode.CHALLENGE_RESULT_AGREE_LOCK_DEST_IN_1;
					break;
				case 567:
					instance.errCode = ErrorCode.CHALLENGE_RESULT_LOCK_SRC_GET_NAME;
					break;
				case 568:
					instance.errCode = ErrorCode.CHALLENGE_RESULT_LOCK_DEST_GET_NAME;
					break;
				case 600:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_QUIT_DIRECT_ERR;
					break;
				case 601:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_QUIT_DIRECT_ERR_GET_NAME_ERR;
					break;
				case 602:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_QUIT_DIRECT_ERR_SESSION_NOT_EXIST;
					break;
				case 603:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_QUIT_DIRECT_ERR_HAS_NO_SESSION;
					break;
				case 604:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_PREPARE_QUIT_ERR;
					break;
				case 605:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_PREPARE_QUIT_ERR_OTHER_OP;
					break;
				case 606:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_PREPARE_QUIT_ERR_GET_NAME_ERR;
					break;
				case 607:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_PREPARE_QUIT_ERR_SESSION_NOT_EXIST;
					break;
				case 608:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_PREPARE_QUIT_ERR_HAS_NO_SESSION;
					break;
				case 609:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_PREPARE_QUIT_ERR_OTHER_QUIT;
					break;
				case 610:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_AGREE_PREPARE_ERR;
					break;
				case 611:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_AGREE_PREPARE_ERR_OTHER_OP;
					break;
				case 612:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_AGREE_PREPARE_ERR_GET_NAME_ERR;
					break;
				case 613:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_AGREE_PREPARE_ERR_SESSION_NOT_EXIST;
					break;
				case 614:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_AGREE_PREPARE_ERR_HAS_NO_SESSION;
					break;
				case 615:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_REJECT_PREPARE_ERR;
					break;
				// 618 and 619 come before 616 here. Only the value matters, not the position.
				case 618:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_REJECT_PREPARE_ERR_INTERNAL_ERR;
					break;
				case 619:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_REJECT_PREPARE_ERR_GET_NAME_ERR;
					break;
				case 616:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_REJECT_PREPARE_ERR_OTHER_OP;
					break;
				case 620:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_REJECT_PREPARE_ERR_SESSION_NOT_EXIST;
					break;
				case 621:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_REJECT_PREPARE_ERR_HAS_NO_SESSION;
					break;
				case 622:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_CANCEL_PREPARE_ERR;
					break;
				case 623:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_CANCEL_PREPARE_ERR_GET_NAME_ERR;
					break;
				case 624:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_CANCEL_PREPARE_ERR_SESSION_NOT_EXIST;
					break;
				case 625:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_CANCEL_PREPARE_ERR_HAS_NO_SESSION;
					break;
				case 626:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_TIMEOUT_PREPARE;
					break;
				case 627:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_TIMEOUT_AGREE;
					break;
				case 630:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_BEGIN_OTHER_READY_ERR;
					break;
				case 631:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_BEGIN_OTHER_READY_ERR_GET_NAME_ERR;
					break;
				case 632:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_BEGIN_OTHER_READY_ERR_SESSION_NOT_EXIST;
					break;
				case 633:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_BEGIN_OTHER_READY_ERR_HAS_NO_SESSION;
					break;
				case 634:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_TIMEOUT_BEGIN_OTHER_READY;
					break;
				case 635:
					instance.errCode = ErrorCode.BIGWORLD_SESSION_TIMEOUT_BEGIN_BEIREADY_OTHER;
					break;
				case 636:
					instance.errCode = ErrorCode.BIGWORLD_SENDREPLAY_ERR_NO_ENOUGH_BALANCE;
					break;
				case 637:
					instance.errCode = ErrorCode.BIGWORLD_SENDREPLAY_ERR_TERMINAL_ERR;
					break;
				case 638:
					instance.errCode = ErrorCode.BIGWORLD_SENDREPLAY_ERR_OTHER_JUST_OFFLIND;
					break;
				case 639:
					instance.errCode = ErrorCode.BIGWORLD_SENDREPLAY_ERR_IN_ROOM;
					break;
				case 640:
					instance.errCode = ErrorCode.BIGWORLD_SENDREPLAY_ERR_IN_BIG_WORLD;
					break;
				case 641:
					instance.errCode = ErrorCode.BIGWORLD_FIGHT_RESULT_GET_INFO_ERROR;
					break;
				case 642:
					instance.errCode = ErrorCode.BIGWORLD_RESULT_LOCK_SRC_INTERNAL_ERR;
					break;
				case 650:
					instance.errCode = ErrorCode.BIGWORLD_RESULT_LOCK_DEST_INTERNAL_ERR;
					break;
				case 651:
					instance.errCode = ErrorCode.BIGWORLD_RESULT_LOCK_SRC_IN_1;
					break;
				case 652:
					instance.errCode = ErrorCode.BIGWORLD_RESULT_LOCK_DEST_IN_1;
					break;
				case 653:
					instance.errCode = ErrorCode.BIGWORLD_RESULT_LOCK_SRC_GET_NAME;
					break;
				case 654:
					instance.errCode = ErrorCode.BIGWORLD_RESULT_LOCK_DEST_GET_NAME;
					break;
				case 655:
					instance.errCode = ErrorCode.BIGWORLD_LEVEL_SESSION_FIGHT_LINE_IS_OCCUPY;
					break;
				case 656:
					instance.errCode = ErrorCode.BIGWORLD_LEVEL_SESSION_NOT_EXIST;
					break;
				case 657:
					instance.errCode = ErrorCode.BIGWORLD_LEVEL_SESSION_SRCPLAYER_MATCHID_DISMATCHED;
					break;
				case 658:
					instance.errCode = ErrorCode.BIGWORLD_LEVEL_SESSION_DESTPLAYER_MATCHID_DISMATCHED;
					break;
				case 659:
					instance.errCode = ErrorCode.BIGWORLD_LEVEL_SESSION_FIGHT_CREATE_FAILED;
					break;
				case 670:
					instance.errCode = ErrorCode.BIGWORLD_PARTY_FIGHT_DESTPLAYER_OCCUPIED;
					break;
				case 671:
					instance.errCode = ErrorCode.BIGWORLD_PARTY_FIGHT_DESTPLAYER_OCCUPIED_BY_ELSE;
					break;
				case 672:
					instance.errCode = ErrorCode.BIGWORLD_RANDOM_FIGHT_CREATE_FAILED;
					break;
				case 673:
					instance.errCode = ErrorCode.BIGWORLD_RANDOM_FIGHT_NOT_EXIST_DESTPLAYER;
					break;
				case 674:
					instance.errCode = ErrorCode.BIGWORLD_RANDOM_FIGHT_CONTENT_INVALD;
					break;
				case 675:
					instance.errCode = ErrorCode.BIGWORLD_PARTY_FIGHT_NOT_EXIST_DESTPLAYER;
					break;
				case 680:
					instance.errCode = ErrorCode.BIGWORLD_PUSH_VIRTUAL_COST_NO_SENDER_NAME;
					break;
				case 681:
					instance.errCode = ErrorCode.BIGWORLD_PUSH_VIRTUAL_COST_NO_FIGHT_INFO;
					break;
				case 690:
					instance.errCode = ErrorCode.HORSERACE_SESSION_QUIT_DIRECT_ERR;
					break;
				case 691:
					instance.errCode = ErrorCode.HORSERACE_SESSION_QUIT_DIRECT_ERR_GET_NAME_ERR;
					break;
				case 692:
					instance.errCode = ErrorCode.HORSERACE_SESSION_QUIT_DIRECT_ERR_SESSION_NOT_EXIST;
					break;
				case 693:
					instance.errCode = ErrorCode.HORSERACE_SESSION_QUIT_DIRECT_ERR_HAS_NO_SESSION;
					break;
				case 694:
					instance.errCode = ErrorCode.HORSERACE_SESSION_PREPARE_QUIT_ERR;
					break;
				case 695:
					instance.errCode = ErrorCode.HORSERACE_SESSION_PREPARE_QUIT_ERR_OTHER_OP;
					break;
				case 696:
					instance.errCode = ErrorCode.HORSERACE_SESSION_PREPARE_QUIT_ERR_GET_NAME_ERR;
					break;
				case 697:
					instance.errCode = ErrorCode.HORSERACE_SESSION_PREPARE_QUIT_ERR_SESSION_NOT_EXIST;
					break;
				case 698:
					instance.errCode = ErrorCode.HORSERACE_SESSION_PREPARE_QUIT_ERR_HAS_NO_SESSION;
					break;
				case 699:
					instance.errCode = ErrorCode.HORSERACE_SESSION_PREPARE_QUIT_ERR_OTHER_QUIT;
					break;
				case 700:
					instance.errCode = ErrorCode.HORSERACE_SESSION_AGREE_PREPARE_ERR;
					break;
				case 701:
					instance.errCode = ErrorCode.HORSERACE_SESSION_AGREE_PREPARE_ERR_OTHER_OP;
					break;
				case 702:
					instance.errCode = ErrorCode.HORSERACE_SESSION_AGREE_PREPARE_ERR_GET_NAME_ERR;
					break;
				case 703:
					instance.errCode = ErrorCode.HORSERACE_SESSION_AGREE_PREPARE_ERR_SESSION_NOT_EXIST;
					break;
				case 704:
					instance.errCode = ErrorCode.HORSERACE_SESSION_AGREE_PREPARE_ERR_HAS_NO_SESSION;
					break;
				case 705:
					instance.errCode = ErrorCode.HORSERACE_SESSION_REJECT_PREPARE_ERR;
					break;
				case 706:
					instance.errCode = ErrorCode.HORSERACE_SESSION_REJECT_PREPARE_ERR_OTHER_OP;
					break;
				case 707:
					instance.errCode = ErrorCode.HORSERACE_SESSION_REJECT_PREPARE_ERR_GET_NAME_ERR;
					break;
				case 730:
					instance.errCode = ErrorCode.HORSERACE_SESSION_CANCEL_PREPARE_ERR;
					break;
				case 731:
					instance.errCode = ErrorCode.HORSERACE_SESSION_CANCEL_PREPARE_ERR_GET_NAME_ERR;
					break;
				case 732:
					instance.errCode = ErrorCode.HORSERACE_SESSION_CANCEL_PREPARE_ERR_SESSION_NOT_EXIST;
					break;
				case 733:
					instance.errCode = ErrorCode.HORSERACE_SESSION_CANCEL_PREPARE_ERR_HAS_NO_SESSION;
					break;
				case 734:
					instance.errCode = ErrorCode.HORSERACE_SESSION_TIMEOUT_PREPARE;
					break;
				case 735:
					instance.errCode = ErrorCode.HORSERACE_SESSION_TIMEOUT_AGREE;
					break;
				case 736:
					instance.errCode = ErrorCode.HORSERACE_SESSION_BEGIN_OTHER_READY_ERR;
					break;
				case 737:
					instance.errCode = ErrorCode.HORSERACE_SESSION_BEGIN_OTHER_READY_ERR_GET_NAME_ERR;
					break;
				case 738:
					instance.errCode = ErrorCode.HORSERACE_SESSION_BEGIN_OTHER_READY_ERR_SESSION_NOT_EXIST;
					break;
				case 739:
					instance.errCode = ErrorCode.HORSERACE_SESSION_BEGIN_OTHER_READY_ERR_HAS_NO_SESSION;
					break;
				case 740:
					instance.errCode = ErrorCode.HORSERACE_SESSION_TIMEOUT_BEGIN_OTHER_READY;
					break;
				case 741:
					instance.errCode = ErrorCode.HORSERACE_SESSION_TIMEOUT_BEGIN_BEIREADY_OTHER;
					break;
				case 742:
					instance.errCode = ErrorCode.HORSERACE_SENDREPLAY_ERR_NO_ENOUGH_BALANCE;
					break;
				case 743:
					instance.errCode = ErrorCode.HORSERACE_SENDREPLAY_ERR_TERMINAL_ERR;
					break;
				case 744:
					instance.errCode = ErrorCode.HORSERACE_SENDREPLAY_ERR_OTHER_JUST_OFFLIND;
					break;
				case 745:
					instance.errCode = ErrorCode.HORSERACE_SENDREPLAY_ERR_IN_ROOM;
					break;
				case 746:
					instance.errCode = ErrorCode.HORSERACE_SENDREPLAY_ERR_IN_BIG_WORLD;
					break;
				case 747:
					instance.errCode = ErrorCode.HORSERACE_FIGHT_RESULT_GET_INFO_ERROR;
					break;
				case 760:
					instance.errCode = ErrorCode.HORSERACE_RESULT_LOCK_SRC_INTERNAL_ERR;
					break;
				case 761:
					instance.errCode = ErrorCode.HORSERACE_RESULT_LOCK_DEST_INTERNAL_ERR;
					break;
				case 762:
					instance.errCode = ErrorCode.HORSERACE_RESULT_LOCK_SRC_IN_1;
					break;
				case 763:
					instance.errCode = ErrorCode.HORSERACE_RESULT_LOCK_DEST_IN_1;
					break;
				case 764:
					instance.errCode = ErrorCode.HORSERACE_RESULT_LOCK_SRC_GET_NAME;
					break;
				case 765:
					instance.errCode = ErrorCode.HORSERACE_RESULT_LOCK_DEST_GET_NAME;
					break;
				case 800:
					instance.errCode = ErrorCode.CHATROOM_ERR_ROOM_COUNT_LIMIT;
					break;
				case 801:
					instance.errCode = ErrorCode.CHATROOM_ERR_INVALID_BALANCE;
					break;
				case 802:
					instance.errCode = ErrorCode.CHATROOM_ERR_ROOM_PLAYER_LIMIT;
					break;
				case 803:
					instance.errCode = ErrorCode.CHATROOM_ERR_ROOM_LIMIT;
					break;
				case 804:
					instance.errCode = ErrorCode.CHATROOM_ERR_ROOM_NAME_LIMIT;
					break;
				case 805:
					instance.errCode = ErrorCode.CHATROOM_ERR_ON_ROOM_NOT_FIND;
					break;
				case 806:
					instance.errCode = ErrorCode.CHATROOM_ERR_ROOM_NOT_FIND;
					break;
				case 807:
					instance.errCode = ErrorCode.CHATROOM_ERR_NOT_CREATOR;
					break;
				case 808:
					instance.errCode = ErrorCode.CHATROOM_ERR_NOT_CREATOR_AND_FORCE_QUIT;
					break;
				case 809:
					instance.errCode = ErrorCode.CHATROOM_ERR_ROOM_VIP_LIMIT;
					break;
				case 810:
					instance.errCode = ErrorCode.CHATROOM_ERR_PASSWORD_ERROR;
					break;
				case 811:
					instance.errCode = ErrorCode.CHATROOM_ERR_ALREADY_IN_ROOM;
					break;
				case 812:
					instance.errCode = ErrorCode.CHATROOM_ERR_ALREADY_LEADER;
					break;
				case 813:
					instance.errCode = ErrorCode.CHATROOM_ERR_VALID_INPUT_PASSWORD;
					break;
				case 814:
					instance.errCode = ErrorCode.CHATROOM_ERR_VALID_INPUT_ROOMNAME;
					break;
				case 815:
					instance.errCode = ErrorCode.CHATROOM_ERR_LEAVE_BIG_WORLD;
					break;
				case 816:
					instance.errCode = ErrorCode.CHATROOM_ERR_ENTER_BIG_WORLD;
					break;
				case 820:
					instance.errCode = ErrorCode.CHATROOM_ERR_INVALID_STRING;
					break;
				case 821:
					instance.errCode = ErrorCode.CHATROOM_ERR_INVALID_ROOM;
					break;
				case 830:
					instance.errCode = ErrorCode.CHATROOM_ERR_INNER_ERROR;
					break;
				case 835:
					instance.errCode = ErrorCode.CHATROOM_ERR_INNER_ERROR_REDIS_CONTEXT_LOSE;
					break;
				case 836:
					instance.errCode = ErrorCode.CHATROOM_ERR_INNER_ERROR_REDIS_TASK_FAIL;
					break;
				case 837:
					instance.errCode = ErrorCode.CHATROOM_ERR_INNER_ERROR_SERV;
					break;
				case 838:
					instance.errCode = ErrorCode.CHATROOM_ERR_INNER_ERROR_PARALLEL_ERROR;
					break;
				case 840:
					instance.errCode = ErrorCode.CHATROOM_ERR_ONROOM_INNER_ERROR;
					break;
				case 841:
					instance.errCode = ErrorCode.CHATROOM_ERR_ONROOM_LEADER_LEFT;
					break;
				case 842:
					instance.errCode = ErrorCode.CHATROOM_ERR_ONROOM_CLOSED;
					break;
				case 843:
					instance.errCode = ErrorCode.CHATROOM_ERR_ONROOM_KICK;
					break;
				case 844:
					instance.errCode = ErrorCode.CHATROOM_ERR_ONROOM_PLAYING;
					break;
				case 845:
					instance.errCode = ErrorCode.CHATROOM_ERR_ONROOM_RE_GAME_ID_CONFLICT;
					break;
				case 846:
					instance.errCode = ErrorCode.CHATROOM_ERR_ONROOM_ENTER_LIMIT;
					break;
				case 847:
					instance.errCode = ErrorCode.CHATROOM_ERR_ONROOM_INVITE_CONFLICT;
					break;
				case 860:
					instance.errCode = ErrorCode.CHATROOM_ERR_BLACKLIST_INNER;
					break;
				case 861:
					instance.errCode = ErrorCode.CHATROOM_ERR_BLACKLIST_IS_VIP;
					break;
				// 865 is listed before 862 to 864. The mapping is by value, so this order has no
				// effect.
				case 865:
					instance.errCode = ErrorCode.CHATROOM_ERR_BLACKLIST_NOT_FIND;
					break;
				case 862:
					instance.errCode = ErrorCode.CHATROOM_ERR_BLACKLIST_FULL;
					break;
				case 863:
					instance.errCode = ErrorCode.CHATROOM_ERR_BLACKLIST_ALREADY_IN;
					break;
				case 864:
					instance.errCode = ErrorCode.CHATROOM_ERR_BLACKLIST_LEADER_IN_BLACKLIST;
					break;
				case 880:
					instance.errCode = ErrorCode.CHATROOM_ERR_MIC_ALREADY_OPEN;
					break;
				case 881:
					instance.errCode = ErrorCode.CHATROOM_ERR_MIC_NO_OPEN;
					break;
				case 882:
					instance.errCode = ErrorCode.CHATROOM_ERR_MIC_NUM_OVER;
					break;
				case 883:
					instance.errCode = ErrorCode.CHATROOM_ERR_MIC_IS_BUSY;
					break;
				case 900:
					instance.errCode = ErrorCode.THREE_WEEK_BACK_ERR_BACK_INFO_NOT_EXITS;
					break;
				case 901:
					instance.errCode = ErrorCode.THREE_WEEK_BACK_ERR_BACK_INFO_TIMEOUT;
					break;
				case 902:
					instance.errCode = ErrorCode.THREE_WEEK_BACK_ERR_BACK_SELF;
					break;
				case 903:
					instance.errCode = ErrorCode.THREE_WEEK_BACK_ERR_NO_BACK_TIMES;
					break;
				case 904:
					instance.errCode = ErrorCode.THREE_WEEK_DRAW_ERR_SELF_NO_GIFT;
					break;
				case 905:
					instance.errCode = ErrorCode.THREE_WEEK_DRAW_ERR_TARGET_NO_GIFT;
					break;
				case 906:
					instance.errCode = ErrorCode.THREE_WEEK_DRAW_ERR_TARGET_CARD_ITEM_EMPTY;
					break;
				case 907:
					instance.errCode = ErrorCode.THREE_WEEK_BACKLIST_ERR_SERVICE;
					break;
				case 910:
					instance.errCode = ErrorCode.VIPZTC_INNER_ERROR;
					break;
				case 911:
					instance.errCode = ErrorCode.VIPZTC_NOT_VIP;
					break;
				case 912:
					instance.errCode = ErrorCode.VIPZTC_CHAT_REDIS_FAILED;
					break;
				case 913:
					instance.errCode = ErrorCode.VIPZTC_CHAT_APPLY_USING_TICKET;
					break;
				case 914:
					instance.errCode = ErrorCode.VIPZTC_CHAT_APPLY_NOT_ENOUGH_TICKET;
					break;
				case 915:
					instance.errCode = ErrorCode.VIPZTC_CHAT_APPLY_NICKNAME_TOO_SHORT;
					break;
				case 916:
					instance.errCode = ErrorCode.VIPZTC_CHAT_APPLY_NICKNAME_TOO_LONG;
					break;
				case 917:
					instance.errCode = ErrorCode.VIPZTC_CHAT_APPLY_INVALID_INPUT;
					break;
				case 918:
					instance.errCode = ErrorCode.VIPZTC_CHAT_APPLY_INVALID_MEMBR_COUNT_OUTRANGE;
					break;
				case 919:
					instance.errCode = ErrorCode.VIPZTC_CHAT_APPLY_INVALID_MEMBR_COUNT_OUTRANGE_2;
					break;
				case 920:
					instance.errCode = ErrorCode.VIPZTC_CHAT_ADD_OR_REMOVE_INVALID;
					break;
				case 922:
					instance.errCode = ErrorCode.VIPZTC_BLACKLIST_FULL;
					break;
				case 923:
					instance.errCode = ErrorCode.VIPZTC_ALREADY_IN_SAME_ZTC;
					break;
				case 924:
					instance.errCode = ErrorCode.VIPZTC_ALREADY_IN_OTHER_ZTC;
					break;
				case 925:
					instance.errCode = ErrorCode.VIPZTC_NOT_IN_SAME_ZTC;
					break;
				// 51003 lies far outside the surrounding 9xx range but is still matched by value.
				// Removing this case would make that number hit the default branch.
				case 51003:
					instance.errCode = ErrorCode.VIPZTC_UPDATEUI_VIPEXP;
					break;
				case 930:
					instance.errCode = ErrorCode.SPORT_ERR_INUSE_TRAINING_COURSE_IS_INVALID;
					break;
				case 931:
					instance.errCode = ErrorCode.SPORT_ERR_REQ_TRAINING_COURSE_FAIL;
					break;
				case 932:
					instance.errCode = ErrorCode.SPORT_ERR_REQ_GROUP_COURSE_LIST_FAIL;
					break;
				case 940:
					instance.errCode = ErrorCode.SPORT_CODE_FIGHT_CREATE_FAIL;
					break;
				case 941:
					instance.errCode = ErrorCode.SPORT_CODE_FROM_OR_TO_PLAYER_ERR;
					break;
				case 942:
					instance.errCode = ErrorCode.SPORT_CODE_IN_TEAM_DENIED_ACTION;
					break;
				case 943:
					instance.errCode = ErrorCode.SPORT_CODE_NOT_ENOUGH_DIAMOND;
					break;
				case 944:
					instance.errCode = ErrorCode.SPORT_CODE_REMOVE_FIGHT_STORE_FAILED;
					break;
				case 945:
					instance.errCode = ErrorCode.SPORT_CODE_ENTER_FAILED;
					break;
				case 946:
					instance.errCode = ErrorCode.SPORT_CODE_EMPTY_OTHER_SETTLE_INFO;
					break;
				case 947:
					instance.errCode = ErrorCode.SPORT_CODE_FIGHT_RESULT_FAILED;
					break;
				case 948:
					instance.errCode = ErrorCode.SPORT_CODE_FIGHT_QUERY_INFO_ERR_RESULT_FAILED_1;
					break;
				case 949:
					instance.errCode = ErrorCode.SPORT_CODE_FIGHT_QUERY_INFO_ERR_RESULT_FAILED_2;
					break;
				case 950:
					instance.errCode = ErrorCode.SPORT_CODE_FIGHT_QUERY_INFO_ERR_RESULT_FAILED_3;
					break;
				case 951:
					instance.errCode = ErrorCode.SPORT_CODE_FIGHT_RESULT_SUCCESS_WITH_FAILED_1;
					break;
				case 952:
					instance.errCode = ErrorCode.SPORT_CODE_FIGHT_RESULT_SUCCESS_WITH_FAILED_2;
					break;
				case 960:
					instance.errCode = ErrorCode.SPORT_INFO_ACTIVITY_NOT_OPEN;
					break;
				case 961:
					instance.errCode = ErrorCode.SPORT_INFO_MATCH_TIME_NOT_ARRIVE;
					break;
				case 962:
					instance.errCode = ErrorCode.SPORT_INFO_IN_MATCH;
					break;
				case 963:
					instance.errCode = ErrorCode.SPORT_INFO_ACTIVITY_TIMEOUT;
					break;
				case 964:
					instance.errCode = ErrorCode.SPORT_INFO_AVATAR_INAPPROPRIATE;
					break;
				case 965:
					instance.errCode = ErrorCode.SPORT_INFO_BUFFER_ILLEGAL;
					break;
				case 966:
					instance.errCode = ErrorCode.SPORT_INFO_REPEAT_START;
					break;
				case 980:
					instance.errCode = ErrorCode.SPORT_SESSION_PREPARE_CANCEL;
					break;
				case 981:
					instance.errCode = ErrorCode.SPORT_SESSION_TIMEOUT_OTHER_NOTARRIVE;
					break;
				case 982:
					instance.errCode = ErrorCode.SPORT_SESSION_TIMEOUT_SELF_NOTARRIVE;
					break;
				case 983:
					instance.errCode = ErrorCode.SPORT_SESSION_EXPIRED;
					break;
				case 990:
					instance.errCode = ErrorCode.SPORT_APPLY_TEST_INNER_OPERATION_FAILED;
					break;
				case 991:
					instance.errCode = ErrorCode.SPORT_APPLY_TEST_REQUEST_TIMEOUT;
					break;
				case 1000:
					instance.errCode = ErrorCode.SPORT_TEAM_IN_MATCH;
					break;
				case 1001:
					instance.errCode = ErrorCode.SPORT_TEAM_NOT_IN_MATCH;
					break;
				case 1011:
					instance.errCode = ErrorCode.SPORT_TEAM_ERROR_NOT_IN_TEAM;
					break;
				case 1012:
					instance.errCode = ErrorCode.SPORT_TEAM_ERROR_TEAM_NOT_EXIST;
					break;
				case 1013:
					instance.errCode = ErrorCode.SPORT_TEAM_ERROR_ALREADY_IN_TEAM;
					break;
				case 1014:
					instance.errCode = ErrorCode.SPORT_TEAM_ERROR_TEAM_REQUEST;
					break;
				case 1020:
					instance.errCode = ErrorCode.SPORT_FORMATION_INVALID_ACTOR;
					break;
				case 1021:
					instance.errCode = ErrorCode.SPORT_FORMATION_INVALID_BALANCE;
					break;
				case 1022:
					instance.errCode = ErrorCode.SPORT_FORMATION_NO_PROGRESS;
					break;
				case 1023:
					instance.errCode = ErrorCode.SPORT_FORMATION_ACTOR_INCOMPLETE;
					break;
				case 1024:
					instance.errCode = ErrorCode.SPORT_FORMATION_DETAIL_NO_USE_ACTOR;
					break;
				case 1025:
					instance.errCode = ErrorCode.SPORT_FORMATION_ACTOR_HAS_FIGURE;
					break;
				case 1026:
					instance.errCode = ErrorCode.SPORT_FORMATION_IN_REFUSE_QUIT;
					break;
				case 1027:
					instance.errCode = ErrorCode.SPORT_FORMATION_OTHER_NOT_LEGAL;
					break;
				case 1028:
					instance.errCode = ErrorCode.SPORT_FORMATION_IN_APPLY_TEST_INTERNAL;
					break;
				case 1029:
					instance.errCode = ErrorCode.SPORT_FORMATION_IN_APPLY_TEST_TIMEOUT;
					break;
				case 1030:
					instance.errCode = ErrorCode.SPORT_FORMATION_IN_DEL_APPLY_TEST_INTERNAL_INLIST;
					break;
				case 1031:
					instance.errCode = ErrorCode.SPORT_FORMATION_IN_DEL_APPLY_TEST_INTERNAL_APPLYTEST;
					break;
				case 1032:
					instance.errCode = ErrorCode.SPORT_FORMATION_IN_DEL_APPLY_TEST_TIMEOUT_INLIST;
					break;
				case 1033:
					instance.errCode = ErrorCode.SPORT_FORMATION_IN_DEL_APPLY_TEST_TIMEOUT_APPLYTEST;
					break;
				case 1034:
					instance.errCode = ErrorCode.SPORT_FORMATION_IN_DEL_APPLY_TEST_NOT_LEADER;
					break;
				case 1035:
					instance.errCode = ErrorCode.SPORT_FORMATION_APPLY_TEST_NOT_EXIST_FORMATIONID;
					break;
				case 1036:
					instance.errCode = ErrorCode.SPORT_FORMATION_EVENT_OTHER_QUIT;
					break;
				case 1037:
					instance.errCode = ErrorCode.SPORT_FORMATION_EVENT_OTHER_NOT_FORMATION;
					break;
				case 1038:
					instance.errCode = ErrorCode.SPORT_FORMATION_EVENT_OTHER_NOT_IN_FORMATION;
					break;
				case 1039:
					instance.errCode = ErrorCode.SPORT_FORMATION_EVENT_OTHER_DEL_BY_LEADER;
					break;
				case 1040:
					instance.errCode = ErrorCode.SPORT_FORMATION_EVENT_OTHER_JOIN_FORMATION;
					break;
				case 1041:
					instance.errCode = ErrorCode.SPORT_FORMATION_IN_DEL_APPLY_TEST_NO_OTHER;
					break;
				case 1042:
					instance.errCode = ErrorCode.SPORT_FORMATION_SET_ACTOR_ID;
					break;
				case 1043:
					instance.errCode = ErrorCode.SPORT_FORMATION_COUNT_SAME;
					break;
				case 1044:
					instance.errCode = ErrorCode.SPORT_FORMATION_STATUS_ERROR;
					break;
				case 1045:
					instance.errCode = ErrorCode.SPORT_FORMATION_SWITCH_IN_FORMATION;
					break;
				case 1046:
					instance.errCode = ErrorCode.SPORT_FORMATION_IN_ADD_FORMATION;
					break;
				case 1047:
					instance.errCode = ErrorCode.SPORT_FORMATION_IN_DEL_FORMATION_GET_INFO_INTERNAL;
					break;
				case 1048:
					instance.errCode = ErrorCode.SPORT_FORMATION_IN_DEL_FORMATION_GET_INFO_TIMEOUT;
					break;
				case 1049:
					instance.errCode = ErrorCode.SPORT_FORMATION_IN_DEL_FORMATION_APPLY_TEST_LEADER;
					break;
				case 1050:
					instance.errCode = ErrorCode.SPORT_FORMATION_IN_DEL_FORMATION_NO_OTHER;
					break;
				// 7785 also lies outside the surrounding range and is matched by value alone.
				case 7785:
					instance.errCode = ErrorCode.SPORT_FORMATION_LIST_FULL;
					break;
				case 1101:
					instance.errCode = ErrorCode.SPORT_ROOM_JOIN;
					break;
				case 1102:
					instance.errCode = ErrorCode.SPORT_ROOM_QUIT;
					break;
				case 1103:
					instance.errCode = ErrorCode.SPORT_SET_ROOM_INFO;
					break;
				case 1104:
					instance.errCode = ErrorCode.SPORT_KICK_PLAYER;
					break;
				case 1105:
					instance.errCode = ErrorCode.SPORT_ROOM_INFO_NOTIFY;
					break;
				case 1201:
					instance.errCode = ErrorCode.SPORT_ERR_LIST_FULL;
					break;
				case 1202:
					instance.errCode = ErrorCode.SPORT_INPUT_PARAMS_ILLEGAL;
					break;
				case 1205:
					instance.errCode = ErrorCode.SPORT_INPUT_PARAMS_FULL;
					break;
				case 1301:
					instance.errCode = ErrorCode.DAMO_ERR_INNER;
					break;
				case 1302:
					instance.errCode = ErrorCode.DAMO_ERR_SESSION_EXITES;
					break;
				case 1321:
					instance.errCode = ErrorCode.DAMO_ERR_PRIVATE_INNER;
					break;
				case 1331:
					instance.errCode = ErrorCode.DAMO_PRIVATE_ERR_FORCE_JOIN_INTERNEL_ERR;
					break;
				case 1332:
					instance.errCode = ErrorCode.DAMO_PRIVATE_FORCE_JOIN_ERR_NOT_EXIST_AIM;
					break;
				case 1333:
					instance.errCode = ErrorCode.DAMO_PRIVATE_ERR_FORCE_JOIN_NOT_FRIEND;
					break;
				case 1334:
					instance.errCode = ErrorCode.DAMO_PRIVATE_ERR_CHANNEL_FORBID;
					break;
				case 1335:
					instance.errCode = ErrorCode.DAMO_PRIVATE_ERR_FORCE_JOIN_NOT_ENOUG_SE;
					break;
				case 1336:
					instance.errCode = ErrorCode.DAMO_PRIVATE_ERR_FORCE_ALREADY_IN_CHAT;
					break;
				case 1337:
					instance.errCode = ErrorCode.DAMO_ERR_FORCE_JOIN_IN_BIG_WORLD;
					break;
				case 1338:
					instance.errCode = ErrorCode.DAMO_ERR_FORCE_JOIN_FOR_CHILDREN;
					break;
				case 1339:
					instance.errCode = ErrorCode.DAMO_ERR_FORCE_JOIN_IN_PREDITOR;
					break;
				case 1341:
					instance.errCode = ErrorCode.DAMO_PRIVATE_ERR_CHANNEL_NOT_EXIST;
					break;
				case 1342:
					instance.errCode = ErrorCode.DAMO_PRIVATE_ERR_CHANNEL_NOT_IN_CHANNEL;
					break;
				case 1343:
					instance.errCode = ErrorCode.DAMO_PRIVATE_ERR_CHANNEL_CREATE_ERR;
					break;
				case 1344:
					instance.errCode = ErrorCode.DAMO_PRIVATE_ERR_CHANNEL_CLUB_ERR;
					break;
				case 1350:
					instance.errCode = ErrorCode.DAMO_ERR_VALIDATE_TEAM;
					break;
				case 1351:
					instance.errCode = ErrorCode.DAMO_ERR_GREETTEXT_OP;
					break;
				case 1352:
					instance.errCode = ErrorCode.DAMO_ERR_LEADER_GREETTEXT_INTERNAL_ERR;
					break;
				case 1353:
					instance.errCode = ErrorCode.DAMO_ERR_SRC_NOT_TEAM_LEADER;
					break;
				case 1360:
					instance.errCode = ErrorCode.DAMO_NOT_FIND_VISITOR_ERR;
					break;
				case 1361:
					instance.errCode = ErrorCode.DAMO_SET_VISITOR_OVER_MAX_ERR;
					break;
				case 1362:
					instance.errCode = ErrorCode.DAMO_SET_VISITOR_INVALD_OPERATION_ERR;
					break;
				case 1363:
					instance.errCode = ErrorCode.DAMO_SET_VISITOR_MAX_INPUT_ERR;
					break;
				case 1364:
					instance.errCode = ErrorCode.DAMO_REMOVE_VISITOR_NO_PERMISSION;
					break;
				case 1365:
					instance.errCode = ErrorCode.DAMO_REMOVE_VISITOR_INTERNAL_ERR;
					break;
				case 1366:
					instance.errCode = ErrorCode.DAMO_REMOVE_VISITOR_OTHER_NO_EXIST;
					break;
				case 1367:
					instance.errCode = ErrorCode.DAMO_REMOVE_VISITOR_OTHER_NOT_IN_BLACKLIST;
					break;
				case 1370:
					instance.errCode = ErrorCode.VISIT_LAND_ERR_INTERNAL;
					break;
				case 1371:
					instance.errCode = ErrorCode.VISIT_LAND_NO_PERMISSION;
					break;
				case 1372:
					instance.errCode = ErrorCode.VISIT_LAND_ALREADY_VISITOR;
					break;
				case 1373:
					instance.errCode = ErrorCode.VISIT_LAND_NOT_ENOUGH_POWDER;
					break;
				case 1374:
					instance.errCode = ErrorCode.VISIT_LAND_NOT_ENOUGH_DIAMOND;
					break;
				case 1375:
					instance.errCode = ErrorCode.VISIT_LAND_SIGNUP_ON;
					break;
				case 1376:
					instance.errCode = ErrorCode.VISIT_LAND_EXCEPTION_ON;
					break;
				case 1377:
					instance.errCode = ErrorCode.VISIT_LAND_IN_ACTIVITY_ON;
					break;
				case 1378:
					instance.errCode = ErrorCode.VISIT_LAND_NOT_IN_BIGWORLD;
					break;
				case 1380:
					instance.errCode = ErrorCode.GVG_QUIT_MATCH_QUIT_DIRECT_ERR;
					break;
				case 1381:
					instance.errCode = ErrorCode.GVG_QUIT_MATCH_QUIT_DIRECT_ERR_GET_NAME_ERR;
					break;
				case 1382:
					instance.errCode = ErrorCode.GVG_QUIT_MATCH_QUIT_DIRECT_ERR_SESSION_NOT_EXIST;
					break;
				case 1383:
					instance.errCode = ErrorCode.GVG_QUIT_MATCH_QUIT_DIRECT_ERR_HAS_NO_SESSION;
					break;
				case 1384:
					instance.errCode = ErrorCode.GVG_QUIT_MATCH_SESSION_PREPARE_QUIT_ERR;
					break;
				case 1385:
					instance.errCode = ErrorCode.GVG_QUIT_MATCH_SESSION_PREPARE_QUIT_ERR_OTHER_OP;
					break;
				case 1386:
					instance.errCode = ErrorCode.GVG_QUIT_MATCH_SESSION_PREPARE_QUIT_ERR_GET_NAME_ERR;
					break;
				case 1387:
					instance.errCode = ErrorCode.GVG_QUIT_MATCH_SESSION_PREPARE_QUIT_ERR_SESSION_NOT_EXIST;
					break;
				case 1388:
					instance.errCode = ErrorCode.GVG_QUIT_MATCH_SESSION_PREPARE_QUIT_ERR_HAS_NO_SESSION;
					break;
				case 1389:
					instance.errCode = ErrorCode.GVG_QUIT_MATCH_SESSION_PREPARE_QUIT_ERR_OTHER_QUIT;
					break;
				case 1390:
					instance.errCode = ErrorCode.GVG_QUIT_MATCH_SESSION_AGREE_PREPARE_ERR;
					break;
				case 1391:
					instance.errCode = ErrorCode.GVG_QUIT_MATCH_SESSION_AGREE_PREPARE_ERR_OTHER_OP;
					break;
				case 1392:
					instance.errCode = ErrorCode.GVG_QUIT_MATCH_SESSION_AGREE_PREPARE_ERR_GET_NAME_ERR;
					break;
				case 1393:
					instance.errCode = ErrorCode.GVG_QUIT_MATCH_SESSION_AGREE_PREPARE_ERR_SESSION_NOT_EXIST;
					break;
				case 1394:
					instance.errCode = ErrorCode.GVG_QUIT_MATCH_SESSION_AGREE_PREPARE_ERR_HAS_NO_SESSION;
					break;
				case 1400:
					instance.errCode = ErrorCode.GVG_FORGIVE_DEAL_LOST_SESSION;
					break;
				case 1401:
					instance.errCode = ErrorCode.GVG_FORGIVE_DEAL_OTHER_NO_APPLY;
					break;
				case 1402:
					instance.errCode = ErrorCode.GVG_FORGIVE_DEAL_LOST_APPLY_RECORD;
					break;
				case 1410:
					instance.errCode = ErrorCode.GVG_SPECIAL_F_NOT_TAKEIN;
					break;
				case 1411:
					instance.errCode = ErrorCode.GVG_SPECIAL_F_GET_ENEMY_TIMEOUT;
					break;
				case 1450:
					instance.errCode = ErrorCode.GVG_SESSION_TIMEOUT_AGREE;
					break;
				case 1471:
					instance.errCode = ErrorCode.VIP_FROZEN_UPDATEUI_VIPEXP;
					break;
				case 1500:
					instance.errCode = ErrorCode.PRIVATE_CHAT_CHANNEL_SEND3_FRIEND;
					break;
				case 1551:
					instance.errCode = ErrorCode.GVG_FORGIVE_DEAL_GET_NAME;
					break;
				case 1561:
					instance.errCode = ErrorCode.GVG_QUIT_CHECK_OPFAC_NOT_SAME;
					break;
				case 1562:
					instance.errCode = ErrorCode.GVG_QUIT_CONTINUE_ATTENDO_EVENT;
					break;
				case 1563:
					instance.errCode = ErrorCode.GVG_QUIT_OTHER_TEAM_IN_MATCH;
					break;
				case 1570:
					instance.errCode = ErrorCode.ERR_GET_ENCOURAGE_INFO;
					break;
				case 1571:
					instance.errCode = ErrorCode.ERR_CHILDREN_STRENGTH_LOW;
					break;
				case 1572:
					instance.errCode = ErrorCode.ERR_CHILDREN_STRAGE_LIMIT;
					break;
				case 1573:
					instance.errCode = ErrorCode.ERR_CHILDREN_TIMES_LIMIT;
					break;
				case 1574:
					instance.errCode = ErrorCode.ERR_CHILDREN_WARN_BLACKLIST;
					break;
				case 1575:
					instance.errCode = ErrorCode.PRIVATE_CHAT_SERV_INTERNEL_ERR;
					break;
				case 1576:
					instance.errCode = ErrorCode.PRIVATE_CHAT_ONLY_VIP;
					break;
				case 1577:
					instance.errCode = ErrorCode.PRIVATE_CHAT_OPENING_VIP;
					break;
				case 1578:
					instance.errCode = ErrorCode.PRIVATE_CHAT_BLACKLIST_FULL;
					break;
				case 1579:
					instance.errCode = ErrorCode.PRIVATE_CHAT_BLACKLIST_DEST_VIP;
					break;
				case 1580:
					instance.errCode = ErrorCode.PRIVATE_CHAT_ANNOUNCEMENT_LEN_ERR;
					break;
				case 1581:
					instance.errCode = ErrorCode.PRIVATE_CHAT_PLAYER_NOT_IN_HALL;
					break;
				case 1582:
					instance.errCode = ErrorCode.DAMO_RECOMMEND_SYS_NOT_OPEN;
					break;
				case 1583:
					instance.errCode = ErrorCode.DAMO_RECOMMEND_USER_NOT_EXIST;
					break;
				case 1584:
					instance.errCode = ErrorCode.DAMO_RECOMMEND_SET_MESS_OVER_LENTH;
					break;
				case 1585:
					instance.errCode = ErrorCode.DAMO_RECOMMEND_SET_INTRO_OVER_LENTH;
					break;
				case 1586:
					instance.errCode = ErrorCode.DAMO_RECOMMEND_SYSTEM_INTERNAL_ERR;
					break;
				case 1587:
					instance.errCode = ErrorCode.DAMO_RECOMMEND_LAND_NOT_UNDEVELOP_ERR;
					break;
				case 1588:
					instance.errCode = ErrorCode.DAMO_RECOMMEND_LAND_LACK_STRENGTH;
					break;
				case 1589:
					instance.errCode = ErrorCode.DAMO_RECOMMEND_LAND_NOT_ENOUGH_DIAMOND;
					break;
				// Any number without a case, including negatives and the skipped gaps, raises an
				// enum error through the reader. This aborts the whole read instead of storing an
				// unknown code.
				default:
					reader.ThrowEnumException(typeof(ErrorCode), errorValue);
					break;
				}
				break;
			}
			case 8:
			{
				if (instance == null)
				{
					instance = new ChatPrivateClientCmd();
					ProtoReader.NoteObject(instance, reader);
				}
				// Field 8 is a nested ChatParams message. The existing object is passed in so that
				// repeated occurrences merge instead of replacing each other.
				ChatParams existingParams = instance.chat_params;
				// StartSubItem limits reading to the length of the nested message. It must be
				// paired with EndSubItem using this same token, or the outer read would lose its
				// position.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// The nested Read returns the object it filled. That is either existingParams
				// itself or a new object when existingParams was null.
				ChatParams readParams = Read(existingParams, reader);
				ProtoReader.EndSubItem(token, reader);
				ChatParams result = readParams;
				// Only a non-null result is stored, so an earlier chat_params is never cleared by
				// this field.
				if (result != null)
				{
					instance.chat_params = result;
				}
				break;
			}
			case 9:
				if (instance == null)
				{
					instance = new ChatPrivateClientCmd();
					ProtoReader.NoteObject(instance, reader);
				}
				// Fields 9 and 10 are the sender and receiver ids. As with the other unsigned
				// fields, the last occurrence wins.
				uintValue = reader.ReadUInt32();
				instance.src_playerid = uintValue;
				break;
			case 10:
				if (instance == null)
				{
					instance = new ChatPrivateClientCmd();
					ProtoReader.NoteObject(instance, reader);
				}
				uintValue = reader.ReadUInt32();
				instance.dest_playerid = uintValue;
				break;
			// Unknown field numbers are kept on the instance as extension data and are not
			// discarded. The message still needs an instance to hold them, which is why it is
			// created first.
			default:
				if (instance == null)
				{
					instance = new ChatPrivateClientCmd();
					ProtoReader.NoteObject(instance, reader);
				}
				reader.AppendExtensionData(instance);
				break;
			}
		}
		// Reached when the stream held no fields at all and no instance was passed in. The new
		// object is registered just as in the cases above.
		if (instance == null)
		{
			instance = new ChatPrivateClientCmd();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}
}
