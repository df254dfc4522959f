/*
 * Decodes a protobuf-net stream into a ProtoCmd.RspRefreshCompassClientCmd that holds a result
 * code and two lists of unsigned integers. It adds a Read overload to the partial DTOSerializer,
 * which is a TypeModel subclass. One loop takes field headers from the ProtoReader and sends each
 * to a branch. Field 1 is an int32 that goes through a fixed table into ProtoCmd.ErrorCode and
 * ends in ret, fields 2 and 3 are uint32 sequences, and any other field becomes extension data.
 * Every branch shares one lazily created target reference, which is the object returned when the
 * headers run out.
 */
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
		// Holds the field number of the current header. The loop condition stops on zero or
		// anything below it, so only positive field numbers reach the switch and its branches.
		int fieldNumber;
		// The loop ends when no further header is available. Each branch must consume its whole
		// field, or the next header read will start in the middle of a value.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			// Scratch value with two jobs. In field 1 it holds the raw int32 taken from the wire,
			// and in fields 2 and 3 it holds the current field number passed to
			// TryReadFieldHeader. Each branch writes it before it reads it, so a value left from
			// an earlier iteration is never used.
			int num;
			// Only 1, 2 and 3 have labels here. Any other positive field number leaves the switch
			// without a match and drops to the extension-data code below it. For example, a header
			// for field 4 or field 17 skips all three branches.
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
					// From here to the end of the call instance is non-null. The null checks in
					// the other branches and after the loop will therefore not build a second
					// object in this call.
					instance = rspRefreshCompassClientCmd;
				}
				// Only numbers listed in this switch are accepted. The order of the case labels
				// has no effect (for example 239 comes after 245, and 51003 sits among the 900s).
				// The gaps between ranges are numbers that are not accepted.
				switch ((num = source.ReadInt32()))
				{
				// Every value from 0 through 38 has a label, so any wire value in that span is
				// accepted. A wire value of 0 reaches this label and sets val to ERR_SUCCESS,
				// which is copied into ret after the switch.
				case 0:
					val = ProtoCmd.ErrorCode.ERR_SUCCESS;
					break;
				// Worked example: a wire value of 1 picks ERR_UNKNOWN. This reader treats that no
				// differently from 0 or any other accepted value, because each accepted value is
				// simply stored in ret and reading goes on.
				case 1:
					val = ProtoCmd.ErrorCode.ERR_UNKNOWN;
					break;
				case 2:
					val = ProtoCmd.ErrorCode.ERR_VERIFY_FAIL;
					break;
				case 3:
					val = ProtoCmd.ErrorCode.ERR_CHECKNAME_INVALID;
					break;
				case 4:
					val = ProtoCmd.ErrorCode.ERR_CREATECHAR_DB;
					break;
				case 5:
					val = ProtoCmd.ErrorCode.ERR_APPPLCHECK_CONN;
					break;
				case 6:
					val = ProtoCmd.ErrorCode.ERR_APPPLCHECK_INVALID;
					break;
				case 7:
					val = ProtoCmd.ErrorCode.ERR_APPPLINVOICE_INVALID;
					break;
				case 8:
					val = ProtoCmd.ErrorCode.ERR_APPPLINVOICE_DEALING;
					break;
				case 9:
					val = ProtoCmd.ErrorCode.ERR_CHANGENAME_CD;
					break;
				case 10:
					val = ProtoCmd.ErrorCode.ERR_APPNOT_SUPPORT;
					break;
				case 11:
					val = ProtoCmd.ErrorCode.ERR_SERVER_OPEN_INTERNAL;
					break;
				// For this number, and for 1024, 1030 and 1040, the raw integer is cast straight
				// to the enum instead of naming a member.
				case 12:
					// When this runs num is always 12, so the cast stores the ErrorCode value
					// whose underlying integer is 12. C# allows that cast whether or not a named
					// member has that number.
					val = (ProtoCmd.ErrorCode)num;
					break;
				case 13:
					val = ProtoCmd.ErrorCode.ERR_GAME_PASSWD;
					break;
				case 14:
					val = ProtoCmd.ErrorCode.ERR_MUTI_LOGIN;
					break;
				case 15:
					val = ProtoCmd.ErrorCode.ERR_MUTI_NAME;
					break;
				case 16:
					val = ProtoCmd.ErrorCode.ERR_NOGAMESERVER;
					break;
				case 17:
					val = ProtoCmd.ErrorCode.ERR_NOFINDSERVER;
					break;
				case 18:
					val = ProtoCmd.ErrorCode.ERR_ACCESSNOSTART;
					break;
				case 19:
					val = ProtoCmd.ErrorCode.ERR_USERMAX;
					break;
				case 20:
					val = ProtoCmd.ErrorCode.ERR_CDKEY_INVALID;
					break;
				case 21:
					val = ProtoCmd.ErrorCode.ERR_CDKEY_USED;
					break;
				case 22:
					val = ProtoCmd.ErrorCode.ERR_ACCESS_NOT_EXISTS;
					break;
				case 23:
					val = ProtoCmd.ErrorCode.ERR_ACCESS_HAS_LOGIN;
					break;
				case 24:
					val = ProtoCmd.ErrorCode.ERR_ACCESS_TIME_OUT;
					break;
				case 25:
					val = ProtoCmd.ErrorCode.ERR_NAME_TOOLONG;
					break;
				case 26:
					val = ProtoCmd.ErrorCode.ERR_ORDER_INVALID;
					break;
				case 27:
					val = ProtoCmd.ErrorCode.ERR_DB_ERROR;
					break;
				case 28:
					val = ProtoCmd.ErrorCode.ERR_CHANGENAME_NOCARD;
					break;
				case 29:
					val = ProtoCmd.ErrorCode.ERR_CHANGENAME_EXISTED;
					break;
				case 30:
					val = ProtoCmd.ErrorCode.ERR_COMM_GOLDNOTENOUGH;
					break;
				case 31:
					val = ProtoCmd.ErrorCode.ERR_COMM_DIAMONDNOTENOUGH;
					break;
				case 32:
					val = ProtoCmd.ErrorCode.ERR_COMM_TABLE;
					break;
				case 33:
					val = ProtoCmd.ErrorCode.ERR_COMM_ITEMNOTENOUGH;
					break;
				case 34:
					val = ProtoCmd.ErrorCode.ERR_COMM_PLAYER_INVALID;
					break;
				case 35:
					val = ProtoCmd.ErrorCode.ERR_COMM_PROTO_PRASE;
					break;
				case 36:
					val = ProtoCmd.ErrorCode.ERR_COMM_PVP_SCORE_NOT_ENOUGH;
					break;
				case 37:
					val = ProtoCmd.ErrorCode.ERR_COMM_NUM_ERR;
					break;
				case 38:
					val = ProtoCmd.ErrorCode.ERR_COMM_WISH_SCORE_NOT_ENOUGH;
					break;
				// No label exists for 39, so a wire value of 39 matches no case and goes to the
				// default branch. Accepted values start again at 40 and run without a break up to
				// 81.
				case 40:
					val = ProtoCmd.ErrorCode.ERR_ITEM_ADVANCElEVELLIMIT;
					break;
				case 41:
					val = ProtoCmd.ErrorCode.ERR_ITEM_NOAGATE;
					break;
				case 42:
					val = ProtoCmd.ErrorCode.ERR_ITEM_LOCK_ERR;
					break;
				case 43:
					val = ProtoCmd.ErrorCode.ERR_ITEM_IS_NOT_AGATE;
					break;
				case 44:
					val = ProtoCmd.ErrorCode.ERR_ITEM_STONELEVELLIMIT;
					break;
				case 45:
					val = ProtoCmd.ErrorCode.ERR_ITEM_REPLACESAMESTONE;
					break;
				case 46:
					val = ProtoCmd.ErrorCode.ERR_ITEM_REPLACESAMERUNE;
					break;
				case 47:
					val = ProtoCmd.ErrorCode.ERR_ITEM_SAMERUNETYPE;
					break;
				case 48:
					val = ProtoCmd.ErrorCode.ERR_ITEM_HOLENORUNE;
					break;
				case 49:
					val = ProtoCmd.ErrorCode.ERR_ITEM_NOPART;
					break;
				case 50:
					val = ProtoCmd.ErrorCode.ERR_ITEM_FAIL;
					break;
				case 51:
					val = ProtoCmd.ErrorCode.ERR_ITEM_NOTEXIST;
					break;
				case 52:
					val = ProtoCmd.ErrorCode.ERR_ITEM_NOTINPACK;
					break;
				case 53:
					val = ProtoCmd.ErrorCode.ERR_ITEM_NOTEQUIP;
					break;
				case 54:
					val = ProtoCmd.ErrorCode.ERR_ITEM_NOTENOUGH;
					break;
				case 55:
					val = ProtoCmd.ErrorCode.ERR_ITEM_NOTREACHLEVEL;
					break;
				case 56:
					val = ProtoCmd.ErrorCode.ERR_ITEM_ISLOCKED;
					break;
				case 57:
					val = ProtoCmd.ErrorCode.ERR_ITEM_MATERIALNOTENOUGH;
					break;
				case 58:
					val = ProtoCmd.ErrorCode.ERR_ITEM_INEQUIPPACK;
					break;
				case 59:
					val = ProtoCmd.ErrorCode.ERR_ITEM_PACKFULL;
					break;
				case 60:
					val = ProtoCmd.ErrorCode.ERR_ITEM_CANOTADVANCE;
					break;
				case 61:
					val = ProtoCmd.ErrorCode.ERR_ITEM_QUALITYLIMIT;
					break;
				case 62:
					val = ProtoCmd.ErrorCode.ERR_ITEM_USE_ERRSTATE;
					break;
				case 63:
					val = ProtoCmd.ErrorCode.ERR_ITEM_NOTSTONE;
					break;
				case 64:
					val = ProtoCmd.ErrorCode.ERR_ITEM_HOLEDISENABLE;
					break;
				case 65:
					val = ProtoCmd.ErrorCode.ERR_ITEM_HOLENOSTONE;
					break;
				case 66:
					val = ProtoCmd.ErrorCode.ERR_ITEM_HOLEHASSTONE;
					break;
				case 67:
					val = ProtoCmd.ErrorCode.ERR_ITEM_HOLEIDERR;
					break;
				case 68:
					val = ProtoCmd.ErrorCode.ERR_ITEM_STONETYPEERR;
					break;
				case 69:
					val = ProtoCmd.ErrorCode.ERR_ITEM_HOLENOTMAKED;
					break;
				case 70:
					val = ProtoCmd.ErrorCode.ERR_ITEM_USE_NOTAR;
					break;
				case 71:
					val = ProtoCmd.ErrorCode.ERR_ITEM_USE_TOOFAR;
					break;
				case 72:
					val = ProtoCmd.ErrorCode.ERR_ITEM_STRENGTHENLIMIT;
					break;
				case 73:
					val = ProtoCmd.ErrorCode.ERR_ITEM_NOTWING;
					break;
				case 74:
					val = ProtoCmd.ErrorCode.ERR_ITEM_EQUIPROLEERR;
					break;
				case 75:
					val = ProtoCmd.ErrorCode.ERR_ITEM_SAMESTONETYPE;
					break;
				case 76:
					val = ProtoCmd.ErrorCode.ERR_ITEM_CANNOTFUSE;
					break;
				case 77:
					val = ProtoCmd.ErrorCode.ERR_ITEM_MONEYLIMIT;
					break;
				case 78:
					val = ProtoCmd.ErrorCode.ERR_ITEM_MONEYNOTENOUGH;
					break;
				case 79:
					val = ProtoCmd.ErrorCode.ERR_ITEM_ERRCONFIGDATA;
					break;
				case 80:
					val = ProtoCmd.ErrorCode.ERR_ITEM_NOFASHION;
					break;
				case 81:
					val = ProtoCmd.ErrorCode.ERR_ITEM_CANOTMERGE;
					break;
				// 82 has no label and is rejected in the same way as 39. The accepted values then
				// continue without a break from 83 through 91.
				case 83:
					val = ProtoCmd.ErrorCode.ERR_ITEM_FASHIONCANOTDEC;
					break;
				case 84:
					val = ProtoCmd.ErrorCode.ERR_ITEM_WINGADVANCEFAIL;
					break;
				case 85:
					val = ProtoCmd.ErrorCode.ERR_ITEM_PACKFULLSENDMAIL;
					break;
				case 86:
					val = ProtoCmd.ErrorCode.ERR_ITEM_NOTWEAPON;
					break;
				case 87:
					val = ProtoCmd.ErrorCode.ERR_ITEM_WEAPON_NO_SPIRIT_STONE;
					break;
				case 88:
					val = ProtoCmd.ErrorCode.ERR_ITEM_OrderLimit;
					break;
				case 89:
					val = ProtoCmd.ErrorCode.ERR_ITEM_Lock;
					break;
				case 90:
					val = ProtoCmd.ErrorCode.ERR_ITEM_REFORM_ATTR_MAX;
					break;
				case 91:
					val = ProtoCmd.ErrorCode.ERR_EQUIPREFORM_LEVEL_ERR;
					break;
				// Values 92 through 99 have no labels and fall to default. Accepted values start
				// again here at 100 and stop after 107.
				case 100:
					val = ProtoCmd.ErrorCode.ERR_SCIENCE_LEVELNOTREACHPLAYER;
					break;
				case 101:
					val = ProtoCmd.ErrorCode.ERR_SCIENCE_LEVELNOTREACHARC;
					break;
				case 102:
					val = ProtoCmd.ErrorCode.ERR_SCIENCE_TIMECOOL;
					break;
				case 103:
					val = ProtoCmd.ErrorCode.ERR_SCIENCE_GOLDNOTENOUGH;
					break;
				case 104:
					val = ProtoCmd.ErrorCode.ERR_SCIENCE_CRYSTALNOTENOUGH;
					break;
				case 105:
					val = ProtoCmd.ErrorCode.ERR_PRATICE_DOINGPRATICE;
					break;
				case 106:
					val = ProtoCmd.ErrorCode.ERR_PRATICE_REPEAT;
					break;
				case 107:
					val = ProtoCmd.ErrorCode.ERR_ARENA_FIGHT_COOLTIME;
					break;
				// Everything from 108 through 129 is rejected. This short run covers 130 through
				// 135 only, and nothing from 136 to 149 is accepted.
				case 130:
					val = ProtoCmd.ErrorCode.ERR_MAZE_GET;
					break;
				case 131:
					val = ProtoCmd.ErrorCode.ERR_MAZE_NOTMONEY;
					break;
				case 132:
					val = ProtoCmd.ErrorCode.ERR_MAZE_OVERMAXLAYER;
					break;
				case 133:
					val = ProtoCmd.ErrorCode.ERR_MAZE_NOTTIMES;
					break;
				case 134:
					val = ProtoCmd.ErrorCode.ERR_MAZE_NOTRESUR;
					break;
				case 135:
					val = ProtoCmd.ErrorCode.ERR_MAZE_OVERCURLAYER;
					break;
				// 150 through 159 are accepted. After them come holes at 160 to 166, at 171 and at
				// 179, and the runs 167 to 170 and 172 to 178 and the single value 180 sit between
				// those holes.
				case 150:
					val = ProtoCmd.ErrorCode.ERR_MAIL_UNKNOWN;
					break;
				case 151:
					val = ProtoCmd.ErrorCode.ERR_MAIL_MAILNOTEXIST;
					break;
				case 152:
					val = ProtoCmd.ErrorCode.ERR_MAIL_TARGETNOTEXIST;
					break;
				case 153:
					val = ProtoCmd.ErrorCode.ERR_MAIL_NOCONTENT;
					break;
				case 154:
					val = ProtoCmd.ErrorCode.ERR_MAIL_CONTENTTOOLONG;
					break;
				case 155:
					val = ProtoCmd.ErrorCode.ERR_MAIL_TARGETBOXFULL;
					break;
				case 156:
					val = ProtoCmd.ErrorCode.ERR_MAIL_NOATTACHMENT;
					break;
				case 157:
					val = ProtoCmd.ErrorCode.ERR_MAIL_NOITEMEXIST;
					break;
				case 158:
					val = ProtoCmd.ErrorCode.ERR_MAIL_NOMONEYTOGET;
					break;
				case 159:
					val = ProtoCmd.ErrorCode.ERR_MAIL_PACKISFULL;
					break;
				case 167:
					val = ProtoCmd.ErrorCode.ERR_MAIL_PAYTIMETYPEWRONG;
					break;
				case 168:
					val = ProtoCmd.ErrorCode.ERR_MAIL_ITEMIDREPEAT;
					break;
				case 169:
					val = ProtoCmd.ErrorCode.ERR_MAIL_MONEYNOTENOUGH;
					break;
				case 170:
					val = ProtoCmd.ErrorCode.ERR_MAIL_ITEMNOTEXIST;
					break;
				case 172:
					val = ProtoCmd.ErrorCode.ERR_MAIL_ITEMCANNOTTRADE;
					break;
				case 173:
					val = ProtoCmd.ErrorCode.ERR_MAIL_PAYITEMNOPRICE;
					break;
				case 174:
					val = ProtoCmd.ErrorCode.ERR_MAIL_NOTALLOWKICK;
					break;
				case 175:
					val = ProtoCmd.ErrorCode.ERR_MAIL_NOTARGET;
					break;
				case 176:
					val = ProtoCmd.ErrorCode.ERR_MAIL_HASATTACHMENT;
					break;
				case 177:
					val = ProtoCmd.ErrorCode.ERR_MAIL_ISPROCESSING;
					break;
				case 178:
					val = ProtoCmd.ErrorCode.ERR_MAIL_CANNOTSENDTOSELF;
					break;
				case 180:
					val = ProtoCmd.ErrorCode.ERR_MAIL_TYPEWRONG;
					break;
				// 185 is accepted on its own. 181 to 184 and 186 to 189 all reach default, and the
				// next run starts at 190 and continues through 206.
				case 185:
					val = ProtoCmd.ErrorCode.ERR_COMPFURM_ALEADYLEARN;
					break;
				case 190:
					val = ProtoCmd.ErrorCode.ERR_SKILLLEARN_CFGERR;
					break;
				case 191:
					val = ProtoCmd.ErrorCode.ERR_SKILLLEARN_ALREADYLEARN;
					break;
				case 192:
					val = ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOENOUGHPOINT;
					break;
				case 193:
					val = ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNPRESKILL;
					break;
				case 194:
					val = ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNLASTLV;
					break;
				case 195:
					val = ProtoCmd.ErrorCode.ERR_SKILLLEARN_DEFAULTSKILL;
					break;
				case 196:
					val = ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKEXP;
					break;
				case 197:
					val = ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKMONEY;
					break;
				case 198:
					val = ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKITEM;
					break;
				case 199:
					val = ProtoCmd.ErrorCode.ERR_SKILLLEARN_ROLELV;
					break;
				case 200:
					val = ProtoCmd.ErrorCode.ERR_SKILLLEARN_ROLETYPE;
					break;
				case 201:
					val = ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNSKILL;
					break;
				case 202:
					val = ProtoCmd.ErrorCode.ERR_SKILLLEARN_ALREADYDOUBLESKILL;
					break;
				case 203:
					val = ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTDOUBLESKILL;
					break;
				case 204:
					val = ProtoCmd.ErrorCode.ERR_SKILLLEARN_GENFAULT;
					break;
				case 205:
					val = ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOLEARNTIME;
					break;
				case 206:
					val = ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTENOUGHCHROMOSOME;
					break;
				// 207 through 210 are rejected. 211 through 226 is the next unbroken run, and 227
				// through 238 are rejected after it.
				case 211:
					val = ProtoCmd.ErrorCode.ERR_CHAT_UNKNOW;
					break;
				case 212:
					val = ProtoCmd.ErrorCode.ERR_CHAT_TIMEINTERLIMIT;
					break;
				case 213:
					val = ProtoCmd.ErrorCode.ERR_CHAT_CONTENTTOOLONG;
					break;
				case 214:
					val = ProtoCmd.ErrorCode.ERR_CHAT_TARGETOFFLINE;
					break;
				case 215:
					val = ProtoCmd.ErrorCode.ERR_CHAT_CANNOTSENDTOSELF;
					break;
				case 216:
					val = ProtoCmd.ErrorCode.ERR_CHAT_BLACKLISTSELF;
					break;
				case 217:
					val = ProtoCmd.ErrorCode.ERR_CHAT_BLACKLISTTARGET;
					break;
				case 218:
					val = ProtoCmd.ErrorCode.ERR_CHAT_LEVTOOLOW;
					break;
				case 219:
					val = ProtoCmd.ErrorCode.ERR_CHAT_MONEYNOTENOUGH;
					break;
				case 220:
					val = ProtoCmd.ErrorCode.ERR_CHAT_LACKITEM;
					break;
				case 221:
					val = ProtoCmd.ErrorCode.ERR_CHAT_NOTTEAM;
					break;
				case 222:
					val = ProtoCmd.ErrorCode.ERR_CHAT_NOTARMY;
					break;
				case 223:
					val = ProtoCmd.ErrorCode.ERR_CHAT_TARGETNOTEXIST;
					break;
				case 224:
					val = ProtoCmd.ErrorCode.ERR_CHAT_NOTSOCIATY;
					break;
				case 225:
					val = ProtoCmd.ErrorCode.ERR_CHAT_DISABLECHAT;
					break;
				case 226:
					val = ProtoCmd.ErrorCode.ERR_CHAT_FREECOUNTLIMIT;
					break;
				case 240:
					val = ProtoCmd.ErrorCode.ERR_CREATE_SINGLEFB;
					break;
				case 241:
					val = ProtoCmd.ErrorCode.ERR_NOFIND_SINGLEFB;
					break;
				case 242:
					val = ProtoCmd.ErrorCode.ERR_BATTLEINIT_SINGLEFB;
					break;
				case 243:
					val = ProtoCmd.ErrorCode.ERR_BOSSNOTKILL_SINGLEFB;
					break;
				case 244:
					val = ProtoCmd.ErrorCode.ERR_LOADMAPFAILTRUE_FB;
					break;
				case 245:
					val = ProtoCmd.ErrorCode.ERR_MONSTERTEAMNOFIND_FB;
					break;
				// With this label the accepted values form one unbroken span from 239 through 267.
				// A wire value of 239 is accepted even though its label appears after those for
				// 240 to 245.
				case 239:
					val = ProtoCmd.ErrorCode.ERR_RELIVE_NUM_INVALID;
					break;
				case 246:
					val = ProtoCmd.ErrorCode.ERR_TEAM_CREATEROOM;
					break;
				case 247:
					val = ProtoCmd.ErrorCode.ERR_TEAM_PASSWORD;
					break;
				case 248:
					val = ProtoCmd.ErrorCode.ERR_TEAM_PLAYERLEVEL;
					break;
				case 249:
					val = ProtoCmd.ErrorCode.ERR_TEAM_FINDROOM;
					break;
				case 250:
					val = ProtoCmd.ErrorCode.ERR_TEAM_PLAYERBATTLE;
					break;
				case 251:
					val = ProtoCmd.ErrorCode.ERR_TEAM_PLAYERINROOM;
					break;
				case 252:
					val = ProtoCmd.ErrorCode.ERR_TEAM_ZHENFA;
					break;
				case 253:
					val = ProtoCmd.ErrorCode.ERR_TEAM_NOTFBNUM;
					break;
				case 254:
					val = ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTPLAN;
					break;
				case 255:
					val = ProtoCmd.ErrorCode.ERR_TEAM_NOTLEADER;
					break;
				case 256:
					val = ProtoCmd.ErrorCode.ERR_TEAM_FBEXIST;
					break;
				case 257:
					val = ProtoCmd.ErrorCode.ERR_TEAM_NOTFINFISHPREFB;
					break;
				case 258:
					val = ProtoCmd.ErrorCode.ERR_TEAM_NOTKICKPLAYER;
					break;
				case 259:
					val = ProtoCmd.ErrorCode.ERR_TEAM_ROOMPLAYERFULL;
					break;
				case 260:
					val = ProtoCmd.ErrorCode.ERR_TEAM_ZHENFAPOSHAVEPLAYER;
					break;
				case 261:
					val = ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTLINE;
					break;
				case 262:
					val = ProtoCmd.ErrorCode.ERR_TEAM_LEATERNOTSETOUT;
					break;
				case 263:
					val = ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTSETOUT;
					break;
				case 264:
					val = ProtoCmd.ErrorCode.ERR_SCENE_TYPE_INVALID;
					break;
				case 265:
					val = ProtoCmd.ErrorCode.ERR_INTO_SCENE_INVALID;
					break;
				case 266:
					val = ProtoCmd.ErrorCode.ERR_TEAM_LEADER_LEAVE;
					break;
				case 267:
					val = ProtoCmd.ErrorCode.ERR_TEAM_MATCH_FAIL;
					break;
				// 268 through 279 are rejected. Only 280 through 283 are accepted before the next
				// gap, which runs from 284 to 299.
				case 280:
					val = ProtoCmd.ErrorCode.ERR_STAGEDROP_NOTMONEY;
					break;
				case 281:
					val = ProtoCmd.ErrorCode.ERR_STAGEDROP_NOTITEM;
					break;
				case 282:
					val = ProtoCmd.ErrorCode.ERR_STAGEDROP_ITEMEXIST;
					break;
				case 283:
					val = ProtoCmd.ErrorCode.ERR_STAGEDROP_FINISH;
					break;
				// 300 through 305 are accepted. The next accepted value after 305 is 340, so every
				// wire value from 306 to 339 reaches default.
				case 300:
					val = ProtoCmd.ErrorCode.ERR_TASK_FINISH;
					break;
				case 301:
					val = ProtoCmd.ErrorCode.ERR_TASK_FAIL;
					break;
				case 302:
					val = ProtoCmd.ErrorCode.ERR_TASK_PLAYERSTATEERR;
					break;
				case 303:
					val = ProtoCmd.ErrorCode.ERR_TASK_PACKAGEFULL;
					break;
				case 304:
					val = ProtoCmd.ErrorCode.ERR_TASK_SELECTREVARD;
					break;
				case 305:
					val = ProtoCmd.ErrorCode.ERR_TASK_MAILREWARDITEM;
					break;
				case 340:
					val = ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTSPRITE;
					break;
				case 341:
					val = ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTPEOPLE;
					break;
				case 342:
					val = ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTMONEY;
					break;
				case 343:
					val = ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTSOLDIER;
					break;
				case 344:
					val = ProtoCmd.ErrorCode.ERR_SOLDIERS_OVERPLAYERSOLDIERSBAL;
					break;
				// 345 through 360 have no labels. This run covers 361 through 369, and it is
				// followed by the rejected span from 370 through 419.
				case 361:
					val = ProtoCmd.ErrorCode.ERR_BATTLE_UNKNOW;
					break;
				case 362:
					val = ProtoCmd.ErrorCode.ERR_BATTLE_COOLTIME;
					break;
				case 363:
					val = ProtoCmd.ErrorCode.ERR_BATTLE_SKILLNOEXIST;
					break;
				case 364:
					val = ProtoCmd.ErrorCode.ERR_BATTLE_ANGRYNOTENOUGH;
					break;
				case 365:
					val = ProtoCmd.ErrorCode.ERR_BATTLE_SKILLLOCK;
					break;
				case 366:
					val = ProtoCmd.ErrorCode.ERR_BATTLE_SKILLRANGETARGET;
					break;
				case 367:
					val = ProtoCmd.ErrorCode.ERR_BATTLE_INIT;
					break;
				case 368:
					val = ProtoCmd.ErrorCode.ERR_BATTLE_BATTLEPOS;
					break;
				case 369:
					val = ProtoCmd.ErrorCode.ERR_BATTLE_OBJNOTEXIST;
					break;
				// Every value from 370 through 419 reaches default. Only 420 through 423 are
				// accepted here, and 424 through 439 are rejected after them.
				case 420:
					val = ProtoCmd.ErrorCode.ERR_BATTLEAWARD_NOT;
					break;
				case 421:
					val = ProtoCmd.ErrorCode.ERR_BATTLEAWARD_LOCAL;
					break;
				case 422:
					val = ProtoCmd.ErrorCode.ERR_BATTLEAWARD_PARAM;
					break;
				case 423:
					val = ProtoCmd.ErrorCode.ERR_BATTLEAWARD_GAINITEM;
					break;
				// 440 through 476 are accepted without a break. 477 through 499 are then rejected.
				case 440:
					val = ProtoCmd.ErrorCode.ERR_MALL_NOTREACHLAYER;
					break;
				case 441:
					val = ProtoCmd.ErrorCode.ERR_MALL_MallTypeError;
					break;
				case 442:
					val = ProtoCmd.ErrorCode.ERR_MALL_NOTGold;
					break;
				case 443:
					val = ProtoCmd.ErrorCode.ERR_MALL_NOTNum;
					break;
				case 444:
					val = ProtoCmd.ErrorCode.ERR_MALL_NOTDisplay;
					break;
				case 445:
					val = ProtoCmd.ErrorCode.ERR_MALL_NOTVIPLevel;
					break;
				case 446:
					val = ProtoCmd.ErrorCode.ERR_MALL_NOTItem;
					break;
				case 447:
					val = ProtoCmd.ErrorCode.ERR_MALL_NumErr;
					break;
				case 448:
					val = ProtoCmd.ErrorCode.ERR_MALL_BuyNumLimit;
					break;
				case 449:
					val = ProtoCmd.ErrorCode.ERR_MALL_NoBuyNum;
					break;
				case 450:
					val = ProtoCmd.ErrorCode.ERR_MALL_NoMoney;
					break;
				case 451:
					val = ProtoCmd.ErrorCode.ERR_MALL_NoDiamond;
					break;
				case 452:
					val = ProtoCmd.ErrorCode.ERR_MALL_NoRuneClip;
					break;
				case 453:
					val = ProtoCmd.ErrorCode.ERR_MALL_RefreshNumLimit;
					break;
				case 454:
					val = ProtoCmd.ErrorCode.ERR_MALL_NoCredits;
					break;
				case 455:
					val = ProtoCmd.ErrorCode.ERR_MALL_NoFreeRefresh;
					break;
				case 456:
					val = ProtoCmd.ErrorCode.ERR_MALL_IsInsure;
					break;
				case 457:
					val = ProtoCmd.ErrorCode.ERR_MALL_NoBusiness;
					break;
				case 458:
					val = ProtoCmd.ErrorCode.ERR_MALL_RobTimeLimit;
					break;
				case 459:
					val = ProtoCmd.ErrorCode.ERR_MALL_RobbedTimesLimit;
					break;
				case 460:
					val = ProtoCmd.ErrorCode.ERR_MALL_RobbingLimit;
					break;
				case 461:
					val = ProtoCmd.ErrorCode.ERR_MALL_HasBusiness;
					break;
				case 462:
					val = ProtoCmd.ErrorCode.ERR_MALL_BusinessTimesLimit;
					break;
				case 463:
					val = ProtoCmd.ErrorCode.ERR_MALL_BusinessIsFinish;
					break;
				case 464:
					val = ProtoCmd.ErrorCode.ERR_MALL_BusinessIsEnd;
					break;
				case 465:
					val = ProtoCmd.ErrorCode.ERR_MALL_BusinessIsDoing;
					break;
				case 466:
					val = ProtoCmd.ErrorCode.ERR_MALL_CanotRobMyself;
					break;
				case 467:
					val = ProtoCmd.ErrorCode.ERR_MALL_NoRobTimes;
					break;
				case 468:
					val = ProtoCmd.ErrorCode.ERR_MALL_CanotRefreshMall;
					break;
				case 469:
					val = ProtoCmd.ErrorCode.ERR_AUGURY_NoAuguryCount;
					break;
				case 470:
					val = ProtoCmd.ErrorCode.ERR_AUGURY_NofreeChange;
					break;
				case 471:
					val = ProtoCmd.ErrorCode.ERR_AUGURY_NoReward;
					break;
				case 472:
					val = ProtoCmd.ErrorCode.ERR_AUGURY_HasReward;
					break;
				case 473:
					val = ProtoCmd.ErrorCode.ERR_MALL_RobCDLimit;
					break;
				case 474:
					val = ProtoCmd.ErrorCode.ERR_MALL_CanRob;
					break;
				case 475:
					val = ProtoCmd.ErrorCode.ERR_AUGURY_ChangeFateLimit;
					break;
				case 476:
					val = ProtoCmd.ErrorCode.ERR_MALL_HaveFashion;
					break;
				// 500 through 554 is the longest unbroken run of accepted values in this table, 55
				// numbers in all. 555 through 559 are rejected after it.
				case 500:
					val = ProtoCmd.ErrorCode.ERR_GUILD_NameTooLong;
					break;
				case 501:
					val = ProtoCmd.ErrorCode.ERR_GUILD_InvalidString;
					break;
				case 502:
					val = ProtoCmd.ErrorCode.ERR_GUILD_GuildExist;
					break;
				case 503:
					val = ProtoCmd.ErrorCode.ERR_GUILD_GuildNotExist;
					break;
				case 504:
					val = ProtoCmd.ErrorCode.ERR_GUILD_GuildMemberFull;
					break;
				case 505:
					val = ProtoCmd.ErrorCode.ERR_GUILD_GuildMoneyNotEnough;
					break;
				case 506:
					val = ProtoCmd.ErrorCode.ERR_GUILD_GuildLvTooLow;
					break;
				case 507:
					val = ProtoCmd.ErrorCode.ERR_GUILD_GuildLvFull;
					break;
				case 508:
					val = ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyHasGuild;
					break;
				case 509:
					val = ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyApplied;
					break;
				case 510:
					val = ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyMember;
					break;
				case 511:
					val = ProtoCmd.ErrorCode.ERR_GUILD_PlayerLvNotReach;
					break;
				case 512:
					val = ProtoCmd.ErrorCode.ERR_GUILD_PlayerLeaveTimeLimit;
					break;
				case 513:
					val = ProtoCmd.ErrorCode.ERR_GUILD_PlayerMoneyNotEnough;
					break;
				case 514:
					val = ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotGuildMember;
					break;
				case 515:
					val = ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontHaveRight;
					break;
				case 516:
					val = ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontOnline;
					break;
				case 517:
					val = ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontApply;
					break;
				case 518:
					val = ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontBeInvite;
					break;
				case 519:
					val = ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotFind;
					break;
				case 520:
					val = ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotInGuild;
					break;
				case 521:
					val = ProtoCmd.ErrorCode.ERR_GUILD_LeaderCantQuit;
					break;
				case 522:
					val = ProtoCmd.ErrorCode.ERR_GUILD_CantKickOfficer;
					break;
				case 523:
					val = ProtoCmd.ErrorCode.ERR_GUILD_CantKickYourself;
					break;
				case 524:
					val = ProtoCmd.ErrorCode.ERR_GUILD_GuildExpNotEnough;
					break;
				case 525:
					val = ProtoCmd.ErrorCode.ERR_GUILD_GuildPositionFull;
					break;
				case 526:
					val = ProtoCmd.ErrorCode.ERR_GUILD_SkillLvFull;
					break;
				case 527:
					val = ProtoCmd.ErrorCode.ERR_GUILD_PlayerSkillLvFull;
					break;
				case 528:
					val = ProtoCmd.ErrorCode.ERR_GUILD_Mine_NoCnt;
					break;
				case 529:
					val = ProtoCmd.ErrorCode.ERR_GUILD_Mine_NoFreeCnt;
					break;
				case 530:
					val = ProtoCmd.ErrorCode.ERR_GUILD_Mine_MaxEarnTimes;
					break;
				case 531:
					val = ProtoCmd.ErrorCode.ERR_GUILD_ContributionNotEnough;
					break;
				case 532:
					val = ProtoCmd.ErrorCode.ERR_GUILD_ShopNotSellItem;
					break;
				case 533:
					val = ProtoCmd.ErrorCode.ERR_GUILD_ShopLvTooLow;
					break;
				case 534:
					val = ProtoCmd.ErrorCode.ERR_GUILD_NotCooling;
					break;
				case 535:
					val = ProtoCmd.ErrorCode.ERR_GUILD_PromotPostionLow;
					break;
				case 536:
					val = ProtoCmd.ErrorCode.ERR_GUILD_BlessCountLimit;
					break;
				case 537:
					val = ProtoCmd.ErrorCode.ERR_GUILD_PackageFull;
					break;
				case 538:
					val = ProtoCmd.ErrorCode.ERR_GUILD_BlessNoReward;
					break;
				case 539:
					val = ProtoCmd.ErrorCode.ERR_GUILD_ApplyMuch;
					break;
				case 540:
					val = ProtoCmd.ErrorCode.ERR_GUILD_TreasureCountLimit;
					break;
				case 541:
					val = ProtoCmd.ErrorCode.ERR_TREASURE_NoTreasure;
					break;
				case 542:
					val = ProtoCmd.ErrorCode.ERR_TREASURE_IsNotTreasure;
					break;
				case 543:
					val = ProtoCmd.ErrorCode.ERR_GUILD_SIGNUP_TIME;
					break;
				case 544:
					val = ProtoCmd.ErrorCode.ERR_GUILD_SIGNUP_MUTI;
					break;
				case 545:
					val = ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_RECORD;
					break;
				case 546:
					val = ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_MATCH;
					break;
				case 547:
					val = ProtoCmd.ErrorCode.ERR_GUILD_NoBlessReward;
					break;
				case 548:
					val = ProtoCmd.ErrorCode.ERR_GUILD_VipLevelLimit;
					break;
				case 549:
					val = ProtoCmd.ErrorCode.ERR_GUILD_MATCH_FAIL;
					break;
				case 550:
					val = ProtoCmd.ErrorCode.ERR_GUILD_Unknown_MineIdx;
					break;
				case 551:
					val = ProtoCmd.ErrorCode.ERR_GUILD_MineStatusWrong;
					break;
				case 552:
					val = ProtoCmd.ErrorCode.ERR_GUILD_MineNoneGain;
					break;
				case 553:
					val = ProtoCmd.ErrorCode.ERR_GUILD_MineGainFail;
					break;
				case 554:
					val = ProtoCmd.ErrorCode.ERR_GUILD_NoMineFB;
					break;
				case 560:
					val = ProtoCmd.ErrorCode.ERR_WERWOLF_PlayerLevelNotEnough;
					// Any number not listed here makes the reader throw an enum exception, so the
					// whole message fails to decode. A new server code needs a case here before
					// clients can read it.
					break;
				// 560 through 568 form a short run. Every value from 569 to 599 then falls to
				// default.
				case 561:
					val = ProtoCmd.ErrorCode.ERR_WERWOLF_WerwolfLevelLimit;
					break;
				case 562:
					val = ProtoCmd.ErrorCode.ERR_WERWOLF_ERRCONFIGDATA;
					break;
				case 563:
					val = ProtoCmd.ErrorCode.ERR_WERWOLF_MaterialError;
					break;
				case 564:
					val = ProtoCmd.ErrorCode.ERR_WERWOLF_FAIL;
					break;
				case 565:
					val = ProtoCmd.ErrorCode.ERR_WERWOLF_NoMaterial;
					break;
				case 566:
					val = ProtoCmd.ErrorCode.ERR_WERWOLF_NoMoney;
					break;
				case 567:
					val = ProtoCmd.ErrorCode.ERR_WERWOLF_AlreadyTransfer;
					break;
				case 568:
					val = ProtoCmd.ErrorCode.ERR_WERWOLF_ForceTransfer;
					break;
				// 600 through 616 are all accepted, because the label for 616 appears further down
				// after 619. 617 is the one value in 600 to 619 that has no label.
				case 600:
					val = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerNotExist;
					break;
				case 601:
					val = ProtoCmd.ErrorCode.ERR_FRIEND_CanNotAddMeFriend;
					break;
				case 602:
					val = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsInFriendList;
					break;
				case 603:
					val = ProtoCmd.ErrorCode.ERR_FRIEND_MyFriendLimit;
					break;
				case 604:
					val = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerFriendLimit;
					break;
				case 605:
					val = ProtoCmd.ErrorCode.ERR_FRIEND_WaitForAnswer;
					break;
				case 606:
					val = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerOffline;
					break;
				case 607:
					val = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotFriend;
					break;
				case 608:
					val = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsInBlacklist;
					break;
				case 609:
					val = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotInBlacklist;
					break;
				case 610:
					val = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsMyGuaidian;
					break;
				case 611:
					val = ProtoCmd.ErrorCode.ERR_FRIEND_SameGuaidianType;
					break;
				case 612:
					val = ProtoCmd.ErrorCode.ERR_FRIEND_NewsNotExist;
					break;
				case 613:
					val = ProtoCmd.ErrorCode.ERR_FRIEND_GuaidianTypeNone;
					break;
				case 614:
					val = ProtoCmd.ErrorCode.ERR_FRIEND_NewsIsPraised;
					break;
				case 615:
					val = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotMyGuaidian;
					break;
				case 618:
					val = ProtoCmd.ErrorCode.ERR_FRIEND_IsNotSocialProp;
					break;
				case 619:
					val = ProtoCmd.ErrorCode.ERR_FRIEND_InviteLimit;
					break;
				// An out-of-order label. A wire value of 616 is still matched here, while 617 has
				// no label and reaches default, even though 616 and 618 are both accepted.
				case 616:
					val = ProtoCmd.ErrorCode.ERR_FRIEND_SearchSuccess;
					break;
				// 620 through 627 are accepted. 628 and 629 are rejected, and then 630 through 642
				// run without a break across the next two groups of labels.
				case 620:
					val = ProtoCmd.ErrorCode.ERR_SPRITE_NoSprite;
					break;
				case 621:
					val = ProtoCmd.ErrorCode.ERR_SPRITE_NoItemToFeed;
					break;
				case 622:
					val = ProtoCmd.ErrorCode.ERR_SPRITE_NotFeedType;
					break;
				case 623:
					val = ProtoCmd.ErrorCode.ERR_SPRITE_MaxIntell;
					break;
				case 624:
					val = ProtoCmd.ErrorCode.ERR_SPRITE_LevelLimit;
					break;
				case 625:
					val = ProtoCmd.ErrorCode.ERR_SPRITE_SpriteIsFight;
					break;
				case 626:
					val = ProtoCmd.ErrorCode.ERR_SPRITE_NickNameIsNULL;
					break;
				case 627:
					val = ProtoCmd.ErrorCode.ERR_SPRITE_PromoteFault;
					break;
				case 630:
					val = ProtoCmd.ErrorCode.ERR_PET_NoPet;
					break;
				case 631:
					val = ProtoCmd.ErrorCode.ERR_PET_CanotSoulDomesAll;
					break;
				case 632:
					val = ProtoCmd.ErrorCode.ERR_PET_PetLevelLimit;
					break;
				case 633:
					val = ProtoCmd.ErrorCode.ERR_PET_CfgErr;
					break;
				case 634:
					val = ProtoCmd.ErrorCode.ERR_PET_NoPetSoul;
					break;
				case 635:
					val = ProtoCmd.ErrorCode.ERR_PET_SoulActiveFail;
					break;
				case 636:
					val = ProtoCmd.ErrorCode.ERR_PET_Mining;
					break;
				case 637:
					val = ProtoCmd.ErrorCode.ERR_PET_Fighting;
					break;
				case 638:
					val = ProtoCmd.ErrorCode.ERR_PET_NoMining;
					break;
				case 639:
					val = ProtoCmd.ErrorCode.ERR_PET_IS_ACTIVE;
					break;
				case 640:
					val = ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_NoAchievement;
					break;
				case 641:
					val = ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_Finish;
					break;
				case 642:
					val = ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_NotActive;
					break;
				// 643 through 649 are rejected. 650 through 659 are accepted, and 660 through 669
				// are rejected after them.
				case 650:
					val = ProtoCmd.ErrorCode.ERR_MARKET_itemNotExist;
					break;
				case 651:
					val = ProtoCmd.ErrorCode.ERR_MARKET_itemBind;
					break;
				case 652:
					val = ProtoCmd.ErrorCode.ERR_MARKET_itemLocked;
					break;
				case 653:
					val = ProtoCmd.ErrorCode.ERR_MARKET_AuctionGoodsNumLimit;
					break;
				case 654:
					val = ProtoCmd.ErrorCode.ERR_MARKET_AuctionGoodsFail;
					break;
				case 655:
					val = ProtoCmd.ErrorCode.ERR_MARKET_MoneyNotEnough;
					break;
				case 656:
					val = ProtoCmd.ErrorCode.ERR_MARKET_PriceIsChanged;
					break;
				case 657:
					val = ProtoCmd.ErrorCode.ERR_MARKET_SellerIsMyself;
					break;
				case 658:
					val = ProtoCmd.ErrorCode.ERR_MARKET_LastBidderIsMyself;
					break;
				case 659:
					val = ProtoCmd.ErrorCode.ERR_MARKET_SellTypeErr;
					break;
				// 670 through 675 are accepted, then 680 and 681. 676 to 679 and 682 to 689 fall
				// to default.
				case 670:
					val = ProtoCmd.ErrorCode.ERR_REPUTATION_TypeErr;
					break;
				case 671:
					val = ProtoCmd.ErrorCode.ERR_REPUTATION_ReputationNotEnough;
					break;
				case 672:
					val = ProtoCmd.ErrorCode.ERR_REPUTATION_ExchangeItemErr;
					break;
				case 673:
					val = ProtoCmd.ErrorCode.ERR_REPUTATION_ExchangeItemNumErr;
					break;
				case 674:
					val = ProtoCmd.ErrorCode.ERR_REPUTATION_ConfigFileErr;
					break;
				case 675:
					val = ProtoCmd.ErrorCode.ERR_REPUTATION_AddItemErr;
					break;
				case 680:
					val = ProtoCmd.ErrorCode.ERR_TITLE_TitleNotExist;
					break;
				case 681:
					val = ProtoCmd.ErrorCode.ERR_TITLE_TitleNotGain;
					break;
				// 690 through 707 are accepted without a break, even though the labels are spread
				// over two groups. 708 through 729 are rejected.
				case 690:
					val = ProtoCmd.ErrorCode.ERR_GIFT_NoGift;
					break;
				case 691:
					val = ProtoCmd.ErrorCode.ERR_GIFT_GiftHasTaken;
					break;
				case 692:
					val = ProtoCmd.ErrorCode.ERR_GIFT_NotActive;
					break;
				case 693:
					val = ProtoCmd.ErrorCode.ERR_GIFT_PackageNoSpace;
					break;
				case 694:
					val = ProtoCmd.ErrorCode.ERR_GIFT_KeyErr;
					break;
				case 695:
					val = ProtoCmd.ErrorCode.ERR_GIFT_KeyTimeLimit;
					break;
				case 696:
					val = ProtoCmd.ErrorCode.ERR_GIFT_KeyNotActive;
					break;
				case 697:
					val = ProtoCmd.ErrorCode.ERR_GIFT_KeyHasTaken;
					break;
				case 698:
					val = ProtoCmd.ErrorCode.ERR_GIFT_YouHasTakenMediaGift;
					break;
				case 699:
					val = ProtoCmd.ErrorCode.ERR_GIFT_ShareFaile;
					break;
				case 700:
					val = ProtoCmd.ErrorCode.ERR_SIGN_IN_SignInAlready;
					break;
				case 701:
					val = ProtoCmd.ErrorCode.ERR_SIGN_IN_NoGold;
					break;
				case 702:
					val = ProtoCmd.ErrorCode.ERR_SIGN_IN_CardTypeErr;
					break;
				case 703:
					val = ProtoCmd.ErrorCode.ERR_SIGN_IN_NoSignIn;
					break;
				case 704:
					val = ProtoCmd.ErrorCode.ERR_SIGN_IN_CardNumNotEnough;
					break;
				case 705:
					val = ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuTypeErr;
					break;
				case 706:
					val = ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuGiftNotActive;
					break;
				case 707:
					val = ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuGiftHasTaken;
					break;
				// 730 through 747 is one unbroken run. 748 through 759 have no labels.
				case 730:
					val = ProtoCmd.ErrorCode.ERR_RUNE_SorceressIndexErr;
					break;
				case 731:
					val = ProtoCmd.ErrorCode.ERR_RUNE_PrayPackageLimit;
					break;
				case 732:
					val = ProtoCmd.ErrorCode.ERR_RUNE_ConfigFileErr;
					break;
				case 733:
					val = ProtoCmd.ErrorCode.ERR_RUNE_NoMoney;
					break;
				case 734:
					val = ProtoCmd.ErrorCode.ERR_RUNE_NoRune;
					break;
				case 735:
					val = ProtoCmd.ErrorCode.ERR_RUNE_RunePackageLimit;
					break;
				case 736:
					val = ProtoCmd.ErrorCode.ERR_RUNE_NoMaterial;
					break;
				case 737:
					val = ProtoCmd.ErrorCode.ERR_RUNE_CanotDevourSelf;
					break;
				case 738:
					val = ProtoCmd.ErrorCode.ERR_RUNE_SorceressNotActivate;
					break;
				case 739:
					val = ProtoCmd.ErrorCode.ERR_RUNE_SorceressIsActivate;
					break;
				case 740:
					val = ProtoCmd.ErrorCode.ERR_RUNE_NotHaveContractItem;
					break;
				case 741:
					val = ProtoCmd.ErrorCode.ERR_RUNE_SorceressIsEnable;
					break;
				case 742:
					val = ProtoCmd.ErrorCode.ERR_RUNE_SorceressCanotEnable;
					break;
				case 743:
					val = ProtoCmd.ErrorCode.ERR_RUNE_NoDiamond;
					break;
				case 744:
					val = ProtoCmd.ErrorCode.ERR_RUNE_NoIntell;
					break;
				case 745:
					val = ProtoCmd.ErrorCode.ERR_RUNE_RuneLevelLimit;
					break;
				case 746:
					val = ProtoCmd.ErrorCode.ERR_RUNE_HoleIDErr;
					break;
				case 747:
					val = ProtoCmd.ErrorCode.ERR_RUNE_HoleNotEnable;
					break;
				// 760 through 765 are accepted. Nothing from 766 through 799 has a label.
				case 760:
					val = ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoStone;
					break;
				case 761:
					val = ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_LevelLimit;
					break;
				case 762:
					val = ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoMaterial;
					break;
				case 763:
					val = ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_MaterialErr;
					break;
				case 764:
					val = ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoReform;
					break;
				case 765:
					val = ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoSpace;
					break;
				// 800 through 816 are accepted without a break. 817 to 819 are rejected, and then
				// 820 and 821 are accepted.
				case 800:
					val = ProtoCmd.ErrorCode.ERR_ENTERFB_LEVEL_INVALID;
					break;
				case 801:
					val = ProtoCmd.ErrorCode.ERR_ENTERFB_POWER_INVALID;
					break;
				case 802:
					val = ProtoCmd.ErrorCode.ERR_ENTERFB_UNLOCK_INVALID;
					break;
				case 803:
					val = ProtoCmd.ErrorCode.ERR_ENTERFB_NUM_INVALID;
					break;
				case 804:
					val = ProtoCmd.ErrorCode.ERR_ENTERFB_TIME_INVALID;
					break;
				case 805:
					val = ProtoCmd.ErrorCode.ERR_ENTERFB_ID_INVALID;
					break;
				case 806:
					val = ProtoCmd.ErrorCode.ERR_ENTERFB_START_INVALID;
					break;
				case 807:
					val = ProtoCmd.ErrorCode.ERR_ENTERFB_NOT_TRIGGERED;
					break;
				case 808:
					val = ProtoCmd.ErrorCode.ERR_ENTERFB_CD_INVALID;
					break;
				case 809:
					val = ProtoCmd.ErrorCode.ERR_ENTERFB_QUEST_INVALID;
					break;
				case 810:
					val = ProtoCmd.ErrorCode.ERR_AI_PLAYER_INVALID;
					break;
				case 811:
					val = ProtoCmd.ErrorCode.ERR_AI_FIGHTING_INVALID;
					break;
				case 812:
					val = ProtoCmd.ErrorCode.ERR_AI_READY_NUM_INVALID;
					break;
				case 813:
					val = ProtoCmd.ErrorCode.ERR_AI_PVAI_FIGHT_CD;
					break;
				case 814:
					val = ProtoCmd.ErrorCode.ERR_INVITER_INVALID;
					break;
				case 815:
					val = ProtoCmd.ErrorCode.ERR_INVITER_IN_ROOM;
					break;
				case 816:
					val = ProtoCmd.ErrorCode.ERR_INVITEE_IN_ROOM;
					break;
				case 820:
					val = ProtoCmd.ErrorCode.ERR_RECOVERSKILLLEARNTIME_NOTCDSTATUS;
					break;
				case 821:
					val = ProtoCmd.ErrorCode.ERR_RECOVERSKILLLEARNTIME_DIAMONDNOTENOUGH;
					break;
				// 830 is accepted on its own. 822 to 829 and 831 to 834 are rejected, and 835
				// through 838 form the next run, with 839 rejected.
				case 830:
					val = ProtoCmd.ErrorCode.ERR_COMPASS_NOITEMS;
					break;
				case 835:
					val = ProtoCmd.ErrorCode.ERR_TREASURECHEST_INVALIDCHEST;
					break;
				case 836:
					val = ProtoCmd.ErrorCode.ERR_TREASURECHEST_NOFREECNT;
					break;
				case 837:
					val = ProtoCmd.ErrorCode.ERR_TREASURECHEST_CDSTATUS;
					break;
				case 838:
					val = ProtoCmd.ErrorCode.ERR_TREASURECHEST_VIPLEVELTOOLOW;
					break;
				// 840 through 847 are accepted. 848 through 859 have no labels.
				case 840:
					val = ProtoCmd.ErrorCode.ERR_VIP_BUY_POWER_LIMIT;
					break;
				case 841:
					val = ProtoCmd.ErrorCode.ERR_VIP_BUY_LEVEL_LIMIT;
					break;
				case 842:
					val = ProtoCmd.ErrorCode.ERR_VIP_CONSUME_CLEAR_CD;
					break;
				case 843:
					val = ProtoCmd.ErrorCode.ERR_VIP_PHYSICAL_MAX_LIMIT;
					break;
				case 844:
					val = ProtoCmd.ErrorCode.ERR_VIP_PRAY_LEVEL_LIMIT;
					break;
				case 845:
					val = ProtoCmd.ErrorCode.ERR_VIP_BUY_TYPE_INVALID;
					break;
				case 846:
					val = ProtoCmd.ErrorCode.ERR_VIP_LEVEL_LIMIT;
					break;
				case 847:
					val = ProtoCmd.ErrorCode.ERR_VIP_BUY_MAX;
					break;
				case 860:
					val = ProtoCmd.ErrorCode.ERR_WIPE_ITEM_NOT_ENOUGH;
					break;
				case 861:
					val = ProtoCmd.ErrorCode.ERR_WIPE_TYPE_INVALID;
					break;
				// The label for 865 comes before those for 862 to 864, but at run time that has no
				// effect. 860 through 865 is a single unbroken span of accepted values.
				case 865:
					val = ProtoCmd.ErrorCode.ERR_DEATHTOWER_NOREFRESHTIMES;
					break;
				case 862:
					val = ProtoCmd.ErrorCode.ERR_FB_HAS_CREATED;
					break;
				case 863:
					val = ProtoCmd.ErrorCode.ERR_FB_CREATE_ROOM_FAIL;
					break;
				case 864:
					val = ProtoCmd.ErrorCode.ERR_FB_JOIN_ROOM_FAIL;
					break;
				// 866 through 879 are rejected. 880 through 883 are accepted, and 884 through 899
				// are rejected after them.
				case 880:
					val = ProtoCmd.ErrorCode.ERR_PVP_CREATE_REPEAT;
					break;
				case 881:
					val = ProtoCmd.ErrorCode.ERR_PVP_JOIN_REPEAT;
					break;
				case 882:
					val = ProtoCmd.ErrorCode.ERR_PVP_CAN_NOT_FIND;
					break;
				case 883:
					val = ProtoCmd.ErrorCode.ERR_PVP_CREATE_FAIL;
					break;
				// 900 through 907 are accepted, then 910 through 920, then 922 through 925. 908,
				// 909 and 921 each reach default.
				case 900:
					val = ProtoCmd.ErrorCode.ERR_WING_TYPE_INVALID;
					break;
				case 901:
					val = ProtoCmd.ErrorCode.ERR_WING_SWAP_INVALID;
					break;
				case 902:
					val = ProtoCmd.ErrorCode.ERR_WING_LOCK_INVALID;
					break;
				case 903:
					val = ProtoCmd.ErrorCode.ERR_WING_UNLOCK_MAXID_INVALID;
					break;
				case 904:
					val = ProtoCmd.ErrorCode.ERR_WING_UNLOCK_PLAYER_INVALID;
					break;
				case 905:
					val = ProtoCmd.ErrorCode.ERR_WING_UNLOCK_LEVEL_INVALID;
					break;
				case 906:
					val = ProtoCmd.ErrorCode.ERR_WING_STRENGHTHEN_INVALID;
					break;
				case 907:
					val = ProtoCmd.ErrorCode.ERR_WING_STRENGHTHEN_FREE_NUM;
					break;
				case 910:
					val = ProtoCmd.ErrorCode.ERR_SPREAD_INVALID;
					break;
				case 911:
					val = ProtoCmd.ErrorCode.ERR_SPREAD_NOTOPEN;
					break;
				case 912:
					val = ProtoCmd.ErrorCode.ERR_SPREAD_CHIP_NOTENOUGH;
					break;
				case 913:
					val = ProtoCmd.ErrorCode.ERR_SPREAD_CARD_INVALID;
					break;
				case 914:
					val = ProtoCmd.ErrorCode.ERR_SPREAD_CARD_CALLED;
					break;
				case 915:
					val = ProtoCmd.ErrorCode.ERR_SPREAD_CARD_UNCALLED;
					break;
				case 916:
					val = ProtoCmd.ErrorCode.ERR_SPREAD_CARD_LOADED;
					break;
				case 917:
					val = ProtoCmd.ErrorCode.ERR_SPREAD_CARD_UNLOADED;
					break;
				case 918:
					val = ProtoCmd.ErrorCode.ERR_SPREAD_CARD_NOTMATCH;
					break;
				case 919:
					val = ProtoCmd.ErrorCode.ERR_SPREAD_CARD_QUALITY_FULL;
					break;
				case 920:
					val = ProtoCmd.ErrorCode.ERR_SPREAD_CARD_LOCK_INVALID;
					break;
				// 921 has no label, so a wire value of 921 is rejected even though 920 and 922 are
				// both accepted.
				case 922:
					val = ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_LOADED;
					break;
				case 923:
					val = ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_INVALID;
					break;
				case 924:
					val = ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_SLOT_INVALID;
					break;
				case 925:
					val = ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_FIGHTING;
					break;
				// 51003 is the largest accepted value. Apart from 7785, every value from 1590
				// through 51002 has no label and reaches default, and so does any value above
				// 51003.
				case 51003:
					val = ProtoCmd.ErrorCode.ERR_PSYCHIC_CHALLENG_MAX_COUNT;
					break;
				// 926 through 929 are rejected. Only 930, 931 and 932 are accepted before the next
				// gap, 933 to 939.
				case 930:
					val = ProtoCmd.ErrorCode.ERR_TRANSFORM_TRANSFORMED;
					break;
				case 931:
					val = ProtoCmd.ErrorCode.ERR_TRANSFORM_MOON_NOTFULL;
					break;
				case 932:
					val = ProtoCmd.ErrorCode.ERR_TRANSFORM_NOTFIGHTING;
					break;
				// 940 through 952 are accepted without a break. 953 through 959 have no labels.
				case 940:
					val = ProtoCmd.ErrorCode.ERR_GUILD_INVALID;
					break;
				case 941:
					val = ProtoCmd.ErrorCode.ERR_GUILD_SEAT_INVALID;
					break;
				case 942:
					val = ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_PLAYER;
					break;
				case 943:
					val = ProtoCmd.ErrorCode.ERR_GUILD_STATE_INVALID;
					break;
				case 944:
					val = ProtoCmd.ErrorCode.ERR_GUILD_TIME_INVALID;
					break;
				case 945:
					val = ProtoCmd.ErrorCode.ERR_GUILD_GLOBAL_NUM_INVALID;
					break;
				case 946:
					val = ProtoCmd.ErrorCode.ERR_GUILD_GLOBAL_GEN_MINE_CD;
					break;
				case 947:
					val = ProtoCmd.ErrorCode.ERR_GUILD_WAR_TIME_INVALID;
					break;
				case 948:
					val = ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_DEFEND;
					break;
				case 949:
					val = ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_JOIN;
					break;
				case 950:
					val = ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_ATTACK;
					break;
				case 951:
					val = ProtoCmd.ErrorCode.ERR_GUILD_HAS_NOT_START;
					break;
				case 952:
					val = ProtoCmd.ErrorCode.ERR_GUILD_ATTACK_CD;
					break;
				// 960 through 966 are accepted. 967 through 979 are rejected.
				case 960:
					val = ProtoCmd.ErrorCode.ERR_MRANK_LEVEL_FULL;
					break;
				case 961:
					val = ProtoCmd.ErrorCode.ERR_MRANK_LEVEL_NOT_FULL;
					break;
				case 962:
					val = ProtoCmd.ErrorCode.ERR_MRANK_PRESTIGE_NOT_ENOUGH;
					break;
				case 963:
					val = ProtoCmd.ErrorCode.ERR_MRANK_STAGE_FULL;
					break;
				case 964:
					val = ProtoCmd.ErrorCode.ERR_MRANK_PLAYER_LEVEL_TOOLOW;
					break;
				case 965:
					val = ProtoCmd.ErrorCode.ERR_MRANK_FB_NOT_PASS;
					break;
				case 966:
					val = ProtoCmd.ErrorCode.ERR_MRANK_CONTRIB_NOT_ENOUGH;
					break;
				// 980 through 983 are accepted, then 990 and 991. 984 to 989 and 992 to 999 fall
				// to default.
				case 980:
					val = ProtoCmd.ErrorCode.ERR_ACTIVITY_NOT_EXISTS;
					break;
				case 981:
					val = ProtoCmd.ErrorCode.ERR_ACTIVITY_NOT_ACTIVE;
					break;
				case 982:
					val = ProtoCmd.ErrorCode.ERR_ACTIVITY_TAKEN;
					break;
				case 983:
					val = ProtoCmd.ErrorCode.ERR_ACTIVITY_IS_END;
					break;
				case 990:
					val = ProtoCmd.ErrorCode.ERR_REWARD_NOT_EXISTS;
					break;
				case 991:
					val = ProtoCmd.ErrorCode.ERR_REWARD_TAKEN;
					break;
				// 1000 and 1001 are accepted. 1002 through 1010 are rejected, then 1011 through
				// 1014 are accepted, and 1015 through 1019 are rejected.
				case 1000:
					val = ProtoCmd.ErrorCode.ERR_LOTTERY_NO_TICKET;
					break;
				case 1001:
					val = ProtoCmd.ErrorCode.ERR_LOTTERY_NO_REWARD;
					break;
				case 1011:
					val = ProtoCmd.ErrorCode.ERR_INVITE_GIFT_IS_INVITED;
					break;
				case 1012:
					val = ProtoCmd.ErrorCode.ERR_INVITE_GIFT_CODE_ERR;
					break;
				case 1013:
					val = ProtoCmd.ErrorCode.ERR_INVITE_GIFT_CANOT_INVITE_YOURSELF;
					break;
				case 1014:
					val = ProtoCmd.ErrorCode.ERR_INVITE_GIFT_LEVEL_LIMIT;
					break;
				// 1020 through 1050 is an unbroken run. Three values in it, 1024, 1030 and 1040,
				// go through a cast instead of a named member.
				case 1020:
					val = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_CREATE;
					break;
				case 1021:
					val = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_JOIN;
					break;
				case 1022:
					val = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_LEAVE;
					break;
				case 1023:
					val = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_FIND;
					break;
				case 1024:
					// num is always 1024 when this runs, so val becomes the ErrorCode whose
					// underlying value is 1024.
					val = (ProtoCmd.ErrorCode)num;
					break;
				case 1025:
					val = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_CANT_NOT_ENTER;
					break;
				case 1026:
					val = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_PASSWORD_INVALID;
					break;
				case 1027:
					val = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_FIGHT_INVALID;
					break;
				case 1028:
					val = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_ROLE_INVALID;
					break;
				case 1029:
					val = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_REQ_PASSWD;
					break;
				case 1030:
					// num is always 1030 here, and the cast keeps that integer as the ErrorCode
					// value stored in val.
					val = (ProtoCmd.ErrorCode)num;
					break;
				case 1031:
					val = ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_EXISTS;
					break;
				case 1032:
					val = ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_NOT_EXIST;
					break;
				case 1033:
					val = ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_NUM;
					break;
				case 1034:
					val = ProtoCmd.ErrorCode.ERR_GUILD_NAME_EXISTS;
					break;
				case 1035:
					val = ProtoCmd.ErrorCode.ERR_GUILD_NAME_INVALID;
					break;
				case 1036:
					val = ProtoCmd.ErrorCode.ERR_GUILD_PLAYER_HAS_GUILD;
					break;
				case 1037:
					val = ProtoCmd.ErrorCode.ERR_GUILD_GUILD_NOT_EXISTS;
					break;
				case 1038:
					val = ProtoCmd.ErrorCode.ERR_GUILD_POWER_NOT_ENOUGH;
					break;
				case 1039:
					val = ProtoCmd.ErrorCode.ERR_GUILD_APPLY_NOT_EXIST;
					break;
				case 1040:
					// num is always 1040 here, and the cast keeps that integer as the ErrorCode
					// value stored in val.
					val = (ProtoCmd.ErrorCode)num;
					break;
				case 1041:
					val = ProtoCmd.ErrorCode.ERR_GUILD_POSITION_FULL;
					break;
				case 1042:
					val = ProtoCmd.ErrorCode.ERR_GUILD_KICK_POSITION;
					break;
				case 1043:
					val = ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_LEADER;
					break;
				case 1044:
					val = ProtoCmd.ErrorCode.ERR_GUILD_CREATE_MONEY;
					break;
				case 1045:
					val = ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_GUILD;
					break;
				case 1046:
					val = ProtoCmd.ErrorCode.ERR_GUILD_PROTECTED_CD;
					break;
				case 1047:
					val = ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_MONEY;
					break;
				case 1048:
					val = ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_DIAMOND;
					break;
				case 1049:
					val = ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_RATIO;
					break;
				case 1050:
					val = ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_POSITION;
					break;
				// This label sits among values near 1050 but is numerically the second largest
				// accepted value. 1051 through 1100 are all rejected.
				case 7785:
					val = ProtoCmd.ErrorCode.ERR_GUEST_LOGIN;
					break;
				// 1101 through 1105 are accepted, then 1201, 1202 and 1205. 1203 and 1204 fall to
				// default, as does everything from 1106 to 1200.
				case 1101:
					val = ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_NOT_EXISTS;
					break;
				case 1102:
					val = ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_NOT_OWNER;
					break;
				case 1103:
					val = ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_OWN_NUM;
					break;
				case 1104:
					val = ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_HAS_ATTACK;
					break;
				case 1105:
					val = ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_COOLTIME;
					break;
				case 1201:
					val = ProtoCmd.ErrorCode.ERR_GUILD_WAR_RANK_INVALID;
					break;
				case 1202:
					val = ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_START;
					break;
				case 1205:
					val = ProtoCmd.ErrorCode.ERR_GUILD_WAR_MEMBER_NOT_MATCH;
					break;
				// 1301, 1302 and 1321 are accepted on their own. 1303 to 1320 and 1322 to 1330 are
				// rejected.
				case 1301:
					val = ProtoCmd.ErrorCode.ERR_CHAT_PVP_INVITEE_VALID;
					break;
				case 1302:
					val = ProtoCmd.ErrorCode.ERR_CHAT_PVP_IN_TEAM;
					break;
				case 1321:
					val = ProtoCmd.ErrorCode.ERR_TIME_LIMITED_GIFT_NOT_EXISTS;
					break;
				// 1331 through 1339 are accepted, 1340 is rejected, and 1341 through 1344 follow.
				case 1331:
					val = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NO_FREE_REFRESH;
					break;
				case 1332:
					val = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_DOING;
					break;
				case 1333:
					val = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NOT_EXISTS;
					break;
				case 1334:
					val = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_FINISH;
					break;
				case 1335:
					val = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NOT_FINISH;
					break;
				case 1336:
					val = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_CANNOT_ACCEPT;
					break;
				case 1337:
					val = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_CD;
					break;
				case 1338:
					val = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NUM_LIMIT;
					break;
				case 1339:
					val = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NO_LUCK_LEAF;
					break;
				case 1341:
					val = ProtoCmd.ErrorCode.ERR_WORLDBOSS_RANK_REWARD;
					break;
				case 1342:
					val = ProtoCmd.ErrorCode.ERR_WORLDBOSS_LUCK_REWARD;
					break;
				case 1343:
					val = ProtoCmd.ErrorCode.ERR_WORLDBOSS_RANK_REWARD_MUTI;
					break;
				case 1344:
					val = ProtoCmd.ErrorCode.ERR_WORLDBOSS_LUCK_REWARD_MUTI;
					break;
				// 1350 through 1353 and 1360 through 1367 are accepted. 1354 to 1359 are rejected,
				// and so are 1368 and 1369.
				case 1350:
					val = ProtoCmd.ErrorCode.ERR_RED_PACKET_NOT_EXISTS;
					break;
				case 1351:
					val = ProtoCmd.ErrorCode.ERR_RED_PACKET_NUM_LIMIT;
					break;
				case 1352:
					val = ProtoCmd.ErrorCode.ERR_RED_PACKET_NO_RED_PACKET;
					break;
				case 1353:
					val = ProtoCmd.ErrorCode.ERR_RED_PACKET_GRABBED;
					break;
				case 1360:
					val = ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_NOT_EXISTS;
					break;
				case 1361:
					val = ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_IS_ACTIVE;
					break;
				case 1362:
					val = ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_CAN_NOT_ACTIVE;
					break;
				case 1363:
					val = ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_PRE_PET_ORDER_LIMIT;
					break;
				case 1364:
					val = ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_LEVEL_LIMIT;
					break;
				case 1365:
					val = ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_ORDER_LIMIT;
					break;
				case 1366:
					val = ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_ORDER_MAX;
					break;
				case 1367:
					val = ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_NEED_LEVEL;
					break;
				// 1370 through 1378 and 1380 through 1394 are accepted. 1379 is the single value
				// between them that reaches default.
				case 1370:
					val = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STAGENOTSAME;
					break;
				case 1371:
					val = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STAGEFULL;
					break;
				case 1372:
					val = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_POSINVALID;
					break;
				case 1373:
					val = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_TYPEINVALID;
					break;
				case 1374:
					val = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_TYPENOTSAME;
					break;
				case 1375:
					val = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_ADVANCEFAILED;
					break;
				case 1376:
					val = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STRENGTHENFULL;
					break;
				case 1377:
					val = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_ADVANCEMATERIALNOTENOUGH;
					break;
				case 1378:
					val = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_COMPOSEMATERIALNOTENOUGH;
					break;
				case 1380:
					val = ProtoCmd.ErrorCode.ERR_MERCENARY_NOT_EXISTS;
					break;
				case 1381:
					val = ProtoCmd.ErrorCode.ERR_MERCENARY_STEPUP_ITEM;
					break;
				case 1382:
					val = ProtoCmd.ErrorCode.ERR_MERCENARY_BIND_ITEM;
					break;
				case 1383:
					val = ProtoCmd.ErrorCode.ERR_MERCENARY_BING_LEVEL;
					break;
				case 1384:
					val = ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_ITEM;
					break;
				case 1385:
					val = ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_FAIL;
					break;
				case 1386:
					val = ProtoCmd.ErrorCode.ERR_MERCENARY_ADD_OFFLINE_EXP;
					break;
				case 1387:
					val = ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_LEVEL;
					break;
				case 1388:
					val = ProtoCmd.ErrorCode.ERR_MERCENARY_SAME_TYPE_HAVE;
					break;
				case 1389:
					val = ProtoCmd.ErrorCode.ERR_MERCENARY_CREATE_FAIL;
					break;
				case 1390:
					val = ProtoCmd.ErrorCode.ERR_MERCENARY_MAX_LEVEL;
					break;
				case 1391:
					val = ProtoCmd.ErrorCode.ERR_MERCENARY_MAX_STEP;
					break;
				case 1392:
					val = ProtoCmd.ErrorCode.ERR_MERCENARY_ITEM_NOT_FOUND;
					break;
				case 1393:
					val = ProtoCmd.ErrorCode.ERR_MERCENARY_ITEM_NOT_ENOUGH;
					break;
				case 1394:
					val = ProtoCmd.ErrorCode.ERR_MERCENARY_BATTLE_LEV;
					break;
				// 1400 to 1402 and 1410 to 1411 are accepted. 1403 to 1409 are rejected.
				case 1400:
					val = ProtoCmd.ErrorCode.ERR_FLOWER_NOT_FREE;
					break;
				case 1401:
					val = ProtoCmd.ErrorCode.ERR_FLOWER_NO_FREE_COUNT;
					break;
				case 1402:
					val = ProtoCmd.ErrorCode.ERR_FLOWER_NO_GIVE_NUM_LIMIT;
					break;
				case 1410:
					val = ProtoCmd.ErrorCode.ERR_GEM_CUT_INVALID;
					break;
				case 1411:
					val = ProtoCmd.ErrorCode.ERR_GEM_CUT_VALUE_LIMIT;
					break;
				// 1450, 1471, 1500 and 1551 are each accepted on their own. The values around each
				// of them reach default.
				case 1450:
					val = ProtoCmd.ErrorCode.ERR_GAMETIMER_ORDER_NO_GUILD;
					break;
				case 1471:
					val = ProtoCmd.ErrorCode.ERR_WING_HAS_TRANSFORM;
					break;
				case 1500:
					val = ProtoCmd.ErrorCode.ERR_RANK_NO_REWARD;
					break;
				case 1551:
					val = ProtoCmd.ErrorCode.ERR_ACCOUNT_NULL;
					break;
				case 1561:
					val = ProtoCmd.ErrorCode.ERR_TREASURE_NUM_INVALID;
					break;
				case 1562:
					val = ProtoCmd.ErrorCode.ERR_TREASURE_ID_INVALID;
					break;
				case 1563:
					val = ProtoCmd.ErrorCode.ERR_TREASURE_LEVEL_INVALID;
					break;
				// 1570 through 1589 is the last unbroken run. 1561 to 1563 come just before it,
				// and 1564 to 1569 are rejected.
				case 1570:
					val = ProtoCmd.ErrorCode.ERR_ARES_MARSFILE_ERROR;
					break;
				case 1571:
					val = ProtoCmd.ErrorCode.ERR_ARES_MARS_BIZHONG_ERROR;
					break;
				case 1572:
					val = ProtoCmd.ErrorCode.ERR_ARES_CREATE_LEVEL_ERROR;
					break;
				case 1573:
					val = ProtoCmd.ErrorCode.ERR_ARES_CREATE_MILISTAGE_ERROR;
					break;
				case 1574:
					val = ProtoCmd.ErrorCode.ERR_ARES_CREATE_PRESTIGE_ERROR;
					break;
				case 1575:
					val = ProtoCmd.ErrorCode.ERR_ARES_CREATE_ERROR;
					break;
				case 1576:
					val = ProtoCmd.ErrorCode.ERR_ARES_CLICK_PARAM_ERROR;
					break;
				case 1577:
					val = ProtoCmd.ErrorCode.ERR_ARES_OPTTYPE_ERROR;
					break;
				case 1578:
					val = ProtoCmd.ErrorCode.ERR_ARES_PRESTIGE_ERROR;
					break;
				case 1579:
					val = ProtoCmd.ErrorCode.ERR_ARES_MATERIAL_ERROR;
					break;
				case 1580:
					val = ProtoCmd.ErrorCode.ERR_ARES_COST_MATERIAL_ERROR;
					break;
				case 1581:
					val = ProtoCmd.ErrorCode.ERR_ARES_LEVEL_ERROR;
					break;
				case 1582:
					val = ProtoCmd.ErrorCode.ERR_ARES_STEPS_ERROR;
					break;
				case 1583:
					val = ProtoCmd.ErrorCode.ERR_ARES_MAT_COMP_TID_ERROR;
					break;
				case 1584:
					val = ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_COUNT_ERROR;
					break;
				case 1585:
					val = ProtoCmd.ErrorCode.ERR_ARES_GUILD_WORSHIP_OPTTYPE_ERR;
					break;
				case 1586:
					val = ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_LEVEL_ERROR;
					break;
				case 1587:
					val = ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_DIAMOND_ERR;
					break;
				case 1588:
					val = ProtoCmd.ErrorCode.ERR_ARES_GUILD_ARES_ERROR;
					break;
				case 1589:
					val = ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_ERR;
					break;
				default:
					// num still holds the rejected raw value. It is passed together with
					// typeof(ProtoCmd.ErrorCode). Any negative int32 always ends up here, because
					// no label is below 0.
					source.ThrowEnumException(typeof(ProtoCmd.ErrorCode), num);
					break;
				}
				// Assigned once, after the switch, so every case only sets val and breaks.
				instance.ret = val;
				// continue skips the extension-data code below the switch. Without it, control
				// would reach AppendExtensionData even though this field's value has already been
				// read.
				continue;
			// Field 2 is a repeated uint32 list of item ids. Values are appended, so repeated
			// occurrences of the field add to the list and do not replace it.
			case 2:
				// Same lazy creation as in field 1. A message whose first field is field 2 gets
				// its object here.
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
					// A do/while is used because the header for the first value was already
					// consumed by ReadFieldHeader at the top of the outer loop. So one value is
					// always waiting when this starts.
					do
					{
						// Each call reads the value that belongs to the header read last, either
						// by the outer loop or by TryReadFieldHeader.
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
						// Each varint in the block is read in turn. A block holding 5, 7 and 9
						// gives the same three appends, in the same order, as three unpacked
						// headers with those values, so both encodings give the same list
						// contents.
						item_id.Add(source.ReadUInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(item, source);
				}
				// After an unpacked run, the first header that does not match field 2 is left for
				// the ReadFieldHeader call at the top of the loop, so no header is skipped.
				continue;
			// Field 3 is a repeated uint32 list of item counts, read exactly as field 2 is.
			// Nothing here checks that it has the same length as item_id; each list keeps the
			// order in which its values arrived.
			case 3:
				// Same lazy creation as in fields 1 and 2. A message that starts with field 3 gets
				// its object here.
				if (instance == null)
				{
					ProtoCmd.RspRefreshCompassClientCmd rspRefreshCompassClientCmd3 = new ProtoCmd.RspRefreshCompassClientCmd();
					ProtoBuf.ProtoReader.NoteObject(rspRefreshCompassClientCmd3, source);
					instance = rspRefreshCompassClientCmd3;
				}
				// The same handling as item_id in field 2: if the instance already has a list, it
				// is used.
				List<uint> item_num = instance.item_num;
				if (item_num == null)
				{
					item_num = new List<uint>();
				}
				// Unpacked form of field 3: consecutive headers with the same field number are
				// read as one run.
				if (source.WireType != ProtoBuf.WireType.String)
				{
					// num is 3 here, so TryReadFieldHeader(3) continues the run only while the
					// next header is also for field 3. A header for field 2 ends the run and is
					// left for the outer loop.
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
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					// A packed block for field 3 that holds 1 and 4 gives two appends, 1 and then
					// 4. The loop stops at the block's own length and not at the end of the
					// message.
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
					{
						item_num.Add(source.ReadUInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				continue;
			}
			// Reached only for field numbers other than 1, 2 and 3, because the known branches end
			// with continue.
			if (instance == null)
			{
				// A message whose only fields are unknown still gets an object here. This gives
				// AppendExtensionData somewhere to store those fields.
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
		// The result is either the caller's instance, filled in place, or the object created in
		// one of the null branches. A caller that passes an instance gets that same reference
		// back.
		return instance;
	}
}
