public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Reads one ChatOpenPrivateWndClientCmd from the current message, field by field, until the
	/// reader reports no more fields. If a is null, an instance is created the first time any field
	/// arrives, or at the end if none does, so the result is never null. If a is passed in, fields
	/// are merged into it: fields absent from the stream keep their existing values.
	/// </summary>
	private static ProtoCmd.ChatOpenPrivateWndClientCmd Read(ProtoCmd.ChatOpenPrivateWndClientCmd a, ProtoBuf.ProtoReader b) {
		// Holds the mapped result code for field 3. It is assigned only once a wire value has been
		// matched, so an unknown value never reaches a.errCode.
		ProtoCmd.ErrorCode errCode = default(ProtoCmd.ErrorCode);
		// Holds the field number returned by ReadFieldHeader. The reader keeps the matching wire
		// type internally, so each branch below reads its payload without passing the type in. A
		// result of 0 is the only value that stops the loop.
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. Each branch must consume its field's payload before looping again, or the next
		// header would be read from the middle of a value.
		while ((num = b.ReadFieldHeader()) > 0) {
			// Field 1 carries playerName as a length-prefixed string. Example: a message holding
			// only field 1 with the text "x" creates a new instance here, sets playerName, and
			// then the next header read returns 0. The instance is returned with playerinfo and
			// errCode left as the constructor set them.
			if (num == 1) {
				// The instance is created only when a field actually arrives. NoteObject registers
				// it with the reader before its contents are read, so reference tracking sees the
				// same object that is later returned. The same guard is repeated in every branch
				// because any field may be the first on the wire.
				if (object.ReferenceEquals(a, null)) {
					// The local obj exists only to be noted and handed over to a. Once a is set,
					// every later branch sees a non-null a and skips its own creation block, so at
					// most one instance is created per call.
					ProtoCmd.ChatOpenPrivateWndClientCmd obj = new ProtoCmd.ChatOpenPrivateWndClientCmd();
					ProtoBuf.ProtoReader.NoteObject(obj, b);
					// The instance is assigned to the parameter itself rather than to a separate
					// result variable. This is what lets the null check after the loop see that an
					// instance already exists, so a second one is not created.
					a = obj;
				}
				// ReadString consumes the whole length-prefixed payload. After this call the
				// reader sits at the next field header, as the loop requires.
				string text = b.ReadString();
				// A null string leaves any existing playerName unchanged rather than clearing it.
				if (text != null) {
					// If field 1 appears more than once, each non-null read overwrites the one
					// before it, so the last occurrence wins.
					a.playerName = text;
				}
				// Skipping to the next header is required here. Falling through would reach
				// AppendExtensionData, which would try to read a payload for field 1 that has
				// already been consumed, and every later header would then be read from the wrong
				// position.
				continue;
			}
			// Field 2 holds an embedded ChatDestPlayerInfo message. Its bytes are bounded by a
			// length prefix, which the sub-item token below uses to limit the nested read.
			if (num == 2) {
				// Same lazy creation as for field 1. It is needed here because a message may begin
				// with field 2, and a.playerinfo below can only be read from a real instance.
				if (object.ReferenceEquals(a, null)) {
					ProtoCmd.ChatOpenPrivateWndClientCmd created = new ProtoCmd.ChatOpenPrivateWndClientCmd();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				// The current playerinfo is passed into the nested Read, so a repeated field 2, or
				// a pre-filled a, is merged into rather than replaced.
				ProtoCmd.ChatDestPlayerInfo chatDestPlayerInfo = a.playerinfo;
				// StartSubItem limits the reader to the nested message's length. EndSubItem must
				// be called with the same token after the nested Read, or the outer loop would
				// resume at the wrong position.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
				// This call resolves by argument type to the Read overload for ChatDestPlayerInfo,
				// not to this method. When chatDestPlayerInfo is null that overload receives null.
				// Its return value, not the argument, is what may be stored below.
				ProtoCmd.ChatDestPlayerInfo chatDestPlayerInfo2 = Read(chatDestPlayerInfo, b);
				// EndSubItem is called right after the nested Read and before any further header
				// is read. Until this call, header reads would stay confined to the nested
				// message's bytes, and the outer loop would end early or misread.
				ProtoBuf.ProtoReader.EndSubItem(token, b);
				// A plain alias of the nested result. The null test and assignment below act on
				// the same reference that the nested Read returned.
				ProtoCmd.ChatDestPlayerInfo chatDestPlayerInfo3 = chatDestPlayerInfo2;
				// The nested Read returns the merged or newly created object. It is stored only
				// when non-null, so an existing value is never overwritten with null.
				if (chatDestPlayerInfo3 != null) {
					// If the nested Read returns the same object it was given, this line re-stores
					// a reference that a already holds. It changes a only when a different object
					// comes back, for example when playerinfo started out null.
					a.playerinfo = chatDestPlayerInfo3;
				}
				// As with field 1, going straight to the next header keeps the sub-item that was
				// just consumed from being read a second time as extension data.
				continue;
			}
			// Field 3 carries errCode as a 32-bit integer. The value is accepted only if it equals
			// one of the case labels below.
			if (num == 3) {
				// The instance is created before the value is read. A message whose field 3 the
				// switch later rejects has therefore already created and registered its instance
				// with the reader.
				if (object.ReferenceEquals(a, null)) {
					ProtoCmd.ChatOpenPrivateWndClientCmd created = new ProtoCmd.ChatOpenPrivateWndClientCmd();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				// The result code is sent as a plain varint and mapped here case by case to
				// ErrorCode members. The wire number is not cast directly, so only the numbers
				// listed below are accepted.
				int enumValue = b.ReadInt32();
				// The cases are not in numeric order (239 follows 245, 616 follows 619, 865
				// precedes 862, and 51003 and 7785 appear among small values). The range also has
				// gaps, for example 39, 82, 92 to 99, 108 to 129 and 921. A number in a gap falls
				// to the default and is rejected just like an out-of-range one. When adding a
				// code, add its case here, or messages carrying it will fail to read.
				switch (enumValue) {
					// Example: wire value 0 sets errCode to ERR_SUCCESS. After the switch,
					// a.errCode takes that member and the loop moves on to the next header.
					case 0:
						errCode = ProtoCmd.ErrorCode.ERR_SUCCESS;
						break;
					case 1:
						errCode = ProtoCmd.ErrorCode.ERR_UNKNOWN;
						break;
					case 2:
						errCode = ProtoCmd.ErrorCode.ERR_VERIFY_FAIL;
						break;
					case 3:
						errCode = ProtoCmd.ErrorCode.ERR_CHECKNAME_INVALID;
						break;
					case 4:
						errCode = ProtoCmd.ErrorCode.ERR_CREATECHAR_DB;
						break;
					case 5:
						errCode = ProtoCmd.ErrorCode.ERR_APPPLCHECK_CONN;
						break;
					case 6:
						errCode = ProtoCmd.ErrorCode.ERR_APPPLCHECK_INVALID;
						break;
					case 7:
						errCode = ProtoCmd.ErrorCode.ERR_APPPLINVOICE_INVALID;
						break;
					case 8:
						errCode = ProtoCmd.ErrorCode.ERR_APPPLINVOICE_DEALING;
						break;
					case 9:
						errCode = ProtoCmd.ErrorCode.ERR_CHANGENAME_CD;
						break;
					case 10:
						errCode = ProtoCmd.ErrorCode.ERR_APPNOT_SUPPORT;
						break;
					case 11:
						errCode = ProtoCmd.ErrorCode.ERR_SERVER_OPEN_INTERNAL;
						break;
					case 12:
						errCode = ProtoCmd.ErrorCode.ERR_GAME_VERSION;
						break;
					case 13:
						errCode = ProtoCmd.ErrorCode.ERR_GAME_PASSWD;
						break;
					case 14:
						errCode = ProtoCmd.ErrorCode.ERR_MUTI_LOGIN;
						break;
					case 15:
						errCode = ProtoCmd.ErrorCode.ERR_MUTI_NAME;
						break;
					case 16:
						errCode = ProtoCmd.ErrorCode.ERR_NOGAMESERVER;
						break;
					case 17:
						errCode = ProtoCmd.ErrorCode.ERR_NOFINDSERVER;
						break;
					case 18:
						errCode = ProtoCmd.ErrorCode.ERR_ACCESSNOSTART;
						break;
					case 19:
						errCode = ProtoCmd.ErrorCode.ERR_USERMAX;
						break;
					case 20:
						errCode = ProtoCmd.ErrorCode.ERR_CDKEY_INVALID;
						break;
					case 21:
						errCode = ProtoCmd.ErrorCode.ERR_CDKEY_USED;
						break;
					case 22:
						errCode = ProtoCmd.ErrorCode.ERR_ACCESS_NOT_EXISTS;
						break;
					case 23:
						errCode = ProtoCmd.ErrorCode.ERR_ACCESS_HAS_LOGIN;
						break;
					case 24:
						errCode = ProtoCmd.ErrorCode.ERR_ACCESS_TIME_OUT;
						break;
					case 25:
						errCode = ProtoCmd.ErrorCode.ERR_NAME_TOOLONG;
						break;
					case 26:
						errCode = ProtoCmd.ErrorCode.ERR_ORDER_INVALID;
						break;
					case 27:
						errCode = ProtoCmd.ErrorCode.ERR_DB_ERROR;
						break;
					case 28:
						errCode = ProtoCmd.ErrorCode.ERR_CHANGENAME_NOCARD;
						break;
					case 29:
						errCode = ProtoCmd.ErrorCode.ERR_CHANGENAME_EXISTED;
						break;
					case 30:
						errCode = ProtoCmd.ErrorCode.ERR_COMM_GOLDNOTENOUGH;
						break;
					case 31:
						errCode = ProtoCmd.ErrorCode.ERR_COMM_DIAMONDNOTENOUGH;
						break;
					case 32:
						errCode = ProtoCmd.ErrorCode.ERR_COMM_TABLE;
						break;
					case 33:
						errCode = ProtoCmd.ErrorCode.ERR_COMM_ITEMNOTENOUGH;
						break;
					case 34:
						errCode = ProtoCmd.ErrorCode.ERR_COMM_PLAYER_INVALID;
						break;
					case 35:
						errCode = ProtoCmd.ErrorCode.ERR_COMM_PROTO_PRASE;
						break;
					case 36:
						errCode = ProtoCmd.ErrorCode.ERR_COMM_PVP_SCORE_NOT_ENOUGH;
						break;
					case 37:
						errCode = ProtoCmd.ErrorCode.ERR_COMM_NUM_ERR;
						break;
					case 38:
						errCode = ProtoCmd.ErrorCode.ERR_COMM_WISH_SCORE_NOT_ENOUGH;
						break;
					// Values 0 to 38 each map to one member in ascending order. 39 has no case, so
					// the mapping resumes here at 40 and runs without a break up to 81.
					case 40:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_ADVANCElEVELLIMIT;
						break;
					case 41:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_NOAGATE;
						break;
					case 42:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_LOCK_ERR;
						break;
					case 43:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_IS_NOT_AGATE;
						break;
					case 44:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_STONELEVELLIMIT;
						break;
					case 45:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_REPLACESAMESTONE;
						break;
					case 46:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_REPLACESAMERUNE;
						break;
					case 47:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_SAMERUNETYPE;
						break;
					case 48:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_HOLENORUNE;
						break;
					case 49:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_NOPART;
						break;
					case 50:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_FAIL;
						break;
					case 51:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_NOTEXIST;
						break;
					case 52:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_NOTINPACK;
						break;
					case 53:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_NOTEQUIP;
						break;
					case 54:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_NOTENOUGH;
						break;
					case 55:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_NOTREACHLEVEL;
						break;
					case 56:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_ISLOCKED;
						break;
					case 57:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_MATERIALNOTENOUGH;
						break;
					case 58:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_INEQUIPPACK;
						break;
					case 59:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_PACKFULL;
						break;
					case 60:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_CANOTADVANCE;
						break;
					case 61:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_QUALITYLIMIT;
						break;
					case 62:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_USE_ERRSTATE;
						break;
					case 63:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_NOTSTONE;
						break;
					case 64:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_HOLEDISENABLE;
						break;
					case 65:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_HOLENOSTONE;
						break;
					case 66:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_HOLEHASSTONE;
						break;
					case 67:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_HOLEIDERR;
						break;
					case 68:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_STONETYPEERR;
						break;
					case 69:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_HOLENOTMAKED;
						break;
					case 70:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_USE_NOTAR;
						break;
					case 71:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_USE_TOOFAR;
						break;
					case 72:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_STRENGTHENLIMIT;
						break;
					case 73:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_NOTWING;
						break;
					case 74:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_EQUIPROLEERR;
						break;
					case 75:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_SAMESTONETYPE;
						break;
					case 76:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_CANNOTFUSE;
						break;
					case 77:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_MONEYLIMIT;
						break;
					case 78:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_MONEYNOTENOUGH;
						break;
					case 79:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_ERRCONFIGDATA;
						break;
					case 80:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_NOFASHION;
						break;
					case 81:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_CANOTMERGE;
						break;
					// 82 is skipped. From 83 the run is contiguous to 91, and after that no value
					// is accepted until 100.
					case 83:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_FASHIONCANOTDEC;
						break;
					case 84:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_WINGADVANCEFAIL;
						break;
					case 85:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_PACKFULLSENDMAIL;
						break;
					case 86:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_NOTWEAPON;
						break;
					case 87:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_WEAPON_NO_SPIRIT_STONE;
						break;
					case 88:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_OrderLimit;
						break;
					case 89:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_Lock;
						break;
					case 90:
						errCode = ProtoCmd.ErrorCode.ERR_ITEM_REFORM_ATTR_MAX;
						break;
					case 91:
						errCode = ProtoCmd.ErrorCode.ERR_EQUIPREFORM_LEVEL_ERR;
						break;
					// Only 100 to 107 are accepted in this block. A value such as 110 falls
					// between this run and the next, reaches the default case and fails the whole
					// read.
					case 100:
						errCode = ProtoCmd.ErrorCode.ERR_SCIENCE_LEVELNOTREACHPLAYER;
						break;
					case 101:
						errCode = ProtoCmd.ErrorCode.ERR_SCIENCE_LEVELNOTREACHARC;
						break;
					case 102:
						errCode = ProtoCmd.ErrorCode.ERR_SCIENCE_TIMECOOL;
						break;
					case 103:
						errCode = ProtoCmd.ErrorCode.ERR_SCIENCE_GOLDNOTENOUGH;
						break;
					case 104:
						errCode = ProtoCmd.ErrorCode.ERR_SCIENCE_CRYSTALNOTENOUGH;
						break;
					case 105:
						errCode = ProtoCmd.ErrorCode.ERR_PRATICE_DOINGPRATICE;
						break;
					case 106:
						errCode = ProtoCmd.ErrorCode.ERR_PRATICE_REPEAT;
						break;
					case 107:
						errCode = ProtoCmd.ErrorCode.ERR_ARENA_FIGHT_COOLTIME;
						break;
					// 130 to 135 form a closed run. 136 to 149 have no cases.
					case 130:
						errCode = ProtoCmd.ErrorCode.ERR_MAZE_GET;
						break;
					case 131:
						errCode = ProtoCmd.ErrorCode.ERR_MAZE_NOTMONEY;
						break;
					case 132:
						errCode = ProtoCmd.ErrorCode.ERR_MAZE_OVERMAXLAYER;
						break;
					case 133:
						errCode = ProtoCmd.ErrorCode.ERR_MAZE_NOTTIMES;
						break;
					case 134:
						errCode = ProtoCmd.ErrorCode.ERR_MAZE_NOTRESUR;
						break;
					case 135:
						errCode = ProtoCmd.ErrorCode.ERR_MAZE_OVERCURLAYER;
						break;
					// 150 to 159 are contiguous, and 160 to 166 are absent. For example, a wire
					// value of 162 is rejected, while 167 is accepted.
					case 150:
						errCode = ProtoCmd.ErrorCode.ERR_MAIL_UNKNOWN;
						break;
					case 151:
						errCode = ProtoCmd.ErrorCode.ERR_MAIL_MAILNOTEXIST;
						break;
					case 152:
						errCode = ProtoCmd.ErrorCode.ERR_MAIL_TARGETNOTEXIST;
						break;
					case 153:
						errCode = ProtoCmd.ErrorCode.ERR_MAIL_NOCONTENT;
						break;
					case 154:
						errCode = ProtoCmd.ErrorCode.ERR_MAIL_CONTENTTOOLONG;
						break;
					case 155:
						errCode = ProtoCmd.ErrorCode.ERR_MAIL_TARGETBOXFULL;
						break;
					case 156:
						errCode = ProtoCmd.ErrorCode.ERR_MAIL_NOATTACHMENT;
						break;
					case 157:
						errCode = ProtoCmd.ErrorCode.ERR_MAIL_NOITEMEXIST;
						break;
					case 158:
						errCode = ProtoCmd.ErrorCode.ERR_MAIL_NOMONEYTOGET;
						break;
					case 159:
						errCode = ProtoCmd.ErrorCode.ERR_MAIL_PACKISFULL;
						break;
					// From 167 the accepted values are 167 to 170, 172 to 178, and then 180 alone.
					// 171 and 179 have no case.
					case 167:
						errCode = ProtoCmd.ErrorCode.ERR_MAIL_PAYTIMETYPEWRONG;
						break;
					case 168:
						errCode = ProtoCmd.ErrorCode.ERR_MAIL_ITEMIDREPEAT;
						break;
					case 169:
						errCode = ProtoCmd.ErrorCode.ERR_MAIL_MONEYNOTENOUGH;
						break;
					case 170:
						errCode = ProtoCmd.ErrorCode.ERR_MAIL_ITEMNOTEXIST;
						break;
					case 172:
						errCode = ProtoCmd.ErrorCode.ERR_MAIL_ITEMCANNOTTRADE;
						break;
					case 173:
						errCode = ProtoCmd.ErrorCode.ERR_MAIL_PAYITEMNOPRICE;
						break;
					case 174:
						errCode = ProtoCmd.ErrorCode.ERR_MAIL_NOTALLOWKICK;
						break;
					case 175:
						errCode = ProtoCmd.ErrorCode.ERR_MAIL_NOTARGET;
						break;
					case 176:
						errCode = ProtoCmd.ErrorCode.ERR_MAIL_HASATTACHMENT;
						break;
					case 177:
						errCode = ProtoCmd.ErrorCode.ERR_MAIL_ISPROCESSING;
						break;
					case 178:
						errCode = ProtoCmd.ErrorCode.ERR_MAIL_CANNOTSENDTOSELF;
						break;
					case 180:
						errCode = ProtoCmd.ErrorCode.ERR_MAIL_TYPEWRONG;
						break;
					// 185 stands alone between 180 and 190. Its neighbours 181 to 184 and 186 to
					// 189 are rejected.
					case 185:
						errCode = ProtoCmd.ErrorCode.ERR_COMPFURM_ALEADYLEARN;
						break;
					// 190 to 206 are contiguous. 207 to 210 are absent before the next run, which
					// starts at 211.
					case 190:
						errCode = ProtoCmd.ErrorCode.ERR_SKILLLEARN_CFGERR;
						break;
					case 191:
						errCode = ProtoCmd.ErrorCode.ERR_SKILLLEARN_ALREADYLEARN;
						break;
					case 192:
						errCode = ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOENOUGHPOINT;
						break;
					case 193:
						errCode = ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNPRESKILL;
						break;
					case 194:
						errCode = ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNLASTLV;
						break;
					case 195:
						errCode = ProtoCmd.ErrorCode.ERR_SKILLLEARN_DEFAULTSKILL;
						break;
					case 196:
						errCode = ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKEXP;
						break;
					case 197:
						errCode = ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKMONEY;
						break;
					case 198:
						errCode = ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKITEM;
						break;
					case 199:
						errCode = ProtoCmd.ErrorCode.ERR_SKILLLEARN_ROLELV;
						break;
					case 200:
						errCode = ProtoCmd.ErrorCode.ERR_SKILLLEARN_ROLETYPE;
						break;
					case 201:
						errCode = ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNSKILL;
						break;
					case 202:
						errCode = ProtoCmd.ErrorCode.ERR_SKILLLEARN_ALREADYDOUBLESKILL;
						break;
					case 203:
						errCode = ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTDOUBLESKILL;
						break;
					case 204:
						errCode = ProtoCmd.ErrorCode.ERR_SKILLLEARN_GENFAULT;
						break;
					case 205:
						errCode = ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOLEARNTIME;
						break;
					case 206:
						errCode = ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTENOUGHCHROMOSOME;
						break;
					// 211 to 226 map in order. No value from 227 to 238 is accepted.
					case 211:
						errCode = ProtoCmd.ErrorCode.ERR_CHAT_UNKNOW;
						break;
					case 212:
						errCode = ProtoCmd.ErrorCode.ERR_CHAT_TIMEINTERLIMIT;
						break;
					case 213:
						errCode = ProtoCmd.ErrorCode.ERR_CHAT_CONTENTTOOLONG;
						break;
					case 214:
						errCode = ProtoCmd.ErrorCode.ERR_CHAT_TARGETOFFLINE;
						break;
					case 215:
						errCode = ProtoCmd.ErrorCode.ERR_CHAT_CANNOTSENDTOSELF;
						break;
					case 216:
						errCode = ProtoCmd.ErrorCode.ERR_CHAT_BLACKLISTSELF;
						break;
					case 217:
						errCode = ProtoCmd.ErrorCode.ERR_CHAT_BLACKLISTTARGET;
						break;
					case 218:
						errCode = ProtoCmd.ErrorCode.ERR_CHAT_LEVTOOLOW;
						break;
					case 219:
						errCode = ProtoCmd.ErrorCode.ERR_CHAT_MONEYNOTENOUGH;
						break;
					case 220:
						errCode = ProtoCmd.ErrorCode.ERR_CHAT_LACKITEM;
						break;
					case 221:
						errCode = ProtoCmd.ErrorCode.ERR_CHAT_NOTTEAM;
						break;
					case 222:
						errCode = ProtoCmd.ErrorCode.ERR_CHAT_NOTARMY;
						break;
					case 223:
						errCode = ProtoCmd.ErrorCode.ERR_CHAT_TARGETNOTEXIST;
						break;
					case 224:
						errCode = ProtoCmd.ErrorCode.ERR_CHAT_NOTSOCIATY;
						break;
					case 225:
						errCode = ProtoCmd.ErrorCode.ERR_CHAT_DISABLECHAT;
						break;
					case 226:
						errCode = ProtoCmd.ErrorCode.ERR_CHAT_FREECOUNTLIMIT;
						break;
					// 240 to 245 are listed before 239. Together with 239 and 246 onwards, they
					// make 239 to 267 one unbroken accepted run, whatever the listing order.
					case 240:
						errCode = ProtoCmd.ErrorCode.ERR_CREATE_SINGLEFB;
						break;
					case 241:
						errCode = ProtoCmd.ErrorCode.ERR_NOFIND_SINGLEFB;
						break;
					case 242:
						errCode = ProtoCmd.ErrorCode.ERR_BATTLEINIT_SINGLEFB;
						break;
					case 243:
						errCode = ProtoCmd.ErrorCode.ERR_BOSSNOTKILL_SINGLEFB;
						break;
					case 244:
						errCode = ProtoCmd.ErrorCode.ERR_LOADMAPFAILTRUE_FB;
						break;
					case 245:
						errCode = ProtoCmd.ErrorCode.ERR_MONSTERTEAMNOFIND_FB;
						break;
					// Being placed after 245 has no effect on matching. Each case label is a
					// distinct constant and the switch selects by value, not by position. A second
					// case 239 anywhere in this switch would not compile, so a new code that
					// reuses a number is caught at build time.
					case 239:
						errCode = ProtoCmd.ErrorCode.ERR_RELIVE_NUM_INVALID;
						break;
					case 246:
						errCode = ProtoCmd.ErrorCode.ERR_TEAM_CREATEROOM;
						break;
					case 247:
						errCode = ProtoCmd.ErrorCode.ERR_TEAM_PASSWORD;
						break;
					case 248:
						errCode = ProtoCmd.ErrorCode.ERR_TEAM_PLAYERLEVEL;
						break;
					case 249:
						errCode = ProtoCmd.ErrorCode.ERR_TEAM_FINDROOM;
						break;
					case 250:
						errCode = ProtoCmd.ErrorCode.ERR_TEAM_PLAYERBATTLE;
						break;
					case 251:
						errCode = ProtoCmd.ErrorCode.ERR_TEAM_PLAYERINROOM;
						break;
					case 252:
						errCode = ProtoCmd.ErrorCode.ERR_TEAM_ZHENFA;
						break;
					case 253:
						errCode = ProtoCmd.ErrorCode.ERR_TEAM_NOTFBNUM;
						break;
					case 254:
						errCode = ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTPLAN;
						break;
					case 255:
						errCode = ProtoCmd.ErrorCode.ERR_TEAM_NOTLEADER;
						break;
					case 256:
						errCode = ProtoCmd.ErrorCode.ERR_TEAM_FBEXIST;
						break;
					case 257:
						errCode = ProtoCmd.ErrorCode.ERR_TEAM_NOTFINFISHPREFB;
						break;
					case 258:
						errCode = ProtoCmd.ErrorCode.ERR_TEAM_NOTKICKPLAYER;
						break;
					case 259:
						errCode = ProtoCmd.ErrorCode.ERR_TEAM_ROOMPLAYERFULL;
						break;
					case 260:
						errCode = ProtoCmd.ErrorCode.ERR_TEAM_ZHENFAPOSHAVEPLAYER;
						break;
					case 261:
						errCode = ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTLINE;
						break;
					case 262:
						errCode = ProtoCmd.ErrorCode.ERR_TEAM_LEATERNOTSETOUT;
						break;
					case 263:
						errCode = ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTSETOUT;
						break;
					case 264:
						errCode = ProtoCmd.ErrorCode.ERR_SCENE_TYPE_INVALID;
						break;
					case 265:
						errCode = ProtoCmd.ErrorCode.ERR_INTO_SCENE_INVALID;
						break;
					case 266:
						errCode = ProtoCmd.ErrorCode.ERR_TEAM_LEADER_LEAVE;
						break;
					case 267:
						errCode = ProtoCmd.ErrorCode.ERR_TEAM_MATCH_FAIL;
						break;
					// Between 268 and 360 the only accepted values are 280 to 283, 300 to 305 and
					// 340 to 344.
					case 280:
						errCode = ProtoCmd.ErrorCode.ERR_STAGEDROP_NOTMONEY;
						break;
					case 281:
						errCode = ProtoCmd.ErrorCode.ERR_STAGEDROP_NOTITEM;
						break;
					case 282:
						errCode = ProtoCmd.ErrorCode.ERR_STAGEDROP_ITEMEXIST;
						break;
					case 283:
						errCode = ProtoCmd.ErrorCode.ERR_STAGEDROP_FINISH;
						break;
					case 300:
						errCode = ProtoCmd.ErrorCode.ERR_TASK_FINISH;
						break;
					case 301:
						errCode = ProtoCmd.ErrorCode.ERR_TASK_FAIL;
						break;
					case 302:
						errCode = ProtoCmd.ErrorCode.ERR_TASK_PLAYERSTATEERR;
						break;
					case 303:
						errCode = ProtoCmd.ErrorCode.ERR_TASK_PACKAGEFULL;
						break;
					case 304:
						errCode = ProtoCmd.ErrorCode.ERR_TASK_SELECTREVARD;
						break;
					case 305:
						errCode = ProtoCmd.ErrorCode.ERR_TASK_MAILREWARDITEM;
						break;
					case 340:
						errCode = ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTSPRITE;
						break;
					case 341:
						errCode = ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTPEOPLE;
						break;
					case 342:
						errCode = ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTMONEY;
						break;
					case 343:
						errCode = ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTSOLDIER;
						break;
					case 344:
						errCode = ProtoCmd.ErrorCode.ERR_SOLDIERS_OVERPLAYERSOLDIERSBAL;
						break;
					// 361 to 369 end this block. 370 to 419 have no cases, so for example 400
					// fails the read.
					case 361:
						errCode = ProtoCmd.ErrorCode.ERR_BATTLE_UNKNOW;
						break;
					case 362:
						errCode = ProtoCmd.ErrorCode.ERR_BATTLE_COOLTIME;
						break;
					case 363:
						errCode = ProtoCmd.ErrorCode.ERR_BATTLE_SKILLNOEXIST;
						break;
					case 364:
						errCode = ProtoCmd.ErrorCode.ERR_BATTLE_ANGRYNOTENOUGH;
						break;
					case 365:
						errCode = ProtoCmd.ErrorCode.ERR_BATTLE_SKILLLOCK;
						break;
					case 366:
						errCode = ProtoCmd.ErrorCode.ERR_BATTLE_SKILLRANGETARGET;
						break;
					case 367:
						errCode = ProtoCmd.ErrorCode.ERR_BATTLE_INIT;
						break;
					case 368:
						errCode = ProtoCmd.ErrorCode.ERR_BATTLE_BATTLEPOS;
						break;
					case 369:
						errCode = ProtoCmd.ErrorCode.ERR_BATTLE_OBJNOTEXIST;
						break;
					// 420 to 423 are accepted. 424 to 439 are not.
					case 420:
						errCode = ProtoCmd.ErrorCode.ERR_BATTLEAWARD_NOT;
						break;
					case 421:
						errCode = ProtoCmd.ErrorCode.ERR_BATTLEAWARD_LOCAL;
						break;
					case 422:
						errCode = ProtoCmd.ErrorCode.ERR_BATTLEAWARD_PARAM;
						break;
					case 423:
						errCode = ProtoCmd.ErrorCode.ERR_BATTLEAWARD_GAINITEM;
						break;
					// 440 to 476 form one unbroken run that mixes ERR_MALL and ERR_AUGURY members.
					// The member prefix is therefore no guide to where a gap lies; only the
					// numbers are.
					case 440:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_NOTREACHLAYER;
						break;
					case 441:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_MallTypeError;
						break;
					case 442:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_NOTGold;
						break;
					case 443:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_NOTNum;
						break;
					case 444:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_NOTDisplay;
						break;
					case 445:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_NOTVIPLevel;
						break;
					case 446:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_NOTItem;
						break;
					case 447:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_NumErr;
						break;
					case 448:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_BuyNumLimit;
						break;
					case 449:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_NoBuyNum;
						break;
					case 450:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_NoMoney;
						break;
					case 451:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_NoDiamond;
						break;
					case 452:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_NoRuneClip;
						break;
					case 453:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_RefreshNumLimit;
						break;
					case 454:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_NoCredits;
						break;
					case 455:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_NoFreeRefresh;
						break;
					case 456:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_IsInsure;
						break;
					case 457:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_NoBusiness;
						break;
					case 458:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_RobTimeLimit;
						break;
					case 459:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_RobbedTimesLimit;
						break;
					case 460:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_RobbingLimit;
						break;
					case 461:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_HasBusiness;
						break;
					case 462:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_BusinessTimesLimit;
						break;
					case 463:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_BusinessIsFinish;
						break;
					case 464:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_BusinessIsEnd;
						break;
					case 465:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_BusinessIsDoing;
						break;
					case 466:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_CanotRobMyself;
						break;
					case 467:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_NoRobTimes;
						break;
					case 468:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_CanotRefreshMall;
						break;
					case 469:
						errCode = ProtoCmd.ErrorCode.ERR_AUGURY_NoAuguryCount;
						break;
					case 470:
						errCode = ProtoCmd.ErrorCode.ERR_AUGURY_NofreeChange;
						break;
					case 471:
						errCode = ProtoCmd.ErrorCode.ERR_AUGURY_NoReward;
						break;
					case 472:
						errCode = ProtoCmd.ErrorCode.ERR_AUGURY_HasReward;
						break;
					case 473:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_RobCDLimit;
						break;
					case 474:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_CanRob;
						break;
					case 475:
						errCode = ProtoCmd.ErrorCode.ERR_AUGURY_ChangeFateLimit;
						break;
					case 476:
						errCode = ProtoCmd.ErrorCode.ERR_MALL_HaveFashion;
						break;
					// 500 to 554 are contiguous. Values 555 to 559 are rejected before the next
					// run begins at 560.
					case 500:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_NameTooLong;
						break;
					case 501:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_InvalidString;
						break;
					case 502:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_GuildExist;
						break;
					case 503:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_GuildNotExist;
						break;
					case 504:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_GuildMemberFull;
						break;
					case 505:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_GuildMoneyNotEnough;
						break;
					case 506:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_GuildLvTooLow;
						break;
					case 507:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_GuildLvFull;
						break;
					case 508:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyHasGuild;
						break;
					case 509:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyApplied;
						break;
					case 510:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyMember;
						break;
					case 511:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_PlayerLvNotReach;
						break;
					case 512:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_PlayerLeaveTimeLimit;
						break;
					case 513:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_PlayerMoneyNotEnough;
						break;
					case 514:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotGuildMember;
						break;
					case 515:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontHaveRight;
						break;
					case 516:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontOnline;
						break;
					case 517:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontApply;
						break;
					case 518:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontBeInvite;
						break;
					case 519:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotFind;
						break;
					case 520:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotInGuild;
						break;
					case 521:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_LeaderCantQuit;
						break;
					case 522:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_CantKickOfficer;
						break;
					case 523:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_CantKickYourself;
						break;
					case 524:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_GuildExpNotEnough;
						break;
					case 525:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_GuildPositionFull;
						break;
					case 526:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_SkillLvFull;
						break;
					case 527:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_PlayerSkillLvFull;
						break;
					case 528:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_Mine_NoCnt;
						break;
					case 529:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_Mine_NoFreeCnt;
						break;
					case 530:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_Mine_MaxEarnTimes;
						break;
					case 531:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_ContributionNotEnough;
						break;
					case 532:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_ShopNotSellItem;
						break;
					case 533:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_ShopLvTooLow;
						break;
					case 534:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_NotCooling;
						break;
					case 535:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_PromotPostionLow;
						break;
					case 536:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_BlessCountLimit;
						break;
					case 537:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_PackageFull;
						break;
					case 538:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_BlessNoReward;
						break;
					case 539:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_ApplyMuch;
						break;
					case 540:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_TreasureCountLimit;
						break;
					case 541:
						errCode = ProtoCmd.ErrorCode.ERR_TREASURE_NoTreasure;
						break;
					case 542:
						errCode = ProtoCmd.ErrorCode.ERR_TREASURE_IsNotTreasure;
						break;
					case 543:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_SIGNUP_TIME;
						break;
					case 544:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_SIGNUP_MUTI;
						break;
					case 545:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_RECORD;
						break;
					case 546:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_MATCH;
						break;
					case 547:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_NoBlessReward;
						break;
					case 548:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_VipLevelLimit;
						break;
					case 549:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_MATCH_FAIL;
						break;
					case 550:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_Unknown_MineIdx;
						break;
					case 551:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_MineStatusWrong;
						break;
					case 552:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_MineNoneGain;
						break;
					case 553:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_MineGainFail;
						break;
					case 554:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_NoMineFB;
						break;
					case 560:
						// 560 to 568 are the only accepted values between 555 and 599.
						errCode = ProtoCmd.ErrorCode.ERR_WERWOLF_PlayerLevelNotEnough;
						break;
					case 561:
						errCode = ProtoCmd.ErrorCode.ERR_WERWOLF_WerwolfLevelLimit;
						break;
					case 562:
						errCode = ProtoCmd.ErrorCode.ERR_WERWOLF_ERRCONFIGDATA;
						break;
					case 563:
						errCode = ProtoCmd.ErrorCode.ERR_WERWOLF_MaterialError;
						break;
					case 564:
						errCode = ProtoCmd.ErrorCode.ERR_WERWOLF_FAIL;
						break;
					case 565:
						errCode = ProtoCmd.ErrorCode.ERR_WERWOLF_NoMaterial;
						break;
					case 566:
						errCode = ProtoCmd.ErrorCode.ERR_WERWOLF_NoMoney;
						break;
					case 567:
						errCode = ProtoCmd.ErrorCode.ERR_WERWOLF_AlreadyTransfer;
						break;
					case 568:
						errCode = ProtoCmd.ErrorCode.ERR_WERWOLF_ForceTransfer;
						break;
					case 600:
						// 600 to 615 are contiguous. The next accepted values are listed as 618,
						// 619 and then 616. 617 has no case and is rejected.
						errCode = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerNotExist;
						break;
					case 601:
						errCode = ProtoCmd.ErrorCode.ERR_FRIEND_CanNotAddMeFriend;
						break;
					case 602:
						errCode = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsInFriendList;
						break;
					case 603:
						errCode = ProtoCmd.ErrorCode.ERR_FRIEND_MyFriendLimit;
						break;
					case 604:
						errCode = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerFriendLimit;
						break;
					case 605:
						errCode = ProtoCmd.ErrorCode.ERR_FRIEND_WaitForAnswer;
						break;
					case 606:
						errCode = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerOffline;
						break;
					case 607:
						errCode = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotFriend;
						break;
					case 608:
						errCode = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsInBlacklist;
						break;
					case 609:
						errCode = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotInBlacklist;
						break;
					case 610:
						errCode = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsMyGuaidian;
						break;
					case 611:
						errCode = ProtoCmd.ErrorCode.ERR_FRIEND_SameGuaidianType;
						break;
					case 612:
						errCode = ProtoCmd.ErrorCode.ERR_FRIEND_NewsNotExist;
						break;
					case 613:
						errCode = ProtoCmd.ErrorCode.ERR_FRIEND_GuaidianTypeNone;
						break;
					case 614:
						errCode = ProtoCmd.ErrorCode.ERR_FRIEND_NewsIsPraised;
						break;
					case 615:
						errCode = ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotMyGuaidian;
						break;
					case 618:
						errCode = ProtoCmd.ErrorCode.ERR_FRIEND_IsNotSocialProp;
						break;
					case 619:
						errCode = ProtoCmd.ErrorCode.ERR_FRIEND_InviteLimit;
						break;
					case 616:
						// This case is listed after 619 but is matched by value, like any other
						// case.
						errCode = ProtoCmd.ErrorCode.ERR_FRIEND_SearchSuccess;
						break;
					case 620:
						// 620 to 627 are accepted. 628 and 629 are not.
						errCode = ProtoCmd.ErrorCode.ERR_SPRITE_NoSprite;
						break;
					case 621:
						errCode = ProtoCmd.ErrorCode.ERR_SPRITE_NoItemToFeed;
						break;
					case 622:
						errCode = ProtoCmd.ErrorCode.ERR_SPRITE_NotFeedType;
						break;
					case 623:
						errCode = ProtoCmd.ErrorCode.ERR_SPRITE_MaxIntell;
						break;
					case 624:
						errCode = ProtoCmd.ErrorCode.ERR_SPRITE_LevelLimit;
						break;
					case 625:
						errCode = ProtoCmd.ErrorCode.ERR_SPRITE_SpriteIsFight;
						break;
					case 626:
						errCode = ProtoCmd.ErrorCode.ERR_SPRITE_NickNameIsNULL;
						break;
					case 627:
						errCode = ProtoCmd.ErrorCode.ERR_SPRITE_PromoteFault;
						break;
					case 630:
						// 630 to 642 run without a break, even though the member prefix changes
						// from ERR_PET to ERR_ACHIEVEMENT at 640.
						errCode = ProtoCmd.ErrorCode.ERR_PET_NoPet;
						break;
					case 631:
						errCode = ProtoCmd.ErrorCode.ERR_PET_CanotSoulDomesAll;
						break;
					case 632:
						errCode = ProtoCmd.ErrorCode.ERR_PET_PetLevelLimit;
						break;
					case 633:
						errCode = ProtoCmd.ErrorCode.ERR_PET_CfgErr;
						break;
					case 634:
						errCode = ProtoCmd.ErrorCode.ERR_PET_NoPetSoul;
						break;
					case 635:
						errCode = ProtoCmd.ErrorCode.ERR_PET_SoulActiveFail;
						break;
					case 636:
						errCode = ProtoCmd.ErrorCode.ERR_PET_Mining;
						break;
					case 637:
						errCode = ProtoCmd.ErrorCode.ERR_PET_Fighting;
						break;
					case 638:
						errCode = ProtoCmd.ErrorCode.ERR_PET_NoMining;
						break;
					case 639:
						errCode = ProtoCmd.ErrorCode.ERR_PET_IS_ACTIVE;
						break;
					case 640:
						errCode = ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_NoAchievement;
						break;
					case 641:
						errCode = ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_Finish;
						break;
					case 642:
						errCode = ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_NotActive;
						break;
					case 650:
						// 650 to 659 form one run. 660 to 669 have no case.
						errCode = ProtoCmd.ErrorCode.ERR_MARKET_itemNotExist;
						break;
					case 651:
						errCode = ProtoCmd.ErrorCode.ERR_MARKET_itemBind;
						break;
					case 652:
						errCode = ProtoCmd.ErrorCode.ERR_MARKET_itemLocked;
						break;
					case 653:
						errCode = ProtoCmd.ErrorCode.ERR_MARKET_AuctionGoodsNumLimit;
						break;
					case 654:
						errCode = ProtoCmd.ErrorCode.ERR_MARKET_AuctionGoodsFail;
						break;
					case 655:
						errCode = ProtoCmd.ErrorCode.ERR_MARKET_MoneyNotEnough;
						break;
					case 656:
						errCode = ProtoCmd.ErrorCode.ERR_MARKET_PriceIsChanged;
						break;
					case 657:
						errCode = ProtoCmd.ErrorCode.ERR_MARKET_SellerIsMyself;
						break;
					case 658:
						errCode = ProtoCmd.ErrorCode.ERR_MARKET_LastBidderIsMyself;
						break;
					case 659:
						errCode = ProtoCmd.ErrorCode.ERR_MARKET_SellTypeErr;
						break;
					case 670:
						// 670 to 675 and then 680 to 681 are accepted. 676 to 679 and 682 to 689
						// are rejected.
						errCode = ProtoCmd.ErrorCode.ERR_REPUTATION_TypeErr;
						break;
					case 671:
						errCode = ProtoCmd.ErrorCode.ERR_REPUTATION_ReputationNotEnough;
						break;
					case 672:
						errCode = ProtoCmd.ErrorCode.ERR_REPUTATION_ExchangeItemErr;
						break;
					case 673:
						errCode = ProtoCmd.ErrorCode.ERR_REPUTATION_ExchangeItemNumErr;
						break;
					case 674:
						errCode = ProtoCmd.ErrorCode.ERR_REPUTATION_ConfigFileErr;
						break;
					case 675:
						errCode = ProtoCmd.ErrorCode.ERR_REPUTATION_AddItemErr;
						break;
					case 680:
						errCode = ProtoCmd.ErrorCode.ERR_TITLE_TitleNotExist;
						break;
					case 681:
						errCode = ProtoCmd.ErrorCode.ERR_TITLE_TitleNotGain;
						break;
					case 690:
						// 690 to 707 are unbroken across the ERR_GIFT and ERR_SIGN_IN members. 708
						// to 729 follow with no cases.
						errCode = ProtoCmd.ErrorCode.ERR_GIFT_NoGift;
						break;
					case 691:
						errCode = ProtoCmd.ErrorCode.ERR_GIFT_GiftHasTaken;
						break;
					case 692:
						errCode = ProtoCmd.ErrorCode.ERR_GIFT_NotActive;
						break;
					case 693:
						errCode = ProtoCmd.ErrorCode.ERR_GIFT_PackageNoSpace;
						break;
					case 694:
						errCode = ProtoCmd.ErrorCode.ERR_GIFT_KeyErr;
						break;
					case 695:
						errCode = ProtoCmd.ErrorCode.ERR_GIFT_KeyTimeLimit;
						break;
					case 696:
						errCode = ProtoCmd.ErrorCode.ERR_GIFT_KeyNotActive;
						break;
					case 697:
						errCode = ProtoCmd.ErrorCode.ERR_GIFT_KeyHasTaken;
						break;
					case 698:
						errCode = ProtoCmd.ErrorCode.ERR_GIFT_YouHasTakenMediaGift;
						break;
					case 699:
						errCode = ProtoCmd.ErrorCode.ERR_GIFT_ShareFaile;
						break;
					case 700:
						errCode = ProtoCmd.ErrorCode.ERR_SIGN_IN_SignInAlready;
						break;
					case 701:
						errCode = ProtoCmd.ErrorCode.ERR_SIGN_IN_NoGold;
						break;
					case 702:
						errCode = ProtoCmd.ErrorCode.ERR_SIGN_IN_CardTypeErr;
						break;
					case 703:
						errCode = ProtoCmd.ErrorCode.ERR_SIGN_IN_NoSignIn;
						break;
					case 704:
						errCode = ProtoCmd.ErrorCode.ERR_SIGN_IN_CardNumNotEnough;
						break;
					case 705:
						errCode = ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuTypeErr;
						break;
					case 706:
						errCode = ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuGiftNotActive;
						break;
					case 707:
						errCode = ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuGiftHasTaken;
						break;
					case 730:
						// 730 to 747 form one run. The next accepted values are 760 to 765.
						errCode = ProtoCmd.ErrorCode.ERR_RUNE_SorceressIndexErr;
						break;
					case 731:
						errCode = ProtoCmd.ErrorCode.ERR_RUNE_PrayPackageLimit;
						break;
					case 732:
						errCode = ProtoCmd.ErrorCode.ERR_RUNE_ConfigFileErr;
						break;
					case 733:
						errCode = ProtoCmd.ErrorCode.ERR_RUNE_NoMoney;
						break;
					case 734:
						errCode = ProtoCmd.ErrorCode.ERR_RUNE_NoRune;
						break;
					case 735:
						errCode = ProtoCmd.ErrorCode.ERR_RUNE_RunePackageLimit;
						break;
					case 736:
						errCode = ProtoCmd.ErrorCode.ERR_RUNE_NoMaterial;
						break;
					case 737:
						errCode = ProtoCmd.ErrorCode.ERR_RUNE_CanotDevourSelf;
						break;
					case 738:
						errCode = ProtoCmd.ErrorCode.ERR_RUNE_SorceressNotActivate;
						break;
					case 739:
						errCode = ProtoCmd.ErrorCode.ERR_RUNE_SorceressIsActivate;
						break;
					case 740:
						errCode = ProtoCmd.ErrorCode.ERR_RUNE_NotHaveContractItem;
						break;
					case 741:
						errCode = ProtoCmd.ErrorCode.ERR_RUNE_SorceressIsEnable;
						break;
					case 742:
						errCode = ProtoCmd.ErrorCode.ERR_RUNE_SorceressCanotEnable;
						break;
					case 743:
						errCode = ProtoCmd.ErrorCode.ERR_RUNE_NoDiamond;
						break;
					case 744:
						errCode = ProtoCmd.ErrorCode.ERR_RUNE_NoIntell;
						break;
					case 745:
						errCode = ProtoCmd.ErrorCode.ERR_RUNE_RuneLevelLimit;
						break;
					case 746:
						errCode = ProtoCmd.ErrorCode.ERR_RUNE_HoleIDErr;
						break;
					case 747:
						errCode = ProtoCmd.ErrorCode.ERR_RUNE_HoleNotEnable;
						break;
					case 760:
						errCode = ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoStone;
						break;
					case 761:
						errCode = ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_LevelLimit;
						break;
					case 762:
						errCode = ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoMaterial;
						break;
					case 763:
						errCode = ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_MaterialErr;
						break;
					case 764:
						errCode = ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoReform;
						break;
					case 765:
						errCode = ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoSpace;
						break;
					case 800:
						// 800 to 816 are contiguous. 817 to 819 are not accepted before 820 and
						// 821.
						errCode = ProtoCmd.ErrorCode.ERR_ENTERFB_LEVEL_INVALID;
						break;
					case 801:
						errCode = ProtoCmd.ErrorCode.ERR_ENTERFB_POWER_INVALID;
						break;
					case 802:
						errCode = ProtoCmd.ErrorCode.ERR_ENTERFB_UNLOCK_INVALID;
						break;
					case 803:
						errCode = ProtoCmd.ErrorCode.ERR_ENTERFB_NUM_INVALID;
						break;
					case 804:
						errCode = ProtoCmd.ErrorCode.ERR_ENTERFB_TIME_INVALID;
						break;
					case 805:
						errCode = ProtoCmd.ErrorCode.ERR_ENTERFB_ID_INVALID;
						break;
					case 806:
						errCode = ProtoCmd.ErrorCode.ERR_ENTERFB_START_INVALID;
						break;
					case 807:
						errCode = ProtoCmd.ErrorCode.ERR_ENTERFB_NOT_TRIGGERED;
						break;
					case 808:
						errCode = ProtoCmd.ErrorCode.ERR_ENTERFB_CD_INVALID;
						break;
					case 809:
						errCode = ProtoCmd.ErrorCode.ERR_ENTERFB_QUEST_INVALID;
						break;
					case 810:
						errCode = ProtoCmd.ErrorCode.ERR_AI_PLAYER_INVALID;
						break;
					case 811:
						errCode = ProtoCmd.ErrorCode.ERR_AI_FIGHTING_INVALID;
						break;
					case 812:
						errCode = ProtoCmd.ErrorCode.ERR_AI_READY_NUM_INVALID;
						break;
					case 813:
						errCode = ProtoCmd.ErrorCode.ERR_AI_PVAI_FIGHT_CD;
						break;
					case 814:
						errCode = ProtoCmd.ErrorCode.ERR_INVITER_INVALID;
						break;
					case 815:
						errCode = ProtoCmd.ErrorCode.ERR_INVITER_IN_ROOM;
						break;
					case 816:
						errCode = ProtoCmd.ErrorCode.ERR_INVITEE_IN_ROOM;
						break;
					case 820:
						errCode = ProtoCmd.ErrorCode.ERR_RECOVERSKILLLEARNTIME_NOTCDSTATUS;
						break;
					case 821:
						errCode = ProtoCmd.ErrorCode.ERR_RECOVERSKILLLEARNTIME_DIAMONDNOTENOUGH;
						break;
					case 830:
						// 830 stands alone. 831 to 834 are rejected before the run from 835 to
						// 838.
						errCode = ProtoCmd.ErrorCode.ERR_COMPASS_NOITEMS;
						break;
					case 835:
						errCode = ProtoCmd.ErrorCode.ERR_TREASURECHEST_INVALIDCHEST;
						break;
					case 836:
						errCode = ProtoCmd.ErrorCode.ERR_TREASURECHEST_NOFREECNT;
						break;
					case 837:
						errCode = ProtoCmd.ErrorCode.ERR_TREASURECHEST_CDSTATUS;
						break;
					case 838:
						errCode = ProtoCmd.ErrorCode.ERR_TREASURECHEST_VIPLEVELTOOLOW;
						break;
					case 840:
						// 840 to 847 are contiguous. 848 to 859 have no case.
						errCode = ProtoCmd.ErrorCode.ERR_VIP_BUY_POWER_LIMIT;
						break;
					case 841:
						errCode = ProtoCmd.ErrorCode.ERR_VIP_BUY_LEVEL_LIMIT;
						break;
					case 842:
						errCode = ProtoCmd.ErrorCode.ERR_VIP_CONSUME_CLEAR_CD;
						break;
					case 843:
						errCode = ProtoCmd.ErrorCode.ERR_VIP_PHYSICAL_MAX_LIMIT;
						break;
					case 844:
						errCode = ProtoCmd.ErrorCode.ERR_VIP_PRAY_LEVEL_LIMIT;
						break;
					case 845:
						errCode = ProtoCmd.ErrorCode.ERR_VIP_BUY_TYPE_INVALID;
						break;
					case 846:
						errCode = ProtoCmd.ErrorCode.ERR_VIP_LEVEL_LIMIT;
						break;
					case 847:
						errCode = ProtoCmd.ErrorCode.ERR_VIP_BUY_MAX;
						break;
					case 860:
						// 860 to 865 are all accepted, although 865 is listed before 862.
						errCode = ProtoCmd.ErrorCode.ERR_WIPE_ITEM_NOT_ENOUGH;
						break;
					case 861:
						errCode = ProtoCmd.ErrorCode.ERR_WIPE_TYPE_INVALID;
						break;
					case 865:
						errCode = ProtoCmd.ErrorCode.ERR_DEATHTOWER_NOREFRESHTIMES;
						break;
					case 862:
						errCode = ProtoCmd.ErrorCode.ERR_FB_HAS_CREATED;
						break;
					case 863:
						errCode = ProtoCmd.ErrorCode.ERR_FB_CREATE_ROOM_FAIL;
						break;
					case 864:
						errCode = ProtoCmd.ErrorCode.ERR_FB_JOIN_ROOM_FAIL;
						break;
					case 880:
						// 880 to 883 are accepted, and then 900 to 907. 884 to 899 have no case.
						errCode = ProtoCmd.ErrorCode.ERR_PVP_CREATE_REPEAT;
						break;
					case 881:
						errCode = ProtoCmd.ErrorCode.ERR_PVP_JOIN_REPEAT;
						break;
					case 882:
						errCode = ProtoCmd.ErrorCode.ERR_PVP_CAN_NOT_FIND;
						break;
					case 883:
						errCode = ProtoCmd.ErrorCode.ERR_PVP_CREATE_FAIL;
						break;
					case 900:
						errCode = ProtoCmd.ErrorCode.ERR_WING_TYPE_INVALID;
						break;
					case 901:
						errCode = ProtoCmd.ErrorCode.ERR_WING_SWAP_INVALID;
						break;
					case 902:
						errCode = ProtoCmd.ErrorCode.ERR_WING_LOCK_INVALID;
						break;
					case 903:
						errCode = ProtoCmd.ErrorCode.ERR_WING_UNLOCK_MAXID_INVALID;
						break;
					case 904:
						errCode = ProtoCmd.ErrorCode.ERR_WING_UNLOCK_PLAYER_INVALID;
						break;
					case 905:
						errCode = ProtoCmd.ErrorCode.ERR_WING_UNLOCK_LEVEL_INVALID;
						break;
					case 906:
						errCode = ProtoCmd.ErrorCode.ERR_WING_STRENGHTHEN_INVALID;
						break;
					case 907:
						errCode = ProtoCmd.ErrorCode.ERR_WING_STRENGHTHEN_FREE_NUM;
						break;
					case 910:
						// 910 to 920 and 922 to 925 are accepted. 908 and 909 are rejected before
						// this run.
						errCode = ProtoCmd.ErrorCode.ERR_SPREAD_INVALID;
						break;
					case 911:
						errCode = ProtoCmd.ErrorCode.ERR_SPREAD_NOTOPEN;
						break;
					case 912:
						errCode = ProtoCmd.ErrorCode.ERR_SPREAD_CHIP_NOTENOUGH;
						break;
					case 913:
						errCode = ProtoCmd.ErrorCode.ERR_SPREAD_CARD_INVALID;
						break;
					case 914:
						errCode = ProtoCmd.ErrorCode.ERR_SPREAD_CARD_CALLED;
						break;
					case 915:
						errCode = ProtoCmd.ErrorCode.ERR_SPREAD_CARD_UNCALLED;
						break;
					case 916:
						errCode = ProtoCmd.ErrorCode.ERR_SPREAD_CARD_LOADED;
						break;
					case 917:
						errCode = ProtoCmd.ErrorCode.ERR_SPREAD_CARD_UNLOADED;
						break;
					case 918:
						errCode = ProtoCmd.ErrorCode.ERR_SPREAD_CARD_NOTMATCH;
						break;
					case 919:
						errCode = ProtoCmd.ErrorCode.ERR_SPREAD_CARD_QUALITY_FULL;
						break;
					case 920:
						errCode = ProtoCmd.ErrorCode.ERR_SPREAD_CARD_LOCK_INVALID;
						break;
					case 922:
						errCode = ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_LOADED;
						break;
					case 923:
						errCode = ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_INVALID;
						break;
					case 924:
						errCode = ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_SLOT_INVALID;
						break;
					case 925:
						errCode = ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_FIGHTING;
						break;
					case 51003:
						// This value sits far above every other case but is listed among the 900s,
						// and a wire value of 51003 still matches here. ReadInt32 can yield any
						// 32-bit value, so every such number reaches the switch, and only the
						// listed ones are accepted.
						errCode = ProtoCmd.ErrorCode.ERR_PSYCHIC_CHALLENG_MAX_COUNT;
						break;
					case 930:
						// From here up to 1010 the accepted runs are 930 to 932, 940 to 952, 960
						// to 966, 980 to 983, 990 to 991 and 1000 to 1001. Values between these
						// runs are rejected.
						errCode = ProtoCmd.ErrorCode.ERR_TRANSFORM_TRANSFORMED;
						break;
					case 931:
						errCode = ProtoCmd.ErrorCode.ERR_TRANSFORM_MOON_NOTFULL;
						break;
					case 932:
						errCode = ProtoCmd.ErrorCode.ERR_TRANSFORM_NOTFIGHTING;
						break;
					case 940:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_INVALID;
						break;
					case 941:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_SEAT_INVALID;
						break;
					case 942:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_PLAYER;
						break;
					case 943:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_STATE_INVALID;
						break;
					case 944:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_TIME_INVALID;
						break;
					case 945:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_GLOBAL_NUM_INVALID;
						break;
					case 946:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_GLOBAL_GEN_MINE_CD;
						break;
					case 947:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_WAR_TIME_INVALID;
						break;
					case 948:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_DEFEND;
						break;
					case 949:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_JOIN;
						break;
					case 950:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_ATTACK;
						break;
					case 951:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_HAS_NOT_START;
						break;
					case 952:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_ATTACK_CD;
						break;
					case 960:
						errCode = ProtoCmd.ErrorCode.ERR_MRANK_LEVEL_FULL;
						break;
					case 961:
						errCode = ProtoCmd.ErrorCode.ERR_MRANK_LEVEL_NOT_FULL;
						break;
					case 962:
						errCode = ProtoCmd.ErrorCode.ERR_MRANK_PRESTIGE_NOT_ENOUGH;
						break;
					case 963:
						errCode = ProtoCmd.ErrorCode.ERR_MRANK_STAGE_FULL;
						break;
					case 964:
						errCode = ProtoCmd.ErrorCode.ERR_MRANK_PLAYER_LEVEL_TOOLOW;
						break;
					case 965:
						errCode = ProtoCmd.ErrorCode.ERR_MRANK_FB_NOT_PASS;
						break;
					case 966:
						errCode = ProtoCmd.ErrorCode.ERR_MRANK_CONTRIB_NOT_ENOUGH;
						break;
					case 980:
						errCode = ProtoCmd.ErrorCode.ERR_ACTIVITY_NOT_EXISTS;
						break;
					case 981:
						errCode = ProtoCmd.ErrorCode.ERR_ACTIVITY_NOT_ACTIVE;
						break;
					case 982:
						errCode = ProtoCmd.ErrorCode.ERR_ACTIVITY_TAKEN;
						break;
					case 983:
						errCode = ProtoCmd.ErrorCode.ERR_ACTIVITY_IS_END;
						break;
					case 990:
						errCode = ProtoCmd.ErrorCode.ERR_REWARD_NOT_EXISTS;
						break;
					case 991:
						errCode = ProtoCmd.ErrorCode.ERR_REWARD_TAKEN;
						break;
					case 1000:
						errCode = ProtoCmd.ErrorCode.ERR_LOTTERY_NO_TICKET;
						break;
					case 1001:
						errCode = ProtoCmd.ErrorCode.ERR_LOTTERY_NO_REWARD;
						break;
					case 1011:
						// 1011 to 1014 are accepted. 1015 to 1019 are not.
						errCode = ProtoCmd.ErrorCode.ERR_INVITE_GIFT_IS_INVITED;
						break;
					case 1012:
						errCode = ProtoCmd.ErrorCode.ERR_INVITE_GIFT_CODE_ERR;
						break;
					case 1013:
						errCode = ProtoCmd.ErrorCode.ERR_INVITE_GIFT_CANOT_INVITE_YOURSELF;
						break;
					case 1014:
						errCode = ProtoCmd.ErrorCode.ERR_INVITE_GIFT_LEVEL_LIMIT;
						break;
					case 1020:
						// 1020 to 1050 run without a break across the ERR_PPVE_ROOM and ERR_GUILD
						// members. 1051 to 1100 have no case.
						errCode = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_CREATE;
						break;
					case 1021:
						errCode = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_JOIN;
						break;
					case 1022:
						errCode = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_LEAVE;
						break;
					case 1023:
						errCode = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_FIND;
						break;
					case 1024:
						errCode = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_ALL_READY;
						break;
					case 1025:
						errCode = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_CANT_NOT_ENTER;
						break;
					case 1026:
						errCode = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_PASSWORD_INVALID;
						break;
					case 1027:
						errCode = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_FIGHT_INVALID;
						break;
					case 1028:
						errCode = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_ROLE_INVALID;
						break;
					case 1029:
						errCode = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_REQ_PASSWD;
						break;
					case 1030:
						errCode = ProtoCmd.ErrorCode.ERR_PPVE_ROOM_REQ_FIGHT;
						break;
					case 1031:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_EXISTS;
						break;
					case 1032:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_NOT_EXIST;
						break;
					case 1033:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_NUM;
						break;
					case 1034:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_NAME_EXISTS;
						break;
					case 1035:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_NAME_INVALID;
						break;
					case 1036:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_PLAYER_HAS_GUILD;
						break;
					case 1037:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_GUILD_NOT_EXISTS;
						break;
					case 1038:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_POWER_NOT_ENOUGH;
						break;
					case 1039:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_APPLY_NOT_EXIST;
						break;
					case 1040:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_LEADER_LEAVE_INVALID;
						break;
					case 1041:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_POSITION_FULL;
						break;
					case 1042:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_KICK_POSITION;
						break;
					case 1043:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_LEADER;
						break;
					case 1044:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_CREATE_MONEY;
						break;
					case 1045:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_GUILD;
						break;
					case 1046:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_PROTECTED_CD;
						break;
					case 1047:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_MONEY;
						break;
					case 1048:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_DIAMOND;
						break;
					case 1049:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_RATIO;
						break;
					case 1050:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_POSITION;
						break;
					case 7785:
						// Another isolated high value listed among the 1000s. Matching is by
						// value, so its position here has no effect.
						errCode = ProtoCmd.ErrorCode.ERR_GUEST_LOGIN;
						break;
					case 1101:
						// 1101 to 1105 are accepted. After them only 1201, 1202 and 1205 come
						// before the 1300s, so for example 1203 and 1204 are rejected.
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_NOT_EXISTS;
						break;
					case 1102:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_NOT_OWNER;
						break;
					case 1103:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_OWN_NUM;
						break;
					case 1104:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_HAS_ATTACK;
						break;
					case 1105:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_COOLTIME;
						break;
					case 1201:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_WAR_RANK_INVALID;
						break;
					case 1202:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_START;
						break;
					case 1205:
						errCode = ProtoCmd.ErrorCode.ERR_GUILD_WAR_MEMBER_NOT_MATCH;
						break;
					case 1301:
						// 1301 and 1302 are accepted, and then 1321 alone. 1303 to 1320 and 1322
						// to 1330 are rejected.
						errCode = ProtoCmd.ErrorCode.ERR_CHAT_PVP_INVITEE_VALID;
						break;
					case 1302:
						errCode = ProtoCmd.ErrorCode.ERR_CHAT_PVP_IN_TEAM;
						break;
					case 1321:
						errCode = ProtoCmd.ErrorCode.ERR_TIME_LIMITED_GIFT_NOT_EXISTS;
						break;
					case 1331:
						// 1331 to 1339 are contiguous. 1340 has no case, and 1341 to 1344 follow.
						errCode = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NO_FREE_REFRESH;
						break;
					case 1332:
						errCode = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_DOING;
						break;
					case 1333:
						errCode = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NOT_EXISTS;
						break;
					case 1334:
						errCode = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_FINISH;
						break;
					case 1335:
						errCode = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NOT_FINISH;
						break;
					case 1336:
						errCode = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_CANNOT_ACCEPT;
						break;
					case 1337:
						errCode = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_CD;
						break;
					case 1338:
						errCode = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NUM_LIMIT;
						break;
					case 1339:
						errCode = ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NO_LUCK_LEAF;
						break;
					case 1341:
						errCode = ProtoCmd.ErrorCode.ERR_WORLDBOSS_RANK_REWARD;
						break;
					case 1342:
						errCode = ProtoCmd.ErrorCode.ERR_WORLDBOSS_LUCK_REWARD;
						break;
					case 1343:
						errCode = ProtoCmd.ErrorCode.ERR_WORLDBOSS_RANK_REWARD_MUTI;
						break;
					case 1344:
						errCode = ProtoCmd.ErrorCode.ERR_WORLDBOSS_LUCK_REWARD_MUTI;
						break;
					case 1350:
						// 1350 to 1353 form one run. 1354 to 1359 are rejected.
						errCode = ProtoCmd.ErrorCode.ERR_RED_PACKET_NOT_EXISTS;
						break;
					case 1351:
						errCode = ProtoCmd.ErrorCode.ERR_RED_PACKET_NUM_LIMIT;
						break;
					case 1352:
						errCode = ProtoCmd.ErrorCode.ERR_RED_PACKET_NO_RED_PACKET;
						break;
					case 1353:
						errCode = ProtoCmd.ErrorCode.ERR_RED_PACKET_GRABBED;
						break;
					case 1360:
						// 1360 to 1367 and 1370 to 1378 are separate runs. 1368, 1369 and 1379
						// have no case.
						errCode = ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_NOT_EXISTS;
						break;
					case 1361:
						errCode = ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_IS_ACTIVE;
						break;
					case 1362:
						errCode = ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_CAN_NOT_ACTIVE;
						break;
					case 1363:
						errCode = ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_PRE_PET_ORDER_LIMIT;
						break;
					case 1364:
						errCode = ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_LEVEL_LIMIT;
						break;
					case 1365:
						errCode = ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_ORDER_LIMIT;
						break;
					case 1366:
						errCode = ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_ORDER_MAX;
						break;
					case 1367:
						errCode = ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_NEED_LEVEL;
						break;
					case 1370:
						errCode = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STAGENOTSAME;
						break;
					case 1371:
						errCode = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STAGEFULL;
						break;
					case 1372:
						errCode = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_POSINVALID;
						break;
					case 1373:
						errCode = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_TYPEINVALID;
						break;
					case 1374:
						errCode = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_TYPENOTSAME;
						break;
					case 1375:
						errCode = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_ADVANCEFAILED;
						break;
					case 1376:
						errCode = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STRENGTHENFULL;
						break;
					case 1377:
						errCode = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_ADVANCEMATERIALNOTENOUGH;
						break;
					case 1378:
						errCode = ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_COMPOSEMATERIALNOTENOUGH;
						break;
					case 1380:
						// 1380 to 1394 are contiguous. 1395 to 1399 are rejected.
						errCode = ProtoCmd.ErrorCode.ERR_MERCENARY_NOT_EXISTS;
						break;
					case 1381:
						errCode = ProtoCmd.ErrorCode.ERR_MERCENARY_STEPUP_ITEM;
						break;
					case 1382:
						errCode = ProtoCmd.ErrorCode.ERR_MERCENARY_BIND_ITEM;
						break;
					case 1383:
						errCode = ProtoCmd.ErrorCode.ERR_MERCENARY_BING_LEVEL;
						break;
					case 1384:
						errCode = ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_ITEM;
						break;
					case 1385:
						errCode = ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_FAIL;
						break;
					case 1386:
						errCode = ProtoCmd.ErrorCode.ERR_MERCENARY_ADD_OFFLINE_EXP;
						break;
					case 1387:
						errCode = ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_LEVEL;
						break;
					case 1388:
						errCode = ProtoCmd.ErrorCode.ERR_MERCENARY_SAME_TYPE_HAVE;
						break;
					case 1389:
						errCode = ProtoCmd.ErrorCode.ERR_MERCENARY_CREATE_FAIL;
						break;
					case 1390:
						errCode = ProtoCmd.ErrorCode.ERR_MERCENARY_MAX_LEVEL;
						break;
					case 1391:
						errCode = ProtoCmd.ErrorCode.ERR_MERCENARY_MAX_STEP;
						break;
					case 1392:
						errCode = ProtoCmd.ErrorCode.ERR_MERCENARY_ITEM_NOT_FOUND;
						break;
					case 1393:
						errCode = ProtoCmd.ErrorCode.ERR_MERCENARY_ITEM_NOT_ENOUGH;
						break;
					case 1394:
						errCode = ProtoCmd.ErrorCode.ERR_MERCENARY_BATTLE_LEV;
						break;
					case 1400:
						// From 1400 the accepted values thin out: 1400 to 1402, then 1410 and
						// 1411, then the single values 1450, 1471, 1500 and 1551.
						errCode = ProtoCmd.ErrorCode.ERR_FLOWER_NOT_FREE;
						break;
					case 1401:
						errCode = ProtoCmd.ErrorCode.ERR_FLOWER_NO_FREE_COUNT;
						break;
					case 1402:
						errCode = ProtoCmd.ErrorCode.ERR_FLOWER_NO_GIVE_NUM_LIMIT;
						break;
					case 1410:
						errCode = ProtoCmd.ErrorCode.ERR_GEM_CUT_INVALID;
						break;
					case 1411:
						errCode = ProtoCmd.ErrorCode.ERR_GEM_CUT_VALUE_LIMIT;
						break;
					case 1450:
						errCode = ProtoCmd.ErrorCode.ERR_GAMETIMER_ORDER_NO_GUILD;
						break;
					case 1471:
						errCode = ProtoCmd.ErrorCode.ERR_WING_HAS_TRANSFORM;
						break;
					case 1500:
						errCode = ProtoCmd.ErrorCode.ERR_RANK_NO_REWARD;
						break;
					case 1551:
						errCode = ProtoCmd.ErrorCode.ERR_ACCOUNT_NULL;
						break;
					case 1561:
						// 1561 to 1563 form a short run. 1564 to 1569 are rejected.
						errCode = ProtoCmd.ErrorCode.ERR_TREASURE_NUM_INVALID;
						break;
					case 1562:
						errCode = ProtoCmd.ErrorCode.ERR_TREASURE_ID_INVALID;
						break;
					case 1563:
						errCode = ProtoCmd.ErrorCode.ERR_TREASURE_LEVEL_INVALID;
						break;
					case 1570:
						// 1570 to 1589 are the last contiguous run. Apart from 7785 and 51003, any
						// value above 1589 is rejected, and so is any negative value, since no
						// case is below 0.
						errCode = ProtoCmd.ErrorCode.ERR_ARES_MARSFILE_ERROR;
						break;
					case 1571:
						errCode = ProtoCmd.ErrorCode.ERR_ARES_MARS_BIZHONG_ERROR;
						break;
					case 1572:
						errCode = ProtoCmd.ErrorCode.ERR_ARES_CREATE_LEVEL_ERROR;
						break;
					case 1573:
						errCode = ProtoCmd.ErrorCode.ERR_ARES_CREATE_MILISTAGE_ERROR;
						break;
					case 1574:
						errCode = ProtoCmd.ErrorCode.ERR_ARES_CREATE_PRESTIGE_ERROR;
						break;
					case 1575:
						errCode = ProtoCmd.ErrorCode.ERR_ARES_CREATE_ERROR;
						break;
					case 1576:
						errCode = ProtoCmd.ErrorCode.ERR_ARES_CLICK_PARAM_ERROR;
						break;
					case 1577:
						errCode = ProtoCmd.ErrorCode.ERR_ARES_OPTTYPE_ERROR;
						break;
					case 1578:
						errCode = ProtoCmd.ErrorCode.ERR_ARES_PRESTIGE_ERROR;
						break;
					case 1579:
						errCode = ProtoCmd.ErrorCode.ERR_ARES_MATERIAL_ERROR;
						break;
					case 1580:
						errCode = ProtoCmd.ErrorCode.ERR_ARES_COST_MATERIAL_ERROR;
						break;
					case 1581:
						errCode = ProtoCmd.ErrorCode.ERR_ARES_LEVEL_ERROR;
						break;
					case 1582:
						errCode = ProtoCmd.ErrorCode.ERR_ARES_STEPS_ERROR;
						break;
					case 1583:
						errCode = ProtoCmd.ErrorCode.ERR_ARES_MAT_COMP_TID_ERROR;
						break;
					case 1584:
						errCode = ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_COUNT_ERROR;
						break;
					case 1585:
						errCode = ProtoCmd.ErrorCode.ERR_ARES_GUILD_WORSHIP_OPTTYPE_ERR;
						break;
					case 1586:
						errCode = ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_LEVEL_ERROR;
						break;
					case 1587:
						errCode = ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_DIAMOND_ERR;
						break;
					case 1588:
						errCode = ProtoCmd.ErrorCode.ERR_ARES_GUILD_ARES_ERROR;
						break;
					case 1589:
						errCode = ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_ERR;
						break;
					// An unmapped number is reported through the reader as an enum error, which
					// aborts reading this message. a.errCode keeps its previous value in that
					// case.
					default:
						// Example: wire value 1203 matches no case, so the reader raises its enum
						// error with the ErrorCode type and 1203. a.errCode is not assigned.
						// Fields 1 and 2 that came earlier in the same message have already been
						// written into a, so a caller-supplied instance keeps those partial
						// changes.
						b.ThrowEnumException(typeof(ProtoCmd.ErrorCode), enumValue);
						break;
				}
				// If field 3 appears more than once, the last valid value wins.
				a.errCode = errCode;
				// Skips the extension-data path, so the varint that was already read is not
				// consumed a second time.
				continue;
			}
			else if (object.ReferenceEquals(a, null)) {
				// An unknown field can also be the first one on the wire. AppendExtensionData
				// needs a real instance to attach the data to, so the instance is created first.
				ProtoCmd.ChatOpenPrivateWndClientCmd created = new ProtoCmd.ChatOpenPrivateWndClientCmd();
				ProtoBuf.ProtoReader.NoteObject(created, b);
				a = created;
			}
			// Any field number other than 1 to 3 is kept as extension data on the message rather
			// than dropped, which also moves the reader past its payload.
			b.AppendExtensionData(a);
		}
		// An empty message, or a stream with no fields at all, still yields a default instance
		// instead of null.
		if (object.ReferenceEquals(a, null)) {
			// Reached only when the loop body never ran, because every path inside it creates the
			// instance before doing anything else. Example: a zero-length nested message makes
			// ReadFieldHeader return 0 at once, and this block supplies the result.
			ProtoCmd.ChatOpenPrivateWndClientCmd created = new ProtoCmd.ChatOpenPrivateWndClientCmd();
			// Noting this instance too keeps the reader's reference tracking consistent with the
			// instances created inside the loop.
			ProtoBuf.ProtoReader.NoteObject(created, b);
			a = created;
		}
		// Returns either the caller's a with the read fields merged in, or the single instance
		// created in this call.
		return a;
	}
}
