using ProtoBuf;
namespace ProtoCmd
{
    /// <summary>
    /// Numeric codes for player and server attributes sent over the wire. Each member's Value is
    /// what protobuf-net writes, so renumbering a member breaks every peer and stored record that
    /// still uses the old number; only add new codes.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"GameAttr")]
    public enum GameAttr
    {
        [ProtoBuf.ProtoEnum(Name = @"ATTR_FIGHT", Value = 50)]
        ATTR_FIGHT = 50,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_FIGHT_REVISE", Value = 51)]
        ATTR_FIGHT_REVISE = 51,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_LOGIN_TIME", Value = 100)]
        ATTR_PLAYER_LOGIN_TIME = 100,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_LOGOUT_TIME", Value = 101)]
        ATTR_PLAYER_LOGOUT_TIME = 101,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_LOGIN_PLATID", Value = 102)]
        ATTR_PLAYER_LOGIN_PLATID = 102,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_LOGIN_DEVICE", Value = 103)]
        ATTR_PLAYER_LOGIN_DEVICE = 103,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_TODAY_LOGIN_TIME", Value = 104)]
        ATTR_PLAYER_TODAY_LOGIN_TIME = 104,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_HISTORY_LOGIN_TIME", Value = 105)]
        ATTR_PLAYER_HISTORY_LOGIN_TIME = 105,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_ONLINE_TIME", Value = 106)]
        ATTR_PLAYER_ONLINE_TIME = 106,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_LAST_FB_ID", Value = 111)]
        ATTR_PLAYER_LAST_FB_ID = 111,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_LAST_FB_START_TIME", Value = 112)]
        ATTR_PLAYER_LAST_FB_START_TIME = 112,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_ONLINE_TYPE", Value = 113)]
        ATTR_PLAYER_ONLINE_TYPE = 113,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_LAST_LEVELUP_TIME", Value = 201)]
        ATTR_PLAYER_LAST_LEVELUP_TIME = 201,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_LAST_ACCEPT_QUEST", Value = 301)]
        ATTR_PLAYER_LAST_ACCEPT_QUEST = 301,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_LAST_SIGN", Value = 302)]
        ATTR_PLAYER_LAST_SIGN = 302,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_PVAI_SCORE", Value = 401)]
        ATTR_PLAYER_PVAI_SCORE = 401,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_PVAI_LAST_RESULT", Value = 402)]
        ATTR_PLAYER_PVAI_LAST_RESULT = 402,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_PVAI_CONTINUE_WIN", Value = 403)]
        ATTR_PLAYER_PVAI_CONTINUE_WIN = 403,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_PVAI_CONTINUE_FAIL", Value = 404)]
        ATTR_PLAYER_PVAI_CONTINUE_FAIL = 404,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_PVAI_MAX_WIN", Value = 405)]
        ATTR_PLAYER_PVAI_MAX_WIN = 405,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_PVAI_MAX_FAIL", Value = 406)]
        ATTR_PLAYER_PVAI_MAX_FAIL = 406,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_PVAI_HISTORY_WIN", Value = 407)]
        ATTR_PLAYER_PVAI_HISTORY_WIN = 407,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_PVAI_LADDER_RANK", Value = 408)]
        ATTR_PLAYER_PVAI_LADDER_RANK = 408,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PVP_WIN_COUNT_DAILY", Value = 440)]
        ATTR_PVP_WIN_COUNT_DAILY = 440,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_HISTORY_RECHARGE_COUNT", Value = 451)]
        ATTR_PLAYER_HISTORY_RECHARGE_COUNT = 451,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_HISTORY_RECHARGE_TIMES", Value = 452)]
        ATTR_PLAYER_HISTORY_RECHARGE_TIMES = 452,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_LAST_RECHARGE_TIME", Value = 453)]
        ATTR_PLAYER_LAST_RECHARGE_TIME = 453,

        /// <summary>
        /// The PALYER spelling is part of the wire name given in the ProtoEnum attribute.
        /// Correcting it in the Name string would change the name protobuf-net uses for this
        /// member.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"ATTR_PALYER_HURT_TIME", Value = 501)]
        ATTR_PALYER_HURT_TIME = 501,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PALYER_WBOSS_TOTAL_HURT", Value = 502)]
        ATTR_PALYER_WBOSS_TOTAL_HURT = 502,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PALYER_GBOSS_TOTAL_HURT", Value = 503)]
        ATTR_PALYER_GBOSS_TOTAL_HURT = 503,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PALYER_WBOSS_RANK_REWARD", Value = 504)]
        ATTR_PALYER_WBOSS_RANK_REWARD = 504,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PALYER_WBOSS_LUCK_REWARD", Value = 505)]
        ATTR_PALYER_WBOSS_LUCK_REWARD = 505,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_SCENE_VALUE", Value = 551)]
        ATTR_PLAYER_SCENE_VALUE = 551,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_SCENE_RELIVE", Value = 552)]
        ATTR_PLAYER_SCENE_RELIVE = 552,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_SCENE_RELIVE_MAX", Value = 553)]
        ATTR_PLAYER_SCENE_RELIVE_MAX = 553,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_SCENE_RELIVE_COST", Value = 554)]
        ATTR_PLAYER_SCENE_RELIVE_COST = 554,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_SCENE_SETTLEMENT", Value = 555)]
        ATTR_PLAYER_SCENE_SETTLEMENT = 555,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_SCENE_LAYER_SETTLEMENT", Value = 556)]
        ATTR_PLAYER_SCENE_LAYER_SETTLEMENT = 556,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_NOTIFY_EVENT_FIGHT", Value = 601)]
        ATTR_PLAYER_NOTIFY_EVENT_FIGHT = 601,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_WING_UP_NUM", Value = 620)]
        ATTR_PLAYER_WING_UP_NUM = 620,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_WING_MAX_ID", Value = 621)]
        ATTR_PLAYER_WING_MAX_ID = 621,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_MERCENARY_OFFLINE_EXP", Value = 640)]
        ATTR_PLAYER_MERCENARY_OFFLINE_EXP = 640,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_MERCENARY_WORK_TIMES", Value = 641)]
        ATTR_PLAYER_MERCENARY_WORK_TIMES = 641,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_RENAME_TIME", Value = 650)]
        ATTR_PLAYER_RENAME_TIME = 650,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_GENE_RESEARCH_COUNT", Value = 1000)]
        ATTR_GENE_RESEARCH_COUNT = 1000,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_GENE_RESEARCH_ROB_COUNT", Value = 1001)]
        ATTR_GENE_RESEARCH_ROB_COUNT = 1001,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_GENE_RESEARCH_BE_ROB_COUNT", Value = 1002)]
        ATTR_GENE_RESEARCH_BE_ROB_COUNT = 1002,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PSYCHIC_NEXT_DRAW_TIME", Value = 1110)]
        ATTR_PSYCHIC_NEXT_DRAW_TIME = 1110,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PSYCHIC_CHALLENGE_COUNT_DAILY", Value = 1111)]
        ATTR_PSYCHIC_CHALLENGE_COUNT_DAILY = 1111,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_FUND", Value = 1140)]
        ATTR_PLAYER_FUND = 1140,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_MILITARY_ATTRTYPE_HP", Value = 1170)]
        ATTR_MILITARY_ATTRTYPE_HP = 1170,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_MILITARY_ATTRTYPE_ATT", Value = 1171)]
        ATTR_MILITARY_ATTRTYPE_ATT = 1171,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_MILITARY_ATTRTYPE_DEF", Value = 1172)]
        ATTR_MILITARY_ATTRTYPE_DEF = 1172,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_MILITARY_ATTRTYPE_CRITLV", Value = 1173)]
        ATTR_MILITARY_ATTRTYPE_CRITLV = 1173,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_MILITARY_ATTRTYPE_DODGELV", Value = 1174)]
        ATTR_MILITARY_ATTRTYPE_DODGELV = 1174,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_MILITARY_ATTRTYPE_LUCK", Value = 1175)]
        ATTR_MILITARY_ATTRTYPE_LUCK = 1175,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_MILITARY_ATTRTYPE_PIERCE", Value = 1176)]
        ATTR_MILITARY_ATTRTYPE_PIERCE = 1176,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_MILITARY_ATTRTYPE_PVPPOWER", Value = 1177)]
        ATTR_MILITARY_ATTRTYPE_PVPPOWER = 1177,

        /// <summary>
        /// ATTR_RS_SYNC_START (8000) and ATTR_RS_SYNC_END (8999) bound the range of codes prefixed
        /// RS that come between them. The markers are not attributes themselves, so a new code
        /// meant to fall inside this range needs a value strictly between 8000 and 8999.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_SYNC_START", Value = 8000)]
        ATTR_RS_SYNC_START = 8000,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_PVAI_RANK", Value = 8001)]
        ATTR_RS_PVAI_RANK = 8001,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_PVAI_HIGHEST_RANK", Value = 8002)]
        ATTR_RS_PVAI_HIGHEST_RANK = 8002,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_PVAI_FIGHT_CD", Value = 8003)]
        ATTR_RS_PVAI_FIGHT_CD = 8003,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_PVAI_FIGHT_ID", Value = 8004)]
        ATTR_RS_PVAI_FIGHT_ID = 8004,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_PVAI_QUERY_COUNT", Value = 8005)]
        ATTR_RS_PVAI_QUERY_COUNT = 8005,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_PVAI_FIGHT_SCORE", Value = 8016)]
        ATTR_RS_PVAI_FIGHT_SCORE = 8016,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_PVAI_BUY_TIMES", Value = 8017)]
        ATTR_RS_PVAI_BUY_TIMES = 8017,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_PVAI_BUY_COST", Value = 8018)]
        ATTR_RS_PVAI_BUY_COST = 8018,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_LEVEL_BUY_TIMES", Value = 8106)]
        ATTR_RS_LEVEL_BUY_TIMES = 8106,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_LEVEL_BUY_COST", Value = 8107)]
        ATTR_RS_LEVEL_BUY_COST = 8107,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_LEVEL_BUY_POWER_TIMES", Value = 8108)]
        ATTR_RS_LEVEL_BUY_POWER_TIMES = 8108,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_LEVEL_BUY_REMAIN_TIMES", Value = 8109)]
        ATTR_RS_LEVEL_BUY_REMAIN_TIMES = 8109,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_VIRTUAL_LOGIN_TYPE", Value = 8200)]
        ATTR_RS_VIRTUAL_LOGIN_TYPE = 8200,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_PLAYER_GUILD_ID", Value = 8251)]
        ATTR_RS_PLAYER_GUILD_ID = 8251,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_PLAYER_GUILD_SCORE", Value = 8252)]
        ATTR_RS_PLAYER_GUILD_SCORE = 8252,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_PLAYER_FINALS_SCORE", Value = 8253)]
        ATTR_RS_PLAYER_FINALS_SCORE = 8253,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_DRAGONLAND_LAYER", Value = 8300)]
        ATTR_RS_DRAGONLAND_LAYER = 8300,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_BATTLEFIELD_WIN", Value = 8320)]
        ATTR_RS_BATTLEFIELD_WIN = 8320,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_BATTLEFIELD_STREAK_WIN", Value = 8321)]
        ATTR_RS_BATTLEFIELD_STREAK_WIN = 8321,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_BATTLEFIELD_STREAK_WIN_MAX", Value = 8322)]
        ATTR_RS_BATTLEFIELD_STREAK_WIN_MAX = 8322,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_BATTLEFIELD_WIN_HISTORY", Value = 8328)]
        ATTR_RS_BATTLEFIELD_WIN_HISTORY = 8328,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_BATTLEFIELD_TAKE_REWARD", Value = 8329)]
        ATTR_RS_BATTLEFIELD_TAKE_REWARD = 8329,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_PVP_SCORE", Value = 8400)]
        ATTR_RS_PVP_SCORE = 8400,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_PVP_COUNT_WEEK", Value = 8401)]
        ATTR_RS_PVP_COUNT_WEEK = 8401,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_PVP_TAKE_REWARD", Value = 8402)]
        ATTR_RS_PVP_TAKE_REWARD = 8402,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_ENDLESS_TOWER_MAX_FIN_LAYER_CNT", Value = 8801)]
        ATTR_ENDLESS_TOWER_MAX_FIN_LAYER_CNT = 8801,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_ENDLESS_TOWER_CUR_FIN_LAYER_CNT", Value = 8802)]
        ATTR_ENDLESS_TOWER_CUR_FIN_LAYER_CNT = 8802,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_ENDLESS_TOWER_TAKE_REWARD", Value = 8803)]
        ATTR_ENDLESS_TOWER_TAKE_REWARD = 8803,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_LOCAL_ENDLESS_TOWER_TAKE_REWARD", Value = 8804)]
        ATTR_LOCAL_ENDLESS_TOWER_TAKE_REWARD = 8804,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_ENDLESS_TOWER_CUR_FIN_LAYER_TIME", Value = 8805)]
        ATTR_ENDLESS_TOWER_CUR_FIN_LAYER_TIME = 8805,

        /// <summary>
        /// Values from here up to ATTR_PLAYER_BASE_END (9999) lie outside the 8000 to 8999 range.
        /// The RS_CACHE codes at 9001 and above therefore fall outside any range test that uses
        /// these two markers.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_SYNC_END", Value = 8999)]
        ATTR_RS_SYNC_END = 8999,

        /// <summary>
        /// These CACHE codes mirror 8001 and 8002 shifted up by 1000. For example,
        /// ATTR_RS_PVAI_RANK is 8001 and ATTR_RS_CACHE_PVAI_RANK is 9001.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_CACHE_PVAI_RANK", Value = 9001)]
        ATTR_RS_CACHE_PVAI_RANK = 9001,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_CACHE_PVAI_HIGHEST_RANK", Value = 9002)]
        ATTR_RS_CACHE_PVAI_HIGHEST_RANK = 9002,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_CACHE_AI_SCENE_TYPE", Value = 9003)]
        ATTR_RS_CACHE_AI_SCENE_TYPE = 9003,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_CACHE_AI_LEVEL_ID", Value = 9004)]
        ATTR_RS_CACHE_AI_LEVEL_ID = 9004,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_CACHE_GUILD_LEVEL_ID", Value = 9005)]
        ATTR_RS_CACHE_GUILD_LEVEL_ID = 9005,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_CACHE_GUILD_RANK", Value = 9101)]
        ATTR_RS_CACHE_GUILD_RANK = 9101,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_CACHE_GUILD_GEN_SCORE", Value = 9102)]
        ATTR_RS_CACHE_GUILD_GEN_SCORE = 9102,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_CACHE_GUILD_NEXT_ATTACK", Value = 9103)]
        ATTR_RS_CACHE_GUILD_NEXT_ATTACK = 9103,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_CACHE_GUILD_READY", Value = 9104)]
        ATTR_RS_CACHE_GUILD_READY = 9104,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_CACHE_GUILD_SCORE", Value = 9105)]
        ATTR_RS_CACHE_GUILD_SCORE = 9105,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_CACHE_PVE_OFFSET", Value = 9111)]
        ATTR_RS_CACHE_PVE_OFFSET = 9111,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_RS_CACHE_ROOM_TIMES", Value = 9120)]
        ATTR_RS_CACHE_ROOM_TIMES = 9120,

        /// <summary>
        /// Upper bound of the player attribute codes. Every player attribute shown here is below
        /// 9999, and the configuration range starts just above it at 10000.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"ATTR_PLAYER_BASE_END", Value = 9999)]
        ATTR_PLAYER_BASE_END = 9999,

        /// <summary>
        /// ATTR_CONFIG_START (10000) and ATTR_CONFIG_END (100000) enclose the configuration codes.
        /// The client range 10001 to 11000 and the wing and VIP recharge ranges all sit inside it.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_START", Value = 10000)]
        ATTR_CONFIG_START = 10000,

        /// <summary>
        /// Client codes lie strictly between ATTR_CLIENT_START (10001) and ATTR_CLIENT_END (11000).
        /// All four shown use 10101 to 10104.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"ATTR_CLIENT_START", Value = 10001)]
        ATTR_CLIENT_START = 10001,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CLIENT_CONTROL_VIEW", Value = 10101)]
        ATTR_CLIENT_CONTROL_VIEW = 10101,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CLIENT_CONTROL_SHOW", Value = 10102)]
        ATTR_CLIENT_CONTROL_SHOW = 10102,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CLIENT_CONTROL_SHOW_WING", Value = 10103)]
        ATTR_CLIENT_CONTROL_SHOW_WING = 10103,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_TIME_LIMITED_GIFT_AUTO_HIDE", Value = 10104)]
        ATTR_TIME_LIMITED_GIFT_AUTO_HIDE = 10104,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CLIENT_END", Value = 11000)]
        ATTR_CLIENT_END = 11000,

        /// <summary>
        /// These OFFSET members are declared after ATTR_CLIENT_END but their values are small (2000
        /// to 5000), so declaration order does not follow value order here. Their names mark them
        /// as offsets rather than attributes of their own. Their values fall inside the player
        /// range, and 2000 is close to the research and military codes at 1000 to 1177, so a new
        /// code near those values must be checked against them.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"ATTR_OFFSET_HAS_BUY", Value = 2000)]
        ATTR_OFFSET_HAS_BUY = 2000,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_OFFSET_BUY_MAX", Value = 3000)]
        ATTR_OFFSET_BUY_MAX = 3000,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_OFFSET_ENTER_MAX", Value = 4000)]
        ATTR_OFFSET_ENTER_MAX = 4000,

        /// <summary>
        /// The offsets are spaced 1000 apart, from 2000 up to 5000.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"ATTR_OFFSET_RECORD_CD", Value = 5000)]
        ATTR_OFFSET_RECORD_CD = 5000,

        /// <summary>
        /// The CONFIG values are not contiguous. For example, 20019 is followed by 20024, then
        /// 21001, 22002 and 23000, so gaps should not be read as free slots without checking the
        /// other side.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_RECHARGE", Value = 20000)]
        ATTR_CONFIG_RECHARGE = 20000,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_SKILL_TIME", Value = 20001)]
        ATTR_CONFIG_SKILL_TIME = 20001,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_MONEY_TIMES", Value = 20002)]
        ATTR_CONFIG_MONEY_TIMES = 20002,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_POWER_TIMES", Value = 20003)]
        ATTR_CONFIG_POWER_TIMES = 20003,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_ACTIVITY_WIPE", Value = 20004)]
        ATTR_CONFIG_ACTIVITY_WIPE = 20004,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_MUTI_WIPE", Value = 20005)]
        ATTR_CONFIG_MUTI_WIPE = 20005,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_UPGRADE_STONE", Value = 20006)]
        ATTR_CONFIG_UPGRADE_STONE = 20006,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_CONSUM_AUTO_FIGHT", Value = 20007)]
        ATTR_CONFIG_CONSUM_AUTO_FIGHT = 20007,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_CONSUME_CLEAR_CD", Value = 20008)]
        ATTR_CONFIG_CONSUME_CLEAR_CD = 20008,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_COMPASS_TIMES", Value = 20009)]
        ATTR_CONFIG_COMPASS_TIMES = 20009,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_VIP_BOX", Value = 20010)]
        ATTR_CONFIG_VIP_BOX = 20010,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_VIP_MALL", Value = 20011)]
        ATTR_CONFIG_VIP_MALL = 20011,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_LIMB", Value = 20012)]
        ATTR_CONFIG_LIMB = 20012,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_PRAY", Value = 20013)]
        ATTR_CONFIG_PRAY = 20013,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_LAYER", Value = 20014)]
        ATTR_CONFIG_LAYER = 20014,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_MALL", Value = 20015)]
        ATTR_CONFIG_MALL = 20015,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_WINGUP", Value = 20016)]
        ATTR_CONFIG_WINGUP = 20016,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_AUTOFIGHT", Value = 20017)]
        ATTR_CONFIG_AUTOFIGHT = 20017,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_CREATE_GUILD", Value = 20018)]
        ATTR_CONFIG_CREATE_GUILD = 20018,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_FUND", Value = 20019)]
        ATTR_CONFIG_FUND = 20019,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_FLOWER_COUNT", Value = 20024)]
        ATTR_CONFIG_FLOWER_COUNT = 20024,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_OFFER_TIMES", Value = 21001)]
        ATTR_CONFIG_OFFER_TIMES = 21001,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_PVAI_TIMES", Value = 22002)]
        ATTR_CONFIG_PVAI_TIMES = 22002,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_POWER_ADD", Value = 23000)]
        ATTR_CONFIG_POWER_ADD = 23000,

        /// <summary>
        /// ATTR_CONFIG_WING_START (30000) and ATTR_CONFIG_WING_END (30999) bound a block of 1000
        /// codes for the wing configuration, with both ends included by their values.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_WING_START", Value = 30000)]
        ATTR_CONFIG_WING_START = 30000,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_WING_END", Value = 30999)]
        ATTR_CONFIG_WING_END = 30999,

        /// <summary>
        /// ATTR_CONFIG_VIP_RECHARGE_START (31000) and ATTR_CONFIG_VIP_RECHARGE_END (31999) bound
        /// another 1000-code block, which begins right after the wing block ends.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_VIP_RECHARGE_START", Value = 31000)]
        ATTR_CONFIG_VIP_RECHARGE_START = 31000,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_VIP_RECHARGE_END", Value = 31999)]
        ATTR_CONFIG_VIP_RECHARGE_END = 31999,

        /// <summary>
        /// Configuration range end. It is far above the last named configuration code (31999),
        /// which leaves room up to 100000.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"ATTR_CONFIG_END", Value = 100000)]
        ATTR_CONFIG_END = 100000,

        /// <summary>
        /// ATTR_SERVER_START (1000000000) and ATTR_SERVER_END (1000001000) enclose the server
        /// notice codes. These are still below int.MaxValue (2147483647), so they fit the enum's
        /// default int backing type.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"ATTR_SERVER_START", Value = 1000000000)]
        ATTR_SERVER_START = 1000000000,

        /// <summary>
        /// The world boss notices take the first two codes after ATTR_SERVER_START, which leaves
        /// 997 values free below ATTR_SERVER_END.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = @"ATTR_SERVER_NOTIFY_WBOSS_START", Value = 1000000001)]
        ATTR_SERVER_NOTIFY_WBOSS_START = 1000000001,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_SERVER_NOTIFY_WBOSS_RESULT", Value = 1000000002)]
        ATTR_SERVER_NOTIFY_WBOSS_RESULT = 1000000002,

        [ProtoBuf.ProtoEnum(Name = @"ATTR_SERVER_END", Value = 1000001000)]
        ATTR_SERVER_END = 1000001000
    }

    /// <summary>
    /// Game kind codes. The only member is 3 and no zero member exists, so a default(GameType)
    /// value of 0 matches no named member.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"GameType")]
    public enum GameType
    {
        [ProtoBuf.ProtoEnum(Name = @"GameType_HY", Value = 3)]
        GameType_HY = 3
    }

    /// <summary>
    /// Research lines. The zero member None is the default protobuf-net falls back to when the
    /// field is absent.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"GeneResearchType")]
    public enum GeneResearchType
    {
        [ProtoBuf.ProtoEnum(Name = @"GeneResearchType_None", Value = 0)]
        GeneResearchType_None = 0,

        [ProtoBuf.ProtoEnum(Name = @"GeneResearchType_Human", Value = 1)]
        GeneResearchType_Human = 1,

        [ProtoBuf.ProtoEnum(Name = @"GeneResearchType_Wolf", Value = 2)]
        GeneResearchType_Wolf = 2,

        [ProtoBuf.ProtoEnum(Name = @"GeneResearchType_Vampire", Value = 3)]
        GeneResearchType_Vampire = 3
    }
}
