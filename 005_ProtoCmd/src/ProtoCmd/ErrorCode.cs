/*
 * Declares ErrorCode, one protobuf-net contract enum that pairs each identifier with a fixed
 * integer and with the schema name in its ProtoEnum attribute. It holds no state and no logic.
 * When a value is serialized as a protobuf enum, only the integer travels, so a code means the
 * same thing at both ends only while both were built from the same numbers. Members are grouped
 * under headings into numeric bands, but the type does not check the bands, and several members
 * sit outside the band their position suggests. CS1591 is the missing-XML-documentation warning
 * for public members and CS0612 the warning for using an Obsolete member without a message; the
 * restore after the namespace ends the disabled span.
 */
#pragma warning disable CS1591, CS0612, NoPia
namespace ProtoCmd {
    /// <summary>
    /// ProtoContract marks the enum for protobuf-net. When a field of this type is serialized, only
    /// the int number is written, as a varint, and the identifier text never goes on the wire. That
    /// is why each member below spells out its number, and why changing a number breaks agreement
    /// with any peer built from the old list. The underlying type is the default int, and no value
    /// below is negative, which keeps encodings short: a negative int enum would take ten varint
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum ErrorCode {
        /// <summary>
        /// Zero is the default of every C# enum, so an unassigned ErrorCode field, each element of
        /// a new ErrorCode[] and default(ErrorCode) all read as ERR_SUCCESS. proto3 also requires a
        /// zero member in each enum, and this member supplies it. Serialized, zero is the single
        /// byte 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SUCCESS")]
        ERR_SUCCESS = 0,
        /// <summary>
        /// The enum has no [Flags] attribute and its low values are consecutive, so combining codes
        /// with | produces unrelated members. For example, ERR_UNKNOWN | ERR_VERIFY_FAIL is 1 | 2 =
        /// 3, which reads back as ERR_CHECKNAME_INVALID. Codes are only meaningful compared one to
        /// one with ==.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_UNKNOWN")]
        ERR_UNKNOWN = 1,
        /// <summary>
        /// ToString on a member returns its C# identifier, not the ProtoEnum Name. Here both are
        /// the same text, so log output and a generated schema show the same word only while the
        /// two are kept identical.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_VERIFY_FAIL")]
        ERR_VERIFY_FAIL = 2,
        /// <summary>
        /// Enum.Parse and Enum.TryParse match the identifier case-sensitively unless ignoreCase is
        /// passed, so "ERR_CHECKNAME_INVALID" converts to 3 while an all-lowercase spelling fails.
        /// A numeric string such as "3" also parses, to this same member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_CHECKNAME_INVALID")]
        ERR_CHECKNAME_INVALID = 3,
        /// <summary>
        /// A switch statement over ErrorCode compiles without covering every member. A cast int
        /// that matches no member reaches only the default branch, if there is one; otherwise it
        /// matches nothing.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_CREATECHAR_DB")]
        ERR_CREATECHAR_DB = 4,
        /// <summary>
        /// The Name is a verbatim string literal with no escape sequences, so the schema name is
        /// exactly the characters between the quotes, spelling included. It shapes the emitted
        /// schema text; the number alone is what gets read and written.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_APPPLCHECK_CONN")]
        ERR_APPPLCHECK_CONN = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_APPPLCHECK_INVALID")]
        ERR_APPPLCHECK_INVALID = 6,
        /// <summary>
        /// Every value from 0 to 127 fits in one varint byte. This member, 7, is written as 0x07,
        /// and every code up to 107 costs a single byte. The field key that precedes an enum field
        /// in a message is separate and is not counted here.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_APPPLINVOICE_INVALID")]
        ERR_APPPLINVOICE_INVALID = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_APPPLINVOICE_DEALING")]
        ERR_APPPLINVOICE_DEALING = 8,
        /// <summary>
        /// Three things are tied to each member: the identifier (used by ToString, Enum.Parse and
        /// C# source), the Name string (used for schema output) and the number (used on the wire).
        /// Renaming the identifier alone leaves the wire format unchanged. Changing the number
        /// alone keeps the text, but older peers then read the value as whichever member, if any,
        /// holds that number on their side.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_CHANGENAME_CD")]
        ERR_CHANGENAME_CD = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_APPNOT_SUPPORT")]
        ERR_APPNOT_SUPPORT = 10,
        /// <summary>
        /// In a .proto file, enum value names share scope with the enum's siblings, not just with
        /// the enum itself. If a schema is generated from this type, a Name such as
        /// ERR_SERVER_OPEN_INTERNAL cannot also appear in another enum in the same package.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SERVER_OPEN_INTERNAL")]
        ERR_SERVER_OPEN_INTERNAL = 11,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GAME_VERSION")]
        ERR_GAME_VERSION = 12,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GAME_PASSWD")]
        ERR_GAME_PASSWD = 13,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MUTI_LOGIN")]
        ERR_MUTI_LOGIN = 14,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MUTI_NAME")]
        ERR_MUTI_NAME = 15,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_NOGAMESERVER")]
        ERR_NOGAMESERVER = 16,
        /// <summary>
        /// Relational operators compare the underlying numbers, so ERR_NOFINDSERVER &lt;
        /// ERR_USERMAX holds because 17 &lt; 19. Such comparisons follow the value, not the order
        /// of declaration, and further down the two differ in several places.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_NOFINDSERVER")]
        ERR_NOFINDSERVER = 17,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ACCESSNOSTART")]
        ERR_ACCESSNOSTART = 18,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_USERMAX")]
        ERR_USERMAX = 19,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_CDKEY_INVALID")]
        ERR_CDKEY_INVALID = 20,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_CDKEY_USED")]
        ERR_CDKEY_USED = 21,
        /// <summary>
        /// A plain (int) cast gives 22 here. That integer, not the identifier, is all that a peer
        /// without this C# type sees for this member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ACCESS_NOT_EXISTS")]
        ERR_ACCESS_NOT_EXISTS = 22,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ACCESS_HAS_LOGIN")]
        ERR_ACCESS_HAS_LOGIN = 23,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ACCESS_TIME_OUT")]
        ERR_ACCESS_TIME_OUT = 24,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_NAME_TOOLONG")]
        ERR_NAME_TOOLONG = 25,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ORDER_INVALID")]
        ERR_ORDER_INVALID = 26,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_DB_ERROR")]
        ERR_DB_ERROR = 27,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_CHANGENAME_NOCARD")]
        ERR_CHANGENAME_NOCARD = 28,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_CHANGENAME_EXISTED")]
        ERR_CHANGENAME_EXISTED = 29,
        
        /// <summary>
        /// No member relies on implicit numbering; each one writes its value. The blank line above
        /// and the headings further down therefore change nothing, and 30 follows 29 only because
        /// both are typed in. A member added without "= n" would take the previous declaration's
        /// value plus one.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_COMM_GOLDNOTENOUGH")]
        ERR_COMM_GOLDNOTENOUGH = 30,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_COMM_DIAMONDNOTENOUGH")]
        ERR_COMM_DIAMONDNOTENOUGH = 31,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_COMM_TABLE")]
        ERR_COMM_TABLE = 32,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_COMM_ITEMNOTENOUGH")]
        ERR_COMM_ITEMNOTENOUGH = 33,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_COMM_PLAYER_INVALID")]
        ERR_COMM_PLAYER_INVALID = 34,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_COMM_PROTO_PRASE")]
        ERR_COMM_PROTO_PRASE = 35,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_COMM_PVP_SCORE_NOT_ENOUGH")]
        ERR_COMM_PVP_SCORE_NOT_ENOUGH = 36,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_COMM_NUM_ERR")]
        ERR_COMM_NUM_ERR = 37,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_COMM_WISH_SCORE_NOT_ENOUGH")]
        ERR_COMM_WISH_SCORE_NOT_ENOUGH = 38,
        
        /// <summary>
        /// Numbering jumps from 38 to 40, so 39 has no name. The type still accepts it:
        /// (ErrorCode)39 is a legal value, Enum.IsDefined returns false for it, and ToString gives
        /// "39".
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_ADVANCElEVELLIMIT")]
        ERR_ITEM_ADVANCElEVELLIMIT = 40,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_NOAGATE")]
        ERR_ITEM_NOAGATE = 41,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_LOCK_ERR")]
        ERR_ITEM_LOCK_ERR = 42,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_IS_NOT_AGATE")]
        ERR_ITEM_IS_NOT_AGATE = 43,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_STONELEVELLIMIT")]
        ERR_ITEM_STONELEVELLIMIT = 44,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_REPLACESAMESTONE")]
        ERR_ITEM_REPLACESAMESTONE = 45,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_REPLACESAMERUNE")]
        ERR_ITEM_REPLACESAMERUNE = 46,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_SAMERUNETYPE")]
        ERR_ITEM_SAMERUNETYPE = 47,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_HOLENORUNE")]
        ERR_ITEM_HOLENORUNE = 48,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_NOPART")]
        ERR_ITEM_NOPART = 49,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_FAIL")]
        ERR_ITEM_FAIL = 50,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_NOTEXIST")]
        ERR_ITEM_NOTEXIST = 51,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_NOTINPACK")]
        ERR_ITEM_NOTINPACK = 52,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_NOTEQUIP")]
        ERR_ITEM_NOTEQUIP = 53,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_NOTENOUGH")]
        ERR_ITEM_NOTENOUGH = 54,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_NOTREACHLEVEL")]
        ERR_ITEM_NOTREACHLEVEL = 55,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_ISLOCKED")]
        ERR_ITEM_ISLOCKED = 56,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_MATERIALNOTENOUGH")]
        ERR_ITEM_MATERIALNOTENOUGH = 57,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_INEQUIPPACK")]
        ERR_ITEM_INEQUIPPACK = 58,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_PACKFULL")]
        ERR_ITEM_PACKFULL = 59,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_CANOTADVANCE")]
        ERR_ITEM_CANOTADVANCE = 60,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_QUALITYLIMIT")]
        ERR_ITEM_QUALITYLIMIT = 61,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_USE_ERRSTATE")]
        ERR_ITEM_USE_ERRSTATE = 62,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_NOTSTONE")]
        ERR_ITEM_NOTSTONE = 63,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_HOLEDISENABLE")]
        ERR_ITEM_HOLEDISENABLE = 64,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_HOLENOSTONE")]
        ERR_ITEM_HOLENOSTONE = 65,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_HOLEHASSTONE")]
        ERR_ITEM_HOLEHASSTONE = 66,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_HOLEIDERR")]
        ERR_ITEM_HOLEIDERR = 67,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_STONETYPEERR")]
        ERR_ITEM_STONETYPEERR = 68,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_HOLENOTMAKED")]
        ERR_ITEM_HOLENOTMAKED = 69,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_USE_NOTAR")]
        ERR_ITEM_USE_NOTAR = 70,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_USE_TOOFAR")]
        ERR_ITEM_USE_TOOFAR = 71,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_STRENGTHENLIMIT")]
        ERR_ITEM_STRENGTHENLIMIT = 72,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_NOTWING")]
        ERR_ITEM_NOTWING = 73,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_EQUIPROLEERR")]
        ERR_ITEM_EQUIPROLEERR = 74,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_SAMESTONETYPE")]
        ERR_ITEM_SAMESTONETYPE = 75,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_CANNOTFUSE")]
        ERR_ITEM_CANNOTFUSE = 76,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_MONEYLIMIT")]
        ERR_ITEM_MONEYLIMIT = 77,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_MONEYNOTENOUGH")]
        ERR_ITEM_MONEYNOTENOUGH = 78,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_ERRCONFIGDATA")]
        ERR_ITEM_ERRCONFIGDATA = 79,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_NOFASHION")]
        ERR_ITEM_NOFASHION = 80,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_CANOTMERGE")]
        ERR_ITEM_CANOTMERGE = 81,
        /// <summary>
        /// ERR_ITEM_CANOTMERGE is 81 and this member is 83, so 82 has no member. A cast of 82
        /// behaves like 39: ToString is numeric and IsDefined is false.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_FASHIONCANOTDEC")]
        ERR_ITEM_FASHIONCANOTDEC = 83,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_WINGADVANCEFAIL")]
        ERR_ITEM_WINGADVANCEFAIL = 84,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_PACKFULLSENDMAIL")]
        ERR_ITEM_PACKFULLSENDMAIL = 85,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_NOTWEAPON")]
        ERR_ITEM_NOTWEAPON = 86,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_WEAPON_NO_SPIRIT_STONE")]
        ERR_ITEM_WEAPON_NO_SPIRIT_STONE = 87,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_OrderLimit")]
        ERR_ITEM_OrderLimit = 88,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_Lock")]
        ERR_ITEM_Lock = 89,
        /// <summary>
        /// 90 ends the run that began at 40. The next value, 100, sits under the following heading,
        /// so no member anywhere in the enum holds 91 to 99.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ITEM_REFORM_ATTR_MAX")]
        ERR_ITEM_REFORM_ATTR_MAX = 90,
        
        /// <summary>
        /// 100 encodes as the single varint byte 0x64, like every value up to 127. This is the last
        /// run where that holds, since the next heading starts at 130.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SCIENCE_LEVELNOTREACHPLAYER")]
        ERR_SCIENCE_LEVELNOTREACHPLAYER = 100,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SCIENCE_LEVELNOTREACHARC")]
        ERR_SCIENCE_LEVELNOTREACHARC = 101,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SCIENCE_TIMECOOL")]
        ERR_SCIENCE_TIMECOOL = 102,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SCIENCE_GOLDNOTENOUGH")]
        ERR_SCIENCE_GOLDNOTENOUGH = 103,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SCIENCE_CRYSTALNOTENOUGH")]
        ERR_SCIENCE_CRYSTALNOTENOUGH = 104,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_PRATICE_DOINGPRATICE")]
        ERR_PRATICE_DOINGPRATICE = 105,
        /// <summary>
        /// 100 to 104 share one prefix, then 105, 106 and 107 change prefix twice without a new
        /// heading. Grouping codes by name prefix and grouping them by numeric range therefore give
        /// different sets, and the type enforces neither grouping.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_PRATICE_REPEAT")]
        ERR_PRATICE_REPEAT = 106,
        /// <summary>
        /// 107 is 0x6B, the largest value here that still fits in one varint byte. The maze heading
        /// after it starts at 130, and any value from 128 upward needs a continuation byte. No
        /// member holds 108 to 129.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ARENA_FIGHT_COOLTIME")]
        ERR_ARENA_FIGHT_COOLTIME = 107,
        
        //迷宫
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAZE_GET")]
        ERR_MAZE_GET = 130,
        /// <summary>
        /// 131 is 128 + 3, so its varint is 0x83 0x01: the low seven bits, 3, with the continuation
        /// bit 0x80 set, followed by the remaining 1.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAZE_NOTMONEY")]
        ERR_MAZE_NOTMONEY = 131,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAZE_OVERMAXLAYER")]
        ERR_MAZE_OVERMAXLAYER = 132,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAZE_NOTTIMES")]
        ERR_MAZE_NOTTIMES = 133,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAZE_NOTRESUR")]
        ERR_MAZE_NOTRESUR = 134,
        /// <summary>
        /// The maze run ends at 135, and nothing is numbered 136 through 149 before the next
        /// heading at 150.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAZE_OVERCURLAYER")]
        ERR_MAZE_OVERCURLAYER = 135,
        
        // 邮件错误
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAIL_UNKNOWN")]
        ERR_MAIL_UNKNOWN = 150,
        /// <summary>
        /// 150 is 128 + 22, so it is written as 0x96 0x01. Every value from 128 to 16383 takes
        /// exactly two bytes, which covers every member from here to the end except the one at
        /// 51003, which needs three.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAIL_MAILNOTEXIST")]
        ERR_MAIL_MAILNOTEXIST = 151,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAIL_TARGETNOTEXIST")]
        ERR_MAIL_TARGETNOTEXIST = 152,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAIL_NOCONTENT")]
        ERR_MAIL_NOCONTENT = 153,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAIL_CONTENTTOOLONG")]
        ERR_MAIL_CONTENTTOOLONG = 154,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAIL_TARGETBOXFULL")]
        ERR_MAIL_TARGETBOXFULL = 155,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAIL_NOATTACHMENT")]
        ERR_MAIL_NOATTACHMENT = 156,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAIL_NOITEMEXIST")]
        ERR_MAIL_NOITEMEXIST = 157,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAIL_NOMONEYTOGET")]
        ERR_MAIL_NOMONEYTOGET = 158,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAIL_PACKISFULL")]
        ERR_MAIL_PACKISFULL = 159,
        /// <summary>
        /// The mail run is not contiguous. 150–159 are filled, then the numbers jump to 167 for
        /// this member, so 160–166 have no members anywhere in the enum.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAIL_PAYTIMETYPEWRONG")]
        ERR_MAIL_PAYTIMETYPEWRONG = 167,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAIL_ITEMIDREPEAT")]
        ERR_MAIL_ITEMIDREPEAT = 168,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAIL_MONEYNOTENOUGH")]
        ERR_MAIL_MONEYNOTENOUGH = 169,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAIL_ITEMNOTEXIST")]
        ERR_MAIL_ITEMNOTEXIST = 170,
        /// <summary>
        /// 171 is skipped between ERR_MAIL_ITEMNOTEXIST (170) and this member (172). No member
        /// anywhere holds 171.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAIL_ITEMCANNOTTRADE")]
        ERR_MAIL_ITEMCANNOTTRADE = 172,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAIL_PAYITEMNOPRICE")]
        ERR_MAIL_PAYITEMNOPRICE = 173,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAIL_NOTALLOWKICK")]
        ERR_MAIL_NOTALLOWKICK = 174,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAIL_NOTARGET")]
        ERR_MAIL_NOTARGET = 175,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAIL_HASATTACHMENT")]
        ERR_MAIL_HASATTACHMENT = 176,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAIL_ISPROCESSING")]
        ERR_MAIL_ISPROCESSING = 177,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAIL_CANNOTSENDTOSELF")]
        ERR_MAIL_CANNOTSENDTOSELF = 178,
        /// <summary>
        /// 179 has no member, so this member at 180 is two above ERR_MAIL_CANNOTSENDTOSELF. 181–184
        /// are also empty before the lone member at 185.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MAIL_TYPEWRONG")]
        ERR_MAIL_TYPEWRONG = 180,
        
        // 绝学传授
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_COMPFURM_ALEADYLEARN")]
        ERR_COMPFURM_ALEADYLEARN = 185,
        
        // 技能学习
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SKILLLEARN_CFGERR")]
        ERR_SKILLLEARN_CFGERR = 190,
        /// <summary>
        /// The skill run is contiguous from 190 to 206. The lone member at 185 just above sits
        /// under its own heading, and the heading text reappears much further down over 820 and
        /// 821, so members under one heading text are not found by scanning one numeric range.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SKILLLEARN_ALREADYLEARN")]
        ERR_SKILLLEARN_ALREADYLEARN = 191,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SKILLLEARN_NOENOUGHPOINT")]
        ERR_SKILLLEARN_NOENOUGHPOINT = 192,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SKILLLEARN_NOTLEARNPRESKILL")]
        ERR_SKILLLEARN_NOTLEARNPRESKILL = 193,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SKILLLEARN_NOTLEARNLASTLV")]
        ERR_SKILLLEARN_NOTLEARNLASTLV = 194,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SKILLLEARN_DEFAULTSKILL")]
        ERR_SKILLLEARN_DEFAULTSKILL = 195,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SKILLLEARN_LACKEXP")]
        ERR_SKILLLEARN_LACKEXP = 196,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SKILLLEARN_LACKMONEY")]
        ERR_SKILLLEARN_LACKMONEY = 197,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SKILLLEARN_LACKITEM")]
        ERR_SKILLLEARN_LACKITEM = 198,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SKILLLEARN_ROLELV")]
        ERR_SKILLLEARN_ROLELV = 199,
        /// <summary>
        /// 200 is 128 + 72, giving the varint 0xC8 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SKILLLEARN_ROLETYPE")]
        ERR_SKILLLEARN_ROLETYPE = 200,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SKILLLEARN_NOTLEARNSKILL")]
        ERR_SKILLLEARN_NOTLEARNSKILL = 201,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SKILLLEARN_ALREADYDOUBLESKILL")]
        ERR_SKILLLEARN_ALREADYDOUBLESKILL = 202,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SKILLLEARN_NOTDOUBLESKILL")]
        ERR_SKILLLEARN_NOTDOUBLESKILL = 203,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SKILLLEARN_GENFAULT")]
        ERR_SKILLLEARN_GENFAULT = 204,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SKILLLEARN_NOLEARNTIME")]
        ERR_SKILLLEARN_NOLEARNTIME = 205,
        /// <summary>
        /// 206 closes the skill run. 207–210 have no members before 211 under the next heading.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SKILLLEARN_NOTENOUGHCHROMOSOME")]
        ERR_SKILLLEARN_NOTENOUGHCHROMOSOME = 206,
        
        
        // 聊天
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_CHAT_UNKNOW")]
        ERR_CHAT_UNKNOW = 211,
        /// <summary>
        /// The chat run covers 211–226 without gaps. Two more members with the ERR_CHAT_ prefix sit
        /// at 1301 and 1302 under a later heading, so a range test on 211–226 would not include
        /// them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_CHAT_TIMEINTERLIMIT")]
        ERR_CHAT_TIMEINTERLIMIT = 212,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_CHAT_CONTENTTOOLONG")]
        ERR_CHAT_CONTENTTOOLONG = 213,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_CHAT_TARGETOFFLINE")]
        ERR_CHAT_TARGETOFFLINE = 214,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_CHAT_CANNOTSENDTOSELF")]
        ERR_CHAT_CANNOTSENDTOSELF = 215,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_CHAT_BLACKLISTSELF")]
        ERR_CHAT_BLACKLISTSELF = 216,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_CHAT_BLACKLISTTARGET")]
        ERR_CHAT_BLACKLISTTARGET = 217,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_CHAT_LEVTOOLOW")]
        ERR_CHAT_LEVTOOLOW = 218,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_CHAT_MONEYNOTENOUGH")]
        ERR_CHAT_MONEYNOTENOUGH = 219,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_CHAT_LACKITEM")]
        ERR_CHAT_LACKITEM = 220,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_CHAT_NOTTEAM")]
        ERR_CHAT_NOTTEAM = 221,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_CHAT_NOTARMY")]
        ERR_CHAT_NOTARMY = 222,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_CHAT_TARGETNOTEXIST")]
        ERR_CHAT_TARGETNOTEXIST = 223,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_CHAT_NOTSOCIATY")]
        ERR_CHAT_NOTSOCIATY = 224,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_CHAT_DISABLECHAT")]
        ERR_CHAT_DISABLECHAT = 225,
        /// <summary>
        /// 226 ends the chat run and 227–238 have no names. The next values, 239 to 245, are
        /// declared in an order different from their numbers.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_CHAT_FREECOUNTLIMIT")]
        ERR_CHAT_FREECOUNTLIMIT = 226,
        
        // 单人副本
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_CREATE_SINGLEFB")]
        ERR_CREATE_SINGLEFB = 240,
        /// <summary>
        /// The run under this heading is 240–243. The following heading continues at 244 and 245
        /// with no gap in the numbers, even though the heading changes.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_NOFIND_SINGLEFB")]
        ERR_NOFIND_SINGLEFB = 241,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_BATTLEINIT_SINGLEFB")]
        ERR_BATTLEINIT_SINGLEFB = 242,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_BOSSNOTKILL_SINGLEFB")]
        ERR_BOSSNOTKILL_SINGLEFB = 243,
        
        //副本
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_LOADMAPFAILTRUE_FB")]
        ERR_LOADMAPFAILTRUE_FB = 244,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MONSTERTEAMNOFIND_FB")]
        ERR_MONSTERTEAMNOFIND_FB = 245,
        /// <summary>
        /// ERR_RELIVE_NUM_INVALID is 239, one below ERR_CREATE_SINGLEFB (240), although it is
        /// declared after 245. Position in the list has no bearing on the value: Enum.GetValues
        /// returns members sorted by value, so it lists 239 before 240. A member added right after
        /// this one without an explicit value would get 240 and share a number with
        /// ERR_CREATE_SINGLEFB without any compiler error.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_RELIVE_NUM_INVALID")]
        ERR_RELIVE_NUM_INVALID = 239,
        
        //组队
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TEAM_CREATEROOM")]
        ERR_TEAM_CREATEROOM = 246,
        /// <summary>
        /// The team run is 246–267 without gaps. It also holds ERR_SCENE_TYPE_INVALID and
        /// ERR_INTO_SCENE_INVALID at 264 and 265, whose prefix differs from the rest.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TEAM_PASSWORD")]
        ERR_TEAM_PASSWORD = 247,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TEAM_PLAYERLEVEL")]
        ERR_TEAM_PLAYERLEVEL = 248,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TEAM_FINDROOM")]
        ERR_TEAM_FINDROOM = 249,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TEAM_PLAYERBATTLE")]
        ERR_TEAM_PLAYERBATTLE = 250,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TEAM_PLAYERINROOM")]
        ERR_TEAM_PLAYERINROOM = 251,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TEAM_ZHENFA")]
        ERR_TEAM_ZHENFA = 252,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TEAM_NOTFBNUM")]
        ERR_TEAM_NOTFBNUM = 253,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TEAM_PLAYERNOTPLAN")]
        ERR_TEAM_PLAYERNOTPLAN = 254,
        /// <summary>
        /// 255 is 128 + 127, the last value whose varint second byte is 0x01; it encodes as 0xFF
        /// 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TEAM_NOTLEADER")]
        ERR_TEAM_NOTLEADER = 255,
        /// <summary>
        /// 256 encodes as 0x80 0x02, still two bytes. Crossing 255 matters only where a code is
        /// narrowed to a byte: in an unchecked context (byte)ERR_TEAM_FBEXIST wraps to 0, the same
        /// number as ERR_SUCCESS.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TEAM_FBEXIST")]
        ERR_TEAM_FBEXIST = 256,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TEAM_NOTFINFISHPREFB")]
        ERR_TEAM_NOTFINFISHPREFB = 257,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TEAM_NOTKICKPLAYER")]
        ERR_TEAM_NOTKICKPLAYER = 258,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TEAM_ROOMPLAYERFULL")]
        ERR_TEAM_ROOMPLAYERFULL = 259,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TEAM_ZHENFAPOSHAVEPLAYER")]
        ERR_TEAM_ZHENFAPOSHAVEPLAYER = 260,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TEAM_PLAYERNOTLINE")]
        ERR_TEAM_PLAYERNOTLINE = 261,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TEAM_LEATERNOTSETOUT")]
        ERR_TEAM_LEATERNOTSETOUT = 262,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TEAM_PLAYERNOTSETOUT")]
        ERR_TEAM_PLAYERNOTSETOUT = 263,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SCENE_TYPE_INVALID")]
        ERR_SCENE_TYPE_INVALID = 264,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_INTO_SCENE_INVALID")]
        ERR_INTO_SCENE_INVALID = 265,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TEAM_LEADER_LEAVE")]
        ERR_TEAM_LEADER_LEAVE = 266,
        /// <summary>
        /// 267 closes the team run. 268–279 have no members.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TEAM_MATCH_FAIL")]
        ERR_TEAM_MATCH_FAIL = 267,

        //关卡掉落
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_STAGEDROP_NOTMONEY")]
        ERR_STAGEDROP_NOTMONEY = 280,
        /// <summary>
        /// 280 to 283 form a contiguous run. 280 is 2 × 128 + 24, written as 0x98 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_STAGEDROP_NOTITEM")]
        ERR_STAGEDROP_NOTITEM = 281,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_STAGEDROP_ITEMEXIST")]
        ERR_STAGEDROP_ITEMEXIST = 282,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_STAGEDROP_FINISH")]
        ERR_STAGEDROP_FINISH = 283,
        
        //任务
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TASK_FINISH")]        ///< 任务已经完成
        ERR_TASK_FINISH = 300,
        /// <summary>
        /// The run 300–305 has no gaps. 300 is 2 × 128 + 44, written as 0xAC 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TASK_FAIL")]        ///< 任务失败
        ERR_TASK_FAIL = 301,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TASK_PLAYERSTATEERR")]       ///< 玩家状态错误
        ERR_TASK_PLAYERSTATEERR = 302,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TASK_PACKAGEFULL")]        ///< 包裹满
        ERR_TASK_PACKAGEFULL = 303,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TASK_SELECTREVARD")]
        ERR_TASK_SELECTREVARD = 304,
        /// <summary>
        /// 305 ends this run. Nothing is numbered 306 to 339.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TASK_MAILREWARDITEM")]
        ERR_TASK_MAILREWARDITEM = 305,
        
        //战士
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SOLDIERS_NOTSPRITE")]
        ERR_SOLDIERS_NOTSPRITE = 340,
        /// <summary>
        /// 340–344 are contiguous. 340 is 2 × 128 + 84, written as 0xD4 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SOLDIERS_NOTPEOPLE")]
        ERR_SOLDIERS_NOTPEOPLE = 341,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SOLDIERS_NOTMONEY")]
        ERR_SOLDIERS_NOTMONEY = 342,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SOLDIERS_NOTSOLDIER")]
        ERR_SOLDIERS_NOTSOLDIER = 343,
        /// <summary>
        /// 344 is the last value of this run. 345–360 have no members.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SOLDIERS_OVERPLAYERSOLDIERSBAL")]
        ERR_SOLDIERS_OVERPLAYERSOLDIERSBAL = 344,
        
        //战斗
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_BATTLE_UNKNOW")]
        ERR_BATTLE_UNKNOW = 361,
        /// <summary>
        /// The battle run is 361–369. It starts at 361, and 360 has no member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_BATTLE_COOLTIME")]
        ERR_BATTLE_COOLTIME = 362,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_BATTLE_SKILLNOEXIST")]
        ERR_BATTLE_SKILLNOEXIST = 363,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_BATTLE_ANGRYNOTENOUGH")]
        ERR_BATTLE_ANGRYNOTENOUGH = 364,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_BATTLE_SKILLLOCK")]
        ERR_BATTLE_SKILLLOCK = 365,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_BATTLE_SKILLRANGETARGET")]
        ERR_BATTLE_SKILLRANGETARGET = 366,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_BATTLE_INIT")]
        ERR_BATTLE_INIT = 367,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_BATTLE_BATTLEPOS")]
        ERR_BATTLE_BATTLEPOS = 368,
        /// <summary>
        /// 369 ends the battle run. The next run starts at 420, leaving 370–419 without members.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_BATTLE_OBJNOTEXIST")]
        ERR_BATTLE_OBJNOTEXIST = 369,
        
        /// <summary> 战斗结束，发放奖励/// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_BATTLEAWARD_NOT")]
        ERR_BATTLEAWARD_NOT = 420,
        /// <summary>
        /// An XML doc comment attaches only to the element that follows it, so the summary above
        /// ERR_BATTLEAWARD_NOT documents that member alone. The rest of 420–423 carry none, and
        /// CS1591, disabled at the top, keeps that from producing warnings.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_BATTLEAWARD_LOCAL")]
        ERR_BATTLEAWARD_LOCAL = 421,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_BATTLEAWARD_PARAM")]
        ERR_BATTLEAWARD_PARAM = 422,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_BATTLEAWARD_GAINITEM")]
        ERR_BATTLEAWARD_GAINITEM = 423,
        
        //商城
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_NOTREACHLAYER")]
        ERR_MALL_NOTREACHLAYER = 440,
        /// <summary>
        /// Identifiers in this run mix upper and lower case, for example ERR_MALL_NOTGold.
        /// Enum.Parse without ignoreCase matches only that exact spelling, so "ERR_MALL_NOTGOLD"
        /// fails.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_MallTypeError")]
        ERR_MALL_MallTypeError = 441,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_NOTGold")]
        ERR_MALL_NOTGold = 442,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_NOTNum")]
        ERR_MALL_NOTNum = 443,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_NOTDisplay")]
        ERR_MALL_NOTDisplay = 444,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_NOTVIPLevel")]
        ERR_MALL_NOTVIPLevel = 445,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_NOTItem")]
        ERR_MALL_NOTItem = 446,
        /// <summary>
        /// The mall heading covers 440 through 476 with no missing number. 440 is 3 × 128 + 56,
        /// written as 0xB8 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_NumErr")]
        ERR_MALL_NumErr = 447,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_BuyNumLimit")]
        ERR_MALL_BuyNumLimit = 448,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_NoBuyNum")]
        ERR_MALL_NoBuyNum = 449,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_NoMoney")]
        ERR_MALL_NoMoney = 450,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_NoDiamond")]
        ERR_MALL_NoDiamond = 451,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_NoRuneClip")]
        ERR_MALL_NoRuneClip = 452,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_RefreshNumLimit")]
        ERR_MALL_RefreshNumLimit = 453,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_NoCredits")]
        ERR_MALL_NoCredits = 454,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_NoFreeRefresh")]
        ERR_MALL_NoFreeRefresh = 455,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_IsInsure")]
        ERR_MALL_IsInsure = 456,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_NoBusiness")]
        ERR_MALL_NoBusiness = 457,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_RobTimeLimit")]
        ERR_MALL_RobTimeLimit = 458,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_RobbedTimesLimit")]
        ERR_MALL_RobbedTimesLimit = 459,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_RobbingLimit")]
        ERR_MALL_RobbingLimit = 460,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_HasBusiness")]
        ERR_MALL_HasBusiness = 461,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_BusinessTimesLimit")]
        ERR_MALL_BusinessTimesLimit = 462,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_BusinessIsFinish")]
        ERR_MALL_BusinessIsFinish = 463,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_BusinessIsEnd")]
        ERR_MALL_BusinessIsEnd = 464,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_BusinessIsDoing")]
        ERR_MALL_BusinessIsDoing = 465,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_CanotRobMyself")]
        ERR_MALL_CanotRobMyself = 466,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_NoRobTimes")]
        ERR_MALL_NoRobTimes = 467,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_CanotRefreshMall")]
        ERR_MALL_CanotRefreshMall = 468,
		/// <summary>
		/// 469–472 and 475 carry the ERR_AUGURY_ prefix yet sit inside the mall run, interleaved
		/// with ERR_MALL_ members at 473, 474 and 476. Neither prefix owns a clean numeric range
		/// here.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_AUGURY_NoAuguryCount")]
        ERR_AUGURY_NoAuguryCount = 469,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_AUGURY_NofreeChange")]
        ERR_AUGURY_NofreeChange = 470,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_AUGURY_NoReward")]
        ERR_AUGURY_NoReward = 471,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_AUGURY_HasReward")]
        ERR_AUGURY_HasReward = 472,
		/// <summary>
		/// 473 and 474 return to the ERR_MALL_ prefix between the AUGURY members; the numbering
		/// continues by one at each step regardless of prefix.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_RobCDLimit")]
        ERR_MALL_RobCDLimit = 473,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_CanRob")]
        ERR_MALL_CanRob = 474,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_AUGURY_ChangeFateLimit")]
        ERR_AUGURY_ChangeFateLimit = 475,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MALL_HaveFashion")]
        ERR_MALL_HaveFashion = 476,
		
		// 门派
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_NameTooLong")]
        ERR_GUILD_NameTooLong = 500,
        /// <summary>
        /// The ERR_GUILD_ prefix appears in five separate bands: 500–554, 940–952, 1031–1050,
        /// 1101–1105 and 1201–1205. A range test for these names would have to list all five, and a
        /// name does not show which band its member is in.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_InvalidString")]
        ERR_GUILD_InvalidString = 501,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_GuildExist")]
        ERR_GUILD_GuildExist = 502,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_GuildNotExist")]
        ERR_GUILD_GuildNotExist = 503,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_GuildMemberFull")]
        ERR_GUILD_GuildMemberFull = 504,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_GuildMoneyNotEnough")]
        ERR_GUILD_GuildMoneyNotEnough = 505,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_GuildLvTooLow")]
        ERR_GUILD_GuildLvTooLow = 506,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_GuildLvFull")]
        ERR_GUILD_GuildLvFull = 507,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_PlayerAlreadyHasGuild")]
        ERR_GUILD_PlayerAlreadyHasGuild = 508,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_PlayerAlreadyApplied")]
        ERR_GUILD_PlayerAlreadyApplied = 509,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_PlayerAlreadyMember")]
        ERR_GUILD_PlayerAlreadyMember = 510,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_PlayerLvNotReach")]
        ERR_GUILD_PlayerLvNotReach = 511,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_PlayerLeaveTimeLimit")]
        ERR_GUILD_PlayerLeaveTimeLimit = 512,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_PlayerMoneyNotEnough")]
        ERR_GUILD_PlayerMoneyNotEnough = 513,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_PlayerNotGuildMember")]
        ERR_GUILD_PlayerNotGuildMember = 514,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_PlayerDontHaveRight")]
        ERR_GUILD_PlayerDontHaveRight = 515,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_PlayerDontOnline")]
        ERR_GUILD_PlayerDontOnline = 516,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_PlayerDontApply")]
        ERR_GUILD_PlayerDontApply = 517,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_PlayerDontBeInvite")]
        ERR_GUILD_PlayerDontBeInvite = 518,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_PlayerNotFind")]
        ERR_GUILD_PlayerNotFind = 519,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_PlayerNotInGuild")]
        ERR_GUILD_PlayerNotInGuild = 520,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_LeaderCantQuit")]
        ERR_GUILD_LeaderCantQuit = 521,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_CantKickOfficer")]
        ERR_GUILD_CantKickOfficer = 522,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_CantKickYourself")]
        ERR_GUILD_CantKickYourself = 523,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_GuildExpNotEnough")]
        ERR_GUILD_GuildExpNotEnough = 524,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_GuildPositionFull")]
        ERR_GUILD_GuildPositionFull = 525,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_SkillLvFull")]
        ERR_GUILD_SkillLvFull = 526,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_PlayerSkillLvFull")]
        ERR_GUILD_PlayerSkillLvFull = 527,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_Mine_NoCnt")]
        ERR_GUILD_Mine_NoCnt = 528,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_Mine_NoFreeCnt")]
        ERR_GUILD_Mine_NoFreeCnt = 529,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_Mine_MaxEarnTimes")]
        ERR_GUILD_Mine_MaxEarnTimes = 530,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_ContributionNotEnough")]
        ERR_GUILD_ContributionNotEnough = 531,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_ShopNotSellItem")]
        ERR_GUILD_ShopNotSellItem = 532,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_ShopLvTooLow")]
        ERR_GUILD_ShopLvTooLow = 533,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_NotCooling")]
        ERR_GUILD_NotCooling = 534,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_PromotPostionLow")]
        ERR_GUILD_PromotPostionLow = 535,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_BlessCountLimit")]
        ERR_GUILD_BlessCountLimit = 536,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_PackageFull")]
        ERR_GUILD_PackageFull = 537,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_BlessNoReward")]
        ERR_GUILD_BlessNoReward = 538,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_ApplyMuch")]
        ERR_GUILD_ApplyMuch = 539,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_TreasureCountLimit")]
        ERR_GUILD_TreasureCountLimit = 540,
		/// <summary>
		/// 541 and 542 use the ERR_TREASURE_ prefix inside the guild band, which otherwise runs
		/// unbroken from 500 to 554.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_TREASURE_NoTreasure")]
        ERR_TREASURE_NoTreasure = 541,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_TREASURE_IsNotTreasure")]
        ERR_TREASURE_IsNotTreasure = 542,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_SIGNUP_TIME")]
        ERR_GUILD_SIGNUP_TIME = 543,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_SIGNUP_MUTI")]
        ERR_GUILD_SIGNUP_MUTI = 544,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_WAR_NOT_RECORD")]
        ERR_GUILD_WAR_NOT_RECORD = 545,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_WAR_NOT_MATCH")]
        ERR_GUILD_WAR_NOT_MATCH = 546,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_NoBlessReward")]
        ERR_GUILD_NoBlessReward = 547,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_VipLevelLimit")]
        ERR_GUILD_VipLevelLimit = 548,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_MATCH_FAIL")]
        ERR_GUILD_MATCH_FAIL = 549,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_Unknown_MineIdx")]
        ERR_GUILD_Unknown_MineIdx = 550,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_MineStatusWrong")]
        ERR_GUILD_MineStatusWrong = 551,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_MineNoneGain")]
        ERR_GUILD_MineNoneGain = 552,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_MineGainFail")]
        ERR_GUILD_MineGainFail = 553,
		/// <summary>
		/// 554 ends the first guild band. 555–559 have no members.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_NoMineFB")]
        ERR_GUILD_NoMineFB = 554,
		
		// 狼魂
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_WERWOLF_PlayerLevelNotEnough")]
        ERR_WERWOLF_PlayerLevelNotEnough = 560,
        /// <summary>
        /// This run is 560–568. A distinct ERR_WERWOLFEQUIP_ prefix starts with the same letters
        /// and is numbered 1370–1378, so a string test on the prefix ERR_WERWOLF matches both
        /// bands.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_WERWOLF_WerwolfLevelLimit")]
        ERR_WERWOLF_WerwolfLevelLimit = 561,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_WERWOLF_ERRCONFIGDATA")]
        ERR_WERWOLF_ERRCONFIGDATA = 562,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_WERWOLF_MaterialError")]
        ERR_WERWOLF_MaterialError = 563,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_WERWOLF_FAIL")]
        ERR_WERWOLF_FAIL = 564,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_WERWOLF_NoMaterial")]
        ERR_WERWOLF_NoMaterial = 565,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_WERWOLF_NoMoney")]
        ERR_WERWOLF_NoMoney = 566,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_WERWOLF_AlreadyTransfer")]
        ERR_WERWOLF_AlreadyTransfer = 567,
		/// <summary>
		/// 568 ends this run. 569–599 have no members.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_WERWOLF_ForceTransfer")]
        ERR_WERWOLF_ForceTransfer = 568,
		
		// 好友
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_FRIEND_PlayerNotExist")]
        ERR_FRIEND_PlayerNotExist = 600,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_FRIEND_CanNotAddMeFriend")]
        ERR_FRIEND_CanNotAddMeFriend = 601,
        /// <summary>
        /// 600 to 615 are declared in order. 616 appears after 619 at the end of this heading, and
        /// 617 has no member. Enum.GetValues still returns 616 between 615 and 618, because it
        /// sorts by value.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_FRIEND_PlayerIsInFriendList")]
        ERR_FRIEND_PlayerIsInFriendList = 602,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_FRIEND_MyFriendLimit")]
        ERR_FRIEND_MyFriendLimit = 603,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_FRIEND_PlayerFriendLimit")]
        ERR_FRIEND_PlayerFriendLimit = 604,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_FRIEND_WaitForAnswer")]
        ERR_FRIEND_WaitForAnswer = 605,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_FRIEND_PlayerOffline")]
        ERR_FRIEND_PlayerOffline = 606,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_FRIEND_PlayerIsNotFriend")]
        ERR_FRIEND_PlayerIsNotFriend = 607,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_FRIEND_PlayerIsInBlacklist")]
        ERR_FRIEND_PlayerIsInBlacklist = 608,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_FRIEND_PlayerIsNotInBlacklist")]
        ERR_FRIEND_PlayerIsNotInBlacklist = 609,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_FRIEND_PlayerIsMyGuaidian")]
        ERR_FRIEND_PlayerIsMyGuaidian = 610,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_FRIEND_SameGuaidianType")]
        ERR_FRIEND_SameGuaidianType = 611,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_FRIEND_NewsNotExist")]
        ERR_FRIEND_NewsNotExist = 612,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_FRIEND_GuaidianTypeNone")]
        ERR_FRIEND_GuaidianTypeNone = 613,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_FRIEND_NewsIsPraised")]
        ERR_FRIEND_NewsIsPraised = 614,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_FRIEND_PlayerIsNotMyGuaidian")]
        ERR_FRIEND_PlayerIsNotMyGuaidian = 615,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_FRIEND_IsNotSocialProp")]
        ERR_FRIEND_IsNotSocialProp = 618,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_FRIEND_InviteLimit")]
        ERR_FRIEND_InviteLimit = 619,
		/// <summary>
		/// ERR_FRIEND_SearchSuccess holds 616 even though it is declared last in its group. The
		/// number, not the position, is what gets serialized.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_FRIEND_SearchSuccess")]
        ERR_FRIEND_SearchSuccess = 616,
		
		// 仙灵
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_SPRITE_NoSprite")]
        ERR_SPRITE_NoSprite = 620,
        /// <summary>
        /// 620–627 are contiguous. 620 is 4 × 128 + 108, written as 0xEC 0x04.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SPRITE_NoItemToFeed")]
        ERR_SPRITE_NoItemToFeed = 621,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SPRITE_NotFeedType")]
        ERR_SPRITE_NotFeedType = 622,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SPRITE_MaxIntell")]
        ERR_SPRITE_MaxIntell = 623,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SPRITE_LevelLimit")]
        ERR_SPRITE_LevelLimit = 624,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SPRITE_SpriteIsFight")]
        ERR_SPRITE_SpriteIsFight = 625,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_SPRITE_NickNameIsNULL")]
        ERR_SPRITE_NickNameIsNULL = 626,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_SPRITE_PromoteFault")]
        ERR_SPRITE_PromoteFault = 627,
		
		// 兽魂
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_PET_NoPet")]
        ERR_PET_NoPet = 630,
        /// <summary>
        /// 630–639 are contiguous, and the run ends just before the next heading at 640.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_PET_CanotSoulDomesAll")]
        ERR_PET_CanotSoulDomesAll = 631,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_PET_PetLevelLimit")]
        ERR_PET_PetLevelLimit = 632,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_PET_CfgErr")]
        ERR_PET_CfgErr = 633,    
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_PET_NoPetSoul")]
        ERR_PET_NoPetSoul = 634,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_PET_SoulActiveFail")]
        ERR_PET_SoulActiveFail = 635,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_PET_Mining")]
        ERR_PET_Mining = 636,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_PET_Fighting")]
        ERR_PET_Fighting = 637,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_PET_NoMining")]
        ERR_PET_NoMining = 638,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_PET_IS_ACTIVE")]
        ERR_PET_IS_ACTIVE = 639,
		
		// 成就
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_ACHIEVEMENT_NoAchievement")]
        ERR_ACHIEVEMENT_NoAchievement = 640,
        /// <summary>
        /// 640 is exactly 5 × 128, so it encodes as 0x80 0x05: a zero low group with the
        /// continuation bit set, then 5. This run is 640–642.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ACHIEVEMENT_Finish")]
        ERR_ACHIEVEMENT_Finish = 641,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_ACHIEVEMENT_NotActive")]
        ERR_ACHIEVEMENT_NotActive = 642,
		
		// 交易市场
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MARKET_itemNotExist")]
        ERR_MARKET_itemNotExist = 650,
        /// <summary>
        /// 650–659 have no gaps. 643–649 just before them have no members.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MARKET_itemBind")]
        ERR_MARKET_itemBind = 651,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MARKET_itemLocked")]
        ERR_MARKET_itemLocked = 652,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MARKET_AuctionGoodsNumLimit")]
        ERR_MARKET_AuctionGoodsNumLimit = 653,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MARKET_AuctionGoodsFail")]
        ERR_MARKET_AuctionGoodsFail = 654,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MARKET_MoneyNotEnough")]
        ERR_MARKET_MoneyNotEnough = 655,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MARKET_PriceIsChanged")]
        ERR_MARKET_PriceIsChanged = 656,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MARKET_SellerIsMyself")]
        ERR_MARKET_SellerIsMyself = 657,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MARKET_LastBidderIsMyself")]
        ERR_MARKET_LastBidderIsMyself = 658,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MARKET_SellTypeErr")]
        ERR_MARKET_SellTypeErr = 659,
		
		// 声望
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_REPUTATION_TypeErr")]
        ERR_REPUTATION_TypeErr = 670,
		/// <summary>
		/// 670–675 are contiguous. 660–669, between the previous run and this one, have no members.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_REPUTATION_ReputationNotEnough")]
        ERR_REPUTATION_ReputationNotEnough = 671,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_REPUTATION_ExchangeItemErr")]
        ERR_REPUTATION_ExchangeItemErr = 672,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_REPUTATION_ExchangeItemNumErr")]
        ERR_REPUTATION_ExchangeItemNumErr = 673,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_REPUTATION_ConfigFileErr")]
        ERR_REPUTATION_ConfigFileErr = 674,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_REPUTATION_AddItemErr")]
        ERR_REPUTATION_AddItemErr = 675,
		
		//称号
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_TITLE_TitleNotExist")]
        ERR_TITLE_TitleNotExist = 680,
		/// <summary>
		/// Only 680 and 681 are used under this heading. 676–679 and 682–689 have no names.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_TITLE_TitleNotGain")]
        ERR_TITLE_TitleNotGain = 681,
		
		
		// 礼包
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GIFT_NoGift")]
        ERR_GIFT_NoGift = 690,
		/// <summary>
		/// 690–699 fill the whole decade, and the next heading continues directly at 700.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GIFT_GiftHasTaken")]
        ERR_GIFT_GiftHasTaken = 691,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GIFT_NotActive")]
        ERR_GIFT_NotActive = 692,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GIFT_PackageNoSpace")]
        ERR_GIFT_PackageNoSpace = 693,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GIFT_KeyErr")]
        ERR_GIFT_KeyErr = 694,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GIFT_KeyTimeLimit")]
        ERR_GIFT_KeyTimeLimit = 695,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GIFT_KeyNotActive")]
        ERR_GIFT_KeyNotActive = 696,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GIFT_KeyHasTaken")]
        ERR_GIFT_KeyHasTaken = 697,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GIFT_YouHasTakenMediaGift")]
        ERR_GIFT_YouHasTakenMediaGift = 698,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GIFT_ShareFaile")]
        ERR_GIFT_ShareFaile = 699,
		
		// 签到
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_SIGN_IN_SignInAlready")]
        ERR_SIGN_IN_SignInAlready = 700,
		/// <summary>
		/// 700 is 5 × 128 + 60, written as 0xBC 0x05. The run is 700–707, and 708–729 have no
		/// members.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_SIGN_IN_NoGold")]
        ERR_SIGN_IN_NoGold = 701,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_SIGN_IN_CardTypeErr")]
        ERR_SIGN_IN_CardTypeErr = 702,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_SIGN_IN_NoSignIn")]
        ERR_SIGN_IN_NoSignIn = 703,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_SIGN_IN_CardNumNotEnough")]
        ERR_SIGN_IN_CardNumNotEnough = 704,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_SIGN_IN_AccuTypeErr")]
        ERR_SIGN_IN_AccuTypeErr = 705,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_SIGN_IN_AccuGiftNotActive")]
        ERR_SIGN_IN_AccuGiftNotActive = 706,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_SIGN_IN_AccuGiftHasTaken")]
        ERR_SIGN_IN_AccuGiftHasTaken = 707,
		
		// 符咒
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_RUNE_SorceressIndexErr")]
        ERR_RUNE_SorceressIndexErr = 730,
		/// <summary>
		/// 730 through 747 run without gaps. 748–759 follow with no members.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_RUNE_PrayPackageLimit")]
        ERR_RUNE_PrayPackageLimit = 731,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_RUNE_ConfigFileErr")]
        ERR_RUNE_ConfigFileErr = 732,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_RUNE_NoMoney")]
        ERR_RUNE_NoMoney = 733,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_RUNE_NoRune")]
        ERR_RUNE_NoRune = 734,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_RUNE_RunePackageLimit")]
        ERR_RUNE_RunePackageLimit = 735,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_RUNE_NoMaterial")]
        ERR_RUNE_NoMaterial = 736,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_RUNE_CanotDevourSelf")]
        ERR_RUNE_CanotDevourSelf = 737,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_RUNE_SorceressNotActivate")]
        ERR_RUNE_SorceressNotActivate = 738,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_RUNE_SorceressIsActivate")]
        ERR_RUNE_SorceressIsActivate = 739,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_RUNE_NotHaveContractItem")]
        ERR_RUNE_NotHaveContractItem = 740,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_RUNE_SorceressIsEnable")]
        ERR_RUNE_SorceressIsEnable = 741,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_RUNE_SorceressCanotEnable")]
        ERR_RUNE_SorceressCanotEnable = 742,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_RUNE_NoDiamond")]
        ERR_RUNE_NoDiamond = 743,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_RUNE_NoIntell")]
        ERR_RUNE_NoIntell = 744,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_RUNE_RuneLevelLimit")]
        ERR_RUNE_RuneLevelLimit = 745,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_RUNE_HoleIDErr")]
        ERR_RUNE_HoleIDErr = 746,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_RUNE_HoleNotEnable")]
        ERR_RUNE_HoleNotEnable = 747,
		
		// 降魔符
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_SPIRIT_STONE_NoStone")]
        ERR_SPIRIT_STONE_NoStone = 760,
		/// <summary>
		/// This run is 760–765. ERR_ITEM_WEAPON_NO_SPIRIT_STONE at 87 also contains SPIRIT_STONE,
		/// so a substring search on names finds members in two distant bands.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_SPIRIT_STONE_LevelLimit")]
        ERR_SPIRIT_STONE_LevelLimit = 761,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_SPIRIT_STONE_NoMaterial")]
        ERR_SPIRIT_STONE_NoMaterial = 762,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_SPIRIT_STONE_MaterialErr")]
        ERR_SPIRIT_STONE_MaterialErr = 763,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_SPIRIT_STONE_NoReform")]
        ERR_SPIRIT_STONE_NoReform = 764,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_SPIRIT_STONE_NoSpace")]
        ERR_SPIRIT_STONE_NoSpace = 765,
		
		// 副本
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_ENTERFB_LEVEL_INVALID")]
        ERR_ENTERFB_LEVEL_INVALID = 800,
		/// <summary>
		/// The run is 800–809. 766–799 before it have no members, and 810 begins the next heading
		/// with no gap in between.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_ENTERFB_POWER_INVALID")]
        ERR_ENTERFB_POWER_INVALID = 801,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_ENTERFB_UNLOCK_INVALID")]
        ERR_ENTERFB_UNLOCK_INVALID = 802,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_ENTERFB_NUM_INVALID")]
        ERR_ENTERFB_NUM_INVALID = 803,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_ENTERFB_TIME_INVALID")]
        ERR_ENTERFB_TIME_INVALID = 804,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_ENTERFB_ID_INVALID")]
        ERR_ENTERFB_ID_INVALID = 805,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_ENTERFB_START_INVALID")]
        ERR_ENTERFB_START_INVALID = 806,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_ENTERFB_NOT_TRIGGERED")]
        ERR_ENTERFB_NOT_TRIGGERED = 807,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_ENTERFB_CD_INVALID")]
        ERR_ENTERFB_CD_INVALID = 808,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_ENTERFB_QUEST_INVALID")]
        ERR_ENTERFB_QUEST_INVALID = 809,
		
		// AI竞技场
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_AI_PLAYER_INVALID")]
        ERR_AI_PLAYER_INVALID = 810,
		/// <summary>
		/// 810–813, after which the next heading takes 814–816 directly.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_AI_FIGHTING_INVALID")]
        ERR_AI_FIGHTING_INVALID = 811,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_AI_READY_NUM_INVALID")]
        ERR_AI_READY_NUM_INVALID = 812,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_AI_PVAI_FIGHT_CD")]
        ERR_AI_PVAI_FIGHT_CD = 813,
		
		// 切磋
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_INVITER_INVALID")]
        ERR_INVITER_INVALID = 814,
		/// <summary>
		/// 814–816 are contiguous. 817–819 have no members.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_INVITER_IN_ROOM")]
        ERR_INVITER_IN_ROOM = 815,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_INVITEE_IN_ROOM")]
        ERR_INVITEE_IN_ROOM = 816,
		
		// 绝学传授
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_RECOVERSKILLLEARNTIME_NOTCDSTATUS")]
        ERR_RECOVERSKILLLEARNTIME_NOTCDSTATUS = 820,
		/// <summary>
		/// 820 and 821 form the second run under a heading whose text also appears above the lone
		/// member at 185.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_RECOVERSKILLLEARNTIME_DIAMONDNOTENOUGH")]
        ERR_RECOVERSKILLLEARNTIME_DIAMONDNOTENOUGH = 821,
		
		// 罗盘
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_COMPASS_NOITEMS")]
        ERR_COMPASS_NOITEMS = 830,
		
		// 宝箱
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_TREASURECHEST_INVALIDCHEST")]
        ERR_TREASURECHEST_INVALIDCHEST = 835,
		/// <summary>
		/// 835–838 are contiguous. 831–834, between this run and the lone member at 830, have no
		/// members, and 839 has none before 840.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_TREASURECHEST_NOFREECNT")]
        ERR_TREASURECHEST_NOFREECNT = 836,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_TREASURECHEST_CDSTATUS")]
        ERR_TREASURECHEST_CDSTATUS = 837,	
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_TREASURECHEST_VIPLEVELTOOLOW")]
        ERR_TREASURECHEST_VIPLEVELTOOLOW = 838,		
		
		// VIP
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_VIP_BUY_POWER_LIMIT")]
        ERR_VIP_BUY_POWER_LIMIT = 840,		
		/// <summary>
		/// 840–847 are contiguous. 840 is 6 × 128 + 72, written as 0xC8 0x06.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_VIP_BUY_LEVEL_LIMIT")]
        ERR_VIP_BUY_LEVEL_LIMIT = 841,		
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_VIP_CONSUME_CLEAR_CD")]
        ERR_VIP_CONSUME_CLEAR_CD = 842,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_VIP_PHYSICAL_MAX_LIMIT")]
        ERR_VIP_PHYSICAL_MAX_LIMIT = 843,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_VIP_PRAY_LEVEL_LIMIT")]
        ERR_VIP_PRAY_LEVEL_LIMIT = 844,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_VIP_BUY_TYPE_INVALID")]
        ERR_VIP_BUY_TYPE_INVALID = 845,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_VIP_LEVEL_LIMIT")]
        ERR_VIP_LEVEL_LIMIT = 846,
		/// <summary>
		/// 847 ends this run. 848–859 have no members.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_VIP_BUY_MAX")]
        ERR_VIP_BUY_MAX = 847,

        // 扫荡
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_WIPE_ITEM_NOT_ENOUGH")]
        ERR_WIPE_ITEM_NOT_ENOUGH = 860,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_WIPE_TYPE_INVALID")]
        ERR_WIPE_TYPE_INVALID = 861,
		/// <summary>
		/// ERR_DEATHTOWER_NOREFRESHTIMES is 865 but is declared before 862–864, so sorting by value
		/// places it after ERR_FB_JOIN_ROOM_FAIL. Together with 860, 861 and 862–864, every number
		/// from 860 to 865 is taken.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_DEATHTOWER_NOREFRESHTIMES")]
        ERR_DEATHTOWER_NOREFRESHTIMES = 865,

		// 副本(8xx)
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_FB_HAS_CREATED")]  // 8xx
        ERR_FB_HAS_CREATED = 862,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_FB_CREATE_ROOM_FAIL")]  // 8xx
        ERR_FB_CREATE_ROOM_FAIL = 863,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_FB_JOIN_ROOM_FAIL")]  // 8xx
        ERR_FB_JOIN_ROOM_FAIL = 864,

        // PVP
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_PVP_CREATE_REPEAT")]  // 8xx
        ERR_PVP_CREATE_REPEAT = 880,
        /// <summary>
        /// 880–883 are contiguous. 866–879 have no members.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_PVP_JOIN_REPEAT")]  // 8xx
        ERR_PVP_JOIN_REPEAT = 881,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_PVP_CAN_NOT_FIND")]  // 8xx
        ERR_PVP_CAN_NOT_FIND = 882,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_PVP_CREATE_FAIL")]  // 8xx
        ERR_PVP_CREATE_FAIL = 883,

        // 羽翼、自强(9xx)
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_WING_TYPE_INVALID")]  // 9xx
        ERR_WING_TYPE_INVALID = 900,
		/// <summary>
		/// 900–907 are contiguous. The same ERR_WING_ prefix recurs once more, far away at 1471.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_WING_SWAP_INVALID")]  // 9xx
        ERR_WING_SWAP_INVALID = 901,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_WING_LOCK_INVALID")]  // 9xx
        ERR_WING_LOCK_INVALID = 902,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_WING_UNLOCK_MAXID_INVALID")]  // 9xx
        ERR_WING_UNLOCK_MAXID_INVALID = 903,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_WING_UNLOCK_PLAYER_INVALID")]  // 9xx
        ERR_WING_UNLOCK_PLAYER_INVALID = 904,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_WING_UNLOCK_LEVEL_INVALID")]  // 9xx
        ERR_WING_UNLOCK_LEVEL_INVALID = 905,

        /// <summary>
        /// 906 and 907 continue 900–905 directly; the blank line above them has no effect on
        /// numbering.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_WING_STRENGHTHEN_INVALID")]  // 9xx
        ERR_WING_STRENGHTHEN_INVALID = 906,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_WING_STRENGHTHEN_FREE_NUM")]  // 9xx
        ERR_WING_STRENGHTHEN_FREE_NUM = 907,

        // 传播者(91x)
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SPREAD_INVALID")]  // 91x
        ERR_SPREAD_INVALID = 910,
        /// <summary>
        /// 910 is 7 × 128 + 14, written as 0x8E 0x07. The run continues to 920, skips 921 and ends
        /// at 925.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SPREAD_NOTOPEN")]  // 91x
        ERR_SPREAD_NOTOPEN = 911,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SPREAD_CHIP_NOTENOUGH")]  // 91x
        ERR_SPREAD_CHIP_NOTENOUGH = 912,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SPREAD_CARD_INVALID")]  // 91x
        ERR_SPREAD_CARD_INVALID = 913,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SPREAD_CARD_CALLED")]  // 91x
        ERR_SPREAD_CARD_CALLED = 914,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SPREAD_CARD_UNCALLED")]  // 91x
        ERR_SPREAD_CARD_UNCALLED = 915,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SPREAD_CARD_LOADED")]  // 91x
        ERR_SPREAD_CARD_LOADED = 916,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SPREAD_CARD_UNLOADED")]  // 91x
        ERR_SPREAD_CARD_UNLOADED = 917,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SPREAD_CARD_NOTMATCH")]  // 91x
        ERR_SPREAD_CARD_NOTMATCH = 918,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SPREAD_CARD_QUALITY_FULL")]  // 91x
        ERR_SPREAD_CARD_QUALITY_FULL = 919,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SPREAD_CARD_LOCK_INVALID")]  // 91x
        ERR_SPREAD_CARD_LOCK_INVALID = 920,
		/// <summary>
		/// 921 has no member, so this one is 922. A cast of 921 yields an undefined value whose
		/// ToString is "921".
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_SPREAD_SKILL_LOADED")]  // 91x
        ERR_SPREAD_SKILL_LOADED = 922,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SPREAD_SKILL_INVALID")]  // 91x
        ERR_SPREAD_SKILL_INVALID = 923,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_SPREAD_SKILL_SLOT_INVALID")]  // 91x
        ERR_SPREAD_SKILL_SLOT_INVALID = 924,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_SPREAD_SKILL_FIGHTING")]  // 91x
        ERR_SPREAD_SKILL_FIGHTING = 925,
		
		/// <summary>
		/// 51003 is far above every other value; the next largest is 7785. Yet it is declared among
		/// the 92x members. As a varint it takes three bytes, 0xBB 0x8E 0x03, since 59 + 14 × 128 +
		/// 3 × 16384 = 51003. It is the last element of Enum.GetValues even though the last
		/// declaration is 1500. In an unchecked context, (short)ERR_PSYCHIC_CHALLENG_MAX_COUNT
		/// wraps to 51003 − 65536 = −14533.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_PSYCHIC_CHALLENG_MAX_COUNT")]
        ERR_PSYCHIC_CHALLENG_MAX_COUNT = 51003,

        // 变化羽翼(930)
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TRANSFORM_TRANSFORMED")]
        ERR_TRANSFORM_TRANSFORMED = 930,
        /// <summary>
        /// 930–932 are contiguous. 926–929 and 933–939 have no members.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TRANSFORM_MOON_NOTFULL")]
        ERR_TRANSFORM_MOON_NOTFULL = 931,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_TRANSFORM_NOTFIGHTING")]
        ERR_TRANSFORM_NOTFIGHTING = 932,

        // 军团(94x)
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_INVALID")] // 94x
        ERR_GUILD_INVALID = 940,
        /// <summary>
        /// 940 is 7 × 128 + 44, written as 0xAC 0x07. This band, 940–952, is the second one using
        /// the ERR_GUILD_ prefix.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_SEAT_INVALID")] // 94x
        ERR_GUILD_SEAT_INVALID = 941,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_SEAT_HAS_PLAYER")] // 94x
        ERR_GUILD_SEAT_HAS_PLAYER = 942,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_STATE_INVALID")] // 94x
        ERR_GUILD_STATE_INVALID = 943,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_TIME_INVALID")] // 94x
        ERR_GUILD_TIME_INVALID = 944,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_GLOBAL_NUM_INVALID")] // 94x
        ERR_GUILD_GLOBAL_NUM_INVALID = 945,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_GLOBAL_GEN_MINE_CD")] // 94x
        ERR_GUILD_GLOBAL_GEN_MINE_CD = 946,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_WAR_TIME_INVALID")] // 94x
        ERR_GUILD_WAR_TIME_INVALID = 947,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_SEAT_HAS_DEFEND")] // 94x
        ERR_GUILD_SEAT_HAS_DEFEND = 948,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_SEAT_HAS_JOIN")] // 94x
        ERR_GUILD_SEAT_HAS_JOIN = 949,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_SEAT_HAS_ATTACK")] // 94x
        ERR_GUILD_SEAT_HAS_ATTACK = 950,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_HAS_NOT_START")] // 94x
        ERR_GUILD_HAS_NOT_START = 951,
		/// <summary>
		/// 952 ends this band. 953–959 have no members.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_ATTACK_CD")] // 94x
        ERR_GUILD_ATTACK_CD = 952,
        
        // 修罗塔
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MRANK_LEVEL_FULL")]
        ERR_MRANK_LEVEL_FULL = 960,
        /// <summary>
        /// 960–966 are contiguous. 960 is 7 × 128 + 64, written as 0xC0 0x07.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MRANK_LEVEL_NOT_FULL")]
        ERR_MRANK_LEVEL_NOT_FULL = 961,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MRANK_PRESTIGE_NOT_ENOUGH")]
        ERR_MRANK_PRESTIGE_NOT_ENOUGH = 962,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MRANK_STAGE_FULL")]
        ERR_MRANK_STAGE_FULL = 963,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MRANK_PLAYER_LEVEL_TOOLOW")]
        ERR_MRANK_PLAYER_LEVEL_TOOLOW = 964,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MRANK_FB_NOT_PASS")]
        ERR_MRANK_FB_NOT_PASS = 965,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MRANK_CONTRIB_NOT_ENOUGH")]
        ERR_MRANK_CONTRIB_NOT_ENOUGH = 966,
        
        // 活动
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ACTIVITY_NOT_EXISTS")]
        ERR_ACTIVITY_NOT_EXISTS = 980,
        /// <summary>
        /// 980–982 are contiguous. 967–979 before this run have no members.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ACTIVITY_NOT_ACTIVE")]
        ERR_ACTIVITY_NOT_ACTIVE = 981,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ACTIVITY_TAKEN")]
        ERR_ACTIVITY_TAKEN = 982,
		
		//  奖励
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_REWARD_NOT_EXISTS")]  // 9xx
        ERR_REWARD_NOT_EXISTS = 990,
		/// <summary>
		/// Only 990 and 991 are used here. 983–989 and 992–999 have no members.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_REWARD_TAKEN")]  // 9xx
        ERR_REWARD_TAKEN = 991,
		
		// 幸运转大转盘
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_LOTTERY_NO_TICKET")]  // 10xx
		ERR_LOTTERY_NO_TICKET = 1000,
		/// <summary>
		/// 1000 is 7 × 128 + 104, written as 0xE8 0x07. 1000 and 1001 are the only two values under
		/// this heading.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_LOTTERY_NO_REWARD")]  // 10xx
		ERR_LOTTERY_NO_REWARD = 1001,
		
		// 私人决斗场 PPVE (102x)
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_PPVE_ROOM_CREATE")] // 102x
        ERR_PPVE_ROOM_CREATE = 1020,
        /// <summary>
        /// 1020–1030 run without gaps, and the next heading continues at 1031. 1002–1019 have no
        /// members.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_PPVE_ROOM_JOIN")] // 102x
        ERR_PPVE_ROOM_JOIN = 1021,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_PPVE_ROOM_LEAVE")] // 102x
        ERR_PPVE_ROOM_LEAVE = 1022,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_PPVE_ROOM_FIND")] // 102x
        ERR_PPVE_ROOM_FIND = 1023,
		/// <summary>
		/// 1024 is exactly 8 × 128 and encodes as 0x80 0x08.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_PPVE_ROOM_ALL_READY")] // 102x
        ERR_PPVE_ROOM_ALL_READY = 1024,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_PPVE_ROOM_CANT_NOT_ENTER")] // 102x
        ERR_PPVE_ROOM_CANT_NOT_ENTER = 1025,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_PPVE_ROOM_PASSWORD_INVALID")] // 102x
        ERR_PPVE_ROOM_PASSWORD_INVALID = 1026,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_PPVE_ROOM_FIGHT_INVALID")] // 102x
        ERR_PPVE_ROOM_FIGHT_INVALID = 1027,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_PPVE_ROOM_ROLE_INVALID")] // 102x
        ERR_PPVE_ROOM_ROLE_INVALID = 1028,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_PPVE_ROOM_REQ_PASSWD")] // 102x
        ERR_PPVE_ROOM_REQ_PASSWD = 1029,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_PPVE_ROOM_REQ_FIGHT")] // 102x
        ERR_PPVE_ROOM_REQ_FIGHT = 1030,
		
		//公会(103x)
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_MEMBER_EXISTS")] // 103x
        ERR_GUILD_MEMBER_EXISTS = 1031,
        /// <summary>
        /// This fourth ERR_GUILD_ band runs 1031–1050 and starts right after the 1020–1030 run.
        /// Nothing in the numbers separates the two prefixes except the step from 1030 to 1031.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_MEMBER_NOT_EXIST")] // 103x
        ERR_GUILD_MEMBER_NOT_EXIST = 1032,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_MEMBER_NUM")] // 103x
        ERR_GUILD_MEMBER_NUM = 1033,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_NAME_EXISTS")] // 103x
        ERR_GUILD_NAME_EXISTS = 1034,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_NAME_INVALID")] // 103x
        ERR_GUILD_NAME_INVALID = 1035,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_PLAYER_HAS_GUILD")] // 103x
        ERR_GUILD_PLAYER_HAS_GUILD = 1036,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_GUILD_NOT_EXISTS")] // 103x
        ERR_GUILD_GUILD_NOT_EXISTS = 1037,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_POWER_NOT_ENOUGH")] // 103x
        ERR_GUILD_POWER_NOT_ENOUGH = 1038,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_APPLY_NOT_EXIST")] // 103x
        ERR_GUILD_APPLY_NOT_EXIST = 1039,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_LEADER_LEAVE_INVALID")] // 103x
        ERR_GUILD_LEADER_LEAVE_INVALID = 1040,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_POSITION_FULL")] // 103x
        ERR_GUILD_POSITION_FULL = 1041,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_KICK_POSITION")] // 103x
        ERR_GUILD_KICK_POSITION = 1042,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_CHANGE_LEADER")] // 103x
        ERR_GUILD_CHANGE_LEADER = 1043,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_CREATE_MONEY")] // 103x
        ERR_GUILD_CREATE_MONEY = 1044,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_CHANGE_GUILD")] // 103x
        ERR_GUILD_CHANGE_GUILD = 1045,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_PROTECTED_CD")] // 103x
        ERR_GUILD_PROTECTED_CD = 1046,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_SUPPORT_MONEY")] // 103x
        ERR_GUILD_SUPPORT_MONEY = 1047,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_SUPPORT_DIAMOND")] // 103x
        ERR_GUILD_SUPPORT_DIAMOND = 1048,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_SUPPORT_RATIO")] // 103x
        ERR_GUILD_SUPPORT_RATIO = 1049,		
		/// <summary>
		/// 1050 ends this band. The next declaration is 7785, and the one after that drops back to
		/// 1101.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_CHANGE_POSITION")] // 103x
        ERR_GUILD_CHANGE_POSITION = 1050,
		
		// 匿名登录
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUEST_LOGIN")]
        ERR_GUEST_LOGIN = 7785,
		
		// 被占领据点
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_STRONGHOLD_NOT_EXISTS")]
        ERR_GUILD_STRONGHOLD_NOT_EXISTS = 1101,
		/// <summary>
		/// 1101–1105 are declared after 7785 but are smaller, so Enum.GetValues puts this run
		/// before 7785. 1051–1100 have no members.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_STRONGHOLD_NOT_OWNER")]
        ERR_GUILD_STRONGHOLD_NOT_OWNER = 1102,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_STRONGHOLD_OWN_NUM")]
        ERR_GUILD_STRONGHOLD_OWN_NUM = 1103,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_STRONGHOLD_HAS_ATTACK")]
        ERR_GUILD_STRONGHOLD_HAS_ATTACK = 1104,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_STRONGHOLD_COOLTIME")]
        ERR_GUILD_STRONGHOLD_COOLTIME = 1105,
				
		//公会战(12xx)
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_WAR_RANK_INVALID")] // 12xx
        ERR_GUILD_WAR_RANK_INVALID = 1201,
		/// <summary>
		/// The members under this heading take 1201, 1202 and 1205. 1203 and 1204 have no members.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_WAR_NOT_START")] // 12xx
        ERR_GUILD_WAR_NOT_START = 1202,
		/// <summary>
		/// 1205 is 9 × 128 + 53, written as 0xB5 0x09.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GUILD_WAR_MEMBER_NOT_MATCH")] // 12xx
        ERR_GUILD_WAR_MEMBER_NOT_MATCH = 1205,
		
		// 推送(13xx)
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_CHAT_PVP_INVITEE_VALID")] // 13xx
        ERR_CHAT_PVP_INVITEE_VALID = 1301,
        /// <summary>
        /// 1301 and 1302 carry the ERR_CHAT_ prefix but lie far from the 211–226 chat run.
        /// 1206–1300 have no members.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_CHAT_PVP_IN_TEAM")] // 13xx
        ERR_CHAT_PVP_IN_TEAM = 1302,
		
		// 满减(1321)
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_TIME_LIMITED_GIFT_NOT_EXISTS")] // 1321
        ERR_TIME_LIMITED_GIFT_NOT_EXISTS = 1321,
		
		// 委托(1330)
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_OFFER_REWARD_NO_FREE_REFRESH")]
        ERR_OFFER_REWARD_NO_FREE_REFRESH = 1331,
		/// <summary>
		/// This run starts at 1331, and 1330 has no member. 1331–1339 are contiguous, and 1331 is
		/// 10 × 128 + 51, written as 0xB3 0x0A.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_OFFER_REWARD_DOING")]
        ERR_OFFER_REWARD_DOING = 1332,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_OFFER_REWARD_NOT_EXISTS")]
        ERR_OFFER_REWARD_NOT_EXISTS = 1333,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_OFFER_REWARD_FINISH")]
        ERR_OFFER_REWARD_FINISH = 1334,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_OFFER_REWARD_NOT_FINISH")]
        ERR_OFFER_REWARD_NOT_FINISH = 1335,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_OFFER_REWARD_CANNOT_ACCEPT")]
        ERR_OFFER_REWARD_CANNOT_ACCEPT = 1336,		
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_OFFER_REWARD_CD")]
        ERR_OFFER_REWARD_CD = 1337,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_OFFER_REWARD_NUM_LIMIT")]
        ERR_OFFER_REWARD_NUM_LIMIT = 1338,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_OFFER_REWARD_NO_LUCK_LEAF")]
        ERR_OFFER_REWARD_NO_LUCK_LEAF = 1339,
		
		// 世界Boss(134x)
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_WORLDBOSS_RANK_REWARD")] // 134x
        ERR_WORLDBOSS_RANK_REWARD = 1341,
		/// <summary>
		/// 1341–1344 are contiguous. 1340 has no member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_WORLDBOSS_LUCK_REWARD")] // 134x
        ERR_WORLDBOSS_LUCK_REWARD = 1342,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_WORLDBOSS_RANK_REWARD_MUTI")] // 134x
        ERR_WORLDBOSS_RANK_REWARD_MUTI = 1343,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_WORLDBOSS_LUCK_REWARD_MUTI")] // 134x
        ERR_WORLDBOSS_LUCK_REWARD_MUTI = 1344,
		
		// 红包(135x)
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_RED_PACKET_NOT_EXISTS")] // 135x
        ERR_RED_PACKET_NOT_EXISTS = 1350,
		/// <summary>
		/// 1350–1353 are contiguous, then 1354–1359 have no members.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_RED_PACKET_NUM_LIMIT")] // 135x
        ERR_RED_PACKET_NUM_LIMIT = 1351,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_RED_PACKET_NO_RED_PACKET")] // 135x
        ERR_RED_PACKET_NO_RED_PACKET = 1352,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_RED_PACKET_GRABBED")] // 135x
        ERR_RED_PACKET_GRABBED = 1353,
		
		// 神兽(136x)
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MYTHICAL_ANIMAL_NOT_EXISTS")] // 136x
        ERR_MYTHICAL_ANIMAL_NOT_EXISTS = 1360,
		/// <summary>
		/// 1360–1367 are contiguous. 1360 is 10 × 128 + 80, written as 0xD0 0x0A.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MYTHICAL_ANIMAL_IS_ACTIVE")] // 136x
        ERR_MYTHICAL_ANIMAL_IS_ACTIVE = 1361,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MYTHICAL_ANIMAL_CAN_NOT_ACTIVE")] // 136x
        ERR_MYTHICAL_ANIMAL_CAN_NOT_ACTIVE = 1362,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MYTHICAL_ANIMAL_PRE_PET_ORDER_LIMIT")] // 136x
        ERR_MYTHICAL_ANIMAL_PRE_PET_ORDER_LIMIT = 1363,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MYTHICAL_ANIMAL_LEVEL_LIMIT")] // 136x
        ERR_MYTHICAL_ANIMAL_LEVEL_LIMIT = 1364,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MYTHICAL_ANIMAL_ORDER_LIMIT")] // 136x
        ERR_MYTHICAL_ANIMAL_ORDER_LIMIT = 1365,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MYTHICAL_ANIMAL_ORDER_MAX")] // 136x
        ERR_MYTHICAL_ANIMAL_ORDER_MAX = 1366,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MYTHICAL_ANIMAL_NEED_LEVEL")] // 136x
        ERR_MYTHICAL_ANIMAL_NEED_LEVEL = 1367,
		
		// 狼魂装备(137x)
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_WERWOLFEQUIP_STAGENOTSAME")] // 137x
        ERR_WERWOLFEQUIP_STAGENOTSAME = 1370,
		/// <summary>
		/// 1370–1378 form the ERR_WERWOLFEQUIP_ band. 1379 has no member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_WERWOLFEQUIP_STAGEFULL")] // 137x
        ERR_WERWOLFEQUIP_STAGEFULL = 1371,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_WERWOLFEQUIP_POSINVALID")] // 137x
        ERR_WERWOLFEQUIP_POSINVALID = 1372,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_WERWOLFEQUIP_TYPEINVALID")] // 137x
        ERR_WERWOLFEQUIP_TYPEINVALID = 1373,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_WERWOLFEQUIP_TYPENOTSAME")] // 137x
        ERR_WERWOLFEQUIP_TYPENOTSAME = 1374,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_WERWOLFEQUIP_ADVANCEFAILED")] // 137x
        ERR_WERWOLFEQUIP_ADVANCEFAILED = 1375,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_WERWOLFEQUIP_STRENGTHENFULL")] // 137x
        ERR_WERWOLFEQUIP_STRENGTHENFULL = 1376,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_WERWOLFEQUIP_ADVANCEMATERIALNOTENOUGH")] // 137x
        ERR_WERWOLFEQUIP_ADVANCEMATERIALNOTENOUGH = 1377,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_WERWOLFEQUIP_COMPOSEMATERIALNOTENOUGH")] // 137x
        ERR_WERWOLFEQUIP_COMPOSEMATERIALNOTENOUGH = 1378,
		
		// 佣兵(138x)
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MERCENARY_NOT_EXISTS")] // 138x
        ERR_MERCENARY_NOT_EXISTS = 1380,
		/// <summary>
		/// 1380–1394 run without gaps. 1380 is 10 × 128 + 100, written as 0xE4 0x0A.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MERCENARY_STEPUP_ITEM")] // 138x
        ERR_MERCENARY_STEPUP_ITEM = 1381,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MERCENARY_BIND_ITEM")] // 138x
        ERR_MERCENARY_BIND_ITEM = 1382,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MERCENARY_BING_LEVEL")] // 138x
        ERR_MERCENARY_BING_LEVEL = 1383,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MERCENARY_TRANFORM_ITEM")] // 138x
        ERR_MERCENARY_TRANFORM_ITEM = 1384,	
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MERCENARY_TRANFORM_FAIL")] // 138x
        ERR_MERCENARY_TRANFORM_FAIL = 1385,	
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MERCENARY_ADD_OFFLINE_EXP")] // 138x
        ERR_MERCENARY_ADD_OFFLINE_EXP = 1386,	
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MERCENARY_TRANFORM_LEVEL")] // 138x
        ERR_MERCENARY_TRANFORM_LEVEL = 1387,	
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_MERCENARY_SAME_TYPE_HAVE")] // 138x
        ERR_MERCENARY_SAME_TYPE_HAVE = 1388,	
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MERCENARY_CREATE_FAIL")] // 138x
        ERR_MERCENARY_CREATE_FAIL = 1389,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MERCENARY_MAX_LEVEL")] // 138x
        ERR_MERCENARY_MAX_LEVEL = 1390,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MERCENARY_MAX_STEP")] // 138x
        ERR_MERCENARY_MAX_STEP = 1391,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MERCENARY_ITEM_NOT_FOUND")] // 138x
        ERR_MERCENARY_ITEM_NOT_FOUND = 1392,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MERCENARY_ITEM_NOT_ENOUGH")] // 138x
        ERR_MERCENARY_ITEM_NOT_ENOUGH = 1393,
		/// <summary>
		/// 1394 is the last value of this run. 1395–1399 have no members.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_MERCENARY_BATTLE_LEV")] // 138x
        ERR_MERCENARY_BATTLE_LEV = 1394,
		
		// 鲜花(140x)
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_FLOWER_NOT_FREE")] // 140x
        ERR_FLOWER_NOT_FREE = 1400,
		/// <summary>
		/// 1400–1402 are contiguous. 1400 is 10 × 128 + 120, written as 0xF8 0x0A.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_FLOWER_NO_FREE_COUNT")] // 140x
        ERR_FLOWER_NO_FREE_COUNT = 1401,
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_FLOWER_NO_GIVE_NUM_LIMIT")] // 140x
        ERR_FLOWER_NO_GIVE_NUM_LIMIT = 1402,
		
		// 宝石(141x)
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GEM_CUT_INVALID")] // 141x
        ERR_GEM_CUT_INVALID = 1410,
		/// <summary>
		/// 1410 and 1411 are followed by the last three members, at 1450, 1471 and 1500. 1500 is 11
		/// × 128 + 92, written as 0xDC 0x0B. It is the last declaration but not the largest value;
		/// that is 51003.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GEM_CUT_VALUE_LIMIT")] // 141x
        ERR_GEM_CUT_VALUE_LIMIT = 1411,
		
		// 使用金币订购攻城掠地点卡(1450)
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_GAMETIMER_ORDER_NO_GUILD")]
		ERR_GAMETIMER_ORDER_NO_GUILD = 1450,
		
		// 翅膀(1471)
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_WING_HAS_TRANSFORM")] // 1471
        ERR_WING_HAS_TRANSFORM = 1471,
		
		// 奖励
		[global::ProtoBuf.ProtoEnum(Name = @"ERR_RANK_NO_REWARD")]  // 15xx
        ERR_RANK_NO_REWARD = 1500,
    }
    
}

#pragma warning restore CS1591, CS0612, NoPia
