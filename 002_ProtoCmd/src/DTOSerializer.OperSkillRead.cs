/*
 * Decodes one protobuf-net message from a ProtoReader into an OperSkillClientCmd, through a static
 * Read overload on a TypeModel subclass. A loop takes field headers until the reader reports none
 * are left. Field 1 is checked against two accepted numbers and stored as type. Field 2 is looked
 * up in a long switch and stored as ret. Every other field number is attached to the object as
 * extension data. Each branch creates and notes the object when it is first needed, and a final
 * check does the same for an empty message; the method uses only its locals, the reader and that
 * object.
 */
using System;
using ProtoCmd;
using ProtoBuf;
using ProtoBuf.Serializers;
using ProtoBuf.Meta;
sealed public partial class DTOSerializer : TypeModel {
    /// <summary>
    /// Reads one OperSkillClientCmd from source, merging into instance when one is passed in. Field
    /// 1 is the operation type and field 2 is the result code; any other field number is kept as
    /// extension data. If the same field appears twice, the later value wins, because each read
    /// simply assigns again.
    /// </summary>
    private static global::ProtoCmd.OperSkillClientCmd Read(global::ProtoCmd.OperSkillClientCmd instance, ProtoBuf.ProtoReader source) {
        // Holds the field number from the current header. The wire type read with it stays inside
        // the reader, and the ReadInt32 calls below rely on that stored wire type to know how the
        // value is encoded. Field numbers start at 1, so any positive result names a real field.
        int fieldNumber;
        // The while has no braces, so its body is the switch alone, and the null check written
        // under it runs once after the last header, not once per field. Trace the bytes 08 02 10
        // AC 02. The tag 0x08 is (1 << 3) | 0, meaning field 1 as a varint, so the first pass
        // takes case 1 with value 2. The tag 0x10 is (2 << 3) | 0, so the second pass takes case 2
        // with value 300. Then the reader has nothing left and the loop stops.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                // Field 1 holds the operation type. For the two bytes 08 01 this branch reads 1
                // and stores DoubleSkill, and for 08 02 it stores SwitchSkill. When a caller
                // passes in an object whose ret is already set and the message carries only field
                // 1, ret is left exactly as it was, because this branch writes type and nothing
                // else.
                case 1:
                    // The object is created lazily on the first field, so a caller-supplied
                    // instance is merged into rather than replaced. NoteObject registers the new
                    // object with the reader before its contents are read, so reference tracking
                    // can resolve it. It must run before anything else that could refer back to
                    // this object.
                    if (instance == null) { global::ProtoCmd.OperSkillClientCmd newinstance = new global::ProtoCmd.OperSkillClientCmd() ; ProtoBuf.ProtoReader.NoteObject(newinstance, source); instance = newinstance; }
                    // Read as a 32-bit varint. A value that does not fit raises an error in the
                    // reader instead of being truncated.
                    int wireValue = source.ReadInt32();
                    // This cast only gives type a definite value for the compiler. Every
                    // accepted number is assigned again below, and any other number throws, so the
                    // raw cast never reaches instance.type.
                    global::ProtoCmd.OperSkillClientCmd.Type type = (global::ProtoCmd.OperSkillClientCmd.Type)wireValue;
                    // Only 1 (Use) and 2 (AddExp) are accepted. Zero, negatives and any other
                    // value throw, so a message carrying field 1 can never leave type outside
                    // these two members.
                    switch (wireValue)
                    {
                        // Wire number 1 is bound to the member by its name, not by the member's
                        // numeric value. Renumbering DoubleSkill inside the enum would therefore
                        // not change which wire number is accepted here, and this switch would
                        // have to be updated by hand to keep the same meaning.
                        case 1: type = global::ProtoCmd.OperSkillClientCmd.Type.DoubleSkill; break;
                        // Wire number 2 gives SwitchSkill. With case 1 this is the whole accepted
                        // set, so the four bytes 08 02 10 00 read as SwitchSkill with ERR_SUCCESS.
                        case 2: type = global::ProtoCmd.OperSkillClientCmd.Type.SwitchSkill; break;
                        // Any other number ends the whole read here with an exception: 0 from the
                        // bytes 08 00, 3 from 08 03, or any negative value. If instance was null
                        // on entry, it has already been created and noted above, but the caller
                        // never receives it. If the caller passed in an object, that object may
                        // already hold fields read earlier in the same message, so it can be left
                        // partly updated.
                        default: source.ThrowEnumException(typeof(global::ProtoCmd.OperSkillClientCmd.Type), wireValue); break;
                    }
                    // Assigned only after validation succeeds, so a rejected value leaves the
                    // previous type untouched on a merged instance.
                    instance.type = type;
                    continue;
                // Field 2 holds the result code as a plain varint, so small codes take one byte
                // and larger ones take two or more. The bytes 10 05 give code 5, while 10 AC 02
                // give 44 + 2 × 128 = 300. A negative number matches no label below and throws.
                case 2:
                    // This is the same lazy creation as for field 1. Each field branch needs its
                    // own, because fields can arrive in any order and any one of them may come
                    // first.
                    if (instance == null) { global::ProtoCmd.OperSkillClientCmd newinstance = new global::ProtoCmd.OperSkillClientCmd() ; ProtoBuf.ProtoReader.NoteObject(newinstance, source); instance = newinstance; }
                    // The raw wire integer is kept separately so that the switch below tests the
                    // number itself, not an enum that might hold an undefined value.
                    int num30 = source.ReadInt32();
                    // This cast only satisfies definite assignment. Each listed code overwrites
                    // it, and every unlisted code throws before line 678.
                    global::ProtoCmd.ErrorCode value29 = (global::ProtoCmd.ErrorCode)num30;
                    // Every code the client recognises has a case below, from 0 (Success) to
                    // 51003. A number that reaches the wire but has no case makes the whole
                    // message fail to read; it is not stored as an unnamed enum value.
                    switch (num30)
                    {
                        // Zero maps to Success. A message that never sends field 2 keeps whatever
                        // ret already held, which on a fresh object is the enum's default.
                        case 0: value29 = global::ProtoCmd.ErrorCode.ERR_SUCCESS; break;
                        // Codes 1 through 38 all have cases with no gap, and each fits in one
                        // varint byte because it is below 128; for example 10 01 gives
                        // ERR_UNKNOWN. A zero that is actually sent, the bytes 10 00, reaches the
                        // case just above and is stored as ERR_SUCCESS rather than being skipped.
                        case 1: value29 = global::ProtoCmd.ErrorCode.ERR_UNKNOWN; break;
                        case 2: value29 = global::ProtoCmd.ErrorCode.ERR_VERIFY_FAIL; break;
                        case 3: value29 = global::ProtoCmd.ErrorCode.ERR_CHECKNAME_INVALID; break;
                        case 4: value29 = global::ProtoCmd.ErrorCode.ERR_CREATECHAR_DB; break;
                        case 5: value29 = global::ProtoCmd.ErrorCode.ERR_APPPLCHECK_CONN; break;
                        case 6: value29 = global::ProtoCmd.ErrorCode.ERR_APPPLCHECK_INVALID; break;
                        case 7: value29 = global::ProtoCmd.ErrorCode.ERR_APPPLINVOICE_INVALID; break;
                        case 8: value29 = global::ProtoCmd.ErrorCode.ERR_APPPLINVOICE_DEALING; break;
                        case 9: value29 = global::ProtoCmd.ErrorCode.ERR_CHANGENAME_CD; break;
                        case 10: value29 = global::ProtoCmd.ErrorCode.ERR_APPNOT_SUPPORT; break;
                        case 11: value29 = global::ProtoCmd.ErrorCode.ERR_SERVER_OPEN_INTERNAL; break;
                        case 12: value29 = global::ProtoCmd.ErrorCode.ERR_GAME_VERSION; break;
                        case 13: value29 = global::ProtoCmd.ErrorCode.ERR_GAME_PASSWD; break;
                        case 14: value29 = global::ProtoCmd.ErrorCode.ERR_MUTI_LOGIN; break;
                        case 15: value29 = global::ProtoCmd.ErrorCode.ERR_MUTI_NAME; break;
                        case 16: value29 = global::ProtoCmd.ErrorCode.ERR_NOGAMESERVER; break;
                        case 17: value29 = global::ProtoCmd.ErrorCode.ERR_NOFINDSERVER; break;
                        case 18: value29 = global::ProtoCmd.ErrorCode.ERR_ACCESSNOSTART; break;
                        case 19: value29 = global::ProtoCmd.ErrorCode.ERR_USERMAX; break;
                        case 20: value29 = global::ProtoCmd.ErrorCode.ERR_CDKEY_INVALID; break;
                        case 21: value29 = global::ProtoCmd.ErrorCode.ERR_CDKEY_USED; break;
                        case 22: value29 = global::ProtoCmd.ErrorCode.ERR_ACCESS_NOT_EXISTS; break;
                        case 23: value29 = global::ProtoCmd.ErrorCode.ERR_ACCESS_HAS_LOGIN; break;
                        case 24: value29 = global::ProtoCmd.ErrorCode.ERR_ACCESS_TIME_OUT; break;
                        case 25: value29 = global::ProtoCmd.ErrorCode.ERR_NAME_TOOLONG; break;
                        case 26: value29 = global::ProtoCmd.ErrorCode.ERR_ORDER_INVALID; break;
                        case 27: value29 = global::ProtoCmd.ErrorCode.ERR_DB_ERROR; break;
                        case 28: value29 = global::ProtoCmd.ErrorCode.ERR_CHANGENAME_NOCARD; break;
                        case 29: value29 = global::ProtoCmd.ErrorCode.ERR_CHANGENAME_EXISTED; break;
                        case 30: value29 = global::ProtoCmd.ErrorCode.ERR_COMM_GOLDNOTENOUGH; break;
                        case 31: value29 = global::ProtoCmd.ErrorCode.ERR_COMM_DIAMONDNOTENOUGH; break;
                        case 32: value29 = global::ProtoCmd.ErrorCode.ERR_COMM_TABLE; break;
                        case 33: value29 = global::ProtoCmd.ErrorCode.ERR_COMM_ITEMNOTENOUGH; break;
                        case 34: value29 = global::ProtoCmd.ErrorCode.ERR_COMM_PLAYER_INVALID; break;
                        case 35: value29 = global::ProtoCmd.ErrorCode.ERR_COMM_PROTO_PRASE; break;
                        case 36: value29 = global::ProtoCmd.ErrorCode.ERR_COMM_PVP_SCORE_NOT_ENOUGH; break;
                        case 37: value29 = global::ProtoCmd.ErrorCode.ERR_COMM_NUM_ERR; break;
                        case 38: value29 = global::ProtoCmd.ErrorCode.ERR_COMM_WISH_SCORE_NOT_ENOUGH; break;
                        // A second run starts at 40 and ends at 91, broken only at 82. These are
                        // still one-byte varints: 40 arrives as 10 28.
                        case 40: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_ADVANCElEVELLIMIT; break;
                        case 41: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_NOAGATE; break;
                        case 42: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_LOCK_ERR; break;
                        case 43: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_IS_NOT_AGATE; break;
                        case 44: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_STONELEVELLIMIT; break;
                        case 45: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_REPLACESAMESTONE; break;
                        case 46: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_REPLACESAMERUNE; break;
                        case 47: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_SAMERUNETYPE; break;
                        case 48: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_HOLENORUNE; break;
                        case 49: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_NOPART; break;
                        case 50: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_FAIL; break;
                        case 51: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_NOTEXIST; break;
                        case 52: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_NOTINPACK; break;
                        case 53: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_NOTEQUIP; break;
                        case 54: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_NOTENOUGH; break;
                        case 55: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_NOTREACHLEVEL; break;
                        case 56: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_ISLOCKED; break;
                        case 57: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_MATERIALNOTENOUGH; break;
                        case 58: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_INEQUIPPACK; break;
                        case 59: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_PACKFULL; break;
                        case 60: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_CANOTADVANCE; break;
                        case 61: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_QUALITYLIMIT; break;
                        case 62: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_USE_ERRSTATE; break;
                        case 63: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_NOTSTONE; break;
                        case 64: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_HOLEDISENABLE; break;
                        case 65: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_HOLENOSTONE; break;
                        case 66: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_HOLEHASSTONE; break;
                        case 67: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_HOLEIDERR; break;
                        case 68: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_STONETYPEERR; break;
                        case 69: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_HOLENOTMAKED; break;
                        case 70: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_USE_NOTAR; break;
                        case 71: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_USE_TOOFAR; break;
                        case 72: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_STRENGTHENLIMIT; break;
                        case 73: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_NOTWING; break;
                        case 74: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_EQUIPROLEERR; break;
                        case 75: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_SAMESTONETYPE; break;
                        case 76: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_CANNOTFUSE; break;
                        case 77: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_MONEYLIMIT; break;
                        case 78: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_MONEYNOTENOUGH; break;
                        case 79: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_ERRCONFIGDATA; break;
                        case 80: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_NOFASHION; break;
                        case 81: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_CANOTMERGE; break;
                        // The run picks up again after the missing 82. If an ErrorCode member with
                        // the value 82 is added, it also needs a case here, because the earlier
                        // cast does not stand in for a missing case.
                        case 83: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_FASHIONCANOTDEC; break;
                        case 84: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_WINGADVANCEFAIL; break;
                        case 85: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_PACKFULLSENDMAIL; break;
                        case 86: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_NOTWEAPON; break;
                        case 87: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_WEAPON_NO_SPIRIT_STONE; break;
                        case 88: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_OrderLimit; break;
                        case 89: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_Lock; break;
                        case 90: value29 = global::ProtoCmd.ErrorCode.ERR_ITEM_REFORM_ATTR_MAX; break;
                        case 91: value29 = global::ProtoCmd.ErrorCode.ERR_EQUIPREFORM_LEVEL_ERR; break;
                        // Codes 100 to 107 are accepted, then nothing until 130. The largest
                        // one-byte varint is 127 (0x7F), so 108 to 127 are one-byte values that
                        // throw. 128, encoded as 80 01, is the first two-byte value, and it throws
                        // as well.
                        case 100: value29 = global::ProtoCmd.ErrorCode.ERR_SCIENCE_LEVELNOTREACHPLAYER; break;
                        case 101: value29 = global::ProtoCmd.ErrorCode.ERR_SCIENCE_LEVELNOTREACHARC; break;
                        case 102: value29 = global::ProtoCmd.ErrorCode.ERR_SCIENCE_TIMECOOL; break;
                        case 103: value29 = global::ProtoCmd.ErrorCode.ERR_SCIENCE_GOLDNOTENOUGH; break;
                        case 104: value29 = global::ProtoCmd.ErrorCode.ERR_SCIENCE_CRYSTALNOTENOUGH; break;
                        case 105: value29 = global::ProtoCmd.ErrorCode.ERR_PRATICE_DOINGPRATICE; break;
                        case 106: value29 = global::ProtoCmd.ErrorCode.ERR_PRATICE_REPEAT; break;
                        case 107: value29 = global::ProtoCmd.ErrorCode.ERR_ARENA_FIGHT_COOLTIME; break;
                        // 130 is the first accepted code that needs two varint bytes: 130 = 2 + 1
                        // × 128, so the field arrives as 10 82 01. ReadInt32 reassembles the bytes
                        // before the switch runs, so the byte count has no effect on which case
                        // matches. Codes 130 to 135 are accepted, and 136 to 149 throw.
                        case 130: value29 = global::ProtoCmd.ErrorCode.ERR_MAZE_GET; break;
                        case 131: value29 = global::ProtoCmd.ErrorCode.ERR_MAZE_NOTMONEY; break;
                        case 132: value29 = global::ProtoCmd.ErrorCode.ERR_MAZE_OVERMAXLAYER; break;
                        case 133: value29 = global::ProtoCmd.ErrorCode.ERR_MAZE_NOTTIMES; break;
                        case 134: value29 = global::ProtoCmd.ErrorCode.ERR_MAZE_NOTRESUR; break;
                        case 135: value29 = global::ProtoCmd.ErrorCode.ERR_MAZE_OVERCURLAYER; break;
                        // Codes 150 to 159 are accepted, and 160 to 166 throw. 150 = 22 + 1 × 128,
                        // so it arrives as 10 96 01.
                        case 150: value29 = global::ProtoCmd.ErrorCode.ERR_MAIL_UNKNOWN; break;
                        case 151: value29 = global::ProtoCmd.ErrorCode.ERR_MAIL_MAILNOTEXIST; break;
                        case 152: value29 = global::ProtoCmd.ErrorCode.ERR_MAIL_TARGETNOTEXIST; break;
                        case 153: value29 = global::ProtoCmd.ErrorCode.ERR_MAIL_NOCONTENT; break;
                        case 154: value29 = global::ProtoCmd.ErrorCode.ERR_MAIL_CONTENTTOOLONG; break;
                        case 155: value29 = global::ProtoCmd.ErrorCode.ERR_MAIL_TARGETBOXFULL; break;
                        case 156: value29 = global::ProtoCmd.ErrorCode.ERR_MAIL_NOATTACHMENT; break;
                        case 157: value29 = global::ProtoCmd.ErrorCode.ERR_MAIL_NOITEMEXIST; break;
                        case 158: value29 = global::ProtoCmd.ErrorCode.ERR_MAIL_NOMONEYTOGET; break;
                        case 159: value29 = global::ProtoCmd.ErrorCode.ERR_MAIL_PACKISFULL; break;
                        // In this stretch 167 to 170 are accepted, 171 throws, 172 to 178 are
                        // accepted, 179 throws and 180 is accepted. The accepted set is not one
                        // continuous range, so a single bounds check could not replace these
                        // cases.
                        case 167: value29 = global::ProtoCmd.ErrorCode.ERR_MAIL_PAYTIMETYPEWRONG; break;
                        case 168: value29 = global::ProtoCmd.ErrorCode.ERR_MAIL_ITEMIDREPEAT; break;
                        case 169: value29 = global::ProtoCmd.ErrorCode.ERR_MAIL_MONEYNOTENOUGH; break;
                        case 170: value29 = global::ProtoCmd.ErrorCode.ERR_MAIL_ITEMNOTEXIST; break;
                        case 172: value29 = global::ProtoCmd.ErrorCode.ERR_MAIL_ITEMCANNOTTRADE; break;
                        case 173: value29 = global::ProtoCmd.ErrorCode.ERR_MAIL_PAYITEMNOPRICE; break;
                        case 174: value29 = global::ProtoCmd.ErrorCode.ERR_MAIL_NOTALLOWKICK; break;
                        case 175: value29 = global::ProtoCmd.ErrorCode.ERR_MAIL_NOTARGET; break;
                        case 176: value29 = global::ProtoCmd.ErrorCode.ERR_MAIL_HASATTACHMENT; break;
                        case 177: value29 = global::ProtoCmd.ErrorCode.ERR_MAIL_ISPROCESSING; break;
                        case 178: value29 = global::ProtoCmd.ErrorCode.ERR_MAIL_CANNOTSENDTOSELF; break;
                        case 180: value29 = global::ProtoCmd.ErrorCode.ERR_MAIL_TYPEWRONG; break;
                        // 185 stands alone: 181 to 184 and 186 to 189 have no case and throw.
                        case 185: value29 = global::ProtoCmd.ErrorCode.ERR_COMPFURM_ALEADYLEARN; break;
                        // Codes 190 to 206 form one unbroken run. 190 = 62 + 1 × 128, so it
                        // arrives as BE 01 after the 10 tag.
                        case 190: value29 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_CFGERR; break;
                        case 191: value29 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_ALREADYLEARN; break;
                        case 192: value29 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOENOUGHPOINT; break;
                        case 193: value29 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNPRESKILL; break;
                        case 194: value29 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNLASTLV; break;
                        case 195: value29 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_DEFAULTSKILL; break;
                        case 196: value29 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKEXP; break;
                        case 197: value29 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKMONEY; break;
                        case 198: value29 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKITEM; break;
                        case 199: value29 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_ROLELV; break;
                        case 200: value29 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_ROLETYPE; break;
                        case 201: value29 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNSKILL; break;
                        case 202: value29 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_ALREADYDOUBLESKILL; break;
                        case 203: value29 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTDOUBLESKILL; break;
                        case 204: value29 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_GENFAULT; break;
                        case 205: value29 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOLEARNTIME; break;
                        case 206: value29 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTENOUGHCHROMOSOME; break;
                        // Codes 211 to 226 form the next run, and 207 to 210 throw. 211 = 83 +
                        // 128, so it arrives as 10 D3 01.
                        case 211: value29 = global::ProtoCmd.ErrorCode.ERR_CHAT_UNKNOW; break;
                        case 212: value29 = global::ProtoCmd.ErrorCode.ERR_CHAT_TIMEINTERLIMIT; break;
                        case 213: value29 = global::ProtoCmd.ErrorCode.ERR_CHAT_CONTENTTOOLONG; break;
                        case 214: value29 = global::ProtoCmd.ErrorCode.ERR_CHAT_TARGETOFFLINE; break;
                        case 215: value29 = global::ProtoCmd.ErrorCode.ERR_CHAT_CANNOTSENDTOSELF; break;
                        case 216: value29 = global::ProtoCmd.ErrorCode.ERR_CHAT_BLACKLISTSELF; break;
                        case 217: value29 = global::ProtoCmd.ErrorCode.ERR_CHAT_BLACKLISTTARGET; break;
                        case 218: value29 = global::ProtoCmd.ErrorCode.ERR_CHAT_LEVTOOLOW; break;
                        case 219: value29 = global::ProtoCmd.ErrorCode.ERR_CHAT_MONEYNOTENOUGH; break;
                        case 220: value29 = global::ProtoCmd.ErrorCode.ERR_CHAT_LACKITEM; break;
                        case 221: value29 = global::ProtoCmd.ErrorCode.ERR_CHAT_NOTTEAM; break;
                        case 222: value29 = global::ProtoCmd.ErrorCode.ERR_CHAT_NOTARMY; break;
                        case 223: value29 = global::ProtoCmd.ErrorCode.ERR_CHAT_TARGETNOTEXIST; break;
                        case 224: value29 = global::ProtoCmd.ErrorCode.ERR_CHAT_NOTSOCIATY; break;
                        case 225: value29 = global::ProtoCmd.ErrorCode.ERR_CHAT_DISABLECHAT; break;
                        case 226: value29 = global::ProtoCmd.ErrorCode.ERR_CHAT_FREECOUNTLIMIT; break;
                        // Codes 240 to 245 are accepted here, and 239 is accepted a few labels
                        // further down, out of order. The accepted block therefore starts at 239,
                        // and 227 to 238 throw.
                        case 240: value29 = global::ProtoCmd.ErrorCode.ERR_CREATE_SINGLEFB; break;
                        case 241: value29 = global::ProtoCmd.ErrorCode.ERR_NOFIND_SINGLEFB; break;
                        case 242: value29 = global::ProtoCmd.ErrorCode.ERR_BATTLEINIT_SINGLEFB; break;
                        case 243: value29 = global::ProtoCmd.ErrorCode.ERR_BOSSNOTKILL_SINGLEFB; break;
                        case 244: value29 = global::ProtoCmd.ErrorCode.ERR_LOADMAPFAILTRUE_FB; break;
                        case 245: value29 = global::ProtoCmd.ErrorCode.ERR_MONSTERTEAMNOFIND_FB; break;
                        // This label sits after 245 but still matches by value alone. 239 = 111 +
                        // 128 arrives as EF 01, and ReadInt32 turns those bytes into 239 before
                        // the switch sees it, so where the label sits in the list has no effect.
                        case 239: value29 = global::ProtoCmd.ErrorCode.ERR_RELIVE_NUM_INVALID; break;
                        // The run continues from 246 through 267 without a gap. Together with 239
                        // and 240 to 245, every value from 239 to 267 is accepted.
                        case 246: value29 = global::ProtoCmd.ErrorCode.ERR_TEAM_CREATEROOM; break;
                        case 247: value29 = global::ProtoCmd.ErrorCode.ERR_TEAM_PASSWORD; break;
                        case 248: value29 = global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERLEVEL; break;
                        case 249: value29 = global::ProtoCmd.ErrorCode.ERR_TEAM_FINDROOM; break;
                        case 250: value29 = global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERBATTLE; break;
                        case 251: value29 = global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERINROOM; break;
                        case 252: value29 = global::ProtoCmd.ErrorCode.ERR_TEAM_ZHENFA; break;
                        case 253: value29 = global::ProtoCmd.ErrorCode.ERR_TEAM_NOTFBNUM; break;
                        case 254: value29 = global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTPLAN; break;
                        // 255 arrives as FF 01 and 256 as 80 02: the first byte holds the low
                        // seven bits with its top bit set, and the second byte holds the rest.
                        // Both come back from ReadInt32 as plain integers, so the labels need no
                        // knowledge of the encoding.
                        case 255: value29 = global::ProtoCmd.ErrorCode.ERR_TEAM_NOTLEADER; break;
                        case 256: value29 = global::ProtoCmd.ErrorCode.ERR_TEAM_FBEXIST; break;
                        case 257: value29 = global::ProtoCmd.ErrorCode.ERR_TEAM_NOTFINFISHPREFB; break;
                        case 258: value29 = global::ProtoCmd.ErrorCode.ERR_TEAM_NOTKICKPLAYER; break;
                        case 259: value29 = global::ProtoCmd.ErrorCode.ERR_TEAM_ROOMPLAYERFULL; break;
                        case 260: value29 = global::ProtoCmd.ErrorCode.ERR_TEAM_ZHENFAPOSHAVEPLAYER; break;
                        case 261: value29 = global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTLINE; break;
                        case 262: value29 = global::ProtoCmd.ErrorCode.ERR_TEAM_LEATERNOTSETOUT; break;
                        case 263: value29 = global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTSETOUT; break;
                        case 264: value29 = global::ProtoCmd.ErrorCode.ERR_SCENE_TYPE_INVALID; break;
                        case 265: value29 = global::ProtoCmd.ErrorCode.ERR_INTO_SCENE_INVALID; break;
                        case 266: value29 = global::ProtoCmd.ErrorCode.ERR_TEAM_LEADER_LEAVE; break;
                        case 267: value29 = global::ProtoCmd.ErrorCode.ERR_TEAM_MATCH_FAIL; break;
                        // Codes 280 to 283 are accepted; 268 to 279 before them and 284 to 299
                        // after them throw.
                        case 280: value29 = global::ProtoCmd.ErrorCode.ERR_STAGEDROP_NOTMONEY; break;
                        case 281: value29 = global::ProtoCmd.ErrorCode.ERR_STAGEDROP_NOTITEM; break;
                        case 282: value29 = global::ProtoCmd.ErrorCode.ERR_STAGEDROP_ITEMEXIST; break;
                        case 283: value29 = global::ProtoCmd.ErrorCode.ERR_STAGEDROP_FINISH; break;
                        // 300 = 44 + 2 × 128, so the field bytes are 10 AC 02. Codes 300 to 305
                        // are accepted, and 306 to 339 throw.
                        case 300: value29 = global::ProtoCmd.ErrorCode.ERR_TASK_FINISH; break;
                        case 301: value29 = global::ProtoCmd.ErrorCode.ERR_TASK_FAIL; break;
                        case 302: value29 = global::ProtoCmd.ErrorCode.ERR_TASK_PLAYERSTATEERR; break;
                        case 303: value29 = global::ProtoCmd.ErrorCode.ERR_TASK_PACKAGEFULL; break;
                        case 304: value29 = global::ProtoCmd.ErrorCode.ERR_TASK_SELECTREVARD; break;
                        case 305: value29 = global::ProtoCmd.ErrorCode.ERR_TASK_MAILREWARDITEM; break;
                        // Codes 340 to 344 are accepted, and 345 to 360 throw. 340 arrives as D4
                        // 02, since 84 + 2 × 128 = 340.
                        case 340: value29 = global::ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTSPRITE; break;
                        case 341: value29 = global::ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTPEOPLE; break;
                        case 342: value29 = global::ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTMONEY; break;
                        case 343: value29 = global::ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTSOLDIER; break;
                        case 344: value29 = global::ProtoCmd.ErrorCode.ERR_SOLDIERS_OVERPLAYERSOLDIERSBAL; break;
                        // Codes 361 to 369 form a run, and 361 arrives as E9 02 (105 + 2 × 128).
                        // After 369, the next accepted code is 420.
                        case 361: value29 = global::ProtoCmd.ErrorCode.ERR_BATTLE_UNKNOW; break;
                        case 362: value29 = global::ProtoCmd.ErrorCode.ERR_BATTLE_COOLTIME; break;
                        case 363: value29 = global::ProtoCmd.ErrorCode.ERR_BATTLE_SKILLNOEXIST; break;
                        case 364: value29 = global::ProtoCmd.ErrorCode.ERR_BATTLE_ANGRYNOTENOUGH; break;
                        case 365: value29 = global::ProtoCmd.ErrorCode.ERR_BATTLE_SKILLLOCK; break;
                        case 366: value29 = global::ProtoCmd.ErrorCode.ERR_BATTLE_SKILLRANGETARGET; break;
                        case 367: value29 = global::ProtoCmd.ErrorCode.ERR_BATTLE_INIT; break;
                        case 368: value29 = global::ProtoCmd.ErrorCode.ERR_BATTLE_BATTLEPOS; break;
                        case 369: value29 = global::ProtoCmd.ErrorCode.ERR_BATTLE_OBJNOTEXIST; break;
                        // Codes 420 to 423 are accepted; 370 to 419 and 424 to 439 throw.
                        case 420: value29 = global::ProtoCmd.ErrorCode.ERR_BATTLEAWARD_NOT; break;
                        case 421: value29 = global::ProtoCmd.ErrorCode.ERR_BATTLEAWARD_LOCAL; break;
                        case 422: value29 = global::ProtoCmd.ErrorCode.ERR_BATTLEAWARD_PARAM; break;
                        case 423: value29 = global::ProtoCmd.ErrorCode.ERR_BATTLEAWARD_GAINITEM; break;
                        // Codes 440 to 476 form one unbroken run, the longest below 500. 440
                        // arrives as B8 03 (56 + 3 × 128).
                        case 440: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_NOTREACHLAYER; break;
                        case 441: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_MallTypeError; break;
                        case 442: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_NOTGold; break;
                        case 443: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_NOTNum; break;
                        case 444: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_NOTDisplay; break;
                        case 445: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_NOTVIPLevel; break;
                        case 446: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_NOTItem; break;
                        case 447: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_NumErr; break;
                        case 448: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_BuyNumLimit; break;
                        case 449: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_NoBuyNum; break;
                        case 450: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_NoMoney; break;
                        case 451: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_NoDiamond; break;
                        case 452: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_NoRuneClip; break;
                        case 453: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_RefreshNumLimit; break;
                        case 454: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_NoCredits; break;
                        case 455: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_NoFreeRefresh; break;
                        case 456: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_IsInsure; break;
                        case 457: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_NoBusiness; break;
                        case 458: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_RobTimeLimit; break;
                        case 459: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_RobbedTimesLimit; break;
                        case 460: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_RobbingLimit; break;
                        case 461: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_HasBusiness; break;
                        case 462: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_BusinessTimesLimit; break;
                        case 463: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_BusinessIsFinish; break;
                        case 464: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_BusinessIsEnd; break;
                        case 465: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_BusinessIsDoing; break;
                        case 466: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_CanotRobMyself; break;
                        case 467: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_NoRobTimes; break;
                        case 468: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_CanotRefreshMall; break;
                        // From 469 to 476 the labels alternate between two name prefixes, but the
                        // values still rise by one each time. To place a new member here, go by
                        // its number, not by which names sit near it.
                        case 469: value29 = global::ProtoCmd.ErrorCode.ERR_AUGURY_NoAuguryCount; break;
                        case 470: value29 = global::ProtoCmd.ErrorCode.ERR_AUGURY_NofreeChange; break;
                        case 471: value29 = global::ProtoCmd.ErrorCode.ERR_AUGURY_NoReward; break;
                        case 472: value29 = global::ProtoCmd.ErrorCode.ERR_AUGURY_HasReward; break;
                        case 473: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_RobCDLimit; break;
                        case 474: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_CanRob; break;
                        case 475: value29 = global::ProtoCmd.ErrorCode.ERR_AUGURY_ChangeFateLimit; break;
                        case 476: value29 = global::ProtoCmd.ErrorCode.ERR_MALL_HaveFashion; break;
                        // Codes 500 to 554 form one unbroken run, and 477 to 499 throw. 500 = 116
                        // + 3 × 128, so the full field is 10 F4 03.
                        case 500: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_NameTooLong; break;
                        case 501: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_InvalidString; break;
                        case 502: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_GuildExist; break;
                        case 503: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_GuildNotExist; break;
                        case 504: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_GuildMemberFull; break;
                        case 505: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_GuildMoneyNotEnough; break;
                        case 506: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_GuildLvTooLow; break;
                        case 507: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_GuildLvFull; break;
                        case 508: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyHasGuild; break;
                        case 509: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyApplied; break;
                        case 510: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyMember; break;
                        case 511: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerLvNotReach; break;
                        case 512: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerLeaveTimeLimit; break;
                        case 513: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerMoneyNotEnough; break;
                        case 514: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotGuildMember; break;
                        case 515: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontHaveRight; break;
                        case 516: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontOnline; break;
                        case 517: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontApply; break;
                        case 518: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontBeInvite; break;
                        case 519: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotFind; break;
                        case 520: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotInGuild; break;
                        case 521: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_LeaderCantQuit; break;
                        case 522: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_CantKickOfficer; break;
                        case 523: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_CantKickYourself; break;
                        case 524: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_GuildExpNotEnough; break;
                        case 525: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_GuildPositionFull; break;
                        case 526: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_SkillLvFull; break;
                        case 527: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerSkillLvFull; break;
                        case 528: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_Mine_NoCnt; break;
                        case 529: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_Mine_NoFreeCnt; break;
                        case 530: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_Mine_MaxEarnTimes; break;
                        case 531: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_ContributionNotEnough; break;
                        case 532: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_ShopNotSellItem; break;
                        case 533: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_ShopLvTooLow; break;
                        case 534: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_NotCooling; break;
                        case 535: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_PromotPostionLow; break;
                        case 536: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_BlessCountLimit; break;
                        case 537: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_PackageFull; break;
                        case 538: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_BlessNoReward; break;
                        case 539: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_ApplyMuch; break;
                        case 540: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_TreasureCountLimit; break;
                        // 541 and 542 sit inside the 500 to 554 run under a different name prefix.
                        // Matching is by number only, so the prefix has no effect on how they are
                        // read.
                        case 541: value29 = global::ProtoCmd.ErrorCode.ERR_TREASURE_NoTreasure; break;
                        case 542: value29 = global::ProtoCmd.ErrorCode.ERR_TREASURE_IsNotTreasure; break;
                        case 543: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_SIGNUP_TIME; break;
                        case 544: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_SIGNUP_MUTI; break;
                        case 545: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_RECORD; break;
                        case 546: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_MATCH; break;
                        case 547: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_NoBlessReward; break;
                        case 548: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_VipLevelLimit; break;
                        case 549: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_MATCH_FAIL; break;
                        case 550: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_Unknown_MineIdx; break;
                        case 551: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_MineStatusWrong; break;
                        case 552: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_MineNoneGain; break;
                        case 553: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_MineGainFail; break;
                        case 554: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_NoMineFB; break;
                        // Codes 560 to 568 are accepted; 555 to 559 and 569 to 599 throw.
                        case 560: value29 = global::ProtoCmd.ErrorCode.ERR_WERWOLF_PlayerLevelNotEnough; break;
                        case 561: value29 = global::ProtoCmd.ErrorCode.ERR_WERWOLF_WerwolfLevelLimit; break;
                        case 562: value29 = global::ProtoCmd.ErrorCode.ERR_WERWOLF_ERRCONFIGDATA; break;
                        case 563: value29 = global::ProtoCmd.ErrorCode.ERR_WERWOLF_MaterialError; break;
                        case 564: value29 = global::ProtoCmd.ErrorCode.ERR_WERWOLF_FAIL; break;
                        case 565: value29 = global::ProtoCmd.ErrorCode.ERR_WERWOLF_NoMaterial; break;
                        case 566: value29 = global::ProtoCmd.ErrorCode.ERR_WERWOLF_NoMoney; break;
                        case 567: value29 = global::ProtoCmd.ErrorCode.ERR_WERWOLF_AlreadyTransfer; break;
                        case 568: value29 = global::ProtoCmd.ErrorCode.ERR_WERWOLF_ForceTransfer; break;
                        // Codes 600 to 615 are accepted in order. 600 arrives as D8 04 (88 + 4 ×
                        // 128).
                        case 600: value29 = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerNotExist; break;
                        case 601: value29 = global::ProtoCmd.ErrorCode.ERR_FRIEND_CanNotAddMeFriend; break;
                        case 602: value29 = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsInFriendList; break;
                        case 603: value29 = global::ProtoCmd.ErrorCode.ERR_FRIEND_MyFriendLimit; break;
                        case 604: value29 = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerFriendLimit; break;
                        case 605: value29 = global::ProtoCmd.ErrorCode.ERR_FRIEND_WaitForAnswer; break;
                        case 606: value29 = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerOffline; break;
                        case 607: value29 = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotFriend; break;
                        case 608: value29 = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsInBlacklist; break;
                        case 609: value29 = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotInBlacklist; break;
                        case 610: value29 = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsMyGuaidian; break;
                        case 611: value29 = global::ProtoCmd.ErrorCode.ERR_FRIEND_SameGuaidianType; break;
                        case 612: value29 = global::ProtoCmd.ErrorCode.ERR_FRIEND_NewsNotExist; break;
                        case 613: value29 = global::ProtoCmd.ErrorCode.ERR_FRIEND_GuaidianTypeNone; break;
                        case 614: value29 = global::ProtoCmd.ErrorCode.ERR_FRIEND_NewsIsPraised; break;
                        case 615: value29 = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotMyGuaidian; break;
                        // After 615 the list jumps to 618 and 619 and only then returns to 616. As
                        // a result 616, 618 and 619 are accepted and 617 is not.
                        case 618: value29 = global::ProtoCmd.ErrorCode.ERR_FRIEND_IsNotSocialProp; break;
                        case 619: value29 = global::ProtoCmd.ErrorCode.ERR_FRIEND_InviteLimit; break;
                        // This label is listed after 619 but matched by value. 616 arrives as E8
                        // 04 (104 + 4 × 128).
                        case 616: value29 = global::ProtoCmd.ErrorCode.ERR_FRIEND_SearchSuccess; break;
                        // Codes 620 to 627 follow straight on from 619, so every value from 618 to
                        // 627 is accepted.
                        case 620: value29 = global::ProtoCmd.ErrorCode.ERR_SPRITE_NoSprite; break;
                        case 621: value29 = global::ProtoCmd.ErrorCode.ERR_SPRITE_NoItemToFeed; break;
                        case 622: value29 = global::ProtoCmd.ErrorCode.ERR_SPRITE_NotFeedType; break;
                        case 623: value29 = global::ProtoCmd.ErrorCode.ERR_SPRITE_MaxIntell; break;
                        case 624: value29 = global::ProtoCmd.ErrorCode.ERR_SPRITE_LevelLimit; break;
                        case 625: value29 = global::ProtoCmd.ErrorCode.ERR_SPRITE_SpriteIsFight; break;
                        case 626: value29 = global::ProtoCmd.ErrorCode.ERR_SPRITE_NickNameIsNULL; break;
                        case 627: value29 = global::ProtoCmd.ErrorCode.ERR_SPRITE_PromoteFault; break;
                        // Codes 630 to 639 and 640 to 642 form one run from 630 to 642. 643 to 649
                        // throw before 650 starts the next run.
                        case 630: value29 = global::ProtoCmd.ErrorCode.ERR_PET_NoPet; break;
                        case 631: value29 = global::ProtoCmd.ErrorCode.ERR_PET_CanotSoulDomesAll; break;
                        case 632: value29 = global::ProtoCmd.ErrorCode.ERR_PET_PetLevelLimit; break;
                        case 633: value29 = global::ProtoCmd.ErrorCode.ERR_PET_CfgErr; break;
                        case 634: value29 = global::ProtoCmd.ErrorCode.ERR_PET_NoPetSoul; break;
                        case 635: value29 = global::ProtoCmd.ErrorCode.ERR_PET_SoulActiveFail; break;
                        case 636: value29 = global::ProtoCmd.ErrorCode.ERR_PET_Mining; break;
                        case 637: value29 = global::ProtoCmd.ErrorCode.ERR_PET_Fighting; break;
                        case 638: value29 = global::ProtoCmd.ErrorCode.ERR_PET_NoMining; break;
                        case 639: value29 = global::ProtoCmd.ErrorCode.ERR_PET_IS_ACTIVE; break;
                        case 640: value29 = global::ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_NoAchievement; break;
                        case 641: value29 = global::ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_Finish; break;
                        case 642: value29 = global::ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_NotActive; break;
                        // Codes 650 to 659 are accepted, and 660 to 669 throw. 650 = 10 + 5 × 128,
                        // so it arrives as 8A 05.
                        case 650: value29 = global::ProtoCmd.ErrorCode.ERR_MARKET_itemNotExist; break;
                        case 651: value29 = global::ProtoCmd.ErrorCode.ERR_MARKET_itemBind; break;
                        case 652: value29 = global::ProtoCmd.ErrorCode.ERR_MARKET_itemLocked; break;
                        case 653: value29 = global::ProtoCmd.ErrorCode.ERR_MARKET_AuctionGoodsNumLimit; break;
                        case 654: value29 = global::ProtoCmd.ErrorCode.ERR_MARKET_AuctionGoodsFail; break;
                        case 655: value29 = global::ProtoCmd.ErrorCode.ERR_MARKET_MoneyNotEnough; break;
                        case 656: value29 = global::ProtoCmd.ErrorCode.ERR_MARKET_PriceIsChanged; break;
                        case 657: value29 = global::ProtoCmd.ErrorCode.ERR_MARKET_SellerIsMyself; break;
                        case 658: value29 = global::ProtoCmd.ErrorCode.ERR_MARKET_LastBidderIsMyself; break;
                        case 659: value29 = global::ProtoCmd.ErrorCode.ERR_MARKET_SellTypeErr; break;
                        // Codes 670 to 675 are accepted, then 676 to 679 throw.
                        case 670: value29 = global::ProtoCmd.ErrorCode.ERR_REPUTATION_TypeErr; break;
                        case 671: value29 = global::ProtoCmd.ErrorCode.ERR_REPUTATION_ReputationNotEnough; break;
                        case 672: value29 = global::ProtoCmd.ErrorCode.ERR_REPUTATION_ExchangeItemErr; break;
                        case 673: value29 = global::ProtoCmd.ErrorCode.ERR_REPUTATION_ExchangeItemNumErr; break;
                        case 674: value29 = global::ProtoCmd.ErrorCode.ERR_REPUTATION_ConfigFileErr; break;
                        case 675: value29 = global::ProtoCmd.ErrorCode.ERR_REPUTATION_AddItemErr; break;
                        // Here only 680 and 681 are accepted, and 682 to 689 throw.
                        case 680: value29 = global::ProtoCmd.ErrorCode.ERR_TITLE_TitleNotExist; break;
                        case 681: value29 = global::ProtoCmd.ErrorCode.ERR_TITLE_TitleNotGain; break;
                        // Codes 690 to 699 and 700 to 707 make one unbroken run from 690 to 707.
                        // 700 arrives as BC 05 (60 + 5 × 128).
                        case 690: value29 = global::ProtoCmd.ErrorCode.ERR_GIFT_NoGift; break;
                        case 691: value29 = global::ProtoCmd.ErrorCode.ERR_GIFT_GiftHasTaken; break;
                        case 692: value29 = global::ProtoCmd.ErrorCode.ERR_GIFT_NotActive; break;
                        case 693: value29 = global::ProtoCmd.ErrorCode.ERR_GIFT_PackageNoSpace; break;
                        case 694: value29 = global::ProtoCmd.ErrorCode.ERR_GIFT_KeyErr; break;
                        case 695: value29 = global::ProtoCmd.ErrorCode.ERR_GIFT_KeyTimeLimit; break;
                        case 696: value29 = global::ProtoCmd.ErrorCode.ERR_GIFT_KeyNotActive; break;
                        case 697: value29 = global::ProtoCmd.ErrorCode.ERR_GIFT_KeyHasTaken; break;
                        case 698: value29 = global::ProtoCmd.ErrorCode.ERR_GIFT_YouHasTakenMediaGift; break;
                        case 699: value29 = global::ProtoCmd.ErrorCode.ERR_GIFT_ShareFaile; break;
                        case 700: value29 = global::ProtoCmd.ErrorCode.ERR_SIGN_IN_SignInAlready; break;
                        case 701: value29 = global::ProtoCmd.ErrorCode.ERR_SIGN_IN_NoGold; break;
                        case 702: value29 = global::ProtoCmd.ErrorCode.ERR_SIGN_IN_CardTypeErr; break;
                        case 703: value29 = global::ProtoCmd.ErrorCode.ERR_SIGN_IN_NoSignIn; break;
                        case 704: value29 = global::ProtoCmd.ErrorCode.ERR_SIGN_IN_CardNumNotEnough; break;
                        case 705: value29 = global::ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuTypeErr; break;
                        case 706: value29 = global::ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuGiftNotActive; break;
                        case 707: value29 = global::ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuGiftHasTaken; break;
                        // Codes 730 to 747 are accepted, and 708 to 729 throw. 730 = 90 + 5 × 128,
                        // so it arrives as DA 05.
                        case 730: value29 = global::ProtoCmd.ErrorCode.ERR_RUNE_SorceressIndexErr; break;
                        case 731: value29 = global::ProtoCmd.ErrorCode.ERR_RUNE_PrayPackageLimit; break;
                        case 732: value29 = global::ProtoCmd.ErrorCode.ERR_RUNE_ConfigFileErr; break;
                        case 733: value29 = global::ProtoCmd.ErrorCode.ERR_RUNE_NoMoney; break;
                        case 734: value29 = global::ProtoCmd.ErrorCode.ERR_RUNE_NoRune; break;
                        case 735: value29 = global::ProtoCmd.ErrorCode.ERR_RUNE_RunePackageLimit; break;
                        case 736: value29 = global::ProtoCmd.ErrorCode.ERR_RUNE_NoMaterial; break;
                        case 737: value29 = global::ProtoCmd.ErrorCode.ERR_RUNE_CanotDevourSelf; break;
                        case 738: value29 = global::ProtoCmd.ErrorCode.ERR_RUNE_SorceressNotActivate; break;
                        case 739: value29 = global::ProtoCmd.ErrorCode.ERR_RUNE_SorceressIsActivate; break;
                        case 740: value29 = global::ProtoCmd.ErrorCode.ERR_RUNE_NotHaveContractItem; break;
                        case 741: value29 = global::ProtoCmd.ErrorCode.ERR_RUNE_SorceressIsEnable; break;
                        case 742: value29 = global::ProtoCmd.ErrorCode.ERR_RUNE_SorceressCanotEnable; break;
                        case 743: value29 = global::ProtoCmd.ErrorCode.ERR_RUNE_NoDiamond; break;
                        case 744: value29 = global::ProtoCmd.ErrorCode.ERR_RUNE_NoIntell; break;
                        case 745: value29 = global::ProtoCmd.ErrorCode.ERR_RUNE_RuneLevelLimit; break;
                        case 746: value29 = global::ProtoCmd.ErrorCode.ERR_RUNE_HoleIDErr; break;
                        case 747: value29 = global::ProtoCmd.ErrorCode.ERR_RUNE_HoleNotEnable; break;
                        // Codes 760 to 765 are accepted; 748 to 759 and 766 to 799 throw. 760
                        // arrives as F8 05 (120 + 5 × 128).
                        case 760: value29 = global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoStone; break;
                        case 761: value29 = global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_LevelLimit; break;
                        case 762: value29 = global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoMaterial; break;
                        case 763: value29 = global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_MaterialErr; break;
                        case 764: value29 = global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoReform; break;
                        case 765: value29 = global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoSpace; break;
                        // Codes 800 to 816 form one run. 800 = 32 + 6 × 128, so the field is 10 A0
                        // 06. 817 to 819 throw.
                        case 800: value29 = global::ProtoCmd.ErrorCode.ERR_ENTERFB_LEVEL_INVALID; break;
                        case 801: value29 = global::ProtoCmd.ErrorCode.ERR_ENTERFB_POWER_INVALID; break;
                        case 802: value29 = global::ProtoCmd.ErrorCode.ERR_ENTERFB_UNLOCK_INVALID; break;
                        case 803: value29 = global::ProtoCmd.ErrorCode.ERR_ENTERFB_NUM_INVALID; break;
                        case 804: value29 = global::ProtoCmd.ErrorCode.ERR_ENTERFB_TIME_INVALID; break;
                        case 805: value29 = global::ProtoCmd.ErrorCode.ERR_ENTERFB_ID_INVALID; break;
                        case 806: value29 = global::ProtoCmd.ErrorCode.ERR_ENTERFB_START_INVALID; break;
                        case 807: value29 = global::ProtoCmd.ErrorCode.ERR_ENTERFB_NOT_TRIGGERED; break;
                        case 808: value29 = global::ProtoCmd.ErrorCode.ERR_ENTERFB_CD_INVALID; break;
                        case 809: value29 = global::ProtoCmd.ErrorCode.ERR_ENTERFB_QUEST_INVALID; break;
                        case 810: value29 = global::ProtoCmd.ErrorCode.ERR_AI_PLAYER_INVALID; break;
                        case 811: value29 = global::ProtoCmd.ErrorCode.ERR_AI_FIGHTING_INVALID; break;
                        case 812: value29 = global::ProtoCmd.ErrorCode.ERR_AI_READY_NUM_INVALID; break;
                        case 813: value29 = global::ProtoCmd.ErrorCode.ERR_AI_PVAI_FIGHT_CD; break;
                        case 814: value29 = global::ProtoCmd.ErrorCode.ERR_INVITER_INVALID; break;
                        case 815: value29 = global::ProtoCmd.ErrorCode.ERR_INVITER_IN_ROOM; break;
                        case 816: value29 = global::ProtoCmd.ErrorCode.ERR_INVITEE_IN_ROOM; break;
                        // Between 817 and 829, only 820 and 821 are accepted.
                        case 820: value29 = global::ProtoCmd.ErrorCode.ERR_RECOVERSKILLLEARNTIME_NOTCDSTATUS; break;
                        case 821: value29 = global::ProtoCmd.ErrorCode.ERR_RECOVERSKILLLEARNTIME_DIAMONDNOTENOUGH; break;
                        // 830 stands alone, and 831 to 834 throw. 835 to 838 follow, and 839
                        // throws before the run at 840.
                        case 830: value29 = global::ProtoCmd.ErrorCode.ERR_COMPASS_NOITEMS; break;
                        case 835: value29 = global::ProtoCmd.ErrorCode.ERR_TREASURECHEST_INVALIDCHEST; break;
                        case 836: value29 = global::ProtoCmd.ErrorCode.ERR_TREASURECHEST_NOFREECNT; break;
                        case 837: value29 = global::ProtoCmd.ErrorCode.ERR_TREASURECHEST_CDSTATUS; break;
                        case 838: value29 = global::ProtoCmd.ErrorCode.ERR_TREASURECHEST_VIPLEVELTOOLOW; break;
                        // Codes 840 to 847 are accepted, and 848 to 859 throw.
                        case 840: value29 = global::ProtoCmd.ErrorCode.ERR_VIP_BUY_POWER_LIMIT; break;
                        case 841: value29 = global::ProtoCmd.ErrorCode.ERR_VIP_BUY_LEVEL_LIMIT; break;
                        case 842: value29 = global::ProtoCmd.ErrorCode.ERR_VIP_CONSUME_CLEAR_CD; break;
                        case 843: value29 = global::ProtoCmd.ErrorCode.ERR_VIP_PHYSICAL_MAX_LIMIT; break;
                        case 844: value29 = global::ProtoCmd.ErrorCode.ERR_VIP_PRAY_LEVEL_LIMIT; break;
                        case 845: value29 = global::ProtoCmd.ErrorCode.ERR_VIP_BUY_TYPE_INVALID; break;
                        case 846: value29 = global::ProtoCmd.ErrorCode.ERR_VIP_LEVEL_LIMIT; break;
                        case 847: value29 = global::ProtoCmd.ErrorCode.ERR_VIP_BUY_MAX; break;
                        // Codes 860 to 865 are all accepted, even though the labels are listed as
                        // 860, 861, 865, 862, 863, 864; the order of the labels has no effect.
                        case 860: value29 = global::ProtoCmd.ErrorCode.ERR_WIPE_ITEM_NOT_ENOUGH; break;
                        case 861: value29 = global::ProtoCmd.ErrorCode.ERR_WIPE_TYPE_INVALID; break;
                        // 865 = 97 + 6 × 128 arrives as E1 06 and matches this label by value,
                        // wherever the label sits.
                        case 865: value29 = global::ProtoCmd.ErrorCode.ERR_DEATHTOWER_NOREFRESHTIMES; break;
                        case 862: value29 = global::ProtoCmd.ErrorCode.ERR_FB_HAS_CREATED; break;
                        case 863: value29 = global::ProtoCmd.ErrorCode.ERR_FB_CREATE_ROOM_FAIL; break;
                        case 864: value29 = global::ProtoCmd.ErrorCode.ERR_FB_JOIN_ROOM_FAIL; break;
                        // Codes 880 to 883 are accepted; 866 to 879 and 884 to 899 throw.
                        case 880: value29 = global::ProtoCmd.ErrorCode.ERR_PVP_CREATE_REPEAT; break;
                        case 881: value29 = global::ProtoCmd.ErrorCode.ERR_PVP_JOIN_REPEAT; break;
                        case 882: value29 = global::ProtoCmd.ErrorCode.ERR_PVP_CAN_NOT_FIND; break;
                        case 883: value29 = global::ProtoCmd.ErrorCode.ERR_PVP_CREATE_FAIL; break;
                        // Codes 900 to 907 are accepted. 900 arrives as 84 07 (4 + 7 × 128), and
                        // 908 and 909 throw.
                        case 900: value29 = global::ProtoCmd.ErrorCode.ERR_WING_TYPE_INVALID; break;
                        case 901: value29 = global::ProtoCmd.ErrorCode.ERR_WING_SWAP_INVALID; break;
                        case 902: value29 = global::ProtoCmd.ErrorCode.ERR_WING_LOCK_INVALID; break;
                        case 903: value29 = global::ProtoCmd.ErrorCode.ERR_WING_UNLOCK_MAXID_INVALID; break;
                        case 904: value29 = global::ProtoCmd.ErrorCode.ERR_WING_UNLOCK_PLAYER_INVALID; break;
                        case 905: value29 = global::ProtoCmd.ErrorCode.ERR_WING_UNLOCK_LEVEL_INVALID; break;
                        case 906: value29 = global::ProtoCmd.ErrorCode.ERR_WING_STRENGHTHEN_INVALID; break;
                        case 907: value29 = global::ProtoCmd.ErrorCode.ERR_WING_STRENGHTHEN_FREE_NUM; break;
                        // Codes 910 to 920 are accepted here, and 922 to 925 after them.
                        case 910: value29 = global::ProtoCmd.ErrorCode.ERR_SPREAD_INVALID; break;
                        case 911: value29 = global::ProtoCmd.ErrorCode.ERR_SPREAD_NOTOPEN; break;
                        case 912: value29 = global::ProtoCmd.ErrorCode.ERR_SPREAD_CHIP_NOTENOUGH; break;
                        case 913: value29 = global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_INVALID; break;
                        case 914: value29 = global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_CALLED; break;
                        case 915: value29 = global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_UNCALLED; break;
                        case 916: value29 = global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_LOADED; break;
                        case 917: value29 = global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_UNLOADED; break;
                        case 918: value29 = global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_NOTMATCH; break;
                        case 919: value29 = global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_QUALITY_FULL; break;
                        case 920: value29 = global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_LOCK_INVALID; break;
                        case 922: value29 = global::ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_LOADED; break;
                        case 923: value29 = global::ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_INVALID; break;
                        case 924: value29 = global::ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_SLOT_INVALID; break;
                        case 925: value29 = global::ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_FIGHTING; break;
                        // Case order does not matter in a C# switch. This entry, 583 (7785), 199
                        // (239), 369 (616) and 485 (865) sit out of numeric order, but each still
                        // matches only its own exact value. The case labels must stay unique, or
                        // the switch will not compile.
                        case 51003: value29 = global::ProtoCmd.ErrorCode.ERR_PSYCHIC_CHALLENG_MAX_COUNT; break;
                        // The 51003 label just above is the only accepted code that needs three
                        // varint bytes: 51003 = 59 + 14 × 128 + 3 × 16384, so it arrives as BB 8E
                        // 03. Every other label is below 16384 and takes one or two bytes. Codes
                        // 926 to 929 throw, and 930 to 932 are accepted.
                        case 930: value29 = global::ProtoCmd.ErrorCode.ERR_TRANSFORM_TRANSFORMED; break;
                        case 931: value29 = global::ProtoCmd.ErrorCode.ERR_TRANSFORM_MOON_NOTFULL; break;
                        case 932: value29 = global::ProtoCmd.ErrorCode.ERR_TRANSFORM_NOTFIGHTING; break;
                        // Codes 940 to 952 are accepted; 933 to 939 and 953 to 959 throw.
                        case 940: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_INVALID; break;
                        case 941: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_SEAT_INVALID; break;
                        case 942: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_PLAYER; break;
                        case 943: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_STATE_INVALID; break;
                        case 944: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_TIME_INVALID; break;
                        case 945: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_GLOBAL_NUM_INVALID; break;
                        case 946: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_GLOBAL_GEN_MINE_CD; break;
                        case 947: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_TIME_INVALID; break;
                        case 948: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_DEFEND; break;
                        case 949: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_JOIN; break;
                        case 950: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_ATTACK; break;
                        case 951: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_HAS_NOT_START; break;
                        case 952: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_ATTACK_CD; break;
                        // Codes 960 to 966 are accepted. 960 arrives as C0 07 (64 + 7 × 128).
                        case 960: value29 = global::ProtoCmd.ErrorCode.ERR_MRANK_LEVEL_FULL; break;
                        case 961: value29 = global::ProtoCmd.ErrorCode.ERR_MRANK_LEVEL_NOT_FULL; break;
                        case 962: value29 = global::ProtoCmd.ErrorCode.ERR_MRANK_PRESTIGE_NOT_ENOUGH; break;
                        case 963: value29 = global::ProtoCmd.ErrorCode.ERR_MRANK_STAGE_FULL; break;
                        case 964: value29 = global::ProtoCmd.ErrorCode.ERR_MRANK_PLAYER_LEVEL_TOOLOW; break;
                        case 965: value29 = global::ProtoCmd.ErrorCode.ERR_MRANK_FB_NOT_PASS; break;
                        case 966: value29 = global::ProtoCmd.ErrorCode.ERR_MRANK_CONTRIB_NOT_ENOUGH; break;
                        // Codes 980 to 983 are accepted; 967 to 979 and 984 to 989 throw.
                        case 980: value29 = global::ProtoCmd.ErrorCode.ERR_ACTIVITY_NOT_EXISTS; break;
                        case 981: value29 = global::ProtoCmd.ErrorCode.ERR_ACTIVITY_NOT_ACTIVE; break;
                        case 982: value29 = global::ProtoCmd.ErrorCode.ERR_ACTIVITY_TAKEN; break;
                        case 983: value29 = global::ProtoCmd.ErrorCode.ERR_ACTIVITY_IS_END; break;
                        // In the 990s only 990 and 991 are accepted; 992 to 999 throw.
                        case 990: value29 = global::ProtoCmd.ErrorCode.ERR_REWARD_NOT_EXISTS; break;
                        case 991: value29 = global::ProtoCmd.ErrorCode.ERR_REWARD_TAKEN; break;
                        // 1000 = 104 + 7 × 128 arrives as E8 07. Only 1000 and 1001 are accepted
                        // before 1011.
                        case 1000: value29 = global::ProtoCmd.ErrorCode.ERR_LOTTERY_NO_TICKET; break;
                        case 1001: value29 = global::ProtoCmd.ErrorCode.ERR_LOTTERY_NO_REWARD; break;
                        // Codes 1011 to 1014 are accepted; 1002 to 1010 and 1015 to 1019 throw.
                        case 1011: value29 = global::ProtoCmd.ErrorCode.ERR_INVITE_GIFT_IS_INVITED; break;
                        case 1012: value29 = global::ProtoCmd.ErrorCode.ERR_INVITE_GIFT_CODE_ERR; break;
                        case 1013: value29 = global::ProtoCmd.ErrorCode.ERR_INVITE_GIFT_CANOT_INVITE_YOURSELF; break;
                        case 1014: value29 = global::ProtoCmd.ErrorCode.ERR_INVITE_GIFT_LEVEL_LIMIT; break;
                        // Codes 1020 to 1050 form one unbroken run across two name prefixes. 1024
                        // arrives as 80 08 (0 + 8 × 128).
                        case 1020: value29 = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_CREATE; break;
                        case 1021: value29 = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_JOIN; break;
                        case 1022: value29 = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_LEAVE; break;
                        case 1023: value29 = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_FIND; break;
                        case 1024: value29 = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_ALL_READY; break;
                        case 1025: value29 = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_CANT_NOT_ENTER; break;
                        case 1026: value29 = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_PASSWORD_INVALID; break;
                        case 1027: value29 = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_FIGHT_INVALID; break;
                        case 1028: value29 = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_ROLE_INVALID; break;
                        case 1029: value29 = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_REQ_PASSWD; break;
                        case 1030: value29 = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_REQ_FIGHT; break;
                        case 1031: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_EXISTS; break;
                        case 1032: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_NOT_EXIST; break;
                        case 1033: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_NUM; break;
                        case 1034: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_NAME_EXISTS; break;
                        case 1035: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_NAME_INVALID; break;
                        case 1036: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_PLAYER_HAS_GUILD; break;
                        case 1037: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_GUILD_NOT_EXISTS; break;
                        case 1038: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_POWER_NOT_ENOUGH; break;
                        case 1039: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_APPLY_NOT_EXIST; break;
                        case 1040: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_LEADER_LEAVE_INVALID; break;
                        case 1041: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_POSITION_FULL; break;
                        case 1042: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_KICK_POSITION; break;
                        case 1043: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_LEADER; break;
                        case 1044: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_CREATE_MONEY; break;
                        case 1045: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_GUILD; break;
                        case 1046: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_PROTECTED_CD; break;
                        case 1047: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_MONEY; break;
                        case 1048: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_DIAMOND; break;
                        case 1049: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_RATIO; break;
                        case 1050: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_POSITION; break;
                        // This label is listed between 1050 and 1101 although its value is far
                        // above both. 7785 = 105 + 60 × 128, so it arrives as E9 3C. Codes 1051 to
                        // 1100 throw, and above 1589 only 7785 and 51003 are accepted.
                        case 7785: value29 = global::ProtoCmd.ErrorCode.ERR_GUEST_LOGIN; break;
                        // Codes 1101 to 1105 are accepted, and 1101 arrives as CD 08 (77 + 8 ×
                        // 128). Codes 1106 to 1200 throw.
                        case 1101: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_NOT_EXISTS; break;
                        case 1102: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_NOT_OWNER; break;
                        case 1103: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_OWN_NUM; break;
                        case 1104: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_HAS_ATTACK; break;
                        case 1105: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_COOLTIME; break;
                        // Here 1201, 1202 and 1205 are accepted, so 1203 and 1204 throw even
                        // though they lie between accepted values. 1201 arrives as B1 09.
                        case 1201: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_RANK_INVALID; break;
                        case 1202: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_START; break;
                        case 1205: value29 = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_MEMBER_NOT_MATCH; break;
                        // From 1206 to 1320, only 1301 and 1302 are accepted.
                        case 1301: value29 = global::ProtoCmd.ErrorCode.ERR_CHAT_PVP_INVITEE_VALID; break;
                        case 1302: value29 = global::ProtoCmd.ErrorCode.ERR_CHAT_PVP_IN_TEAM; break;
                        // 1321 stands alone; 1303 to 1320 and 1322 to 1330 throw.
                        case 1321: value29 = global::ProtoCmd.ErrorCode.ERR_TIME_LIMITED_GIFT_NOT_EXISTS; break;
                        // Codes 1331 to 1339 are accepted, and 1340 throws. 1331 = 51 + 10 × 128,
                        // so it arrives as B3 0A.
                        case 1331: value29 = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NO_FREE_REFRESH; break;
                        case 1332: value29 = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_DOING; break;
                        case 1333: value29 = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NOT_EXISTS; break;
                        case 1334: value29 = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_FINISH; break;
                        case 1335: value29 = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NOT_FINISH; break;
                        case 1336: value29 = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_CANNOT_ACCEPT; break;
                        case 1337: value29 = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_CD; break;
                        case 1338: value29 = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NUM_LIMIT; break;
                        case 1339: value29 = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NO_LUCK_LEAF; break;
                        // Codes 1341 to 1344 start again after the missing 1340, and 1345 to 1349
                        // throw.
                        case 1341: value29 = global::ProtoCmd.ErrorCode.ERR_WORLDBOSS_RANK_REWARD; break;
                        case 1342: value29 = global::ProtoCmd.ErrorCode.ERR_WORLDBOSS_LUCK_REWARD; break;
                        case 1343: value29 = global::ProtoCmd.ErrorCode.ERR_WORLDBOSS_RANK_REWARD_MUTI; break;
                        case 1344: value29 = global::ProtoCmd.ErrorCode.ERR_WORLDBOSS_LUCK_REWARD_MUTI; break;
                        // Codes 1350 to 1353 are accepted, and 1354 to 1359 throw.
                        case 1350: value29 = global::ProtoCmd.ErrorCode.ERR_RED_PACKET_NOT_EXISTS; break;
                        case 1351: value29 = global::ProtoCmd.ErrorCode.ERR_RED_PACKET_NUM_LIMIT; break;
                        case 1352: value29 = global::ProtoCmd.ErrorCode.ERR_RED_PACKET_NO_RED_PACKET; break;
                        case 1353: value29 = global::ProtoCmd.ErrorCode.ERR_RED_PACKET_GRABBED; break;
                        // Codes 1360 to 1367 are accepted, and 1360 arrives as D0 0A (80 + 10 ×
                        // 128). 1368 and 1369 throw.
                        case 1360: value29 = global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_NOT_EXISTS; break;
                        case 1361: value29 = global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_IS_ACTIVE; break;
                        case 1362: value29 = global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_CAN_NOT_ACTIVE; break;
                        case 1363: value29 = global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_PRE_PET_ORDER_LIMIT; break;
                        case 1364: value29 = global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_LEVEL_LIMIT; break;
                        case 1365: value29 = global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_ORDER_LIMIT; break;
                        case 1366: value29 = global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_ORDER_MAX; break;
                        case 1367: value29 = global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_NEED_LEVEL; break;
                        // Codes 1370 to 1378 are accepted, and 1379 throws.
                        case 1370: value29 = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STAGENOTSAME; break;
                        case 1371: value29 = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STAGEFULL; break;
                        case 1372: value29 = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_POSINVALID; break;
                        case 1373: value29 = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_TYPEINVALID; break;
                        case 1374: value29 = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_TYPENOTSAME; break;
                        case 1375: value29 = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_ADVANCEFAILED; break;
                        case 1376: value29 = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STRENGTHENFULL; break;
                        case 1377: value29 = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_ADVANCEMATERIALNOTENOUGH; break;
                        case 1378: value29 = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_COMPOSEMATERIALNOTENOUGH; break;
                        // Codes 1380 to 1394 are accepted, and 1395 to 1399 throw. 1380 = 100 + 10
                        // × 128, so it arrives as E4 0A.
                        case 1380: value29 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_NOT_EXISTS; break;
                        case 1381: value29 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_STEPUP_ITEM; break;
                        case 1382: value29 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_BIND_ITEM; break;
                        case 1383: value29 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_BING_LEVEL; break;
                        case 1384: value29 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_ITEM; break;
                        case 1385: value29 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_FAIL; break;
                        case 1386: value29 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_ADD_OFFLINE_EXP; break;
                        case 1387: value29 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_LEVEL; break;
                        case 1388: value29 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_SAME_TYPE_HAVE; break;
                        case 1389: value29 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_CREATE_FAIL; break;
                        case 1390: value29 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_MAX_LEVEL; break;
                        case 1391: value29 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_MAX_STEP; break;
                        case 1392: value29 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_ITEM_NOT_FOUND; break;
                        case 1393: value29 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_ITEM_NOT_ENOUGH; break;
                        case 1394: value29 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_BATTLE_LEV; break;
                        // Codes 1400 to 1402 are accepted, and 1403 to 1409 throw. 1400 arrives as
                        // F8 0A (120 + 10 × 128).
                        case 1400: value29 = global::ProtoCmd.ErrorCode.ERR_FLOWER_NOT_FREE; break;
                        case 1401: value29 = global::ProtoCmd.ErrorCode.ERR_FLOWER_NO_FREE_COUNT; break;
                        case 1402: value29 = global::ProtoCmd.ErrorCode.ERR_FLOWER_NO_GIVE_NUM_LIMIT; break;
                        // Between 1403 and 1449, only 1410 and 1411 are accepted.
                        case 1410: value29 = global::ProtoCmd.ErrorCode.ERR_GEM_CUT_INVALID; break;
                        case 1411: value29 = global::ProtoCmd.ErrorCode.ERR_GEM_CUT_VALUE_LIMIT; break;
                        // 1450, 1471, 1500 and 1551 are each accepted on their own, and every
                        // value between them is rejected.
                        case 1450: value29 = global::ProtoCmd.ErrorCode.ERR_GAMETIMER_ORDER_NO_GUILD; break;
                        case 1471: value29 = global::ProtoCmd.ErrorCode.ERR_WING_HAS_TRANSFORM; break;
                        // 1500 = 92 + 11 × 128, so it arrives as DC 0B.
                        case 1500: value29 = global::ProtoCmd.ErrorCode.ERR_RANK_NO_REWARD; break;
                        case 1551: value29 = global::ProtoCmd.ErrorCode.ERR_ACCOUNT_NULL; break;
                        // Codes 1561 to 1563 are accepted; 1552 to 1560 and 1564 to 1569 throw.
                        case 1561: value29 = global::ProtoCmd.ErrorCode.ERR_TREASURE_NUM_INVALID; break;
                        case 1562: value29 = global::ProtoCmd.ErrorCode.ERR_TREASURE_ID_INVALID; break;
                        case 1563: value29 = global::ProtoCmd.ErrorCode.ERR_TREASURE_LEVEL_INVALID; break;
                        // Codes 1570 to 1589 form the last run, and 1570 arrives as A2 0C (34 + 12
                        // × 128).
                        case 1570: value29 = global::ProtoCmd.ErrorCode.ERR_ARES_MARSFILE_ERROR; break;
                        case 1571: value29 = global::ProtoCmd.ErrorCode.ERR_ARES_MARS_BIZHONG_ERROR; break;
                        case 1572: value29 = global::ProtoCmd.ErrorCode.ERR_ARES_CREATE_LEVEL_ERROR; break;
                        case 1573: value29 = global::ProtoCmd.ErrorCode.ERR_ARES_CREATE_MILISTAGE_ERROR; break;
                        case 1574: value29 = global::ProtoCmd.ErrorCode.ERR_ARES_CREATE_PRESTIGE_ERROR; break;
                        case 1575: value29 = global::ProtoCmd.ErrorCode.ERR_ARES_CREATE_ERROR; break;
                        case 1576: value29 = global::ProtoCmd.ErrorCode.ERR_ARES_CLICK_PARAM_ERROR; break;
                        case 1577: value29 = global::ProtoCmd.ErrorCode.ERR_ARES_OPTTYPE_ERROR; break;
                        case 1578: value29 = global::ProtoCmd.ErrorCode.ERR_ARES_PRESTIGE_ERROR; break;
                        case 1579: value29 = global::ProtoCmd.ErrorCode.ERR_ARES_MATERIAL_ERROR; break;
                        case 1580: value29 = global::ProtoCmd.ErrorCode.ERR_ARES_COST_MATERIAL_ERROR; break;
                        case 1581: value29 = global::ProtoCmd.ErrorCode.ERR_ARES_LEVEL_ERROR; break;
                        case 1582: value29 = global::ProtoCmd.ErrorCode.ERR_ARES_STEPS_ERROR; break;
                        case 1583: value29 = global::ProtoCmd.ErrorCode.ERR_ARES_MAT_COMP_TID_ERROR; break;
                        case 1584: value29 = global::ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_COUNT_ERROR; break;
                        case 1585: value29 = global::ProtoCmd.ErrorCode.ERR_ARES_GUILD_WORSHIP_OPTTYPE_ERR; break;
                        case 1586: value29 = global::ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_LEVEL_ERROR; break;
                        case 1587: value29 = global::ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_DIAMOND_ERR; break;
                        case 1588: value29 = global::ProtoCmd.ErrorCode.ERR_ARES_GUILD_ARES_ERROR; break;
                        // 1589 = 53 + 12 × 128, or B5 0C, is the highest accepted code below 7785.
                        // Every value from 1590 upward, apart from 7785 and 51003, reaches the
                        // default branch below.
                        case 1589: value29 = global::ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_ERR; break;
                                                            // Codes with no case are rejected even when they lie
                                                            // inside a covered range. Examples are 39, 82, 92 to
                                                            // 99, 617, 628, 629 and 921: each of these throws
                                                            // rather than mapping to a nearby name. A value the
                                                            // enum gains must get its own case here or it will
                                                            // fail to read. ThrowEnumException raises an
                                                            // exception in protobuf-net, so the break after it
                                                            // is never reached and ret keeps its earlier value.
                                                            default: source.ThrowEnumException(typeof(global::ProtoCmd.ErrorCode), num30); break;
                    }
                    // This line is reached only with a code that has a case, so ret always holds a
                    // named ErrorCode member.
                    instance.ret = value29;
                    // continue goes back to the while test. If the message ends after this field,
                    // the check after the loop finds the object this branch already created and
                    // leaves it as it is. So 10 00 alone gives a new object with ret set to
                    // ERR_SUCCESS and type untouched.
                    continue;
            // Unknown field numbers are neither skipped nor rejected. Their raw bytes are attached
            // to the instance, so a newer sender's extra fields survive a read followed by a
            // write.
            default:
                    // The instance must exist before extension data can be attached to it, so the
                    // default branch also creates and registers one.
                    if (instance == null) { global::ProtoCmd.OperSkillClientCmd newinstance = new global::ProtoCmd.OperSkillClientCmd() ; ProtoBuf.ProtoReader.NoteObject(newinstance, source); instance = newinstance; }
                    // AppendExtensionData consumes the field's payload from source. Without it,
                    // the reader would not advance past the unknown field and the next header read
                    // would fail.
                    source.AppendExtensionData(instance);
                    // This break leaves the switch, not the while loop, so reading continues with
                    // the next field header. Cases 1 and 2 use continue to do the same.
                    break;
            }
            // The loop ends when ReadFieldHeader returns zero or less, meaning the end of the
            // message or of the enclosing sub-message. A message with no fields at all gets here
            // with instance still null, so a default object is created and registered here. This
            // way the method never returns null, and an empty payload gives an OperSkillClientCmd
            // with default type and ret.
            if(instance == null)			{ global::ProtoCmd.OperSkillClientCmd newinstance = new global::ProtoCmd.OperSkillClientCmd() ; ProtoBuf.ProtoReader.NoteObject(newinstance, source); instance = newinstance; }
        // On return, the instance is the caller's object merged with these fields or a newly
        // created one, and either way it has been noted with the reader.
        return instance;
    }
}
