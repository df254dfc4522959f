/*
 * Decodes one GainBlessRewardGuildClientCmd from protobuf bytes for the DTOSerializer TypeModel.
 * Read pulls field headers from a ProtoReader until the reader reports the end. On the first field
 * it sees, it creates the target object and registers it with NoteObject. Field 1 is read as an
 * Int32 and passed through a large switch that turns it into a ProtoCmd.ErrorCode, which is then
 * stored in ret. Every other field number is copied into the object's extension data. A wire value
 * with no case makes the reader throw, which stops the read, while an empty message still yields a
 * new, registered object.
 */
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// Holds hand-written read routines that a protobuf-net TypeModel calls in place of
/// reflection-based deserialization. Each routine must stay in step with the field numbers and enum
/// values the server sends.
/// </summary>
public sealed partial class DTOSerializer : TypeModel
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
		// Holds the field number from the most recent header. Only this number chooses the branch
		// below: 1 goes to the enum mapping, and any other positive number, such as 2 or 1000,
		// goes to extension data.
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
					// The object is built inside the loop rather than before it, so a merge call
					// that passes a non-null obj never allocates. After this pass obj is non-null,
					// so the test fails on every later field and at most one instance is made per
					// call.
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
					// Creation comes before ReadInt32 and the switch. So when field 1 is the first
					// field, the instance is already made and noted even if the switch then throws
					// for an unmapped code. That instance never reaches the caller, because the
					// exception leaves this method.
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
					// A field that is present with value 0 still runs this case and overwrites
					// obj.ret. Merging an encoded 0 into an object that held a failure code
					// therefore resets it to ERR_SUCCESS.
					ret = ProtoCmd.ErrorCode.ERR_SUCCESS;
					break;
				// Values 1 to 38 form an unbroken run, each mapping to exactly one ErrorCode
				// member. For example, wire 14 gives ERR_MUTI_LOGIN and wire 27 gives
				// ERR_DB_ERROR.
				case 1:
					ret = ProtoCmd.ErrorCode.ERR_UNKNOWN;
					break;
				case 2:
					ret = ProtoCmd.ErrorCode.ERR_VERIFY_FAIL;
					break;
				case 3:
					ret = ProtoCmd.ErrorCode.ERR_CHECKNAME_INVALID;
					break;
				case 4:
					ret = ProtoCmd.ErrorCode.ERR_CREATECHAR_DB;
					break;
				case 5:
					ret = ProtoCmd.ErrorCode.ERR_APPPLCHECK_CONN;
					break;
				case 6:
					ret = ProtoCmd.ErrorCode.ERR_APPPLCHECK_INVALID;
					break;
				case 7:
					ret = ProtoCmd.ErrorCode.ERR_APPPLINVOICE_INVALID;
					break;
				case 8:
					ret = ProtoCmd.ErrorCode.ERR_APPPLINVOICE_DEALING;
					break;
				case 9:
					ret = ProtoCmd.ErrorCode.ERR_CHANGENAME_CD;
					break;
				case 10:
					ret = ProtoCmd.ErrorCode.ERR_APPNOT_SUPPORT;
					break;
				case 11:
					ret = ProtoCmd.ErrorCode.ERR_SERVER_OPEN_INTERNAL;
					break;
				case 12:
					ret = ProtoCmd.ErrorCode.ERR_GAME_VERSION;
					break;
				case 13:
					ret = ProtoCmd.ErrorCode.ERR_GAME_PASSWD;
					break;
				case 14:
					ret = ProtoCmd.ErrorCode.ERR_MUTI_LOGIN;
					break;
				case 15:
					ret = ProtoCmd.ErrorCode.ERR_MUTI_NAME;
					break;
				case 16:
					ret = ProtoCmd.ErrorCode.ERR_NOGAMESERVER;
					break;
				case 17:
					ret = ProtoCmd.ErrorCode.ERR_NOFINDSERVER;
					break;
				case 18:
					ret = ProtoCmd.ErrorCode.ERR_ACCESSNOSTART;
					break;
				case 19:
					ret = ProtoCmd.ErrorCode.ERR_USERMAX;
					break;
				// Each case only assigns ret and breaks, so no case depends on another and any
				// single label can be edited on its own. In this stretch, wire 21 gives
				// ERR_CDKEY_USED.
				case 20:
					ret = ProtoCmd.ErrorCode.ERR_CDKEY_INVALID;
					break;
				case 21:
					ret = ProtoCmd.ErrorCode.ERR_CDKEY_USED;
					break;
				case 22:
					ret = ProtoCmd.ErrorCode.ERR_ACCESS_NOT_EXISTS;
					break;
				case 23:
					ret = ProtoCmd.ErrorCode.ERR_ACCESS_HAS_LOGIN;
					break;
				case 24:
					ret = ProtoCmd.ErrorCode.ERR_ACCESS_TIME_OUT;
					break;
				case 25:
					ret = ProtoCmd.ErrorCode.ERR_NAME_TOOLONG;
					break;
				case 26:
					ret = ProtoCmd.ErrorCode.ERR_ORDER_INVALID;
					break;
				case 27:
					ret = ProtoCmd.ErrorCode.ERR_DB_ERROR;
					break;
				case 28:
					ret = ProtoCmd.ErrorCode.ERR_CHANGENAME_NOCARD;
					break;
				case 29:
					ret = ProtoCmd.ErrorCode.ERR_CHANGENAME_EXISTED;
					break;
				// From 30 to 38 the members carry the ERR_COMM_ prefix, and wire 33 gives
				// ERR_COMM_ITEMNOTENOUGH. Wire 38 ends this run, because 39 has no label.
				case 30:
					ret = ProtoCmd.ErrorCode.ERR_COMM_GOLDNOTENOUGH;
					break;
				case 31:
					ret = ProtoCmd.ErrorCode.ERR_COMM_DIAMONDNOTENOUGH;
					break;
				case 32:
					ret = ProtoCmd.ErrorCode.ERR_COMM_TABLE;
					break;
				case 33:
					ret = ProtoCmd.ErrorCode.ERR_COMM_ITEMNOTENOUGH;
					break;
				case 34:
					ret = ProtoCmd.ErrorCode.ERR_COMM_PLAYER_INVALID;
					break;
				case 35:
					ret = ProtoCmd.ErrorCode.ERR_COMM_PROTO_PRASE;
					break;
				case 36:
					ret = ProtoCmd.ErrorCode.ERR_COMM_PVP_SCORE_NOT_ENOUGH;
					break;
				case 37:
					ret = ProtoCmd.ErrorCode.ERR_COMM_NUM_ERR;
					break;
				case 38:
					ret = ProtoCmd.ErrorCode.ERR_COMM_WISH_SCORE_NOT_ENOUGH;
					break;
				// There is no case for 39. From here the numbering restarts at 40.
				case 40:
					// Values 40 to 81 are unbroken: wire 40 gives ERR_ITEM_ADVANCElEVELLIMIT and
					// wire 59 gives ERR_ITEM_PACKFULL. Member names must match the enum's spelling
					// exactly, so renaming a member in the enum needs the same rename here or the
					// build fails.
					ret = ProtoCmd.ErrorCode.ERR_ITEM_ADVANCElEVELLIMIT;
					break;
				case 41:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_NOAGATE;
					break;
				case 42:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_LOCK_ERR;
					break;
				case 43:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_IS_NOT_AGATE;
					break;
				case 44:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_STONELEVELLIMIT;
					break;
				case 45:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_REPLACESAMESTONE;
					break;
				case 46:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_REPLACESAMERUNE;
					break;
				case 47:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_SAMERUNETYPE;
					break;
				case 48:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_HOLENORUNE;
					break;
				case 49:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_NOPART;
					break;
				case 50:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_FAIL;
					break;
				case 51:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_NOTEXIST;
					break;
				case 52:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_NOTINPACK;
					break;
				case 53:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_NOTEQUIP;
					break;
				case 54:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_NOTENOUGH;
					break;
				case 55:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_NOTREACHLEVEL;
					break;
				case 56:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_ISLOCKED;
					break;
				case 57:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_MATERIALNOTENOUGH;
					break;
				case 58:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_INEQUIPPACK;
					break;
				case 59:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_PACKFULL;
					break;
				// Values 60 to 69 carry on the same run without a gap. For example, wire 66 gives
				// ERR_ITEM_HOLEHASSTONE.
				case 60:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_CANOTADVANCE;
					break;
				case 61:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_QUALITYLIMIT;
					break;
				case 62:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_USE_ERRSTATE;
					break;
				case 63:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_NOTSTONE;
					break;
				case 64:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_HOLEDISENABLE;
					break;
				case 65:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_HOLENOSTONE;
					break;
				case 66:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_HOLEHASSTONE;
					break;
				case 67:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_HOLEIDERR;
					break;
				case 68:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_STONETYPEERR;
					break;
				case 69:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_HOLENOTMAKED;
					break;
				case 70:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_USE_NOTAR;
					break;
				case 71:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_USE_TOOFAR;
					break;
				case 72:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_STRENGTHENLIMIT;
					break;
				case 73:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_NOTWING;
					break;
				case 74:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_EQUIPROLEERR;
					break;
				case 75:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_SAMESTONETYPE;
					break;
				case 76:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_CANNOTFUSE;
					break;
				case 77:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_MONEYLIMIT;
					break;
				case 78:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_MONEYNOTENOUGH;
					break;
				case 79:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_ERRCONFIGDATA;
					break;
				// Wire 80 gives ERR_ITEM_NOFASHION, and 81 just below is the last value of the 40
				// to 81 run.
				case 80:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_NOFASHION;
					break;
				case 81:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_CANOTMERGE;
					break;
				// There is no case for 82. A reply carrying 82 is rejected.
				case 83:
					// Values 83 to 91 are unbroken, with wire 88 giving ERR_ITEM_OrderLimit and 89
					// giving ERR_ITEM_Lock. Wire 91 maps to ERR_EQUIPREFORM_LEVEL_ERR even though
					// its neighbours use the ERR_ITEM_ prefix, so the prefix is no guide to the
					// wire number.
					ret = ProtoCmd.ErrorCode.ERR_ITEM_FASHIONCANOTDEC;
					break;
				case 84:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_WINGADVANCEFAIL;
					break;
				case 85:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_PACKFULLSENDMAIL;
					break;
				case 86:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_NOTWEAPON;
					break;
				case 87:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_WEAPON_NO_SPIRIT_STONE;
					break;
				case 88:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_OrderLimit;
					break;
				case 89:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_Lock;
					break;
				case 90:
					ret = ProtoCmd.ErrorCode.ERR_ITEM_REFORM_ATTR_MAX;
					break;
				case 91:
					ret = ProtoCmd.ErrorCode.ERR_EQUIPREFORM_LEVEL_ERR;
					break;
				// Codes 92 to 99 have no entry, so the next accepted value after 91 is 100.
				case 100:
					// Values 100 to 107 form the next run. Wire 104 gives
					// ERR_SCIENCE_CRYSTALNOTENOUGH and 107 gives ERR_ARENA_FIGHT_COOLTIME.
					ret = ProtoCmd.ErrorCode.ERR_SCIENCE_LEVELNOTREACHPLAYER;
					break;
				case 101:
					ret = ProtoCmd.ErrorCode.ERR_SCIENCE_LEVELNOTREACHARC;
					break;
				case 102:
					ret = ProtoCmd.ErrorCode.ERR_SCIENCE_TIMECOOL;
					break;
				case 103:
					ret = ProtoCmd.ErrorCode.ERR_SCIENCE_GOLDNOTENOUGH;
					break;
				case 104:
					ret = ProtoCmd.ErrorCode.ERR_SCIENCE_CRYSTALNOTENOUGH;
					break;
				case 105:
					ret = ProtoCmd.ErrorCode.ERR_PRATICE_DOINGPRATICE;
					break;
				case 106:
					ret = ProtoCmd.ErrorCode.ERR_PRATICE_REPEAT;
					break;
				case 107:
					ret = ProtoCmd.ErrorCode.ERR_ARENA_FIGHT_COOLTIME;
					break;
				// This block starts at 130. Values 108 to 129 are rejected.
				case 130:
					// Values 130 to 135 are accepted here, and wire 133 gives ERR_MAZE_NOTTIMES.
					// Values 136 to 149 have no label, so the next accepted value is 150.
					ret = ProtoCmd.ErrorCode.ERR_MAZE_GET;
					break;
				case 131:
					ret = ProtoCmd.ErrorCode.ERR_MAZE_NOTMONEY;
					break;
				case 132:
					ret = ProtoCmd.ErrorCode.ERR_MAZE_OVERMAXLAYER;
					break;
				case 133:
					ret = ProtoCmd.ErrorCode.ERR_MAZE_NOTTIMES;
					break;
				case 134:
					ret = ProtoCmd.ErrorCode.ERR_MAZE_NOTRESUR;
					break;
				case 135:
					ret = ProtoCmd.ErrorCode.ERR_MAZE_OVERCURLAYER;
					break;
				// Values 150 to 159 are unbroken. For example, wire 155 gives
				// ERR_MAIL_TARGETBOXFULL.
				case 150:
					ret = ProtoCmd.ErrorCode.ERR_MAIL_UNKNOWN;
					break;
				case 151:
					ret = ProtoCmd.ErrorCode.ERR_MAIL_MAILNOTEXIST;
					break;
				case 152:
					ret = ProtoCmd.ErrorCode.ERR_MAIL_TARGETNOTEXIST;
					break;
				case 153:
					ret = ProtoCmd.ErrorCode.ERR_MAIL_NOCONTENT;
					break;
				case 154:
					ret = ProtoCmd.ErrorCode.ERR_MAIL_CONTENTTOOLONG;
					break;
				case 155:
					ret = ProtoCmd.ErrorCode.ERR_MAIL_TARGETBOXFULL;
					break;
				case 156:
					ret = ProtoCmd.ErrorCode.ERR_MAIL_NOATTACHMENT;
					break;
				case 157:
					ret = ProtoCmd.ErrorCode.ERR_MAIL_NOITEMEXIST;
					break;
				case 158:
					ret = ProtoCmd.ErrorCode.ERR_MAIL_NOMONEYTOGET;
					break;
				case 159:
					ret = ProtoCmd.ErrorCode.ERR_MAIL_PACKISFULL;
					break;
				// Values 160 to 166 and 171 are not mapped and are rejected.
				case 167:
					// Values 167 to 170 map here. Because 171 is missing, the run picks up again
					// at 172.
					ret = ProtoCmd.ErrorCode.ERR_MAIL_PAYTIMETYPEWRONG;
					break;
				case 168:
					ret = ProtoCmd.ErrorCode.ERR_MAIL_ITEMIDREPEAT;
					break;
				case 169:
					ret = ProtoCmd.ErrorCode.ERR_MAIL_MONEYNOTENOUGH;
					break;
				case 170:
					ret = ProtoCmd.ErrorCode.ERR_MAIL_ITEMNOTEXIST;
					break;
				// Values 172 to 178 map in order, and wire 175 gives ERR_MAIL_NOTARGET. Wire 179
				// has no label and is rejected.
				case 172:
					ret = ProtoCmd.ErrorCode.ERR_MAIL_ITEMCANNOTTRADE;
					break;
				case 173:
					ret = ProtoCmd.ErrorCode.ERR_MAIL_PAYITEMNOPRICE;
					break;
				case 174:
					ret = ProtoCmd.ErrorCode.ERR_MAIL_NOTALLOWKICK;
					break;
				case 175:
					ret = ProtoCmd.ErrorCode.ERR_MAIL_NOTARGET;
					break;
				case 176:
					ret = ProtoCmd.ErrorCode.ERR_MAIL_HASATTACHMENT;
					break;
				case 177:
					ret = ProtoCmd.ErrorCode.ERR_MAIL_ISPROCESSING;
					break;
				case 178:
					ret = ProtoCmd.ErrorCode.ERR_MAIL_CANNOTSENDTOSELF;
					break;
				// Wire 180 stands alone. Both 179 and 181 to 184 are unmapped, so only 180 gives
				// ERR_MAIL_TYPEWRONG.
				case 180:
					ret = ProtoCmd.ErrorCode.ERR_MAIL_TYPEWRONG;
					break;
				// Wire 185 also stands alone, with 186 to 189 unmapped after it.
				case 185:
					ret = ProtoCmd.ErrorCode.ERR_COMPFURM_ALEADYLEARN;
					break;
				// Values 190 to 206 are unbroken, and wire 197 gives ERR_SKILLLEARN_LACKMONEY.
				// Values 207 to 210 are unmapped, so the next accepted value is 211.
				case 190:
					ret = ProtoCmd.ErrorCode.ERR_SKILLLEARN_CFGERR;
					break;
				case 191:
					ret = ProtoCmd.ErrorCode.ERR_SKILLLEARN_ALREADYLEARN;
					break;
				case 192:
					ret = ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOENOUGHPOINT;
					break;
				case 193:
					ret = ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNPRESKILL;
					break;
				case 194:
					ret = ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNLASTLV;
					break;
				case 195:
					ret = ProtoCmd.ErrorCode.ERR_SKILLLEARN_DEFAULTSKILL;
					break;
				case 196:
					ret = ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKEXP;
					break;
				case 197:
					ret = ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKMONEY;
					break;
				case 198:
					ret = ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKITEM;
					break;
				case 199:
					ret = ProtoCmd.ErrorCode.ERR_SKILLLEARN_ROLELV;
					break;
				case 200:
					ret = ProtoCmd.ErrorCode.ERR_SKILLLEARN_ROLETYPE;
					break;
				case 201:
					ret = ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNSKILL;
					break;
				case 202:
					ret = ProtoCmd.ErrorCode.ERR_SKILLLEARN_ALREADYDOUBLESKILL;
					break;
				case 203:
					ret = ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTDOUBLESKILL;
					break;
				case 204:
					ret = ProtoCmd.ErrorCode.ERR_SKILLLEARN_GENFAULT;
					break;
				case 205:
					ret = ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOLEARNTIME;
					break;
				case 206:
					ret = ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTENOUGHCHROMOSOME;
					break;
				// Values 211 to 226 map in order, and wire 218 gives ERR_CHAT_LEVTOOLOW. Values
				// 227 to 238 have no label.
				case 211:
					ret = ProtoCmd.ErrorCode.ERR_CHAT_UNKNOW;
					break;
				case 212:
					ret = ProtoCmd.ErrorCode.ERR_CHAT_TIMEINTERLIMIT;
					break;
				case 213:
					ret = ProtoCmd.ErrorCode.ERR_CHAT_CONTENTTOOLONG;
					break;
				case 214:
					ret = ProtoCmd.ErrorCode.ERR_CHAT_TARGETOFFLINE;
					break;
				case 215:
					ret = ProtoCmd.ErrorCode.ERR_CHAT_CANNOTSENDTOSELF;
					break;
				case 216:
					ret = ProtoCmd.ErrorCode.ERR_CHAT_BLACKLISTSELF;
					break;
				case 217:
					ret = ProtoCmd.ErrorCode.ERR_CHAT_BLACKLISTTARGET;
					break;
				case 218:
					ret = ProtoCmd.ErrorCode.ERR_CHAT_LEVTOOLOW;
					break;
				case 219:
					ret = ProtoCmd.ErrorCode.ERR_CHAT_MONEYNOTENOUGH;
					break;
				case 220:
					ret = ProtoCmd.ErrorCode.ERR_CHAT_LACKITEM;
					break;
				case 221:
					ret = ProtoCmd.ErrorCode.ERR_CHAT_NOTTEAM;
					break;
				case 222:
					ret = ProtoCmd.ErrorCode.ERR_CHAT_NOTARMY;
					break;
				case 223:
					ret = ProtoCmd.ErrorCode.ERR_CHAT_TARGETNOTEXIST;
					break;
				case 224:
					ret = ProtoCmd.ErrorCode.ERR_CHAT_NOTSOCIATY;
					break;
				case 225:
					ret = ProtoCmd.ErrorCode.ERR_CHAT_DISABLECHAT;
					break;
				case 226:
					ret = ProtoCmd.ErrorCode.ERR_CHAT_FREECOUNTLIMIT;
					break;
				// Values 240 to 245 are accepted here, and 239 is handled a few labels further
				// down. For example, wire 242 gives ERR_BATTLEINIT_SINGLEFB.
				case 240:
					ret = ProtoCmd.ErrorCode.ERR_CREATE_SINGLEFB;
					break;
				case 241:
					ret = ProtoCmd.ErrorCode.ERR_NOFIND_SINGLEFB;
					break;
				case 242:
					ret = ProtoCmd.ErrorCode.ERR_BATTLEINIT_SINGLEFB;
					break;
				case 243:
					ret = ProtoCmd.ErrorCode.ERR_BOSSNOTKILL_SINGLEFB;
					break;
				case 244:
					ret = ProtoCmd.ErrorCode.ERR_LOADMAPFAILTRUE_FB;
					break;
				case 245:
					ret = ProtoCmd.ErrorCode.ERR_MONSTERTEAMNOFIND_FB;
					break;
				// This case is listed after 245, yet it handles 239. It is matched by value like
				// any other label.
				case 239:
					// Because of this label, 239 is the only value from 227 to 239 that is
					// accepted. Wire 238, for example, still reaches the default branch.
					ret = ProtoCmd.ErrorCode.ERR_RELIVE_NUM_INVALID;
					break;
				// Values 246 to 267 are unbroken, and wire 255 gives ERR_TEAM_NOTLEADER. Values
				// 268 to 279 are unmapped.
				case 246:
					ret = ProtoCmd.ErrorCode.ERR_TEAM_CREATEROOM;
					break;
				case 247:
					ret = ProtoCmd.ErrorCode.ERR_TEAM_PASSWORD;
					break;
				case 248:
					ret = ProtoCmd.ErrorCode.ERR_TEAM_PLAYERLEVEL;
					break;
				case 249:
					ret = ProtoCmd.ErrorCode.ERR_TEAM_FINDROOM;
					break;
				case 250:
					ret = ProtoCmd.ErrorCode.ERR_TEAM_PLAYERBATTLE;
					break;
				case 251:
					ret = ProtoCmd.ErrorCode.ERR_TEAM_PLAYERINROOM;
					break;
				case 252:
					ret = ProtoCmd.ErrorCode.ERR_TEAM_ZHENFA;
					break;
				case 253:
					ret = ProtoCmd.ErrorCode.ERR_TEAM_NOTFBNUM;
					break;
				case 254:
					ret = ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTPLAN;
					break;
				case 255:
					ret = ProtoCmd.ErrorCode.ERR_TEAM_NOTLEADER;
					break;
				case 256:
					ret = ProtoCmd.ErrorCode.ERR_TEAM_FBEXIST;
					break;
				case 257:
					ret = ProtoCmd.ErrorCode.ERR_TEAM_NOTFINFISHPREFB;
					break;
				case 258:
					ret = ProtoCmd.ErrorCode.ERR_TEAM_NOTKICKPLAYER;
					break;
				case 259:
					ret = ProtoCmd.ErrorCode.ERR_TEAM_ROOMPLAYERFULL;
					break;
				case 260:
					ret = ProtoCmd.ErrorCode.ERR_TEAM_ZHENFAPOSHAVEPLAYER;
					break;
				case 261:
					ret = ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTLINE;
					break;
				case 262:
					ret = ProtoCmd.ErrorCode.ERR_TEAM_LEATERNOTSETOUT;
					break;
				case 263:
					ret = ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTSETOUT;
					break;
				// Wires 264 and 265 sit inside the ERR_TEAM_ run but map to ERR_SCENE_TYPE_INVALID
				// and ERR_INTO_SCENE_INVALID. The run returns to ERR_TEAM_ names at 266, which
				// shows that member prefixes do not line up with the number ranges.
				case 264:
					ret = ProtoCmd.ErrorCode.ERR_SCENE_TYPE_INVALID;
					break;
				case 265:
					ret = ProtoCmd.ErrorCode.ERR_INTO_SCENE_INVALID;
					break;
				case 266:
					ret = ProtoCmd.ErrorCode.ERR_TEAM_LEADER_LEAVE;
					break;
				case 267:
					ret = ProtoCmd.ErrorCode.ERR_TEAM_MATCH_FAIL;
					break;
				// Values 280 to 283 are accepted, and wire 282 gives ERR_STAGEDROP_ITEMEXIST.
				// Values 284 to 299 are unmapped.
				case 280:
					ret = ProtoCmd.ErrorCode.ERR_STAGEDROP_NOTMONEY;
					break;
				case 281:
					ret = ProtoCmd.ErrorCode.ERR_STAGEDROP_NOTITEM;
					break;
				case 282:
					ret = ProtoCmd.ErrorCode.ERR_STAGEDROP_ITEMEXIST;
					break;
				case 283:
					ret = ProtoCmd.ErrorCode.ERR_STAGEDROP_FINISH;
					break;
				// Values 300 to 305 map here, and wire 303 gives ERR_TASK_PACKAGEFULL. The next
				// label is 340, so 306 to 339 are rejected.
				case 300:
					ret = ProtoCmd.ErrorCode.ERR_TASK_FINISH;
					break;
				case 301:
					ret = ProtoCmd.ErrorCode.ERR_TASK_FAIL;
					break;
				case 302:
					ret = ProtoCmd.ErrorCode.ERR_TASK_PLAYERSTATEERR;
					break;
				case 303:
					ret = ProtoCmd.ErrorCode.ERR_TASK_PACKAGEFULL;
					break;
				case 304:
					ret = ProtoCmd.ErrorCode.ERR_TASK_SELECTREVARD;
					break;
				case 305:
					ret = ProtoCmd.ErrorCode.ERR_TASK_MAILREWARDITEM;
					break;
				// Values 340 to 344 map in order, and wire 342 gives ERR_SOLDIERS_NOTMONEY. Values
				// 345 to 360 are unmapped.
				case 340:
					ret = ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTSPRITE;
					break;
				case 341:
					ret = ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTPEOPLE;
					break;
				case 342:
					ret = ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTMONEY;
					break;
				case 343:
					ret = ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTSOLDIER;
					break;
				case 344:
					ret = ProtoCmd.ErrorCode.ERR_SOLDIERS_OVERPLAYERSOLDIERSBAL;
					break;
				// Values 361 to 369 are unbroken, and wire 364 gives ERR_BATTLE_ANGRYNOTENOUGH.
				// The gap after this run, 370 to 419, is the widest among values below 500.
				case 361:
					ret = ProtoCmd.ErrorCode.ERR_BATTLE_UNKNOW;
					break;
				case 362:
					ret = ProtoCmd.ErrorCode.ERR_BATTLE_COOLTIME;
					break;
				case 363:
					ret = ProtoCmd.ErrorCode.ERR_BATTLE_SKILLNOEXIST;
					break;
				case 364:
					ret = ProtoCmd.ErrorCode.ERR_BATTLE_ANGRYNOTENOUGH;
					break;
				case 365:
					ret = ProtoCmd.ErrorCode.ERR_BATTLE_SKILLLOCK;
					break;
				case 366:
					ret = ProtoCmd.ErrorCode.ERR_BATTLE_SKILLRANGETARGET;
					break;
				case 367:
					ret = ProtoCmd.ErrorCode.ERR_BATTLE_INIT;
					break;
				case 368:
					ret = ProtoCmd.ErrorCode.ERR_BATTLE_BATTLEPOS;
					break;
				case 369:
					ret = ProtoCmd.ErrorCode.ERR_BATTLE_OBJNOTEXIST;
					break;
				// Values 420 to 423 map here, and wire 421 gives ERR_BATTLEAWARD_LOCAL. Values 424
				// to 439 are unmapped.
				case 420:
					ret = ProtoCmd.ErrorCode.ERR_BATTLEAWARD_NOT;
					break;
				case 421:
					ret = ProtoCmd.ErrorCode.ERR_BATTLEAWARD_LOCAL;
					break;
				case 422:
					ret = ProtoCmd.ErrorCode.ERR_BATTLEAWARD_PARAM;
					break;
				case 423:
					ret = ProtoCmd.ErrorCode.ERR_BATTLEAWARD_GAINITEM;
					break;
				// Values 440 to 476 form one unbroken run of 37 labels. For example, wire 450
				// gives ERR_MALL_NoMoney and wire 466 gives ERR_MALL_CanotRobMyself.
				case 440:
					ret = ProtoCmd.ErrorCode.ERR_MALL_NOTREACHLAYER;
					break;
				case 441:
					ret = ProtoCmd.ErrorCode.ERR_MALL_MallTypeError;
					break;
				case 442:
					ret = ProtoCmd.ErrorCode.ERR_MALL_NOTGold;
					break;
				case 443:
					ret = ProtoCmd.ErrorCode.ERR_MALL_NOTNum;
					break;
				case 444:
					ret = ProtoCmd.ErrorCode.ERR_MALL_NOTDisplay;
					break;
				case 445:
					ret = ProtoCmd.ErrorCode.ERR_MALL_NOTVIPLevel;
					break;
				case 446:
					ret = ProtoCmd.ErrorCode.ERR_MALL_NOTItem;
					break;
				case 447:
					ret = ProtoCmd.ErrorCode.ERR_MALL_NumErr;
					break;
				case 448:
					ret = ProtoCmd.ErrorCode.ERR_MALL_BuyNumLimit;
					break;
				case 449:
					ret = ProtoCmd.ErrorCode.ERR_MALL_NoBuyNum;
					break;
				case 450:
					ret = ProtoCmd.ErrorCode.ERR_MALL_NoMoney;
					break;
				case 451:
					ret = ProtoCmd.ErrorCode.ERR_MALL_NoDiamond;
					break;
				case 452:
					ret = ProtoCmd.ErrorCode.ERR_MALL_NoRuneClip;
					break;
				case 453:
					ret = ProtoCmd.ErrorCode.ERR_MALL_RefreshNumLimit;
					break;
				case 454:
					ret = ProtoCmd.ErrorCode.ERR_MALL_NoCredits;
					break;
				case 455:
					ret = ProtoCmd.ErrorCode.ERR_MALL_NoFreeRefresh;
					break;
				case 456:
					ret = ProtoCmd.ErrorCode.ERR_MALL_IsInsure;
					break;
				case 457:
					ret = ProtoCmd.ErrorCode.ERR_MALL_NoBusiness;
					break;
				case 458:
					ret = ProtoCmd.ErrorCode.ERR_MALL_RobTimeLimit;
					break;
				case 459:
					ret = ProtoCmd.ErrorCode.ERR_MALL_RobbedTimesLimit;
					break;
				case 460:
					ret = ProtoCmd.ErrorCode.ERR_MALL_RobbingLimit;
					break;
				case 461:
					ret = ProtoCmd.ErrorCode.ERR_MALL_HasBusiness;
					break;
				case 462:
					ret = ProtoCmd.ErrorCode.ERR_MALL_BusinessTimesLimit;
					break;
				case 463:
					ret = ProtoCmd.ErrorCode.ERR_MALL_BusinessIsFinish;
					break;
				case 464:
					ret = ProtoCmd.ErrorCode.ERR_MALL_BusinessIsEnd;
					break;
				case 465:
					ret = ProtoCmd.ErrorCode.ERR_MALL_BusinessIsDoing;
					break;
				case 466:
					ret = ProtoCmd.ErrorCode.ERR_MALL_CanotRobMyself;
					break;
				case 467:
					ret = ProtoCmd.ErrorCode.ERR_MALL_NoRobTimes;
					break;
				case 468:
					ret = ProtoCmd.ErrorCode.ERR_MALL_CanotRefreshMall;
					break;
				// Inside the 440 to 476 run the prefixes alternate. Values 469 to 472 and 475 give
				// ERR_AUGURY_ members, while 473, 474 and 476 give ERR_MALL_ members, and each
				// wire value still maps to one member.
				case 469:
					ret = ProtoCmd.ErrorCode.ERR_AUGURY_NoAuguryCount;
					break;
				case 470:
					ret = ProtoCmd.ErrorCode.ERR_AUGURY_NofreeChange;
					break;
				case 471:
					ret = ProtoCmd.ErrorCode.ERR_AUGURY_NoReward;
					break;
				case 472:
					ret = ProtoCmd.ErrorCode.ERR_AUGURY_HasReward;
					break;
				case 473:
					ret = ProtoCmd.ErrorCode.ERR_MALL_RobCDLimit;
					break;
				case 474:
					ret = ProtoCmd.ErrorCode.ERR_MALL_CanRob;
					break;
				case 475:
					ret = ProtoCmd.ErrorCode.ERR_AUGURY_ChangeFateLimit;
					break;
				case 476:
					ret = ProtoCmd.ErrorCode.ERR_MALL_HaveFashion;
					break;
				// Values 477 to 499 are unmapped. Values 500 to 554 are unbroken and make the
				// longest run in the switch at 55 labels; for example, wire 504 gives
				// ERR_GUILD_GuildMemberFull.
				case 500:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_NameTooLong;
					break;
				case 501:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_InvalidString;
					break;
				case 502:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_GuildExist;
					break;
				case 503:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_GuildNotExist;
					break;
				case 504:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_GuildMemberFull;
					break;
				case 505:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_GuildMoneyNotEnough;
					break;
				case 506:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_GuildLvTooLow;
					break;
				case 507:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_GuildLvFull;
					break;
				case 508:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyHasGuild;
					break;
				case 509:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyApplied;
					break;
				case 510:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyMember;
					break;
				case 511:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_PlayerLvNotReach;
					break;
				case 512:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_PlayerLeaveTimeLimit;
					break;
				case 513:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_PlayerMoneyNotEnough;
					break;
				case 514:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotGuildMember;
					break;
				case 515:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontHaveRight;
					break;
				case 516:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontOnline;
					break;
				case 517:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontApply;
					break;
				case 518:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontBeInvite;
					break;
				case 519:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotFind;
					break;
				case 520:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotInGuild;
					break;
				case 521:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_LeaderCantQuit;
					break;
				case 522:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_CantKickOfficer;
					break;
				case 523:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_CantKickYourself;
					break;
				case 524:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_GuildExpNotEnough;
					break;
				case 525:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_GuildPositionFull;
					break;
				case 526:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_SkillLvFull;
					break;
				case 527:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_PlayerSkillLvFull;
					break;
				case 528:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_Mine_NoCnt;
					break;
				case 529:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_Mine_NoFreeCnt;
					break;
				case 530:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_Mine_MaxEarnTimes;
					break;
				case 531:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_ContributionNotEnough;
					break;
				case 532:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_ShopNotSellItem;
					break;
				case 533:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_ShopLvTooLow;
					break;
				case 534:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_NotCooling;
					break;
				case 535:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_PromotPostionLow;
					break;
				// Wire 536 gives ERR_GUILD_BlessCountLimit, 538 gives ERR_GUILD_BlessNoReward and
				// 547 gives ERR_GUILD_NoBlessReward. These are three distinct members reached by
				// three distinct wire values, so a check on ret must name the exact member.
				case 536:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_BlessCountLimit;
					break;
				case 537:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_PackageFull;
					break;
				case 538:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_BlessNoReward;
					break;
				case 539:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_ApplyMuch;
					break;
				case 540:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_TreasureCountLimit;
					break;
				// Wires 541 and 542 map to ERR_TREASURE_ members in the middle of the ERR_GUILD_
				// run, and 543 returns to ERR_GUILD_ names.
				case 541:
					ret = ProtoCmd.ErrorCode.ERR_TREASURE_NoTreasure;
					break;
				case 542:
					ret = ProtoCmd.ErrorCode.ERR_TREASURE_IsNotTreasure;
					break;
				case 543:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_SIGNUP_TIME;
					break;
				case 544:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_SIGNUP_MUTI;
					break;
				case 545:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_RECORD;
					break;
				case 546:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_MATCH;
					break;
				case 547:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_NoBlessReward;
					break;
				case 548:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_VipLevelLimit;
					break;
				case 549:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_MATCH_FAIL;
					break;
				case 550:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_Unknown_MineIdx;
					break;
				case 551:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_MineStatusWrong;
					break;
				case 552:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_MineNoneGain;
					break;
				case 553:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_MineGainFail;
					break;
				case 554:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_NoMineFB;
					break;
				// Values 555 to 559 are unmapped. Values 560 to 568 form the next run, where wire
				// 564 gives ERR_WERWOLF_FAIL, and 569 to 599 have no label.
				case 560:
					ret = ProtoCmd.ErrorCode.ERR_WERWOLF_PlayerLevelNotEnough;
					break;
				case 561:
					ret = ProtoCmd.ErrorCode.ERR_WERWOLF_WerwolfLevelLimit;
					break;
				case 562:
					ret = ProtoCmd.ErrorCode.ERR_WERWOLF_ERRCONFIGDATA;
					break;
				case 563:
					ret = ProtoCmd.ErrorCode.ERR_WERWOLF_MaterialError;
					break;
				case 564:
					ret = ProtoCmd.ErrorCode.ERR_WERWOLF_FAIL;
					break;
				case 565:
					ret = ProtoCmd.ErrorCode.ERR_WERWOLF_NoMaterial;
					break;
				case 566:
					ret = ProtoCmd.ErrorCode.ERR_WERWOLF_NoMoney;
					break;
				case 567:
					ret = ProtoCmd.ErrorCode.ERR_WERWOLF_AlreadyTransfer;
					break;
				case 568:
					ret = ProtoCmd.ErrorCode.ERR_WERWOLF_ForceTransfer;
					break;
				// Values 600 to 616 are unbroken. For example, wire 606 gives
				// ERR_FRIEND_PlayerOffline.
				case 600:
					ret = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerNotExist;
					break;
				case 601:
					ret = ProtoCmd.ErrorCode.ERR_FRIEND_CanNotAddMeFriend;
					break;
				case 602:
					ret = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsInFriendList;
					break;
				case 603:
					ret = ProtoCmd.ErrorCode.ERR_FRIEND_MyFriendLimit;
					break;
				case 604:
					ret = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerFriendLimit;
					break;
				case 605:
					ret = ProtoCmd.ErrorCode.ERR_FRIEND_WaitForAnswer;
					break;
				case 606:
					ret = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerOffline;
					break;
				case 607:
					ret = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotFriend;
					break;
				case 608:
					ret = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsInBlacklist;
					break;
				case 609:
					ret = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotInBlacklist;
					break;
				case 610:
					ret = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsMyGuaidian;
					break;
				case 611:
					ret = ProtoCmd.ErrorCode.ERR_FRIEND_SameGuaidianType;
					break;
				case 612:
					ret = ProtoCmd.ErrorCode.ERR_FRIEND_NewsNotExist;
					break;
				case 613:
					ret = ProtoCmd.ErrorCode.ERR_FRIEND_GuaidianTypeNone;
					break;
				case 614:
					ret = ProtoCmd.ErrorCode.ERR_FRIEND_NewsIsPraised;
					break;
				case 615:
					ret = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotMyGuaidian;
					break;
				// Wire 616 ends the first FRIEND run. Value 617 has no label and is rejected, and
				// the run resumes at 618.
				case 616:
					ret = ProtoCmd.ErrorCode.ERR_FRIEND_SearchSuccess;
					break;
				case 618:
					ret = ProtoCmd.ErrorCode.ERR_FRIEND_IsNotSocialProp;
					break;
				case 619:
					ret = ProtoCmd.ErrorCode.ERR_FRIEND_InviteLimit;
					break;
				// Values 620 to 627 map to ERR_SPRITE_ members right after the FRIEND values 618
				// and 619, with no gap between them. Wire 625 gives ERR_SPRITE_SpriteIsFight, and
				// 628 and 629 are unmapped.
				case 620:
					ret = ProtoCmd.ErrorCode.ERR_SPRITE_NoSprite;
					break;
				case 621:
					ret = ProtoCmd.ErrorCode.ERR_SPRITE_NoItemToFeed;
					break;
				case 622:
					ret = ProtoCmd.ErrorCode.ERR_SPRITE_NotFeedType;
					break;
				case 623:
					ret = ProtoCmd.ErrorCode.ERR_SPRITE_MaxIntell;
					break;
				case 624:
					ret = ProtoCmd.ErrorCode.ERR_SPRITE_LevelLimit;
					break;
				case 625:
					ret = ProtoCmd.ErrorCode.ERR_SPRITE_SpriteIsFight;
					break;
				case 626:
					ret = ProtoCmd.ErrorCode.ERR_SPRITE_NickNameIsNULL;
					break;
				case 627:
					ret = ProtoCmd.ErrorCode.ERR_SPRITE_PromoteFault;
					break;
				// Values 630 to 642 run without a gap across two prefixes: 630 to 639 give
				// ERR_PET_ members, and 640 to 642 give ERR_ACHIEVEMENT_ members.
				case 630:
					ret = ProtoCmd.ErrorCode.ERR_PET_NoPet;
					break;
				case 631:
					ret = ProtoCmd.ErrorCode.ERR_PET_CanotSoulDomesAll;
					break;
				case 632:
					ret = ProtoCmd.ErrorCode.ERR_PET_PetLevelLimit;
					break;
				case 633:
					ret = ProtoCmd.ErrorCode.ERR_PET_CfgErr;
					break;
				case 634:
					ret = ProtoCmd.ErrorCode.ERR_PET_NoPetSoul;
					break;
				case 635:
					ret = ProtoCmd.ErrorCode.ERR_PET_SoulActiveFail;
					break;
				case 636:
					ret = ProtoCmd.ErrorCode.ERR_PET_Mining;
					break;
				case 637:
					ret = ProtoCmd.ErrorCode.ERR_PET_Fighting;
					break;
				case 638:
					ret = ProtoCmd.ErrorCode.ERR_PET_NoMining;
					break;
				case 639:
					ret = ProtoCmd.ErrorCode.ERR_PET_IS_ACTIVE;
					break;
				case 640:
					ret = ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_NoAchievement;
					break;
				case 641:
					ret = ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_Finish;
					break;
				case 642:
					ret = ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_NotActive;
					break;
				// Values 643 to 649 are unmapped. Values 650 to 659 map in order, and wire 656
				// gives ERR_MARKET_PriceIsChanged.
				case 650:
					ret = ProtoCmd.ErrorCode.ERR_MARKET_itemNotExist;
					break;
				case 651:
					ret = ProtoCmd.ErrorCode.ERR_MARKET_itemBind;
					break;
				case 652:
					ret = ProtoCmd.ErrorCode.ERR_MARKET_itemLocked;
					break;
				case 653:
					ret = ProtoCmd.ErrorCode.ERR_MARKET_AuctionGoodsNumLimit;
					break;
				case 654:
					ret = ProtoCmd.ErrorCode.ERR_MARKET_AuctionGoodsFail;
					break;
				case 655:
					ret = ProtoCmd.ErrorCode.ERR_MARKET_MoneyNotEnough;
					break;
				case 656:
					ret = ProtoCmd.ErrorCode.ERR_MARKET_PriceIsChanged;
					break;
				case 657:
					ret = ProtoCmd.ErrorCode.ERR_MARKET_SellerIsMyself;
					break;
				case 658:
					ret = ProtoCmd.ErrorCode.ERR_MARKET_LastBidderIsMyself;
					break;
				case 659:
					ret = ProtoCmd.ErrorCode.ERR_MARKET_SellTypeErr;
					break;
				// Values 670 to 675 map here, and wire 673 gives
				// ERR_REPUTATION_ExchangeItemNumErr. Values 660 to 669 before and 676 to 679 after
				// are rejected.
				case 670:
					ret = ProtoCmd.ErrorCode.ERR_REPUTATION_TypeErr;
					break;
				case 671:
					ret = ProtoCmd.ErrorCode.ERR_REPUTATION_ReputationNotEnough;
					break;
				case 672:
					ret = ProtoCmd.ErrorCode.ERR_REPUTATION_ExchangeItemErr;
					break;
				case 673:
					ret = ProtoCmd.ErrorCode.ERR_REPUTATION_ExchangeItemNumErr;
					break;
				case 674:
					ret = ProtoCmd.ErrorCode.ERR_REPUTATION_ConfigFileErr;
					break;
				case 675:
					ret = ProtoCmd.ErrorCode.ERR_REPUTATION_AddItemErr;
					break;
				// Only 680 and 681 are accepted in this stretch. Values 682 to 689 are rejected.
				case 680:
					ret = ProtoCmd.ErrorCode.ERR_TITLE_TitleNotExist;
					break;
				case 681:
					ret = ProtoCmd.ErrorCode.ERR_TITLE_TitleNotGain;
					break;
				// Values 690 to 707 are unbroken across the ERR_GIFT_ and ERR_SIGN_IN_ members.
				// Wire 694 gives ERR_GIFT_KeyErr and wire 700 gives ERR_SIGN_IN_SignInAlready.
				case 690:
					ret = ProtoCmd.ErrorCode.ERR_GIFT_NoGift;
					break;
				case 691:
					ret = ProtoCmd.ErrorCode.ERR_GIFT_GiftHasTaken;
					break;
				case 692:
					ret = ProtoCmd.ErrorCode.ERR_GIFT_NotActive;
					break;
				case 693:
					ret = ProtoCmd.ErrorCode.ERR_GIFT_PackageNoSpace;
					break;
				case 694:
					ret = ProtoCmd.ErrorCode.ERR_GIFT_KeyErr;
					break;
				case 695:
					ret = ProtoCmd.ErrorCode.ERR_GIFT_KeyTimeLimit;
					break;
				case 696:
					ret = ProtoCmd.ErrorCode.ERR_GIFT_KeyNotActive;
					break;
				case 697:
					ret = ProtoCmd.ErrorCode.ERR_GIFT_KeyHasTaken;
					break;
				case 698:
					ret = ProtoCmd.ErrorCode.ERR_GIFT_YouHasTakenMediaGift;
					break;
				case 699:
					ret = ProtoCmd.ErrorCode.ERR_GIFT_ShareFaile;
					break;
				case 700:
					ret = ProtoCmd.ErrorCode.ERR_SIGN_IN_SignInAlready;
					break;
				case 701:
					ret = ProtoCmd.ErrorCode.ERR_SIGN_IN_NoGold;
					break;
				case 702:
					ret = ProtoCmd.ErrorCode.ERR_SIGN_IN_CardTypeErr;
					break;
				case 703:
					ret = ProtoCmd.ErrorCode.ERR_SIGN_IN_NoSignIn;
					break;
				case 704:
					ret = ProtoCmd.ErrorCode.ERR_SIGN_IN_CardNumNotEnough;
					break;
				case 705:
					ret = ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuTypeErr;
					break;
				case 706:
					ret = ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuGiftNotActive;
					break;
				case 707:
					ret = ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuGiftHasTaken;
					break;
				// Values 708 to 729 are unmapped. Values 730 to 747 form the next run, and wire
				// 737 gives ERR_RUNE_CanotDevourSelf.
				case 730:
					ret = ProtoCmd.ErrorCode.ERR_RUNE_SorceressIndexErr;
					break;
				case 731:
					ret = ProtoCmd.ErrorCode.ERR_RUNE_PrayPackageLimit;
					break;
				case 732:
					ret = ProtoCmd.ErrorCode.ERR_RUNE_ConfigFileErr;
					break;
				case 733:
					ret = ProtoCmd.ErrorCode.ERR_RUNE_NoMoney;
					break;
				case 734:
					ret = ProtoCmd.ErrorCode.ERR_RUNE_NoRune;
					break;
				case 735:
					ret = ProtoCmd.ErrorCode.ERR_RUNE_RunePackageLimit;
					break;
				case 736:
					ret = ProtoCmd.ErrorCode.ERR_RUNE_NoMaterial;
					break;
				case 737:
					ret = ProtoCmd.ErrorCode.ERR_RUNE_CanotDevourSelf;
					break;
				case 738:
					ret = ProtoCmd.ErrorCode.ERR_RUNE_SorceressNotActivate;
					break;
				case 739:
					ret = ProtoCmd.ErrorCode.ERR_RUNE_SorceressIsActivate;
					break;
				case 740:
					ret = ProtoCmd.ErrorCode.ERR_RUNE_NotHaveContractItem;
					break;
				case 741:
					ret = ProtoCmd.ErrorCode.ERR_RUNE_SorceressIsEnable;
					break;
				case 742:
					ret = ProtoCmd.ErrorCode.ERR_RUNE_SorceressCanotEnable;
					break;
				case 743:
					ret = ProtoCmd.ErrorCode.ERR_RUNE_NoDiamond;
					break;
				case 744:
					ret = ProtoCmd.ErrorCode.ERR_RUNE_NoIntell;
					break;
				case 745:
					ret = ProtoCmd.ErrorCode.ERR_RUNE_RuneLevelLimit;
					break;
				case 746:
					ret = ProtoCmd.ErrorCode.ERR_RUNE_HoleIDErr;
					break;
				case 747:
					ret = ProtoCmd.ErrorCode.ERR_RUNE_HoleNotEnable;
					break;
				// Values 760 to 765 map here, and wire 762 gives ERR_SPIRIT_STONE_NoMaterial.
				// Values 748 to 759 before and 766 to 799 after have no label.
				case 760:
					ret = ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoStone;
					break;
				case 761:
					ret = ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_LevelLimit;
					break;
				case 762:
					ret = ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoMaterial;
					break;
				case 763:
					ret = ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_MaterialErr;
					break;
				case 764:
					ret = ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoReform;
					break;
				case 765:
					ret = ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoSpace;
					break;
				// Values 800 to 816 are unbroken across several prefixes. Values 800 to 809 give
				// ERR_ENTERFB_ members, 810 to 813 give ERR_AI_ members, and 814 to 816 give
				// ERR_INVITER_ and ERR_INVITEE_ members.
				case 800:
					ret = ProtoCmd.ErrorCode.ERR_ENTERFB_LEVEL_INVALID;
					break;
				case 801:
					ret = ProtoCmd.ErrorCode.ERR_ENTERFB_POWER_INVALID;
					break;
				case 802:
					ret = ProtoCmd.ErrorCode.ERR_ENTERFB_UNLOCK_INVALID;
					break;
				case 803:
					ret = ProtoCmd.ErrorCode.ERR_ENTERFB_NUM_INVALID;
					break;
				case 804:
					ret = ProtoCmd.ErrorCode.ERR_ENTERFB_TIME_INVALID;
					break;
				case 805:
					ret = ProtoCmd.ErrorCode.ERR_ENTERFB_ID_INVALID;
					break;
				case 806:
					ret = ProtoCmd.ErrorCode.ERR_ENTERFB_START_INVALID;
					break;
				case 807:
					ret = ProtoCmd.ErrorCode.ERR_ENTERFB_NOT_TRIGGERED;
					break;
				case 808:
					ret = ProtoCmd.ErrorCode.ERR_ENTERFB_CD_INVALID;
					break;
				case 809:
					ret = ProtoCmd.ErrorCode.ERR_ENTERFB_QUEST_INVALID;
					break;
				case 810:
					ret = ProtoCmd.ErrorCode.ERR_AI_PLAYER_INVALID;
					break;
				case 811:
					ret = ProtoCmd.ErrorCode.ERR_AI_FIGHTING_INVALID;
					break;
				case 812:
					ret = ProtoCmd.ErrorCode.ERR_AI_READY_NUM_INVALID;
					break;
				case 813:
					ret = ProtoCmd.ErrorCode.ERR_AI_PVAI_FIGHT_CD;
					break;
				case 814:
					ret = ProtoCmd.ErrorCode.ERR_INVITER_INVALID;
					break;
				// Wire 815 gives ERR_INVITER_IN_ROOM and 816 gives ERR_INVITEE_IN_ROOM. The names
				// differ by one letter, so any edit here must keep each member on its own number.
				case 815:
					ret = ProtoCmd.ErrorCode.ERR_INVITER_IN_ROOM;
					break;
				case 816:
					ret = ProtoCmd.ErrorCode.ERR_INVITEE_IN_ROOM;
					break;
				// Values 817 to 819 are unmapped. Only 820 and 821 are accepted before the next
				// gap, 822 to 829.
				case 820:
					ret = ProtoCmd.ErrorCode.ERR_RECOVERSKILLLEARNTIME_NOTCDSTATUS;
					break;
				case 821:
					ret = ProtoCmd.ErrorCode.ERR_RECOVERSKILLLEARNTIME_DIAMONDNOTENOUGH;
					break;
				// Wire 830 stands alone, with 831 to 834 unmapped. Values 835 to 838 follow, where
				// 837 gives ERR_TREASURECHEST_CDSTATUS.
				case 830:
					ret = ProtoCmd.ErrorCode.ERR_COMPASS_NOITEMS;
					break;
				case 835:
					ret = ProtoCmd.ErrorCode.ERR_TREASURECHEST_INVALIDCHEST;
					break;
				case 836:
					ret = ProtoCmd.ErrorCode.ERR_TREASURECHEST_NOFREECNT;
					break;
				case 837:
					ret = ProtoCmd.ErrorCode.ERR_TREASURECHEST_CDSTATUS;
					break;
				case 838:
					ret = ProtoCmd.ErrorCode.ERR_TREASURECHEST_VIPLEVELTOOLOW;
					break;
				// Wire 839 is unmapped. Values 840 to 847 are unbroken, with 845 giving
				// ERR_VIP_BUY_TYPE_INVALID, and 848 to 859 are rejected.
				case 840:
					ret = ProtoCmd.ErrorCode.ERR_VIP_BUY_POWER_LIMIT;
					break;
				case 841:
					ret = ProtoCmd.ErrorCode.ERR_VIP_BUY_LEVEL_LIMIT;
					break;
				case 842:
					ret = ProtoCmd.ErrorCode.ERR_VIP_CONSUME_CLEAR_CD;
					break;
				case 843:
					ret = ProtoCmd.ErrorCode.ERR_VIP_PHYSICAL_MAX_LIMIT;
					break;
				case 844:
					ret = ProtoCmd.ErrorCode.ERR_VIP_PRAY_LEVEL_LIMIT;
					break;
				case 845:
					ret = ProtoCmd.ErrorCode.ERR_VIP_BUY_TYPE_INVALID;
					break;
				case 846:
					ret = ProtoCmd.ErrorCode.ERR_VIP_LEVEL_LIMIT;
					break;
				case 847:
					ret = ProtoCmd.ErrorCode.ERR_VIP_BUY_MAX;
					break;
				// Values 860 and 861 are the first two of the unbroken run 860 to 865, whose
				// labels are not written in numeric order.
				case 860:
					ret = ProtoCmd.ErrorCode.ERR_WIPE_ITEM_NOT_ENOUGH;
					break;
				case 861:
					ret = ProtoCmd.ErrorCode.ERR_WIPE_TYPE_INVALID;
					break;
				// 865 is listed before 862 to 864. Each label still matches only its own value.
				case 865:
					// Wire 865 gives ERR_DEATHTOWER_NOREFRESHTIMES. Together with 862 to 864 just
					// below, every value from 860 to 865 is accepted.
					ret = ProtoCmd.ErrorCode.ERR_DEATHTOWER_NOREFRESHTIMES;
					break;
				// Wires 862 to 864 give ERR_FB_ members. Values 866 to 879 are unmapped.
				case 862:
					ret = ProtoCmd.ErrorCode.ERR_FB_HAS_CREATED;
					break;
				case 863:
					ret = ProtoCmd.ErrorCode.ERR_FB_CREATE_ROOM_FAIL;
					break;
				case 864:
					ret = ProtoCmd.ErrorCode.ERR_FB_JOIN_ROOM_FAIL;
					break;
				// Values 880 to 883 map here, and wire 882 gives ERR_PVP_CAN_NOT_FIND. Values 884
				// to 899 have no label.
				case 880:
					ret = ProtoCmd.ErrorCode.ERR_PVP_CREATE_REPEAT;
					break;
				case 881:
					ret = ProtoCmd.ErrorCode.ERR_PVP_JOIN_REPEAT;
					break;
				case 882:
					ret = ProtoCmd.ErrorCode.ERR_PVP_CAN_NOT_FIND;
					break;
				case 883:
					ret = ProtoCmd.ErrorCode.ERR_PVP_CREATE_FAIL;
					break;
				// Values 900 to 907 are unbroken, and wire 903 gives
				// ERR_WING_UNLOCK_MAXID_INVALID. Values 908 and 909 are rejected.
				case 900:
					ret = ProtoCmd.ErrorCode.ERR_WING_TYPE_INVALID;
					break;
				case 901:
					ret = ProtoCmd.ErrorCode.ERR_WING_SWAP_INVALID;
					break;
				case 902:
					ret = ProtoCmd.ErrorCode.ERR_WING_LOCK_INVALID;
					break;
				case 903:
					ret = ProtoCmd.ErrorCode.ERR_WING_UNLOCK_MAXID_INVALID;
					break;
				case 904:
					ret = ProtoCmd.ErrorCode.ERR_WING_UNLOCK_PLAYER_INVALID;
					break;
				case 905:
					ret = ProtoCmd.ErrorCode.ERR_WING_UNLOCK_LEVEL_INVALID;
					break;
				case 906:
					ret = ProtoCmd.ErrorCode.ERR_WING_STRENGHTHEN_INVALID;
					break;
				case 907:
					ret = ProtoCmd.ErrorCode.ERR_WING_STRENGHTHEN_FREE_NUM;
					break;
				// Values 910 to 920 map in order, and 916 gives ERR_SPREAD_CARD_LOADED. Value 921
				// has no label, so the ERR_SPREAD_ members resume at 922.
				case 910:
					ret = ProtoCmd.ErrorCode.ERR_SPREAD_INVALID;
					break;
				case 911:
					ret = ProtoCmd.ErrorCode.ERR_SPREAD_NOTOPEN;
					break;
				case 912:
					ret = ProtoCmd.ErrorCode.ERR_SPREAD_CHIP_NOTENOUGH;
					break;
				case 913:
					ret = ProtoCmd.ErrorCode.ERR_SPREAD_CARD_INVALID;
					break;
				case 914:
					ret = ProtoCmd.ErrorCode.ERR_SPREAD_CARD_CALLED;
					break;
				case 915:
					ret = ProtoCmd.ErrorCode.ERR_SPREAD_CARD_UNCALLED;
					break;
				case 916:
					ret = ProtoCmd.ErrorCode.ERR_SPREAD_CARD_LOADED;
					break;
				case 917:
					ret = ProtoCmd.ErrorCode.ERR_SPREAD_CARD_UNLOADED;
					break;
				case 918:
					ret = ProtoCmd.ErrorCode.ERR_SPREAD_CARD_NOTMATCH;
					break;
				case 919:
					ret = ProtoCmd.ErrorCode.ERR_SPREAD_CARD_QUALITY_FULL;
					break;
				case 920:
					ret = ProtoCmd.ErrorCode.ERR_SPREAD_CARD_LOCK_INVALID;
					break;
				// Values 922 to 925 are the last of the ERR_SPREAD_ members. The next label in
				// numeric order is 930, so 926 to 929 are rejected.
				case 922:
					ret = ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_LOADED;
					break;
				case 923:
					ret = ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_INVALID;
					break;
				case 924:
					ret = ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_SLOT_INVALID;
					break;
				case 925:
					ret = ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_FIGHTING;
					break;
				// 51003 is far outside the surrounding 900 range. It must stay as written, because
				// the server sends that exact number for this outcome.
				case 51003:
					// No label is higher than 51003, so it is the largest accepted value. Any wire
					// value above it, such as 51004, throws.
					ret = ProtoCmd.ErrorCode.ERR_PSYCHIC_CHALLENG_MAX_COUNT;
					break;
				// Values 930 to 932 map here, and 931 gives ERR_TRANSFORM_MOON_NOTFULL. Values 933
				// to 939 are unmapped.
				case 930:
					ret = ProtoCmd.ErrorCode.ERR_TRANSFORM_TRANSFORMED;
					break;
				case 931:
					ret = ProtoCmd.ErrorCode.ERR_TRANSFORM_MOON_NOTFULL;
					break;
				case 932:
					ret = ProtoCmd.ErrorCode.ERR_TRANSFORM_NOTFIGHTING;
					break;
				// Values 940 to 952 are unbroken, and wire 946 gives ERR_GUILD_GLOBAL_GEN_MINE_CD.
				// Values 953 to 959 have no label.
				case 940:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_INVALID;
					break;
				case 941:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_SEAT_INVALID;
					break;
				case 942:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_PLAYER;
					break;
				case 943:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_STATE_INVALID;
					break;
				case 944:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_TIME_INVALID;
					break;
				case 945:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_GLOBAL_NUM_INVALID;
					break;
				case 946:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_GLOBAL_GEN_MINE_CD;
					break;
				case 947:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_WAR_TIME_INVALID;
					break;
				case 948:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_DEFEND;
					break;
				case 949:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_JOIN;
					break;
				case 950:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_ATTACK;
					break;
				case 951:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_HAS_NOT_START;
					break;
				case 952:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_ATTACK_CD;
					break;
				// Values 960 to 966 map here, and 963 gives ERR_MRANK_STAGE_FULL. Values 967 to
				// 979 are rejected.
				case 960:
					ret = ProtoCmd.ErrorCode.ERR_MRANK_LEVEL_FULL;
					break;
				case 961:
					ret = ProtoCmd.ErrorCode.ERR_MRANK_LEVEL_NOT_FULL;
					break;
				case 962:
					ret = ProtoCmd.ErrorCode.ERR_MRANK_PRESTIGE_NOT_ENOUGH;
					break;
				case 963:
					ret = ProtoCmd.ErrorCode.ERR_MRANK_STAGE_FULL;
					break;
				case 964:
					ret = ProtoCmd.ErrorCode.ERR_MRANK_PLAYER_LEVEL_TOOLOW;
					break;
				case 965:
					ret = ProtoCmd.ErrorCode.ERR_MRANK_FB_NOT_PASS;
					break;
				case 966:
					ret = ProtoCmd.ErrorCode.ERR_MRANK_CONTRIB_NOT_ENOUGH;
					break;
				// Values 980 to 983 are accepted, and 982 gives ERR_ACTIVITY_TAKEN. Values 984 to
				// 989 are not.
				case 980:
					ret = ProtoCmd.ErrorCode.ERR_ACTIVITY_NOT_EXISTS;
					break;
				case 981:
					ret = ProtoCmd.ErrorCode.ERR_ACTIVITY_NOT_ACTIVE;
					break;
				case 982:
					ret = ProtoCmd.ErrorCode.ERR_ACTIVITY_TAKEN;
					break;
				case 983:
					ret = ProtoCmd.ErrorCode.ERR_ACTIVITY_IS_END;
					break;
				// Only 990 and 991 map in this stretch. Values 992 to 999 are rejected.
				case 990:
					ret = ProtoCmd.ErrorCode.ERR_REWARD_NOT_EXISTS;
					break;
				case 991:
					ret = ProtoCmd.ErrorCode.ERR_REWARD_TAKEN;
					break;
				// Only 1000 and 1001 map here. Values 1002 to 1010 are rejected before 1011.
				case 1000:
					ret = ProtoCmd.ErrorCode.ERR_LOTTERY_NO_TICKET;
					break;
				case 1001:
					ret = ProtoCmd.ErrorCode.ERR_LOTTERY_NO_REWARD;
					break;
				// Values 1011 to 1014 map in order, and 1013 gives
				// ERR_INVITE_GIFT_CANOT_INVITE_YOURSELF. Values 1015 to 1019 have no label.
				case 1011:
					ret = ProtoCmd.ErrorCode.ERR_INVITE_GIFT_IS_INVITED;
					break;
				case 1012:
					ret = ProtoCmd.ErrorCode.ERR_INVITE_GIFT_CODE_ERR;
					break;
				case 1013:
					ret = ProtoCmd.ErrorCode.ERR_INVITE_GIFT_CANOT_INVITE_YOURSELF;
					break;
				case 1014:
					ret = ProtoCmd.ErrorCode.ERR_INVITE_GIFT_LEVEL_LIMIT;
					break;
				// Values 1020 to 1050 are unbroken. Values 1020 to 1030 give ERR_PPVE_ROOM_
				// members, and wire 1026 gives ERR_PPVE_ROOM_PASSWORD_INVALID.
				case 1020:
					ret = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_CREATE;
					break;
				case 1021:
					ret = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_JOIN;
					break;
				case 1022:
					ret = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_LEAVE;
					break;
				case 1023:
					ret = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_FIND;
					break;
				case 1024:
					ret = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_ALL_READY;
					break;
				case 1025:
					ret = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_CANT_NOT_ENTER;
					break;
				case 1026:
					ret = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_PASSWORD_INVALID;
					break;
				case 1027:
					ret = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_FIGHT_INVALID;
					break;
				case 1028:
					ret = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_ROLE_INVALID;
					break;
				case 1029:
					ret = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_REQ_PASSWD;
					break;
				case 1030:
					ret = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_REQ_FIGHT;
					break;
				// From 1031 to 1050 the members switch to upper-case ERR_GUILD_ names, and wire
				// 1034 gives ERR_GUILD_NAME_EXISTS. These members are separate from the mixed-case
				// ERR_GUILD_ members at 500 to 554, such as ERR_GUILD_GuildExist at 502.
				case 1031:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_EXISTS;
					break;
				case 1032:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_NOT_EXIST;
					break;
				case 1033:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_NUM;
					break;
				case 1034:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_NAME_EXISTS;
					break;
				case 1035:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_NAME_INVALID;
					break;
				case 1036:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_PLAYER_HAS_GUILD;
					break;
				case 1037:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_GUILD_NOT_EXISTS;
					break;
				case 1038:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_POWER_NOT_ENOUGH;
					break;
				case 1039:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_APPLY_NOT_EXIST;
					break;
				case 1040:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_LEADER_LEAVE_INVALID;
					break;
				case 1041:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_POSITION_FULL;
					break;
				case 1042:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_KICK_POSITION;
					break;
				case 1043:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_LEADER;
					break;
				case 1044:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_CREATE_MONEY;
					break;
				case 1045:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_GUILD;
					break;
				case 1046:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_PROTECTED_CD;
					break;
				case 1047:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_MONEY;
					break;
				case 1048:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_DIAMOND;
					break;
				case 1049:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_RATIO;
					break;
				case 1050:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_POSITION;
					break;
				// 7785 sits among the 1000-range codes. Like 51003, only its numeric value
				// matters, not where the label is placed.
				case 7785:
					// Apart from 7785 and 51003, no label is above 1589. So every value from 1590
					// to 7784 and from 7786 to 51002 is rejected.
					ret = ProtoCmd.ErrorCode.ERR_GUEST_LOGIN;
					break;
				// Values 1051 to 1100 are unmapped. Values 1101 to 1105 map here, and 1104 gives
				// ERR_GUILD_STRONGHOLD_HAS_ATTACK.
				case 1101:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_NOT_EXISTS;
					break;
				case 1102:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_NOT_OWNER;
					break;
				case 1103:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_OWN_NUM;
					break;
				case 1104:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_HAS_ATTACK;
					break;
				case 1105:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_COOLTIME;
					break;
				// Values 1106 to 1200 have no label. In this stretch only 1201, 1202 and 1205 are
				// accepted, while 1203 and 1204 are rejected.
				case 1201:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_WAR_RANK_INVALID;
					break;
				case 1202:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_START;
					break;
				case 1205:
					ret = ProtoCmd.ErrorCode.ERR_GUILD_WAR_MEMBER_NOT_MATCH;
					break;
				// Between 1206 and 1320, only 1301 and 1302 are accepted.
				case 1301:
					ret = ProtoCmd.ErrorCode.ERR_CHAT_PVP_INVITEE_VALID;
					break;
				case 1302:
					ret = ProtoCmd.ErrorCode.ERR_CHAT_PVP_IN_TEAM;
					break;
				// Wire 1321 stands alone between two gaps, 1303 to 1320 and 1322 to 1330.
				case 1321:
					ret = ProtoCmd.ErrorCode.ERR_TIME_LIMITED_GIFT_NOT_EXISTS;
					break;
				// Values 1331 to 1339 are unbroken, and 1337 gives ERR_OFFER_REWARD_CD. Value 1340
				// is rejected.
				case 1331:
					ret = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NO_FREE_REFRESH;
					break;
				case 1332:
					ret = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_DOING;
					break;
				case 1333:
					ret = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NOT_EXISTS;
					break;
				case 1334:
					ret = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_FINISH;
					break;
				case 1335:
					ret = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NOT_FINISH;
					break;
				case 1336:
					ret = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_CANNOT_ACCEPT;
					break;
				case 1337:
					ret = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_CD;
					break;
				case 1338:
					ret = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NUM_LIMIT;
					break;
				case 1339:
					ret = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NO_LUCK_LEAF;
					break;
				// Values 1341 to 1344 map here, and 1343 gives ERR_WORLDBOSS_RANK_REWARD_MUTI.
				// Values 1345 to 1349 are rejected.
				case 1341:
					ret = ProtoCmd.ErrorCode.ERR_WORLDBOSS_RANK_REWARD;
					break;
				case 1342:
					ret = ProtoCmd.ErrorCode.ERR_WORLDBOSS_LUCK_REWARD;
					break;
				case 1343:
					ret = ProtoCmd.ErrorCode.ERR_WORLDBOSS_RANK_REWARD_MUTI;
					break;
				case 1344:
					ret = ProtoCmd.ErrorCode.ERR_WORLDBOSS_LUCK_REWARD_MUTI;
					break;
				// Values 1350 to 1353 are accepted. Values 1354 to 1359 are not.
				case 1350:
					ret = ProtoCmd.ErrorCode.ERR_RED_PACKET_NOT_EXISTS;
					break;
				case 1351:
					ret = ProtoCmd.ErrorCode.ERR_RED_PACKET_NUM_LIMIT;
					break;
				case 1352:
					ret = ProtoCmd.ErrorCode.ERR_RED_PACKET_NO_RED_PACKET;
					break;
				case 1353:
					ret = ProtoCmd.ErrorCode.ERR_RED_PACKET_GRABBED;
					break;
				// Values 1360 to 1367 map in order, and 1364 gives
				// ERR_MYTHICAL_ANIMAL_LEVEL_LIMIT. Values 1368 and 1369 are rejected.
				case 1360:
					ret = ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_NOT_EXISTS;
					break;
				case 1361:
					ret = ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_IS_ACTIVE;
					break;
				case 1362:
					ret = ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_CAN_NOT_ACTIVE;
					break;
				case 1363:
					ret = ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_PRE_PET_ORDER_LIMIT;
					break;
				case 1364:
					ret = ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_LEVEL_LIMIT;
					break;
				case 1365:
					ret = ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_ORDER_LIMIT;
					break;
				case 1366:
					ret = ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_ORDER_MAX;
					break;
				case 1367:
					ret = ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_NEED_LEVEL;
					break;
				// Values 1370 to 1378 map here, and 1375 gives ERR_WERWOLFEQUIP_ADVANCEFAILED.
				// Value 1379 has no label.
				case 1370:
					ret = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STAGENOTSAME;
					break;
				case 1371:
					ret = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STAGEFULL;
					break;
				case 1372:
					ret = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_POSINVALID;
					break;
				case 1373:
					ret = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_TYPEINVALID;
					break;
				case 1374:
					ret = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_TYPENOTSAME;
					break;
				case 1375:
					ret = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_ADVANCEFAILED;
					break;
				case 1376:
					ret = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STRENGTHENFULL;
					break;
				case 1377:
					ret = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_ADVANCEMATERIALNOTENOUGH;
					break;
				case 1378:
					ret = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_COMPOSEMATERIALNOTENOUGH;
					break;
				// Values 1380 to 1394 are unbroken, and 1390 gives ERR_MERCENARY_MAX_LEVEL. Values
				// 1395 to 1399 are rejected.
				case 1380:
					ret = ProtoCmd.ErrorCode.ERR_MERCENARY_NOT_EXISTS;
					break;
				case 1381:
					ret = ProtoCmd.ErrorCode.ERR_MERCENARY_STEPUP_ITEM;
					break;
				case 1382:
					ret = ProtoCmd.ErrorCode.ERR_MERCENARY_BIND_ITEM;
					break;
				case 1383:
					ret = ProtoCmd.ErrorCode.ERR_MERCENARY_BING_LEVEL;
					break;
				case 1384:
					ret = ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_ITEM;
					break;
				case 1385:
					ret = ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_FAIL;
					break;
				case 1386:
					ret = ProtoCmd.ErrorCode.ERR_MERCENARY_ADD_OFFLINE_EXP;
					break;
				case 1387:
					ret = ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_LEVEL;
					break;
				case 1388:
					ret = ProtoCmd.ErrorCode.ERR_MERCENARY_SAME_TYPE_HAVE;
					break;
				case 1389:
					ret = ProtoCmd.ErrorCode.ERR_MERCENARY_CREATE_FAIL;
					break;
				case 1390:
					ret = ProtoCmd.ErrorCode.ERR_MERCENARY_MAX_LEVEL;
					break;
				case 1391:
					ret = ProtoCmd.ErrorCode.ERR_MERCENARY_MAX_STEP;
					break;
				case 1392:
					ret = ProtoCmd.ErrorCode.ERR_MERCENARY_ITEM_NOT_FOUND;
					break;
				case 1393:
					ret = ProtoCmd.ErrorCode.ERR_MERCENARY_ITEM_NOT_ENOUGH;
					break;
				case 1394:
					ret = ProtoCmd.ErrorCode.ERR_MERCENARY_BATTLE_LEV;
					break;
				// Values 1400 to 1402, and then 1410 and 1411, are accepted. Values 1403 to 1409
				// fall to the default branch.
				case 1400:
					ret = ProtoCmd.ErrorCode.ERR_FLOWER_NOT_FREE;
					break;
				case 1401:
					ret = ProtoCmd.ErrorCode.ERR_FLOWER_NO_FREE_COUNT;
					break;
				case 1402:
					ret = ProtoCmd.ErrorCode.ERR_FLOWER_NO_GIVE_NUM_LIMIT;
					break;
				case 1410:
					ret = ProtoCmd.ErrorCode.ERR_GEM_CUT_INVALID;
					break;
				case 1411:
					ret = ProtoCmd.ErrorCode.ERR_GEM_CUT_VALUE_LIMIT;
					break;
				// From here the labels are sparse: 1450, 1471, 1500 and 1551 each stand alone. A
				// value such as 1460 or 1520 throws.
				case 1450:
					ret = ProtoCmd.ErrorCode.ERR_GAMETIMER_ORDER_NO_GUILD;
					break;
				case 1471:
					ret = ProtoCmd.ErrorCode.ERR_WING_HAS_TRANSFORM;
					break;
				case 1500:
					ret = ProtoCmd.ErrorCode.ERR_RANK_NO_REWARD;
					break;
				case 1551:
					ret = ProtoCmd.ErrorCode.ERR_ACCOUNT_NULL;
					break;
				// Values 1561 to 1563 map here. Values 1552 to 1560 and 1564 to 1569 are rejected.
				case 1561:
					ret = ProtoCmd.ErrorCode.ERR_TREASURE_NUM_INVALID;
					break;
				case 1562:
					ret = ProtoCmd.ErrorCode.ERR_TREASURE_ID_INVALID;
					break;
				case 1563:
					ret = ProtoCmd.ErrorCode.ERR_TREASURE_LEVEL_INVALID;
					break;
				// Values 1570 to 1589 are the last unbroken run, and 1580 gives
				// ERR_ARES_COST_MATERIAL_ERROR.
				case 1570:
					ret = ProtoCmd.ErrorCode.ERR_ARES_MARSFILE_ERROR;
					break;
				case 1571:
					ret = ProtoCmd.ErrorCode.ERR_ARES_MARS_BIZHONG_ERROR;
					break;
				case 1572:
					ret = ProtoCmd.ErrorCode.ERR_ARES_CREATE_LEVEL_ERROR;
					break;
				case 1573:
					ret = ProtoCmd.ErrorCode.ERR_ARES_CREATE_MILISTAGE_ERROR;
					break;
				case 1574:
					ret = ProtoCmd.ErrorCode.ERR_ARES_CREATE_PRESTIGE_ERROR;
					break;
				case 1575:
					ret = ProtoCmd.ErrorCode.ERR_ARES_CREATE_ERROR;
					break;
				case 1576:
					ret = ProtoCmd.ErrorCode.ERR_ARES_CLICK_PARAM_ERROR;
					break;
				case 1577:
					ret = ProtoCmd.ErrorCode.ERR_ARES_OPTTYPE_ERROR;
					break;
				case 1578:
					ret = ProtoCmd.ErrorCode.ERR_ARES_PRESTIGE_ERROR;
					break;
				case 1579:
					ret = ProtoCmd.ErrorCode.ERR_ARES_MATERIAL_ERROR;
					break;
				case 1580:
					ret = ProtoCmd.ErrorCode.ERR_ARES_COST_MATERIAL_ERROR;
					break;
				case 1581:
					ret = ProtoCmd.ErrorCode.ERR_ARES_LEVEL_ERROR;
					break;
				case 1582:
					ret = ProtoCmd.ErrorCode.ERR_ARES_STEPS_ERROR;
					break;
				case 1583:
					ret = ProtoCmd.ErrorCode.ERR_ARES_MAT_COMP_TID_ERROR;
					break;
				case 1584:
					ret = ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_COUNT_ERROR;
					break;
				case 1585:
					ret = ProtoCmd.ErrorCode.ERR_ARES_GUILD_WORSHIP_OPTTYPE_ERR;
					break;
				case 1586:
					ret = ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_LEVEL_ERROR;
					break;
				case 1587:
					ret = ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_DIAMOND_ERR;
					break;
				case 1588:
					ret = ProtoCmd.ErrorCode.ERR_ARES_GUILD_ARES_ERROR;
					break;
				// Wire 1589 is the highest value in the ordered runs, and only 7785 and 51003 lie
				// above it. An ErrorCode member with no case in this switch can never be produced
				// by this method, even if the enum declares it.
				case 1589:
					ret = ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_ERR;
					break;
				// Any number without a case lands here, including values the server adds before
				// this table is updated.
				default:
					// ThrowEnumException raises a protobuf-net exception naming ErrorCode and the
					// bad value. Deserialization stops there. The break and the assignment below
					// are never reached on this path, so obj.ret keeps its earlier value.
					reader.ThrowEnumException(typeof(ProtoCmd.ErrorCode), value);
					// The break must stay even though it is never reached. The compiler does not
					// treat ThrowEnumException as a call that never returns, so without it this
					// section would fall through, which is a compile error.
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
			// This branch also runs when the reader is already at its end on entry, because
			// ReadFieldHeader then returns 0 at once. A merge call with a non-null obj skips this
			// branch and gets obj back unchanged.
			obj = new ProtoCmd.GainBlessRewardGuildClientCmd();
			// The object is registered just as in the loop, so reference tracking sees it even
			// when it came from an empty message.
			ProtoReader.NoteObject(obj, reader);
		}
		// On every normal exit obj is non-null: it is the caller's instance, the one made on the
		// first field, or the one made just above. If field 1 appeared, obj.ret holds the last
		// mapped code. Otherwise obj.ret is whatever the object already held.
		return obj;
	}
}
