/*
 * Decodes one ChatPrivateClientCmd from a protobuf-net ProtoReader by walking field headers until
 * the reader reports the end of the current message. Each header selects a branch that reads one
 * value of the matching kind: strings for the two names and the text, unsigned varints for role,
 * level, vip and the two ids, a signed number translated into ErrorCode through an explicit table,
 * and a nested ChatParams read between StartSubItem and EndSubItem by a Read overload taking
 * ChatParams. Whichever branch runs first creates the target object and registers it with the
 * reader straight away. The reader's position and its list of noted objects are the state that
 * every branch shares. Field numbers the switch does not know are handed to the reader as
 * extension data, while an error number the table does not know stops the read with an exception.
 */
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
		// Holds the number from the latest header. The reader keeps that header's wire type, and
		// the case chosen below must consume exactly the one value that belongs to it, either with
		// a typed read or through AppendExtensionData. A case that read nothing, or read twice,
		// would leave the reader out of step with the stream for the next ReadFieldHeader call.
		int fieldNumber;
		// A header of 0 ends the message. A header is never negative here, so the loop only runs
		// while a real field number is read.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			// Field numbers 1 to 10 each have a case. These numbers are the contract with whoever
			// wrote the stream, so changing a label moves that field's value into a different
			// property. Example: a stream holding field 9 and then field 1 runs case 9 first,
			// which creates the instance, and then case 1 on that same instance, so the order in
			// which fields arrive does not change the result.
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
					// Example: a field 1 of "a" followed later by another field 1 of "b" leaves
					// srcPlayername as "b", because each occurrence overwrites the one before it.
					instance.srcPlayername = text;
				}
				// This break leaves only the switch. Control returns to the while condition, which
				// reads the next header.
				break;
			}
			case 2:
			{
				// Every case repeats this null check and creation so that whichever field comes
				// first on the wire creates the object. When the caller passed an instance in, the
				// block is skipped in every case and all values merge onto that object.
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
					// Example: with a passed-in instance whose destPlayerName is already set, a
					// stream without field 2 leaves that name untouched. Only a present, non-null
					// read replaces it.
					instance.destPlayerName = text;
				}
				break;
			}
			// Cases 3, 4, 5, 9 and 10 have no braces because they declare no locals and share
			// uintValue. The string cases wrap their bodies in braces so that each one can declare
			// its own local named text without a clash.
			case 3:
				if (instance == null)
				{
					instance = new ChatPrivateClientCmd();
					ProtoReader.NoteObject(instance, reader);
				}
				// Fields 3, 4 and 5 are plain unsigned values. If a field appears more than once,
				// the last occurrence wins.
				uintValue = reader.ReadUInt32();
				// Example: field 3 carrying 2 sets src_role to 2, and a later field 3 carrying 7
				// leaves it at 7. ReadUInt32 covers the full unsigned range, so a value above
				// int.MaxValue, such as 3000000000, is stored as it is.
				instance.src_role = uintValue;
				break;
			case 4:
				if (instance == null)
				{
					instance = new ChatPrivateClientCmd();
					ProtoReader.NoteObject(instance, reader);
				}
				uintValue = reader.ReadUInt32();
				// If field 4 is absent from the stream, src_level keeps whatever value the
				// instance already had. For a newly created object, that is the value it was given
				// at construction.
				instance.src_level = uintValue;
				break;
			case 5:
				if (instance == null)
				{
					instance = new ChatPrivateClientCmd();
					ProtoReader.NoteObject(instance, reader);
				}
				uintValue = reader.ReadUInt32();
				// src_vip is read the same way. Nothing in this method checks its range, so any
				// 32-bit unsigned value is accepted.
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
					// Unlike nested field 8, a string needs no sub-item handling: ReadString
					// consumes both the length prefix and the bytes in one call.
					instance.data = text;
				}
				break;
			}
			case 7:
			{
				// The instance is created before the error number is read. An object is therefore
				// created and noted with the reader even when the value then leads to the enum
				// error in the default branch.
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
				// Example: a wire value of 0 selects this case and stores ERR_SUCCESS. If field 7
				// is absent, the switch does not run at all, so errCode keeps its earlier value
				// instead of being reset.
				case 0:
					instance.errCode = ErrorCode.ERR_SUCCESS;
					break;
				// Cases 1 to 38 form one unbroken run, so every value in that range is accepted.
				// The next value, 39, has no case and reaches the default branch.
				case 1:
					instance.errCode = ErrorCode.ERR_UNKNOWN;
					break;
				case 2:
					instance.errCode = ErrorCode.ERR_VERIFY_FAIL;
					break;
				case 3:
					instance.errCode = ErrorCode.ERR_CHECKNAME_INVALID;
					break;
				case 4:
					instance.errCode = ErrorCode.ERR_CREATECHAR_DB;
					break;
				case 5:
					instance.errCode = ErrorCode.ERR_APPPLCHECK_CONN;
					break;
				case 6:
					instance.errCode = ErrorCode.ERR_APPPLCHECK_INVALID;
					break;
				case 7:
					instance.errCode = ErrorCode.ERR_APPPLINVOICE_INVALID;
					break;
				case 8:
					instance.errCode = ErrorCode.ERR_APPPLINVOICE_DEALING;
					break;
				case 9:
					instance.errCode = ErrorCode.ERR_CHANGENAME_CD;
					break;
				case 10:
					instance.errCode = ErrorCode.ERR_APPNOT_SUPPORT;
					break;
				case 11:
					instance.errCode = ErrorCode.ERR_SERVER_OPEN_INTERNAL;
					break;
				case 12:
					instance.errCode = ErrorCode.ERR_GAME_VERSION;
					break;
				case 13:
					instance.errCode = ErrorCode.ERR_GAME_PASSWD;
					break;
				case 14:
					instance.errCode = ErrorCode.ERR_MUTI_LOGIN;
					break;
				case 15:
					instance.errCode = ErrorCode.ERR_MUTI_NAME;
					break;
				case 16:
					instance.errCode = ErrorCode.ERR_NOGAMESERVER;
					break;
				case 17:
					instance.errCode = ErrorCode.ERR_NOFINDSERVER;
					break;
				case 18:
					instance.errCode = ErrorCode.ERR_ACCESSNOSTART;
					break;
				case 19:
					instance.errCode = ErrorCode.ERR_USERMAX;
					break;
				case 20:
					instance.errCode = ErrorCode.ERR_CDKEY_INVALID;
					break;
				case 21:
					instance.errCode = ErrorCode.ERR_CDKEY_USED;
					break;
				case 22:
					instance.errCode = ErrorCode.ERR_ACCESS_NOT_EXISTS;
					break;
				case 23:
					instance.errCode = ErrorCode.ERR_ACCESS_HAS_LOGIN;
					break;
				case 24:
					instance.errCode = ErrorCode.ERR_ACCESS_TIME_OUT;
					break;
				case 25:
					instance.errCode = ErrorCode.ERR_NAME_TOOLONG;
					break;
				case 26:
					instance.errCode = ErrorCode.ERR_ORDER_INVALID;
					break;
				case 27:
					instance.errCode = ErrorCode.ERR_DB_ERROR;
					break;
				case 28:
					instance.errCode = ErrorCode.ERR_CHANGENAME_NOCARD;
					break;
				case 29:
					instance.errCode = ErrorCode.ERR_CHANGENAME_EXISTED;
					break;
				case 30:
					instance.errCode = ErrorCode.ERR_COMM_GOLDNOTENOUGH;
					break;
				case 31:
					instance.errCode = ErrorCode.ERR_COMM_DIAMONDNOTENOUGH;
					break;
				case 32:
					instance.errCode = ErrorCode.ERR_COMM_TABLE;
					break;
				case 33:
					instance.errCode = ErrorCode.ERR_COMM_ITEMNOTENOUGH;
					break;
				case 34:
					instance.errCode = ErrorCode.ERR_COMM_PLAYER_INVALID;
					break;
				case 35:
					instance.errCode = ErrorCode.ERR_COMM_PROTO_PRASE;
					break;
				case 36:
					instance.errCode = ErrorCode.ERR_COMM_PVP_SCORE_NOT_ENOUGH;
					break;
				case 37:
					instance.errCode = ErrorCode.ERR_COMM_NUM_ERR;
					break;
				case 38:
					instance.errCode = ErrorCode.ERR_COMM_WISH_SCORE_NOT_ENOUGH;
					break;
				// Cases 40 to 91 map to names beginning with ERR_ITEM_, except 91, which maps to
				// ERR_EQUIPREFORM_LEVEL_ERR. Value 82 has no case. Example: wire 59 stores
				// ERR_ITEM_PACKFULL, while wire 82 throws through the default branch.
				case 40:
					instance.errCode = ErrorCode.ERR_ITEM_ADVANCElEVELLIMIT;
					break;
				case 41:
					instance.errCode = ErrorCode.ERR_ITEM_NOAGATE;
					break;
				case 42:
					instance.errCode = ErrorCode.ERR_ITEM_LOCK_ERR;
					break;
				case 43:
					instance.errCode = ErrorCode.ERR_ITEM_IS_NOT_AGATE;
					break;
				case 44:
					instance.errCode = ErrorCode.ERR_ITEM_STONELEVELLIMIT;
					break;
				case 45:
					instance.errCode = ErrorCode.ERR_ITEM_REPLACESAMESTONE;
					break;
				case 46:
					instance.errCode = ErrorCode.ERR_ITEM_REPLACESAMERUNE;
					break;
				case 47:
					instance.errCode = ErrorCode.ERR_ITEM_SAMERUNETYPE;
					break;
				case 48:
					instance.errCode = ErrorCode.ERR_ITEM_HOLENORUNE;
					break;
				case 49:
					instance.errCode = ErrorCode.ERR_ITEM_NOPART;
					break;
				case 50:
					instance.errCode = ErrorCode.ERR_ITEM_FAIL;
					break;
				case 51:
					instance.errCode = ErrorCode.ERR_ITEM_NOTEXIST;
					break;
				case 52:
					instance.errCode = ErrorCode.ERR_ITEM_NOTINPACK;
					break;
				case 53:
					instance.errCode = ErrorCode.ERR_ITEM_NOTEQUIP;
					break;
				case 54:
					instance.errCode = ErrorCode.ERR_ITEM_NOTENOUGH;
					break;
				case 55:
					instance.errCode = ErrorCode.ERR_ITEM_NOTREACHLEVEL;
					break;
				case 56:
					instance.errCode = ErrorCode.ERR_ITEM_ISLOCKED;
					break;
				case 57:
					instance.errCode = ErrorCode.ERR_ITEM_MATERIALNOTENOUGH;
					break;
				case 58:
					instance.errCode = ErrorCode.ERR_ITEM_INEQUIPPACK;
					break;
				case 59:
					instance.errCode = ErrorCode.ERR_ITEM_PACKFULL;
					break;
				case 60:
					instance.errCode = ErrorCode.ERR_ITEM_CANOTADVANCE;
					break;
				case 61:
					instance.errCode = ErrorCode.ERR_ITEM_QUALITYLIMIT;
					break;
				case 62:
					instance.errCode = ErrorCode.ERR_ITEM_USE_ERRSTATE;
					break;
				case 63:
					instance.errCode = ErrorCode.ERR_ITEM_NOTSTONE;
					break;
				case 64:
					instance.errCode = ErrorCode.ERR_ITEM_HOLEDISENABLE;
					break;
				case 65:
					instance.errCode = ErrorCode.ERR_ITEM_HOLENOSTONE;
					break;
				case 66:
					instance.errCode = ErrorCode.ERR_ITEM_HOLEHASSTONE;
					break;
				case 67:
					instance.errCode = ErrorCode.ERR_ITEM_HOLEIDERR;
					break;
				case 68:
					instance.errCode = ErrorCode.ERR_ITEM_STONETYPEERR;
					break;
				case 69:
					instance.errCode = ErrorCode.ERR_ITEM_HOLENOTMAKED;
					break;
				case 70:
					instance.errCode = ErrorCode.ERR_ITEM_USE_NOTAR;
					break;
				case 71:
					instance.errCode = ErrorCode.ERR_ITEM_USE_TOOFAR;
					break;
				case 72:
					instance.errCode = ErrorCode.ERR_ITEM_STRENGTHENLIMIT;
					break;
				case 73:
					instance.errCode = ErrorCode.ERR_ITEM_NOTWING;
					break;
				case 74:
					instance.errCode = ErrorCode.ERR_ITEM_EQUIPROLEERR;
					break;
				case 75:
					instance.errCode = ErrorCode.ERR_ITEM_SAMESTONETYPE;
					break;
				case 76:
					instance.errCode = ErrorCode.ERR_ITEM_CANNOTFUSE;
					break;
				case 77:
					instance.errCode = ErrorCode.ERR_ITEM_MONEYLIMIT;
					break;
				case 78:
					instance.errCode = ErrorCode.ERR_ITEM_MONEYNOTENOUGH;
					break;
				case 79:
					instance.errCode = ErrorCode.ERR_ITEM_ERRCONFIGDATA;
					break;
				case 80:
					instance.errCode = ErrorCode.ERR_ITEM_NOFASHION;
					break;
				case 81:
					instance.errCode = ErrorCode.ERR_ITEM_CANOTMERGE;
					break;
				case 83:
					instance.errCode = ErrorCode.ERR_ITEM_FASHIONCANOTDEC;
					break;
				case 84:
					instance.errCode = ErrorCode.ERR_ITEM_WINGADVANCEFAIL;
					break;
				case 85:
					instance.errCode = ErrorCode.ERR_ITEM_PACKFULLSENDMAIL;
					break;
				case 86:
					instance.errCode = ErrorCode.ERR_ITEM_NOTWEAPON;
					break;
				case 87:
					instance.errCode = ErrorCode.ERR_ITEM_WEAPON_NO_SPIRIT_STONE;
					break;
				case 88:
					instance.errCode = ErrorCode.ERR_ITEM_OrderLimit;
					break;
				case 89:
					instance.errCode = ErrorCode.ERR_ITEM_Lock;
					break;
				case 90:
					instance.errCode = ErrorCode.ERR_ITEM_REFORM_ATTR_MAX;
					break;
				case 91:
					instance.errCode = ErrorCode.ERR_EQUIPREFORM_LEVEL_ERR;
					break;
				// After 91, the next accepted value is 100. Cases 100 to 107 form one run that
				// mixes ERR_SCIENCE_, ERR_PRATICE_ and ERR_ARENA_ names. Values 92 to 99 and 108
				// to 129 all fall to the default branch.
				case 100:
					instance.errCode = ErrorCode.ERR_SCIENCE_LEVELNOTREACHPLAYER;
					break;
				case 101:
					instance.errCode = ErrorCode.ERR_SCIENCE_LEVELNOTREACHARC;
					break;
				case 102:
					instance.errCode = ErrorCode.ERR_SCIENCE_TIMECOOL;
					break;
				case 103:
					instance.errCode = ErrorCode.ERR_SCIENCE_GOLDNOTENOUGH;
					break;
				case 104:
					instance.errCode = ErrorCode.ERR_SCIENCE_CRYSTALNOTENOUGH;
					break;
				case 105:
					instance.errCode = ErrorCode.ERR_PRATICE_DOINGPRATICE;
					break;
				case 106:
					instance.errCode = ErrorCode.ERR_PRATICE_REPEAT;
					break;
				case 107:
					instance.errCode = ErrorCode.ERR_ARENA_FIGHT_COOLTIME;
					break;
				// Cases 130 to 135 map to ERR_MAZE_ names. Values 136 to 149 have no case.
				case 130:
					instance.errCode = ErrorCode.ERR_MAZE_GET;
					break;
				case 131:
					instance.errCode = ErrorCode.ERR_MAZE_NOTMONEY;
					break;
				case 132:
					instance.errCode = ErrorCode.ERR_MAZE_OVERMAXLAYER;
					break;
				case 133:
					instance.errCode = ErrorCode.ERR_MAZE_NOTTIMES;
					break;
				case 134:
					instance.errCode = ErrorCode.ERR_MAZE_NOTRESUR;
					break;
				case 135:
					instance.errCode = ErrorCode.ERR_MAZE_OVERCURLAYER;
					break;
				// Cases 150 to 180 map to ERR_MAIL_ names but are not continuous: 160 to 166, 171
				// and 179 have no case. Example: wire 178 stores ERR_MAIL_CANNOTSENDTOSELF, while
				// wire 179 throws.
				case 150:
					instance.errCode = ErrorCode.ERR_MAIL_UNKNOWN;
					break;
				case 151:
					instance.errCode = ErrorCode.ERR_MAIL_MAILNOTEXIST;
					break;
				case 152:
					instance.errCode = ErrorCode.ERR_MAIL_TARGETNOTEXIST;
					break;
				case 153:
					instance.errCode = ErrorCode.ERR_MAIL_NOCONTENT;
					break;
				case 154:
					instance.errCode = ErrorCode.ERR_MAIL_CONTENTTOOLONG;
					break;
				case 155:
					instance.errCode = ErrorCode.ERR_MAIL_TARGETBOXFULL;
					break;
				case 156:
					instance.errCode = ErrorCode.ERR_MAIL_NOATTACHMENT;
					break;
				case 157:
					instance.errCode = ErrorCode.ERR_MAIL_NOITEMEXIST;
					break;
				case 158:
					instance.errCode = ErrorCode.ERR_MAIL_NOMONEYTOGET;
					break;
				case 159:
					instance.errCode = ErrorCode.ERR_MAIL_PACKISFULL;
					break;
				case 167:
					instance.errCode = ErrorCode.ERR_MAIL_PAYTIMETYPEWRONG;
					break;
				case 168:
					instance.errCode = ErrorCode.ERR_MAIL_ITEMIDREPEAT;
					break;
				case 169:
					instance.errCode = ErrorCode.ERR_MAIL_MONEYNOTENOUGH;
					break;
				case 170:
					instance.errCode = ErrorCode.ERR_MAIL_ITEMNOTEXIST;
					break;
				case 172:
					instance.errCode = ErrorCode.ERR_MAIL_ITEMCANNOTTRADE;
					break;
				case 173:
					instance.errCode = ErrorCode.ERR_MAIL_PAYITEMNOPRICE;
					break;
				case 174:
					instance.errCode = ErrorCode.ERR_MAIL_NOTALLOWKICK;
					break;
				case 175:
					instance.errCode = ErrorCode.ERR_MAIL_NOTARGET;
					break;
				case 176:
					instance.errCode = ErrorCode.ERR_MAIL_HASATTACHMENT;
					break;
				case 177:
					instance.errCode = ErrorCode.ERR_MAIL_ISPROCESSING;
					break;
				case 178:
					instance.errCode = ErrorCode.ERR_MAIL_CANNOTSENDTOSELF;
					break;
				case 180:
					instance.errCode = ErrorCode.ERR_MAIL_TYPEWRONG;
					break;
				// Value 185 stands alone with ERR_COMPFURM_ALEADYLEARN. The cases that follow, 190
				// to 206, map to ERR_SKILLLEARN_ names in one run.
				case 185:
					instance.errCode = ErrorCode.ERR_COMPFURM_ALEADYLEARN;
					break;
				case 190:
					instance.errCode = ErrorCode.ERR_SKILLLEARN_CFGERR;
					break;
				case 191:
					instance.errCode = ErrorCode.ERR_SKILLLEARN_ALREADYLEARN;
					break;
				case 192:
					instance.errCode = ErrorCode.ERR_SKILLLEARN_NOENOUGHPOINT;
					break;
				case 193:
					instance.errCode = ErrorCode.ERR_SKILLLEARN_NOTLEARNPRESKILL;
					break;
				case 194:
					instance.errCode = ErrorCode.ERR_SKILLLEARN_NOTLEARNLASTLV;
					break;
				case 195:
					instance.errCode = ErrorCode.ERR_SKILLLEARN_DEFAULTSKILL;
					break;
				case 196:
					instance.errCode = ErrorCode.ERR_SKILLLEARN_LACKEXP;
					break;
				case 197:
					instance.errCode = ErrorCode.ERR_SKILLLEARN_LACKMONEY;
					break;
				case 198:
					instance.errCode = ErrorCode.ERR_SKILLLEARN_LACKITEM;
					break;
				case 199:
					instance.errCode = ErrorCode.ERR_SKILLLEARN_ROLELV;
					break;
				case 200:
					instance.errCode = ErrorCode.ERR_SKILLLEARN_ROLETYPE;
					break;
				case 201:
					instance.errCode = ErrorCode.ERR_SKILLLEARN_NOTLEARNSKILL;
					break;
				case 202:
					instance.errCode = ErrorCode.ERR_SKILLLEARN_ALREADYDOUBLESKILL;
					break;
				case 203:
					instance.errCode = ErrorCode.ERR_SKILLLEARN_NOTDOUBLESKILL;
					break;
				case 204:
					instance.errCode = ErrorCode.ERR_SKILLLEARN_GENFAULT;
					break;
				case 205:
					instance.errCode = ErrorCode.ERR_SKILLLEARN_NOLEARNTIME;
					break;
				case 206:
					instance.errCode = ErrorCode.ERR_SKILLLEARN_NOTENOUGHCHROMOSOME;
					break;
				// Cases 211 to 226 map to ERR_CHAT_ names in one unbroken run. Values 207 to 210
				// before it and 227 to 238 after it have no case.
				case 211:
					instance.errCode = ErrorCode.ERR_CHAT_UNKNOW;
					break;
				case 212:
					instance.errCode = ErrorCode.ERR_CHAT_TIMEINTERLIMIT;
					break;
				case 213:
					instance.errCode = ErrorCode.ERR_CHAT_CONTENTTOOLONG;
					break;
				case 214:
					instance.errCode = ErrorCode.ERR_CHAT_TARGETOFFLINE;
					break;
				case 215:
					instance.errCode = ErrorCode.ERR_CHAT_CANNOTSENDTOSELF;
					break;
				case 216:
					instance.errCode = ErrorCode.ERR_CHAT_BLACKLISTSELF;
					break;
				case 217:
					instance.errCode = ErrorCode.ERR_CHAT_BLACKLISTTARGET;
					break;
				case 218:
					instance.errCode = ErrorCode.ERR_CHAT_LEVTOOLOW;
					break;
				case 219:
					instance.errCode = ErrorCode.ERR_CHAT_MONEYNOTENOUGH;
					break;
				case 220:
					instance.errCode = ErrorCode.ERR_CHAT_LACKITEM;
					break;
				case 221:
					instance.errCode = ErrorCode.ERR_CHAT_NOTTEAM;
					break;
				case 222:
					instance.errCode = ErrorCode.ERR_CHAT_NOTARMY;
					break;
				case 223:
					instance.errCode = ErrorCode.ERR_CHAT_TARGETNOTEXIST;
					break;
				case 224:
					instance.errCode = ErrorCode.ERR_CHAT_NOTSOCIATY;
					break;
				case 225:
					instance.errCode = ErrorCode.ERR_CHAT_DISABLECHAT;
					break;
				case 226:
					instance.errCode = ErrorCode.ERR_CHAT_FREECOUNTLIMIT;
					break;
				// Counting the out-of-place 239 below, cases 239 to 267 form one run. Cases 240 to
				// 245 carry names containing FB, 246 to 263 and 266 to 267 carry ERR_TEAM_ names,
				// and 264 to 265 carry scene names.
				case 240:
					instance.errCode = ErrorCode.ERR_CREATE_SINGLEFB;
					break;
				case 241:
					instance.errCode = ErrorCode.ERR_NOFIND_SINGLEFB;
					break;
				case 242:
					instance.errCode = ErrorCode.ERR_BATTLEINIT_SINGLEFB;
					break;
				case 243:
					instance.errCode = ErrorCode.ERR_BOSSNOTKILL_SINGLEFB;
					break;
				case 244:
					instance.errCode = ErrorCode.ERR_LOADMAPFAILTRUE_FB;
					// This label sits out of numeric order among its neighbours. Order inside a
					// switch does not change which branch is taken.
					break;
				case 245:
					instance.errCode = ErrorCode.ERR_MONSTERTEAMNOFIND_FB;
					break;
				case 239:
					// Example: wire 239 stores ERR_RELIVE_NUM_INVALID even though its label comes
					// after 245. Wire 238 has no case and throws.
					instance.errCode = ErrorCode.ERR_RELIVE_NUM_INVALID;
					break;
				case 246:
					instance.errCode = ErrorCode.ERR_TEAM_CREATEROOM;
					break;
				case 247:
					instance.errCode = ErrorCode.ERR_TEAM_PASSWORD;
					break;
				case 248:
					instance.errCode = ErrorCode.ERR_TEAM_PLAYERLEVEL;
					break;
				case 249:
					instance.errCode = ErrorCode.ERR_TEAM_FINDROOM;
					break;
				case 250:
					instance.errCode = ErrorCode.ERR_TEAM_PLAYERBATTLE;
					break;
				case 251:
					instance.errCode = ErrorCode.ERR_TEAM_PLAYERINROOM;
					break;
				case 252:
					instance.errCode = ErrorCode.ERR_TEAM_ZHENFA;
					break;
				case 253:
					instance.errCode = ErrorCode.ERR_TEAM_NOTFBNUM;
					break;
				case 254:
					instance.errCode = ErrorCode.ERR_TEAM_PLAYERNOTPLAN;
					break;
				case 255:
					instance.errCode = ErrorCode.ERR_TEAM_NOTLEADER;
					break;
				case 256:
					instance.errCode = ErrorCode.ERR_TEAM_FBEXIST;
					break;
				case 257:
					instance.errCode = ErrorCode.ERR_TEAM_NOTFINFISHPREFB;
					break;
				case 258:
					instance.errCode = ErrorCode.ERR_TEAM_NOTKICKPLAYER;
					break;
				case 259:
					instance.errCode = ErrorCode.ERR_TEAM_ROOMPLAYERFULL;
					break;
				case 260:
					instance.errCode = ErrorCode.ERR_TEAM_ZHENFAPOSHAVEPLAYER;
					break;
				case 261:
					instance.errCode = ErrorCode.ERR_TEAM_PLAYERNOTLINE;
					break;
				case 262:
					instance.errCode = ErrorCode.ERR_TEAM_LEATERNOTSETOUT;
					break;
				case 263:
					instance.errCode = ErrorCode.ERR_TEAM_PLAYERNOTSETOUT;
					break;
				case 264:
					instance.errCode = ErrorCode.ERR_SCENE_TYPE_INVALID;
					break;
				case 265:
					instance.errCode = ErrorCode.ERR_INTO_SCENE_INVALID;
					break;
				case 266:
					instance.errCode = ErrorCode.ERR_TEAM_LEADER_LEAVE;
					break;
				case 267:
					instance.errCode = ErrorCode.ERR_TEAM_MATCH_FAIL;
					break;
				// Cases 280 to 283 map to ERR_STAGEDROP_ names. Separate runs follow: 300 to 305
				// for task, 340 to 344 for soldiers, 361 to 369 for battle and 420 to 423 for
				// battle award. Numbers between these runs, such as 284 or 370, reach the default
				// branch.
				case 280:
					instance.errCode = ErrorCode.ERR_STAGEDROP_NOTMONEY;
					break;
				case 281:
					instance.errCode = ErrorCode.ERR_STAGEDROP_NOTITEM;
					break;
				case 282:
					instance.errCode = ErrorCode.ERR_STAGEDROP_ITEMEXIST;
					break;
				case 283:
					instance.errCode = ErrorCode.ERR_STAGEDROP_FINISH;
					break;
				case 300:
					instance.errCode = ErrorCode.ERR_TASK_FINISH;
					break;
				case 301:
					instance.errCode = ErrorCode.ERR_TASK_FAIL;
					break;
				case 302:
					instance.errCode = ErrorCode.ERR_TASK_PLAYERSTATEERR;
					break;
				case 303:
					instance.errCode = ErrorCode.ERR_TASK_PACKAGEFULL;
					break;
				case 304:
					instance.errCode = ErrorCode.ERR_TASK_SELECTREVARD;
					break;
				case 305:
					instance.errCode = ErrorCode.ERR_TASK_MAILREWARDITEM;
					break;
				case 340:
					instance.errCode = ErrorCode.ERR_SOLDIERS_NOTSPRITE;
					break;
				case 341:
					instance.errCode = ErrorCode.ERR_SOLDIERS_NOTPEOPLE;
					break;
				case 342:
					instance.errCode = ErrorCode.ERR_SOLDIERS_NOTMONEY;
					break;
				case 343:
					instance.errCode = ErrorCode.ERR_SOLDIERS_NOTSOLDIER;
					break;
				case 344:
					instance.errCode = ErrorCode.ERR_SOLDIERS_OVERPLAYERSOLDIERSBAL;
					break;
				case 361:
					instance.errCode = ErrorCode.ERR_BATTLE_UNKNOW;
					break;
				case 362:
					instance.errCode = ErrorCode.ERR_BATTLE_COOLTIME;
					break;
				case 363:
					instance.errCode = ErrorCode.ERR_BATTLE_SKILLNOEXIST;
					break;
				case 364:
					instance.errCode = ErrorCode.ERR_BATTLE_ANGRYNOTENOUGH;
					break;
				case 365:
					instance.errCode = ErrorCode.ERR_BATTLE_SKILLLOCK;
					break;
				case 366:
					instance.errCode = ErrorCode.ERR_BATTLE_SKILLRANGETARGET;
					break;
				case 367:
					instance.errCode = ErrorCode.ERR_BATTLE_INIT;
					break;
				case 368:
					instance.errCode = ErrorCode.ERR_BATTLE_BATTLEPOS;
					break;
				case 369:
					instance.errCode = ErrorCode.ERR_BATTLE_OBJNOTEXIST;
					break;
				case 420:
					instance.errCode = ErrorCode.ERR_BATTLEAWARD_NOT;
					break;
				case 421:
					instance.errCode = ErrorCode.ERR_BATTLEAWARD_LOCAL;
					break;
				case 422:
					instance.errCode = ErrorCode.ERR_BATTLEAWARD_PARAM;
					break;
				case 423:
					instance.errCode = ErrorCode.ERR_BATTLEAWARD_GAINITEM;
					break;
				// Cases 440 to 476 form one unbroken run, but the names switch between ERR_MALL_
				// and ERR_AUGURY_ inside it. Cases 469 to 472 and 475 are ERR_AUGURY_, while 473,
				// 474 and 476 are ERR_MALL_ again, so a name's prefix does not tell you its
				// number.
				case 440:
					instance.errCode = ErrorCode.ERR_MALL_NOTREACHLAYER;
					break;
				case 441:
					instance.errCode = ErrorCode.ERR_MALL_MallTypeError;
					break;
				case 442:
					instance.errCode = ErrorCode.ERR_MALL_NOTGold;
					break;
				case 443:
					instance.errCode = ErrorCode.ERR_MALL_NOTNum;
					break;
				case 444:
					instance.errCode = ErrorCode.ERR_MALL_NOTDisplay;
					break;
				case 445:
					instance.errCode = ErrorCode.ERR_MALL_NOTVIPLevel;
					break;
				case 446:
					instance.errCode = ErrorCode.ERR_MALL_NOTItem;
					break;
				case 447:
					instance.errCode = ErrorCode.ERR_MALL_NumErr;
					break;
				case 448:
					instance.errCode = ErrorCode.ERR_MALL_BuyNumLimit;
					break;
				case 449:
					instance.errCode = ErrorCode.ERR_MALL_NoBuyNum;
					break;
				case 450:
					instance.errCode = ErrorCode.ERR_MALL_NoMoney;
					break;
				case 451:
					instance.errCode = ErrorCode.ERR_MALL_NoDiamond;
					break;
				case 452:
					instance.errCode = ErrorCode.ERR_MALL_NoRuneClip;
					break;
				case 453:
					instance.errCode = ErrorCode.ERR_MALL_RefreshNumLimit;
					break;
				case 454:
					instance.errCode = ErrorCode.ERR_MALL_NoCredits;
					break;
				case 455:
					instance.errCode = ErrorCode.ERR_MALL_NoFreeRefresh;
					break;
				case 456:
					instance.errCode = ErrorCode.ERR_MALL_IsInsure;
					break;
				case 457:
					instance.errCode = ErrorCode.ERR_MALL_NoBusiness;
					break;
				case 458:
					instance.errCode = ErrorCode.ERR_MALL_RobTimeLimit;
					break;
				case 459:
					instance.errCode = ErrorCode.ERR_MALL_RobbedTimesLimit;
					break;
				case 460:
					instance.errCode = ErrorCode.ERR_MALL_RobbingLimit;
					break;
				case 461:
					instance.errCode = ErrorCode.ERR_MALL_HasBusiness;
					break;
				case 462:
					instance.errCode = ErrorCode.ERR_MALL_BusinessTimesLimit;
					break;
				case 463:
					instance.errCode = ErrorCode.ERR_MALL_BusinessIsFinish;
					break;
				case 464:
					instance.errCode = ErrorCode.ERR_MALL_BusinessIsEnd;
					break;
				case 465:
					instance.errCode = ErrorCode.ERR_MALL_BusinessIsDoing;
					break;
				case 466:
					instance.errCode = ErrorCode.ERR_MALL_CanotRobMyself;
					break;
				case 467:
					instance.errCode = ErrorCode.ERR_MALL_NoRobTimes;
					break;
				case 468:
					instance.errCode = ErrorCode.ERR_MALL_CanotRefreshMall;
					break;
				case 469:
					instance.errCode = ErrorCode.ERR_AUGURY_NoAuguryCount;
					break;
				case 470:
					instance.errCode = ErrorCode.ERR_AUGURY_NofreeChange;
					break;
				case 471:
					instance.errCode = ErrorCode.ERR_AUGURY_NoReward;
					break;
				case 472:
					instance.errCode = ErrorCode.ERR_AUGURY_HasReward;
					break;
				case 473:
					instance.errCode = ErrorCode.ERR_MALL_RobCDLimit;
					break;
				case 474:
					instance.errCode = ErrorCode.ERR_MALL_CanRob;
					break;
				case 475:
					instance.errCode = ErrorCode.ERR_AUGURY_ChangeFateLimit;
					break;
				case 476:
					instance.errCode = ErrorCode.ERR_MALL_HaveFashion;
					break;
				// Cases 500 to 554 form one unbroken run of guild codes, with 541 and 542 carrying
				// ERR_TREASURE_ names inside it. Example: wire 503 stores ERR_GUILD_GuildNotExist.
				case 500:
					instance.errCode = ErrorCode.ERR_GUILD_NameTooLong;
					break;
				case 501:
					instance.errCode = ErrorCode.ERR_GUILD_InvalidString;
					break;
				case 502:
					instance.errCode = ErrorCode.ERR_GUILD_GuildExist;
					break;
				case 503:
					instance.errCode = ErrorCode.ERR_GUILD_GuildNotExist;
					break;
				case 504:
					instance.errCode = ErrorCode.ERR_GUILD_GuildMemberFull;
					break;
				case 505:
					instance.errCode = ErrorCode.ERR_GUILD_GuildMoneyNotEnough;
					break;
				case 506:
					instance.errCode = ErrorCode.ERR_GUILD_GuildLvTooLow;
					break;
				case 507:
					instance.errCode = ErrorCode.ERR_GUILD_GuildLvFull;
					break;
				case 508:
					instance.errCode = ErrorCode.ERR_GUILD_PlayerAlreadyHasGuild;
					break;
				case 509:
					instance.errCode = ErrorCode.ERR_GUILD_PlayerAlreadyApplied;
					break;
				case 510:
					instance.errCode = ErrorCode.ERR_GUILD_PlayerAlreadyMember;
					break;
				case 511:
					instance.errCode = ErrorCode.ERR_GUILD_PlayerLvNotReach;
					break;
				case 512:
					instance.errCode = ErrorCode.ERR_GUILD_PlayerLeaveTimeLimit;
					break;
				case 513:
					instance.errCode = ErrorCode.ERR_GUILD_PlayerMoneyNotEnough;
					break;
				case 514:
					instance.errCode = ErrorCode.ERR_GUILD_PlayerNotGuildMember;
					break;
				case 515:
					instance.errCode = ErrorCode.ERR_GUILD_PlayerDontHaveRight;
					break;
				case 516:
					instance.errCode = ErrorCode.ERR_GUILD_PlayerDontOnline;
					break;
				case 517:
					instance.errCode = ErrorCode.ERR_GUILD_PlayerDontApply;
					break;
				case 518:
					instance.errCode = ErrorCode.ERR_GUILD_PlayerDontBeInvite;
					break;
				case 519:
					instance.errCode = ErrorCode.ERR_GUILD_PlayerNotFind;
					break;
				case 520:
					instance.errCode = ErrorCode.ERR_GUILD_PlayerNotInGuild;
					break;
				case 521:
					instance.errCode = ErrorCode.ERR_GUILD_LeaderCantQuit;
					break;
				case 522:
					instance.errCode = ErrorCode.ERR_GUILD_CantKickOfficer;
					break;
				case 523:
					instance.errCode = ErrorCode.ERR_GUILD_CantKickYourself;
					break;
				case 524:
					instance.errCode = ErrorCode.ERR_GUILD_GuildExpNotEnough;
					break;
				case 525:
					instance.errCode = ErrorCode.ERR_GUILD_GuildPositionFull;
					break;
				case 526:
					instance.errCode = ErrorCode.ERR_GUILD_SkillLvFull;
					break;
				case 527:
					instance.errCode = ErrorCode.ERR_GUILD_PlayerSkillLvFull;
					break;
				case 528:
					instance.errCode = ErrorCode.ERR_GUILD_Mine_NoCnt;
					break;
				case 529:
					instance.errCode = ErrorCode.ERR_GUILD_Mine_NoFreeCnt;
					break;
				case 530:
					instance.errCode = ErrorCode.ERR_GUILD_Mine_MaxEarnTimes;
					break;
				case 531:
					instance.errCode = ErrorCode.ERR_GUILD_ContributionNotEnough;
					break;
				case 532:
					instance.errCode = ErrorCode.ERR_GUILD_ShopNotSellItem;
					break;
				case 533:
					instance.errCode = ErrorCode.ERR_GUILD_ShopLvTooLow;
					break;
				case 534:
					instance.errCode = ErrorCode.ERR_GUILD_NotCooling;
					break;
				case 535:
					instance.errCode = ErrorCode.ERR_GUILD_PromotPostionLow;
					break;
				case 536:
					instance.errCode = ErrorCode.ERR_GUILD_BlessCountLimit;
					break;
				case 537:
					instance.errCode = ErrorCode.ERR_GUILD_PackageFull;
					break;
				case 538:
					instance.errCode = ErrorCode.ERR_GUILD_BlessNoReward;
					break;
				case 539:
					instance.errCode = ErrorCode.ERR_GUILD_ApplyMuch;
					break;
				case 540:
					instance.errCode = ErrorCode.ERR_GUILD_TreasureCountLimit;
					break;
				case 541:
					instance.errCode = ErrorCode.ERR_TREASURE_NoTreasure;
					break;
				case 542:
					instance.errCode = ErrorCode.ERR_TREASURE_IsNotTreasure;
					break;
				case 543:
					instance.errCode = ErrorCode.ERR_GUILD_SIGNUP_TIME;
					break;
				case 544:
					instance.errCode = ErrorCode.ERR_GUILD_SIGNUP_MUTI;
					break;
				case 545:
					instance.errCode = ErrorCode.ERR_GUILD_WAR_NOT_RECORD;
					break;
				case 546:
					instance.errCode = ErrorCode.ERR_GUILD_WAR_NOT_MATCH;
					break;
				case 547:
					instance.errCode = ErrorCode.ERR_GUILD_NoBlessReward;
					break;
				case 548:
					instance.errCode = ErrorCode.ERR_GUILD_VipLevelLimit;
					break;
				case 549:
					instance.errCode = ErrorCode.ERR_GUILD_MATCH_FAIL;
					break;
				case 550:
					instance.errCode = ErrorCode.ERR_GUILD_Unknown_MineIdx;
					break;
				case 551:
					instance.errCode = ErrorCode.ERR_GUILD_MineStatusWrong;
					break;
				case 552:
					instance.errCode = ErrorCode.ERR_GUILD_MineNoneGain;
					break;
				case 553:
					instance.errCode = ErrorCode.ERR_GUILD_MineGainFail;
					break;
				case 554:
					instance.errCode = ErrorCode.ERR_GUILD_NoMineFB;
					break;
				// Cases 560 to 568 map to ERR_WERWOLF_ names. Values 555 to 559 and 569 to 599
				// have no case.
				case 560:
					instance.errCode = ErrorCode.ERR_WERWOLF_PlayerLevelNotEnough;
					break;
				case 561:
					instance.errCode = ErrorCode.ERR_WERWOLF_WerwolfLevelLimit;
					break;
				case 562:
					instance.errCode = ErrorCode.ERR_WERWOLF_ERRCONFIGDATA;
					break;
				case 563:
					instance.errCode = ErrorCode.ERR_WERWOLF_MaterialError;
					break;
				case 564:
					instance.errCode = ErrorCode.ERR_WERWOLF_FAIL;
					break;
				case 565:
					instance.errCode = ErrorCode.ERR_WERWOLF_NoMaterial;
					break;
				case 566:
					instance.errCode = ErrorCode.ERR_WERWOLF_NoMoney;
					break;
				case 567:
					instance.errCode = ErrorCode.ERR_WERWOLF_AlreadyTransfer;
					break;
				case 568:
					instance.errCode = ErrorCode.ERR_WERWOLF_ForceTransfer;
					break;
				// Cases 600 to 619 map to ERR_FRIEND_ names. Value 617 is the only number in that
				// range without a case, so 617 on the wire raises the enum error.
				case 600:
					instance.errCode = ErrorCode.ERR_FRIEND_PlayerNotExist;
					break;
				case 601:
					instance.errCode = ErrorCode.ERR_FRIEND_CanNotAddMeFriend;
					break;
				case 602:
					instance.errCode = ErrorCode.ERR_FRIEND_PlayerIsInFriendList;
					break;
				case 603:
					instance.errCode = ErrorCode.ERR_FRIEND_MyFriendLimit;
					break;
				case 604:
					instance.errCode = ErrorCode.ERR_FRIEND_PlayerFriendLimit;
					break;
				case 605:
					instance.errCode = ErrorCode.ERR_FRIEND_WaitForAnswer;
					break;
				case 606:
					instance.errCode = ErrorCode.ERR_FRIEND_PlayerOffline;
					break;
				case 607:
					instance.errCode = ErrorCode.ERR_FRIEND_PlayerIsNotFriend;
					break;
				case 608:
					instance.errCode = ErrorCode.ERR_FRIEND_PlayerIsInBlacklist;
					break;
				case 609:
					instance.errCode = ErrorCode.ERR_FRIEND_PlayerIsNotInBlacklist;
					break;
				case 610:
					instance.errCode = ErrorCode.ERR_FRIEND_PlayerIsMyGuaidian;
					break;
				case 611:
					instance.errCode = ErrorCode.ERR_FRIEND_SameGuaidianType;
					break;
				case 612:
					instance.errCode = ErrorCode.ERR_FRIEND_NewsNotExist;
					break;
				case 613:
					instance.errCode = ErrorCode.ERR_FRIEND_GuaidianTypeNone;
					break;
				case 614:
					instance.errCode = ErrorCode.ERR_FRIEND_NewsIsPraised;
					break;
				case 615:
					instance.errCode = ErrorCode.ERR_FRIEND_PlayerIsNotMyGuaidian;
					break;
				// 618 and 619 come before 616 here. Only the value matters, not the position.
				case 618:
					instance.errCode = ErrorCode.ERR_FRIEND_IsNotSocialProp;
					break;
				case 619:
					instance.errCode = ErrorCode.ERR_FRIEND_InviteLimit;
					break;
				case 616:
					instance.errCode = ErrorCode.ERR_FRIEND_SearchSuccess;
					break;
				// From 620 to 642 there are three runs: 620 to 627 for sprite, 630 to 639 for pet
				// and 640 to 642 for achievement. Values 628 and 629 have no case.
				case 620:
					instance.errCode = ErrorCode.ERR_SPRITE_NoSprite;
					break;
				case 621:
					instance.errCode = ErrorCode.ERR_SPRITE_NoItemToFeed;
					break;
				case 622:
					instance.errCode = ErrorCode.ERR_SPRITE_NotFeedType;
					break;
				case 623:
					instance.errCode = ErrorCode.ERR_SPRITE_MaxIntell;
					break;
				case 624:
					instance.errCode = ErrorCode.ERR_SPRITE_LevelLimit;
					break;
				case 625:
					instance.errCode = ErrorCode.ERR_SPRITE_SpriteIsFight;
					break;
				case 626:
					instance.errCode = ErrorCode.ERR_SPRITE_NickNameIsNULL;
					break;
				case 627:
					instance.errCode = ErrorCode.ERR_SPRITE_PromoteFault;
					break;
				case 630:
					instance.errCode = ErrorCode.ERR_PET_NoPet;
					break;
				case 631:
					instance.errCode = ErrorCode.ERR_PET_CanotSoulDomesAll;
					break;
				case 632:
					instance.errCode = ErrorCode.ERR_PET_PetLevelLimit;
					break;
				case 633:
					instance.errCode = ErrorCode.ERR_PET_CfgErr;
					break;
				case 634:
					instance.errCode = ErrorCode.ERR_PET_NoPetSoul;
					break;
				case 635:
					instance.errCode = ErrorCode.ERR_PET_SoulActiveFail;
					break;
				case 636:
					instance.errCode = ErrorCode.ERR_PET_Mining;
					break;
				case 637:
					instance.errCode = ErrorCode.ERR_PET_Fighting;
					break;
				case 638:
					instance.errCode = ErrorCode.ERR_PET_NoMining;
					break;
				case 639:
					instance.errCode = ErrorCode.ERR_PET_IS_ACTIVE;
					break;
				case 640:
					instance.errCode = ErrorCode.ERR_ACHIEVEMENT_NoAchievement;
					break;
				case 641:
					instance.errCode = ErrorCode.ERR_ACHIEVEMENT_Finish;
					break;
				case 642:
					instance.errCode = ErrorCode.ERR_ACHIEVEMENT_NotActive;
					break;
				// Cases 650 to 659 (market), 670 to 675 (reputation), 680 to 681 (title) and 690
				// to 699 (gift) each form a separate run. Numbers between the runs, such as 660 or
				// 685, fall to the default branch.
				case 650:
					instance.errCode = ErrorCode.ERR_MARKET_itemNotExist;
					break;
				case 651:
					instance.errCode = ErrorCode.ERR_MARKET_itemBind;
					break;
				case 652:
					instance.errCode = ErrorCode.ERR_MARKET_itemLocked;
					break;
				case 653:
					instance.errCode = ErrorCode.ERR_MARKET_AuctionGoodsNumLimit;
					break;
				case 654:
					instance.errCode = ErrorCode.ERR_MARKET_AuctionGoodsFail;
					break;
				case 655:
					instance.errCode = ErrorCode.ERR_MARKET_MoneyNotEnough;
					break;
				case 656:
					instance.errCode = ErrorCode.ERR_MARKET_PriceIsChanged;
					break;
				case 657:
					instance.errCode = ErrorCode.ERR_MARKET_SellerIsMyself;
					break;
				case 658:
					instance.errCode = ErrorCode.ERR_MARKET_LastBidderIsMyself;
					break;
				case 659:
					instance.errCode = ErrorCode.ERR_MARKET_SellTypeErr;
					break;
				case 670:
					instance.errCode = ErrorCode.ERR_REPUTATION_TypeErr;
					break;
				case 671:
					instance.errCode = ErrorCode.ERR_REPUTATION_ReputationNotEnough;
					break;
				case 672:
					instance.errCode = ErrorCode.ERR_REPUTATION_ExchangeItemErr;
					break;
				case 673:
					instance.errCode = ErrorCode.ERR_REPUTATION_ExchangeItemNumErr;
					break;
				case 674:
					instance.errCode = ErrorCode.ERR_REPUTATION_ConfigFileErr;
					break;
				case 675:
					instance.errCode = ErrorCode.ERR_REPUTATION_AddItemErr;
					break;
				case 680:
					instance.errCode = ErrorCode.ERR_TITLE_TitleNotExist;
					break;
				case 681:
					instance.errCode = ErrorCode.ERR_TITLE_TitleNotGain;
					break;
				case 690:
					instance.errCode = ErrorCode.ERR_GIFT_NoGift;
					break;
				case 691:
					instance.errCode = ErrorCode.ERR_GIFT_GiftHasTaken;
					break;
				case 692:
					instance.errCode = ErrorCode.ERR_GIFT_NotActive;
					break;
				case 693:
					instance.errCode = ErrorCode.ERR_GIFT_PackageNoSpace;
					break;
				case 694:
					instance.errCode = ErrorCode.ERR_GIFT_KeyErr;
					break;
				case 695:
					instance.errCode = ErrorCode.ERR_GIFT_KeyTimeLimit;
					break;
				case 696:
					instance.errCode = ErrorCode.ERR_GIFT_KeyNotActive;
					break;
				case 697:
					instance.errCode = ErrorCode.ERR_GIFT_KeyHasTaken;
					break;
				case 698:
					instance.errCode = ErrorCode.ERR_GIFT_YouHasTakenMediaGift;
					break;
				case 699:
					instance.errCode = ErrorCode.ERR_GIFT_ShareFaile;
					break;
				// Cases 700 to 707 map to ERR_SIGN_IN_ names. The next accepted value after 707 is
				// 730.
				case 700:
					instance.errCode = ErrorCode.ERR_SIGN_IN_SignInAlready;
					break;
				case 701:
					instance.errCode = ErrorCode.ERR_SIGN_IN_NoGold;
					break;
				case 702:
					instance.errCode = ErrorCode.ERR_SIGN_IN_CardTypeErr;
					break;
				case 703:
					instance.errCode = ErrorCode.ERR_SIGN_IN_NoSignIn;
					break;
				case 704:
					instance.errCode = ErrorCode.ERR_SIGN_IN_CardNumNotEnough;
					break;
				case 705:
					instance.errCode = ErrorCode.ERR_SIGN_IN_AccuTypeErr;
					break;
				case 706:
					instance.errCode = ErrorCode.ERR_SIGN_IN_AccuGiftNotActive;
					break;
				case 707:
					instance.errCode = ErrorCode.ERR_SIGN_IN_AccuGiftHasTaken;
					break;
				// Cases 730 to 747 map to ERR_RUNE_ names and 760 to 765 to ERR_SPIRIT_STONE_
				// names. Values 748 to 759 and 766 to 799 have no case.
				case 730:
					instance.errCode = ErrorCode.ERR_RUNE_SorceressIndexErr;
					break;
				case 731:
					instance.errCode = ErrorCode.ERR_RUNE_PrayPackageLimit;
					break;
				case 732:
					instance.errCode = ErrorCode.ERR_RUNE_ConfigFileErr;
					break;
				case 733:
					instance.errCode = ErrorCode.ERR_RUNE_NoMoney;
					break;
				case 734:
					instance.errCode = ErrorCode.ERR_RUNE_NoRune;
					break;
				case 735:
					instance.errCode = ErrorCode.ERR_RUNE_RunePackageLimit;
					break;
				case 736:
					instance.errCode = ErrorCode.ERR_RUNE_NoMaterial;
					break;
				case 737:
					instance.errCode = ErrorCode.ERR_RUNE_CanotDevourSelf;
					break;
				case 738:
					instance.errCode = ErrorCode.ERR_RUNE_SorceressNotActivate;
					break;
				case 739:
					instance.errCode = ErrorCode.ERR_RUNE_SorceressIsActivate;
					break;
				case 740:
					instance.errCode = ErrorCode.ERR_RUNE_NotHaveContractItem;
					break;
				case 741:
					instance.errCode = ErrorCode.ERR_RUNE_SorceressIsEnable;
					break;
				case 742:
					instance.errCode = ErrorCode.ERR_RUNE_SorceressCanotEnable;
					break;
				case 743:
					instance.errCode = ErrorCode.ERR_RUNE_NoDiamond;
					break;
				case 744:
					instance.errCode = ErrorCode.ERR_RUNE_NoIntell;
					break;
				case 745:
					instance.errCode = ErrorCode.ERR_RUNE_RuneLevelLimit;
					break;
				case 746:
					instance.errCode = ErrorCode.ERR_RUNE_HoleIDErr;
					break;
				case 747:
					instance.errCode = ErrorCode.ERR_RUNE_HoleNotEnable;
					break;
				case 760:
					instance.errCode = ErrorCode.ERR_SPIRIT_STONE_NoStone;
					break;
				case 761:
					instance.errCode = ErrorCode.ERR_SPIRIT_STONE_LevelLimit;
					break;
				case 762:
					instance.errCode = ErrorCode.ERR_SPIRIT_STONE_NoMaterial;
					break;
				case 763:
					instance.errCode = ErrorCode.ERR_SPIRIT_STONE_MaterialErr;
					break;
				case 764:
					instance.errCode = ErrorCode.ERR_SPIRIT_STONE_NoReform;
					break;
				case 765:
					instance.errCode = ErrorCode.ERR_SPIRIT_STONE_NoSpace;
					break;
				// Cases 800 to 816 form one run covering ERR_ENTERFB_, ERR_AI_ and the invite
				// names. Example: wire 813 stores ERR_AI_PVAI_FIGHT_CD.
				case 800:
					instance.errCode = ErrorCode.ERR_ENTERFB_LEVEL_INVALID;
					break;
				case 801:
					instance.errCode = ErrorCode.ERR_ENTERFB_POWER_INVALID;
					break;
				case 802:
					instance.errCode = ErrorCode.ERR_ENTERFB_UNLOCK_INVALID;
					break;
				case 803:
					instance.errCode = ErrorCode.ERR_ENTERFB_NUM_INVALID;
					break;
				case 804:
					instance.errCode = ErrorCode.ERR_ENTERFB_TIME_INVALID;
					break;
				case 805:
					instance.errCode = ErrorCode.ERR_ENTERFB_ID_INVALID;
					break;
				case 806:
					instance.errCode = ErrorCode.ERR_ENTERFB_START_INVALID;
					break;
				case 807:
					instance.errCode = ErrorCode.ERR_ENTERFB_NOT_TRIGGERED;
					break;
				case 808:
					instance.errCode = ErrorCode.ERR_ENTERFB_CD_INVALID;
					break;
				case 809:
					instance.errCode = ErrorCode.ERR_ENTERFB_QUEST_INVALID;
					break;
				case 810:
					instance.errCode = ErrorCode.ERR_AI_PLAYER_INVALID;
					break;
				case 811:
					instance.errCode = ErrorCode.ERR_AI_FIGHTING_INVALID;
					break;
				case 812:
					instance.errCode = ErrorCode.ERR_AI_READY_NUM_INVALID;
					break;
				case 813:
					instance.errCode = ErrorCode.ERR_AI_PVAI_FIGHT_CD;
					break;
				case 814:
					instance.errCode = ErrorCode.ERR_INVITER_INVALID;
					break;
				case 815:
					instance.errCode = ErrorCode.ERR_INVITER_IN_ROOM;
					break;
				case 816:
					instance.errCode = ErrorCode.ERR_INVITEE_IN_ROOM;
					break;
				// Smaller runs follow: 820 to 821, 830 on its own, 835 to 838, and 840 to 847, the
				// last of which map to ERR_VIP_ names.
				case 820:
					instance.errCode = ErrorCode.ERR_RECOVERSKILLLEARNTIME_NOTCDSTATUS;
					break;
				case 821:
					instance.errCode = ErrorCode.ERR_RECOVERSKILLLEARNTIME_DIAMONDNOTENOUGH;
					break;
				case 830:
					instance.errCode = ErrorCode.ERR_COMPASS_NOITEMS;
					break;
				case 835:
					instance.errCode = ErrorCode.ERR_TREASURECHEST_INVALIDCHEST;
					break;
				case 836:
					instance.errCode = ErrorCode.ERR_TREASURECHEST_NOFREECNT;
					break;
				case 837:
					instance.errCode = ErrorCode.ERR_TREASURECHEST_CDSTATUS;
					break;
				case 838:
					instance.errCode = ErrorCode.ERR_TREASURECHEST_VIPLEVELTOOLOW;
					break;
				case 840:
					instance.errCode = ErrorCode.ERR_VIP_BUY_POWER_LIMIT;
					break;
				case 841:
					instance.errCode = ErrorCode.ERR_VIP_BUY_LEVEL_LIMIT;
					break;
				case 842:
					instance.errCode = ErrorCode.ERR_VIP_CONSUME_CLEAR_CD;
					break;
				case 843:
					instance.errCode = ErrorCode.ERR_VIP_PHYSICAL_MAX_LIMIT;
					break;
				case 844:
					instance.errCode = ErrorCode.ERR_VIP_PRAY_LEVEL_LIMIT;
					break;
				case 845:
					instance.errCode = ErrorCode.ERR_VIP_BUY_TYPE_INVALID;
					break;
				case 846:
					instance.errCode = ErrorCode.ERR_VIP_LEVEL_LIMIT;
					break;
				case 847:
					instance.errCode = ErrorCode.ERR_VIP_BUY_MAX;
					break;
				// Counting 865, which is placed first below, cases 860 to 865 form one run. Cases
				// 880 to 883 map to ERR_PVP_ names.
				case 860:
					instance.errCode = ErrorCode.ERR_WIPE_ITEM_NOT_ENOUGH;
					break;
				case 861:
					instance.errCode = ErrorCode.ERR_WIPE_TYPE_INVALID;
					break;
				// 865 is listed before 862 to 864. The mapping is by value, so this order has no
				// effect.
				case 865:
					// Example: wire 865 stores ERR_DEATHTOWER_NOREFRESHTIMES, while 862 to 864 map
					// to ERR_FB_ names.
					instance.errCode = ErrorCode.ERR_DEATHTOWER_NOREFRESHTIMES;
					break;
				case 862:
					instance.errCode = ErrorCode.ERR_FB_HAS_CREATED;
					break;
				case 863:
					instance.errCode = ErrorCode.ERR_FB_CREATE_ROOM_FAIL;
					break;
				case 864:
					instance.errCode = ErrorCode.ERR_FB_JOIN_ROOM_FAIL;
					break;
				case 880:
					instance.errCode = ErrorCode.ERR_PVP_CREATE_REPEAT;
					break;
				case 881:
					instance.errCode = ErrorCode.ERR_PVP_JOIN_REPEAT;
					break;
				case 882:
					instance.errCode = ErrorCode.ERR_PVP_CAN_NOT_FIND;
					break;
				case 883:
					instance.errCode = ErrorCode.ERR_PVP_CREATE_FAIL;
					break;
				// Cases 900 to 907 map to ERR_WING_ names, and 910 to 925 to ERR_SPREAD_ names,
				// except that 921 has no case. Example: wire 920 stores
				// ERR_SPREAD_CARD_LOCK_INVALID, while wire 921 throws.
				case 900:
					instance.errCode = ErrorCode.ERR_WING_TYPE_INVALID;
					break;
				case 901:
					instance.errCode = ErrorCode.ERR_WING_SWAP_INVALID;
					break;
				case 902:
					instance.errCode = ErrorCode.ERR_WING_LOCK_INVALID;
					break;
				case 903:
					instance.errCode = ErrorCode.ERR_WING_UNLOCK_MAXID_INVALID;
					break;
				case 904:
					instance.errCode = ErrorCode.ERR_WING_UNLOCK_PLAYER_INVALID;
					break;
				case 905:
					instance.errCode = ErrorCode.ERR_WING_UNLOCK_LEVEL_INVALID;
					break;
				case 906:
					instance.errCode = ErrorCode.ERR_WING_STRENGHTHEN_INVALID;
					break;
				case 907:
					instance.errCode = ErrorCode.ERR_WING_STRENGHTHEN_FREE_NUM;
					break;
				case 910:
					instance.errCode = ErrorCode.ERR_SPREAD_INVALID;
					break;
				case 911:
					instance.errCode = ErrorCode.ERR_SPREAD_NOTOPEN;
					break;
				case 912:
					instance.errCode = ErrorCode.ERR_SPREAD_CHIP_NOTENOUGH;
					break;
				case 913:
					instance.errCode = ErrorCode.ERR_SPREAD_CARD_INVALID;
					break;
				case 914:
					instance.errCode = ErrorCode.ERR_SPREAD_CARD_CALLED;
					break;
				case 915:
					instance.errCode = ErrorCode.ERR_SPREAD_CARD_UNCALLED;
					break;
				case 916:
					instance.errCode = ErrorCode.ERR_SPREAD_CARD_LOADED;
					break;
				case 917:
					instance.errCode = ErrorCode.ERR_SPREAD_CARD_UNLOADED;
					break;
				case 918:
					instance.errCode = ErrorCode.ERR_SPREAD_CARD_NOTMATCH;
					break;
				case 919:
					instance.errCode = ErrorCode.ERR_SPREAD_CARD_QUALITY_FULL;
					break;
				case 920:
					instance.errCode = ErrorCode.ERR_SPREAD_CARD_LOCK_INVALID;
					break;
				case 922:
					instance.errCode = ErrorCode.ERR_SPREAD_SKILL_LOADED;
					break;
				case 923:
					instance.errCode = ErrorCode.ERR_SPREAD_SKILL_INVALID;
					break;
				case 924:
					instance.errCode = ErrorCode.ERR_SPREAD_SKILL_SLOT_INVALID;
					break;
				case 925:
					instance.errCode = ErrorCode.ERR_SPREAD_SKILL_FIGHTING;
					break;
				// 51003 lies far outside the surrounding 9xx range but is still matched by value.
				// Removing this case would make that number hit the default branch.
				case 51003:
					// Example: wire 51003 stores ERR_PSYCHIC_CHALLENG_MAX_COUNT, while 51002 and
					// 51004 have no case and throw.
					instance.errCode = ErrorCode.ERR_PSYCHIC_CHALLENG_MAX_COUNT;
					break;
				// Cases 930 to 932 map to ERR_TRANSFORM_ names and 940 to 952 to guild codes.
				// These names, such as ERR_GUILD_INVALID, are different members from the 500 to
				// 554 guild run, so each number selects its own member.
				case 930:
					instance.errCode = ErrorCode.ERR_TRANSFORM_TRANSFORMED;
					break;
				case 931:
					instance.errCode = ErrorCode.ERR_TRANSFORM_MOON_NOTFULL;
					break;
				case 932:
					instance.errCode = ErrorCode.ERR_TRANSFORM_NOTFIGHTING;
					break;
				case 940:
					instance.errCode = ErrorCode.ERR_GUILD_INVALID;
					break;
				case 941:
					instance.errCode = ErrorCode.ERR_GUILD_SEAT_INVALID;
					break;
				case 942:
					instance.errCode = ErrorCode.ERR_GUILD_SEAT_HAS_PLAYER;
					break;
				case 943:
					instance.errCode = ErrorCode.ERR_GUILD_STATE_INVALID;
					break;
				case 944:
					instance.errCode = ErrorCode.ERR_GUILD_TIME_INVALID;
					break;
				case 945:
					instance.errCode = ErrorCode.ERR_GUILD_GLOBAL_NUM_INVALID;
					break;
				case 946:
					instance.errCode = ErrorCode.ERR_GUILD_GLOBAL_GEN_MINE_CD;
					break;
				case 947:
					instance.errCode = ErrorCode.ERR_GUILD_WAR_TIME_INVALID;
					break;
				case 948:
					instance.errCode = ErrorCode.ERR_GUILD_SEAT_HAS_DEFEND;
					break;
				case 949:
					instance.errCode = ErrorCode.ERR_GUILD_SEAT_HAS_JOIN;
					break;
				case 950:
					instance.errCode = ErrorCode.ERR_GUILD_SEAT_HAS_ATTACK;
					break;
				case 951:
					instance.errCode = ErrorCode.ERR_GUILD_HAS_NOT_START;
					break;
				case 952:
					instance.errCode = ErrorCode.ERR_GUILD_ATTACK_CD;
					break;
				// Cases 960 to 966 (MRANK), 980 to 983 (activity), 990 to 991 (reward) and 1000 to
				// 1001 (lottery) are separate runs. Numbers between them fall to the default
				// branch.
				case 960:
					instance.errCode = ErrorCode.ERR_MRANK_LEVEL_FULL;
					break;
				case 961:
					instance.errCode = ErrorCode.ERR_MRANK_LEVEL_NOT_FULL;
					break;
				case 962:
					instance.errCode = ErrorCode.ERR_MRANK_PRESTIGE_NOT_ENOUGH;
					break;
				case 963:
					instance.errCode = ErrorCode.ERR_MRANK_STAGE_FULL;
					break;
				case 964:
					instance.errCode = ErrorCode.ERR_MRANK_PLAYER_LEVEL_TOOLOW;
					break;
				case 965:
					instance.errCode = ErrorCode.ERR_MRANK_FB_NOT_PASS;
					break;
				case 966:
					instance.errCode = ErrorCode.ERR_MRANK_CONTRIB_NOT_ENOUGH;
					break;
				case 980:
					instance.errCode = ErrorCode.ERR_ACTIVITY_NOT_EXISTS;
					break;
				case 981:
					instance.errCode = ErrorCode.ERR_ACTIVITY_NOT_ACTIVE;
					break;
				case 982:
					instance.errCode = ErrorCode.ERR_ACTIVITY_TAKEN;
					break;
				case 983:
					instance.errCode = ErrorCode.ERR_ACTIVITY_IS_END;
					break;
				case 990:
					instance.errCode = ErrorCode.ERR_REWARD_NOT_EXISTS;
					break;
				case 991:
					instance.errCode = ErrorCode.ERR_REWARD_TAKEN;
					break;
				case 1000:
					instance.errCode = ErrorCode.ERR_LOTTERY_NO_TICKET;
					break;
				case 1001:
					instance.errCode = ErrorCode.ERR_LOTTERY_NO_REWARD;
					break;
				// Cases 1011 to 1014 (invite gift) and 1020 to 1030 (room codes) come before a
				// third guild run at 1031 to 1050. Example: wire 1037 stores
				// ERR_GUILD_GUILD_NOT_EXISTS, which is a different member from
				// ERR_GUILD_GuildNotExist at 503.
				case 1011:
					instance.errCode = ErrorCode.ERR_INVITE_GIFT_IS_INVITED;
					break;
				case 1012:
					instance.errCode = ErrorCode.ERR_INVITE_GIFT_CODE_ERR;
					break;
				case 1013:
					instance.errCode = ErrorCode.ERR_INVITE_GIFT_CANOT_INVITE_YOURSELF;
					break;
				case 1014:
					instance.errCode = ErrorCode.ERR_INVITE_GIFT_LEVEL_LIMIT;
					break;
				case 1020:
					instance.errCode = ErrorCode.ERR_PPVE_ROOM_CREATE;
					break;
				case 1021:
					instance.errCode = ErrorCode.ERR_PPVE_ROOM_JOIN;
					break;
				case 1022:
					instance.errCode = ErrorCode.ERR_PPVE_ROOM_LEAVE;
					break;
				case 1023:
					instance.errCode = ErrorCode.ERR_PPVE_ROOM_FIND;
					break;
				case 1024:
					instance.errCode = ErrorCode.ERR_PPVE_ROOM_ALL_READY;
					break;
				case 1025:
					instance.errCode = ErrorCode.ERR_PPVE_ROOM_CANT_NOT_ENTER;
					break;
				case 1026:
					instance.errCode = ErrorCode.ERR_PPVE_ROOM_PASSWORD_INVALID;
					break;
				case 1027:
					instance.errCode = ErrorCode.ERR_PPVE_ROOM_FIGHT_INVALID;
					break;
				case 1028:
					instance.errCode = ErrorCode.ERR_PPVE_ROOM_ROLE_INVALID;
					break;
				case 1029:
					instance.errCode = ErrorCode.ERR_PPVE_ROOM_REQ_PASSWD;
					break;
				case 1030:
					instance.errCode = ErrorCode.ERR_PPVE_ROOM_REQ_FIGHT;
					break;
				case 1031:
					instance.errCode = ErrorCode.ERR_GUILD_MEMBER_EXISTS;
					break;
				case 1032:
					instance.errCode = ErrorCode.ERR_GUILD_MEMBER_NOT_EXIST;
					break;
				case 1033:
					instance.errCode = ErrorCode.ERR_GUILD_MEMBER_NUM;
					break;
				case 1034:
					instance.errCode = ErrorCode.ERR_GUILD_NAME_EXISTS;
					break;
				case 1035:
					instance.errCode = ErrorCode.ERR_GUILD_NAME_INVALID;
					break;
				case 1036:
					instance.errCode = ErrorCode.ERR_GUILD_PLAYER_HAS_GUILD;
					break;
				case 1037:
					instance.errCode = ErrorCode.ERR_GUILD_GUILD_NOT_EXISTS;
					break;
				case 1038:
					instance.errCode = ErrorCode.ERR_GUILD_POWER_NOT_ENOUGH;
					break;
				case 1039:
					instance.errCode = ErrorCode.ERR_GUILD_APPLY_NOT_EXIST;
					break;
				case 1040:
					instance.errCode = ErrorCode.ERR_GUILD_LEADER_LEAVE_INVALID;
					break;
				case 1041:
					instance.errCode = ErrorCode.ERR_GUILD_POSITION_FULL;
					break;
				case 1042:
					instance.errCode = ErrorCode.ERR_GUILD_KICK_POSITION;
					break;
				case 1043:
					instance.errCode = ErrorCode.ERR_GUILD_CHANGE_LEADER;
					break;
				case 1044:
					instance.errCode = ErrorCode.ERR_GUILD_CREATE_MONEY;
					break;
				case 1045:
					instance.errCode = ErrorCode.ERR_GUILD_CHANGE_GUILD;
					break;
				case 1046:
					instance.errCode = ErrorCode.ERR_GUILD_PROTECTED_CD;
					break;
				case 1047:
					instance.errCode = ErrorCode.ERR_GUILD_SUPPORT_MONEY;
					break;
				case 1048:
					instance.errCode = ErrorCode.ERR_GUILD_SUPPORT_DIAMOND;
					break;
				case 1049:
					instance.errCode = ErrorCode.ERR_GUILD_SUPPORT_RATIO;
					break;
				case 1050:
					instance.errCode = ErrorCode.ERR_GUILD_CHANGE_POSITION;
					break;
				// 7785 also lies outside the surrounding range and is matched by value alone.
				case 7785:
					// Example: wire 7785 stores ERR_GUEST_LOGIN. Its neighbours 7784 and 7786 have
					// no case.
					instance.errCode = ErrorCode.ERR_GUEST_LOGIN;
					break;
				// Above 1050, the accepted values come in short runs: 1101 to 1105; 1201, 1202 and
				// 1205; 1301 and 1302; 1321; 1331 to 1339; and 1341 to 1344. Values such as 1203,
				// 1204 or 1340 reach the default branch.
				case 1101:
					instance.errCode = ErrorCode.ERR_GUILD_STRONGHOLD_NOT_EXISTS;
					break;
				case 1102:
					instance.errCode = ErrorCode.ERR_GUILD_STRONGHOLD_NOT_OWNER;
					break;
				case 1103:
					instance.errCode = ErrorCode.ERR_GUILD_STRONGHOLD_OWN_NUM;
					break;
				case 1104:
					instance.errCode = ErrorCode.ERR_GUILD_STRONGHOLD_HAS_ATTACK;
					break;
				case 1105:
					instance.errCode = ErrorCode.ERR_GUILD_STRONGHOLD_COOLTIME;
					break;
				case 1201:
					instance.errCode = ErrorCode.ERR_GUILD_WAR_RANK_INVALID;
					break;
				case 1202:
					instance.errCode = ErrorCode.ERR_GUILD_WAR_NOT_START;
					break;
				case 1205:
					instance.errCode = ErrorCode.ERR_GUILD_WAR_MEMBER_NOT_MATCH;
					break;
				case 1301:
					instance.errCode = ErrorCode.ERR_CHAT_PVP_INVITEE_VALID;
					break;
				case 1302:
					instance.errCode = ErrorCode.ERR_CHAT_PVP_IN_TEAM;
					break;
				case 1321:
					instance.errCode = ErrorCode.ERR_TIME_LIMITED_GIFT_NOT_EXISTS;
					break;
				case 1331:
					instance.errCode = ErrorCode.ERR_OFFER_REWARD_NO_FREE_REFRESH;
					break;
				case 1332:
					instance.errCode = ErrorCode.ERR_OFFER_REWARD_DOING;
					break;
				case 1333:
					instance.errCode = ErrorCode.ERR_OFFER_REWARD_NOT_EXISTS;
					break;
				case 1334:
					instance.errCode = ErrorCode.ERR_OFFER_REWARD_FINISH;
					break;
				case 1335:
					instance.errCode = ErrorCode.ERR_OFFER_REWARD_NOT_FINISH;
					break;
				case 1336:
					instance.errCode = ErrorCode.ERR_OFFER_REWARD_CANNOT_ACCEPT;
					break;
				case 1337:
					instance.errCode = ErrorCode.ERR_OFFER_REWARD_CD;
					break;
				case 1338:
					instance.errCode = ErrorCode.ERR_OFFER_REWARD_NUM_LIMIT;
					break;
				case 1339:
					instance.errCode = ErrorCode.ERR_OFFER_REWARD_NO_LUCK_LEAF;
					break;
				case 1341:
					instance.errCode = ErrorCode.ERR_WORLDBOSS_RANK_REWARD;
					break;
				case 1342:
					instance.errCode = ErrorCode.ERR_WORLDBOSS_LUCK_REWARD;
					break;
				case 1343:
					instance.errCode = ErrorCode.ERR_WORLDBOSS_RANK_REWARD_MUTI;
					break;
				case 1344:
					instance.errCode = ErrorCode.ERR_WORLDBOSS_LUCK_REWARD_MUTI;
					break;
				// Further runs follow, each sharing one name prefix: 1350 to 1353, 1360 to 1367,
				// 1370 to 1378 and 1380 to 1394. Example: wire 1390 stores
				// ERR_MERCENARY_MAX_LEVEL.
				case 1350:
					instance.errCode = ErrorCode.ERR_RED_PACKET_NOT_EXISTS;
					break;
				case 1351:
					instance.errCode = ErrorCode.ERR_RED_PACKET_NUM_LIMIT;
					break;
				case 1352:
					instance.errCode = ErrorCode.ERR_RED_PACKET_NO_RED_PACKET;
					break;
				case 1353:
					instance.errCode = ErrorCode.ERR_RED_PACKET_GRABBED;
					break;
				case 1360:
					instance.errCode = ErrorCode.ERR_MYTHICAL_ANIMAL_NOT_EXISTS;
					break;
				case 1361:
					instance.errCode = ErrorCode.ERR_MYTHICAL_ANIMAL_IS_ACTIVE;
					break;
				case 1362:
					instance.errCode = ErrorCode.ERR_MYTHICAL_ANIMAL_CAN_NOT_ACTIVE;
					break;
				case 1363:
					instance.errCode = ErrorCode.ERR_MYTHICAL_ANIMAL_PRE_PET_ORDER_LIMIT;
					break;
				case 1364:
					instance.errCode = ErrorCode.ERR_MYTHICAL_ANIMAL_LEVEL_LIMIT;
					break;
				case 1365:
					instance.errCode = ErrorCode.ERR_MYTHICAL_ANIMAL_ORDER_LIMIT;
					break;
				case 1366:
					instance.errCode = ErrorCode.ERR_MYTHICAL_ANIMAL_ORDER_MAX;
					break;
				case 1367:
					instance.errCode = ErrorCode.ERR_MYTHICAL_ANIMAL_NEED_LEVEL;
					break;
				case 1370:
					instance.errCode = ErrorCode.ERR_WERWOLFEQUIP_STAGENOTSAME;
					break;
				case 1371:
					instance.errCode = ErrorCode.ERR_WERWOLFEQUIP_STAGEFULL;
					break;
				case 1372:
					instance.errCode = ErrorCode.ERR_WERWOLFEQUIP_POSINVALID;
					break;
				case 1373:
					instance.errCode = ErrorCode.ERR_WERWOLFEQUIP_TYPEINVALID;
					break;
				case 1374:
					instance.errCode = ErrorCode.ERR_WERWOLFEQUIP_TYPENOTSAME;
					break;
				case 1375:
					instance.errCode = ErrorCode.ERR_WERWOLFEQUIP_ADVANCEFAILED;
					break;
				case 1376:
					instance.errCode = ErrorCode.ERR_WERWOLFEQUIP_STRENGTHENFULL;
					break;
				case 1377:
					instance.errCode = ErrorCode.ERR_WERWOLFEQUIP_ADVANCEMATERIALNOTENOUGH;
					break;
				case 1378:
					instance.errCode = ErrorCode.ERR_WERWOLFEQUIP_COMPOSEMATERIALNOTENOUGH;
					break;
				case 1380:
					instance.errCode = ErrorCode.ERR_MERCENARY_NOT_EXISTS;
					break;
				case 1381:
					instance.errCode = ErrorCode.ERR_MERCENARY_STEPUP_ITEM;
					break;
				case 1382:
					instance.errCode = ErrorCode.ERR_MERCENARY_BIND_ITEM;
					break;
				case 1383:
					instance.errCode = ErrorCode.ERR_MERCENARY_BING_LEVEL;
					break;
				case 1384:
					instance.errCode = ErrorCode.ERR_MERCENARY_TRANFORM_ITEM;
					break;
				case 1385:
					instance.errCode = ErrorCode.ERR_MERCENARY_TRANFORM_FAIL;
					break;
				case 1386:
					instance.errCode = ErrorCode.ERR_MERCENARY_ADD_OFFLINE_EXP;
					break;
				case 1387:
					instance.errCode = ErrorCode.ERR_MERCENARY_TRANFORM_LEVEL;
					break;
				case 1388:
					instance.errCode = ErrorCode.ERR_MERCENARY_SAME_TYPE_HAVE;
					break;
				case 1389:
					instance.errCode = ErrorCode.ERR_MERCENARY_CREATE_FAIL;
					break;
				case 1390:
					instance.errCode = ErrorCode.ERR_MERCENARY_MAX_LEVEL;
					break;
				case 1391:
					instance.errCode = ErrorCode.ERR_MERCENARY_MAX_STEP;
					break;
				case 1392:
					instance.errCode = ErrorCode.ERR_MERCENARY_ITEM_NOT_FOUND;
					break;
				case 1393:
					instance.errCode = ErrorCode.ERR_MERCENARY_ITEM_NOT_ENOUGH;
					break;
				case 1394:
					instance.errCode = ErrorCode.ERR_MERCENARY_BATTLE_LEV;
					break;
				// The remaining accepted values are 1400 to 1402, 1410 to 1411, the single values
				// 1450, 1471, 1500 and 1551, then 1561 to 1563 and 1570 to 1589. Among all the
				// cases, only 7785 and 51003 are larger than 1589.
				case 1400:
					instance.errCode = ErrorCode.ERR_FLOWER_NOT_FREE;
					break;
				case 1401:
					instance.errCode = ErrorCode.ERR_FLOWER_NO_FREE_COUNT;
					break;
				case 1402:
					instance.errCode = ErrorCode.ERR_FLOWER_NO_GIVE_NUM_LIMIT;
					break;
				case 1410:
					instance.errCode = ErrorCode.ERR_GEM_CUT_INVALID;
					break;
				case 1411:
					instance.errCode = ErrorCode.ERR_GEM_CUT_VALUE_LIMIT;
					break;
				case 1450:
					instance.errCode = ErrorCode.ERR_GAMETIMER_ORDER_NO_GUILD;
					break;
				case 1471:
					instance.errCode = ErrorCode.ERR_WING_HAS_TRANSFORM;
					break;
				case 1500:
					instance.errCode = ErrorCode.ERR_RANK_NO_REWARD;
					break;
				case 1551:
					instance.errCode = ErrorCode.ERR_ACCOUNT_NULL;
					break;
				case 1561:
					instance.errCode = ErrorCode.ERR_TREASURE_NUM_INVALID;
					break;
				case 1562:
					instance.errCode = ErrorCode.ERR_TREASURE_ID_INVALID;
					break;
				case 1563:
					instance.errCode = ErrorCode.ERR_TREASURE_LEVEL_INVALID;
					break;
				case 1570:
					// Cases 1570 to 1589 map to ERR_ARES_ names in one unbroken run. Any value of
					// 1590 or above, other than 7785 and 51003, raises the enum error.
					instance.errCode = ErrorCode.ERR_ARES_MARSFILE_ERROR;
					break;
				case 1571:
					instance.errCode = ErrorCode.ERR_ARES_MARS_BIZHONG_ERROR;
					break;
				case 1572:
					instance.errCode = ErrorCode.ERR_ARES_CREATE_LEVEL_ERROR;
					break;
				case 1573:
					instance.errCode = ErrorCode.ERR_ARES_CREATE_MILISTAGE_ERROR;
					break;
				case 1574:
					instance.errCode = ErrorCode.ERR_ARES_CREATE_PRESTIGE_ERROR;
					break;
				case 1575:
					instance.errCode = ErrorCode.ERR_ARES_CREATE_ERROR;
					break;
				case 1576:
					instance.errCode = ErrorCode.ERR_ARES_CLICK_PARAM_ERROR;
					break;
				case 1577:
					instance.errCode = ErrorCode.ERR_ARES_OPTTYPE_ERROR;
					break;
				case 1578:
					instance.errCode = ErrorCode.ERR_ARES_PRESTIGE_ERROR;
					break;
				case 1579:
					instance.errCode = ErrorCode.ERR_ARES_MATERIAL_ERROR;
					break;
				case 1580:
					instance.errCode = ErrorCode.ERR_ARES_COST_MATERIAL_ERROR;
					break;
				case 1581:
					instance.errCode = ErrorCode.ERR_ARES_LEVEL_ERROR;
					break;
				case 1582:
					instance.errCode = ErrorCode.ERR_ARES_STEPS_ERROR;
					break;
				case 1583:
					instance.errCode = ErrorCode.ERR_ARES_MAT_COMP_TID_ERROR;
					break;
				case 1584:
					instance.errCode = ErrorCode.ERR_ARES_WORSHIP_COUNT_ERROR;
					break;
				case 1585:
					instance.errCode = ErrorCode.ERR_ARES_GUILD_WORSHIP_OPTTYPE_ERR;
					break;
				case 1586:
					instance.errCode = ErrorCode.ERR_ARES_WORSHIP_LEVEL_ERROR;
					break;
				case 1587:
					instance.errCode = ErrorCode.ERR_ARES_WORSHIP_DIAMOND_ERR;
					break;
				case 1588:
					instance.errCode = ErrorCode.ERR_ARES_GUILD_ARES_ERROR;
					break;
				case 1589:
					instance.errCode = ErrorCode.ERR_ARES_WORSHIP_ERR;
					break;
				// Any number without a case, including negatives and the skipped gaps, raises an
				// enum error through the reader. This aborts the whole read instead of storing an
				// unknown code.
				default:
					reader.ThrowEnumException(typeof(ErrorCode), errorValue);
					// C# requires every switch section to end in a jump, so this break stays even
					// though the call above is there to raise the error.
					break;
				}
				// Leaves the outer switch for field 7. The breaks inside the error table only
				// leave the inner switch, so without this one the code would not compile.
				break;
			}
			case 8:
			{
				if (instance == null)
				{
					// The instance is created here, before StartSubItem, so the outer object is
					// already noted with the reader when the nested ChatParams is read.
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
				// Runs after the nested read returns, whether or not the nested message held any
				// fields. It ends the limit set by StartSubItem, so the next header is read from
				// the outer message again.
				ProtoReader.EndSubItem(token, reader);
				// This is only another name for readParams, and the null check below tests the
				// same reference.
				ChatParams result = readParams;
				// Only a non-null result is stored, so an earlier chat_params is never cleared by
				// this field.
				if (result != null)
				{
					// Example: when field 8 appears twice, this case runs twice. The first run
					// creates the ChatParams object, and the second passes it back in as
					// existingParams, so values from both occurrences end up on one object.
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
				// Example: field 9 carrying 42 sets src_playerid to 42. It is read with
				// ReadUInt32, as fields 3 to 5 are.
				instance.src_playerid = uintValue;
				break;
			case 10:
				if (instance == null)
				{
					instance = new ChatPrivateClientCmd();
					ProtoReader.NoteObject(instance, reader);
				}
				uintValue = reader.ReadUInt32();
				// dest_playerid is read the same way. Nothing here ties it to destPlayerName from
				// field 2; the two may arrive in either order, or one may arrive without the
				// other.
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
				// Consumes the field's value using the wire type from its header, so reading
				// continues at the next field. Example: an unknown field 11 followed by field 1
				// keeps field 11 on the instance and still reads field 1 normally.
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
		// When the caller passed an instance, this is that same reference, so the caller can keep
		// using its own variable. Otherwise it is the object created by the first field or by the
		// block above. An empty message read into a caller's instance returns that instance
		// unchanged.
		return instance;
	}
}
