#pragma warning disable CS1591, CS0612, CS3021
namespace ProtoCmd
{
    /// <summary>
    /// The contract name is the name the enum takes in protobuf-net's schema and name-based
    /// handling. Renaming the C# type without changing this string leaves that name as it is.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GameAttr")]
    public enum GameAttr
    {
            
        /// <summary>
        /// At 50 this is the lowest value declared, and no member has 0. A C# field of this enum
        /// type that is never assigned holds 0, which matches none of these names. Values below 128
        /// encode as a single varint byte on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_FIGHT", Value=50)]
        ATTR_FIGHT = 50,
            
        /// <summary>
        /// Follows directly on 50, so the two fight entries form a contiguous pair. Code that steps
        /// from one to the next by adding 1 relies on that adjacency.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_FIGHT_REVISE", Value=51)]
        ATTR_FIGHT_REVISE = 51,
            
        /// <summary>
        /// Opens a contiguous run from 100 to 107. No member uses 108 to 110, and the numbering
        /// resumes at 111.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_LOGIN_TIME", Value=100)]
        ATTR_PLAYER_LOGIN_TIME = 100,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_LOGOUT_TIME", Value=101)]
        ATTR_PLAYER_LOGOUT_TIME = 101,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_LOGIN_PLATID", Value=102)]
        ATTR_PLAYER_LOGIN_PLATID = 102,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_LOGIN_DEVICE", Value=103)]
        ATTR_PLAYER_LOGIN_DEVICE = 103,
            
        /// <summary>
        /// The today and history login entries sit next to each other at 104 and 105. A change to
        /// one value must not collide with its neighbour, because two members sharing a number
        /// would be indistinguishable on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_TODAY_LOGIN_TIME", Value=104)]
        ATTR_PLAYER_TODAY_LOGIN_TIME = 104,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_HISTORY_LOGIN_TIME", Value=105)]
        ATTR_PLAYER_HISTORY_LOGIN_TIME = 105,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_ONLINE_TIME", Value=106)]
        ATTR_PLAYER_ONLINE_TIME = 106,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_LOGIN_REWARD_WING", Value=107)]
        ATTR_PLAYER_LOGIN_REWARD_WING = 107,
            
        /// <summary>
        /// Starts the run 111 to 114. The gap after 107 means any new value placed between them
        /// decodes as an unnamed number on a peer that lacks it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_LAST_FB_ID", Value=111)]
        ATTR_PLAYER_LAST_FB_ID = 111,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_LAST_FB_START_TIME", Value=112)]
        ATTR_PLAYER_LAST_FB_START_TIME = 112,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_ONLINE_TYPE", Value=113)]
        ATTR_PLAYER_ONLINE_TYPE = 113,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_PSYCHIC_COST", Value=114)]
        ATTR_PLAYER_PSYCHIC_COST = 114,
            
        /// <summary>
        /// The 2xx band begins at 201, not 200, and runs through 204. 251 is the only other member
        /// below 300.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_LAST_LEVELUP_TIME", Value=201)]
        ATTR_PLAYER_LAST_LEVELUP_TIME = 201,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_TREASURE_BRONZE", Value=202)]
        ATTR_PLAYER_TREASURE_BRONZE = 202,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_TREASURE_SILVER", Value=203)]
        ATTR_PLAYER_TREASURE_SILVER = 203,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_TREASURE_VIP", Value=204)]
        ATTR_PLAYER_TREASURE_VIP = 204,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_MONTH_CARD_FINISH_TIME", Value=251)]
        ATTR_PLAYER_MONTH_CARD_FINISH_TIME = 251,
            
        /// <summary>
        /// 301 and 302 are the only members in the 3xx band.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_LAST_ACCEPT_QUEST", Value=301)]
        ATTR_PLAYER_LAST_ACCEPT_QUEST = 301,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_LAST_SIGN", Value=302)]
        ATTR_PLAYER_LAST_SIGN = 302,
            
        /// <summary>
        /// Opens an eight-member contiguous run, 401 through 408. Each number in that range is used
        /// exactly once.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_PVAI_SCORE", Value=401)]
        ATTR_PLAYER_PVAI_SCORE = 401,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_PVAI_LAST_RESULT", Value=402)]
        ATTR_PLAYER_PVAI_LAST_RESULT = 402,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_PVAI_CONTINUE_WIN", Value=403)]
        ATTR_PLAYER_PVAI_CONTINUE_WIN = 403,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_PVAI_CONTINUE_FAIL", Value=404)]
        ATTR_PLAYER_PVAI_CONTINUE_FAIL = 404,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_PVAI_MAX_WIN", Value=405)]
        ATTR_PLAYER_PVAI_MAX_WIN = 405,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_PVAI_MAX_FAIL", Value=406)]
        ATTR_PLAYER_PVAI_MAX_FAIL = 406,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_PVAI_HISTORY_WIN", Value=407)]
        ATTR_PLAYER_PVAI_HISTORY_WIN = 407,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_PVAI_LADDER_RANK", Value=408)]
        ATTR_PLAYER_PVAI_LADDER_RANK = 408,
            
        /// <summary>
        /// 440 stands alone between the 408 block and the 451 block.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PVP_WIN_COUNT_DAILY", Value=440)]
        ATTR_PVP_WIN_COUNT_DAILY = 440,
            
        /// <summary>
        /// 451 to 453 form a three-member run. The count, times and last-time entries are
        /// distinguished only by their final digit.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_HISTORY_RECHARGE_COUNT", Value=451)]
        ATTR_PLAYER_HISTORY_RECHARGE_COUNT = 451,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_HISTORY_RECHARGE_TIMES", Value=452)]
        ATTR_PLAYER_HISTORY_RECHARGE_TIMES = 452,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_LAST_RECHARGE_TIME", Value=453)]
        ATTR_PLAYER_LAST_RECHARGE_TIME = 453,
            
        /// <summary>
        /// The proto name string repeats the member spelling exactly. Renaming the member alone
        /// would leave the wire name as written here, while binary messages keep carrying 501.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PALYER_HURT_TIME", Value=501)]
        ATTR_PALYER_HURT_TIME = 501,
            
        /// <summary>
        /// The boss entries continue the run from 501 to 505 without gaps.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PALYER_WBOSS_TOTAL_HURT", Value=502)]
        ATTR_PALYER_WBOSS_TOTAL_HURT = 502,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PALYER_GBOSS_TOTAL_HURT", Value=503)]
        ATTR_PALYER_GBOSS_TOTAL_HURT = 503,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PALYER_WBOSS_RANK_REWARD", Value=504)]
        ATTR_PALYER_WBOSS_RANK_REWARD = 504,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PALYER_WBOSS_LUCK_REWARD", Value=505)]
        ATTR_PALYER_WBOSS_LUCK_REWARD = 505,
            
        /// <summary>
        /// 551 to 556 form the scene group. The four relive-related names occupy the middle values
        /// 552 to 554.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_SCENE_VALUE", Value=551)]
        ATTR_PLAYER_SCENE_VALUE = 551,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_SCENE_RELIVE", Value=552)]
        ATTR_PLAYER_SCENE_RELIVE = 552,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_SCENE_RELIVE_MAX", Value=553)]
        ATTR_PLAYER_SCENE_RELIVE_MAX = 553,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_SCENE_RELIVE_COST", Value=554)]
        ATTR_PLAYER_SCENE_RELIVE_COST = 554,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_SCENE_SETTLEMENT", Value=555)]
        ATTR_PLAYER_SCENE_SETTLEMENT = 555,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_SCENE_LAYER_SETTLEMENT", Value=556)]
        ATTR_PLAYER_SCENE_LAYER_SETTLEMENT = 556,
            
        /// <summary>
        /// 601 is the only member in the 6xx band below 620.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_NOTIFY_EVENT_FIGHT", Value=601)]
        ATTR_PLAYER_NOTIFY_EVENT_FIGHT = 601,
            
        /// <summary>
        /// 620 and 621 pair up here, and the next pair starts at 640.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_WING_UP_NUM", Value=620)]
        ATTR_PLAYER_WING_UP_NUM = 620,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_WING_MAX_ID", Value=621)]
        ATTR_PLAYER_WING_MAX_ID = 621,
            
        /// <summary>
        /// 640 and 641 form a pair, and 650 follows alone.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_MERCENARY_OFFLINE_EXP", Value=640)]
        ATTR_PLAYER_MERCENARY_OFFLINE_EXP = 640,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_MERCENARY_WORK_TIMES", Value=641)]
        ATTR_PLAYER_MERCENARY_WORK_TIMES = 641,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_RENAME_TIME", Value=650)]
        ATTR_PLAYER_RENAME_TIME = 650,
            
        /// <summary>
        /// From 1000 upward the values need two varint bytes. For example, 1000 is at least 128 and
        /// below 16384, so it encodes in two bytes, while 50 above took one.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_GENE_RESEARCH_COUNT", Value=1000)]
        ATTR_GENE_RESEARCH_COUNT = 1000,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_GENE_RESEARCH_ROB_COUNT", Value=1001)]
        ATTR_GENE_RESEARCH_ROB_COUNT = 1001,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_GENE_RESEARCH_BE_ROB_COUNT", Value=1002)]
        ATTR_GENE_RESEARCH_BE_ROB_COUNT = 1002,
            
        /// <summary>
        /// 1110 and 1111 are adjacent, and 1140 follows after a gap of 29 unused values.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PSYCHIC_NEXT_DRAW_TIME", Value=1110)]
        ATTR_PSYCHIC_NEXT_DRAW_TIME = 1110,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PSYCHIC_CHALLENGE_COUNT_DAILY", Value=1111)]
        ATTR_PSYCHIC_CHALLENGE_COUNT_DAILY = 1111,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_FUND", Value=1140)]
        ATTR_PLAYER_FUND = 1140,
            
        /// <summary>
        /// Eight contiguous values, 1170 to 1177, whose suffixes run HP, ATT, DEF, CRITLV, DODGELV,
        /// LUCK, PIERCE, PVPPOWER.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_MILITARY_ATTRTYPE_HP", Value=1170)]
        ATTR_MILITARY_ATTRTYPE_HP = 1170,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_MILITARY_ATTRTYPE_ATT", Value=1171)]
        ATTR_MILITARY_ATTRTYPE_ATT = 1171,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_MILITARY_ATTRTYPE_DEF", Value=1172)]
        ATTR_MILITARY_ATTRTYPE_DEF = 1172,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_MILITARY_ATTRTYPE_CRITLV", Value=1173)]
        ATTR_MILITARY_ATTRTYPE_CRITLV = 1173,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_MILITARY_ATTRTYPE_DODGELV", Value=1174)]
        ATTR_MILITARY_ATTRTYPE_DODGELV = 1174,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_MILITARY_ATTRTYPE_LUCK", Value=1175)]
        ATTR_MILITARY_ATTRTYPE_LUCK = 1175,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_MILITARY_ATTRTYPE_PIERCE", Value=1176)]
        ATTR_MILITARY_ATTRTYPE_PIERCE = 1176,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_MILITARY_ATTRTYPE_PVPPOWER", Value=1177)]
        ATTR_MILITARY_ATTRTYPE_PVPPOWER = 1177,
            
        /// <summary>
        /// Repeats the same eight suffixes in the same order at 1190 to 1197, so each entry is its
        /// counterpart above plus 20. For example, the LUCK entry at 1175 plus 20 gives 1195.
        /// Reordering either block would break that fixed difference.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_ARES_ATTRTYPE_HP", Value=1190)]
        ATTR_ARES_ATTRTYPE_HP = 1190,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_ARES_ATTRTYPE_ATT", Value=1191)]
        ATTR_ARES_ATTRTYPE_ATT = 1191,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_ARES_ATTRTYPE_DEF", Value=1192)]
        ATTR_ARES_ATTRTYPE_DEF = 1192,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_ARES_ATTRTYPE_CRITLV", Value=1193)]
        ATTR_ARES_ATTRTYPE_CRITLV = 1193,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_ARES_ATTRTYPE_DODGELV", Value=1194)]
        ATTR_ARES_ATTRTYPE_DODGELV = 1194,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_ARES_ATTRTYPE_LUCK", Value=1195)]
        ATTR_ARES_ATTRTYPE_LUCK = 1195,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_ARES_ATTRTYPE_PIERCE", Value=1196)]
        ATTR_ARES_ATTRTYPE_PIERCE = 1196,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_ARES_ATTRTYPE_PVPPOWER", Value=1197)]
        ATTR_ARES_ATTRTYPE_PVPPOWER = 1197,
            
        /// <summary>
        /// Lower bracket of a band that ends at ATTR_RS_SYNC_END, 8999. A strict test of 8000 &lt;
        /// v &lt; 8999 admits every member from 8001 to 8837, including the non-RS tower and
        /// recharge entries in between. It excludes the CACHE entries from 9001 up.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_SYNC_START", Value=8000)]
        ATTR_RS_SYNC_START = 8000,
            
        /// <summary>
        /// 8001 to 8005 are contiguous, then the numbering jumps to 8016. No member uses 8006 to
        /// 8015.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_PVAI_RANK", Value=8001)]
        ATTR_RS_PVAI_RANK = 8001,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_PVAI_HIGHEST_RANK", Value=8002)]
        ATTR_RS_PVAI_HIGHEST_RANK = 8002,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_PVAI_FIGHT_CD", Value=8003)]
        ATTR_RS_PVAI_FIGHT_CD = 8003,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_PVAI_FIGHT_ID", Value=8004)]
        ATTR_RS_PVAI_FIGHT_ID = 8004,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_PVAI_QUERY_COUNT", Value=8005)]
        ATTR_RS_PVAI_QUERY_COUNT = 8005,
            
        /// <summary>
        /// 8016 to 8018 continue the same name prefix after the gap.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_PVAI_FIGHT_SCORE", Value=8016)]
        ATTR_RS_PVAI_FIGHT_SCORE = 8016,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_PVAI_BUY_TIMES", Value=8017)]
        ATTR_RS_PVAI_BUY_TIMES = 8017,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_PVAI_BUY_COST", Value=8018)]
        ATTR_RS_PVAI_BUY_COST = 8018,
            
        /// <summary>
        /// 8106 to 8109 form a four-member run with no other member in the 81xx range.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_LEVEL_BUY_TIMES", Value=8106)]
        ATTR_RS_LEVEL_BUY_TIMES = 8106,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_LEVEL_BUY_COST", Value=8107)]
        ATTR_RS_LEVEL_BUY_COST = 8107,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_LEVEL_BUY_POWER_TIMES", Value=8108)]
        ATTR_RS_LEVEL_BUY_POWER_TIMES = 8108,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_LEVEL_BUY_REMAIN_TIMES", Value=8109)]
        ATTR_RS_LEVEL_BUY_REMAIN_TIMES = 8109,
            
        /// <summary>
        /// 8200 stands alone. It still lies inside the 8000 to 8999 bracket.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_VIRTUAL_LOGIN_TYPE", Value=8200)]
        ATTR_RS_VIRTUAL_LOGIN_TYPE = 8200,
            
        /// <summary>
        /// 8251 to 8253 form a three-member run.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_PLAYER_GUILD_ID", Value=8251)]
        ATTR_RS_PLAYER_GUILD_ID = 8251,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_PLAYER_GUILD_SCORE", Value=8252)]
        ATTR_RS_PLAYER_GUILD_SCORE = 8252,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_PLAYER_FINALS_SCORE", Value=8253)]
        ATTR_RS_PLAYER_FINALS_SCORE = 8253,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_DRAGONLAND_LAYER", Value=8300)]
        ATTR_RS_DRAGONLAND_LAYER = 8300,
            
        /// <summary>
        /// Contiguous from 8320 to 8322, then the numbering resumes at 8328. No member uses 8323 to
        /// 8327.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_BATTLEFIELD_WIN", Value=8320)]
        ATTR_RS_BATTLEFIELD_WIN = 8320,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_BATTLEFIELD_STREAK_WIN", Value=8321)]
        ATTR_RS_BATTLEFIELD_STREAK_WIN = 8321,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_BATTLEFIELD_STREAK_WIN_MAX", Value=8322)]
        ATTR_RS_BATTLEFIELD_STREAK_WIN_MAX = 8322,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_BATTLEFIELD_WIN_HISTORY", Value=8328)]
        ATTR_RS_BATTLEFIELD_WIN_HISTORY = 8328,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_BATTLEFIELD_TAKE_REWARD", Value=8329)]
        ATTR_RS_BATTLEFIELD_TAKE_REWARD = 8329,
            
        /// <summary>
        /// 8400 to 8402 form a contiguous three-member run.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_PVP_SCORE", Value=8400)]
        ATTR_RS_PVP_SCORE = 8400,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_PVP_COUNT_WEEK", Value=8401)]
        ATTR_RS_PVP_COUNT_WEEK = 8401,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_PVP_TAKE_REWARD", Value=8402)]
        ATTR_RS_PVP_TAKE_REWARD = 8402,
            
        /// <summary>
        /// These tower values, 8801 to 8805, lack the RS prefix but still fall between 8000 and
        /// 8999. A numeric range check therefore treats them like the RS members around them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_ENDLESS_TOWER_MAX_FIN_LAYER_CNT", Value=8801)]
        ATTR_ENDLESS_TOWER_MAX_FIN_LAYER_CNT = 8801,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_ENDLESS_TOWER_CUR_FIN_LAYER_CNT", Value=8802)]
        ATTR_ENDLESS_TOWER_CUR_FIN_LAYER_CNT = 8802,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_ENDLESS_TOWER_TAKE_REWARD", Value=8803)]
        ATTR_ENDLESS_TOWER_TAKE_REWARD = 8803,
            
        /// <summary>
        /// The LOCAL variant takes 8804, between the tower reward at 8803 and the layer time at
        /// 8805. Its value must stay distinct from both.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_LOCAL_ENDLESS_TOWER_TAKE_REWARD", Value=8804)]
        ATTR_LOCAL_ENDLESS_TOWER_TAKE_REWARD = 8804,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_ENDLESS_TOWER_CUR_FIN_LAYER_TIME", Value=8805)]
        ATTR_ENDLESS_TOWER_CUR_FIN_LAYER_TIME = 8805,
            
        /// <summary>
        /// 8811 to 8815 are player recharge and consume entries. They also fall inside the 8000 to
        /// 8999 bracket despite their PLAYER prefix.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_WEEK_RECHARGE_COUNT", Value=8811)]
        ATTR_PLAYER_WEEK_RECHARGE_COUNT = 8811,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_DAILY_RECHARGE_COUNT", Value=8812)]
        ATTR_PLAYER_DAILY_RECHARGE_COUNT = 8812,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_DAILY_CONSUME_COUNT", Value=8813)]
        ATTR_PLAYER_DAILY_CONSUME_COUNT = 8813,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_RECHARGE_TIME", Value=8814)]
        ATTR_PLAYER_RECHARGE_TIME = 8814,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_CONSUME_TIME", Value=8815)]
        ATTR_PLAYER_CONSUME_TIME = 8815,
            
        /// <summary>
        /// 8821 and 8822 form a pair before the 8830 block.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_WING_MAX_ORDER_LEVEL", Value=8821)]
        ATTR_RS_WING_MAX_ORDER_LEVEL = 8821,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_BLESS_DIAMOND_COST", Value=8822)]
        ATTR_RS_BLESS_DIAMOND_COST = 8822,
            
        /// <summary>
        /// Starts the run 8830 to 8837, in which no member uses 8834, so the block holds seven
        /// members, not eight.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_ARES_ATTRTYPE_ID", Value=8830)]
        ATTR_RS_ARES_ATTRTYPE_ID = 8830,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_ARES_ATTRTYPE_ROLEID", Value=8831)]
        ATTR_RS_ARES_ATTRTYPE_ROLEID = 8831,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_ARES_ATTRTYPE_LEVEL", Value=8832)]
        ATTR_RS_ARES_ATTRTYPE_LEVEL = 8832,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_ARES_ATTRTYPE_BELIEF", Value=8833)]
        ATTR_RS_ARES_ATTRTYPE_BELIEF = 8833,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_ARES_ATTRTYPE_STEPS", Value=8835)]
        ATTR_RS_ARES_ATTRTYPE_STEPS = 8835,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_ARES_ATTRTYPE_CHECKTIME", Value=8836)]
        ATTR_RS_ARES_ATTRTYPE_CHECKTIME = 8836,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_ARES_ATTRTYPE_WORSHIPCOUNT", Value=8837)]
        ATTR_RS_ARES_ATTRTYPE_WORSHIPCOUNT = 8837,
            
        /// <summary>
        /// Upper bracket of the band opened at 8000. Every member between the two brackets has a
        /// value of 8837 or less.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_SYNC_END", Value=8999)]
        ATTR_RS_SYNC_END = 8999,
            
        /// <summary>
        /// The CACHE entries begin at 9001, above the 8999 bracket, so a range test against 8000
        /// and 8999 does not include them. They stay below ATTR_PLAYER_BASE_END.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_CACHE_PVAI_RANK", Value=9001)]
        ATTR_RS_CACHE_PVAI_RANK = 9001,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_CACHE_PVAI_HIGHEST_RANK", Value=9002)]
        ATTR_RS_CACHE_PVAI_HIGHEST_RANK = 9002,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_CACHE_AI_SCENE_TYPE", Value=9003)]
        ATTR_RS_CACHE_AI_SCENE_TYPE = 9003,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_CACHE_AI_LEVEL_ID", Value=9004)]
        ATTR_RS_CACHE_AI_LEVEL_ID = 9004,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_CACHE_GUILD_LEVEL_ID", Value=9005)]
        ATTR_RS_CACHE_GUILD_LEVEL_ID = 9005,
            
        /// <summary>
        /// A second CACHE run at 9101 to 9105 follows a gap after 9005.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_CACHE_GUILD_RANK", Value=9101)]
        ATTR_RS_CACHE_GUILD_RANK = 9101,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_CACHE_GUILD_GEN_SCORE", Value=9102)]
        ATTR_RS_CACHE_GUILD_GEN_SCORE = 9102,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_CACHE_GUILD_NEXT_ATTACK", Value=9103)]
        ATTR_RS_CACHE_GUILD_NEXT_ATTACK = 9103,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_CACHE_GUILD_READY", Value=9104)]
        ATTR_RS_CACHE_GUILD_READY = 9104,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_CACHE_GUILD_SCORE", Value=9105)]
        ATTR_RS_CACHE_GUILD_SCORE = 9105,
            
        /// <summary>
        /// 9111 and 9120 are single entries after the 9101 to 9105 run. 9120 is the highest value
        /// below 9999.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_CACHE_PVE_OFFSET", Value=9111)]
        ATTR_RS_CACHE_PVE_OFFSET = 9111,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_RS_CACHE_ROOM_TIMES", Value=9120)]
        ATTR_RS_CACHE_ROOM_TIMES = 9120,
            
        /// <summary>
        /// 9999 closes the band of every member from 50 up to 9120. No member named as a matching
        /// start exists for it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_PLAYER_BASE_END", Value=9999)]
        ATTR_PLAYER_BASE_END = 9999,
            
        /// <summary>
        /// The config band runs from here at 10000 up to ATTR_CONFIG_END at 100000. The client
        /// codes from 10001 to 11000 fall inside it, so a test of v &gt;= 10000 &amp;&amp; v &lt;=
        /// 100000 also matches the client entries.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_START", Value=10000)]
        ATTR_CONFIG_START = 10000,
            
        /// <summary>
        /// Sits one above ATTR_CONFIG_START, so the client band shares its lower edge with the
        /// config band.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CLIENT_START", Value=10001)]
        ATTR_CLIENT_START = 10001,
            
        /// <summary>
        /// 10101 to 10104 are the only members between the client brackets.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CLIENT_CONTROL_VIEW", Value=10101)]
        ATTR_CLIENT_CONTROL_VIEW = 10101,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CLIENT_CONTROL_SHOW", Value=10102)]
        ATTR_CLIENT_CONTROL_SHOW = 10102,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CLIENT_CONTROL_SHOW_WING", Value=10103)]
        ATTR_CLIENT_CONTROL_SHOW_WING = 10103,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_TIME_LIMITED_GIFT_AUTO_HIDE", Value=10104)]
        ATTR_TIME_LIMITED_GIFT_AUTO_HIDE = 10104,
            
        /// <summary>
        /// Closes the client band at 11000, well below ATTR_CONFIG_END.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CLIENT_END", Value=11000)]
        ATTR_CLIENT_END = 11000,
            
        /// <summary>
        /// These four values, 2000 to 5000, are declared after 11000 but lie numerically between
        /// 1197 and 8000. Enum.GetValues returns members ordered by value, so there they appear in
        /// that lower position.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_OFFSET_HAS_BUY", Value=2000)]
        ATTR_OFFSET_HAS_BUY = 2000,
            
        /// <summary>
        /// The offset entries step by exactly 1000: 2000, 3000, 4000, 5000. No other member lies in
        /// the 2000 to 7999 range.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_OFFSET_BUY_MAX", Value=3000)]
        ATTR_OFFSET_BUY_MAX = 3000,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_OFFSET_ENTER_MAX", Value=4000)]
        ATTR_OFFSET_ENTER_MAX = 4000,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_OFFSET_RECORD_CD", Value=5000)]
        ATTR_OFFSET_RECORD_CD = 5000,
            
        /// <summary>
        /// 20000 to 20019 are contiguous. No member uses 20020 to 20023, and the next value is
        /// 20024.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_RECHARGE", Value=20000)]
        ATTR_CONFIG_RECHARGE = 20000,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_SKILL_TIME", Value=20001)]
        ATTR_CONFIG_SKILL_TIME = 20001,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_MONEY_TIMES", Value=20002)]
        ATTR_CONFIG_MONEY_TIMES = 20002,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_POWER_TIMES", Value=20003)]
        ATTR_CONFIG_POWER_TIMES = 20003,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_ACTIVITY_WIPE", Value=20004)]
        ATTR_CONFIG_ACTIVITY_WIPE = 20004,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_MUTI_WIPE", Value=20005)]
        ATTR_CONFIG_MUTI_WIPE = 20005,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_UPGRADE_STONE", Value=20006)]
        ATTR_CONFIG_UPGRADE_STONE = 20006,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_CONSUM_AUTO_FIGHT", Value=20007)]
        ATTR_CONFIG_CONSUM_AUTO_FIGHT = 20007,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_CONSUME_CLEAR_CD", Value=20008)]
        ATTR_CONFIG_CONSUME_CLEAR_CD = 20008,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_COMPASS_TIMES", Value=20009)]
        ATTR_CONFIG_COMPASS_TIMES = 20009,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_VIP_BOX", Value=20010)]
        ATTR_CONFIG_VIP_BOX = 20010,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_VIP_MALL", Value=20011)]
        ATTR_CONFIG_VIP_MALL = 20011,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_LIMB", Value=20012)]
        ATTR_CONFIG_LIMB = 20012,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_PRAY", Value=20013)]
        ATTR_CONFIG_PRAY = 20013,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_LAYER", Value=20014)]
        ATTR_CONFIG_LAYER = 20014,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_MALL", Value=20015)]
        ATTR_CONFIG_MALL = 20015,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_WINGUP", Value=20016)]
        ATTR_CONFIG_WINGUP = 20016,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_AUTOFIGHT", Value=20017)]
        ATTR_CONFIG_AUTOFIGHT = 20017,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_CREATE_GUILD", Value=20018)]
        ATTR_CONFIG_CREATE_GUILD = 20018,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_FUND", Value=20019)]
        ATTR_CONFIG_FUND = 20019,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_FLOWER_COUNT", Value=20024)]
        ATTR_CONFIG_FLOWER_COUNT = 20024,
            
        /// <summary>
        /// 21001 and 22002 each stand alone in their thousand.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_OFFER_TIMES", Value=21001)]
        ATTR_CONFIG_OFFER_TIMES = 21001,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_PVAI_TIMES", Value=22002)]
        ATTR_CONFIG_PVAI_TIMES = 22002,
            
        /// <summary>
        /// 23000 and 24000 are round thousands, each alone in its thousand.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_POWER_ADD", Value=23000)]
        ATTR_CONFIG_POWER_ADD = 23000,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_ATTRIBUTE_ADD", Value=24000)]
        ATTR_CONFIG_ATTRIBUTE_ADD = 24000,
            
        /// <summary>
        /// Brackets a span of 30999 − 30000 + 1 = 1000 codes. No member is declared inside it, so
        /// any value from that span decodes without a name.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_WING_START", Value=30000)]
        ATTR_CONFIG_WING_START = 30000,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_WING_END", Value=30999)]
        ATTR_CONFIG_WING_END = 30999,
            
        /// <summary>
        /// Brackets 31000 to 31999 the same way, again with no members declared between the two
        /// ends.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_VIP_RECHARGE_START", Value=31000)]
        ATTR_CONFIG_VIP_RECHARGE_START = 31000,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_VIP_RECHARGE_END", Value=31999)]
        ATTR_CONFIG_VIP_RECHARGE_END = 31999,
            
        /// <summary>
        /// 100000 needs three varint bytes, since it lies between 16384 and 2097151. It is the
        /// highest value before the server band.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_CONFIG_END", Value=100000)]
        ATTR_CONFIG_END = 100000,
            
        /// <summary>
        /// At 1000000000 this value needs five varint bytes. It still fits the enum's default int
        /// underlying type, whose maximum is 2147483647.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_SERVER_START", Value=1000000000)]
        ATTR_SERVER_START = 1000000000,
            
        /// <summary>
        /// 1000000001 and 1000000002 are the only members inside the server brackets.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_SERVER_NOTIFY_WBOSS_START", Value=1000000001)]
        ATTR_SERVER_NOTIFY_WBOSS_START = 1000000001,
            
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_SERVER_NOTIFY_WBOSS_RESULT", Value=1000000002)]
        ATTR_SERVER_NOTIFY_WBOSS_RESULT = 1000000002,
            
        /// <summary>
        /// Closes the server band exactly 1000 above ATTR_SERVER_START. It is also the largest
        /// value in the enum.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_SERVER_END", Value=1000001000)]
        ATTR_SERVER_END = 1000001000
    }
    
}

#pragma warning restore CS1591, CS0612, CS3021
