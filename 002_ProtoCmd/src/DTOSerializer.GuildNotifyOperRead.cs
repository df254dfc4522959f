/*
 * Decodes one protobuf-encoded NotifyOperGuildClientCmd for DTOSerializer, a protobuf-net
 * TypeModel, by pulling field headers from a ProtoReader until the message ends. Field 1 goes
 * straight into oper_type. Field 2 is read as a raw integer and passed through a large switch that
 * picks a ProtoCmd.ErrorCode member before it is stored in ret. Any other field number is kept on
 * the object as extension data. The target object is created only when first needed and is
 * registered with the reader as soon as it exists. A field 2 value with no matching case stops the
 * whole decode with an exception.
 */
using ProtoBuf;
using ProtoBuf.Meta;

using System;

public sealed partial class DTOSerializer : TypeModel {
  /// <summary>
  /// Decodes one NotifyOperGuildClientCmd from the reader. The instance argument may be null, and
  /// the object is then created only when the first field arrives or at the end. The method never
  /// returns null: an empty message still yields a new object. If the result code is unknown, the
  /// method throws and returns nothing.
  /// </summary>
  private static global::ProtoCmd.NotifyOperGuildClientCmd Read(global::ProtoCmd.NotifyOperGuildClientCmd instance, ProtoBuf.ProtoReader reader) {
    // This holds the decoded result code between the mapping switch and the assignment to
    // instance.ret. The default value is only a starting point for the compiler: every path that
    // reaches the assignment sets ret first.
    global::ProtoCmd.ErrorCode ret = default(global::ProtoCmd.ErrorCode);
    // Holds the field number from the latest header. ReadFieldHeader also records the wire type of
    // that field, and the ReadInt32 calls below decode according to it. A return of 0 marks the
    // end of the current message and ends the loop. Any positive number enters the switch. The
    // variable is declared outside the loop because the while condition both assigns and tests it
    // on every pass.
    int num;
    // Field 1 = oper_type
    // Field 2 = ret
    while ((num = reader.ReadFieldHeader()) > 0) {
      // Dispatch is by field number only, so fields may arrive in any order and each may appear
      // zero, one or several times. Example: the bytes 08 05 10 0E carry tag 8 (field 1, varint)
      // with value 5, then tag 16 (field 2, varint) with value 14. oper_type becomes 5 and ret
      // becomes ERR_MUTI_LOGIN. A field 3 varint would carry tag 0x18, match neither case, and
      // leave the switch toward the extension-data handling below it.
      switch (num) {
        // A repeated field 1 overwrites the earlier oper_type, so the last value on the wire is
        // kept. If field 1 arrives before a field 2 whose value has no case, oper_type is already
        // written when the exception is raised. A caller-supplied instance therefore keeps the new
        // oper_type even though the decode as a whole failed.
        case 1: {
          // The object is created lazily on the first field seen, whichever it is. NoteObject
          // registers it with the reader for reference tracking, so it must run right after
          // construction and before any nested read.
          if (instance == null) {
            // The parameterless constructor is the only way this method builds a
            // NotifyOperGuildClientCmd. The same guarded block appears on every creation path, so
            // whichever path runs first creates the object and every later path sees it as
            // non-null.
            instance = new global::ProtoCmd.NotifyOperGuildClientCmd();
            // Because both lines sit behind the same null check, each call notes its object once,
            // however many fields follow.
            ProtoReader.NoteObject(instance, reader);
          }
          // oper_type is read as a raw Int32 and stored with no range check, unlike ret. Any value
          // the server sends is accepted here.
          instance.oper_type = reader.ReadInt32();
          // continue skips the extension-data handling below, so known fields are not also stored
          // as unknown data.
          continue;
        }
        // Field 2 is handled in two stages: the integer is decoded first and then checked against
        // the switch. The instance is written only after both succeed, so a rejected value leaves
        // the previous ret in place on a caller-supplied object.
        case 2: {
          // This is the same lazy creation as for field 1. Either field may arrive first, or only
          // one of them may arrive.
          if (instance == null) {
            // When field 2 is the first field in the message, the object is created here instead
            // of in case 1. A later field 1 then finds it non-null and only sets oper_type.
            instance = new global::ProtoCmd.NotifyOperGuildClientCmd();
            ProtoReader.NoteObject(instance, reader);
          }
          // Kept as a plain Int32 so the switch compares raw wire numbers. The case labels are
          // wire values, and an ErrorCode is obtained only by naming a member in the matching
          // case, never by converting the integer.
          global::System.Int32 enumval_2;
          // Negative values can occur. A protobuf int32 of -1 is sent as a ten-byte varint and
          // comes back here as -1. No case label is negative, so every negative value ends in the
          // default branch and throws. The whole varint is consumed before the switch runs, so no
          // case has to advance the reader.
          enumval_2 = reader.ReadInt32();
          // This maps the wire integer to the ErrorCode member by explicit value, one case per
          // known code. Values are not cast directly, so only listed numbers are accepted.
          // Example: wire 3 gives ERR_GUILD_NOGUILD, and wire 39 has no case, so it throws.
          switch (enumval_2) {
            // Wire 0 maps to ERR_GUILD_SUCCESS. A zero on the wire is therefore an accepted,
            // explicit result code, not an error.
            case 0: ret = global::ProtoCmd.ErrorCode.ERR_SUCCESS; break;
            // Cases 0 through 38 form an unbroken run, so every wire value in that span is
            // accepted. Trace for wire 14: the switch selects ERR_MUTI_LOGIN, break leaves the
            // inner switch, instance.ret receives the value, and continue goes back to read the
            // next header.
            case 1: ret = global::ProtoCmd.ErrorCode.ERR_UNKNOWN; break;
            case 2: ret = global::ProtoCmd.ErrorCode.ERR_VERIFY_FAIL; break;
            case 3: ret = global::ProtoCmd.ErrorCode.ERR_CHECKNAME_INVALID; break;
            case 4: ret = global::ProtoCmd.ErrorCode.ERR_CREATECHAR_DB; break;
            case 5: ret = global::ProtoCmd.ErrorCode.ERR_APPPLCHECK_CONN; break;
            case 6: ret = global::ProtoCmd.ErrorCode.ERR_APPPLCHECK_INVALID; break;
            case 7: ret = global::ProtoCmd.ErrorCode.ERR_APPPLINVOICE_INVALID; break;
            case 8: ret = global::ProtoCmd.ErrorCode.ERR_APPPLINVOICE_DEALING; break;
            case 9: ret = global::ProtoCmd.ErrorCode.ERR_CHANGENAME_CD; break;
            case 10: ret = global::ProtoCmd.ErrorCode.ERR_APPNOT_SUPPORT; break;
            case 11: ret = global::ProtoCmd.ErrorCode.ERR_SERVER_OPEN_INTERNAL; break;
            // Each case only assigns ret and breaks. No case touches the instance or the reader,
            // so adding, removing or reordering cases cannot change how many bytes are consumed.
            // It changes only which wire numbers are accepted and which member each one selects.
            case 12: ret = global::ProtoCmd.ErrorCode.ERR_GAME_VERSION; break;
            case 13: ret = global::ProtoCmd.ErrorCode.ERR_GAME_PASSWD; break;
            case 14: ret = global::ProtoCmd.ErrorCode.ERR_MUTI_LOGIN; break;
            case 15: ret = global::ProtoCmd.ErrorCode.ERR_MUTI_NAME; break;
            case 16: ret = global::ProtoCmd.ErrorCode.ERR_NOGAMESERVER; break;
            case 17: ret = global::ProtoCmd.ErrorCode.ERR_NOFINDSERVER; break;
            case 18: ret = global::ProtoCmd.ErrorCode.ERR_ACCESSNOSTART; break;
            case 19: ret = global::ProtoCmd.ErrorCode.ERR_USERMAX; break;
            case 20: ret = global::ProtoCmd.ErrorCode.ERR_CDKEY_INVALID; break;
            case 21: ret = global::ProtoCmd.ErrorCode.ERR_CDKEY_USED; break;
            case 22: ret = global::ProtoCmd.ErrorCode.ERR_ACCESS_NOT_EXISTS; break;
            case 23: ret = global::ProtoCmd.ErrorCode.ERR_ACCESS_HAS_LOGIN; break;
            case 24: ret = global::ProtoCmd.ErrorCode.ERR_ACCESS_TIME_OUT; break;
            case 25: ret = global::ProtoCmd.ErrorCode.ERR_NAME_TOOLONG; break;
            case 26: ret = global::ProtoCmd.ErrorCode.ERR_ORDER_INVALID; break;
            case 27: ret = global::ProtoCmd.ErrorCode.ERR_DB_ERROR; break;
            case 28: ret = global::ProtoCmd.ErrorCode.ERR_CHANGENAME_NOCARD; break;
            case 29: ret = global::ProtoCmd.ErrorCode.ERR_CHANGENAME_EXISTED; break;
            case 30: ret = global::ProtoCmd.ErrorCode.ERR_COMM_GOLDNOTENOUGH; break;
            case 31: ret = global::ProtoCmd.ErrorCode.ERR_COMM_DIAMONDNOTENOUGH; break;
            case 32: ret = global::ProtoCmd.ErrorCode.ERR_COMM_TABLE; break;
            case 33: ret = global::ProtoCmd.ErrorCode.ERR_COMM_ITEMNOTENOUGH; break;
            case 34: ret = global::ProtoCmd.ErrorCode.ERR_COMM_PLAYER_INVALID; break;
            case 35: ret = global::ProtoCmd.ErrorCode.ERR_COMM_PROTO_PRASE; break;
            case 36: ret = global::ProtoCmd.ErrorCode.ERR_COMM_PVP_SCORE_NOT_ENOUGH; break;
            case 37: ret = global::ProtoCmd.ErrorCode.ERR_COMM_NUM_ERR; break;
            case 38: ret = global::ProtoCmd.ErrorCode.ERR_COMM_WISH_SCORE_NOT_ENOUGH; break;
            // There is no case 39. Codes jump from 38 to 40.
            case 40: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_ADVANCElEVELLIMIT; break;
            // Values 40 to 81 are mapped with no break in the sequence. Wire 59 selects
            // ERR_ITEM_PACKFULL, and wire 81 selects ERR_ITEM_CANOTMERGE, the last value before
            // the next hole.
            case 41: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_NOAGATE; break;
            case 42: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_LOCK_ERR; break;
            case 43: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_IS_NOT_AGATE; break;
            case 44: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_STONELEVELLIMIT; break;
            case 45: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_REPLACESAMESTONE; break;
            case 46: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_REPLACESAMERUNE; break;
            case 47: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_SAMERUNETYPE; break;
            case 48: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_HOLENORUNE; break;
            case 49: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_NOPART; break;
            case 50: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_FAIL; break;
            case 51: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_NOTEXIST; break;
            case 52: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_NOTINPACK; break;
            case 53: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_NOTEQUIP; break;
            case 54: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_NOTENOUGH; break;
            case 55: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_NOTREACHLEVEL; break;
            case 56: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_ISLOCKED; break;
            case 57: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_MATERIALNOTENOUGH; break;
            case 58: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_INEQUIPPACK; break;
            case 59: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_PACKFULL; break;
            case 60: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_CANOTADVANCE; break;
            case 61: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_QUALITYLIMIT; break;
            case 62: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_USE_ERRSTATE; break;
            case 63: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_NOTSTONE; break;
            case 64: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_HOLEDISENABLE; break;
            case 65: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_HOLENOSTONE; break;
            case 66: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_HOLEHASSTONE; break;
            case 67: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_HOLEIDERR; break;
            case 68: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_STONETYPEERR; break;
            case 69: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_HOLENOTMAKED; break;
            case 70: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_USE_NOTAR; break;
            case 71: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_USE_TOOFAR; break;
            case 72: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_STRENGTHENLIMIT; break;
            case 73: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_NOTWING; break;
            case 74: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_EQUIPROLEERR; break;
            case 75: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_SAMESTONETYPE; break;
            case 76: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_CANNOTFUSE; break;
            case 77: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_MONEYLIMIT; break;
            case 78: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_MONEYNOTENOUGH; break;
            case 79: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_ERRCONFIGDATA; break;
            case 80: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_NOFASHION; break;
            case 81: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_CANOTMERGE; break;
            // There is no case 82. Codes jump from 81 to 83.
            case 83: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_FASHIONCANOTDEC; break;
            // 83 through 91 form the next contiguous run. Wire 86 maps to ERR_ITEM_NOTWEAPON. Wire
            // 91 maps to ERR_EQUIPREFORM_LEVEL_ERR, which has a different prefix from its
            // neighbours but is still matched only by its number.
            case 84: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_WINGADVANCEFAIL; break;
            case 85: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_PACKFULLSENDMAIL; break;
            case 86: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_NOTWEAPON; break;
            case 87: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_WEAPON_NO_SPIRIT_STONE; break;
            case 88: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_OrderLimit; break;
            case 89: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_Lock; break;
            case 90: ret = global::ProtoCmd.ErrorCode.ERR_ITEM_REFORM_ATTR_MAX; break;
            case 91: ret = global::ProtoCmd.ErrorCode.ERR_EQUIPREFORM_LEVEL_ERR; break;
            // Codes 92 to 99 are absent. The next accepted value after 91 is 100.
            case 100: ret = global::ProtoCmd.ErrorCode.ERR_SCIENCE_LEVELNOTREACHPLAYER; break;
            // Wire values 100 through 107 are mapped one by one. 107 (ERR_ARENA_FIGHT_COOLTIME)
            // ends this run, and 108 is the first number after it that reaches the default branch.
            case 101: ret = global::ProtoCmd.ErrorCode.ERR_SCIENCE_LEVELNOTREACHARC; break;
            case 102: ret = global::ProtoCmd.ErrorCode.ERR_SCIENCE_TIMECOOL; break;
            case 103: ret = global::ProtoCmd.ErrorCode.ERR_SCIENCE_GOLDNOTENOUGH; break;
            case 104: ret = global::ProtoCmd.ErrorCode.ERR_SCIENCE_CRYSTALNOTENOUGH; break;
            case 105: ret = global::ProtoCmd.ErrorCode.ERR_PRATICE_DOINGPRATICE; break;
            case 106: ret = global::ProtoCmd.ErrorCode.ERR_PRATICE_REPEAT; break;
            case 107: ret = global::ProtoCmd.ErrorCode.ERR_ARENA_FIGHT_COOLTIME; break;
            // Codes 108 to 129 are absent and throw if received.
            case 130: ret = global::ProtoCmd.ErrorCode.ERR_MAZE_GET; break;
            // 130 through 135 are all accepted. Wire 133, for instance, yields ERR_MAZE_NOTTIMES,
            // and wire 136 has no label anywhere in the switch.
            case 131: ret = global::ProtoCmd.ErrorCode.ERR_MAZE_NOTMONEY; break;
            case 132: ret = global::ProtoCmd.ErrorCode.ERR_MAZE_OVERMAXLAYER; break;
            case 133: ret = global::ProtoCmd.ErrorCode.ERR_MAZE_NOTTIMES; break;
            case 134: ret = global::ProtoCmd.ErrorCode.ERR_MAZE_NOTRESUR; break;
            case 135: ret = global::ProtoCmd.ErrorCode.ERR_MAZE_OVERCURLAYER; break;
            // Values 136 to 149 have no case and throw. Mapping resumes at 150 and runs without a
            // gap to 159, so wire 155 yields ERR_MAIL_TARGETBOXFULL.
            case 150: ret = global::ProtoCmd.ErrorCode.ERR_MAIL_UNKNOWN; break;
            case 151: ret = global::ProtoCmd.ErrorCode.ERR_MAIL_MAILNOTEXIST; break;
            case 152: ret = global::ProtoCmd.ErrorCode.ERR_MAIL_TARGETNOTEXIST; break;
            case 153: ret = global::ProtoCmd.ErrorCode.ERR_MAIL_NOCONTENT; break;
            case 154: ret = global::ProtoCmd.ErrorCode.ERR_MAIL_CONTENTTOOLONG; break;
            case 155: ret = global::ProtoCmd.ErrorCode.ERR_MAIL_TARGETBOXFULL; break;
            case 156: ret = global::ProtoCmd.ErrorCode.ERR_MAIL_NOATTACHMENT; break;
            case 157: ret = global::ProtoCmd.ErrorCode.ERR_MAIL_NOITEMEXIST; break;
            case 158: ret = global::ProtoCmd.ErrorCode.ERR_MAIL_NOMONEYTOGET; break;
            case 159: ret = global::ProtoCmd.ErrorCode.ERR_MAIL_PACKISFULL; break;
            // Codes 160 to 166 are absent, and 171, 179 and 181 to 184 are also unmapped in this
            // region.
            case 167: ret = global::ProtoCmd.ErrorCode.ERR_MAIL_PAYTIMETYPEWRONG; break;
            // Within the 167 to 180 block, wire 172 gives ERR_MAIL_ITEMCANNOTTRADE and wire 180
            // gives ERR_MAIL_TYPEWRONG. Its neighbours 179 and 181 both throw.
            case 168: ret = global::ProtoCmd.ErrorCode.ERR_MAIL_ITEMIDREPEAT; break;
            case 169: ret = global::ProtoCmd.ErrorCode.ERR_MAIL_MONEYNOTENOUGH; break;
            case 170: ret = global::ProtoCmd.ErrorCode.ERR_MAIL_ITEMNOTEXIST; break;
            case 172: ret = global::ProtoCmd.ErrorCode.ERR_MAIL_ITEMCANNOTTRADE; break;
            case 173: ret = global::ProtoCmd.ErrorCode.ERR_MAIL_PAYITEMNOPRICE; break;
            case 174: ret = global::ProtoCmd.ErrorCode.ERR_MAIL_NOTALLOWKICK; break;
            case 175: ret = global::ProtoCmd.ErrorCode.ERR_MAIL_NOTARGET; break;
            case 176: ret = global::ProtoCmd.ErrorCode.ERR_MAIL_HASATTACHMENT; break;
            case 177: ret = global::ProtoCmd.ErrorCode.ERR_MAIL_ISPROCESSING; break;
            case 178: ret = global::ProtoCmd.ErrorCode.ERR_MAIL_CANNOTSENDTOSELF; break;
            case 180: ret = global::ProtoCmd.ErrorCode.ERR_MAIL_TYPEWRONG; break;
            // 185 is a lone accepted value. The numbers from 186 to 189 have no label and reach
            // the default branch.
            case 185: ret = global::ProtoCmd.ErrorCode.ERR_COMPFURM_ALEADYLEARN; break;
            // Every value from 190 to 206 is mapped, seventeen in all. Wire 200 resolves to
            // ERR_SKILLLEARN_ROLETYPE.
            case 190: ret = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_CFGERR; break;
            case 191: ret = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_ALREADYLEARN; break;
            case 192: ret = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOENOUGHPOINT; break;
            case 193: ret = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNPRESKILL; break;
            case 194: ret = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNLASTLV; break;
            case 195: ret = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_DEFAULTSKILL; break;
            case 196: ret = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKEXP; break;
            case 197: ret = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKMONEY; break;
            case 198: ret = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKITEM; break;
            case 199: ret = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_ROLELV; break;
            case 200: ret = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_ROLETYPE; break;
            case 201: ret = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNSKILL; break;
            case 202: ret = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_ALREADYDOUBLESKILL; break;
            case 203: ret = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTDOUBLESKILL; break;
            case 204: ret = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_GENFAULT; break;
            case 205: ret = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOLEARNTIME; break;
            case 206: ret = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTENOUGHCHROMOSOME; break;
            // Codes 207 to 210 are absent.
            case 211: ret = global::ProtoCmd.ErrorCode.ERR_CHAT_UNKNOW; break;
            // 211 through 226 are contiguous. The numbers 227 to 238 are not handled anywhere in
            // this switch and throw.
            case 212: ret = global::ProtoCmd.ErrorCode.ERR_CHAT_TIMEINTERLIMIT; break;
            case 213: ret = global::ProtoCmd.ErrorCode.ERR_CHAT_CONTENTTOOLONG; break;
            case 214: ret = global::ProtoCmd.ErrorCode.ERR_CHAT_TARGETOFFLINE; break;
            case 215: ret = global::ProtoCmd.ErrorCode.ERR_CHAT_CANNOTSENDTOSELF; break;
            case 216: ret = global::ProtoCmd.ErrorCode.ERR_CHAT_BLACKLISTSELF; break;
            case 217: ret = global::ProtoCmd.ErrorCode.ERR_CHAT_BLACKLISTTARGET; break;
            case 218: ret = global::ProtoCmd.ErrorCode.ERR_CHAT_LEVTOOLOW; break;
            case 219: ret = global::ProtoCmd.ErrorCode.ERR_CHAT_MONEYNOTENOUGH; break;
            case 220: ret = global::ProtoCmd.ErrorCode.ERR_CHAT_LACKITEM; break;
            case 221: ret = global::ProtoCmd.ErrorCode.ERR_CHAT_NOTTEAM; break;
            case 222: ret = global::ProtoCmd.ErrorCode.ERR_CHAT_NOTARMY; break;
            case 223: ret = global::ProtoCmd.ErrorCode.ERR_CHAT_TARGETNOTEXIST; break;
            case 224: ret = global::ProtoCmd.ErrorCode.ERR_CHAT_NOTSOCIATY; break;
            case 225: ret = global::ProtoCmd.ErrorCode.ERR_CHAT_DISABLECHAT; break;
            case 226: ret = global::ProtoCmd.ErrorCode.ERR_CHAT_FREECOUNTLIMIT; break;
            // 240 to 245 are contiguous here. Together with 239 a few lines down and 246 onward,
            // the whole span from 239 to 267 is accepted without a hole.
            case 240: ret = global::ProtoCmd.ErrorCode.ERR_CREATE_SINGLEFB; break;
            case 241: ret = global::ProtoCmd.ErrorCode.ERR_NOFIND_SINGLEFB; break;
            case 242: ret = global::ProtoCmd.ErrorCode.ERR_BATTLEINIT_SINGLEFB; break;
            case 243: ret = global::ProtoCmd.ErrorCode.ERR_BOSSNOTKILL_SINGLEFB; break;
            case 244: ret = global::ProtoCmd.ErrorCode.ERR_LOADMAPFAILTRUE_FB; break;
            case 245: ret = global::ProtoCmd.ErrorCode.ERR_MONSTERTEAMNOFIND_FB; break;
            // Case 239 comes after 245 but still matches wire value 239. Adding a case anywhere in
            // the switch is fine as long as the number is not already used.
            case 239: ret = global::ProtoCmd.ErrorCode.ERR_RELIVE_NUM_INVALID; break;
            // Trace for wire 255: it is sent as the two-byte varint FF 01 (127 plus 1 times 128).
            // ReadInt32 returns 255, the label case 255 matches, ret becomes ERR_TEAM_NOTLEADER,
            // and after the break the value is copied to instance.ret.
            case 246: ret = global::ProtoCmd.ErrorCode.ERR_TEAM_CREATEROOM; break;
            case 247: ret = global::ProtoCmd.ErrorCode.ERR_TEAM_PASSWORD; break;
            case 248: ret = global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERLEVEL; break;
            case 249: ret = global::ProtoCmd.ErrorCode.ERR_TEAM_FINDROOM; break;
            case 250: ret = global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERBATTLE; break;
            case 251: ret = global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERINROOM; break;
            case 252: ret = global::ProtoCmd.ErrorCode.ERR_TEAM_ZHENFA; break;
            case 253: ret = global::ProtoCmd.ErrorCode.ERR_TEAM_NOTFBNUM; break;
            case 254: ret = global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTPLAN; break;
            case 255: ret = global::ProtoCmd.ErrorCode.ERR_TEAM_NOTLEADER; break;
            case 256: ret = global::ProtoCmd.ErrorCode.ERR_TEAM_FBEXIST; break;
            case 257: ret = global::ProtoCmd.ErrorCode.ERR_TEAM_NOTFINFISHPREFB; break;
            case 258: ret = global::ProtoCmd.ErrorCode.ERR_TEAM_NOTKICKPLAYER; break;
            case 259: ret = global::ProtoCmd.ErrorCode.ERR_TEAM_ROOMPLAYERFULL; break;
            case 260: ret = global::ProtoCmd.ErrorCode.ERR_TEAM_ZHENFAPOSHAVEPLAYER; break;
            case 261: ret = global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTLINE; break;
            case 262: ret = global::ProtoCmd.ErrorCode.ERR_TEAM_LEATERNOTSETOUT; break;
            case 263: ret = global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTSETOUT; break;
            // 264 and 265 select ERR_SCENE_TYPE_INVALID and ERR_INTO_SCENE_INVALID in the middle
            // of the ERR_TEAM_ run. Only the label number decides the match, so a member's prefix
            // says nothing about which wire value reaches it.
            case 264: ret = global::ProtoCmd.ErrorCode.ERR_SCENE_TYPE_INVALID; break;
            case 265: ret = global::ProtoCmd.ErrorCode.ERR_INTO_SCENE_INVALID; break;
            case 266: ret = global::ProtoCmd.ErrorCode.ERR_TEAM_LEADER_LEAVE; break;
            case 267: ret = global::ProtoCmd.ErrorCode.ERR_TEAM_MATCH_FAIL; break;
            // 280 to 283 form a four-value run. Wire 283 maps to ERR_STAGEDROP_FINISH.
            case 280: ret = global::ProtoCmd.ErrorCode.ERR_STAGEDROP_NOTMONEY; break;
            case 281: ret = global::ProtoCmd.ErrorCode.ERR_STAGEDROP_NOTITEM; break;
            case 282: ret = global::ProtoCmd.ErrorCode.ERR_STAGEDROP_ITEMEXIST; break;
            case 283: ret = global::ProtoCmd.ErrorCode.ERR_STAGEDROP_FINISH; break;
            // Codes 268 to 279 and 284 to 299 are absent.
            case 300: ret = global::ProtoCmd.ErrorCode.ERR_TASK_FINISH; break;
            // 300 through 305 all map. Wire 303 gives ERR_TASK_PACKAGEFULL, and 306 is the first
            // value after them that throws.
            case 301: ret = global::ProtoCmd.ErrorCode.ERR_TASK_FAIL; break;
            case 302: ret = global::ProtoCmd.ErrorCode.ERR_TASK_PLAYERSTATEERR; break;
            case 303: ret = global::ProtoCmd.ErrorCode.ERR_TASK_PACKAGEFULL; break;
            case 304: ret = global::ProtoCmd.ErrorCode.ERR_TASK_SELECTREVARD; break;
            case 305: ret = global::ProtoCmd.ErrorCode.ERR_TASK_MAILREWARDITEM; break;
            // Codes 306 to 339 are absent.
            case 340: ret = global::ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTSPRITE; break;
            // 340 to 344 are mapped, and the next accepted run is 361 to 369.
            case 341: ret = global::ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTPEOPLE; break;
            case 342: ret = global::ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTMONEY; break;
            case 343: ret = global::ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTSOLDIER; break;
            case 344: ret = global::ProtoCmd.ErrorCode.ERR_SOLDIERS_OVERPLAYERSOLDIERSBAL; break;
            // Wire 364 resolves to ERR_BATTLE_ANGRYNOTENOUGH. Every number from 361 to 369 has its
            // own label.
            case 361: ret = global::ProtoCmd.ErrorCode.ERR_BATTLE_UNKNOW; break;
            case 362: ret = global::ProtoCmd.ErrorCode.ERR_BATTLE_COOLTIME; break;
            case 363: ret = global::ProtoCmd.ErrorCode.ERR_BATTLE_SKILLNOEXIST; break;
            case 364: ret = global::ProtoCmd.ErrorCode.ERR_BATTLE_ANGRYNOTENOUGH; break;
            case 365: ret = global::ProtoCmd.ErrorCode.ERR_BATTLE_SKILLLOCK; break;
            case 366: ret = global::ProtoCmd.ErrorCode.ERR_BATTLE_SKILLRANGETARGET; break;
            case 367: ret = global::ProtoCmd.ErrorCode.ERR_BATTLE_INIT; break;
            case 368: ret = global::ProtoCmd.ErrorCode.ERR_BATTLE_BATTLEPOS; break;
            case 369: ret = global::ProtoCmd.ErrorCode.ERR_BATTLE_OBJNOTEXIST; break;
            // Codes 345 to 360 and 370 to 419 are absent.
            case 420: ret = global::ProtoCmd.ErrorCode.ERR_BATTLEAWARD_NOT; break;
            // 420 to 423 are accepted. Wire 423 yields ERR_BATTLEAWARD_GAINITEM.
            case 421: ret = global::ProtoCmd.ErrorCode.ERR_BATTLEAWARD_LOCAL; break;
            case 422: ret = global::ProtoCmd.ErrorCode.ERR_BATTLEAWARD_PARAM; break;
            case 423: ret = global::ProtoCmd.ErrorCode.ERR_BATTLEAWARD_GAINITEM; break;
            // Codes 424 to 439 are absent.
            case 440: ret = global::ProtoCmd.ErrorCode.ERR_MALL_NOTREACHLAYER; break;
            // 440 to 476 is one unbroken run of 37 values. ERR_AUGURY_ members at 469 to 472 and
            // at 475 sit among ERR_MALL_ members. The match is purely by number, so these mixed
            // prefixes need no special handling.
            case 441: ret = global::ProtoCmd.ErrorCode.ERR_MALL_MallTypeError; break;
            case 442: ret = global::ProtoCmd.ErrorCode.ERR_MALL_NOTGold; break;
            case 443: ret = global::ProtoCmd.ErrorCode.ERR_MALL_NOTNum; break;
            case 444: ret = global::ProtoCmd.ErrorCode.ERR_MALL_NOTDisplay; break;
            case 445: ret = global::ProtoCmd.ErrorCode.ERR_MALL_NOTVIPLevel; break;
            case 446: ret = global::ProtoCmd.ErrorCode.ERR_MALL_NOTItem; break;
            case 447: ret = global::ProtoCmd.ErrorCode.ERR_MALL_NumErr; break;
            case 448: ret = global::ProtoCmd.ErrorCode.ERR_MALL_BuyNumLimit; break;
            case 449: ret = global::ProtoCmd.ErrorCode.ERR_MALL_NoBuyNum; break;
            case 450: ret = global::ProtoCmd.ErrorCode.ERR_MALL_NoMoney; break;
            case 451: ret = global::ProtoCmd.ErrorCode.ERR_MALL_NoDiamond; break;
            case 452: ret = global::ProtoCmd.ErrorCode.ERR_MALL_NoRuneClip; break;
            case 453: ret = global::ProtoCmd.ErrorCode.ERR_MALL_RefreshNumLimit; break;
            case 454: ret = global::ProtoCmd.ErrorCode.ERR_MALL_NoCredits; break;
            case 455: ret = global::ProtoCmd.ErrorCode.ERR_MALL_NoFreeRefresh; break;
            // Example from the middle of the run: wire 460 selects ERR_MALL_RobbingLimit, and wire
            // 461 selects ERR_MALL_HasBusiness.
            case 456: ret = global::ProtoCmd.ErrorCode.ERR_MALL_IsInsure; break;
            case 457: ret = global::ProtoCmd.ErrorCode.ERR_MALL_NoBusiness; break;
            case 458: ret = global::ProtoCmd.ErrorCode.ERR_MALL_RobTimeLimit; break;
            case 459: ret = global::ProtoCmd.ErrorCode.ERR_MALL_RobbedTimesLimit; break;
            case 460: ret = global::ProtoCmd.ErrorCode.ERR_MALL_RobbingLimit; break;
            case 461: ret = global::ProtoCmd.ErrorCode.ERR_MALL_HasBusiness; break;
            case 462: ret = global::ProtoCmd.ErrorCode.ERR_MALL_BusinessTimesLimit; break;
            case 463: ret = global::ProtoCmd.ErrorCode.ERR_MALL_BusinessIsFinish; break;
            case 464: ret = global::ProtoCmd.ErrorCode.ERR_MALL_BusinessIsEnd; break;
            case 465: ret = global::ProtoCmd.ErrorCode.ERR_MALL_BusinessIsDoing; break;
            case 466: ret = global::ProtoCmd.ErrorCode.ERR_MALL_CanotRobMyself; break;
            case 467: ret = global::ProtoCmd.ErrorCode.ERR_MALL_NoRobTimes; break;
            case 468: ret = global::ProtoCmd.ErrorCode.ERR_MALL_CanotRefreshMall; break;
            case 469: ret = global::ProtoCmd.ErrorCode.ERR_AUGURY_NoAuguryCount; break;
            case 470: ret = global::ProtoCmd.ErrorCode.ERR_AUGURY_NofreeChange; break;
            case 471: ret = global::ProtoCmd.ErrorCode.ERR_AUGURY_NoReward; break;
            case 472: ret = global::ProtoCmd.ErrorCode.ERR_AUGURY_HasReward; break;
            case 473: ret = global::ProtoCmd.ErrorCode.ERR_MALL_RobCDLimit; break;
            case 474: ret = global::ProtoCmd.ErrorCode.ERR_MALL_CanRob; break;
            case 475: ret = global::ProtoCmd.ErrorCode.ERR_AUGURY_ChangeFateLimit; break;
            case 476: ret = global::ProtoCmd.ErrorCode.ERR_MALL_HaveFashion; break;
            // Codes 477 to 499 are absent.
            case 500: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NameTooLong; break;
            // 500 to 554 is unbroken, 55 values. Wire 500 is sent as the varint F4 03: 0x74 is
            // 116, plus 3 times 128 makes 500. This selects ERR_GUILD_NameTooLong.
            case 501: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_InvalidString; break;
            case 502: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GuildExist; break;
            case 503: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GuildNotExist; break;
            case 504: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GuildMemberFull; break;
            case 505: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GuildMoneyNotEnough; break;
            case 506: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GuildLvTooLow; break;
            case 507: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GuildLvFull; break;
            case 508: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyHasGuild; break;
            case 509: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyApplied; break;
            case 510: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyMember; break;
            case 511: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerLvNotReach; break;
            case 512: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerLeaveTimeLimit; break;
            case 513: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerMoneyNotEnough; break;
            case 514: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotGuildMember; break;
            case 515: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontHaveRight; break;
            case 516: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontOnline; break;
            case 517: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontApply; break;
            case 518: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontBeInvite; break;
            case 519: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotFind; break;
            case 520: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotInGuild; break;
            case 521: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_LeaderCantQuit; break;
            case 522: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CantKickOfficer; break;
            case 523: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CantKickYourself; break;
            case 524: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GuildExpNotEnough; break;
            case 525: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GuildPositionFull; break;
            case 526: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SkillLvFull; break;
            case 527: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerSkillLvFull; break;
            // Wire values 528 to 530 select the three ERR_GUILD_Mine_ members. 531 continues the
            // run with ERR_GUILD_ContributionNotEnough.
            case 528: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_Mine_NoCnt; break;
            case 529: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_Mine_NoFreeCnt; break;
            case 530: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_Mine_MaxEarnTimes; break;
            case 531: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ContributionNotEnough; break;
            case 532: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ShopNotSellItem; break;
            case 533: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ShopLvTooLow; break;
            case 534: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NotCooling; break;
            case 535: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_PromotPostionLow; break;
            case 536: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_BlessCountLimit; break;
            case 537: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_PackageFull; break;
            case 538: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_BlessNoReward; break;
            case 539: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ApplyMuch; break;
            case 540: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_TreasureCountLimit; break;
            // 541 and 542 select ERR_TREASURE_ members inside the ERR_GUILD_ run. The switch
            // treats them like any other label.
            case 541: ret = global::ProtoCmd.ErrorCode.ERR_TREASURE_NoTreasure; break;
            case 542: ret = global::ProtoCmd.ErrorCode.ERR_TREASURE_IsNotTreasure; break;
            case 543: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SIGNUP_TIME; break;
            case 544: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SIGNUP_MUTI; break;
            case 545: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_RECORD; break;
            case 546: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_MATCH; break;
            case 547: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NoBlessReward; break;
            case 548: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_VipLevelLimit; break;
            case 549: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MATCH_FAIL; break;
            case 550: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_Unknown_MineIdx; break;
            case 551: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MineStatusWrong; break;
            case 552: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MineNoneGain; break;
            case 553: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MineGainFail; break;
            case 554: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NoMineFB; break;
            // Codes 555 to 559 are absent.
            case 560: ret = global::ProtoCmd.ErrorCode.ERR_WERWOLF_PlayerLevelNotEnough; break;
            // 560 to 568 all map. Wire 564 gives ERR_WERWOLF_FAIL.
            case 561: ret = global::ProtoCmd.ErrorCode.ERR_WERWOLF_WerwolfLevelLimit; break;
            case 562: ret = global::ProtoCmd.ErrorCode.ERR_WERWOLF_ERRCONFIGDATA; break;
            case 563: ret = global::ProtoCmd.ErrorCode.ERR_WERWOLF_MaterialError; break;
            case 564: ret = global::ProtoCmd.ErrorCode.ERR_WERWOLF_FAIL; break;
            case 565: ret = global::ProtoCmd.ErrorCode.ERR_WERWOLF_NoMaterial; break;
            case 566: ret = global::ProtoCmd.ErrorCode.ERR_WERWOLF_NoMoney; break;
            case 567: ret = global::ProtoCmd.ErrorCode.ERR_WERWOLF_AlreadyTransfer; break;
            case 568: ret = global::ProtoCmd.ErrorCode.ERR_WERWOLF_ForceTransfer; break;
            // Codes 569 to 599 are absent.
            case 600: ret = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerNotExist; break;
            // 600 through 616 are accepted, with 616 listed after 619. 618 and 619 are accepted
            // too, and 617 throws.
            case 601: ret = global::ProtoCmd.ErrorCode.ERR_FRIEND_CanNotAddMeFriend; break;
            case 602: ret = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsInFriendList; break;
            case 603: ret = global::ProtoCmd.ErrorCode.ERR_FRIEND_MyFriendLimit; break;
            case 604: ret = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerFriendLimit; break;
            case 605: ret = global::ProtoCmd.ErrorCode.ERR_FRIEND_WaitForAnswer; break;
            case 606: ret = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerOffline; break;
            case 607: ret = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotFriend; break;
            case 608: ret = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsInBlacklist; break;
            case 609: ret = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotInBlacklist; break;
            case 610: ret = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsMyGuaidian; break;
            case 611: ret = global::ProtoCmd.ErrorCode.ERR_FRIEND_SameGuaidianType; break;
            case 612: ret = global::ProtoCmd.ErrorCode.ERR_FRIEND_NewsNotExist; break;
            case 613: ret = global::ProtoCmd.ErrorCode.ERR_FRIEND_GuaidianTypeNone; break;
            case 614: ret = global::ProtoCmd.ErrorCode.ERR_FRIEND_NewsIsPraised; break;
            case 615: ret = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotMyGuaidian; break;
            case 618: ret = global::ProtoCmd.ErrorCode.ERR_FRIEND_IsNotSocialProp; break;
            case 619: ret = global::ProtoCmd.ErrorCode.ERR_FRIEND_InviteLimit; break;
            // Case 616 sits after 619. Order does not matter, and 617 has no case, so it throws.
            case 616: ret = global::ProtoCmd.ErrorCode.ERR_FRIEND_SearchSuccess; break;
            // Accepted values here are 620 to 627, 630 to 639 and 640 to 642. Wire 636 selects
            // ERR_PET_Mining, and wire 628 throws.
            case 620: ret = global::ProtoCmd.ErrorCode.ERR_SPRITE_NoSprite; break;
            case 621: ret = global::ProtoCmd.ErrorCode.ERR_SPRITE_NoItemToFeed; break;
            case 622: ret = global::ProtoCmd.ErrorCode.ERR_SPRITE_NotFeedType; break;
            case 623: ret = global::ProtoCmd.ErrorCode.ERR_SPRITE_MaxIntell; break;
            case 624: ret = global::ProtoCmd.ErrorCode.ERR_SPRITE_LevelLimit; break;
            case 625: ret = global::ProtoCmd.ErrorCode.ERR_SPRITE_SpriteIsFight; break;
            case 626: ret = global::ProtoCmd.ErrorCode.ERR_SPRITE_NickNameIsNULL; break;
            case 627: ret = global::ProtoCmd.ErrorCode.ERR_SPRITE_PromoteFault; break;
            case 630: ret = global::ProtoCmd.ErrorCode.ERR_PET_NoPet; break;
            case 631: ret = global::ProtoCmd.ErrorCode.ERR_PET_CanotSoulDomesAll; break;
            case 632: ret = global::ProtoCmd.ErrorCode.ERR_PET_PetLevelLimit; break;
            case 633: ret = global::ProtoCmd.ErrorCode.ERR_PET_CfgErr; break;
            case 634: ret = global::ProtoCmd.ErrorCode.ERR_PET_NoPetSoul; break;
            case 635: ret = global::ProtoCmd.ErrorCode.ERR_PET_SoulActiveFail; break;
            case 636: ret = global::ProtoCmd.ErrorCode.ERR_PET_Mining; break;
            case 637: ret = global::ProtoCmd.ErrorCode.ERR_PET_Fighting; break;
            case 638: ret = global::ProtoCmd.ErrorCode.ERR_PET_NoMining; break;
            case 639: ret = global::ProtoCmd.ErrorCode.ERR_PET_IS_ACTIVE; break;
            case 640: ret = global::ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_NoAchievement; break;
            case 641: ret = global::ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_Finish; break;
            case 642: ret = global::ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_NotActive; break;
            // Codes 643 to 649 are absent, as are 617, 628 and 629 above.
            case 650: ret = global::ProtoCmd.ErrorCode.ERR_MARKET_itemNotExist; break;
            // 650 to 659 are unbroken. Wire 655 gives ERR_MARKET_MoneyNotEnough.
            case 651: ret = global::ProtoCmd.ErrorCode.ERR_MARKET_itemBind; break;
            case 652: ret = global::ProtoCmd.ErrorCode.ERR_MARKET_itemLocked; break;
            case 653: ret = global::ProtoCmd.ErrorCode.ERR_MARKET_AuctionGoodsNumLimit; break;
            case 654: ret = global::ProtoCmd.ErrorCode.ERR_MARKET_AuctionGoodsFail; break;
            case 655: ret = global::ProtoCmd.ErrorCode.ERR_MARKET_MoneyNotEnough; break;
            case 656: ret = global::ProtoCmd.ErrorCode.ERR_MARKET_PriceIsChanged; break;
            case 657: ret = global::ProtoCmd.ErrorCode.ERR_MARKET_SellerIsMyself; break;
            case 658: ret = global::ProtoCmd.ErrorCode.ERR_MARKET_LastBidderIsMyself; break;
            case 659: ret = global::ProtoCmd.ErrorCode.ERR_MARKET_SellTypeErr; break;
            // Codes 660 to 669, 676 to 679 and 682 to 689 are absent.
            case 670: ret = global::ProtoCmd.ErrorCode.ERR_REPUTATION_TypeErr; break;
            // 670 to 675 and 680 to 681 are accepted. After them, 690 to 707 run without a break,
            // moving from ERR_GIFT_ to ERR_SIGN_IN_ members at 700.
            case 671: ret = global::ProtoCmd.ErrorCode.ERR_REPUTATION_ReputationNotEnough; break;
            case 672: ret = global::ProtoCmd.ErrorCode.ERR_REPUTATION_ExchangeItemErr; break;
            case 673: ret = global::ProtoCmd.ErrorCode.ERR_REPUTATION_ExchangeItemNumErr; break;
            case 674: ret = global::ProtoCmd.ErrorCode.ERR_REPUTATION_ConfigFileErr; break;
            case 675: ret = global::ProtoCmd.ErrorCode.ERR_REPUTATION_AddItemErr; break;
            case 680: ret = global::ProtoCmd.ErrorCode.ERR_TITLE_TitleNotExist; break;
            case 681: ret = global::ProtoCmd.ErrorCode.ERR_TITLE_TitleNotGain; break;
            case 690: ret = global::ProtoCmd.ErrorCode.ERR_GIFT_NoGift; break;
            case 691: ret = global::ProtoCmd.ErrorCode.ERR_GIFT_GiftHasTaken; break;
            case 692: ret = global::ProtoCmd.ErrorCode.ERR_GIFT_NotActive; break;
            case 693: ret = global::ProtoCmd.ErrorCode.ERR_GIFT_PackageNoSpace; break;
            case 694: ret = global::ProtoCmd.ErrorCode.ERR_GIFT_KeyErr; break;
            case 695: ret = global::ProtoCmd.ErrorCode.ERR_GIFT_KeyTimeLimit; break;
            case 696: ret = global::ProtoCmd.ErrorCode.ERR_GIFT_KeyNotActive; break;
            case 697: ret = global::ProtoCmd.ErrorCode.ERR_GIFT_KeyHasTaken; break;
            case 698: ret = global::ProtoCmd.ErrorCode.ERR_GIFT_YouHasTakenMediaGift; break;
            case 699: ret = global::ProtoCmd.ErrorCode.ERR_GIFT_ShareFaile; break;
            case 700: ret = global::ProtoCmd.ErrorCode.ERR_SIGN_IN_SignInAlready; break;
            case 701: ret = global::ProtoCmd.ErrorCode.ERR_SIGN_IN_NoGold; break;
            case 702: ret = global::ProtoCmd.ErrorCode.ERR_SIGN_IN_CardTypeErr; break;
            case 703: ret = global::ProtoCmd.ErrorCode.ERR_SIGN_IN_NoSignIn; break;
            case 704: ret = global::ProtoCmd.ErrorCode.ERR_SIGN_IN_CardNumNotEnough; break;
            case 705: ret = global::ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuTypeErr; break;
            case 706: ret = global::ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuGiftNotActive; break;
            case 707: ret = global::ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuGiftHasTaken; break;
            // Codes 708 to 729 are absent.
            case 730: ret = global::ProtoCmd.ErrorCode.ERR_RUNE_SorceressIndexErr; break;
            // 730 through 747 are mapped, eighteen values with no gap. Wire 747 gives
            // ERR_RUNE_HoleNotEnable, and 748 throws.
            case 731: ret = global::ProtoCmd.ErrorCode.ERR_RUNE_PrayPackageLimit; break;
            case 732: ret = global::ProtoCmd.ErrorCode.ERR_RUNE_ConfigFileErr; break;
            case 733: ret = global::ProtoCmd.ErrorCode.ERR_RUNE_NoMoney; break;
            case 734: ret = global::ProtoCmd.ErrorCode.ERR_RUNE_NoRune; break;
            case 735: ret = global::ProtoCmd.ErrorCode.ERR_RUNE_RunePackageLimit; break;
            case 736: ret = global::ProtoCmd.ErrorCode.ERR_RUNE_NoMaterial; break;
            case 737: ret = global::ProtoCmd.ErrorCode.ERR_RUNE_CanotDevourSelf; break;
            case 738: ret = global::ProtoCmd.ErrorCode.ERR_RUNE_SorceressNotActivate; break;
            case 739: ret = global::ProtoCmd.ErrorCode.ERR_RUNE_SorceressIsActivate; break;
            case 740: ret = global::ProtoCmd.ErrorCode.ERR_RUNE_NotHaveContractItem; break;
            case 741: ret = global::ProtoCmd.ErrorCode.ERR_RUNE_SorceressIsEnable; break;
            case 742: ret = global::ProtoCmd.ErrorCode.ERR_RUNE_SorceressCanotEnable; break;
            case 743: ret = global::ProtoCmd.ErrorCode.ERR_RUNE_NoDiamond; break;
            case 744: ret = global::ProtoCmd.ErrorCode.ERR_RUNE_NoIntell; break;
            case 745: ret = global::ProtoCmd.ErrorCode.ERR_RUNE_RuneLevelLimit; break;
            case 746: ret = global::ProtoCmd.ErrorCode.ERR_RUNE_HoleIDErr; break;
            case 747: ret = global::ProtoCmd.ErrorCode.ERR_RUNE_HoleNotEnable; break;
            // Codes 748 to 759 are absent.
            case 760: ret = global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoStone; break;
            // 760 to 765 are accepted. Wire 765 yields ERR_SPIRIT_STONE_NoSpace.
            case 761: ret = global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_LevelLimit; break;
            case 762: ret = global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoMaterial; break;
            case 763: ret = global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_MaterialErr; break;
            case 764: ret = global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoReform; break;
            case 765: ret = global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoSpace; break;
            // Codes 766 to 799 are absent.
            case 800: ret = global::ProtoCmd.ErrorCode.ERR_ENTERFB_LEVEL_INVALID; break;
            // 800 through 816 run without a gap across ERR_ENTERFB_, ERR_AI_, ERR_INVITER_ and
            // ERR_INVITEE_ members.
            case 801: ret = global::ProtoCmd.ErrorCode.ERR_ENTERFB_POWER_INVALID; break;
            case 802: ret = global::ProtoCmd.ErrorCode.ERR_ENTERFB_UNLOCK_INVALID; break;
            case 803: ret = global::ProtoCmd.ErrorCode.ERR_ENTERFB_NUM_INVALID; break;
            case 804: ret = global::ProtoCmd.ErrorCode.ERR_ENTERFB_TIME_INVALID; break;
            case 805: ret = global::ProtoCmd.ErrorCode.ERR_ENTERFB_ID_INVALID; break;
            case 806: ret = global::ProtoCmd.ErrorCode.ERR_ENTERFB_START_INVALID; break;
            case 807: ret = global::ProtoCmd.ErrorCode.ERR_ENTERFB_NOT_TRIGGERED; break;
            case 808: ret = global::ProtoCmd.ErrorCode.ERR_ENTERFB_CD_INVALID; break;
            case 809: ret = global::ProtoCmd.ErrorCode.ERR_ENTERFB_QUEST_INVALID; break;
            case 810: ret = global::ProtoCmd.ErrorCode.ERR_AI_PLAYER_INVALID; break;
            case 811: ret = global::ProtoCmd.ErrorCode.ERR_AI_FIGHTING_INVALID; break;
            case 812: ret = global::ProtoCmd.ErrorCode.ERR_AI_READY_NUM_INVALID; break;
            case 813: ret = global::ProtoCmd.ErrorCode.ERR_AI_PVAI_FIGHT_CD; break;
            case 814: ret = global::ProtoCmd.ErrorCode.ERR_INVITER_INVALID; break;
            case 815: ret = global::ProtoCmd.ErrorCode.ERR_INVITER_IN_ROOM; break;
            case 816: ret = global::ProtoCmd.ErrorCode.ERR_INVITEE_IN_ROOM; break;
            // Codes 817 to 819, 822 to 829, 831 to 834, 839, 848 to 859 and 866 to 879 are absent.
            case 820: ret = global::ProtoCmd.ErrorCode.ERR_RECOVERSKILLLEARNTIME_NOTCDSTATUS; break;
            // Accepted in this stretch: 820, 821, 830, 835 to 838, 840 to 847 and 860 to 865. Wire
            // 838 gives ERR_TREASURECHEST_VIPLEVELTOOLOW, and wire 839 throws.
            case 821: ret = global::ProtoCmd.ErrorCode.ERR_RECOVERSKILLLEARNTIME_DIAMONDNOTENOUGH; break;
            case 830: ret = global::ProtoCmd.ErrorCode.ERR_COMPASS_NOITEMS; break;
            case 835: ret = global::ProtoCmd.ErrorCode.ERR_TREASURECHEST_INVALIDCHEST; break;
            case 836: ret = global::ProtoCmd.ErrorCode.ERR_TREASURECHEST_NOFREECNT; break;
            case 837: ret = global::ProtoCmd.ErrorCode.ERR_TREASURECHEST_CDSTATUS; break;
            case 838: ret = global::ProtoCmd.ErrorCode.ERR_TREASURECHEST_VIPLEVELTOOLOW; break;
            case 840: ret = global::ProtoCmd.ErrorCode.ERR_VIP_BUY_POWER_LIMIT; break;
            case 841: ret = global::ProtoCmd.ErrorCode.ERR_VIP_BUY_LEVEL_LIMIT; break;
            case 842: ret = global::ProtoCmd.ErrorCode.ERR_VIP_CONSUME_CLEAR_CD; break;
            case 843: ret = global::ProtoCmd.ErrorCode.ERR_VIP_PHYSICAL_MAX_LIMIT; break;
            case 844: ret = global::ProtoCmd.ErrorCode.ERR_VIP_PRAY_LEVEL_LIMIT; break;
            case 845: ret = global::ProtoCmd.ErrorCode.ERR_VIP_BUY_TYPE_INVALID; break;
            case 846: ret = global::ProtoCmd.ErrorCode.ERR_VIP_LEVEL_LIMIT; break;
            case 847: ret = global::ProtoCmd.ErrorCode.ERR_VIP_BUY_MAX; break;
            case 860: ret = global::ProtoCmd.ErrorCode.ERR_WIPE_ITEM_NOT_ENOUGH; break;
            case 861: ret = global::ProtoCmd.ErrorCode.ERR_WIPE_TYPE_INVALID; break;
            case 865: ret = global::ProtoCmd.ErrorCode.ERR_DEATHTOWER_NOREFRESHTIMES; break;
            // Case 865 comes before 862 to 864. All five values from 861 to 865 are covered.
            case 862: ret = global::ProtoCmd.ErrorCode.ERR_FB_HAS_CREATED; break;
            case 863: ret = global::ProtoCmd.ErrorCode.ERR_FB_CREATE_ROOM_FAIL; break;
            case 864: ret = global::ProtoCmd.ErrorCode.ERR_FB_JOIN_ROOM_FAIL; break;
            // 880 to 883 are accepted. Wire 882 gives ERR_PVP_CAN_NOT_FIND.
            case 880: ret = global::ProtoCmd.ErrorCode.ERR_PVP_CREATE_REPEAT; break;
            case 881: ret = global::ProtoCmd.ErrorCode.ERR_PVP_JOIN_REPEAT; break;
            case 882: ret = global::ProtoCmd.ErrorCode.ERR_PVP_CAN_NOT_FIND; break;
            case 883: ret = global::ProtoCmd.ErrorCode.ERR_PVP_CREATE_FAIL; break;
            // Codes 884 to 899 are absent.
            case 900: ret = global::ProtoCmd.ErrorCode.ERR_WING_TYPE_INVALID; break;
            // 900 to 907 are accepted. Wire 907 yields ERR_WING_STRENGHTHEN_FREE_NUM.
            case 901: ret = global::ProtoCmd.ErrorCode.ERR_WING_SWAP_INVALID; break;
            case 902: ret = global::ProtoCmd.ErrorCode.ERR_WING_LOCK_INVALID; break;
            case 903: ret = global::ProtoCmd.ErrorCode.ERR_WING_UNLOCK_MAXID_INVALID; break;
            case 904: ret = global::ProtoCmd.ErrorCode.ERR_WING_UNLOCK_PLAYER_INVALID; break;
            case 905: ret = global::ProtoCmd.ErrorCode.ERR_WING_UNLOCK_LEVEL_INVALID; break;
            case 906: ret = global::ProtoCmd.ErrorCode.ERR_WING_STRENGHTHEN_INVALID; break;
            case 907: ret = global::ProtoCmd.ErrorCode.ERR_WING_STRENGHTHEN_FREE_NUM; break;
            // Codes 908 and 909 are absent, and 921 is absent below.
            case 910: ret = global::ProtoCmd.ErrorCode.ERR_SPREAD_INVALID; break;
            // Every value from 910 through 925 is accepted except 921. Wire 920 maps to
            // ERR_SPREAD_CARD_LOCK_INVALID.
            case 911: ret = global::ProtoCmd.ErrorCode.ERR_SPREAD_NOTOPEN; break;
            case 912: ret = global::ProtoCmd.ErrorCode.ERR_SPREAD_CHIP_NOTENOUGH; break;
            case 913: ret = global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_INVALID; break;
            case 914: ret = global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_CALLED; break;
            case 915: ret = global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_UNCALLED; break;
            case 916: ret = global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_LOADED; break;
            case 917: ret = global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_UNLOADED; break;
            case 918: ret = global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_NOTMATCH; break;
            case 919: ret = global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_QUALITY_FULL; break;
            case 920: ret = global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_LOCK_INVALID; break;
            case 922: ret = global::ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_LOADED; break;
            case 923: ret = global::ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_INVALID; break;
            case 924: ret = global::ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_SLOT_INVALID; break;
            // The next label, 51003, arrives as the three-byte varint BB 8E 03: 59 plus 14 times
            // 128 plus 3 times 16384. ReadInt32 returns 51003, and the match works the same way as
            // for a one-byte code.
            case 925: ret = global::ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_FIGHTING; break;
            // The value is 51003, not a 900-range number, even though it sits among them. A switch
            // matches by value, so where a case sits changes nothing. Each number may appear only
            // once, or the switch does not compile.
            case 51003: ret = global::ProtoCmd.ErrorCode.ERR_PSYCHIC_CHALLENG_MAX_COUNT; break;
            // Codes 926 to 929 are absent.
            case 930: ret = global::ProtoCmd.ErrorCode.ERR_TRANSFORM_TRANSFORMED; break;
            // 930 to 932 are accepted. Wire 931 gives ERR_TRANSFORM_MOON_NOTFULL.
            case 931: ret = global::ProtoCmd.ErrorCode.ERR_TRANSFORM_MOON_NOTFULL; break;
            case 932: ret = global::ProtoCmd.ErrorCode.ERR_TRANSFORM_NOTFIGHTING; break;
            // Codes 933 to 939 are absent.
            case 940: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_INVALID; break;
            // 940 to 952 all map, thirteen values. These ERR_GUILD_ members are separate labels
            // from the 500-range and 1031-range ERR_GUILD_ members, so each wire number selects
            // exactly one of them.
            case 941: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SEAT_INVALID; break;
            case 942: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_PLAYER; break;
            case 943: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_STATE_INVALID; break;
            case 944: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_TIME_INVALID; break;
            case 945: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GLOBAL_NUM_INVALID; break;
            case 946: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GLOBAL_GEN_MINE_CD; break;
            case 947: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_TIME_INVALID; break;
            case 948: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_DEFEND; break;
            case 949: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_JOIN; break;
            case 950: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_ATTACK; break;
            case 951: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_HAS_NOT_START; break;
            case 952: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ATTACK_CD; break;
            // Codes 953 to 959 are absent.
            case 960: ret = global::ProtoCmd.ErrorCode.ERR_MRANK_LEVEL_FULL; break;
            // 960 to 966 all map. Wire 963 gives ERR_MRANK_STAGE_FULL.
            case 961: ret = global::ProtoCmd.ErrorCode.ERR_MRANK_LEVEL_NOT_FULL; break;
            case 962: ret = global::ProtoCmd.ErrorCode.ERR_MRANK_PRESTIGE_NOT_ENOUGH; break;
            case 963: ret = global::ProtoCmd.ErrorCode.ERR_MRANK_STAGE_FULL; break;
            case 964: ret = global::ProtoCmd.ErrorCode.ERR_MRANK_PLAYER_LEVEL_TOOLOW; break;
            case 965: ret = global::ProtoCmd.ErrorCode.ERR_MRANK_FB_NOT_PASS; break;
            case 966: ret = global::ProtoCmd.ErrorCode.ERR_MRANK_CONTRIB_NOT_ENOUGH; break;
            // Codes 967 to 979 and 984 to 989 are absent.
            case 980: ret = global::ProtoCmd.ErrorCode.ERR_ACTIVITY_NOT_EXISTS; break;
            // 980 to 983 and 990 to 991 are accepted. Wire 991 yields ERR_REWARD_TAKEN.
            case 981: ret = global::ProtoCmd.ErrorCode.ERR_ACTIVITY_NOT_ACTIVE; break;
            case 982: ret = global::ProtoCmd.ErrorCode.ERR_ACTIVITY_TAKEN; break;
            case 983: ret = global::ProtoCmd.ErrorCode.ERR_ACTIVITY_IS_END; break;
            case 990: ret = global::ProtoCmd.ErrorCode.ERR_REWARD_NOT_EXISTS; break;
            case 991: ret = global::ProtoCmd.ErrorCode.ERR_REWARD_TAKEN; break;
            // Codes 992 to 999 and 1002 to 1010 are absent.
            case 1000: ret = global::ProtoCmd.ErrorCode.ERR_LOTTERY_NO_TICKET; break;
            // 1000, 1001 and 1011 to 1014 are accepted. Wire 1012 gives ERR_INVITE_GIFT_CODE_ERR.
            case 1001: ret = global::ProtoCmd.ErrorCode.ERR_LOTTERY_NO_REWARD; break;
            case 1011: ret = global::ProtoCmd.ErrorCode.ERR_INVITE_GIFT_IS_INVITED; break;
            case 1012: ret = global::ProtoCmd.ErrorCode.ERR_INVITE_GIFT_CODE_ERR; break;
            case 1013: ret = global::ProtoCmd.ErrorCode.ERR_INVITE_GIFT_CANOT_INVITE_YOURSELF; break;
            case 1014: ret = global::ProtoCmd.ErrorCode.ERR_INVITE_GIFT_LEVEL_LIMIT; break;
            // Codes 1015 to 1019 are absent.
            case 1020: ret = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_CREATE; break;
            // 1020 to 1050 is one unbroken run of 31 values. 1020 to 1030 select ERR_PPVE_ROOM_
            // members and 1031 to 1050 select ERR_GUILD_ members.
            case 1021: ret = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_JOIN; break;
            case 1022: ret = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_LEAVE; break;
            case 1023: ret = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_FIND; break;
            case 1024: ret = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_ALL_READY; break;
            case 1025: ret = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_CANT_NOT_ENTER; break;
            case 1026: ret = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_PASSWORD_INVALID; break;
            case 1027: ret = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_FIGHT_INVALID; break;
            case 1028: ret = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_ROLE_INVALID; break;
            case 1029: ret = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_REQ_PASSWD; break;
            case 1030: ret = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_REQ_FIGHT; break;
            case 1031: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_EXISTS; break;
            case 1032: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_NOT_EXIST; break;
            case 1033: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_NUM; break;
            case 1034: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NAME_EXISTS; break;
            case 1035: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NAME_INVALID; break;
            case 1036: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_PLAYER_HAS_GUILD; break;
            case 1037: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GUILD_NOT_EXISTS; break;
            case 1038: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_POWER_NOT_ENOUGH; break;
            case 1039: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_APPLY_NOT_EXIST; break;
            case 1040: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_LEADER_LEAVE_INVALID; break;
            case 1041: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_POSITION_FULL; break;
            case 1042: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_KICK_POSITION; break;
            case 1043: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_LEADER; break;
            case 1044: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CREATE_MONEY; break;
            case 1045: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_GUILD; break;
            case 1046: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_PROTECTED_CD; break;
            case 1047: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_MONEY; break;
            case 1048: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_DIAMOND; break;
            case 1049: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_RATIO; break;
            // The label after this one, 7785, travels as the two-byte varint E9 3C: 105 plus 60
            // times 128. It is decoded and matched like any nearby value.
            case 1050: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_POSITION; break;
            // The value is 7785, outside the 1000-range block around it. It maps to a member
            // without the ERR_ prefix. Both points are taken as they stand from the enum.
            case 7785: ret = global::ProtoCmd.ErrorCode.ERR_GUEST_LOGIN; break;
            // Codes 1051 to 1100 are absent.
            case 1101: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_NOT_EXISTS; break;
            // 1101 to 1105 are accepted. Wire 1105 gives ERR_GUILD_STRONGHOLD_COOLTIME.
            case 1102: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_NOT_OWNER; break;
            case 1103: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_OWN_NUM; break;
            case 1104: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_HAS_ATTACK; break;
            case 1105: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_COOLTIME; break;
            // Codes 1106 to 1200, 1203 and 1204 are absent.
            case 1201: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_RANK_INVALID; break;
            // In this block only 1201, 1202 and 1205 are accepted, so a wire value of 1203 or 1204
            // throws.
            case 1202: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_START; break;
            case 1205: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_MEMBER_NOT_MATCH; break;
            // Codes 1206 to 1300 and 1303 to 1320 are absent.
            case 1301: ret = global::ProtoCmd.ErrorCode.ERR_CHAT_PVP_INVITEE_VALID; break;
            case 1302: ret = global::ProtoCmd.ErrorCode.ERR_CHAT_PVP_IN_TEAM; break;
            // 1321 is a single accepted value, selecting ERR_TIME_LIMITED_GIFT_NOT_EXISTS.
            case 1321: ret = global::ProtoCmd.ErrorCode.ERR_TIME_LIMITED_GIFT_NOT_EXISTS; break;
            // Codes 1322 to 1330 and 1340 are absent.
            case 1331: ret = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NO_FREE_REFRESH; break;
            // 1331 to 1339 and 1341 to 1344 are accepted, with 1340 unmapped between them. Wire
            // 1337 gives ERR_OFFER_REWARD_CD.
            case 1332: ret = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_DOING; break;
            case 1333: ret = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NOT_EXISTS; break;
            case 1334: ret = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_FINISH; break;
            case 1335: ret = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NOT_FINISH; break;
            case 1336: ret = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_CANNOT_ACCEPT; break;
            case 1337: ret = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_CD; break;
            case 1338: ret = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NUM_LIMIT; break;
            case 1339: ret = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NO_LUCK_LEAF; break;
            case 1341: ret = global::ProtoCmd.ErrorCode.ERR_WORLDBOSS_RANK_REWARD; break;
            case 1342: ret = global::ProtoCmd.ErrorCode.ERR_WORLDBOSS_LUCK_REWARD; break;
            case 1343: ret = global::ProtoCmd.ErrorCode.ERR_WORLDBOSS_RANK_REWARD_MUTI; break;
            case 1344: ret = global::ProtoCmd.ErrorCode.ERR_WORLDBOSS_LUCK_REWARD_MUTI; break;
            // Codes 1345 to 1349 and 1354 to 1359 are absent.
            case 1350: ret = global::ProtoCmd.ErrorCode.ERR_RED_PACKET_NOT_EXISTS; break;
            // 1350 to 1353 and 1360 to 1367 are accepted. Wire 1362 selects
            // ERR_MYTHICAL_ANIMAL_CAN_NOT_ACTIVE.
            case 1351: ret = global::ProtoCmd.ErrorCode.ERR_RED_PACKET_NUM_LIMIT; break;
            case 1352: ret = global::ProtoCmd.ErrorCode.ERR_RED_PACKET_NO_RED_PACKET; break;
            case 1353: ret = global::ProtoCmd.ErrorCode.ERR_RED_PACKET_GRABBED; break;
            case 1360: ret = global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_NOT_EXISTS; break;
            case 1361: ret = global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_IS_ACTIVE; break;
            case 1362: ret = global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_CAN_NOT_ACTIVE; break;
            case 1363: ret = global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_PRE_PET_ORDER_LIMIT; break;
            case 1364: ret = global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_LEVEL_LIMIT; break;
            case 1365: ret = global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_ORDER_LIMIT; break;
            case 1366: ret = global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_ORDER_MAX; break;
            case 1367: ret = global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_NEED_LEVEL; break;
            // Codes 1368, 1369 and 1379 are absent.
            case 1370: ret = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STAGENOTSAME; break;
            // 1370 to 1378 and 1380 to 1394 are accepted. Wire 1390 gives ERR_MERCENARY_MAX_LEVEL.
            case 1371: ret = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STAGEFULL; break;
            case 1372: ret = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_POSINVALID; break;
            case 1373: ret = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_TYPEINVALID; break;
            case 1374: ret = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_TYPENOTSAME; break;
            case 1375: ret = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_ADVANCEFAILED; break;
            case 1376: ret = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STRENGTHENFULL; break;
            case 1377: ret = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_ADVANCEMATERIALNOTENOUGH; break;
            case 1378: ret = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_COMPOSEMATERIALNOTENOUGH; break;
            case 1380: ret = global::ProtoCmd.ErrorCode.ERR_MERCENARY_NOT_EXISTS; break;
            case 1381: ret = global::ProtoCmd.ErrorCode.ERR_MERCENARY_STEPUP_ITEM; break;
            case 1382: ret = global::ProtoCmd.ErrorCode.ERR_MERCENARY_BIND_ITEM; break;
            case 1383: ret = global::ProtoCmd.ErrorCode.ERR_MERCENARY_BING_LEVEL; break;
            case 1384: ret = global::ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_ITEM; break;
            case 1385: ret = global::ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_FAIL; break;
            case 1386: ret = global::ProtoCmd.ErrorCode.ERR_MERCENARY_ADD_OFFLINE_EXP; break;
            case 1387: ret = global::ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_LEVEL; break;
            case 1388: ret = global::ProtoCmd.ErrorCode.ERR_MERCENARY_SAME_TYPE_HAVE; break;
            case 1389: ret = global::ProtoCmd.ErrorCode.ERR_MERCENARY_CREATE_FAIL; break;
            case 1390: ret = global::ProtoCmd.ErrorCode.ERR_MERCENARY_MAX_LEVEL; break;
            case 1391: ret = global::ProtoCmd.ErrorCode.ERR_MERCENARY_MAX_STEP; break;
            case 1392: ret = global::ProtoCmd.ErrorCode.ERR_MERCENARY_ITEM_NOT_FOUND; break;
            case 1393: ret = global::ProtoCmd.ErrorCode.ERR_MERCENARY_ITEM_NOT_ENOUGH; break;
            case 1394: ret = global::ProtoCmd.ErrorCode.ERR_MERCENARY_BATTLE_LEV; break;
            // Codes 1395 to 1399 and 1403 to 1409 are absent.
            case 1400: ret = global::ProtoCmd.ErrorCode.ERR_FLOWER_NOT_FREE; break;
            // 1400 to 1402 and 1410 to 1411 are accepted. Wire 1411 gives ERR_GEM_CUT_VALUE_LIMIT.
            case 1401: ret = global::ProtoCmd.ErrorCode.ERR_FLOWER_NO_FREE_COUNT; break;
            case 1402: ret = global::ProtoCmd.ErrorCode.ERR_FLOWER_NO_GIVE_NUM_LIMIT; break;
            case 1410: ret = global::ProtoCmd.ErrorCode.ERR_GEM_CUT_INVALID; break;
            case 1411: ret = global::ProtoCmd.ErrorCode.ERR_GEM_CUT_VALUE_LIMIT; break;
            // Only single codes are mapped between 1412 and 1569: 1450, 1471, 1500, 1551 and 1561
            // to 1563.
            case 1450: ret = global::ProtoCmd.ErrorCode.ERR_GAMETIMER_ORDER_NO_GUILD; break;
            // Wire 1471 selects ERR_WING_HAS_TRANSFORM, far from the 900-range ERR_WING_ labels.
            // Each label stands alone, so members need not be grouped by number.
            case 1471: ret = global::ProtoCmd.ErrorCode.ERR_WING_HAS_TRANSFORM; break;
            case 1500: ret = global::ProtoCmd.ErrorCode.ERR_RANK_NO_REWARD; break;
            case 1551: ret = global::ProtoCmd.ErrorCode.ERR_ACCOUNT_NULL; break;
            case 1561: ret = global::ProtoCmd.ErrorCode.ERR_TREASURE_NUM_INVALID; break;
            case 1562: ret = global::ProtoCmd.ErrorCode.ERR_TREASURE_ID_INVALID; break;
            case 1563: ret = global::ProtoCmd.ErrorCode.ERR_TREASURE_LEVEL_INVALID; break;
            // 1570 through 1589 run without a gap, twenty values, all ERR_ARES_ members. Wire 1575
            // gives ERR_ARES_CREATE_ERROR.
            case 1570: ret = global::ProtoCmd.ErrorCode.ERR_ARES_MARSFILE_ERROR; break;
            case 1571: ret = global::ProtoCmd.ErrorCode.ERR_ARES_MARS_BIZHONG_ERROR; break;
            case 1572: ret = global::ProtoCmd.ErrorCode.ERR_ARES_CREATE_LEVEL_ERROR; break;
            case 1573: ret = global::ProtoCmd.ErrorCode.ERR_ARES_CREATE_MILISTAGE_ERROR; break;
            case 1574: ret = global::ProtoCmd.ErrorCode.ERR_ARES_CREATE_PRESTIGE_ERROR; break;
            case 1575: ret = global::ProtoCmd.ErrorCode.ERR_ARES_CREATE_ERROR; break;
            case 1576: ret = global::ProtoCmd.ErrorCode.ERR_ARES_CLICK_PARAM_ERROR; break;
            case 1577: ret = global::ProtoCmd.ErrorCode.ERR_ARES_OPTTYPE_ERROR; break;
            case 1578: ret = global::ProtoCmd.ErrorCode.ERR_ARES_PRESTIGE_ERROR; break;
            case 1579: ret = global::ProtoCmd.ErrorCode.ERR_ARES_MATERIAL_ERROR; break;
            case 1580: ret = global::ProtoCmd.ErrorCode.ERR_ARES_COST_MATERIAL_ERROR; break;
            case 1581: ret = global::ProtoCmd.ErrorCode.ERR_ARES_LEVEL_ERROR; break;
            case 1582: ret = global::ProtoCmd.ErrorCode.ERR_ARES_STEPS_ERROR; break;
            case 1583: ret = global::ProtoCmd.ErrorCode.ERR_ARES_MAT_COMP_TID_ERROR; break;
            case 1584: ret = global::ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_COUNT_ERROR; break;
            case 1585: ret = global::ProtoCmd.ErrorCode.ERR_ARES_GUILD_WORSHIP_OPTTYPE_ERR; break;
            case 1586: ret = global::ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_LEVEL_ERROR; break;
            case 1587: ret = global::ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_DIAMOND_ERR; break;
            // The default branch ends with a break even though ThrowEnumException raises an
            // exception. C# forbids falling out of a switch section, and the compiler cannot tell
            // that the call never returns, so the break is needed for the code to compile.
            case 1588: ret = global::ProtoCmd.ErrorCode.ERR_ARES_GUILD_ARES_ERROR; break;
            // 1589 is the highest value in this range. Apart from 7785 and 51003, any larger code
            // throws.
            case 1589: ret = global::ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_ERR; break;
            // Any wire value without a case above lands here, including the gaps in the ranges
            // (39, 82, 92 to 99 and others). ThrowEnumException raises an exception, so decoding
            // stops and the partly filled instance is never returned. A new server code therefore
            // fails the whole message until a matching case and enum member are added.
            default: reader.ThrowEnumException(typeof(global::ProtoCmd.ErrorCode), enumval_2); break;
          }
          // This runs only after a successful mapping, so instance.ret is never set to an unmapped
          // value. If field 2 appears more than once, the last occurrence wins.
          instance.ret = ret;
          // Goes back to the while condition to read the next header and skips
          // AppendExtensionData. Reaching this point means the value matched a case, because an
          // unmatched value throws before the assignment above.
          continue;
        }
      }
      // Only field numbers other than 1 and 2 reach this point, because both known cases end in
      // continue. The instance must exist before AppendExtensionData, since the unknown field's
      // raw bytes are stored on that object.
      if (instance == null) {
        // Creating the object here for an unknown field means that a message made only of unknown
        // fields still returns a non-null instance holding their bytes.
        instance = new global::ProtoCmd.NotifyOperGuildClientCmd();
        ProtoReader.NoteObject(instance, reader);
      }
      // Unknown fields are kept as extension data instead of being dropped, so a message with
      // newer fields still decodes and keeps them.
      reader.AppendExtensionData(instance);
    }
    // This covers a message with no fields at all (ReadFieldHeader returns 0 at once). Without it
    // the method would return null for an empty payload. Callers get an object whose fields hold
    // their defaults.
    if (instance == null) {
      // NoteObject registers the new object here too, matching the other creation paths.
      instance = new global::ProtoCmd.NotifyOperGuildClientCmd();
      // If the caller passed its own instance, or any field arrived, this block is skipped and the
      // existing object is returned unchanged in identity.
      ProtoReader.NoteObject(instance, reader);
    }
    // The returned object is either the caller's instance, now filled, or the one created above.
    // Both fields keep their defaults if they were absent from the message.
    return instance;
  }
}
