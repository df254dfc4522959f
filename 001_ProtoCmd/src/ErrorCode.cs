/*
 * Declares the integer result codes that protobuf-net can serialize as an enum. ERR_SUCCESS is 0,
 * and every other member carries an ERR_ name grouped by a feature prefix into numeric bands. Each
 * member pairs a C# identifier with a ProtoEnum attribute whose Name repeats that identifier and
 * whose Value repeats its number. Only the number is written into an encoded message, so
 * declaration order and spelling can change without affecting peers, while a changed number
 * cannot. Bands leave gaps, and a few members are declared out of numeric order; nothing in the
 * enum depends on declaration order.
 */
using ProtoBuf;

namespace ProtoCmd
{
   /// <summary>
   /// The ProtoContract Name is the type's name in protobuf-net schema output. It takes no part in
   /// the encoded bytes, since an enum field goes on the wire as the varint of its number. Renaming
   /// the C# type leaves this schema name unchanged.
   /// </summary>
   [ProtoContract(Name = @"ErrorCode")]
    public enum ErrorCode
    {

        /// <summary>
        /// Zero is default(ErrorCode), so a new field, array slot or zero-initialised variable of
        /// this type already reads as ERR_SUCCESS. Giving another member the number 0 would change
        /// the meaning of every such default. As a protobuf varint, 0 takes a single byte.
        /// </summary>
        [ProtoEnum(Name = @"ERR_SUCCESS", Value = 0)]
        ERR_SUCCESS = 0,
        /// <summary>
        /// ERR_UNKNOWN takes 1, the lowest nonzero number. A test written as code !=
        /// ErrorCode.ERR_SUCCESS treats it like every other member. Other prefixes have their own
        /// unknown-style members (ERR_MAIL_UNKNOWN 150, ERR_CHAT_UNKNOW 211, ERR_BATTLE_UNKNOW
        /// 361), so comparing only against 1 does not catch them.
        /// </summary>
        [ProtoEnum(Name = @"ERR_UNKNOWN", Value = 1)]
        ERR_UNKNOWN = 1,
        /// <summary>
        /// From ERR_VERIFY_FAIL at 2 up to ERR_CHANGENAME_EXISTED at 29, every number is taken with
        /// no gap. A new code meant to sit beside these has no free number below 30, so it must
        /// take one from elsewhere.
        /// </summary>
        [ProtoEnum(Name = @"ERR_VERIFY_FAIL", Value = 2)]
        ERR_VERIFY_FAIL = 2,
        [ProtoEnum(Name = @"ERR_CHECKNAME_INVALID", Value = 3)]
        ERR_CHECKNAME_INVALID = 3,
        [ProtoEnum(Name = @"ERR_CREATECHAR_DB", Value = 4)]
        ERR_CREATECHAR_DB = 4,
        /// <summary>
        /// The APPPL identifiers keep the same spelling in their ProtoEnum Name. A lookup by name
        /// text, such as Enum.Parse or matching against schema output, must use these exact
        /// letters.
        /// </summary>
        [ProtoEnum(Name = @"ERR_APPPLCHECK_CONN", Value = 5)]
        ERR_APPPLCHECK_CONN = 5,
        [ProtoEnum(Name = @"ERR_APPPLCHECK_INVALID", Value = 6)]
        ERR_APPPLCHECK_INVALID = 6,
        [ProtoEnum(Name = @"ERR_APPPLINVOICE_INVALID", Value = 7)]
        ERR_APPPLINVOICE_INVALID = 7,
        [ProtoEnum(Name = @"ERR_APPPLINVOICE_DEALING", Value = 8)]
        ERR_APPPLINVOICE_DEALING = 8,
        /// <summary>
        /// ERR_CHANGENAME_CD (9), ERR_CHANGENAME_NOCARD (28) and ERR_CHANGENAME_EXISTED (29) share
        /// a prefix but are not adjacent. A range test such as code &gt;= 28 &amp;&amp; code &lt;=
        /// 29 misses 9.
        /// </summary>
        [ProtoEnum(Name = @"ERR_CHANGENAME_CD", Value = 9)]
        ERR_CHANGENAME_CD = 9,
        [ProtoEnum(Name = @"ERR_APPNOT_SUPPORT", Value = 10)]
        ERR_APPNOT_SUPPORT = 10,
        [ProtoEnum(Name = @"ERR_SERVER_OPEN_INTERNAL", Value = 11)]
        ERR_SERVER_OPEN_INTERNAL = 11,
        [ProtoEnum(Name = @"ERR_GAME_VERSION", Value = 12)]
        ERR_GAME_VERSION = 12,
        [ProtoEnum(Name = @"ERR_GAME_PASSWD", Value = 13)]
        ERR_GAME_PASSWD = 13,
        /// <summary>
        /// ERR_MUTI_LOGIN (14) and ERR_ACCESS_HAS_LOGIN (23) are separate numbers with no aliasing
        /// between them. A handler matching one does not see the other.
        /// </summary>
        [ProtoEnum(Name = @"ERR_MUTI_LOGIN", Value = 14)]
        ERR_MUTI_LOGIN = 14,
        [ProtoEnum(Name = @"ERR_MUTI_NAME", Value = 15)]
        ERR_MUTI_NAME = 15,
        [ProtoEnum(Name = @"ERR_NOGAMESERVER", Value = 16)]
        ERR_NOGAMESERVER = 16,
        [ProtoEnum(Name = @"ERR_NOFINDSERVER", Value = 17)]
        ERR_NOFINDSERVER = 17,
        [ProtoEnum(Name = @"ERR_ACCESSNOSTART", Value = 18)]
        ERR_ACCESSNOSTART = 18,
        [ProtoEnum(Name = @"ERR_USERMAX", Value = 19)]
        ERR_USERMAX = 19,
        [ProtoEnum(Name = @"ERR_CDKEY_INVALID", Value = 20)]
        ERR_CDKEY_INVALID = 20,
        [ProtoEnum(Name = @"ERR_CDKEY_USED", Value = 21)]
        ERR_CDKEY_USED = 21,
        [ProtoEnum(Name = @"ERR_ACCESS_NOT_EXISTS", Value = 22)]
        ERR_ACCESS_NOT_EXISTS = 22,
        [ProtoEnum(Name = @"ERR_ACCESS_HAS_LOGIN", Value = 23)]
        ERR_ACCESS_HAS_LOGIN = 23,
        [ProtoEnum(Name = @"ERR_ACCESS_TIME_OUT", Value = 24)]
        ERR_ACCESS_TIME_OUT = 24,
        [ProtoEnum(Name = @"ERR_NAME_TOOLONG", Value = 25)]
        ERR_NAME_TOOLONG = 25,
        [ProtoEnum(Name = @"ERR_ORDER_INVALID", Value = 26)]
        ERR_ORDER_INVALID = 26,
        [ProtoEnum(Name = @"ERR_DB_ERROR", Value = 27)]
        ERR_DB_ERROR = 27,
        [ProtoEnum(Name = @"ERR_CHANGENAME_NOCARD", Value = 28)]
        ERR_CHANGENAME_NOCARD = 28,
        [ProtoEnum(Name = @"ERR_CHANGENAME_EXISTED", Value = 29)]
        ERR_CHANGENAME_EXISTED = 29,
        /// <summary>
        /// The ERR_COMM_ codes take 30 to 38. The number 39 has no member, so
        /// ((ErrorCode)39).ToString() returns the string "39" rather than a name. Logging that
        /// prints codes by name shows any such number as digits.
        /// </summary>
        [ProtoEnum(Name = @"ERR_COMM_GOLDNOTENOUGH", Value = 30)]
        ERR_COMM_GOLDNOTENOUGH = 30,
        [ProtoEnum(Name = @"ERR_COMM_DIAMONDNOTENOUGH", Value = 31)]
        ERR_COMM_DIAMONDNOTENOUGH = 31,
        [ProtoEnum(Name = @"ERR_COMM_TABLE", Value = 32)]
        ERR_COMM_TABLE = 32,
        [ProtoEnum(Name = @"ERR_COMM_ITEMNOTENOUGH", Value = 33)]
        ERR_COMM_ITEMNOTENOUGH = 33,
        [ProtoEnum(Name = @"ERR_COMM_PLAYER_INVALID", Value = 34)]
        ERR_COMM_PLAYER_INVALID = 34,
        [ProtoEnum(Name = @"ERR_COMM_PROTO_PRASE", Value = 35)]
        ERR_COMM_PROTO_PRASE = 35,
        [ProtoEnum(Name = @"ERR_COMM_PVP_SCORE_NOT_ENOUGH", Value = 36)]
        ERR_COMM_PVP_SCORE_NOT_ENOUGH = 36,
        [ProtoEnum(Name = @"ERR_COMM_NUM_ERR", Value = 37)]
        ERR_COMM_NUM_ERR = 37,
        [ProtoEnum(Name = @"ERR_COMM_WISH_SCORE_NOT_ENOUGH", Value = 38)]
        ERR_COMM_WISH_SCORE_NOT_ENOUGH = 38,
        /// <summary>
        /// The ERR_ITEM_ run starts at 40 and ends at 89. It is followed by
        /// ERR_ITEM_REFORM_ATTR_MAX at 90 and ERR_EQUIPREFORM_LEVEL_ERR at 91, so its prefix and
        /// its numeric range do not line up exactly at the top. Identifiers in this run mix cases,
        /// for example ADVANCElEVELLIMIT, OrderLimit and Lock. C# names are case-sensitive, so each
        /// of these is a separate member.
        /// </summary>
        [ProtoEnum(Name = @"ERR_ITEM_ADVANCElEVELLIMIT", Value = 40)]
        ERR_ITEM_ADVANCElEVELLIMIT = 40,
        [ProtoEnum(Name = @"ERR_ITEM_NOAGATE", Value = 41)]
        ERR_ITEM_NOAGATE = 41,
        [ProtoEnum(Name = @"ERR_ITEM_LOCK_ERR", Value = 42)]
        ERR_ITEM_LOCK_ERR = 42,
        [ProtoEnum(Name = @"ERR_ITEM_IS_NOT_AGATE", Value = 43)]
        ERR_ITEM_IS_NOT_AGATE = 43,
        [ProtoEnum(Name = @"ERR_ITEM_STONELEVELLIMIT", Value = 44)]
        ERR_ITEM_STONELEVELLIMIT = 44,
        [ProtoEnum(Name = @"ERR_ITEM_REPLACESAMESTONE", Value = 45)]
        ERR_ITEM_REPLACESAMESTONE = 45,
        [ProtoEnum(Name = @"ERR_ITEM_REPLACESAMERUNE", Value = 46)]
        ERR_ITEM_REPLACESAMERUNE = 46,
        [ProtoEnum(Name = @"ERR_ITEM_SAMERUNETYPE", Value = 47)]
        ERR_ITEM_SAMERUNETYPE = 47,
        [ProtoEnum(Name = @"ERR_ITEM_HOLENORUNE", Value = 48)]
        ERR_ITEM_HOLENORUNE = 48,
        [ProtoEnum(Name = @"ERR_ITEM_NOPART", Value = 49)]
        ERR_ITEM_NOPART = 49,
        [ProtoEnum(Name = @"ERR_ITEM_FAIL", Value = 50)]
        ERR_ITEM_FAIL = 50,
        /// <summary>
        /// ERR_ITEM_NOTEXIST (51) and ERR_MAIL_ITEMNOTEXIST (170) describe similar conditions under
        /// different prefixes. ERR_MAIL_NOITEMEXIST (157) is a third, separate number. None of them
        /// aliases another.
        /// </summary>
        [ProtoEnum(Name = @"ERR_ITEM_NOTEXIST", Value = 51)]
        ERR_ITEM_NOTEXIST = 51,
        [ProtoEnum(Name = @"ERR_ITEM_NOTINPACK", Value = 52)]
        ERR_ITEM_NOTINPACK = 52,
        [ProtoEnum(Name = @"ERR_ITEM_NOTEQUIP", Value = 53)]
        ERR_ITEM_NOTEQUIP = 53,
        [ProtoEnum(Name = @"ERR_ITEM_NOTENOUGH", Value = 54)]
        ERR_ITEM_NOTENOUGH = 54,
        [ProtoEnum(Name = @"ERR_ITEM_NOTREACHLEVEL", Value = 55)]
        ERR_ITEM_NOTREACHLEVEL = 55,
        /// <summary>
        /// ERR_ITEM_LOCK_ERR (42), ERR_ITEM_ISLOCKED (56) and ERR_ITEM_Lock (89) are three separate
        /// numbers. A switch handling locked items must list each one it expects to receive,
        /// because matching one does not match the others.
        /// </summary>
        [ProtoEnum(Name = @"ERR_ITEM_ISLOCKED", Value = 56)]
        ERR_ITEM_ISLOCKED = 56,
        [ProtoEnum(Name = @"ERR_ITEM_MATERIALNOTENOUGH", Value = 57)]
        ERR_ITEM_MATERIALNOTENOUGH = 57,
        [ProtoEnum(Name = @"ERR_ITEM_INEQUIPPACK", Value = 58)]
        ERR_ITEM_INEQUIPPACK = 58,
        /// <summary>
        /// ERR_ITEM_PACKFULL (59) and ERR_ITEM_PACKFULLSENDMAIL (85) are separate members.
        /// Comparing against one does not catch the other, and ERR_MAIL_PACKISFULL (159),
        /// ERR_TASK_PACKAGEFULL (303) and ERR_GUILD_PackageFull (537) are further distinct numbers.
        /// </summary>
        [ProtoEnum(Name = @"ERR_ITEM_PACKFULL", Value = 59)]
        ERR_ITEM_PACKFULL = 59,
        [ProtoEnum(Name = @"ERR_ITEM_CANOTADVANCE", Value = 60)]
        ERR_ITEM_CANOTADVANCE = 60,
        [ProtoEnum(Name = @"ERR_ITEM_QUALITYLIMIT", Value = 61)]
        ERR_ITEM_QUALITYLIMIT = 61,
        [ProtoEnum(Name = @"ERR_ITEM_USE_ERRSTATE", Value = 62)]
        ERR_ITEM_USE_ERRSTATE = 62,
        [ProtoEnum(Name = @"ERR_ITEM_NOTSTONE", Value = 63)]
        ERR_ITEM_NOTSTONE = 63,
        [ProtoEnum(Name = @"ERR_ITEM_HOLEDISENABLE", Value = 64)]
        ERR_ITEM_HOLEDISENABLE = 64,
        [ProtoEnum(Name = @"ERR_ITEM_HOLENOSTONE", Value = 65)]
        ERR_ITEM_HOLENOSTONE = 65,
        [ProtoEnum(Name = @"ERR_ITEM_HOLEHASSTONE", Value = 66)]
        ERR_ITEM_HOLEHASSTONE = 66,
        [ProtoEnum(Name = @"ERR_ITEM_HOLEIDERR", Value = 67)]
        ERR_ITEM_HOLEIDERR = 67,
        [ProtoEnum(Name = @"ERR_ITEM_STONETYPEERR", Value = 68)]
        ERR_ITEM_STONETYPEERR = 68,
        [ProtoEnum(Name = @"ERR_ITEM_HOLENOTMAKED", Value = 69)]
        ERR_ITEM_HOLENOTMAKED = 69,
        [ProtoEnum(Name = @"ERR_ITEM_USE_NOTAR", Value = 70)]
        ERR_ITEM_USE_NOTAR = 70,
        [ProtoEnum(Name = @"ERR_ITEM_USE_TOOFAR", Value = 71)]
        ERR_ITEM_USE_TOOFAR = 71,
        [ProtoEnum(Name = @"ERR_ITEM_STRENGTHENLIMIT", Value = 72)]
        ERR_ITEM_STRENGTHENLIMIT = 72,
        [ProtoEnum(Name = @"ERR_ITEM_NOTWING", Value = 73)]
        ERR_ITEM_NOTWING = 73,
        [ProtoEnum(Name = @"ERR_ITEM_EQUIPROLEERR", Value = 74)]
        ERR_ITEM_EQUIPROLEERR = 74,
        [ProtoEnum(Name = @"ERR_ITEM_SAMESTONETYPE", Value = 75)]
        ERR_ITEM_SAMESTONETYPE = 75,
        [ProtoEnum(Name = @"ERR_ITEM_CANNOTFUSE", Value = 76)]
        ERR_ITEM_CANNOTFUSE = 76,
        [ProtoEnum(Name = @"ERR_ITEM_MONEYLIMIT", Value = 77)]
        ERR_ITEM_MONEYLIMIT = 77,
        /// <summary>
        /// ERR_ITEM_MONEYLIMIT (77) and ERR_ITEM_MONEYNOTENOUGH (78) are adjacent. Other prefixes
        /// have their own money shortfall codes, for example ERR_MAIL_MONEYNOTENOUGH 169 and
        /// ERR_CHAT_MONEYNOTENOUGH 219, so no single number covers all of them.
        /// </summary>
        [ProtoEnum(Name = @"ERR_ITEM_MONEYNOTENOUGH", Value = 78)]
        ERR_ITEM_MONEYNOTENOUGH = 78,
        [ProtoEnum(Name = @"ERR_ITEM_ERRCONFIGDATA", Value = 79)]
        ERR_ITEM_ERRCONFIGDATA = 79,
        [ProtoEnum(Name = @"ERR_ITEM_NOFASHION", Value = 80)]
        ERR_ITEM_NOFASHION = 80,
        [ProtoEnum(Name = @"ERR_ITEM_CANOTMERGE", Value = 81)]
        ERR_ITEM_CANOTMERGE = 81,
        /// <summary>
        /// Numbering jumps from 81 to 83 here, and 82 has no member. A switch over all declared
        /// members has no case for 82, and Enum.IsDefined reports false for it.
        /// </summary>
        [ProtoEnum(Name = @"ERR_ITEM_FASHIONCANOTDEC", Value = 83)]
        ERR_ITEM_FASHIONCANOTDEC = 83,
        [ProtoEnum(Name = @"ERR_ITEM_WINGADVANCEFAIL", Value = 84)]
        ERR_ITEM_WINGADVANCEFAIL = 84,
        [ProtoEnum(Name = @"ERR_ITEM_PACKFULLSENDMAIL", Value = 85)]
        ERR_ITEM_PACKFULLSENDMAIL = 85,
        [ProtoEnum(Name = @"ERR_ITEM_NOTWEAPON", Value = 86)]
        ERR_ITEM_NOTWEAPON = 86,
        [ProtoEnum(Name = @"ERR_ITEM_WEAPON_NO_SPIRIT_STONE", Value = 87)]
        ERR_ITEM_WEAPON_NO_SPIRIT_STONE = 87,
        /// <summary>
        /// The OrderLimit and Lock suffixes keep mixed case in their ProtoEnum Name too.
        /// Enum.Parse(typeof(ErrorCode), "ERR_ITEM_LOCK") throws, because no member has exactly
        /// that spelling. The overload with ignoreCase set to true resolves it to ERR_ITEM_Lock
        /// (89).
        /// </summary>
        [ProtoEnum(Name = @"ERR_ITEM_OrderLimit", Value = 88)]
        ERR_ITEM_OrderLimit = 88,
        [ProtoEnum(Name = @"ERR_ITEM_Lock", Value = 89)]
        ERR_ITEM_Lock = 89,
        /// <summary>
        /// ERR_ITEM_REFORM_ATTR_MAX (90) and ERR_EQUIPREFORM_LEVEL_ERR (91) close the 40–91 run.
        /// The numbers 92 to 99 have no member, and the ERR_SCIENCE_ codes start at 100.
        /// </summary>
        [ProtoEnum(Name = @"ERR_ITEM_REFORM_ATTR_MAX", Value = 90)]
        ERR_ITEM_REFORM_ATTR_MAX = 90,
        [ProtoEnum(Name = @"ERR_EQUIPREFORM_LEVEL_ERR", Value = 91)]
        ERR_EQUIPREFORM_LEVEL_ERR = 91,
        /// <summary>
        /// The ERR_SCIENCE_ codes take 100 to 104. The ERR_PRATICE_ and ERR_ARENA_ members that
        /// follow carry the count on through 105 to 107 rather than starting on a round number.
        /// </summary>
        [ProtoEnum(Name = @"ERR_SCIENCE_LEVELNOTREACHPLAYER", Value = 100)]
        ERR_SCIENCE_LEVELNOTREACHPLAYER = 100,
        [ProtoEnum(Name = @"ERR_SCIENCE_LEVELNOTREACHARC", Value = 101)]
        ERR_SCIENCE_LEVELNOTREACHARC = 101,
        [ProtoEnum(Name = @"ERR_SCIENCE_TIMECOOL", Value = 102)]
        ERR_SCIENCE_TIMECOOL = 102,
        [ProtoEnum(Name = @"ERR_SCIENCE_GOLDNOTENOUGH", Value = 103)]
        ERR_SCIENCE_GOLDNOTENOUGH = 103,
        [ProtoEnum(Name = @"ERR_SCIENCE_CRYSTALNOTENOUGH", Value = 104)]
        ERR_SCIENCE_CRYSTALNOTENOUGH = 104,
        [ProtoEnum(Name = @"ERR_PRATICE_DOINGPRATICE", Value = 105)]
        ERR_PRATICE_DOINGPRATICE = 105,
        [ProtoEnum(Name = @"ERR_PRATICE_REPEAT", Value = 106)]
        ERR_PRATICE_REPEAT = 106,
        /// <summary>
        /// ERR_ARENA_FIGHT_COOLTIME (107) is the last member below 128. Every member up to here
        /// encodes as a one-byte protobuf varint. Every member numbered from 128 up to 16383 takes
        /// two bytes.
        /// </summary>
        [ProtoEnum(Name = @"ERR_ARENA_FIGHT_COOLTIME", Value = 107)]
        ERR_ARENA_FIGHT_COOLTIME = 107,
        /// <summary>
        /// After 107 the numbers jump to 130, so 108 to 129 have no member. The ERR_MAZE_ codes
        /// fill 130 to 135. As an example, ERR_MAZE_GET (130) is the first member that needs a
        /// two-byte varint.
        /// </summary>
        [ProtoEnum(Name = @"ERR_MAZE_GET", Value = 130)]
        ERR_MAZE_GET = 130,
        [ProtoEnum(Name = @"ERR_MAZE_NOTMONEY", Value = 131)]
        ERR_MAZE_NOTMONEY = 131,
        [ProtoEnum(Name = @"ERR_MAZE_OVERMAXLAYER", Value = 132)]
        ERR_MAZE_OVERMAXLAYER = 132,
        [ProtoEnum(Name = @"ERR_MAZE_NOTTIMES", Value = 133)]
        ERR_MAZE_NOTTIMES = 133,
        [ProtoEnum(Name = @"ERR_MAZE_NOTRESUR", Value = 134)]
        ERR_MAZE_NOTRESUR = 134,
        [ProtoEnum(Name = @"ERR_MAZE_OVERCURLAYER", Value = 135)]
        ERR_MAZE_OVERCURLAYER = 135,
        /// <summary>
        /// The ERR_MAIL_ codes start at 150. The numbers 136 to 149 have no member.
        /// ERR_MAIL_UNKNOWN is its own unknown-style code, separate from ERR_UNKNOWN (1).
        /// </summary>
        [ProtoEnum(Name = @"ERR_MAIL_UNKNOWN", Value = 150)]
        ERR_MAIL_UNKNOWN = 150,
        [ProtoEnum(Name = @"ERR_MAIL_MAILNOTEXIST", Value = 151)]
        ERR_MAIL_MAILNOTEXIST = 151,
        [ProtoEnum(Name = @"ERR_MAIL_TARGETNOTEXIST", Value = 152)]
        ERR_MAIL_TARGETNOTEXIST = 152,
        [ProtoEnum(Name = @"ERR_MAIL_NOCONTENT", Value = 153)]
        ERR_MAIL_NOCONTENT = 153,
        [ProtoEnum(Name = @"ERR_MAIL_CONTENTTOOLONG", Value = 154)]
        ERR_MAIL_CONTENTTOOLONG = 154,
        [ProtoEnum(Name = @"ERR_MAIL_TARGETBOXFULL", Value = 155)]
        ERR_MAIL_TARGETBOXFULL = 155,
        [ProtoEnum(Name = @"ERR_MAIL_NOATTACHMENT", Value = 156)]
        ERR_MAIL_NOATTACHMENT = 156,
        [ProtoEnum(Name = @"ERR_MAIL_NOITEMEXIST", Value = 157)]
        ERR_MAIL_NOITEMEXIST = 157,
        [ProtoEnum(Name = @"ERR_MAIL_NOMONEYTOGET", Value = 158)]
        ERR_MAIL_NOMONEYTOGET = 158,
        [ProtoEnum(Name = @"ERR_MAIL_PACKISFULL", Value = 159)]
        ERR_MAIL_PACKISFULL = 159,
        /// <summary>
        /// Mail numbering jumps from 159 to 167, so 160 to 166 carry no member. Enum.GetValues,
        /// which returns values sorted by magnitude, goes directly from ERR_MAIL_PACKISFULL to
        /// ERR_MAIL_PAYTIMETYPEWRONG.
        /// </summary>
        [ProtoEnum(Name = @"ERR_MAIL_PAYTIMETYPEWRONG", Value = 167)]
        ERR_MAIL_PAYTIMETYPEWRONG = 167,
        [ProtoEnum(Name = @"ERR_MAIL_ITEMIDREPEAT", Value = 168)]
        ERR_MAIL_ITEMIDREPEAT = 168,
        [ProtoEnum(Name = @"ERR_MAIL_MONEYNOTENOUGH", Value = 169)]
        ERR_MAIL_MONEYNOTENOUGH = 169,
        [ProtoEnum(Name = @"ERR_MAIL_ITEMNOTEXIST", Value = 170)]
        ERR_MAIL_ITEMNOTEXIST = 170,
        /// <summary>
        /// ERR_MAIL_ITEMCANNOTTRADE takes 172, so 171 has no member. Likewise ERR_MAIL_TYPEWRONG
        /// below takes 180 and leaves 179 without a member.
        /// </summary>
        [ProtoEnum(Name = @"ERR_MAIL_ITEMCANNOTTRADE", Value = 172)]
        ERR_MAIL_ITEMCANNOTTRADE = 172,
        [ProtoEnum(Name = @"ERR_MAIL_PAYITEMNOPRICE", Value = 173)]
        ERR_MAIL_PAYITEMNOPRICE = 173,
        [ProtoEnum(Name = @"ERR_MAIL_NOTALLOWKICK", Value = 174)]
        ERR_MAIL_NOTALLOWKICK = 174,
        /// <summary>
        /// ERR_MAIL_NOTARGET (175) and ERR_MAIL_TARGETNOTEXIST (152) are separate numbers in the
        /// same prefix. A check for one does not match the other.
        /// </summary>
        [ProtoEnum(Name = @"ERR_MAIL_NOTARGET", Value = 175)]
        ERR_MAIL_NOTARGET = 175,
        [ProtoEnum(Name = @"ERR_MAIL_HASATTACHMENT", Value = 176)]
        ERR_MAIL_HASATTACHMENT = 176,
        [ProtoEnum(Name = @"ERR_MAIL_ISPROCESSING", Value = 177)]
        ERR_MAIL_ISPROCESSING = 177,
        /// <summary>
        /// ERR_MAIL_CANNOTSENDTOSELF (178) and ERR_CHAT_CANNOTSENDTOSELF (215) share a suffix but
        /// have separate numbers. The prefix and number, not the wording, identify which one was
        /// sent.
        /// </summary>
        [ProtoEnum(Name = @"ERR_MAIL_CANNOTSENDTOSELF", Value = 178)]
        ERR_MAIL_CANNOTSENDTOSELF = 178,
        [ProtoEnum(Name = @"ERR_MAIL_TYPEWRONG", Value = 180)]
        ERR_MAIL_TYPEWRONG = 180,
        /// <summary>
        /// ERR_COMPFURM_ALEADYLEARN stands alone at 185. It sits between the last mail code (180)
        /// and the skill-learning codes starting at 190, leaving 181–184 and 186–189 without
        /// members.
        /// </summary>
        [ProtoEnum(Name = @"ERR_COMPFURM_ALEADYLEARN", Value = 185)]
        ERR_COMPFURM_ALEADYLEARN = 185,
        /// <summary>
        /// The ERR_SKILLLEARN_ codes run without a gap from 190 to 206, seventeen members in all.
        /// The ERR_RECOVERSKILLLEARNTIME_ codes at 820 and 821 share part of the name but sit far
        /// outside this range. A range test of 190–206 does not include them.
        /// </summary>
        [ProtoEnum(Name = @"ERR_SKILLLEARN_CFGERR", Value = 190)]
        ERR_SKILLLEARN_CFGERR = 190,
        [ProtoEnum(Name = @"ERR_SKILLLEARN_ALREADYLEARN", Value = 191)]
        ERR_SKILLLEARN_ALREADYLEARN = 191,
        [ProtoEnum(Name = @"ERR_SKILLLEARN_NOENOUGHPOINT", Value = 192)]
        ERR_SKILLLEARN_NOENOUGHPOINT = 192,
        [ProtoEnum(Name = @"ERR_SKILLLEARN_NOTLEARNPRESKILL", Value = 193)]
        ERR_SKILLLEARN_NOTLEARNPRESKILL = 193,
        [ProtoEnum(Name = @"ERR_SKILLLEARN_NOTLEARNLASTLV", Value = 194)]
        ERR_SKILLLEARN_NOTLEARNLASTLV = 194,
        [ProtoEnum(Name = @"ERR_SKILLLEARN_DEFAULTSKILL", Value = 195)]
        ERR_SKILLLEARN_DEFAULTSKILL = 195,
        [ProtoEnum(Name = @"ERR_SKILLLEARN_LACKEXP", Value = 196)]
        ERR_SKILLLEARN_LACKEXP = 196,
        [ProtoEnum(Name = @"ERR_SKILLLEARN_LACKMONEY", Value = 197)]
        ERR_SKILLLEARN_LACKMONEY = 197,
        [ProtoEnum(Name = @"ERR_SKILLLEARN_LACKITEM", Value = 198)]
        ERR_SKILLLEARN_LACKITEM = 198,
        [ProtoEnum(Name = @"ERR_SKILLLEARN_ROLELV", Value = 199)]
        ERR_SKILLLEARN_ROLELV = 199,
        [ProtoEnum(Name = @"ERR_SKILLLEARN_ROLETYPE", Value = 200)]
        ERR_SKILLLEARN_ROLETYPE = 200,
        [ProtoEnum(Name = @"ERR_SKILLLEARN_NOTLEARNSKILL", Value = 201)]
        ERR_SKILLLEARN_NOTLEARNSKILL = 201,
        [ProtoEnum(Name = @"ERR_SKILLLEARN_ALREADYDOUBLESKILL", Value = 202)]
        ERR_SKILLLEARN_ALREADYDOUBLESKILL = 202,
        [ProtoEnum(Name = @"ERR_SKILLLEARN_NOTDOUBLESKILL", Value = 203)]
        ERR_SKILLLEARN_NOTDOUBLESKILL = 203,
        [ProtoEnum(Name = @"ERR_SKILLLEARN_GENFAULT", Value = 204)]
        ERR_SKILLLEARN_GENFAULT = 204,
        [ProtoEnum(Name = @"ERR_SKILLLEARN_NOLEARNTIME", Value = 205)]
        ERR_SKILLLEARN_NOLEARNTIME = 205,
        /// <summary>
        /// ERR_SKILLLEARN_NOTENOUGHCHROMOSOME (206) ends the skill run. The numbers 207 to 210 have
        /// no member before the chat codes.
        /// </summary>
        [ProtoEnum(Name = @"ERR_SKILLLEARN_NOTENOUGHCHROMOSOME", Value = 206)]
        ERR_SKILLLEARN_NOTENOUGHCHROMOSOME = 206,
        /// <summary>
        /// The ERR_CHAT_ codes take every number from 211 to 226. Two more chat-prefixed members,
        /// ERR_CHAT_PVP_INVITEE_VALID and ERR_CHAT_PVP_IN_TEAM, take 1301 and 1302, far from this
        /// band.
        /// </summary>
        [ProtoEnum(Name = @"ERR_CHAT_UNKNOW", Value = 211)]
        ERR_CHAT_UNKNOW = 211,
        [ProtoEnum(Name = @"ERR_CHAT_TIMEINTERLIMIT", Value = 212)]
        ERR_CHAT_TIMEINTERLIMIT = 212,
        [ProtoEnum(Name = @"ERR_CHAT_CONTENTTOOLONG", Value = 213)]
        ERR_CHAT_CONTENTTOOLONG = 213,
        [ProtoEnum(Name = @"ERR_CHAT_TARGETOFFLINE", Value = 214)]
        ERR_CHAT_TARGETOFFLINE = 214,
        [ProtoEnum(Name = @"ERR_CHAT_CANNOTSENDTOSELF", Value = 215)]
        ERR_CHAT_CANNOTSENDTOSELF = 215,
        [ProtoEnum(Name = @"ERR_CHAT_BLACKLISTSELF", Value = 216)]
        ERR_CHAT_BLACKLISTSELF = 216,
        [ProtoEnum(Name = @"ERR_CHAT_BLACKLISTTARGET", Value = 217)]
        ERR_CHAT_BLACKLISTTARGET = 217,
        [ProtoEnum(Name = @"ERR_CHAT_LEVTOOLOW", Value = 218)]
        ERR_CHAT_LEVTOOLOW = 218,
        [ProtoEnum(Name = @"ERR_CHAT_MONEYNOTENOUGH", Value = 219)]
        ERR_CHAT_MONEYNOTENOUGH = 219,
        [ProtoEnum(Name = @"ERR_CHAT_LACKITEM", Value = 220)]
        ERR_CHAT_LACKITEM = 220,
        [ProtoEnum(Name = @"ERR_CHAT_NOTTEAM", Value = 221)]
        ERR_CHAT_NOTTEAM = 221,
        [ProtoEnum(Name = @"ERR_CHAT_NOTARMY", Value = 222)]
        ERR_CHAT_NOTARMY = 222,
        [ProtoEnum(Name = @"ERR_CHAT_TARGETNOTEXIST", Value = 223)]
        ERR_CHAT_TARGETNOTEXIST = 223,
        [ProtoEnum(Name = @"ERR_CHAT_NOTSOCIATY", Value = 224)]
        ERR_CHAT_NOTSOCIATY = 224,
        /// <summary>
        /// ERR_CHAT_DISABLECHAT (225) and ERR_CHAT_FREECOUNTLIMIT (226) close the chat band. The
        /// numbers 227 to 238 have no member.
        /// </summary>
        [ProtoEnum(Name = @"ERR_CHAT_DISABLECHAT", Value = 225)]
        ERR_CHAT_DISABLECHAT = 225,
        [ProtoEnum(Name = @"ERR_CHAT_FREECOUNTLIMIT", Value = 226)]
        ERR_CHAT_FREECOUNTLIMIT = 226,
        /// <summary>
        /// These six members, 240 to 245, carry their feature as a _SINGLEFB or _FB suffix rather
        /// than a prefix. A search for names starting with a given prefix does not find them by
        /// that part.
        /// </summary>
        [ProtoEnum(Name = @"ERR_CREATE_SINGLEFB", Value = 240)]
        ERR_CREATE_SINGLEFB = 240,
        [ProtoEnum(Name = @"ERR_NOFIND_SINGLEFB", Value = 241)]
        ERR_NOFIND_SINGLEFB = 241,
        [ProtoEnum(Name = @"ERR_BATTLEINIT_SINGLEFB", Value = 242)]
        ERR_BATTLEINIT_SINGLEFB = 242,
        [ProtoEnum(Name = @"ERR_BOSSNOTKILL_SINGLEFB", Value = 243)]
        ERR_BOSSNOTKILL_SINGLEFB = 243,
        [ProtoEnum(Name = @"ERR_LOADMAPFAILTRUE_FB", Value = 244)]
        ERR_LOADMAPFAILTRUE_FB = 244,
        [ProtoEnum(Name = @"ERR_MONSTERTEAMNOFIND_FB", Value = 245)]
        ERR_MONSTERTEAMNOFIND_FB = 245,
        /// <summary>
        /// ERR_RELIVE_NUM_INVALID has 239, lower than the six members declared above it.
        /// Enum.GetValues sorts by value, so it lists 239 before ERR_CREATE_SINGLEFB (240) although
        /// it is declared after 245. A switch is unaffected by this order.
        /// </summary>
        [ProtoEnum(Name = @"ERR_RELIVE_NUM_INVALID", Value = 239)]
        ERR_RELIVE_NUM_INVALID = 239,
        /// <summary>
        /// The ERR_TEAM_ codes take 246 to 267, carrying on directly from 245. Two members with
        /// other prefixes, ERR_SCENE_TYPE_INVALID (264) and ERR_INTO_SCENE_INVALID (265), sit
        /// inside that range. Grouping by number therefore mixes prefixes here.
        /// </summary>
        [ProtoEnum(Name = @"ERR_TEAM_CREATEROOM", Value = 246)]
        ERR_TEAM_CREATEROOM = 246,
        [ProtoEnum(Name = @"ERR_TEAM_PASSWORD", Value = 247)]
        ERR_TEAM_PASSWORD = 247,
        [ProtoEnum(Name = @"ERR_TEAM_PLAYERLEVEL", Value = 248)]
        ERR_TEAM_PLAYERLEVEL = 248,
        [ProtoEnum(Name = @"ERR_TEAM_FINDROOM", Value = 249)]
        ERR_TEAM_FINDROOM = 249,
        [ProtoEnum(Name = @"ERR_TEAM_PLAYERBATTLE", Value = 250)]
        ERR_TEAM_PLAYERBATTLE = 250,
        [ProtoEnum(Name = @"ERR_TEAM_PLAYERINROOM", Value = 251)]
        ERR_TEAM_PLAYERINROOM = 251,
        /// <summary>
        /// ERR_TEAM_ZHENFA (252) and ERR_TEAM_ZHENFAPOSHAVEPLAYER (260) are separate numbers. A
        /// test against 252 alone does not cover 260.
        /// </summary>
        [ProtoEnum(Name = @"ERR_TEAM_ZHENFA", Value = 252)]
        ERR_TEAM_ZHENFA = 252,
        [ProtoEnum(Name = @"ERR_TEAM_NOTFBNUM", Value = 253)]
        ERR_TEAM_NOTFBNUM = 253,
        [ProtoEnum(Name = @"ERR_TEAM_PLAYERNOTPLAN", Value = 254)]
        ERR_TEAM_PLAYERNOTPLAN = 254,
        [ProtoEnum(Name = @"ERR_TEAM_NOTLEADER", Value = 255)]
        ERR_TEAM_NOTLEADER = 255,
        [ProtoEnum(Name = @"ERR_TEAM_FBEXIST", Value = 256)]
        ERR_TEAM_FBEXIST = 256,
        [ProtoEnum(Name = @"ERR_TEAM_NOTFINFISHPREFB", Value = 257)]
        ERR_TEAM_NOTFINFISHPREFB = 257,
        [ProtoEnum(Name = @"ERR_TEAM_NOTKICKPLAYER", Value = 258)]
        ERR_TEAM_NOTKICKPLAYER = 258,
        [ProtoEnum(Name = @"ERR_TEAM_ROOMPLAYERFULL", Value = 259)]
        ERR_TEAM_ROOMPLAYERFULL = 259,
        [ProtoEnum(Name = @"ERR_TEAM_ZHENFAPOSHAVEPLAYER", Value = 260)]
        ERR_TEAM_ZHENFAPOSHAVEPLAYER = 260,
        [ProtoEnum(Name = @"ERR_TEAM_PLAYERNOTLINE", Value = 261)]
        ERR_TEAM_PLAYERNOTLINE = 261,
        /// <summary>
        /// ERR_TEAM_LEATERNOTSETOUT (262) and ERR_TEAM_PLAYERNOTSETOUT (263) are adjacent but
        /// distinct. The LEATER spelling is the identifier and the ProtoEnum Name alike, so name
        /// lookups must use it.
        /// </summary>
        [ProtoEnum(Name = @"ERR_TEAM_LEATERNOTSETOUT", Value = 262)]
        ERR_TEAM_LEATERNOTSETOUT = 262,
        [ProtoEnum(Name = @"ERR_TEAM_PLAYERNOTSETOUT", Value = 263)]
        ERR_TEAM_PLAYERNOTSETOUT = 263,
        [ProtoEnum(Name = @"ERR_SCENE_TYPE_INVALID", Value = 264)]
        ERR_SCENE_TYPE_INVALID = 264,
        [ProtoEnum(Name = @"ERR_INTO_SCENE_INVALID", Value = 265)]
        ERR_INTO_SCENE_INVALID = 265,
        /// <summary>
        /// ERR_TEAM_LEADER_LEAVE (266) and ERR_TEAM_MATCH_FAIL (267) end the team range.
        /// ERR_GUILD_MATCH_FAIL (549) is a separate, similarly worded code.
        /// </summary>
        [ProtoEnum(Name = @"ERR_TEAM_LEADER_LEAVE", Value = 266)]
        ERR_TEAM_LEADER_LEAVE = 266,
        [ProtoEnum(Name = @"ERR_TEAM_MATCH_FAIL", Value = 267)]
        ERR_TEAM_MATCH_FAIL = 267,
        /// <summary>
        /// The ERR_STAGEDROP_ codes take 280 to 283, and 268 to 279 have no member.
        /// </summary>
        [ProtoEnum(Name = @"ERR_STAGEDROP_NOTMONEY", Value = 280)]
        ERR_STAGEDROP_NOTMONEY = 280,
        [ProtoEnum(Name = @"ERR_STAGEDROP_NOTITEM", Value = 281)]
        ERR_STAGEDROP_NOTITEM = 281,
        [ProtoEnum(Name = @"ERR_STAGEDROP_ITEMEXIST", Value = 282)]
        ERR_STAGEDROP_ITEMEXIST = 282,
        [ProtoEnum(Name = @"ERR_STAGEDROP_FINISH", Value = 283)]
        ERR_STAGEDROP_FINISH = 283,
        /// <summary>
        /// The ERR_TASK_ codes take 300 to 305, leaving 284 to 299 without members.
        /// </summary>
        [ProtoEnum(Name = @"ERR_TASK_FINISH", Value = 300)]
        ERR_TASK_FINISH = 300,
        [ProtoEnum(Name = @"ERR_TASK_FAIL", Value = 301)]
        ERR_TASK_FAIL = 301,
        [ProtoEnum(Name = @"ERR_TASK_PLAYERSTATEERR", Value = 302)]
        ERR_TASK_PLAYERSTATEERR = 302,
        [ProtoEnum(Name = @"ERR_TASK_PACKAGEFULL", Value = 303)]
        ERR_TASK_PACKAGEFULL = 303,
        [ProtoEnum(Name = @"ERR_TASK_SELECTREVARD", Value = 304)]
        ERR_TASK_SELECTREVARD = 304,
        [ProtoEnum(Name = @"ERR_TASK_MAILREWARDITEM", Value = 305)]
        ERR_TASK_MAILREWARDITEM = 305,
        /// <summary>
        /// The ERR_SOLDIERS_ codes take 340 to 344, leaving 306 to 339 without members. The longest
        /// identifier here, ERR_SOLDIERS_OVERPLAYERSOLDIERSBAL, is matched exactly by its ProtoEnum
        /// Name.
        /// </summary>
        [ProtoEnum(Name = @"ERR_SOLDIERS_NOTSPRITE", Value = 340)]
        ERR_SOLDIERS_NOTSPRITE = 340,
        [ProtoEnum(Name = @"ERR_SOLDIERS_NOTPEOPLE", Value = 341)]
        ERR_SOLDIERS_NOTPEOPLE = 341,
        [ProtoEnum(Name = @"ERR_SOLDIERS_NOTMONEY", Value = 342)]
        ERR_SOLDIERS_NOTMONEY = 342,
        [ProtoEnum(Name = @"ERR_SOLDIERS_NOTSOLDIER", Value = 343)]
        ERR_SOLDIERS_NOTSOLDIER = 343,
        [ProtoEnum(Name = @"ERR_SOLDIERS_OVERPLAYERSOLDIERSBAL", Value = 344)]
        ERR_SOLDIERS_OVERPLAYERSOLDIERSBAL = 344,
        /// <summary>
        /// The ERR_BATTLE_ codes take 361 to 369, and 345 to 360 have no member. ERR_BATTLE_UNKNOW
        /// at 361 is an unknown-style code of its own.
        /// </summary>
        [ProtoEnum(Name = @"ERR_BATTLE_UNKNOW", Value = 361)]
        ERR_BATTLE_UNKNOW = 361,
        [ProtoEnum(Name = @"ERR_BATTLE_COOLTIME", Value = 362)]
        ERR_BATTLE_COOLTIME = 362,
        [ProtoEnum(Name = @"ERR_BATTLE_SKILLNOEXIST", Value = 363)]
        ERR_BATTLE_SKILLNOEXIST = 363,
        [ProtoEnum(Name = @"ERR_BATTLE_ANGRYNOTENOUGH", Value = 364)]
        ERR_BATTLE_ANGRYNOTENOUGH = 364,
        [ProtoEnum(Name = @"ERR_BATTLE_SKILLLOCK", Value = 365)]
        ERR_BATTLE_SKILLLOCK = 365,
        [ProtoEnum(Name = @"ERR_BATTLE_SKILLRANGETARGET", Value = 366)]
        ERR_BATTLE_SKILLRANGETARGET = 366,
        [ProtoEnum(Name = @"ERR_BATTLE_INIT", Value = 367)]
        ERR_BATTLE_INIT = 367,
        [ProtoEnum(Name = @"ERR_BATTLE_BATTLEPOS", Value = 368)]
        ERR_BATTLE_BATTLEPOS = 368,
        [ProtoEnum(Name = @"ERR_BATTLE_OBJNOTEXIST", Value = 369)]
        ERR_BATTLE_OBJNOTEXIST = 369,
        /// <summary>
        /// The ERR_BATTLEAWARD_ codes take 420 to 423, so 370 to 419 are free. BATTLEAWARD begins
        /// with BATTLE, so a StartsWith("ERR_BATTLE") test selects both this group and the 361–369
        /// group.
        /// </summary>
        [ProtoEnum(Name = @"ERR_BATTLEAWARD_NOT", Value = 420)]
        ERR_BATTLEAWARD_NOT = 420,
        [ProtoEnum(Name = @"ERR_BATTLEAWARD_LOCAL", Value = 421)]
        ERR_BATTLEAWARD_LOCAL = 421,
        [ProtoEnum(Name = @"ERR_BATTLEAWARD_PARAM", Value = 422)]
        ERR_BATTLEAWARD_PARAM = 422,
        [ProtoEnum(Name = @"ERR_BATTLEAWARD_GAINITEM", Value = 423)]
        ERR_BATTLEAWARD_GAINITEM = 423,
        /// <summary>
        /// Under the ERR_MALL_ prefix the numbers run from 440 to 476, but not every number in that
        /// range is a mall code. ERR_AUGURY_ codes take 469 to 472 and 475. A range test of 440–476
        /// therefore also matches five augury codes.
        /// </summary>
        [ProtoEnum(Name = @"ERR_MALL_NOTREACHLAYER", Value = 440)]
        ERR_MALL_NOTREACHLAYER = 440,
        [ProtoEnum(Name = @"ERR_MALL_MallTypeError", Value = 441)]
        ERR_MALL_MallTypeError = 441,
        [ProtoEnum(Name = @"ERR_MALL_NOTGold", Value = 442)]
        ERR_MALL_NOTGold = 442,
        [ProtoEnum(Name = @"ERR_MALL_NOTNum", Value = 443)]
        ERR_MALL_NOTNum = 443,
        [ProtoEnum(Name = @"ERR_MALL_NOTDisplay", Value = 444)]
        ERR_MALL_NOTDisplay = 444,
        [ProtoEnum(Name = @"ERR_MALL_NOTVIPLevel", Value = 445)]
        ERR_MALL_NOTVIPLevel = 445,
        [ProtoEnum(Name = @"ERR_MALL_NOTItem", Value = 446)]
        ERR_MALL_NOTItem = 446,
        [ProtoEnum(Name = @"ERR_MALL_NumErr", Value = 447)]
        ERR_MALL_NumErr = 447,
        [ProtoEnum(Name = @"ERR_MALL_BuyNumLimit", Value = 448)]
        ERR_MALL_BuyNumLimit = 448,
        [ProtoEnum(Name = @"ERR_MALL_NoBuyNum", Value = 449)]
        ERR_MALL_NoBuyNum = 449,
        [ProtoEnum(Name = @"ERR_MALL_NoMoney", Value = 450)]
        ERR_MALL_NoMoney = 450,
        [ProtoEnum(Name = @"ERR_MALL_NoDiamond", Value = 451)]
        ERR_MALL_NoDiamond = 451,
        [ProtoEnum(Name = @"ERR_MALL_NoRuneClip", Value = 452)]
        ERR_MALL_NoRuneClip = 452,
        [ProtoEnum(Name = @"ERR_MALL_RefreshNumLimit", Value = 453)]
        ERR_MALL_RefreshNumLimit = 453,
        [ProtoEnum(Name = @"ERR_MALL_NoCredits", Value = 454)]
        ERR_MALL_NoCredits = 454,
        [ProtoEnum(Name = @"ERR_MALL_NoFreeRefresh", Value = 455)]
        ERR_MALL_NoFreeRefresh = 455,
        [ProtoEnum(Name = @"ERR_MALL_IsInsure", Value = 456)]
        ERR_MALL_IsInsure = 456,
        /// <summary>
        /// ERR_MALL_NoBusiness (457) through ERR_MALL_NoRobTimes (467) form a run of related Rob
        /// and Business codes. ERR_MALL_RobCDLimit and ERR_MALL_CanRob continue it at 473 and 474,
        /// after the augury codes.
        /// </summary>
        [ProtoEnum(Name = @"ERR_MALL_NoBusiness", Value = 457)]
        ERR_MALL_NoBusiness = 457,
        [ProtoEnum(Name = @"ERR_MALL_RobTimeLimit", Value = 458)]
        ERR_MALL_RobTimeLimit = 458,
        [ProtoEnum(Name = @"ERR_MALL_RobbedTimesLimit", Value = 459)]
        ERR_MALL_RobbedTimesLimit = 459,
        [ProtoEnum(Name = @"ERR_MALL_RobbingLimit", Value = 460)]
        ERR_MALL_RobbingLimit = 460,
        [ProtoEnum(Name = @"ERR_MALL_HasBusiness", Value = 461)]
        ERR_MALL_HasBusiness = 461,
        [ProtoEnum(Name = @"ERR_MALL_BusinessTimesLimit", Value = 462)]
        ERR_MALL_BusinessTimesLimit = 462,
        [ProtoEnum(Name = @"ERR_MALL_BusinessIsFinish", Value = 463)]
        ERR_MALL_BusinessIsFinish = 463,
        [ProtoEnum(Name = @"ERR_MALL_BusinessIsEnd", Value = 464)]
        ERR_MALL_BusinessIsEnd = 464,
        [ProtoEnum(Name = @"ERR_MALL_BusinessIsDoing", Value = 465)]
        ERR_MALL_BusinessIsDoing = 465,
        [ProtoEnum(Name = @"ERR_MALL_CanotRobMyself", Value = 466)]
        ERR_MALL_CanotRobMyself = 466,
        [ProtoEnum(Name = @"ERR_MALL_NoRobTimes", Value = 467)]
        ERR_MALL_NoRobTimes = 467,
        [ProtoEnum(Name = @"ERR_MALL_CanotRefreshMall", Value = 468)]
        ERR_MALL_CanotRefreshMall = 468,
        /// <summary>
        /// The ERR_AUGURY_ codes take 469 to 472, and one more, ERR_AUGURY_ChangeFateLimit, takes
        /// 475. Sorted by value they are interleaved with mall codes, not grouped together.
        /// </summary>
        [ProtoEnum(Name = @"ERR_AUGURY_NoAuguryCount", Value = 469)]
        ERR_AUGURY_NoAuguryCount = 469,
        [ProtoEnum(Name = @"ERR_AUGURY_NofreeChange", Value = 470)]
        ERR_AUGURY_NofreeChange = 470,
        [ProtoEnum(Name = @"ERR_AUGURY_NoReward", Value = 471)]
        ERR_AUGURY_NoReward = 471,
        [ProtoEnum(Name = @"ERR_AUGURY_HasReward", Value = 472)]
        ERR_AUGURY_HasReward = 472,
        [ProtoEnum(Name = @"ERR_MALL_RobCDLimit", Value = 473)]
        ERR_MALL_RobCDLimit = 473,
        /// <summary>
        /// ERR_MALL_CanRob (474), like every member but ERR_SUCCESS, is nonzero. A test of code !=
        /// ErrorCode.ERR_SUCCESS counts it as a non-success result, whatever its wording.
        /// </summary>
        [ProtoEnum(Name = @"ERR_MALL_CanRob", Value = 474)]
        ERR_MALL_CanRob = 474,
        [ProtoEnum(Name = @"ERR_AUGURY_ChangeFateLimit", Value = 475)]
        ERR_AUGURY_ChangeFateLimit = 475,
        /// <summary>
        /// ERR_MALL_HaveFashion (476) ends the mall range. The numbers 477 to 499 have no member
        /// before the first guild code.
        /// </summary>
        [ProtoEnum(Name = @"ERR_MALL_HaveFashion", Value = 476)]
        ERR_MALL_HaveFashion = 476,
        /// <summary>
        /// The ERR_GUILD_ prefix appears in five numeric bands: 500–554 here, 940–952, 1031–1050,
        /// 1101–1105 and 1201–1205. A test on a single range covers only part of the guild codes.
        /// This first band is contiguous from 500 to 554 and also holds two ERR_TREASURE_ members
        /// at 541 and 542.
        /// </summary>
        [ProtoEnum(Name = @"ERR_GUILD_NameTooLong", Value = 500)]
        ERR_GUILD_NameTooLong = 500,
        [ProtoEnum(Name = @"ERR_GUILD_InvalidString", Value = 501)]
        ERR_GUILD_InvalidString = 501,
        [ProtoEnum(Name = @"ERR_GUILD_GuildExist", Value = 502)]
        ERR_GUILD_GuildExist = 502,
        /// <summary>
        /// ERR_GUILD_GuildNotExist (503) and ERR_GUILD_GUILD_NOT_EXISTS (1037) are separate members
        /// with different numbers and different casing. The same holds for
        /// ERR_GUILD_PlayerAlreadyHasGuild (508) and ERR_GUILD_PLAYER_HAS_GUILD (1036). A handler
        /// matching one of a pair does not match the other.
        /// </summary>
        [ProtoEnum(Name = @"ERR_GUILD_GuildNotExist", Value = 503)]
        ERR_GUILD_GuildNotExist = 503,
        [ProtoEnum(Name = @"ERR_GUILD_GuildMemberFull", Value = 504)]
        ERR_GUILD_GuildMemberFull = 504,
        [ProtoEnum(Name = @"ERR_GUILD_GuildMoneyNotEnough", Value = 505)]
        ERR_GUILD_GuildMoneyNotEnough = 505,
        [ProtoEnum(Name = @"ERR_GUILD_GuildLvTooLow", Value = 506)]
        ERR_GUILD_GuildLvTooLow = 506,
        [ProtoEnum(Name = @"ERR_GUILD_GuildLvFull", Value = 507)]
        ERR_GUILD_GuildLvFull = 507,
        [ProtoEnum(Name = @"ERR_GUILD_PlayerAlreadyHasGuild", Value = 508)]
        ERR_GUILD_PlayerAlreadyHasGuild = 508,
        [ProtoEnum(Name = @"ERR_GUILD_PlayerAlreadyApplied", Value = 509)]
        ERR_GUILD_PlayerAlreadyApplied = 509,
        [ProtoEnum(Name = @"ERR_GUILD_PlayerAlreadyMember", Value = 510)]
        ERR_GUILD_PlayerAlreadyMember = 510,
        [ProtoEnum(Name = @"ERR_GUILD_PlayerLvNotReach", Value = 511)]
        ERR_GUILD_PlayerLvNotReach = 511,
        [ProtoEnum(Name = @"ERR_GUILD_PlayerLeaveTimeLimit", Value = 512)]
        ERR_GUILD_PlayerLeaveTimeLimit = 512,
        [ProtoEnum(Name = @"ERR_GUILD_PlayerMoneyNotEnough", Value = 513)]
        ERR_GUILD_PlayerMoneyNotEnough = 513,
        [ProtoEnum(Name = @"ERR_GUILD_PlayerNotGuildMember", Value = 514)]
        ERR_GUILD_PlayerNotGuildMember = 514,
        [ProtoEnum(Name = @"ERR_GUILD_PlayerDontHaveRight", Value = 515)]
        ERR_GUILD_PlayerDontHaveRight = 515,
        [ProtoEnum(Name = @"ERR_GUILD_PlayerDontOnline", Value = 516)]
        ERR_GUILD_PlayerDontOnline = 516,
        [ProtoEnum(Name = @"ERR_GUILD_PlayerDontApply", Value = 517)]
        ERR_GUILD_PlayerDontApply = 517,
        [ProtoEnum(Name = @"ERR_GUILD_PlayerDontBeInvite", Value = 518)]
        ERR_GUILD_PlayerDontBeInvite = 518,
        [ProtoEnum(Name = @"ERR_GUILD_PlayerNotFind", Value = 519)]
        ERR_GUILD_PlayerNotFind = 519,
        [ProtoEnum(Name = @"ERR_GUILD_PlayerNotInGuild", Value = 520)]
        ERR_GUILD_PlayerNotInGuild = 520,
        [ProtoEnum(Name = @"ERR_GUILD_LeaderCantQuit", Value = 521)]
        ERR_GUILD_LeaderCantQuit = 521,
        [ProtoEnum(Name = @"ERR_GUILD_CantKickOfficer", Value = 522)]
        ERR_GUILD_CantKickOfficer = 522,
        [ProtoEnum(Name = @"ERR_GUILD_CantKickYourself", Value = 523)]
        ERR_GUILD_CantKickYourself = 523,
        [ProtoEnum(Name = @"ERR_GUILD_GuildExpNotEnough", Value = 524)]
        ERR_GUILD_GuildExpNotEnough = 524,
        /// <summary>
        /// ERR_GUILD_GuildPositionFull (525) and ERR_GUILD_POSITION_FULL (1041) differ only by
        /// wording and case, yet they are two numbers. Enum.Parse with ignoreCase set to true still
        /// cannot merge them, because their texts differ beyond case.
        /// </summary>
        [ProtoEnum(Name = @"ERR_GUILD_GuildPositionFull", Value = 525)]
        ERR_GUILD_GuildPositionFull = 525,
        [ProtoEnum(Name = @"ERR_GUILD_SkillLvFull", Value = 526)]
        ERR_GUILD_SkillLvFull = 526,
        [ProtoEnum(Name = @"ERR_GUILD_PlayerSkillLvFull", Value = 527)]
        ERR_GUILD_PlayerSkillLvFull = 527,
        /// <summary>
        /// The Mine codes sit at 528–530 and 550–554 in this band, and ERR_GUILD_GLOBAL_GEN_MINE_CD
        /// sits at 946. They share wording but not a contiguous range.
        /// </summary>
        [ProtoEnum(Name = @"ERR_GUILD_Mine_NoCnt", Value = 528)]
        ERR_GUILD_Mine_NoCnt = 528,
        [ProtoEnum(Name = @"ERR_GUILD_Mine_NoFreeCnt", Value = 529)]
        ERR_GUILD_Mine_NoFreeCnt = 529,
        [ProtoEnum(Name = @"ERR_GUILD_Mine_MaxEarnTimes", Value = 530)]
        ERR_GUILD_Mine_MaxEarnTimes = 530,
        [ProtoEnum(Name = @"ERR_GUILD_ContributionNotEnough", Value = 531)]
        ERR_GUILD_ContributionNotEnough = 531,
        [ProtoEnum(Name = @"ERR_GUILD_ShopNotSellItem", Value = 532)]
        ERR_GUILD_ShopNotSellItem = 532,
        [ProtoEnum(Name = @"ERR_GUILD_ShopLvTooLow", Value = 533)]
        ERR_GUILD_ShopLvTooLow = 533,
        [ProtoEnum(Name = @"ERR_GUILD_NotCooling", Value = 534)]
        ERR_GUILD_NotCooling = 534,
        [ProtoEnum(Name = @"ERR_GUILD_PromotPostionLow", Value = 535)]
        ERR_GUILD_PromotPostionLow = 535,
        [ProtoEnum(Name = @"ERR_GUILD_BlessCountLimit", Value = 536)]
        ERR_GUILD_BlessCountLimit = 536,
        [ProtoEnum(Name = @"ERR_GUILD_PackageFull", Value = 537)]
        ERR_GUILD_PackageFull = 537,
        [ProtoEnum(Name = @"ERR_GUILD_BlessNoReward", Value = 538)]
        ERR_GUILD_BlessNoReward = 538,
        [ProtoEnum(Name = @"ERR_GUILD_ApplyMuch", Value = 539)]
        ERR_GUILD_ApplyMuch = 539,
        [ProtoEnum(Name = @"ERR_GUILD_TreasureCountLimit", Value = 540)]
        ERR_GUILD_TreasureCountLimit = 540,
        /// <summary>
        /// ERR_TREASURE_NoTreasure (541) and ERR_TREASURE_IsNotTreasure (542) sit inside the guild
        /// band. The other ERR_TREASURE_ members take 1561 to 1563. A StartsWith("ERR_TREASURE")
        /// test also picks up the ERR_TREASURECHEST_ codes at 835 to 838.
        /// </summary>
        [ProtoEnum(Name = @"ERR_TREASURE_NoTreasure", Value = 541)]
        ERR_TREASURE_NoTreasure = 541,
        [ProtoEnum(Name = @"ERR_TREASURE_IsNotTreasure", Value = 542)]
        ERR_TREASURE_IsNotTreasure = 542,
        [ProtoEnum(Name = @"ERR_GUILD_SIGNUP_TIME", Value = 543)]
        ERR_GUILD_SIGNUP_TIME = 543,
        [ProtoEnum(Name = @"ERR_GUILD_SIGNUP_MUTI", Value = 544)]
        ERR_GUILD_SIGNUP_MUTI = 544,
        /// <summary>
        /// ERR_GUILD_WAR_NOT_RECORD (545) and ERR_GUILD_WAR_NOT_MATCH (546) share the WAR wording
        /// with ERR_GUILD_WAR_TIME_INVALID (947) and the 1201–1205 band. These are four separate
        /// places in the numbering.
        /// </summary>
        [ProtoEnum(Name = @"ERR_GUILD_WAR_NOT_RECORD", Value = 545)]
        ERR_GUILD_WAR_NOT_RECORD = 545,
        [ProtoEnum(Name = @"ERR_GUILD_WAR_NOT_MATCH", Value = 546)]
        ERR_GUILD_WAR_NOT_MATCH = 546,
        [ProtoEnum(Name = @"ERR_GUILD_NoBlessReward", Value = 547)]
        ERR_GUILD_NoBlessReward = 547,
        [ProtoEnum(Name = @"ERR_GUILD_VipLevelLimit", Value = 548)]
        ERR_GUILD_VipLevelLimit = 548,
        [ProtoEnum(Name = @"ERR_GUILD_MATCH_FAIL", Value = 549)]
        ERR_GUILD_MATCH_FAIL = 549,
        [ProtoEnum(Name = @"ERR_GUILD_Unknown_MineIdx", Value = 550)]
        ERR_GUILD_Unknown_MineIdx = 550,
        [ProtoEnum(Name = @"ERR_GUILD_MineStatusWrong", Value = 551)]
        ERR_GUILD_MineStatusWrong = 551,
        [ProtoEnum(Name = @"ERR_GUILD_MineNoneGain", Value = 552)]
        ERR_GUILD_MineNoneGain = 552,
        [ProtoEnum(Name = @"ERR_GUILD_MineGainFail", Value = 553)]
        ERR_GUILD_MineGainFail = 553,
        /// <summary>
        /// ERR_GUILD_NoMineFB (554) ends the first guild band, and 555 to 559 have no member.
        /// </summary>
        [ProtoEnum(Name = @"ERR_GUILD_NoMineFB", Value = 554)]
        ERR_GUILD_NoMineFB = 554,
        /// <summary>
        /// The ERR_WERWOLF_ codes take 560 to 568. WERWOLFEQUIP begins with WERWOLF, so a
        /// StartsWith("ERR_WERWOLF") test also selects the 1370–1378 codes.
        /// </summary>
        [ProtoEnum(Name = @"ERR_WERWOLF_PlayerLevelNotEnough", Value = 560)]
        ERR_WERWOLF_PlayerLevelNotEnough = 560,
        [ProtoEnum(Name = @"ERR_WERWOLF_WerwolfLevelLimit", Value = 561)]
        ERR_WERWOLF_WerwolfLevelLimit = 561,
        [ProtoEnum(Name = @"ERR_WERWOLF_ERRCONFIGDATA", Value = 562)]
        ERR_WERWOLF_ERRCONFIGDATA = 562,
        [ProtoEnum(Name = @"ERR_WERWOLF_MaterialError", Value = 563)]
        ERR_WERWOLF_MaterialError = 563,
        [ProtoEnum(Name = @"ERR_WERWOLF_FAIL", Value = 564)]
        ERR_WERWOLF_FAIL = 564,
        [ProtoEnum(Name = @"ERR_WERWOLF_NoMaterial", Value = 565)]
        ERR_WERWOLF_NoMaterial = 565,
        [ProtoEnum(Name = @"ERR_WERWOLF_NoMoney", Value = 566)]
        ERR_WERWOLF_NoMoney = 566,
        [ProtoEnum(Name = @"ERR_WERWOLF_AlreadyTransfer", Value = 567)]
        ERR_WERWOLF_AlreadyTransfer = 567,
        [ProtoEnum(Name = @"ERR_WERWOLF_ForceTransfer", Value = 568)]
        ERR_WERWOLF_ForceTransfer = 568,
        /// <summary>
        /// The ERR_FRIEND_ codes take 600 to 619, and 569 to 599 have no member. Inside the friend
        /// range, 617 has no member.
        /// </summary>
        [ProtoEnum(Name = @"ERR_FRIEND_PlayerNotExist", Value = 600)]
        ERR_FRIEND_PlayerNotExist = 600,
        [ProtoEnum(Name = @"ERR_FRIEND_CanNotAddMeFriend", Value = 601)]
        ERR_FRIEND_CanNotAddMeFriend = 601,
        [ProtoEnum(Name = @"ERR_FRIEND_PlayerIsInFriendList", Value = 602)]
        ERR_FRIEND_PlayerIsInFriendList = 602,
        [ProtoEnum(Name = @"ERR_FRIEND_MyFriendLimit", Value = 603)]
        ERR_FRIEND_MyFriendLimit = 603,
        [ProtoEnum(Name = @"ERR_FRIEND_PlayerFriendLimit", Value = 604)]
        ERR_FRIEND_PlayerFriendLimit = 604,
        [ProtoEnum(Name = @"ERR_FRIEND_WaitForAnswer", Value = 605)]
        ERR_FRIEND_WaitForAnswer = 605,
        [ProtoEnum(Name = @"ERR_FRIEND_PlayerOffline", Value = 606)]
        ERR_FRIEND_PlayerOffline = 606,
        [ProtoEnum(Name = @"ERR_FRIEND_PlayerIsNotFriend", Value = 607)]
        ERR_FRIEND_PlayerIsNotFriend = 607,
        [ProtoEnum(Name = @"ERR_FRIEND_PlayerIsInBlacklist", Value = 608)]
        ERR_FRIEND_PlayerIsInBlacklist = 608,
        [ProtoEnum(Name = @"ERR_FRIEND_PlayerIsNotInBlacklist", Value = 609)]
        ERR_FRIEND_PlayerIsNotInBlacklist = 609,
        /// <summary>
        /// The Guaidian spelling appears in four friend codes (610, 611, 613, 615), and each
        /// ProtoEnum Name keeps it. Text lookups must use this spelling exactly.
        /// </summary>
        [ProtoEnum(Name = @"ERR_FRIEND_PlayerIsMyGuaidian", Value = 610)]
        ERR_FRIEND_PlayerIsMyGuaidian = 610,
        [ProtoEnum(Name = @"ERR_FRIEND_SameGuaidianType", Value = 611)]
        ERR_FRIEND_SameGuaidianType = 611,
        [ProtoEnum(Name = @"ERR_FRIEND_NewsNotExist", Value = 612)]
        ERR_FRIEND_NewsNotExist = 612,
        [ProtoEnum(Name = @"ERR_FRIEND_GuaidianTypeNone", Value = 613)]
        ERR_FRIEND_GuaidianTypeNone = 613,
        [ProtoEnum(Name = @"ERR_FRIEND_NewsIsPraised", Value = 614)]
        ERR_FRIEND_NewsIsPraised = 614,
        [ProtoEnum(Name = @"ERR_FRIEND_PlayerIsNotMyGuaidian", Value = 615)]
        ERR_FRIEND_PlayerIsNotMyGuaidian = 615,
        /// <summary>
        /// ERR_FRIEND_IsNotSocialProp (618) and ERR_FRIEND_InviteLimit (619) are declared before
        /// ERR_FRIEND_SearchSuccess (616). Enum.GetValues returns 615, 616, 618, 619 in that order,
        /// because it sorts by value, not by declaration.
        /// </summary>
        [ProtoEnum(Name = @"ERR_FRIEND_IsNotSocialProp", Value = 618)]
        ERR_FRIEND_IsNotSocialProp = 618,
        [ProtoEnum(Name = @"ERR_FRIEND_InviteLimit", Value = 619)]
        ERR_FRIEND_InviteLimit = 619,
        /// <summary>
        /// ERR_FRIEND_SearchSuccess has success wording but the nonzero value 616. Code that tests
        /// code == ErrorCode.ERR_SUCCESS gets false for it. It must be matched by its own name to
        /// be treated apart from the other friend codes.
        /// </summary>
        [ProtoEnum(Name = @"ERR_FRIEND_SearchSuccess", Value = 616)]
        ERR_FRIEND_SearchSuccess = 616,
        /// <summary>
        /// The ERR_SPRITE_ codes take 620 to 627. ERR_SOLDIERS_NOTSPRITE (340) names sprites under
        /// a different prefix and number.
        /// </summary>
        [ProtoEnum(Name = @"ERR_SPRITE_NoSprite", Value = 620)]
        ERR_SPRITE_NoSprite = 620,
        [ProtoEnum(Name = @"ERR_SPRITE_NoItemToFeed", Value = 621)]
        ERR_SPRITE_NoItemToFeed = 621,
        [ProtoEnum(Name = @"ERR_SPRITE_NotFeedType", Value = 622)]
        ERR_SPRITE_NotFeedType = 622,
        [ProtoEnum(Name = @"ERR_SPRITE_MaxIntell", Value = 623)]
        ERR_SPRITE_MaxIntell = 623,
        [ProtoEnum(Name = @"ERR_SPRITE_LevelLimit", Value = 624)]
        ERR_SPRITE_LevelLimit = 624,
        [ProtoEnum(Name = @"ERR_SPRITE_SpriteIsFight", Value = 625)]
        ERR_SPRITE_SpriteIsFight = 625,
        [ProtoEnum(Name = @"ERR_SPRITE_NickNameIsNULL", Value = 626)]
        ERR_SPRITE_NickNameIsNULL = 626,
        [ProtoEnum(Name = @"ERR_SPRITE_PromoteFault", Value = 627)]
        ERR_SPRITE_PromoteFault = 627,
        /// <summary>
        /// The ERR_PET_ codes take 630 to 639, covering all ten numbers.
        /// ERR_MYTHICAL_ANIMAL_PRE_PET_ORDER_LIMIT (1363) mentions pets under another prefix.
        /// </summary>
        [ProtoEnum(Name = @"ERR_PET_NoPet", Value = 630)]
        ERR_PET_NoPet = 630,
        [ProtoEnum(Name = @"ERR_PET_CanotSoulDomesAll", Value = 631)]
        ERR_PET_CanotSoulDomesAll = 631,
        [ProtoEnum(Name = @"ERR_PET_PetLevelLimit", Value = 632)]
        ERR_PET_PetLevelLimit = 632,
        [ProtoEnum(Name = @"ERR_PET_CfgErr", Value = 633)]
        ERR_PET_CfgErr = 633,
        [ProtoEnum(Name = @"ERR_PET_NoPetSoul", Value = 634)]
        ERR_PET_NoPetSoul = 634,
        [ProtoEnum(Name = @"ERR_PET_SoulActiveFail", Value = 635)]
        ERR_PET_SoulActiveFail = 635,
        [ProtoEnum(Name = @"ERR_PET_Mining", Value = 636)]
        ERR_PET_Mining = 636,
        [ProtoEnum(Name = @"ERR_PET_Fighting", Value = 637)]
        ERR_PET_Fighting = 637,
        [ProtoEnum(Name = @"ERR_PET_NoMining", Value = 638)]
        ERR_PET_NoMining = 638,
        [ProtoEnum(Name = @"ERR_PET_IS_ACTIVE", Value = 639)]
        ERR_PET_IS_ACTIVE = 639,
        /// <summary>
        /// The ERR_ACHIEVEMENT_ codes take 640 to 642, leaving 643 to 649 without members.
        /// </summary>
        [ProtoEnum(Name = @"ERR_ACHIEVEMENT_NoAchievement", Value = 640)]
        ERR_ACHIEVEMENT_NoAchievement = 640,
        [ProtoEnum(Name = @"ERR_ACHIEVEMENT_Finish", Value = 641)]
        ERR_ACHIEVEMENT_Finish = 641,
        [ProtoEnum(Name = @"ERR_ACHIEVEMENT_NotActive", Value = 642)]
        ERR_ACHIEVEMENT_NotActive = 642,
        /// <summary>
        /// The ERR_MARKET_ codes take 650 to 659. Their suffixes begin in lower case (itemNotExist,
        /// itemBind, itemLocked). A case-sensitive parse of "ERR_MARKET_ItemNotExist" does not find
        /// 650.
        /// </summary>
        [ProtoEnum(Name = @"ERR_MARKET_itemNotExist", Value = 650)]
        ERR_MARKET_itemNotExist = 650,
        [ProtoEnum(Name = @"ERR_MARKET_itemBind", Value = 651)]
        ERR_MARKET_itemBind = 651,
        [ProtoEnum(Name = @"ERR_MARKET_itemLocked", Value = 652)]
        ERR_MARKET_itemLocked = 652,
        [ProtoEnum(Name = @"ERR_MARKET_AuctionGoodsNumLimit", Value = 653)]
        ERR_MARKET_AuctionGoodsNumLimit = 653,
        [ProtoEnum(Name = @"ERR_MARKET_AuctionGoodsFail", Value = 654)]
        ERR_MARKET_AuctionGoodsFail = 654,
        [ProtoEnum(Name = @"ERR_MARKET_MoneyNotEnough", Value = 655)]
        ERR_MARKET_MoneyNotEnough = 655,
        [ProtoEnum(Name = @"ERR_MARKET_PriceIsChanged", Value = 656)]
        ERR_MARKET_PriceIsChanged = 656,
        [ProtoEnum(Name = @"ERR_MARKET_SellerIsMyself", Value = 657)]
        ERR_MARKET_SellerIsMyself = 657,
        [ProtoEnum(Name = @"ERR_MARKET_LastBidderIsMyself", Value = 658)]
        ERR_MARKET_LastBidderIsMyself = 658,
        [ProtoEnum(Name = @"ERR_MARKET_SellTypeErr", Value = 659)]
        ERR_MARKET_SellTypeErr = 659,
        /// <summary>
        /// The ERR_REPUTATION_ codes take 670 to 675, and 660 to 669 have no member.
        /// </summary>
        [ProtoEnum(Name = @"ERR_REPUTATION_TypeErr", Value = 670)]
        ERR_REPUTATION_TypeErr = 670,
        [ProtoEnum(Name = @"ERR_REPUTATION_ReputationNotEnough", Value = 671)]
        ERR_REPUTATION_ReputationNotEnough = 671,
        [ProtoEnum(Name = @"ERR_REPUTATION_ExchangeItemErr", Value = 672)]
        ERR_REPUTATION_ExchangeItemErr = 672,
        [ProtoEnum(Name = @"ERR_REPUTATION_ExchangeItemNumErr", Value = 673)]
        ERR_REPUTATION_ExchangeItemNumErr = 673,
        [ProtoEnum(Name = @"ERR_REPUTATION_ConfigFileErr", Value = 674)]
        ERR_REPUTATION_ConfigFileErr = 674,
        [ProtoEnum(Name = @"ERR_REPUTATION_AddItemErr", Value = 675)]
        ERR_REPUTATION_AddItemErr = 675,
        /// <summary>
        /// The ERR_TITLE_ codes take 680 and 681.
        /// </summary>
        [ProtoEnum(Name = @"ERR_TITLE_TitleNotExist", Value = 680)]
        ERR_TITLE_TitleNotExist = 680,
        [ProtoEnum(Name = @"ERR_TITLE_TitleNotGain", Value = 681)]
        ERR_TITLE_TitleNotGain = 681,
        /// <summary>
        /// The ERR_GIFT_ codes take 690 to 699. ERR_INVITE_GIFT_ (1011–1014) and
        /// ERR_TIME_LIMITED_GIFT_NOT_EXISTS (1321) are separate groups whose names do not start
        /// with ERR_GIFT_.
        /// </summary>
        [ProtoEnum(Name = @"ERR_GIFT_NoGift", Value = 690)]
        ERR_GIFT_NoGift = 690,
        [ProtoEnum(Name = @"ERR_GIFT_GiftHasTaken", Value = 691)]
        ERR_GIFT_GiftHasTaken = 691,
        [ProtoEnum(Name = @"ERR_GIFT_NotActive", Value = 692)]
        ERR_GIFT_NotActive = 692,
        [ProtoEnum(Name = @"ERR_GIFT_PackageNoSpace", Value = 693)]
        ERR_GIFT_PackageNoSpace = 693,
        [ProtoEnum(Name = @"ERR_GIFT_KeyErr", Value = 694)]
        ERR_GIFT_KeyErr = 694,
        [ProtoEnum(Name = @"ERR_GIFT_KeyTimeLimit", Value = 695)]
        ERR_GIFT_KeyTimeLimit = 695,
        [ProtoEnum(Name = @"ERR_GIFT_KeyNotActive", Value = 696)]
        ERR_GIFT_KeyNotActive = 696,
        [ProtoEnum(Name = @"ERR_GIFT_KeyHasTaken", Value = 697)]
        ERR_GIFT_KeyHasTaken = 697,
        [ProtoEnum(Name = @"ERR_GIFT_YouHasTakenMediaGift", Value = 698)]
        ERR_GIFT_YouHasTakenMediaGift = 698,
        [ProtoEnum(Name = @"ERR_GIFT_ShareFaile", Value = 699)]
        ERR_GIFT_ShareFaile = 699,
        /// <summary>
        /// The ERR_SIGN_IN_ codes take 700 to 707. The prefix has an underscore inside it.
        /// Splitting "ERR_SIGN_IN_NoGold" on '_' gives ERR, SIGN, IN and NoGold, so grouping by the
        /// second token files these under SIGN. The same happens with SPIRIT_STONE, RED_PACKET,
        /// OFFER_REWARD and MYTHICAL_ANIMAL.
        /// </summary>
        [ProtoEnum(Name = @"ERR_SIGN_IN_SignInAlready", Value = 700)]
        ERR_SIGN_IN_SignInAlready = 700,
        [ProtoEnum(Name = @"ERR_SIGN_IN_NoGold", Value = 701)]
        ERR_SIGN_IN_NoGold = 701,
        [ProtoEnum(Name = @"ERR_SIGN_IN_CardTypeErr", Value = 702)]
        ERR_SIGN_IN_CardTypeErr = 702,
        [ProtoEnum(Name = @"ERR_SIGN_IN_NoSignIn", Value = 703)]
        ERR_SIGN_IN_NoSignIn = 703,
        [ProtoEnum(Name = @"ERR_SIGN_IN_CardNumNotEnough", Value = 704)]
        ERR_SIGN_IN_CardNumNotEnough = 704,
        [ProtoEnum(Name = @"ERR_SIGN_IN_AccuTypeErr", Value = 705)]
        ERR_SIGN_IN_AccuTypeErr = 705,
        [ProtoEnum(Name = @"ERR_SIGN_IN_AccuGiftNotActive", Value = 706)]
        ERR_SIGN_IN_AccuGiftNotActive = 706,
        [ProtoEnum(Name = @"ERR_SIGN_IN_AccuGiftHasTaken", Value = 707)]
        ERR_SIGN_IN_AccuGiftHasTaken = 707,
        /// <summary>
        /// The ERR_RUNE_ codes take every number from 730 to 747, eighteen members. The numbers 708
        /// to 729 have no member. ERR_ITEM_REPLACESAMERUNE (46) and the other rune-worded item
        /// codes stay under the ERR_ITEM_ prefix.
        /// </summary>
        [ProtoEnum(Name = @"ERR_RUNE_SorceressIndexErr", Value = 730)]
        ERR_RUNE_SorceressIndexErr = 730,
        [ProtoEnum(Name = @"ERR_RUNE_PrayPackageLimit", Value = 731)]
        ERR_RUNE_PrayPackageLimit = 731,
        [ProtoEnum(Name = @"ERR_RUNE_ConfigFileErr", Value = 732)]
        ERR_RUNE_ConfigFileErr = 732,
        [ProtoEnum(Name = @"ERR_RUNE_NoMoney", Value = 733)]
        ERR_RUNE_NoMoney = 733,
        [ProtoEnum(Name = @"ERR_RUNE_NoRune", Value = 734)]
        ERR_RUNE_NoRune = 734,
        [ProtoEnum(Name = @"ERR_RUNE_RunePackageLimit", Value = 735)]
        ERR_RUNE_RunePackageLimit = 735,
        [ProtoEnum(Name = @"ERR_RUNE_NoMaterial", Value = 736)]
        ERR_RUNE_NoMaterial = 736,
        [ProtoEnum(Name = @"ERR_RUNE_CanotDevourSelf", Value = 737)]
        ERR_RUNE_CanotDevourSelf = 737,
        [ProtoEnum(Name = @"ERR_RUNE_SorceressNotActivate", Value = 738)]
        ERR_RUNE_SorceressNotActivate = 738,
        [ProtoEnum(Name = @"ERR_RUNE_SorceressIsActivate", Value = 739)]
        ERR_RUNE_SorceressIsActivate = 739,
        [ProtoEnum(Name = @"ERR_RUNE_NotHaveContractItem", Value = 740)]
        ERR_RUNE_NotHaveContractItem = 740,
        [ProtoEnum(Name = @"ERR_RUNE_SorceressIsEnable", Value = 741)]
        ERR_RUNE_SorceressIsEnable = 741,
        [ProtoEnum(Name = @"ERR_RUNE_SorceressCanotEnable", Value = 742)]
        ERR_RUNE_SorceressCanotEnable = 742,
        [ProtoEnum(Name = @"ERR_RUNE_NoDiamond", Value = 743)]
        ERR_RUNE_NoDiamond = 743,
        [ProtoEnum(Name = @"ERR_RUNE_NoIntell", Value = 744)]
        ERR_RUNE_NoIntell = 744,
        [ProtoEnum(Name = @"ERR_RUNE_RuneLevelLimit", Value = 745)]
        ERR_RUNE_RuneLevelLimit = 745,
        [ProtoEnum(Name = @"ERR_RUNE_HoleIDErr", Value = 746)]
        ERR_RUNE_HoleIDErr = 746,
        [ProtoEnum(Name = @"ERR_RUNE_HoleNotEnable", Value = 747)]
        ERR_RUNE_HoleNotEnable = 747,

        /// <summary>
        /// The ERR_SPIRIT_STONE_ codes take 760 to 765, and 748 to 759 have no member.
        /// ERR_ITEM_WEAPON_NO_SPIRIT_STONE (87) sits under ERR_ITEM_, not here.
        /// </summary>
        [ProtoEnum(Name = @"ERR_SPIRIT_STONE_NoStone", Value = 760)]
        ERR_SPIRIT_STONE_NoStone = 760,
        [ProtoEnum(Name = @"ERR_SPIRIT_STONE_LevelLimit", Value = 761)]
        ERR_SPIRIT_STONE_LevelLimit = 761,
        [ProtoEnum(Name = @"ERR_SPIRIT_STONE_NoMaterial", Value = 762)]
        ERR_SPIRIT_STONE_NoMaterial = 762,
        [ProtoEnum(Name = @"ERR_SPIRIT_STONE_MaterialErr", Value = 763)]
        ERR_SPIRIT_STONE_MaterialErr = 763,
        [ProtoEnum(Name = @"ERR_SPIRIT_STONE_NoReform", Value = 764)]
        ERR_SPIRIT_STONE_NoReform = 764,
        [ProtoEnum(Name = @"ERR_SPIRIT_STONE_NoSpace", Value = 765)]
        ERR_SPIRIT_STONE_NoSpace = 765,

        /// <summary>
        /// The ERR_ENTERFB_ codes take 800 to 809. The numbers 766 to 799 have no member. From 800
        /// to 816 the numbers run without a gap across the ENTERFB, AI, INVITER and INVITEE
        /// prefixes.
        /// </summary>
        [ProtoEnum(Name = @"ERR_ENTERFB_LEVEL_INVALID", Value = 800)]
        ERR_ENTERFB_LEVEL_INVALID = 800,
        [ProtoEnum(Name = @"ERR_ENTERFB_POWER_INVALID", Value = 801)]
        ERR_ENTERFB_POWER_INVALID = 801,
        [ProtoEnum(Name = @"ERR_ENTERFB_UNLOCK_INVALID", Value = 802)]
        ERR_ENTERFB_UNLOCK_INVALID = 802,
        [ProtoEnum(Name = @"ERR_ENTERFB_NUM_INVALID", Value = 803)]
        ERR_ENTERFB_NUM_INVALID = 803,
        [ProtoEnum(Name = @"ERR_ENTERFB_TIME_INVALID", Value = 804)]
        ERR_ENTERFB_TIME_INVALID = 804,
        [ProtoEnum(Name = @"ERR_ENTERFB_ID_INVALID", Value = 805)]
        ERR_ENTERFB_ID_INVALID = 805,
        [ProtoEnum(Name = @"ERR_ENTERFB_START_INVALID", Value = 806)]
        ERR_ENTERFB_START_INVALID = 806,
        [ProtoEnum(Name = @"ERR_ENTERFB_NOT_TRIGGERED", Value = 807)]
        ERR_ENTERFB_NOT_TRIGGERED = 807,
        [ProtoEnum(Name = @"ERR_ENTERFB_CD_INVALID", Value = 808)]
        ERR_ENTERFB_CD_INVALID = 808,
        [ProtoEnum(Name = @"ERR_ENTERFB_QUEST_INVALID", Value = 809)]
        ERR_ENTERFB_QUEST_INVALID = 809,

        /// <summary>
        /// The ERR_AI_ codes take 810 to 812, and ERR_AI_PVAI_FIGHT_CD takes 813. The tighter
        /// Name=@ spacing on that attribute is formatting only; the attribute is the same.
        /// </summary>
        [ProtoEnum(Name = @"ERR_AI_PLAYER_INVALID", Value = 810)]
        ERR_AI_PLAYER_INVALID = 810,
        [ProtoEnum(Name = @"ERR_AI_FIGHTING_INVALID", Value = 811)]
        ERR_AI_FIGHTING_INVALID = 811,
        [ProtoEnum(Name = @"ERR_AI_READY_NUM_INVALID", Value = 812)]
        ERR_AI_READY_NUM_INVALID = 812,
        [ProtoEnum(Name=@"ERR_AI_PVAI_FIGHT_CD", Value = 813)]
        ERR_AI_PVAI_FIGHT_CD = 813,

        /// <summary>
        /// ERR_INVITER_INVALID (814), ERR_INVITER_IN_ROOM (815) and ERR_INVITEE_IN_ROOM (816)
        /// differ by one letter between INVITER and INVITEE. Name matching must keep that letter.
        /// </summary>
        [ProtoEnum(Name=@"ERR_INVITER_INVALID", Value=814)]
        ERR_INVITER_INVALID = 814,
        [ProtoEnum(Name = @"ERR_INVITER_IN_ROOM", Value = 815)]
        ERR_INVITER_IN_ROOM = 815,
        [ProtoEnum(Name = @"ERR_INVITEE_IN_ROOM", Value = 816)]
        ERR_INVITEE_IN_ROOM = 816,

        /// <summary>
        /// The two ERR_RECOVERSKILLLEARNTIME_ codes take 820 and 821, separate from the 190–206
        /// skill-learning range.
        /// </summary>
        [ProtoEnum(Name = @"ERR_RECOVERSKILLLEARNTIME_NOTCDSTATUS", Value = 820)]
        ERR_RECOVERSKILLLEARNTIME_NOTCDSTATUS = 820,
        [ProtoEnum(Name = @"ERR_RECOVERSKILLLEARNTIME_DIAMONDNOTENOUGH", Value = 821)]
        ERR_RECOVERSKILLLEARNTIME_DIAMONDNOTENOUGH = 821,

        /// <summary>
        /// ERR_COMPASS_NOITEMS is the only member at 830. The numbers 822 to 829 and 831 to 834
        /// have no member.
        /// </summary>
        [ProtoEnum(Name = @"ERR_COMPASS_NOITEMS", Value = 830)]
        ERR_COMPASS_NOITEMS = 830,

        /// <summary>
        /// The ERR_TREASURECHEST_ codes take 835 to 838. TREASURECHEST begins with TREASURE, so a
        /// StartsWith("ERR_TREASURE") filter returns these along with 541, 542 and 1561–1563.
        /// </summary>
        [ProtoEnum(Name = @"ERR_TREASURECHEST_INVALIDCHEST", Value = 835)]
        ERR_TREASURECHEST_INVALIDCHEST = 835,
        [ProtoEnum(Name = @"ERR_TREASURECHEST_NOFREECNT", Value = 836)]
        ERR_TREASURECHEST_NOFREECNT = 836,
        [ProtoEnum(Name = @"ERR_TREASURECHEST_CDSTATUS", Value = 837)]
        ERR_TREASURECHEST_CDSTATUS = 837,
        [ProtoEnum(Name = @"ERR_TREASURECHEST_VIPLEVELTOOLOW", Value = 838)]
        ERR_TREASURECHEST_VIPLEVELTOOLOW = 838,

        /// <summary>
        /// The ERR_VIP_ codes take 840 to 847. ERR_MALL_NOTVIPLevel (445), ERR_GUILD_VipLevelLimit
        /// (548) and ERR_TREASURECHEST_VIPLEVELTOOLOW (838) are VIP-worded codes under other
        /// prefixes.
        /// </summary>
        [ProtoEnum(Name = @"ERR_VIP_BUY_POWER_LIMIT", Value = 840)]
        ERR_VIP_BUY_POWER_LIMIT = 840,
        [ProtoEnum(Name = @"ERR_VIP_BUY_LEVEL_LIMIT", Value = 841)]
        ERR_VIP_BUY_LEVEL_LIMIT = 841,
        [ProtoEnum(Name = @"ERR_VIP_CONSUME_CLEAR_CD", Value = 842)]
        ERR_VIP_CONSUME_CLEAR_CD = 842,
        [ProtoEnum(Name = @"ERR_VIP_PHYSICAL_MAX_LIMIT", Value = 843)]
        ERR_VIP_PHYSICAL_MAX_LIMIT = 843,
        [ProtoEnum(Name = @"ERR_VIP_PRAY_LEVEL_LIMIT", Value = 844)]
        ERR_VIP_PRAY_LEVEL_LIMIT = 844,
        [ProtoEnum(Name = @"ERR_VIP_BUY_TYPE_INVALID", Value = 845)]
        ERR_VIP_BUY_TYPE_INVALID = 845,
        [ProtoEnum(Name = @"ERR_VIP_LEVEL_LIMIT", Value = 846)]
        ERR_VIP_LEVEL_LIMIT = 846,
        [ProtoEnum(Name = @"ERR_VIP_BUY_MAX", Value = 847)]
        ERR_VIP_BUY_MAX = 847,

        /// <summary>
        /// ERR_WIPE_ITEM_NOT_ENOUGH (860) and ERR_WIPE_TYPE_INVALID (861) come first. The next
        /// member declared is ERR_DEATHTOWER_NOREFRESHTIMES at 865, and the ERR_FB_ codes then fill
        /// 862 to 864. In value order the six read 860, 861, 862, 863, 864, 865.
        /// </summary>
        [ProtoEnum(Name = @"ERR_WIPE_ITEM_NOT_ENOUGH", Value = 860)]
        ERR_WIPE_ITEM_NOT_ENOUGH = 860,
        [ProtoEnum(Name = @"ERR_WIPE_TYPE_INVALID", Value = 861)]
        ERR_WIPE_TYPE_INVALID = 861,
        [ProtoEnum(Name = @"ERR_DEATHTOWER_NOREFRESHTIMES", Value = 865)]
        ERR_DEATHTOWER_NOREFRESHTIMES = 865,

        /// <summary>
        /// The ERR_FB_ codes take 862 to 864. Other FB-worded codes live elsewhere, as the
        /// ERR_ENTERFB_ prefix at 800–809 and the _FB and _SINGLEFB suffixes at 240–245. The FB
        /// text alone does not point to one range.
        /// </summary>
        [ProtoEnum(Name = @"ERR_FB_HAS_CREATED", Value = 862)]
        ERR_FB_HAS_CREATED = 862,
        [ProtoEnum(Name = @"ERR_FB_CREATE_ROOM_FAIL", Value = 863)]
        ERR_FB_CREATE_ROOM_FAIL = 863,
        [ProtoEnum(Name = @"ERR_FB_JOIN_ROOM_FAIL", Value = 864)]
        ERR_FB_JOIN_ROOM_FAIL = 864,

        /// <summary>
        /// The ERR_PVP_ codes take 880 to 883, and 866 to 879 have no member. PVP also appears
        /// inside ERR_COMM_PVP_SCORE_NOT_ENOUGH (36) and ERR_CHAT_PVP_ (1301, 1302), which a
        /// StartsWith("ERR_PVP") test does not select.
        /// </summary>
        [ProtoEnum(Name = @"ERR_PVP_CREATE_REPEAT", Value = 880)]
        ERR_PVP_CREATE_REPEAT = 880,
        [ProtoEnum(Name = @"ERR_PVP_JOIN_REPEAT", Value = 881)]
        ERR_PVP_JOIN_REPEAT = 881,
        [ProtoEnum(Name = @"ERR_PVP_CAN_NOT_FIND", Value = 882)]
        ERR_PVP_CAN_NOT_FIND = 882,
        [ProtoEnum(Name = @"ERR_PVP_CREATE_FAIL", Value = 883)]
        ERR_PVP_CREATE_FAIL = 883,

        /// <summary>
        /// The ERR_WING_ codes take 900 to 907, and 884 to 899 have no member.
        /// ERR_WING_HAS_TRANSFORM takes 1471, so a range test of 900–907 misses it.
        /// </summary>
        [ProtoEnum(Name = @"ERR_WING_TYPE_INVALID", Value = 900)]
        ERR_WING_TYPE_INVALID = 900,
        [ProtoEnum(Name = @"ERR_WING_SWAP_INVALID", Value = 901)]
        ERR_WING_SWAP_INVALID = 901,
        [ProtoEnum(Name = @"ERR_WING_LOCK_INVALID", Value = 902)]
        ERR_WING_LOCK_INVALID = 902,
        [ProtoEnum(Name = @"ERR_WING_UNLOCK_MAXID_INVALID", Value = 903)]
        ERR_WING_UNLOCK_MAXID_INVALID = 903,
        [ProtoEnum(Name = @"ERR_WING_UNLOCK_PLAYER_INVALID", Value = 904)]
        ERR_WING_UNLOCK_PLAYER_INVALID = 904,
        [ProtoEnum(Name = @"ERR_WING_UNLOCK_LEVEL_INVALID", Value = 905)]
        ERR_WING_UNLOCK_LEVEL_INVALID = 905,
        /// <summary>
        /// The STRENGHTHEN spelling in 906 and 907 is kept in the ProtoEnum Names.
        /// ERR_ITEM_STRENGTHENLIMIT (72) and ERR_WERWOLFEQUIP_STRENGTHENFULL (1376) spell the word
        /// differently, so a text search for one spelling misses the other.
        /// </summary>
        [ProtoEnum(Name = @"ERR_WING_STRENGHTHEN_INVALID", Value = 906)]
        ERR_WING_STRENGHTHEN_INVALID = 906,
        [ProtoEnum(Name = @"ERR_WING_STRENGHTHEN_FREE_NUM", Value = 907)]
        ERR_WING_STRENGHTHEN_FREE_NUM = 907,

        /// <summary>
        /// The ERR_SPREAD_ codes take 910 to 920 and then 922 to 925, so 921 has no member. The
        /// numbers 908 and 909 are also free before this group.
        /// </summary>
        [ProtoEnum(Name = @"ERR_SPREAD_INVALID", Value = 910)]
        ERR_SPREAD_INVALID = 910,
        [ProtoEnum(Name = @"ERR_SPREAD_NOTOPEN", Value = 911)]
        ERR_SPREAD_NOTOPEN = 911,
        [ProtoEnum(Name = @"ERR_SPREAD_CHIP_NOTENOUGH", Value = 912)]
        ERR_SPREAD_CHIP_NOTENOUGH = 912,
        [ProtoEnum(Name = @"ERR_SPREAD_CARD_INVALID", Value = 913)]
        ERR_SPREAD_CARD_INVALID = 913,
        [ProtoEnum(Name = @"ERR_SPREAD_CARD_CALLED", Value = 914)]
        ERR_SPREAD_CARD_CALLED = 914,
        [ProtoEnum(Name = @"ERR_SPREAD_CARD_UNCALLED", Value = 915)]
        ERR_SPREAD_CARD_UNCALLED = 915,
        [ProtoEnum(Name = @"ERR_SPREAD_CARD_LOADED", Value = 916)]
        ERR_SPREAD_CARD_LOADED = 916,
        [ProtoEnum(Name = @"ERR_SPREAD_CARD_UNLOADED", Value = 917)]
        ERR_SPREAD_CARD_UNLOADED = 917,
        [ProtoEnum(Name = @"ERR_SPREAD_CARD_NOTMATCH", Value = 918)]
        ERR_SPREAD_CARD_NOTMATCH = 918,
        /// <summary>
        /// This attribute and member are written without spaces around = and commas. C# and
        /// protobuf-net read them exactly as the spaced form above.
        /// </summary>
        [ProtoEnum(Name=@"ERR_SPREAD_CARD_QUALITY_FULL",Value=919)]
        ERR_SPREAD_CARD_QUALITY_FULL=919,
        [ProtoEnum(Name = @"ERR_SPREAD_CARD_LOCK_INVALID", Value = 920)]
        ERR_SPREAD_CARD_LOCK_INVALID = 920,
        /// <summary>
        /// ERR_SPREAD_SKILL_LOADED takes 922, skipping 921, which has no member. A loop from 910 to
        /// 925 that casts each number finds 921 undefined.
        /// </summary>
        [ProtoEnum(Name = @"ERR_SPREAD_SKILL_LOADED", Value = 922)]
        ERR_SPREAD_SKILL_LOADED = 922,
        [ProtoEnum(Name = @"ERR_SPREAD_SKILL_INVALID", Value = 923)]
        ERR_SPREAD_SKILL_INVALID = 923,
        [ProtoEnum(Name = @"ERR_SPREAD_SKILL_SLOT_INVALID", Value = 924)]
        ERR_SPREAD_SKILL_SLOT_INVALID = 924,
        [ProtoEnum(Name = @"ERR_SPREAD_SKILL_FIGHTING", Value = 925)]
        ERR_SPREAD_SKILL_FIGHTING = 925,
        /// <summary>
        /// ERR_PSYCHIC_CHALLENG_MAX_COUNT is declared inside the spread block but has 51003, the
        /// largest value here. Enum.GetValues lists it last. As a protobuf varint it takes three
        /// bytes, because 51003 is at least 16384 and below 2097152.
        /// </summary>
        [ProtoEnum(Name=@"ERR_PSYCHIC_CHALLENG_MAX_COUNT",Value=51003)]
        ERR_PSYCHIC_CHALLENG_MAX_COUNT=51003,

        /// <summary>
        /// The ERR_TRANSFORM_ codes take 930 to 932, and 926 to 929 have no member.
        /// ERR_WING_HAS_TRANSFORM (1471) shares the word under another prefix.
        /// </summary>
        [ProtoEnum(Name = @"ERR_TRANSFORM_TRANSFORMED", Value = 930)]
        ERR_TRANSFORM_TRANSFORMED = 930,
        [ProtoEnum(Name = @"ERR_TRANSFORM_MOON_NOTFULL", Value = 931)]
        ERR_TRANSFORM_MOON_NOTFULL = 931,
        [ProtoEnum(Name = @"ERR_TRANSFORM_NOTFIGHTING", Value = 932)]
        ERR_TRANSFORM_NOTFIGHTING = 932,

        /// <summary>
        /// The upper-case ERR_GUILD_ codes take 940 to 952, and 933 to 939 have no member. They are
        /// separate numbers from the mixed-case guild codes at 500 to 554, even where the wording
        /// overlaps.
        /// </summary>
        [ProtoEnum(Name = @"ERR_GUILD_INVALID", Value = 940)]
        ERR_GUILD_INVALID = 940,
        [ProtoEnum(Name = @"ERR_GUILD_SEAT_INVALID", Value = 941)]
        ERR_GUILD_SEAT_INVALID = 941,
        [ProtoEnum(Name = @"ERR_GUILD_SEAT_HAS_PLAYER", Value = 942)]
        ERR_GUILD_SEAT_HAS_PLAYER = 942,
        [ProtoEnum(Name = @"ERR_GUILD_STATE_INVALID", Value = 943)]
        ERR_GUILD_STATE_INVALID = 943,
        [ProtoEnum(Name = @"ERR_GUILD_TIME_INVALID", Value = 944)]
        ERR_GUILD_TIME_INVALID = 944,
        [ProtoEnum(Name = @"ERR_GUILD_GLOBAL_NUM_INVALID", Value = 945)]
        ERR_GUILD_GLOBAL_NUM_INVALID = 945,
        [ProtoEnum(Name = @"ERR_GUILD_GLOBAL_GEN_MINE_CD", Value = 946)]
        ERR_GUILD_GLOBAL_GEN_MINE_CD = 946,
        [ProtoEnum(Name = @"ERR_GUILD_WAR_TIME_INVALID", Value = 947)]
        ERR_GUILD_WAR_TIME_INVALID = 947,
        /// <summary>
        /// ERR_GUILD_SEAT_HAS_DEFEND (948), ERR_GUILD_SEAT_HAS_JOIN (949) and
        /// ERR_GUILD_SEAT_HAS_ATTACK (950) follow ERR_GUILD_SEAT_HAS_PLAYER (942) by name but not
        /// by number. A range test for seat codes needs 941–942 and 948–950.
        /// </summary>
        [ProtoEnum(Name = @"ERR_GUILD_SEAT_HAS_DEFEND", Value = 948)]
        ERR_GUILD_SEAT_HAS_DEFEND = 948,
        [ProtoEnum(Name = @"ERR_GUILD_SEAT_HAS_JOIN", Value = 949)]
        ERR_GUILD_SEAT_HAS_JOIN = 949,
        [ProtoEnum(Name = @"ERR_GUILD_SEAT_HAS_ATTACK", Value = 950)]
        ERR_GUILD_SEAT_HAS_ATTACK = 950,
        [ProtoEnum(Name = @"ERR_GUILD_HAS_NOT_START", Value = 951)]
        ERR_GUILD_HAS_NOT_START = 951,
        [ProtoEnum(Name = @"ERR_GUILD_ATTACK_CD", Value = 952)]
        ERR_GUILD_ATTACK_CD = 952,

        /// <summary>
        /// The ERR_MRANK_ codes take 960 to 966, and 953 to 959 have no member.
        /// </summary>
        [ProtoEnum(Name = @"ERR_MRANK_LEVEL_FULL", Value = 960)]
        ERR_MRANK_LEVEL_FULL = 960,
        [ProtoEnum(Name = @"ERR_MRANK_LEVEL_NOT_FULL", Value = 961)]
        ERR_MRANK_LEVEL_NOT_FULL = 961,
        [ProtoEnum(Name = @"ERR_MRANK_PRESTIGE_NOT_ENOUGH", Value = 962)]
        ERR_MRANK_PRESTIGE_NOT_ENOUGH = 962,
        [ProtoEnum(Name = @"ERR_MRANK_STAGE_FULL", Value = 963)]
        ERR_MRANK_STAGE_FULL = 963,
        [ProtoEnum(Name = @"ERR_MRANK_PLAYER_LEVEL_TOOLOW", Value = 964)]
        ERR_MRANK_PLAYER_LEVEL_TOOLOW = 964,
        [ProtoEnum(Name = @"ERR_MRANK_FB_NOT_PASS", Value = 965)]
        ERR_MRANK_FB_NOT_PASS = 965,
        [ProtoEnum(Name = @"ERR_MRANK_CONTRIB_NOT_ENOUGH", Value = 966)]
        ERR_MRANK_CONTRIB_NOT_ENOUGH = 966,

        /// <summary>
        /// The ERR_ACTIVITY_ codes take 980 to 983, and 967 to 979 have no member.
        /// </summary>
        [ProtoEnum(Name = @"ERR_ACTIVITY_NOT_EXISTS", Value = 980)]
        ERR_ACTIVITY_NOT_EXISTS = 980,
        [ProtoEnum(Name = @"ERR_ACTIVITY_NOT_ACTIVE", Value = 981)]
        ERR_ACTIVITY_NOT_ACTIVE = 981,
        [ProtoEnum(Name = @"ERR_ACTIVITY_TAKEN", Value = 982)]
        ERR_ACTIVITY_TAKEN = 982,
        [ProtoEnum(Name = @"ERR_ACTIVITY_IS_END", Value = 983)]
        ERR_ACTIVITY_IS_END = 983,

        /// <summary>
        /// ERR_REWARD_NOT_EXISTS (990) and ERR_REWARD_TAKEN (991) are the only members with that
        /// exact prefix. ERR_OFFER_REWARD_ (1331–1339) and ERR_RANK_NO_REWARD (1500) are separate
        /// groups.
        /// </summary>
        [ProtoEnum(Name = @"ERR_REWARD_NOT_EXISTS", Value = 990)]
        ERR_REWARD_NOT_EXISTS = 990,
        [ProtoEnum(Name = @"ERR_REWARD_TAKEN", Value = 991)]
        ERR_REWARD_TAKEN = 991,

        /// <summary>
        /// The ERR_LOTTERY_ codes take 1000 and 1001.
        /// </summary>
        [ProtoEnum(Name = @"ERR_LOTTERY_NO_TICKET", Value = 1000)]
        ERR_LOTTERY_NO_TICKET = 1000,
        [ProtoEnum(Name = @"ERR_LOTTERY_NO_REWARD", Value = 1001)]
        ERR_LOTTERY_NO_REWARD = 1001,

        /// <summary>
        /// The ERR_INVITE_GIFT_ codes take 1011 to 1014, and 1002 to 1010 have no member. These do
        /// not start with ERR_GIFT_, so that prefix test misses them.
        /// </summary>
        [ProtoEnum(Name = @"ERR_INVITE_GIFT_IS_INVITED", Value = 1011)]
        ERR_INVITE_GIFT_IS_INVITED = 1011,
        [ProtoEnum(Name = @"ERR_INVITE_GIFT_CODE_ERR", Value = 1012)]
        ERR_INVITE_GIFT_CODE_ERR = 1012,
        [ProtoEnum(Name = @"ERR_INVITE_GIFT_CANOT_INVITE_YOURSELF", Value = 1013)]
        ERR_INVITE_GIFT_CANOT_INVITE_YOURSELF = 1013,
        [ProtoEnum(Name = @"ERR_INVITE_GIFT_LEVEL_LIMIT", Value = 1014)]
        ERR_INVITE_GIFT_LEVEL_LIMIT = 1014,

        /// <summary>
        /// The ERR_PPVE_ROOM_ codes take every number from 1020 to 1030, eleven members. The
        /// numbers 1015 to 1019 have no member.
        /// </summary>
        [ProtoEnum(Name = @"ERR_PPVE_ROOM_CREATE", Value = 1020)]
        ERR_PPVE_ROOM_CREATE = 1020,
        [ProtoEnum(Name = @"ERR_PPVE_ROOM_JOIN", Value = 1021)]
        ERR_PPVE_ROOM_JOIN = 1021,
        [ProtoEnum(Name = @"ERR_PPVE_ROOM_LEAVE", Value = 1022)]
        ERR_PPVE_ROOM_LEAVE = 1022,
        [ProtoEnum(Name = @"ERR_PPVE_ROOM_FIND", Value = 1023)]
        ERR_PPVE_ROOM_FIND = 1023,
        [ProtoEnum(Name = @"ERR_PPVE_ROOM_ALL_READY", Value = 1024)]
        ERR_PPVE_ROOM_ALL_READY = 1024,
        [ProtoEnum(Name = @"ERR_PPVE_ROOM_CANT_NOT_ENTER", Value = 1025)]
        ERR_PPVE_ROOM_CANT_NOT_ENTER = 1025,
        [ProtoEnum(Name = @"ERR_PPVE_ROOM_PASSWORD_INVALID", Value = 1026)]
        ERR_PPVE_ROOM_PASSWORD_INVALID = 1026,
        [ProtoEnum(Name = @"ERR_PPVE_ROOM_FIGHT_INVALID", Value = 1027)]
        ERR_PPVE_ROOM_FIGHT_INVALID = 1027,
        [ProtoEnum(Name = @"ERR_PPVE_ROOM_ROLE_INVALID", Value = 1028)]
        ERR_PPVE_ROOM_ROLE_INVALID = 1028,
        [ProtoEnum(Name = @"ERR_PPVE_ROOM_REQ_PASSWD", Value = 1029)]
        ERR_PPVE_ROOM_REQ_PASSWD = 1029,
        [ProtoEnum(Name = @"ERR_PPVE_ROOM_REQ_FIGHT", Value = 1030)]
        ERR_PPVE_ROOM_REQ_FIGHT = 1030,

        /// <summary>
        /// The third guild band takes every number from 1031 to 1050, twenty members. Several of
        /// these repeat the meaning of mixed-case codes at 500–554 under different numbers. A
        /// receiver handles whichever number the sender actually writes.
        /// </summary>
        [ProtoEnum(Name = @"ERR_GUILD_MEMBER_EXISTS", Value = 1031)]
        ERR_GUILD_MEMBER_EXISTS = 1031,
        [ProtoEnum(Name = @"ERR_GUILD_MEMBER_NOT_EXIST", Value = 1032)]
        ERR_GUILD_MEMBER_NOT_EXIST = 1032,
        [ProtoEnum(Name = @"ERR_GUILD_MEMBER_NUM", Value = 1033)]
        ERR_GUILD_MEMBER_NUM = 1033,
        [ProtoEnum(Name = @"ERR_GUILD_NAME_EXISTS", Value = 1034)]
        ERR_GUILD_NAME_EXISTS = 1034,
        [ProtoEnum(Name = @"ERR_GUILD_NAME_INVALID", Value = 1035)]
        ERR_GUILD_NAME_INVALID = 1035,
        [ProtoEnum(Name = @"ERR_GUILD_PLAYER_HAS_GUILD", Value = 1036)]
        ERR_GUILD_PLAYER_HAS_GUILD = 1036,
        [ProtoEnum(Name = @"ERR_GUILD_GUILD_NOT_EXISTS", Value = 1037)]
        ERR_GUILD_GUILD_NOT_EXISTS = 1037,
        [ProtoEnum(Name = @"ERR_GUILD_POWER_NOT_ENOUGH", Value = 1038)]
        ERR_GUILD_POWER_NOT_ENOUGH = 1038,
        [ProtoEnum(Name = @"ERR_GUILD_APPLY_NOT_EXIST", Value = 1039)]
        ERR_GUILD_APPLY_NOT_EXIST = 1039,
        [ProtoEnum(Name = @"ERR_GUILD_LEADER_LEAVE_INVALID", Value = 1040)]
        ERR_GUILD_LEADER_LEAVE_INVALID = 1040,
        [ProtoEnum(Name = @"ERR_GUILD_POSITION_FULL", Value = 1041)]
        ERR_GUILD_POSITION_FULL = 1041,
        [ProtoEnum(Name = @"ERR_GUILD_KICK_POSITION", Value = 1042)]
        ERR_GUILD_KICK_POSITION = 1042,
        [ProtoEnum(Name = @"ERR_GUILD_CHANGE_LEADER", Value = 1043)]
        ERR_GUILD_CHANGE_LEADER = 1043,
        [ProtoEnum(Name = @"ERR_GUILD_CREATE_MONEY", Value = 1044)]
        ERR_GUILD_CREATE_MONEY = 1044,
        [ProtoEnum(Name = @"ERR_GUILD_CHANGE_GUILD", Value = 1045)]
        ERR_GUILD_CHANGE_GUILD = 1045,
        [ProtoEnum(Name = @"ERR_GUILD_PROTECTED_CD", Value = 1046)]
        ERR_GUILD_PROTECTED_CD = 1046,
        [ProtoEnum(Name = @"ERR_GUILD_SUPPORT_MONEY", Value = 1047)]
        ERR_GUILD_SUPPORT_MONEY = 1047,
        [ProtoEnum(Name = @"ERR_GUILD_SUPPORT_DIAMOND", Value = 1048)]
        ERR_GUILD_SUPPORT_DIAMOND = 1048,
        [ProtoEnum(Name = @"ERR_GUILD_SUPPORT_RATIO", Value = 1049)]
        ERR_GUILD_SUPPORT_RATIO = 1049,
        [ProtoEnum(Name = @"ERR_GUILD_CHANGE_POSITION", Value = 1050)]
        ERR_GUILD_CHANGE_POSITION = 1050,

        /// <summary>
        /// ERR_GUEST_LOGIN is declared between two guild bands but has 7785, far above its
        /// neighbours. In value order Enum.GetValues puts it after ERR_ARES_WORSHIP_ERR (1589) and
        /// before ERR_PSYCHIC_CHALLENG_MAX_COUNT (51003). It still fits a two-byte varint, because
        /// 7785 is below 16384.
        /// </summary>
        [ProtoEnum(Name = @"ERR_GUEST_LOGIN", Value = 7785)]
        ERR_GUEST_LOGIN = 7785,

        /// <summary>
        /// The ERR_GUILD_STRONGHOLD_ codes take 1101 to 1105, the fourth guild band. The numbers
        /// 1051 to 1100 have no member.
        /// </summary>
        [ProtoEnum(Name = @"ERR_GUILD_STRONGHOLD_NOT_EXISTS", Value = 1101)]
        ERR_GUILD_STRONGHOLD_NOT_EXISTS = 1101,
        [ProtoEnum(Name = @"ERR_GUILD_STRONGHOLD_NOT_OWNER", Value = 1102)]
        ERR_GUILD_STRONGHOLD_NOT_OWNER = 1102,
        [ProtoEnum(Name = @"ERR_GUILD_STRONGHOLD_OWN_NUM", Value = 1103)]
        ERR_GUILD_STRONGHOLD_OWN_NUM = 1103,
        [ProtoEnum(Name = @"ERR_GUILD_STRONGHOLD_HAS_ATTACK", Value = 1104)]
        ERR_GUILD_STRONGHOLD_HAS_ATTACK = 1104,
        [ProtoEnum(Name = @"ERR_GUILD_STRONGHOLD_COOLTIME", Value = 1105)]
        ERR_GUILD_STRONGHOLD_COOLTIME = 1105,

        /// <summary>
        /// The ERR_GUILD_WAR_ members here take 1201, 1202 and 1205. The numbers 1203 and 1204 have
        /// no member, so a loop over 1201–1205 finds two undefined values.
        /// </summary>
        [ProtoEnum(Name = @"ERR_GUILD_WAR_RANK_INVALID", Value = 1201)]
        ERR_GUILD_WAR_RANK_INVALID = 1201,
        [ProtoEnum(Name = @"ERR_GUILD_WAR_NOT_START", Value = 1202)]
        ERR_GUILD_WAR_NOT_START = 1202,
        [ProtoEnum(Name = @"ERR_GUILD_WAR_MEMBER_NOT_MATCH", Value = 1205)]
        ERR_GUILD_WAR_MEMBER_NOT_MATCH = 1205,

        /// <summary>
        /// The ERR_CHAT_PVP_ codes take 1301 and 1302, far from the 211–226 chat band. A
        /// StartsWith("ERR_CHAT") test catches them, but a range test on 211–226 does not.
        /// </summary>
        [ProtoEnum(Name = @"ERR_CHAT_PVP_INVITEE_VALID", Value = 1301)]
        ERR_CHAT_PVP_INVITEE_VALID = 1301,
        [ProtoEnum(Name = @"ERR_CHAT_PVP_IN_TEAM", Value = 1302)]
        ERR_CHAT_PVP_IN_TEAM = 1302,

        /// <summary>
        /// ERR_TIME_LIMITED_GIFT_NOT_EXISTS is the only member at 1321.
        /// </summary>
        [ProtoEnum(Name = @"ERR_TIME_LIMITED_GIFT_NOT_EXISTS", Value = 1321)]
        ERR_TIME_LIMITED_GIFT_NOT_EXISTS = 1321,

        /// <summary>
        /// The ERR_OFFER_REWARD_ codes take every number from 1331 to 1339.
        /// </summary>
        [ProtoEnum(Name = @"ERR_OFFER_REWARD_NO_FREE_REFRESH", Value = 1331)]
        ERR_OFFER_REWARD_NO_FREE_REFRESH = 1331,
        [ProtoEnum(Name = @"ERR_OFFER_REWARD_DOING", Value = 1332)]
        ERR_OFFER_REWARD_DOING = 1332,
        [ProtoEnum(Name = @"ERR_OFFER_REWARD_NOT_EXISTS", Value = 1333)]
        ERR_OFFER_REWARD_NOT_EXISTS = 1333,
        [ProtoEnum(Name = @"ERR_OFFER_REWARD_FINISH", Value = 1334)]
        ERR_OFFER_REWARD_FINISH = 1334,
        [ProtoEnum(Name = @"ERR_OFFER_REWARD_NOT_FINISH", Value = 1335)]
        ERR_OFFER_REWARD_NOT_FINISH = 1335,
        [ProtoEnum(Name = @"ERR_OFFER_REWARD_CANNOT_ACCEPT", Value = 1336)]
        ERR_OFFER_REWARD_CANNOT_ACCEPT = 1336,
        [ProtoEnum(Name = @"ERR_OFFER_REWARD_CD", Value = 1337)]
        ERR_OFFER_REWARD_CD = 1337,
        [ProtoEnum(Name = @"ERR_OFFER_REWARD_NUM_LIMIT", Value = 1338)]
        ERR_OFFER_REWARD_NUM_LIMIT = 1338,
        [ProtoEnum(Name = @"ERR_OFFER_REWARD_NO_LUCK_LEAF", Value = 1339)]
        ERR_OFFER_REWARD_NO_LUCK_LEAF = 1339,

        /// <summary>
        /// The ERR_WORLDBOSS_ codes take 1341 to 1344. The _MUTI forms (1343, 1344) are separate
        /// numbers from the plain RANK_REWARD and LUCK_REWARD forms (1341, 1342).
        /// </summary>
        [ProtoEnum(Name = @"ERR_WORLDBOSS_RANK_REWARD", Value = 1341)]
        ERR_WORLDBOSS_RANK_REWARD = 1341,
        [ProtoEnum(Name = @"ERR_WORLDBOSS_LUCK_REWARD", Value = 1342)]
        ERR_WORLDBOSS_LUCK_REWARD = 1342,
        [ProtoEnum(Name = @"ERR_WORLDBOSS_RANK_REWARD_MUTI", Value = 1343)]
        ERR_WORLDBOSS_RANK_REWARD_MUTI = 1343,
        [ProtoEnum(Name = @"ERR_WORLDBOSS_LUCK_REWARD_MUTI", Value = 1344)]
        ERR_WORLDBOSS_LUCK_REWARD_MUTI = 1344,

        /// <summary>
        /// The ERR_RED_PACKET_ codes take 1350 to 1353.
        /// </summary>
        [ProtoEnum(Name = @"ERR_RED_PACKET_NOT_EXISTS", Value = 1350)]
        ERR_RED_PACKET_NOT_EXISTS = 1350,
        [ProtoEnum(Name = @"ERR_RED_PACKET_NUM_LIMIT", Value = 1351)]
        ERR_RED_PACKET_NUM_LIMIT = 1351,
        [ProtoEnum(Name = @"ERR_RED_PACKET_NO_RED_PACKET", Value = 1352)]
        ERR_RED_PACKET_NO_RED_PACKET = 1352,
        [ProtoEnum(Name = @"ERR_RED_PACKET_GRABBED", Value = 1353)]
        ERR_RED_PACKET_GRABBED = 1353,

        /// <summary>
        /// The ERR_MYTHICAL_ANIMAL_ codes take every number from 1360 to 1367. ORDER_LIMIT (1365)
        /// and ORDER_MAX (1366) are adjacent but separate members.
        /// </summary>
        [ProtoEnum(Name = @"ERR_MYTHICAL_ANIMAL_NOT_EXISTS", Value = 1360)]
        ERR_MYTHICAL_ANIMAL_NOT_EXISTS = 1360,
        [ProtoEnum(Name = @"ERR_MYTHICAL_ANIMAL_IS_ACTIVE", Value = 1361)]
        ERR_MYTHICAL_ANIMAL_IS_ACTIVE = 1361,
        [ProtoEnum(Name = @"ERR_MYTHICAL_ANIMAL_CAN_NOT_ACTIVE", Value = 1362)]
        ERR_MYTHICAL_ANIMAL_CAN_NOT_ACTIVE = 1362,
        [ProtoEnum(Name = @"ERR_MYTHICAL_ANIMAL_PRE_PET_ORDER_LIMIT", Value = 1363)]
        ERR_MYTHICAL_ANIMAL_PRE_PET_ORDER_LIMIT = 1363,
        [ProtoEnum(Name = @"ERR_MYTHICAL_ANIMAL_LEVEL_LIMIT", Value = 1364)]
        ERR_MYTHICAL_ANIMAL_LEVEL_LIMIT = 1364,
        [ProtoEnum(Name = @"ERR_MYTHICAL_ANIMAL_ORDER_LIMIT", Value = 1365)]
        ERR_MYTHICAL_ANIMAL_ORDER_LIMIT = 1365,
        [ProtoEnum(Name = @"ERR_MYTHICAL_ANIMAL_ORDER_MAX", Value = 1366)]
        ERR_MYTHICAL_ANIMAL_ORDER_MAX = 1366,
        [ProtoEnum(Name = @"ERR_MYTHICAL_ANIMAL_NEED_LEVEL", Value = 1367)]
        ERR_MYTHICAL_ANIMAL_NEED_LEVEL = 1367,

        /// <summary>
        /// The ERR_WERWOLFEQUIP_ codes take 1370 to 1378. Because the prefix begins with WERWOLF,
        /// grouping by StartsWith("ERR_WERWOLF") merges them with 560–568.
        /// </summary>
        [ProtoEnum(Name = @"ERR_WERWOLFEQUIP_STAGENOTSAME", Value = 1370)]
        ERR_WERWOLFEQUIP_STAGENOTSAME = 1370,
        [ProtoEnum(Name = @"ERR_WERWOLFEQUIP_STAGEFULL", Value = 1371)]
        ERR_WERWOLFEQUIP_STAGEFULL = 1371,
        [ProtoEnum(Name = @"ERR_WERWOLFEQUIP_POSINVALID", Value = 1372)]
        ERR_WERWOLFEQUIP_POSINVALID = 1372,
        [ProtoEnum(Name = @"ERR_WERWOLFEQUIP_TYPEINVALID", Value = 1373)]
        ERR_WERWOLFEQUIP_TYPEINVALID = 1373,
        [ProtoEnum(Name = @"ERR_WERWOLFEQUIP_TYPENOTSAME", Value = 1374)]
        ERR_WERWOLFEQUIP_TYPENOTSAME = 1374,
        [ProtoEnum(Name = @"ERR_WERWOLFEQUIP_ADVANCEFAILED", Value = 1375)]
        ERR_WERWOLFEQUIP_ADVANCEFAILED = 1375,
        [ProtoEnum(Name = @"ERR_WERWOLFEQUIP_STRENGTHENFULL", Value = 1376)]
        ERR_WERWOLFEQUIP_STRENGTHENFULL = 1376,
        [ProtoEnum(Name = @"ERR_WERWOLFEQUIP_ADVANCEMATERIALNOTENOUGH", Value = 1377)]
        ERR_WERWOLFEQUIP_ADVANCEMATERIALNOTENOUGH = 1377,
        [ProtoEnum(Name = @"ERR_WERWOLFEQUIP_COMPOSEMATERIALNOTENOUGH", Value = 1378)]
        ERR_WERWOLFEQUIP_COMPOSEMATERIALNOTENOUGH = 1378,

        /// <summary>
        /// The ERR_MERCENARY_ codes take every number from 1380 to 1394, fifteen members. The
        /// TRANFORM and BING spellings are kept in the ProtoEnum Names, so text matches must use
        /// them.
        /// </summary>
        [ProtoEnum(Name = @"ERR_MERCENARY_NOT_EXISTS", Value = 1380)]
        ERR_MERCENARY_NOT_EXISTS = 1380,
        [ProtoEnum(Name = @"ERR_MERCENARY_STEPUP_ITEM", Value = 1381)]
        ERR_MERCENARY_STEPUP_ITEM = 1381,
        [ProtoEnum(Name = @"ERR_MERCENARY_BIND_ITEM", Value = 1382)]
        ERR_MERCENARY_BIND_ITEM = 1382,
        [ProtoEnum(Name = @"ERR_MERCENARY_BING_LEVEL", Value = 1383)]
        ERR_MERCENARY_BING_LEVEL = 1383,
        [ProtoEnum(Name = @"ERR_MERCENARY_TRANFORM_ITEM", Value = 1384)]
        ERR_MERCENARY_TRANFORM_ITEM = 1384,
        [ProtoEnum(Name = @"ERR_MERCENARY_TRANFORM_FAIL", Value = 1385)]
        ERR_MERCENARY_TRANFORM_FAIL = 1385,
        [ProtoEnum(Name = @"ERR_MERCENARY_ADD_OFFLINE_EXP", Value = 1386)]
        ERR_MERCENARY_ADD_OFFLINE_EXP = 1386,
        [ProtoEnum(Name = @"ERR_MERCENARY_TRANFORM_LEVEL", Value = 1387)]
        ERR_MERCENARY_TRANFORM_LEVEL = 1387,
        [ProtoEnum(Name = @"ERR_MERCENARY_SAME_TYPE_HAVE", Value = 1388)]
        ERR_MERCENARY_SAME_TYPE_HAVE = 1388,
        [ProtoEnum(Name = @"ERR_MERCENARY_CREATE_FAIL", Value = 1389)]
        ERR_MERCENARY_CREATE_FAIL = 1389,
        [ProtoEnum(Name = @"ERR_MERCENARY_MAX_LEVEL", Value = 1390)]
        ERR_MERCENARY_MAX_LEVEL = 1390,
        [ProtoEnum(Name = @"ERR_MERCENARY_MAX_STEP", Value = 1391)]
        ERR_MERCENARY_MAX_STEP = 1391,
        [ProtoEnum(Name = @"ERR_MERCENARY_ITEM_NOT_FOUND", Value = 1392)]
        ERR_MERCENARY_ITEM_NOT_FOUND = 1392,
        [ProtoEnum(Name = @"ERR_MERCENARY_ITEM_NOT_ENOUGH", Value = 1393)]
        ERR_MERCENARY_ITEM_NOT_ENOUGH = 1393,
        [ProtoEnum(Name = @"ERR_MERCENARY_BATTLE_LEV", Value = 1394)]
        ERR_MERCENARY_BATTLE_LEV = 1394,

        /// <summary>
        /// The ERR_FLOWER_ codes take 1400 to 1402, and 1395 to 1399 have no member.
        /// </summary>
        [ProtoEnum(Name = @"ERR_FLOWER_NOT_FREE", Value = 1400)]
        ERR_FLOWER_NOT_FREE = 1400,
        [ProtoEnum(Name = @"ERR_FLOWER_NO_FREE_COUNT", Value = 1401)]
        ERR_FLOWER_NO_FREE_COUNT = 1401,
        [ProtoEnum(Name = @"ERR_FLOWER_NO_GIVE_NUM_LIMIT", Value = 1402)]
        ERR_FLOWER_NO_GIVE_NUM_LIMIT = 1402,

        /// <summary>
        /// The ERR_GEM_CUT_ codes take 1410 and 1411.
        /// </summary>
        [ProtoEnum(Name = @"ERR_GEM_CUT_INVALID", Value = 1410)]
        ERR_GEM_CUT_INVALID = 1410,
        [ProtoEnum(Name = @"ERR_GEM_CUT_VALUE_LIMIT", Value = 1411)]
        ERR_GEM_CUT_VALUE_LIMIT = 1411,
        /// <summary>
        /// ERR_GAMETIMER_ORDER_NO_GUILD takes 1450. It mentions guilds but does not start with
        /// ERR_GUILD_, so a guild prefix test misses it.
        /// </summary>
        [ProtoEnum(Name=@"ERR_GAMETIMER_ORDER_NO_GUILD",Value=1450)]
        ERR_GAMETIMER_ORDER_NO_GUILD = 1450,
        /// <summary>
        /// ERR_WING_HAS_TRANSFORM takes 1471, far from the other ERR_WING_ codes at 900–907. A
        /// handler covering wing codes by range must include it separately.
        /// </summary>
        [ProtoEnum(Name=@"ERR_WING_HAS_TRANSFORM",Value=1471)]
        ERR_WING_HAS_TRANSFORM = 1471,
        /// <summary>
        /// ERR_RANK_NO_REWARD is the only member at 1500. Its prefix differs from ERR_REWARD_ (990,
        /// 991).
        /// </summary>
        [ProtoEnum(Name=@"ERR_RANK_NO_REWARD",Value=1500)]
        ERR_RANK_NO_REWARD = 1500,

        /// <summary>
        /// ERR_ACCOUNT_NULL is the only member at 1551. Like every member but ERR_SUCCESS, it is
        /// nonzero and counts as a non-success result.
        /// </summary>
        [ProtoEnum(Name=@"ERR_ACCOUNT_NULL",Value=1551)]
        ERR_ACCOUNT_NULL = 1551,

        /// <summary>
        /// The ERR_TREASURE_ codes here take 1561 to 1563. The other two ERR_TREASURE_ members sit
        /// at 541 and 542 inside the first guild band.
        /// </summary>
        [ProtoEnum(Name = @"ERR_TREASURE_NUM_INVALID", Value = 1561)]
        ERR_TREASURE_NUM_INVALID = 1561,
        [ProtoEnum(Name = @"ERR_TREASURE_ID_INVALID", Value = 1562)]
        ERR_TREASURE_ID_INVALID = 1562,
        [ProtoEnum(Name = @"ERR_TREASURE_LEVEL_INVALID", Value = 1563)]
        ERR_TREASURE_LEVEL_INVALID = 1563,

        /// <summary>
        /// The ERR_ARES_ codes take every number from 1570 to 1589, twenty members. Sorted by value
        /// they are the last contiguous run before the isolated 7785 and 51003.
        /// </summary>
        [ProtoEnum(Name = @"ERR_ARES_MARSFILE_ERROR", Value = 1570)]
        ERR_ARES_MARSFILE_ERROR = 1570,
        [ProtoEnum(Name = @"ERR_ARES_MARS_BIZHONG_ERROR", Value = 1571)]
        ERR_ARES_MARS_BIZHONG_ERROR = 1571,
        [ProtoEnum(Name = @"ERR_ARES_CREATE_LEVEL_ERROR", Value = 1572)]
        ERR_ARES_CREATE_LEVEL_ERROR = 1572,
        [ProtoEnum(Name = @"ERR_ARES_CREATE_MILISTAGE_ERROR", Value = 1573)]
        ERR_ARES_CREATE_MILISTAGE_ERROR = 1573,
        [ProtoEnum(Name = @"ERR_ARES_CREATE_PRESTIGE_ERROR", Value = 1574)]
        ERR_ARES_CREATE_PRESTIGE_ERROR = 1574,
        [ProtoEnum(Name = @"ERR_ARES_CREATE_ERROR", Value = 1575)]
        ERR_ARES_CREATE_ERROR = 1575,
        [ProtoEnum(Name = @"ERR_ARES_CLICK_PARAM_ERROR", Value = 1576)]
        ERR_ARES_CLICK_PARAM_ERROR = 1576,
        [ProtoEnum(Name = @"ERR_ARES_OPTTYPE_ERROR", Value = 1577)]
        ERR_ARES_OPTTYPE_ERROR = 1577,
        [ProtoEnum(Name = @"ERR_ARES_PRESTIGE_ERROR", Value = 1578)]
        ERR_ARES_PRESTIGE_ERROR = 1578,
        [ProtoEnum(Name = @"ERR_ARES_MATERIAL_ERROR", Value = 1579)]
        ERR_ARES_MATERIAL_ERROR = 1579,
        [ProtoEnum(Name = @"ERR_ARES_COST_MATERIAL_ERROR", Value = 1580)]
        ERR_ARES_COST_MATERIAL_ERROR = 1580,
        [ProtoEnum(Name = @"ERR_ARES_LEVEL_ERROR", Value = 1581)]
        ERR_ARES_LEVEL_ERROR = 1581,
        [ProtoEnum(Name = @"ERR_ARES_STEPS_ERROR", Value = 1582)]
        ERR_ARES_STEPS_ERROR = 1582,
        [ProtoEnum(Name = @"ERR_ARES_MAT_COMP_TID_ERROR", Value = 1583)]
        ERR_ARES_MAT_COMP_TID_ERROR = 1583,
		/// <summary>
		/// This member and several below are indented with tabs and written with tighter attribute
		/// spacing. Whitespace has no effect on the compiled enum or on protobuf-net.
		/// </summary>
		[ProtoEnum(Name=@"ERR_ARES_WORSHIP_COUNT_ERROR",Value=1584)]
		ERR_ARES_WORSHIP_COUNT_ERROR = 1584,
        /// <summary>
        /// ERR_ARES_GUILD_WORSHIP_OPTTYPE_ERR (1585) mentions guilds under the ERR_ARES_ prefix. A
        /// StartsWith("ERR_GUILD") test does not select it.
        /// </summary>
        [ProtoEnum(Name = @"ERR_ARES_GUILD_WORSHIP_OPTTYPE_ERR", Value = 1585)]
        ERR_ARES_GUILD_WORSHIP_OPTTYPE_ERR = 1585,
		[ProtoEnum(Name=@"ERR_ARES_WORSHIP_LEVEL_ERROR",Value=1586)]
		ERR_ARES_WORSHIP_LEVEL_ERROR = 1586,
		[ProtoEnum(Name=@"ERR_ARES_WORSHIP_DIAMOND_ERR",Value=1587)]
		ERR_ARES_WORSHIP_DIAMOND_ERR = 1587,
		[ProtoEnum(Name=@"ERR_ARES_GUILD_ARES_ERROR",Value=1588)]
		ERR_ARES_GUILD_ARES_ERROR = 1588,
		/// <summary>
		/// ERR_ARES_WORSHIP_ERR (1589) is the last member and has no trailing comma. A member added
		/// after it needs a comma on this line first. C# also accepts a trailing comma after the
		/// final member.
		/// </summary>
		[ProtoEnum(Name=@"ERR_ARES_WORSHIP_ERR",Value=1589)]
		ERR_ARES_WORSHIP_ERR = 1589
	}

}
