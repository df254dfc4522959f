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
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. Each branch must consume its field's payload before looping again, or the next
		// header would be read from the middle of a value.
		while ((num = b.ReadFieldHeader()) > 0) {
			if (num == 1) {
				// The instance is created only when a field actually arrives. NoteObject registers
				// it with the reader before its contents are read, so reference tracking sees the
				// same object that is later returned. The same guard is repeated in every branch
				// because any field may be the first on the wire.
				if (object.ReferenceEquals(a, null)) {
					ProtoCmd.ChatOpenPrivateWndClientCmd obj = new ProtoCmd.ChatOpenPrivateWndClientCmd();
					ProtoBuf.ProtoReader.NoteObject(obj, b);
					a = obj;
				}
				string text = b.ReadString();
				// A null string leaves any existing playerName unchanged rather than clearing it.
				if (text != null) {
					a.playerName = text;
				}
				continue;
			}
			if (num == 2) {
				if (object.ReferenceEquals(a, null)) {
					ProtoCmd.ChatOpenPrivateWndClientCmd obj2 = new ProtoCmd.ChatOpenPrivateWndClientCmd();
					ProtoBuf.ProtoReader.NoteObject(obj2, b);
					a = obj2;
				}
				// The current playerinfo is passed into the nested Read, so a repeated field 2, or
				// a pre-filled a, is merged into rather than replaced.
				ProtoCmd.ChatDestPlayerInfo chatDestPlayerInfo = a.playerinfo;
				// StartSubItem limits the reader to the nested message's length. EndSubItem must
				// be called with the same token after the nested Read, or the outer loop would
				// resume at the wrong position.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
				ProtoCmd.ChatDestPlayerInfo chatDestPlayerInfo2 = Read(chatDestPlayerInfo, b);
				ProtoBuf.ProtoReader.EndSubItem(token, b);
				ProtoCmd.ChatDestPlayerInfo chatDestPlayerInfo3 = chatDestPlayerInfo2;
				// The nested Read returns the merged or newly created object. It is stored only
				// when non-null, so an existing value is never overwritten with null.
				if (chatDestPlayerInfo3 != null) {
					a.playerinfo = chatDestPlayerInfo3;
				}
				continue;
			}
			if (num == 3) {
				if (object.ReferenceEquals(a, null)) {
					ProtoCmd.ChatOpenPrivateWndClientCmd obj3 = new ProtoCmd.ChatOpenPrivateWndClientCmd();
					ProtoBuf.ProtoReader.NoteObject(obj3, b);
					a = obj3;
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
					case 0:
						errCode = ProtoCmd.ErrorCode.ERR_SUCCESS;
						break;
					case 1:
						errCode = ProtoCmd.ErrorCode.ERR_ATHANOR_VIP_REACH_LIMIT;
						break;
					case 2:
						errCode = ProtoCmd.ErrorCode.CLT_THIS_MONEY_IS_NOT_ENOUGH;
						break;
					case 3:
						errCode = ProtoCmd.ErrorCode.CLT_THIS_HONOR_IS_NOT_ENOUGH;
						break;
					case 4:
						errCode = ProtoCmd.ErrorCode.CLT_ERRBAGISFULL;
						break;
					case 5:
						errCode = ProtoCmd.ErrorCode.ERR_ALCHEMYISMAX;
						break;
					case 6:
						errCode = ProtoCmd.ErrorCode.ERR_NO_ALCHEMY;
						break;
					case 7:
						errCode = ProtoCmd.ErrorCode.ERR_CANNOT_BE_ALCHEMIZED;
						break;
					case 8:
						errCode = ProtoCmd.ErrorCode.ERR_NOHASLOST;
						break;
					case 9:
						errCode = ProtoCmd.ErrorCode.ERR_HASUSERFORTUNEWHEEL;
						break;
					case 10:
						errCode = ProtoCmd.ErrorCode.ERR_NONEISNEEDGIVE;
						break;
					case 11:
						errCode = ProtoCmd.ErrorCode.ERR_LEVELNOTENOUGH;
						break;
					case 12:
						errCode = ProtoCmd.ErrorCode.ERR_NOTENOUGHDEVOTION;
						break;
					case 13:
						errCode = ProtoCmd.ErrorCode.ERR_NOTENOUGHMASTERY;
						break;
					case 14:
						errCode = ProtoCmd.ErrorCode.ERR_ITEMISRIGHT;
						break;
					case 15:
						errCode = ProtoCmd.ErrorCode.ERR_NOSPACE;
						break;
					case 16:
						errCode = ProtoCmd.ErrorCode.ERR_NOSPACE_INTIANSUIT;
						break;
					case 17:
						errCode = ProtoCmd.ErrorCode.ERR_NOWHERE_ERODE;
						break;
					case 18:
						errCode = ProtoCmd.ErrorCode.ERR_HASEEROD;
						break;
					case 19:
						errCode = ProtoCmd.ErrorCode.ERR_GEMSREACHMAKER;
						break;
					case 20:
						errCode = ProtoCmd.ErrorCode.ERR_ROLE_SELL_LIMIT;
						break;
					case 21:
						errCode = ProtoCmd.ErrorCode.ERR_SELLONLY_BINDUSE;
						break;
					case 22:
						errCode = ProtoCmd.ErrorCode.ERR_SELLONLY_UNBINDUSE;
						break;
					case 23:
						errCode = ProtoCmd.ErrorCode.ERR_SYSINTROERR;
						break;
					case 24:
						errCode = ProtoCmd.ErrorCode.ERR_NOLANTERN;
						break;
					case 25:
						errCode = ProtoCmd.ErrorCode.ERR_NOPATCH;
						break;
					case 26:
						errCode = ProtoCmd.ErrorCode.ERR_PATCHNOFUNCTION;
						break;
					case 27:
						errCode = ProtoCmd.ErrorCode.ERR_FUNCNOOPEN;
						break;
					case 28:
						errCode = ProtoCmd.ErrorCode.ERR_COLOURERROR;
						break;
					case 29:
						errCode = ProtoCmd.ErrorCode.ERR_OPPWINGNEEDLOST;
						break;
					case 30:
						errCode = ProtoCmd.ErrorCode.ERR_LETTER_NOEXIST;
						break;
					case 31:
						errCode = ProtoCmd.ErrorCode.ERR_LETTER_MAXSIZE;
						break;
					case 32:
						errCode = ProtoCmd.ErrorCode.ERR_NOT_AUTO;
						break;
					case 33:
						errCode = ProtoCmd.ErrorCode.ERR_NOTOPEN;
						break;
					case 34:
						errCode = ProtoCmd.ErrorCode.ERR_TIMENOTCOMING;
						break;
					case 35:
						errCode = ProtoCmd.ErrorCode.ERR_HASGETED;
						break;
					case 36:
						errCode = ProtoCmd.ErrorCode.ERR_ALREADYGET;
						break;
					case 37:
						errCode = ProtoCmd.ErrorCode.ERR_PATCHFUCTING;
						break;
					case 38:
						errCode = ProtoCmd.ErrorCode.ERR_TIMENOINTIME;
						break;
					case 40:
						errCode = ProtoCmd.ErrorCode.ERR_NO_YUELIBOXSKILL_YET;
						break;
					case 41:
						errCode = ProtoCmd.ErrorCode.ERR_YUELIBOXSKILL_COOLDOWN;
						break;
					case 42:
						errCode = ProtoCmd.ErrorCode.ERR_CURRENCY_SKILLSTARTERR;
						break;
					case 43:
						errCode = ProtoCmd.ErrorCode.ERR_CURRENCY_NOHAVEBOX;
						break;
					case 44:
						errCode = ProtoCmd.ErrorCode.ERR_BOXTYPENEEDLEVELUP;
						break;
					case 45:
						errCode = ProtoCmd.ErrorCode.ERR_CURRENCY_GIVEALL;
						break;
					case 46:
						errCode = ProtoCmd.ErrorCode.ERR_CURRENCY_GIVEWASTESP;
						break;
					case 47:
						errCode = ProtoCmd.ErrorCode.ERR_CURRENCY_NOLEVELUP;
						break;
					case 48:
						errCode = ProtoCmd.ErrorCode.ERR_CURRENCY_SKILLISNULL;
						break;
					case 49:
						errCode = ProtoCmd.ErrorCode.ERR_CURRENCY_NOSP;
						break;
					case 50:
						errCode = ProtoCmd.ErrorCode.ERR_CURRENCY_BOXHASFULL;
						break;
					case 51:
						errCode = ProtoCmd.ErrorCode.ERR_CONTANCTNUMNOEXIT;
						break;
					case 52:
						errCode = ProtoCmd.ErrorCode.ERR_GIFTNOEXIT;
						break;
					case 53:
						errCode = ProtoCmd.ErrorCode.ERR_GIFTFORMATERR;
						break;
					case 54:
						errCode = ProtoCmd.ErrorCode.ERR_FRIENDLYNOEXIT;
						break;
					case 55:
						errCode = ProtoCmd.ErrorCode.ERR_NOFRIENDLY;
						break;
					case 56:
						errCode = ProtoCmd.ErrorCode.ERR_NEWYEARFRIENDLYNOUSING;
						break;
					case 57:
						errCode = ProtoCmd.ErrorCode.ERR_NEWYEARFRIENDLYNOUSINGACTIVITY;
						break;
					case 58:
						errCode = ProtoCmd.ErrorCode.ERR_ACTIVITYISNULL;
						break;
					case 59:
						errCode = ProtoCmd.ErrorCode.ERR_FRIENDLYISNOTWEEKNO;
						break;
					case 60:
						errCode = ProtoCmd.ErrorCode.ERR_MAXWEEK;
						break;
					case 61:
						errCode = ProtoCmd.ErrorCode.ERR_PACKISNULL;
						break;
					case 62:
						errCode = ProtoCmd.ErrorCode.ERR_ACCUMONEYNOT;
						break;
					case 63:
						errCode = ProtoCmd.ErrorCode.ERR_AUTOWANKICK;
						break;
					case 64:
						errCode = ProtoCmd.ErrorCode.ERR_CLIENTTIMENOMATCH;
						break;
					case 65:
						errCode = ProtoCmd.ErrorCode.ERR_CLIENTPROPNOMATCH;
						break;
					case 66:
						errCode = ProtoCmd.ErrorCode.ERR_SERVERTIMENOMATCH;
						break;
					case 67:
						errCode = ProtoCmd.ErrorCode.ERR_SVRPROPNOMATCH;
						break;
					case 68:
						errCode = ProtoCmd.ErrorCode.ERR_WRONGUSERIP;
						break;
					case 69:
						errCode = ProtoCmd.ErrorCode.ERR_WRONGLOGINSVRIP;
						break;
					case 70:
						errCode = ProtoCmd.ErrorCode.ERR_USERACCOUNTMATERROR;
						break;
					case 71:
						errCode = ProtoCmd.ErrorCode.ERR_USERACCOUNT;
						break;
					case 72:
						errCode = ProtoCmd.ErrorCode.ERR_CLIENTDISCONNECT;
						break;
					case 73:
						errCode = ProtoCmd.ErrorCode.ERR_ACCNEXIT;
						break;
					case 74:
						errCode = ProtoCmd.ErrorCode.ERR_CHANGINGMAP;
						break;
					case 75:
						errCode = ProtoCmd.ErrorCode.ERR_ACCOUNTACTION;
						break;
					case 76:
						errCode = ProtoCmd.ErrorCode.ERR_ACCOUNTPERMISSION;
						break;
					case 77:
						errCode = ProtoCmd.ErrorCode.ERR_ACCOUNTSTATE;
						break;
					case 78:
						errCode = ProtoCmd.ErrorCode.ERR_ACCOUNTCEASE;
						break;
					case 79:
						errCode = ProtoCmd.ErrorCode.ERR_ACCOUNTCPS;
						break;
					case 80:
						errCode = ProtoCmd.ErrorCode.ERR_ACCBILLMONEYSHORTAGE;
						break;
					case 81:
						errCode = ProtoCmd.ErrorCode.ERR_ACCGOBUYED;
						break;
					case 83:
						errCode = ProtoCmd.ErrorCode.CLT_SPLITITEM_POSERR;
						break;
					case 84:
						errCode = ProtoCmd.ErrorCode.CLT_ERR_ACCOUNT_LOGIN_IN_OTHER_PLACE;
						break;
					case 85:
						errCode = ProtoCmd.ErrorCode.CLT_SVR_OUT_CONNECT;
						break;
					case 86:
						errCode = ProtoCmd.ErrorCode.CLT_CTRL_LOCK;
						break;
					case 87:
						errCode = ProtoCmd.ErrorCode.CLT_SPLIT_SESSION_ERR;
						break;
					case 88:
						errCode = ProtoCmd.ErrorCode.CLT_LOGIN_REPEAT;
						break;
					case 89:
						errCode = ProtoCmd.ErrorCode.CLT_LOGIN_REPEAT_LODDING_FALIUE;
						break;
					case 90:
						errCode = ProtoCmd.ErrorCode.CLT_GM_LOCK_ACCOUNT;
						break;
					case 91:
						errCode = ProtoCmd.ErrorCode.CLT_DATA_NOT_CHANGE;
						break;
					case 100:
						errCode = ProtoCmd.ErrorCode.ERR_FINDNOFINDLEADER;
						break;
					case 101:
						errCode = ProtoCmd.ErrorCode.ERR_LEADERISONLINE;
						break;
					case 102:
						errCode = ProtoCmd.ErrorCode.ERR_LEADERNOINTEAM;
						break;
					case 103:
						errCode = ProtoCmd.ErrorCode.CLT_TEAM_MEMBERNOTFOUNT;
						break;
					case 104:
						errCode = ProtoCmd.ErrorCode.CLT_TEAM_MEMBERMASTER;
						break;
					case 105:
						errCode = ProtoCmd.ErrorCode.CLT_TEAM_SELFMASTER;
						break;
					case 106:
						errCode = ProtoCmd.ErrorCode.CLT_TEAM_MEMBERNOTCHANGE;
						break;
					case 107:
						errCode = ProtoCmd.ErrorCode.CLT_TEAM_PROCESS;
						break;
					case 130:
						errCode = ProtoCmd.ErrorCode.ERR_LOTTERYGIVE;
						break;
					case 131:
						errCode = ProtoCmd.ErrorCode.ERR_REFRESH;
						break;
					case 132:
						errCode = ProtoCmd.ErrorCode.ERR_FATE;
						break;
					case 133:
						errCode = ProtoCmd.ErrorCode.ERR_ACCOUNT;
						break;
					case 134:
						errCode = ProtoCmd.ErrorCode.ERR_LEVELFALSE;
						break;
					case 135:
						errCode = ProtoCmd.ErrorCode.ERR_GETAGIN;
						break;
					case 150:
						errCode = ProtoCmd.ErrorCode.ERR_NOREFINING;
						break;
					case 151:
						errCode = ProtoCmd.ErrorCode.ERR_MAXREFININGLEVEL;
						break;
					case 152:
						errCode = ProtoCmd.ErrorCode.ERR_NOENOUGHMONEY;
						break;
					case 153:
						errCode = ProtoCmd.ErrorCode.ERR_NOENOUGHSTARSTONE;
						break;
					case 154:
						errCode = ProtoCmd.ErrorCode.ERR_WITHOUTCERTAINSOUL;
						break;
					case 155:
						errCode = ProtoCmd.ErrorCode.ERR_WITHOUTTHELEVEL;
						break;
					case 156:
						errCode = ProtoCmd.ErrorCode.ERR_FORBIDSA;
						break;
					case 157:
						errCode = ProtoCmd.ErrorCode.ERR_FAILCOPY;
						break;
					case 158:
						errCode = ProtoCmd.ErrorCode.ERR_NOENOUGHEXCASH;
						break;
					case 159:
						errCode = ProtoCmd.ErrorCode.ERR_ORANGENOYET;
						break;
					case 167:
						errCode = ProtoCmd.ErrorCode.ERR_WITHOUTTITLETOQUERY;
						break;
					case 168:
						errCode = ProtoCmd.ErrorCode.ERR_NOENOUGHCACHESLOT;
						break;
					case 169:
						errCode = ProtoCmd.ErrorCode.ERR_NOAVAILABLESLOT;
						break;
					case 170:
						errCode = ProtoCmd.ErrorCode.ERR_AUTOMATCHSTAMPNEXIT;
						break;
					case 172:
						errCode = ProtoCmd.ErrorCode.CTS_HAVE_NO_WINGS;
						break;
					case 173:
						errCode = ProtoCmd.ErrorCode.CTS_NO_GM_PRI;
						break;
					case 174:
						errCode = ProtoCmd.ErrorCode.CTS_NOT_RACE_FOR_BALCK;
						break;
					case 175:
						errCode = ProtoCmd.ErrorCode.CTS_IN_GROUP;
						break;
					case 176:
						errCode = ProtoCmd.ErrorCode.CTS_NOT_GO_ON;
						break;
					case 177:
						errCode = ProtoCmd.ErrorCode.CTS_HAVE_SKILL;
						break;
					case 178:
						errCode = ProtoCmd.ErrorCode.CTS_HB_FAIL;
						break;
					case 180:
						errCode = ProtoCmd.ErrorCode.CLT_LOOKPLAY_NOT_CHALLANGE;
						break;
					case 185:
						errCode = ProtoCmd.ErrorCode.CLT_RETIONNOTOPEN;
						break;
					case 190:
						errCode = ProtoCmd.ErrorCode.ERR_WITHOUTFINDNPC;
						break;
					case 191:
						errCode = ProtoCmd.ErrorCode.ERR_ITEMNOFIND;
						break;
					case 192:
						errCode = ProtoCmd.ErrorCode.ERR_NONEED;
						break;
					case 193:
						errCode = ProtoCmd.ErrorCode.ERR_WITHOUTITEMMATCH;
						break;
					case 194:
						errCode = ProtoCmd.ErrorCode.ERR_REQITEMNOFIND;
						break;
					case 195:
						errCode = ProtoCmd.ErrorCode.ERR_PRICEFALSE;
						break;
					case 196:
						errCode = ProtoCmd.ErrorCode.ERR_NO_ALCHEMY_XP;
						break;
					case 197:
						errCode = ProtoCmd.ErrorCode.ERR_SKILLNOTFOUND;
						break;
					case 198:
						errCode = ProtoCmd.ErrorCode.ERR_SKILLLEVELMAX;
						break;
					case 199:
						errCode = ProtoCmd.ErrorCode.ERR_SKILLLEVELFALSE;
						break;
					case 200:
						errCode = ProtoCmd.ErrorCode.ERR_SKILLNOACTIVE;
						break;
					case 201:
						errCode = ProtoCmd.ErrorCode.ERR_NIIGHTMARE;
						break;
					case 202:
						errCode = ProtoCmd.ErrorCode.ERR_BLENDINGSKILL;
						break;
					case 203:
						errCode = ProtoCmd.ErrorCode.ERR_LEVELNOTHIGH;
						break;
					case 204:
						errCode = ProtoCmd.ErrorCode.ERR_NOLINGERLEVEL;
						break;
					case 205:
						errCode = ProtoCmd.ErrorCode.ERR_NOMORELEARNINGPOINT;
						break;
					case 206:
						errCode = ProtoCmd.ErrorCode.ERR_RETURNSOUL;
						break;
					case 211:
						errCode = ProtoCmd.ErrorCode.ERR_CONTACTNOTOPEN;
						break;
					case 212:
						errCode = ProtoCmd.ErrorCode.ERR_CONTACTNOFIND;
						break;
					case 213:
						errCode = ProtoCmd.ErrorCode.ERR_NOFINDTITLE;
						break;
					case 214:
						errCode = ProtoCmd.ErrorCode.ERR_ALREADYHAVE_TITLE;
						break;
					case 215:
						errCode = ProtoCmd.ErrorCode.ERR_USING_TITLE;
						break;
					case 216:
						errCode = ProtoCmd.ErrorCode.ERR_TITLEHAVE;
						break;
					case 217:
						errCode = ProtoCmd.ErrorCode.ERR_NOENOUGHGIFT;
						break;
					case 218:
						errCode = ProtoCmd.ErrorCode.ERR_NOITEMAWARD;
						break;
					case 219:
						errCode = ProtoCmd.ErrorCode.ERR_TITLEISNEW;
						break;
					case 220:
						errCode = ProtoCmd.ErrorCode.ERR_TITLENOTINBAG;
						break;
					case 221:
						errCode = ProtoCmd.ErrorCode.ERR_NOLEVELTOOK;
						break;
					case 222:
						errCode = ProtoCmd.ErrorCode.ERR_NOENOUGHRUNSKILL;
						break;
					case 223:
						errCode = ProtoCmd.ErrorCode.ERR_OPENTITLE;
						break;
					case 224:
						errCode = ProtoCmd.ErrorCode.ERR_HAVENOTITLE;
						break;
					case 225:
						errCode = ProtoCmd.ErrorCode.ERR_NOTARGETPLAYER;
						break;
					case 226:
						errCode = ProtoCmd.ErrorCode.ERR_GENBUFFER_NOT_TYPED;
						break;
					case 240:
						errCode = ProtoCmd.ErrorCode.ERR_NOTYPE;
						break;
					case 241:
						errCode = ProtoCmd.ErrorCode.ERR_AUCTION_NEEDBLUE;
						break;
					case 242:
						errCode = ProtoCmd.ErrorCode.ERR_AUCTION_NEEDPURPLE;
						break;
					case 243:
						errCode = ProtoCmd.ErrorCode.ERR_AUCTION_NEEDORANGE;
						break;
					case 244:
						errCode = ProtoCmd.ErrorCode.ERR_AUCTION_PRICEERROR;
						break;
					case 245:
						errCode = ProtoCmd.ErrorCode.ERR_AUCTION_NEEDPRICE;
						break;
					case 239:
						errCode = ProtoCmd.ErrorCode.ERR_CHANGEONLY_CHILD;
						break;
					case 246:
						errCode = ProtoCmd.ErrorCode.ERR_AUCTION_ONPRICEBLUE;
						break;
					case 247:
						errCode = ProtoCmd.ErrorCode.ERR_AUCTION_ONPRICEPURPLE;
						break;
					case 248:
						errCode = ProtoCmd.ErrorCode.ERR_AUCTION_ONPRICEORANGE;
						break;
					case 249:
						errCode = ProtoCmd.ErrorCode.ERR_EQUIPCOLOUR_NOTBOWLOW;
						break;
					case 250:
						errCode = ProtoCmd.ErrorCode.ERR_EQUIPATT_NOTHIGH;
						break;
					case 251:
						errCode = ProtoCmd.ErrorCode.ERR_CHANGENOT_CHILD;
						break;
					case 252:
						errCode = ProtoCmd.ErrorCode.ERR_EQUIPATTOFF_OPNOTHIGH;
						break;
					case 253:
						errCode = ProtoCmd.ErrorCode.ERR_OPMONEY;
						break;
					case 254:
						errCode = ProtoCmd.ErrorCode.ERR_EQUIPATTOFF_EQUIPNOTBOWLOW;
						break;
					case 255:
						errCode = ProtoCmd.ErrorCode.ERR_EQUIPATTOFF_EQUIPNOTHIGHT;
						break;
					case 256:
						errCode = ProtoCmd.ErrorCode.ERR_MONEY;
						break;
					case 257:
						errCode = ProtoCmd.ErrorCode.ERR_SYSTEMMAIL;
						break;
					case 258:
						errCode = ProtoCmd.ErrorCode.ERR_NEWMAIL;
						break;
					case 259:
						errCode = ProtoCmd.ErrorCode.ERR_MAILNULL;
						break;
					case 260:
						errCode = ProtoCmd.ErrorCode.ERR_SENDMAILTOBANISH;
						break;
					case 261:
						errCode = ProtoCmd.ErrorCode.ERR_NO_RECVMONEY_INMAILPARAM;
						break;
					case 262:
						errCode = ProtoCmd.ErrorCode.ERR_AUCTION_ONSHELVES;
						break;
					case 263:
						errCode = ProtoCmd.ErrorCode.ERR_AUCTION_OFFSHELVES;
						break;
					case 264:
						errCode = ProtoCmd.ErrorCode.ERR_AUCTION_NEWCUSTOM;
						break;
					case 265:
						errCode = ProtoCmd.ErrorCode.ERR_AUCTION_NEWREBATE;
						break;
					case 266:
						errCode = ProtoCmd.ErrorCode.ERR_AUCTION_OFFSHELVESTIME;
						break;
					case 267:
						errCode = ProtoCmd.ErrorCode.ERR_AUCTION_BUYHIDE;
						break;
					case 280:
						errCode = ProtoCmd.ErrorCode.ERR_NOSPORTSTIME;
						break;
					case 281:
						errCode = ProtoCmd.ErrorCode.ERR_NOKATAEXISTS;
						break;
					case 282:
						errCode = ProtoCmd.ErrorCode.ERR_NAMEEXISTS;
						break;
					case 283:
						errCode = ProtoCmd.ErrorCode.ERR_NOKRSIGNUP;
						break;
					case 300:
						errCode = ProtoCmd.ErrorCode.ERR_FACTIONEXISTS;
						break;
					case 301:
						errCode = ProtoCmd.ErrorCode.ERR_NOFACTION;
						break;
					case 302:
						errCode = ProtoCmd.ErrorCode.ERR_NOLEVALIEID;
						break;
					case 303:
						errCode = ProtoCmd.ErrorCode.ERR_NAMELENGTHFORBITDE;
						break;
					case 304:
						errCode = ProtoCmd.ErrorCode.ERR_INAPPROPRIATENUMBER;
						break;
					case 305:
						errCode = ProtoCmd.ErrorCode.ERR_FUNNAMEEXIST;
						break;
					case 340:
						errCode = ProtoCmd.ErrorCode.ERR_RANKNOEXIST;
						break;
					case 341:
						errCode = ProtoCmd.ErrorCode.ERR_FACTIONZERO;
						break;
					case 342:
						errCode = ProtoCmd.ErrorCode.ERR_FUNNOSPACE;
						break;
					case 343:
						errCode = ProtoCmd.ErrorCode.ERR_NOINVITE;
						break;
					case 344:
						errCode = ProtoCmd.ErrorCode.CLT_SIGNNAME_EXSIT;
						break;
					case 361:
						errCode = ProtoCmd.ErrorCode.CLT_ERR_SILVER;
						break;
					case 362:
						errCode = ProtoCmd.ErrorCode.CLT_ERR_WSILVER;
						break;
					case 363:
						errCode = ProtoCmd.ErrorCode.CLT_ERR_WSILVER_NOT_ONOUT;
						break;
					case 364:
						errCode = ProtoCmd.ErrorCode.CLT_ERR_WSILVER_OUTMAX;
						break;
					case 365:
						errCode = ProtoCmd.ErrorCode.CLT_ERR_COIN;
						break;
					case 366:
						errCode = ProtoCmd.ErrorCode.CLT_ERR_WCOIN;
						break;
					case 367:
						errCode = ProtoCmd.ErrorCode.CLT_ERR_NOT_VIP;
						break;
					case 368:
						errCode = ProtoCmd.ErrorCode.CLT_ERR_LKJB;
						break;
					case 369:
						errCode = ProtoCmd.ErrorCode.CLT_ERR_YYB;
						break;
					case 420:
						errCode = ProtoCmd.ErrorCode.ERR_ITEMRESET_FALSE;
						break;
					case 421:
						errCode = ProtoCmd.ErrorCode.ERR_RARITYISUPPER;
						break;
					case 422:
						errCode = ProtoCmd.ErrorCode.ERR_MATERIALISMORE;
						break;
					case 423:
						errCode = ProtoCmd.ErrorCode.ERR_EQUADYTARGUE;
						break;
					case 440:
						errCode = ProtoCmd.ErrorCode.ERR_EXTEND_ITEMISRIGHT;
						break;
					case 441:
						errCode = ProtoCmd.ErrorCode.ERR_EXTENDISZERO;
						break;
					case 442:
						errCode = ProtoCmd.ErrorCode.ERR_CARDISNULL;
						break;
					case 443:
						errCode = ProtoCmd.ErrorCode.ERR_EXTENDISUPPER;
						break;
					case 444:
						errCode = ProtoCmd.ErrorCode.ERR_EXTENDATTR_LOCK;
						break;
					case 445:
						errCode = ProtoCmd.ErrorCode.ERR_EXTENDATTR_AWAKEN;
						break;
					case 446:
						errCode = ProtoCmd.ErrorCode.ERR_EXTENDISNULL;
						break;
					case 447:
						errCode = ProtoCmd.ErrorCode.ERR_EXTENDEXIST;
						break;
					case 448:
						errCode = ProtoCmd.ErrorCode.ERR_MATERIAL;
						break;
					case 449:
						errCode = ProtoCmd.ErrorCode.ERR_SOULFORMERLY;
						break;
					case 450:
						errCode = ProtoCmd.ErrorCode.ERR_SOULHASUSING;
						break;
					case 451:
						errCode = ProtoCmd.ErrorCode.ERR_EXTENDISSTUDYING;
						break;
					case 452:
						errCode = ProtoCmd.ErrorCode.ERR_SOULTYPEFORMERLY;
						break;
					case 453:
						errCode = ProtoCmd.ErrorCode.ERR_UPGRADE_ISMAX;
						break;
					case 454:
						errCode = ProtoCmd.ErrorCode.ERR_UPGRADE_CONFIGISNULL;
						break;
					case 455:
						errCode = ProtoCmd.ErrorCode.ERR_UPGRADE_TGLZ;
						break;
					case 456:
						errCode = ProtoCmd.ErrorCode.ERR_UPGRADE_FALSE;
						break;
					case 457:
						errCode = ProtoCmd.ErrorCode.ERR_BAPTIZE_DP;
						break;
					case 458:
						errCode = ProtoCmd.ErrorCode.ERR_BAPTIZE_TYPE;
						break;
					case 459:
						errCode = ProtoCmd.ErrorCode.ERR_BAPTIZE_TRAIN;
						break;
					case 460:
						errCode = ProtoCmd.ErrorCode.ERR_DAIMONSAVECOLDTIME;
						break;
					case 461:
						errCode = ProtoCmd.ErrorCode.ERR_DAIMONOPENCOLDTIME;
						break;
					case 462:
						errCode = ProtoCmd.ErrorCode.ERR_KEYNOTNULL;
						break;
					case 463:
						errCode = ProtoCmd.ErrorCode.ERR_NOGETSOULNUM;
						break;
					case 464:
						errCode = ProtoCmd.ErrorCode.ERR_NOGETTEMPLATEID;
						break;
					case 465:
						errCode = ProtoCmd.ErrorCode.ERR_NOGETIP;
						break;
					case 466:
						errCode = ProtoCmd.ErrorCode.ERR_NOCHARGE;
						break;
					case 467:
						errCode = ProtoCmd.ErrorCode.ERR_NOGETRACEID;
						break;
					case 468:
						errCode = ProtoCmd.ErrorCode.ERR_NOGETTIME;
						break;
					case 469:
						errCode = ProtoCmd.ErrorCode.ERR_SOULTYPENOTEXIST;
						break;
					case 470:
						errCode = ProtoCmd.ErrorCode.ERR_SOULNUMNOTEXIST;
						break;
					case 471:
						errCode = ProtoCmd.ErrorCode.ERR_NOGETPARS;
						break;
					case 472:
						errCode = ProtoCmd.ErrorCode.ERR_USERIDNOTMATCH;
						break;
					case 473:
						errCode = ProtoCmd.ErrorCode.ERR_THISTIMENOCHARGE;
						break;
					case 474:
						errCode = ProtoCmd.ErrorCode.ERR_DIAMONDNOTENOUGH;
						break;
					case 475:
						errCode = ProtoCmd.ErrorCode.ERR_ITEMBREAKOFF;
						break;
					case 476:
						errCode = ProtoCmd.ErrorCode.ERR_ITEMNOATTR;
						break;
					case 500:
						errCode = ProtoCmd.ErrorCode.ERR_CHARACTERFAlSE;
						break;
					case 501:
						errCode = ProtoCmd.ErrorCode.ERR_NAMENULL;
						break;
					case 502:
						errCode = ProtoCmd.ErrorCode.ERR_FALSECHRARACTER;
						break;
					case 503:
						errCode = ProtoCmd.ErrorCode.ERR_SKILLEQUIP;
						break;
					case 504:
						errCode = ProtoCmd.ErrorCode.ERR_NOTRONGSKILL;
						break;
					case 505:
						errCode = ProtoCmd.ErrorCode.ERR_SKILLISNULL;
						break;
					case 506:
						errCode = ProtoCmd.ErrorCode.ERR_NOLEVELUP;
						break;
					case 507:
						errCode = ProtoCmd.ErrorCode.ERR_ADDPOINTSPAC;
						break;
					case 508:
						errCode = ProtoCmd.ErrorCode.ERR_SELECTHIGH;
						break;
					case 509:
						errCode = ProtoCmd.ErrorCode.ERR_SELECTEND;
						break;
					case 510:
						errCode = ProtoCmd.ErrorCode.ERR_FINISHXG;
						break;
					case 511:
						errCode = ProtoCmd.ErrorCode.ERR_SKILLBUTTON;
						break;
					case 512:
						errCode = ProtoCmd.ErrorCode.ERR_NOONLIEN;
						break;
					case 513:
						errCode = ProtoCmd.ErrorCode.ERR_NOHANG;
						break;
					case 514:
						errCode = ProtoCmd.ErrorCode.ERR_TEAMNOEXITS;
						break;
					case 515:
						errCode = ProtoCmd.ErrorCode.ERR_USERISNULL;
						break;
					case 516:
						errCode = ProtoCmd.ErrorCode.ERR_TEAMLEADER;
						break;
					case 517:
						errCode = ProtoCmd.ErrorCode.ERR_BLOCKERROR;
						break;
					case 518:
						errCode = ProtoCmd.ErrorCode.ERR_RESERTERROR;
						break;
					case 519:
						errCode = ProtoCmd.ErrorCode.ERR_CHARACTERERROR;
						break;
					case 520:
						errCode = ProtoCmd.ErrorCode.ERR_PROFESSIONERROR;
						break;
					case 521:
						errCode = ProtoCmd.ErrorCode.ERR_SEXERROR;
						break;
					case 522:
						errCode = ProtoCmd.ErrorCode.ERR_HEADERROR;
						break;
					case 523:
						errCode = ProtoCmd.ErrorCode.ERR_HAVEEQUIP;
						break;
					case 524:
						errCode = ProtoCmd.ErrorCode.ERR_CHANGENOOPEN;
						break;
					case 525:
						errCode = ProtoCmd.ErrorCode.ERR_HRADEROPEN;
						break;
					case 526:
						errCode = ProtoCmd.ErrorCode.ERR_ATTACK;
						break;
					case 527:
						errCode = ProtoCmd.ErrorCode.ERR_CHANGEEQUIP;
						break;
					case 528:
						errCode = ProtoCmd.ErrorCode.ERR_GROWUPNOOPEN;
						break;
					case 529:
						errCode = ProtoCmd.ErrorCode.ERR_BUYRACETIME;
						break;
					case 530:
						errCode = ProtoCmd.ErrorCode.ERR_BUYRACE;
						break;
					case 531:
						errCode = ProtoCmd.ErrorCode.ERR_NOHAD;
						break;
					case 532:
						errCode = ProtoCmd.ErrorCode.ERR_COOKFLSE;
						break;
					case 533:
						errCode = ProtoCmd.ErrorCode.ERR_SKILLNOTSAME;
						break;
					case 534:
						errCode = ProtoCmd.ErrorCode.ERR_SKILLLEVELFULL;
						break;
					case 535:
						errCode = ProtoCmd.ErrorCode.ERR_NOLEVELENOUP;
						break;
					case 536:
						errCode = ProtoCmd.ErrorCode.ERR_NOORCNOUP;
						break;
					case 537:
						errCode = ProtoCmd.ErrorCode.ERR_GROWUPISNULL;
						break;
					case 538:
						errCode = ProtoCmd.ErrorCode.ERR_NOPROP;
						break;
					case 539:
						errCode = ProtoCmd.ErrorCode.ERR_NOPERATIVESKILL;
						break;
					case 540:
						errCode = ProtoCmd.ErrorCode.ERR_GROW_ISMAX;
						break;
					case 541:
						errCode = ProtoCmd.ErrorCode.ERR_GROW_LEVEL;
						break;
					case 542:
						errCode = ProtoCmd.ErrorCode.ERR_GROW_COST;
						break;
					case 543:
						errCode = ProtoCmd.ErrorCode.ERR_GROW_FALSE;
						break;
					case 544:
						errCode = ProtoCmd.ErrorCode.ERR_GROW_LOCK;
						break;
					case 545:
						errCode = ProtoCmd.ErrorCode.ERR_GROW_BUY;
						break;
					case 546:
						errCode = ProtoCmd.ErrorCode.ERR_GROW_ISNOMATCH;
						break;
					case 547:
						errCode = ProtoCmd.ErrorCode.ERR_GROW_OFFISNULL;
						break;
					case 548:
						errCode = ProtoCmd.ErrorCode.ERR_GROW_ALLISNULL;
						break;
					case 549:
						errCode = ProtoCmd.ErrorCode.ERR_GROW_CONDTGLZ;
						break;
					case 550:
						errCode = ProtoCmd.ErrorCode.ERR_GROW_NOPVPMODE;
						break;
					case 551:
						errCode = ProtoCmd.ErrorCode.ERR_GROWISGETED;
						break;
					case 552:
						errCode = ProtoCmd.ErrorCode.ERR_GROW_SKILL_INISNULL;
						break;
					case 553:
						errCode = ProtoCmd.ErrorCode.ERR_GROW_SKILL_ONISNULL;
						break;
					case 554:
						errCode = ProtoCmd.ErrorCode.ERR_GROW_SKILL_INEQUIPUP;
						break;
					case 560:
						errCode = ProtoCmd.ErrorCode.ERR_MASTERLEVELUP;
						break;
					case 561:
						errCode = ProtoCmd.ErrorCode.ERR_MASTERSCORE;
						break;
					case 562:
						errCode = ProtoCmd.ErrorCode.ERR_MASTERLEVEL;
						break;
					case 563:
						errCode = ProtoCmd.ErrorCode.ERR_MASTERNOGIVE;
						break;
					case 564:
						errCode = ProtoCmd.ErrorCode.ERR_MASTERNOGET;
						break;
					case 565:
						errCode = ProtoCmd.ErrorCode.ERR_MASTERNEXIT;
						break;
					case 566:
						errCode = ProtoCmd.ErrorCode.ERR_MASTERALLEXIT;
						break;
					case 567:
						errCode = ProtoCmd.ErrorCode.ERR_MASTERTIMEOUT;
						break;
					case 568:
						errCode = ProtoCmd.ErrorCode.ERR_MASTERISONLINE;
						break;
					case 600:
						errCode = ProtoCmd.ErrorCode.CLT_ATHANOR_LEVELERR;
						break;
					case 601:
						errCode = ProtoCmd.ErrorCode.CLT_ATHANOR_RETION_LIMIT;
						break;
					case 602:
						errCode = ProtoCmd.ErrorCode.CLT_ATHANOR_NOT_NUM;
						break;
					case 603:
						errCode = ProtoCmd.ErrorCode.CLT_ATHANOR_NUM_MAX;
						break;
					case 604:
						errCode = ProtoCmd.ErrorCode.CLT_ATHANOR_NUMEXIST;
						break;
					case 605:
						errCode = ProtoCmd.ErrorCode.CLT_ATHANOR_STATEERROR;
						break;
					case 606:
						errCode = ProtoCmd.ErrorCode.CLT_ATHANOR_NOT_ALONG;
						break;
					case 607:
						errCode = ProtoCmd.ErrorCode.CLT_ATHANOR_NOT_HELP;
						break;
					case 608:
						errCode = ProtoCmd.ErrorCode.CLT_ATHANOR_NOT_HELP_OTHER;
						break;
					case 609:
						errCode = ProtoCmd.ErrorCode.CLT_ATHANOR_NOT_GIVEUP;
						break;
					case 610:
						errCode = ProtoCmd.ErrorCode.CLT_ATHANOR_PAY_ERROR;
						break;
					case 611:
						errCode = ProtoCmd.ErrorCode.CLT_ATHANOR_BAGLEASE_ERR;
						break;
					case 612:
						errCode = ProtoCmd.ErrorCode.CLT_ATHANOR_GIVEUP_ERR;
						break;
					case 613:
						errCode = ProtoCmd.ErrorCode.CLT_ATHANOR_SELL_ERR;
						break;
					case 614:
						errCode = ProtoCmd.ErrorCode.CLT_ATHANOR_DRAMA_ERR;
						break;
					case 615:
						errCode = ProtoCmd.ErrorCode.ERR_WAREHOUSE;
						break;
					case 618:
						errCode = ProtoCmd.ErrorCode.CLT_THE_PET_NO_TIAOJIE;
						break;
					case 619:
						errCode = ProtoCmd.ErrorCode.CLT_ATHANOR_NPC_ERR;
						break;
					case 616:
						errCode = ProtoCmd.ErrorCode.CLT_ATHANOR_WSILVER_LOW;
						break;
					case 620:
						errCode = ProtoCmd.ErrorCode.CLT_ATHANOR_TASKNOT_STARTRETION;
						break;
					case 621:
						errCode = ProtoCmd.ErrorCode.CLT_ATHANOR_NOTIN_RETIONMAP;
						break;
					case 622:
						errCode = ProtoCmd.ErrorCode.CLT_ATHANOR_TASKNOT_GIVEUP;
						break;
					case 623:
						errCode = ProtoCmd.ErrorCode.CLT_ATHANOR_ACTINVTY_SWITCH;
						break;
					case 624:
						errCode = ProtoCmd.ErrorCode.CLT_ATHANOR_ACTINVTY_BEGIN;
						break;
					case 625:
						errCode = ProtoCmd.ErrorCode.CLT_ATHANOR_ACTINVTY_END;
						break;
					case 626:
						errCode = ProtoCmd.ErrorCode.CLT_ATHANOR_IS_FIVE_TIMES;
						break;
					case 627:
						errCode = ProtoCmd.ErrorCode.CLT_OLD_CHARACTER_NOT_PASS_REVIEW;
						break;
					case 630:
						errCode = ProtoCmd.ErrorCode.CLT_PROSPECT_BEGIN_ERR;
						break;
					case 631:
						errCode = ProtoCmd.ErrorCode.CLT_PROSPECT_CONT_ERR;
						break;
					case 632:
						errCode = ProtoCmd.ErrorCode.CLT_GIANT_BEGIN_ERR;
						break;
					case 633:
						errCode = ProtoCmd.ErrorCode.CLT_GIANT_CONT_ERR;
						break;
					case 634:
						errCode = ProtoCmd.ErrorCode.CLT_GIANT_END_ERR;
						break;
					case 635:
						errCode = ProtoCmd.ErrorCode.CLT_PROSPECT_DRAMA_ERR;
						break;
					case 636:
						errCode = ProtoCmd.ErrorCode.CLT_THIS_SERVERPLAYER_NOTENOUGH;
						break;
					case 637:
						errCode = ProtoCmd.ErrorCode.CLT_ACTIONOVER;
						break;
					case 638:
						errCode = ProtoCmd.ErrorCode.CLT_SKILLCDERR;
						break;
					case 639:
						errCode = ProtoCmd.ErrorCode.CLT_CAPACITY_NOTENOUGH;
						break;
					case 640:
						errCode = ProtoCmd.ErrorCode.CLT_MEMBERCOUNT_NOTENOUGH;
						break;
					case 641:
						errCode = ProtoCmd.ErrorCode.CLT_TRAMPLELIMIT;
						break;
					case 642:
						errCode = ProtoCmd.ErrorCode.CLT_ASSIST_FINDLESS;
						break;
					case 650:
						errCode = ProtoCmd.ErrorCode.CLT_BABY_NAME_ERR;
						break;
					case 651:
						errCode = ProtoCmd.ErrorCode.CLT_BABY_NICKNAME_ERR;
						break;
					case 652:
						errCode = ProtoCmd.ErrorCode.CLT_BABY_TITLE_ERR;
						break;
					case 653:
						errCode = ProtoCmd.ErrorCode.CLT_BABY_DEAD;
						break;
					case 654:
						errCode = ProtoCmd.ErrorCode.CLT_BABY_LEAVE;
						break;
					case 655:
						errCode = ProtoCmd.ErrorCode.CLT_BABY_UESD;
						break;
					case 656:
						errCode = ProtoCmd.ErrorCode.CLT_BABY_NOT_FOLLOW;
						break;
					case 657:
						errCode = ProtoCmd.ErrorCode.CLT_BABY_COLD_TIME;
						break;
					case 658:
						errCode = ProtoCmd.ErrorCode.CLT_BABY_CANT_GROWUP;
						break;
					case 659:
						errCode = ProtoCmd.ErrorCode.CLT_BABY_CANT_HATCHIN;
						break;
					case 670:
						errCode = ProtoCmd.ErrorCode.CLT_BABY_TRAIN_METHOD_UP_TIMES;
						break;
					case 671:
						errCode = ProtoCmd.ErrorCode.CLT_BABY_TRAIN_YUANBAO_NOT_ENOUGH;
						break;
					case 672:
						errCode = ProtoCmd.ErrorCode.CLT_BABY_TRAIN_METHOD_UNTRAINED;
						break;
					case 673:
						errCode = ProtoCmd.ErrorCode.CLT_BABY_TRAIN_ITEM_NOT_ENOUGH;
						break;
					case 674:
						errCode = ProtoCmd.ErrorCode.CLT_BABY_TRAIN_REPLACE_ALLDONE;
						break;
					case 675:
						errCode = ProtoCmd.ErrorCode.CLT_BABY_PK_VALUE_ERROR;
						break;
					case 680:
						errCode = ProtoCmd.ErrorCode.CLT_BABY_WASHFLAWL_AWARDUNFETCH;
						break;
					case 681:
						errCode = ProtoCmd.ErrorCode.CLT_BABY_WASHFLAWL_ISDOING;
						break;
					case 690:
						errCode = ProtoCmd.ErrorCode.CLT_FATIGUE_WRONG_CDTYPE;
						break;
					case 691:
						errCode = ProtoCmd.ErrorCode.CLT_FATIGUE_START_CD_AGAIN;
						break;
					case 692:
						errCode = ProtoCmd.ErrorCode.CLT_FATIGUE_WRONG_CDINDEX;
						break;
					case 693:
						errCode = ProtoCmd.ErrorCode.CLT_FATIGUE_NOT_IN_CD;
						break;
					case 694:
						errCode = ProtoCmd.ErrorCode.CLT_FATIGUE_REWARD_GET;
						break;
					case 695:
						errCode = ProtoCmd.ErrorCode.CLT_FATIGUE_WRONG_REWARD_INDEX;
						break;
					case 696:
						errCode = ProtoCmd.ErrorCode.CLT_FATIGUE_NOT_TIMES;
						break;
					case 697:
						errCode = ProtoCmd.ErrorCode.CLT_FATIGUE_IN_CD;
						break;
					case 698:
						errCode = ProtoCmd.ErrorCode.WARE_ADDFLAMEPOINT_LIMIT;
						break;
					case 699:
						errCode = ProtoCmd.ErrorCode.CLT_FATIGUE_REWARD_NO_VAILD;
						break;
					case 700:
						errCode = ProtoCmd.ErrorCode.CLT_FATIGUE_REWARD_NO_ITEM;
						break;
					case 701:
						errCode = ProtoCmd.ErrorCode.CLT_FATIGUE_REWARD_NEED_SURE;
						break;
					case 702:
						errCode = ProtoCmd.ErrorCode.CLT_FATIGUE_ING_NOT_OPINTRANCE_REWARD;
						break;
					case 703:
						errCode = ProtoCmd.ErrorCode.CLT_FATIGUE_REWARD_NO_VAILD_RIDD;
						break;
					case 704:
						errCode = ProtoCmd.ErrorCode.CLT_FATIGUE_REWARD_NO_ITEM_RIDD;
						break;
					case 705:
						errCode = ProtoCmd.ErrorCode.CLT_FATIGUE_REWARD_OVER_ITEM_RIDD;
						break;
					case 706:
						errCode = ProtoCmd.ErrorCode.CLT_FATIGUE_START_COUNT;
						break;
					case 707:
						errCode = ProtoCmd.ErrorCode.CLT_FATIGUE_USE_COUNT;
						break;
					case 730:
						errCode = ProtoCmd.ErrorCode.CLT_SERVERFORNEWPLAYERNOTSUPPORTED;
						break;
					case 731:
						errCode = ProtoCmd.ErrorCode.CLT_SUPERMARKET_LOCK;
						break;
					case 732:
						errCode = ProtoCmd.ErrorCode.CLT_SUPERMARKET_ROLE_MONEY_NO_ENOUGH;
						break;
					case 733:
						errCode = ProtoCmd.ErrorCode.CLT_SUPERMARKET_ROLE_MONEY_OVERFLOW;
						break;
					case 734:
						errCode = ProtoCmd.ErrorCode.CLT_SUPERMARKET_MONEY_OVERFLOW;
						break;
					case 735:
						errCode = ProtoCmd.ErrorCode.CLT_SUPERMARKET_BUYNUM_OVER;
						break;
					case 736:
						errCode = ProtoCmd.ErrorCode.CLT_SUPERMARKET_ITEM_NOT_EXIST;
						break;
					case 737:
						errCode = ProtoCmd.ErrorCode.CLT_SUPERMARKET_ITEM_BUYNUM_OVER;
						break;
					case 738:
						errCode = ProtoCmd.ErrorCode.CLT_SUPERMARKET_ITEM_BUYCOUNT_NOT;
						break;
					case 739:
						errCode = ProtoCmd.ErrorCode.CLT_SUPERMARKET_ITEM_BITEM_FAIL;
						break;
					case 740:
						errCode = ProtoCmd.ErrorCode.CLT_SETUP_LIHEICONFIRM_TIMES;
						break;
					case 741:
						errCode = ProtoCmd.ErrorCode.CLT_SETUP_LIHEI_UNLOCK;
						break;
					case 742:
						errCode = ProtoCmd.ErrorCode.CLT_SETUP_PERMISSION;
						break;
					case 743:
						errCode = ProtoCmd.ErrorCode.CLT_SETUP_NEXT_FUNC_ERR;
						break;
					case 744:
						errCode = ProtoCmd.ErrorCode.CLT_SETUP_ERR;
						break;
					case 745:
						errCode = ProtoCmd.ErrorCode.CLT_SETUP_PASS_LEVE1;
						break;
					case 746:
						errCode = ProtoCmd.ErrorCode.CLT_SETUPDATA_ERR;
						break;
					case 747:
						errCode = ProtoCmd.ErrorCode.CLT_SETUP_UNLOCK;
						break;
					case 760:
						errCode = ProtoCmd.ErrorCode.CLT_BOSSLEAVE_REWARDGOT;
						break;
					case 761:
						errCode = ProtoCmd.ErrorCode.CLT_BOSSLEAVE_MINLEVEL;
						break;
					case 762:
						errCode = ProtoCmd.ErrorCode.CLT_SATORI_LEVELLOW;
						break;
					case 763:
						errCode = ProtoCmd.ErrorCode.CLT_SATORI_TOWERNOTPASS;
						break;
					case 764:
						errCode = ProtoCmd.ErrorCode.CLT_SATORI_AREANOTPASS;
						break;
					case 765:
						errCode = ProtoCmd.ErrorCode.CLT_DIGGING_TIMES;
						break;
					case 800:
						errCode = ProtoCmd.ErrorCode.ERR_DRAGONVEIN_NOT_OPEN;
						break;
					case 801:
						errCode = ProtoCmd.ErrorCode.ERR_DRAGONVEIN_HAVE_OPENED;
						break;
					case 802:
						errCode = ProtoCmd.ErrorCode.ERR_DRAGONVEIN_GET_VEIN_REWARD_FAIL;
						break;
					case 803:
						errCode = ProtoCmd.ErrorCode.ERR_DRAGONVEIN_NO_MISSION_ACCEPT;
						break;
					case 804:
						errCode = ProtoCmd.ErrorCode.ERR_DRAGONVEIN_VEIN_IS_LIGHTTING;
						break;
					case 805:
						errCode = ProtoCmd.ErrorCode.ERR_DRAGONVEIN_VEIN_IS_LIGHTED;
						break;
					case 806:
						errCode = ProtoCmd.ErrorCode.ERR_DRAGONVEIN_VEIN_ALREADY_HAVE_BEEN_LIGHTTING;
						break;
					case 807:
						errCode = ProtoCmd.ErrorCode.ERR_DRAGONVEIN_VEIN_IS_LIGHTTING_AND_TIME_IS_ENOUGH;
						break;
					case 808:
						errCode = ProtoCmd.ErrorCode.ERR_DRAGONVEIN_NOT_ONEKEY_LIGHT_VENT_LIGHT_ERROR;
						break;
					case 809:
						errCode = ProtoCmd.ErrorCode.ERR_DRAGONVEIN_OPEN_FAILED;
						break;
					case 810:
						errCode = ProtoCmd.ErrorCode.ERR_DRAGONVEIN_OPEN_FAILED_FOR_SERVER;
						break;
					case 811:
						errCode = ProtoCmd.ErrorCode.ERR_DRAGONVEIN_STUDY_SKILL_FAIL;
						break;
					case 812:
						errCode = ProtoCmd.ErrorCode.ERR_DRAGONVEIN_NO_MISSION;
						break;
					case 813:
						errCode = ProtoCmd.ErrorCode.ERR_DRAGONVEIN_ONEKEY_LIGHT_NO_NEED;
						break;
					case 814:
						errCode = ProtoCmd.ErrorCode.ERR_DRAGONVEIN_ONEKEY_LIGHT_WAIT;
						break;
					case 815:
						errCode = ProtoCmd.ErrorCode.ERR_DRAGONVEIN_ONEKEY_MISSION_OVERTIMES;
						break;
					case 816:
						errCode = ProtoCmd.ErrorCode.ERR_DRAGONVEIN_ONEKEY_LIGHT_VEIN_ERROR;
						break;
					case 820:
						errCode = ProtoCmd.ErrorCode.ERR_MAGIC_FIGHT_TOP_REWARD_ERR;
						break;
					case 821:
						errCode = ProtoCmd.ErrorCode.ERR_MAGIC_FIGHT_STAR_REWARD_ERR;
						break;
					case 830:
						errCode = ProtoCmd.ErrorCode.ERR_UPGRACE_VEIN_NOTMEET;
						break;
					case 835:
						errCode = ProtoCmd.ErrorCode.CLT_UINE_BAGIN_BEFORE;
						break;
					case 836:
						errCode = ProtoCmd.ErrorCode.CLT_UINE_BAGIN_NO_MISSION;
						break;
					case 837:
						errCode = ProtoCmd.ErrorCode.CLT_UINE_BAGIN_LEVEL_MAX;
						break;
					case 838:
						errCode = ProtoCmd.ErrorCode.CLT_UINE_BAGIN_START_NEXT;
						break;
					case 840:
						errCode = ProtoCmd.ErrorCode.CLT_UINE_LOTTERY_NO_BEGIN;
						break;
					case 841:
						errCode = ProtoCmd.ErrorCode.CLT_UINE_LOTTERY_NO_OWNER;
						break;
					case 842:
						errCode = ProtoCmd.ErrorCode.CLT_UINE_LOTTERY_MONEY_ERR;
						break;
					case 843:
						errCode = ProtoCmd.ErrorCode.CLT_UINE_LOTTERY_INDEX_ERR;
						break;
					case 844:
						errCode = ProtoCmd.ErrorCode.CLT_UINE_LOTTERY_SEND_ERR;
						break;
					case 845:
						errCode = ProtoCmd.ErrorCode.CLT_UINE_LOTTERY_NO_GET;
						break;
					case 846:
						errCode = ProtoCmd.ErrorCode.CLT_UINE_LOTTERY_ERR_GET;
						break;
					case 847:
						errCode = ProtoCmd.ErrorCode.CLT_UINE_LOTTERY_GETED;
						break;
					case 860:
						errCode = ProtoCmd.ErrorCode.PR_MONEY_NOTENOUGH;
						break;
					case 861:
						errCode = ProtoCmd.ErrorCode.PR_BLOCK_ERR;
						break;
					case 865:
						errCode = ProtoCmd.ErrorCode.PR_LEVEL_LESS;
						break;
					case 862:
						errCode = ProtoCmd.ErrorCode.PR_UPPRO_ERR;
						break;
					case 863:
						errCode = ProtoCmd.ErrorCode.PR_UPPRO_NOLEVELITEM;
						break;
					case 864:
						errCode = ProtoCmd.ErrorCode.PR_UPPRO_ITEMERR;
						break;
					case 880:
						errCode = ProtoCmd.ErrorCode.CGMD_INITMSGERR;
						break;
					case 881:
						errCode = ProtoCmd.ErrorCode.CGMD_SENDTIME;
						break;
					case 882:
						errCode = ProtoCmd.ErrorCode.CGMD_SENDMAX;
						break;
					case 883:
						errCode = ProtoCmd.ErrorCode.CGMD_SENDRECORD;
						break;
					case 900:
						errCode = ProtoCmd.ErrorCode.CLT_NO_USERFORTUNEWHEEL;
						break;
					case 901:
						errCode = ProtoCmd.ErrorCode.CLT_LUCKY_USERING;
						break;
					case 902:
						errCode = ProtoCmd.ErrorCode.CLT_LUCKY_NO_BEGIN;
						break;
					case 903:
						errCode = ProtoCmd.ErrorCode.CLT_LUCKY_USED;
						break;
					case 904:
						errCode = ProtoCmd.ErrorCode.CLT_LUCKY_GETED;
						break;
					case 905:
						errCode = ProtoCmd.ErrorCode.CLT_LUCKY_NO_HAVE;
						break;
					case 906:
						errCode = ProtoCmd.ErrorCode.CLT_LUCKY_NO_USE;
						break;
					case 907:
						errCode = ProtoCmd.ErrorCode.CLT_LUCKY_DAY_LIMIT;
						break;
					case 910:
						errCode = ProtoCmd.ErrorCode.CLT_BUSINESS_BEGIN_ERR;
						break;
					case 911:
						errCode = ProtoCmd.ErrorCode.CLT_BUSINESS_CONT_ERR;
						break;
					case 912:
						errCode = ProtoCmd.ErrorCode.CLT_BUSINESS_SHOW_ERR;
						break;
					case 913:
						errCode = ProtoCmd.ErrorCode.CLT_BUSINESS_NO_BEGIN_ERR;
						break;
					case 914:
						errCode = ProtoCmd.ErrorCode.CLT_NO_MAKEUP;
						break;
					case 915:
						errCode = ProtoCmd.ErrorCode.CLT_NOT_MAKEUP_SCORE;
						break;
					case 916:
						errCode = ProtoCmd.ErrorCode.CLT_NO_BUSSINESS_ITEM;
						break;
					case 917:
						errCode = ProtoCmd.ErrorCode.CLT_ERR_BUSSINESS_ITEMNUM;
						break;
					case 918:
						errCode = ProtoCmd.ErrorCode.CLT_ERR_BUSSINESS_INROAD;
						break;
					case 919:
						errCode = ProtoCmd.ErrorCode.CLT_ERR_BUSSINESS_ZERO;
						break;
					case 920:
						errCode = ProtoCmd.ErrorCode.CLT_ERR_BUSSINESS_BLUE;
						break;
					case 922:
						errCode = ProtoCmd.ErrorCode.CLT_ERR_BUSSINESS_BLOCK;
						break;
					case 923:
						errCode = ProtoCmd.ErrorCode.CLT_ERR_BUSSINESS_MAX;
						break;
					case 924:
						errCode = ProtoCmd.ErrorCode.CLT_ERR_BUSSINESS_NOT_READY;
						break;
					case 925:
						errCode = ProtoCmd.ErrorCode.CLT_ERR_BUSSINESS_EXCHANGE_FAIL;
						break;
					case 51003:
						errCode = ProtoCmd.ErrorCode.CLT_ERR_DICHONUM;
						break;
					case 930:
						errCode = ProtoCmd.ErrorCode.CLT_BUSINESS_NIGHTBEGIN_ERR;
						break;
					case 931:
						errCode = ProtoCmd.ErrorCode.CLT_BUSINESS_NIGHTCONT_ERR;
						break;
					case 932:
						errCode = ProtoCmd.ErrorCode.CLT_BUSINESS_NIGHTSHOW_ERR;
						break;
					case 940:
						errCode = ProtoCmd.ErrorCode.ALLY_NOEXIT;
						break;
					case 941:
						errCode = ProtoCmd.ErrorCode.ALLY_ALREADYOTHER;
						break;
					case 942:
						errCode = ProtoCmd.ErrorCode.ALLY_LEVEL;
						break;
					case 943:
						errCode = ProtoCmd.ErrorCode.ALLY_MYOUT;
						break;
					case 944:
						errCode = ProtoCmd.ErrorCode.ALLY_NOTMEMBER;
						break;
					case 945:
						errCode = ProtoCmd.ErrorCode.ALLY_TONGBAO;
						break;
					case 946:
						errCode = ProtoCmd.ErrorCode.ALLY_ENEMY;
						break;
					case 947:
						errCode = ProtoCmd.ErrorCode.ALLY_OTHERCOUNT;
						break;
					case 948:
						errCode = ProtoCmd.ErrorCode.ALLY_ALREADYENEMY;
						break;
					case 949:
						errCode = ProtoCmd.ErrorCode.ALLY_ISNOFUN;
						break;
					case 950:
						errCode = ProtoCmd.ErrorCode.ALLY_APPLYED;
						break;
					case 951:
						errCode = ProtoCmd.ErrorCode.ALLY_APPLYERR;
						break;
					case 952:
						errCode = ProtoCmd.ErrorCode.ALLY_ISFUN;
						break;
					case 960:
						errCode = ProtoCmd.ErrorCode.AC_ITEMNULL;
						break;
					case 961:
						errCode = ProtoCmd.ErrorCode.AC_NOTEMPLATEID;
						break;
					case 962:
						errCode = ProtoCmd.ErrorCode.AC_NOTIME;
						break;
					case 963:
						errCode = ProtoCmd.ErrorCode.AC_NOEXCHANGETIME;
						break;
					case 964:
						errCode = ProtoCmd.ErrorCode.ITEM_IS_BINDUSE_SELL_ERROR;
						break;
					case 965:
						errCode = ProtoCmd.ErrorCode.AC_ITEMRIGHT;
						break;
					case 966:
						errCode = ProtoCmd.ErrorCode.AC_ITEMCANNOT_EXCHANGE;
						break;
					case 980:
						errCode = ProtoCmd.ErrorCode.ERR_MOUNTSPEED_FALSE;
						break;
					case 981:
						errCode = ProtoCmd.ErrorCode.ERR_MOUNT_ISMAX;
						break;
					case 982:
						errCode = ProtoCmd.ErrorCode.ERR_MOUNT_COST;
						break;
					case 983:
						errCode = ProtoCmd.ErrorCode.ERR_MOUNT_FAILED;
						break;
					case 990:
						errCode = ProtoCmd.ErrorCode.HITRO_ERR;
						break;
					case 991:
						errCode = ProtoCmd.ErrorCode.ERR_MISSNOTCOMPLETION;
						break;
					case 1000:
						errCode = ProtoCmd.ErrorCode.MAPROLLBACKEDWITHERR;
						break;
					case 1001:
						errCode = ProtoCmd.ErrorCode.LASTMAERR_AREA;
						break;
					case 1011:
						errCode = ProtoCmd.ErrorCode.ERR_CANNOTABANDONED;
						break;
					case 1012:
						errCode = ProtoCmd.ErrorCode.ERR_MSVN;
						break;
					case 1013:
						errCode = ProtoCmd.ErrorCode.ERR_MAVN;
						break;
					case 1014:
						errCode = ProtoCmd.ErrorCode.ERR_NOEXITSMAP;
						break;
					case 1020:
						errCode = ProtoCmd.ErrorCode.CSTRSORCAST_EXITSROLE;
						break;
					case 1021:
						errCode = ProtoCmd.ErrorCode.CSTRSORCAST_EXITSROLEBAD;
						break;
					case 1022:
						errCode = ProtoCmd.ErrorCode.CSTRSORCAST_OUTRESTRAIN;
						break;
					case 1023:
						errCode = ProtoCmd.ErrorCode.CSTRSORCAST_CANTFIND;
						break;
					case 1024:
						errCode = ProtoCmd.ErrorCode.CSTRSORCAST_AVAILABLESMN;
						break;
					case 1025:
						errCode = ProtoCmd.ErrorCode.CSTRSORCAST_GOONSUITFORS;
						break;
					case 1026:
						errCode = ProtoCmd.ErrorCode.CSTRSORCAST_NOFIRENC;
						break;
					case 1027:
						errCode = ProtoCmd.ErrorCode.CSTRSORCAST_FULLENERGY;
						break;
					case 1028:
						errCode = ProtoCmd.ErrorCode.CSTRSORCAST_NOENOUGHEN;
						break;
					case 1029:
						errCode = ProtoCmd.ErrorCode.CSTRSORCAST_NOWORKED;
						break;
					case 1030:
						errCode = ProtoCmd.ErrorCode.CSTRSORCAST_GOONRES;
						break;
					case 1031:
						errCode = ProtoCmd.ErrorCode.CSTRSORCAST_ACCOUNTNOEXITS;
						break;
					case 1032:
						errCode = ProtoCmd.ErrorCode.CSTRSORCAST_CONSUMELIMIT;
						break;
					case 1033:
						errCode = ProtoCmd.ErrorCode.CSTRSORCAST_TIMELIMIT;
						break;
					case 1034:
						errCode = ProtoCmd.ErrorCode.CSTRSORCAST_ACCOUNTWRONG;
						break;
					case 1035:
						errCode = ProtoCmd.ErrorCode.CSTRSORCAST_OUTMIN;
						break;
					case 1036:
						errCode = ProtoCmd.ErrorCode.CSTRSORCAST_SAMETEAM;
						break;
					case 1037:
						errCode = ProtoCmd.ErrorCode.CSTRSORCAST_ASSIGNED;
						break;
					case 1038:
						errCode = ProtoCmd.ErrorCode.CSTRSORCAST_EQUIPNOTEMPTY;
						break;
					case 1039:
						errCode = ProtoCmd.ErrorCode.CSTRSORCAST_NOTOPENWING;
						break;
					case 1040:
						errCode = ProtoCmd.ErrorCode.CSTRSORCAST_OPENWING;
						break;
					case 1041:
						errCode = ProtoCmd.ErrorCode.CSTRSORCAST_HADWINGITEM;
						break;
					case 1042:
						errCode = ProtoCmd.ErrorCode.CSTRSORCAST_PATCHLEVELFALSE;
						break;
					case 1043:
						errCode = ProtoCmd.ErrorCode.CSTRSORCAST_WINGLEVELCAN;
						break;
					case 1044:
						errCode = ProtoCmd.ErrorCode.CSTR_ORCAST_CONTRIBUTION_ERR;
						break;
					case 1045:
						errCode = ProtoCmd.ErrorCode.CSTR_ORCAST_PERMISSION_ERR;
						break;
					case 1046:
						errCode = ProtoCmd.ErrorCode.CSTR_SORCAST_FIVE_TIMES;
						break;
					case 1047:
						errCode = ProtoCmd.ErrorCode.CSTR_SORCAST_API;
						break;
					case 1048:
						errCode = ProtoCmd.ErrorCode.CSTR_SORCAST_EQUIPADD;
						break;
					case 1049:
						errCode = ProtoCmd.ErrorCode.CSTR_SORCAST_LUCKY_ERR;
						break;
					case 1050:
						errCode = ProtoCmd.ErrorCode.CSTRSORCAST_DES;
						break;
					case 7785:
						errCode = ProtoCmd.ErrorCode.ERR_PARSE;
						break;
					case 1101:
						errCode = ProtoCmd.ErrorCode.ERR_CISHAMAX;
						break;
					case 1102:
						errCode = ProtoCmd.ErrorCode.ERR_CISHAMAXDAY;
						break;
					case 1103:
						errCode = ProtoCmd.ErrorCode.ERR_CISHAMAXWEEK;
						break;
					case 1104:
						errCode = ProtoCmd.ErrorCode.ERR_CISHAMAXMONTH;
						break;
					case 1105:
						errCode = ProtoCmd.ErrorCode.ERR_CISHGETITEMTYPE;
						break;
					case 1201:
						errCode = ProtoCmd.ErrorCode.SENCETEMPLATE_ERR;
						break;
					case 1202:
						errCode = ProtoCmd.ErrorCode.SENCE_MONSTER_ERR;
						break;
					case 1205:
						errCode = ProtoCmd.ErrorCode.SENCEPATCHDOING_ERR;
						break;
					case 1301:
						errCode = ProtoCmd.ErrorCode.CST_ALLSYMBOL_DROPED;
						break;
					case 1302:
						errCode = ProtoCmd.ErrorCode.CST_DROPAFTERMAIL;
						break;
					case 1321:
						errCode = ProtoCmd.ErrorCode.ERR_ACTIVITYMAPAREA;
						break;
					case 1331:
						errCode = ProtoCmd.ErrorCode.CST_MOUNTISOPEN;
						break;
					case 1332:
						errCode = ProtoCmd.ErrorCode.CST_RIDINGONTILT;
						break;
					case 1333:
						errCode = ProtoCmd.ErrorCode.CST_NOMOUNT;
						break;
					case 1334:
						errCode = ProtoCmd.ErrorCode.CST_MOUNTSKILLING;
						break;
					case 1335:
						errCode = ProtoCmd.ErrorCode.CST_NOCLIMBING;
						break;
					case 1336:
						errCode = ProtoCmd.ErrorCode.CST_SKILLNOTTONE;
						break;
					case 1337:
						errCode = ProtoCmd.ErrorCode.CST_MOUNTNOING;
						break;
					case 1338:
						errCode = ProtoCmd.ErrorCode.CST_RIDING;
						break;
					case 1339:
						errCode = ProtoCmd.ErrorCode.CST_NOSUPPORT_RIDING;
						break;
					case 1341:
						errCode = ProtoCmd.ErrorCode.CST_MOUNTSKILLING1;
						break;
					case 1342:
						errCode = ProtoCmd.ErrorCode.CST_NOUSEMOUNT;
						break;
					case 1343:
						errCode = ProtoCmd.ErrorCode.CST_NOUPONBLOCK;
						break;
					case 1344:
						errCode = ProtoCmd.ErrorCode.CST_NOUPONREGION;
						break;
					case 1350:
						errCode = ProtoCmd.ErrorCode.CST_ULTIMATE_MANY;
						break;
					case 1351:
						errCode = ProtoCmd.ErrorCode.CST_ULTIMATE_FULL;
						break;
					case 1352:
						errCode = ProtoCmd.ErrorCode.CST_JENGRY_MOUNTCOLING;
						break;
					case 1353:
						errCode = ProtoCmd.ErrorCode.CST_ULTIMATE_NOT_EXSIT;
						break;
					case 1360:
						errCode = ProtoCmd.ErrorCode.CST_GIANT_ERR;
						break;
					case 1361:
						errCode = ProtoCmd.ErrorCode.CST_GIANT_NULL_ERR;
						break;
					case 1362:
						errCode = ProtoCmd.ErrorCode.CST_ENTRUST_LEVEL_LESS;
						break;
					case 1363:
						errCode = ProtoCmd.ErrorCode.CST_ENTRUST_HAS_MISSION;
						break;
					case 1364:
						errCode = ProtoCmd.ErrorCode.CST_ENTRUST_NOT_EXIST_MISSION;
						break;
					case 1365:
						errCode = ProtoCmd.ErrorCode.CST_ENTRUST_HAS_MISSION_OTHRE;
						break;
					case 1366:
						errCode = ProtoCmd.ErrorCode.CST_ENTRUST_MISSION_OTHRE_DELETE;
						break;
					case 1367:
						errCode = ProtoCmd.ErrorCode.CST_ENTRUST_MISSION_OTHRE_NOT_START;
						break;
					case 1370:
						errCode = ProtoCmd.ErrorCode.CST_ENTRUST_MISSION_OTHRE_NOT_FAST;
						break;
					case 1371:
						errCode = ProtoCmd.ErrorCode.CST_ENTRUST_MISSION_NOT_REWARD;
						break;
					case 1372:
						errCode = ProtoCmd.ErrorCode.CST_ENTRUST_STATE_ERR;
						break;
					case 1373:
						errCode = ProtoCmd.ErrorCode.CST_ENTRUST_VIP_FULL_DAILY;
						break;
					case 1374:
						errCode = ProtoCmd.ErrorCode.CST_ENTRUST_NOT_TASK_ACCEPT;
						break;
					case 1375:
						errCode = ProtoCmd.ErrorCode.CST_ENTRUST_TASK_ALL_COMPLETE;
						break;
					case 1376:
						errCode = ProtoCmd.ErrorCode.CST_ENTRUST_NOT_EVENT;
						break;
					case 1377:
						errCode = ProtoCmd.ErrorCode.CST_ENTRUST_TASK_THINGS;
						break;
					case 1378:
						errCode = ProtoCmd.ErrorCode.CST_ENTRUST_BABY_SATORI;
						break;
					case 1380:
						errCode = ProtoCmd.ErrorCode.CST_CLIMB_ALREADY_COMPLETE;
						break;
					case 1381:
						errCode = ProtoCmd.ErrorCode.CST_CLIMB_NOT_PASS;
						break;
					case 1382:
						errCode = ProtoCmd.ErrorCode.CST_CLIMB_ALREADY_PASS;
						break;
					case 1383:
						errCode = ProtoCmd.ErrorCode.CST_CLIMB_ALL_PASS;
						break;
					case 1384:
						errCode = ProtoCmd.ErrorCode.CST_CLIMB_DONT_REWARD;
						break;
					case 1385:
						errCode = ProtoCmd.ErrorCode.CST_CLIMB_NOT_CAN_CHALLENGE;
						break;
					case 1386:
						errCode = ProtoCmd.ErrorCode.CST_CLIMB_MAX_PASS;
						break;
					case 1387:
						errCode = ProtoCmd.ErrorCode.CST_CLIMB_TASK_FAIL_ERROR;
						break;
					case 1388:
						errCode = ProtoCmd.ErrorCode.CST_CLIMB_CONSUME_ERR;
						break;
					case 1389:
						errCode = ProtoCmd.ErrorCode.CST_CLIMB_GOLD_ERR;
						break;
					case 1390:
						errCode = ProtoCmd.ErrorCode.CST_CAN_NOT_WORK;
						break;
					case 1391:
						errCode = ProtoCmd.ErrorCode.CST_NOT_TOWERSTATE;
						break;
					case 1392:
						errCode = ProtoCmd.ErrorCode.CST_NOT_THE_FLOOR;
						break;
					case 1393:
						errCode = ProtoCmd.ErrorCode.CST_TOWER_ERR_FLOORREWARD;
						break;
					case 1394:
						errCode = ProtoCmd.ErrorCode.CST_BABY_TOO_LOW;
						break;
					case 1400:
						errCode = ProtoCmd.ErrorCode.ERR_WARBEGINREAD;
						break;
					case 1401:
						errCode = ProtoCmd.ErrorCode.ERR_WARBEGINEXECUTE;
						break;
					case 1402:
						errCode = ProtoCmd.ErrorCode.ERR_HOLD;
						break;
					case 1410:
						errCode = ProtoCmd.ErrorCode.ERR_CONVOY;
						break;
					case 1411:
						errCode = ProtoCmd.ErrorCode.ERR_CONVOYBEGIN;
						break;
					case 1450:
						errCode = ProtoCmd.ErrorCode.CLT_HALL_OF_FAME_NOT_OPEN;
						break;
					case 1471:
						errCode = ProtoCmd.ErrorCode.CLT_SHENLONG_BEGIN_ERR;
						break;
					case 1500:
						errCode = ProtoCmd.ErrorCode.SQL_ERROR;
						break;
					case 1551:
						errCode = ProtoCmd.ErrorCode.CLT_DEIFY_ERR_SILVER;
						break;
					case 1561:
						errCode = ProtoCmd.ErrorCode.ERR_ROLEFORTUNERANKERR;
						break;
					case 1562:
						errCode = ProtoCmd.ErrorCode.ERR_ROLECOOLDOWNERR;
						break;
					case 1563:
						errCode = ProtoCmd.ErrorCode.ERR_ROLEFORTUNEEND;
						break;
					case 1570:
						errCode = ProtoCmd.ErrorCode.CPTCMB_POOL_ABSENCE;
						break;
					case 1571:
						errCode = ProtoCmd.ErrorCode.CPTCMB_IN_WAIT;
						break;
					case 1572:
						errCode = ProtoCmd.ErrorCode.CPTCMB_OP_CON_OFTEN;
						break;
					case 1573:
						errCode = ProtoCmd.ErrorCode.CPTCMB_ABSENCE;
						break;
					case 1574:
						errCode = ProtoCmd.ErrorCode.CPTCMB_IN_CONSIGN;
						break;
					case 1575:
						errCode = ProtoCmd.ErrorCode.CPTCMB_QUEUE_NOENOUGH;
						break;
					case 1576:
						errCode = ProtoCmd.ErrorCode.CPTCMB_LEVE_NOENOUGH;
						break;
					case 1577:
						errCode = ProtoCmd.ErrorCode.CPTCMB_POOL_FULL;
						break;
					case 1578:
						errCode = ProtoCmd.ErrorCode.CPTCMB_IN_OPEN_NOTCON;
						break;
					case 1579:
						errCode = ProtoCmd.ErrorCode.CPTCMB_IN_BATTLE;
						break;
					case 1580:
						errCode = ProtoCmd.ErrorCode.CPTCMB_OP_NO_QUEUE;
						break;
					case 1581:
						errCode = ProtoCmd.ErrorCode.CPTCMB_NO_CONSIGN;
						break;
					case 1582:
						errCode = ProtoCmd.ErrorCode.CPTCMB_NO_MPVE;
						break;
					case 1583:
						errCode = ProtoCmd.ErrorCode.CPTCMB_NO_REWARD;
						break;
					case 1584:
						errCode = ProtoCmd.ErrorCode.CPTCMB_NO_SKILL2;
						break;
					case 1585:
						errCode = ProtoCmd.ErrorCode.CPTCMB_NO_OPEN_SPRINT;
						break;
					case 1586:
						errCode = ProtoCmd.ErrorCode.CPTCMB_NO_ENOUGH_SP;
						break;
					case 1587:
						errCode = ProtoCmd.ErrorCode.CPTCMB_NO_FIND_SP;
						break;
					case 1588:
						errCode = ProtoCmd.ErrorCode.CPTCMB_LEVE_CANT_ZJTY;
						break;
					case 1589:
						errCode = ProtoCmd.ErrorCode.CPTCMB_NOT_UPGEAR;
						break;
					// An unmapped number is reported through the reader as an enum error, which
					// aborts reading this message. a.errCode keeps its previous value in that
					// case.
					default:
						b.ThrowEnumException(typeof(ProtoCmd.ErrorCode), enumValue);
						break;
				}
				// If field 3 appears more than once, the last valid value wins.
				a.errCode = errCode;
				continue;
			}
			else if (object.ReferenceEquals(a, null)) {
				ProtoCmd.ChatOpenPrivateWndClientCmd obj4 = new ProtoCmd.ChatOpenPrivateWndClientCmd();
				ProtoBuf.ProtoReader.NoteObject(obj4, b);
				a = obj4;
			}
			// Any field number other than 1 to 3 is kept as extension data on the message rather
			// than dropped, which also moves the reader past its payload.
			b.AppendExtensionData(a);
		}
		// An empty message, or a stream with no fields at all, still yields a default instance
		// instead of null.
		if (object.ReferenceEquals(a, null)) {
			ProtoCmd.ChatOpenPrivateWndClientCmd obj5 = new ProtoCmd.ChatOpenPrivateWndClientCmd();
			ProtoBuf.ProtoReader.NoteObject(obj5, b);
			a = obj5;
		}
		return a;
	}
}
