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
    int num;
    // Field 1 = oper_type
    // Field 2 = ret
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {
          // The object is created lazily on the first field seen, whichever it is. NoteObject
          // registers it with the reader for reference tracking, so it must run right after
          // construction and before any nested read.
          if (instance == null) {
            instance = new global::ProtoCmd.NotifyOperGuildClientCmd();
            ProtoReader.NoteObject(instance, reader);
          }
          global::System.Int32 enumval_1;
          // oper_type is read as a raw Int32 and stored with no range check, unlike ret. Any value
          // the server sends is accepted here.
          enumval_1 = reader.ReadInt32();
          instance.oper_type = enumval_1;
          // continue skips the extension-data handling below, so known fields are not also stored
          // as unknown data.
          continue;
        }
        case 2: {
          // This is the same lazy creation as for field 1. Either field may arrive first, or only
          // one of them may arrive.
          if (instance == null) {
            instance = new global::ProtoCmd.NotifyOperGuildClientCmd();
            ProtoReader.NoteObject(instance, reader);
          }
          global::System.Int32 enumval_2;
          enumval_2 = reader.ReadInt32();
          // This maps the wire integer to the ErrorCode member by explicit value, one case per
          // known code. Values are not cast directly, so only listed numbers are accepted.
          // Example: wire 3 gives ERR_GUILD_NOGUILD, and wire 39 has no case, so it throws.
          switch (enumval_2) {
            // Wire 0 maps to ERR_GUILD_SUCCESS. A zero on the wire is therefore an accepted,
            // explicit result code, not an error.
            case 0: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SUCCESS; break;
            case 1: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_UPLEVEL; break;
            case 2: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ANNOUNCE; break;
            case 3: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NOGUILD; break;
            case 4: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_COUNT; break;
            case 5: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MAX; break;
            case 6: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SPACE; break;
            case 7: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_FORBID; break;
            case 8: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_LIMIT; break;
            case 9: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_EXP; break;
            case 10: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_APPLEN; break;
            case 11: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ALREADY; break;
            case 12: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MAXMEMBER; break;
            case 13: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MAXMANAGER; break;
            case 14: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_RANK_NOTENOUGH; break;
            case 15: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NAME_VERIFYING; break;
            case 16: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_DESTROY_WARNING; break;
            case 17: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REFRESH_IN_CD; break;
            case 18: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_EMPTY; break;
            case 19: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MINE_PROTECT_OVER; break;
            case 20: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_UPLIFE_NOT_OPEN; break;
            case 21: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MINE_CAN_NOT_UPLIFT; break;
            case 22: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MINE_UPLIFT_MAX; break;
            case 23: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ZEROKILL; break;
            case 24: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ATTACKEDBYENEMY; break;
            case 25: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_DAMAGE_NOT_ENOUGH; break;
            case 26: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MAXKILL_FIVE; break;
            case 27: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NOT_ENOUGH_DAMAGE; break;
            case 28: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_TOP_HURT; break;
            case 29: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NOT_IN_MINETIME; break;
            case 30: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_DIE_COOL; break;
            case 31: ret = global::ProtoCmd.ErrorCode.ERR_NO_MAIL_ID; break;
            case 32: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MINE_CANNOT_RANK; break;
            case 33: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NOT_ENOUGH_TIME; break;
            case 34: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_NOT_IN_LEVEL_AREA; break;
            case 35: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SKILL_HAS_EXIST; break;
            case 36: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_HAS_NO_LEVEL_2_MEMBER; break;
            case 37: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_UPGRADE_TARGET_NOT_EXIST; break;
            case 38: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SKILL_UPGRADE_TARGET_NOT_MAX_LEVEL; break;
            // There is no case 39. Codes jump from 38 to 40.
            case 40: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_AS_SCORE_NOT_ENOUGH; break;
            case 41: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_PHOTO_NO_TOKEN; break;
            case 42: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_PHOTO_UPLOAD_FAIL; break;
            case 43: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NAME_EXIST; break;
            case 44: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NOT_JOIN_TEXTMATCH; break;
            case 45: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_BLOCK_ORE; break;
            case 46: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_BLOCK_NODE; break;
            case 47: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ZONE_NOT_ENOUGH; break;
            case 48: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SKILL_NOT_OPEN; break;
            case 49: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_STATUE_ADV_AND_LEFT_ZERO; break;
            case 50: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_STATUE_AVDING; break;
            case 51: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_RECALLING; break;
            case 52: ret = global::ProtoCmd.ErrorCode.ERR_MD_ISNOT_FIGHT_TIME; break;
            case 53: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NOT_OCCUPY_ANY_MINE; break;
            case 54: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_LV_NOT_ENOUGH; break;
            case 55: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MINE_IS_FULL; break;
            case 56: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_IN_LAST_MINE; break;
            case 57: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ROLE_INTERVAL_EXIT; break;
            case 58: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_DESTROY_LEVEL_CD; break;
            case 59: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CANT_QUIT; break;
            case 60: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SANCTUARY; break;
            case 61: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_IS_BIND_LINK; break;
            case 62: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_APPROVE_CONDITION_DISACCORD; break;
            case 63: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NAME_RULES_WRONG; break;
            case 64: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NAME_ANNOUNCE_WRONG; break;
            case 65: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NAME_UP_LIMIT; break;
            case 66: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NAME_DOWN_LIMIT; break;
            case 67: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ANNOUNCE_UP_LIMIT; break;
            case 68: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ANNOUNCE_DOWN_LIMIT; break;
            case 69: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_JOIN_LEVEL_UP_LIMIT; break;
            case 70: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_JOIN_LEVEL_DOWN_LIMIT; break;
            case 71: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SEND_APPLY_INTERVAL; break;
            case 72: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_APPLIER_TOO_MANY_APPLY; break;
            case 73: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ACTIVE_SCORE_DISACCORD; break;
            case 74: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MINE_HURT_NOT_ENOUGH; break;
            case 75: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_IS_RECIVE_FACETOFACE; break;
            case 76: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_FACETOFACE_SAVE_FAIL; break;
            case 77: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ALREADY_CALL_SUMMON_MONSTER; break;
            case 78: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CALL_MONSTER_TIME_NOT_ENOUGH; break;
            case 79: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CALL_ONCE_MONSTER_LIMIT; break;
            case 80: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_IN_ZONE_LIMIT; break;
            case 81: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SANCTUARY_DESTROIED; break;
            // There is no case 82. Codes jump from 81 to 83.
            case 83: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ONLINE_MEMBER_LIMIT; break;
            case 84: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GVG_CIRCLE_FAILED; break;
            case 85: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GVG_ORE_NOT_BREAK; break;
            case 86: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GVG_NO_FROZEN_NUM; break;
            case 87: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GVG_TOMB_IS_NOTEXIST; break;
            case 88: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_DISABLE_DELIVER_TRANSFIGURATION; break;
            case 89: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_DISABLE_DELIVER_IN_DEAD; break;
            case 90: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NOT_IN_TIME; break;
            case 91: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_RECALL_CD; break;
            // Codes 92 to 99 are absent. The next accepted value after 91 is 100.
            case 100: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_IS_NUMENOUGH; break;
            case 101: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_TEAMMEMBER_OFFLINE; break;
            case 102: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_IS_INTEAM; break;
            case 103: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_IS_NOT_TEAMMEMBER; break;
            case 104: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GVG_ORE_COUNT; break;
            case 105: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_BANISH_MAXCOUNT; break;
            case 106: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_BANISH_MINLEVEL; break;
            case 107: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NOT_ENOUGH_JOIN_TIME; break;
            // Codes 108 to 129 are absent and throw if received.
            case 130: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_LEN_LIMIT; break;
            case 131: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_VERIFY_FAIL; break;
            case 132: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_QUIZ_KEY_NOT_EXIST; break;
            case 133: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_QUIZ_BIG_CIRCLE_ERROR; break;
            case 134: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_QUIZ_SMALL_CIRCLE_RUNNING_ERROR; break;
            case 135: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_QUIZ_SMALL_CIRCLE_DOING_ERROR; break;
            case 150: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ZONE_HAS_CHALLENGED; break;
            case 151: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ZONE_CHALLENGE_REQ_LIMIT; break;
            case 152: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ZONE_NOT_IN_TIME; break;
            case 153: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ZONE_NOT_ENOUGH_COUNT; break;
            case 154: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ZONE_BUFFER_FULL; break;
            case 155: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ZONE_CHALLENGE_FAIL; break;
            case 156: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_LIST_CANNOT_REFRESH; break;
            case 157: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CHALLENGE_CD; break;
            case 158: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GV_NOT_ONLINE_TIME; break;
            case 159: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GV_HAS_START; break;
            // Codes 160 to 166 are absent, and 171, 179 and 181 to 184 are also unmapped in this
            // region.
            case 167: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_QUIZ_KEYDOOR_CLOSE; break;
            case 168: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_QUIZ_NOT_ORIGINATOR; break;
            case 169: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_QUIZ_UNLOCK_STAGEIDFAIL; break;
            case 170: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_QUIZ_UNLOCK_POINTFAIL; break;
            case 172: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_QUIZ_UNLOCK_PHOTORES; break;
            case 173: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_QUIZ_STARTED; break;
            case 174: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_QUIZ_LOCKDATAFAIL; break;
            case 175: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_QUIZ_SENDFAIL; break;
            case 176: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_QUIZ_CIRCLE_FAIL; break;
            case 177: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_IS_RECIVE_FIGHTGVG_INVITE; break;
            case 178: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_INVITEFIGHTGVG_SAVE_FAIL; break;
            case 180: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GVG_ORE_MAX; break;
            case 185: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SUMMON_JOBMONSTER_ALREADY; break;
            case 190: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ININVITATION_CD; break;
            case 191: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_INVITATION_PLAYER_INING; break;
            case 192: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_INVITATION_GUILD_FULL; break;
            case 193: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_INVITATION_PLAYERLV_LOW; break;
            case 194: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_INVITATION_SEX_NOMATCH; break;
            case 195: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_INVITATION_DEGREE_LOW; break;
            case 196: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_INVITATION_AGE_NOMATCH; break;
            case 197: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_INVITATION_VOICE_NOMATCH; break;
            case 198: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_INSPIRE_REQ_FAIL; break;
            case 199: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_INSPIRE_DB_FAIL; break;
            case 200: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_INSPIRE_COST_FAIL; break;
            case 201: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_INSPIRE_BUF_FAIL; break;
            case 202: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_INSPIRE_CFG_FAIL; break;
            case 203: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_INSPIRE_TODAY_REFLASHED; break;
            case 204: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_INSPIRE_GOLD_NOT_ENOUGH; break;
            case 205: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_INSPIRE_EXTREME_NOT_ENOUGH; break;
            case 206: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_INSPIRE_INSPIRE_FAIL; break;
            // Codes 207 to 210 are absent.
            case 211: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CHAT_CONTENT_INVALID; break;
            case 212: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CHAT_CONTENT_LIMIT; break;
            case 213: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CHAT_SENDER_FORBID; break;
            case 214: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CHAT_RECVER_FORBID; break;
            case 215: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CHAT_COST_FAIL; break;
            case 216: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GIFT_SEND_ERROR; break;
            case 217: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GIFT_RECV_ERROR; break;
            case 218: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CHAT_GIFT_ITEM_NOT_EXIST; break;
            case 219: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CUR_GIFT_NOT_ENOUGH; break;
            case 220: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GIFT_NOT_ENOUGH; break;
            case 221: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GET_CUR_GIFT_ERROR; break;
            case 222: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CHAT_LV_LIMIT; break;
            case 223: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CHAT_SEND_FREQUENT; break;
            case 224: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CHAT_RECV_FREQUENT; break;
            case 225: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GIVED_GIFT_LAST_RANKING; break;
            case 226: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CHAT_ROOM_NUM_LIMIT; break;
            case 240: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WB_ROLE_IS_LOCKED; break;
            case 241: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WB_DISPENSE_MORE_THAN_MAX; break;
            case 242: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WB_GOLBLIN_BE_ATTACK; break;
            case 243: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WB_GOLBLIN_DIED; break;
            case 244: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WB_FULLPOINTS; break;
            case 245: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WB_LIMIT; break;
            // Case 239 comes after 245 but still matches wire value 239. Adding a case anywhere in
            // the switch is fine as long as the number is not already used.
            case 239: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WB_NOTINROOM; break;
            case 246: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WB_GOLBLIN_NULL; break;
            case 247: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WB_ATT_CD; break;
            case 248: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WB_BUFF_DEPTH_COST_FIAL; break;
            case 249: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WB_BUFF_DEPTH_LIMIT; break;
            case 250: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WB_BUFF_DEPTH_NOT_ENOUCH_SCORE; break;
            case 251: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WB_MUST_BATTLE_FIRST; break;
            case 252: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WB_BIG_ENOUGH; break;
            case 253: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REDBATTLE_CANT_EXIT; break;
            case 254: ret = global::ProtoCmd.ErrorCode.ERR_NOT_HELPER; break;
            case 255: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_DONATE_SILVER_LIMIT; break;
            case 256: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_DONATE_GOLD_LIMIT; break;
            case 257: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_DISMISS_FAIL; break;
            case 258: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NAME_ILLEGAL; break;
            case 259: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ALLIANCE_SAME_GUILD; break;
            case 260: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ALLIANCE_ALREADY_SEND; break;
            case 261: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ALLIANCE_ALREADY_EXIST; break;
            case 262: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ALLIANCE_NOT_EXIST; break;
            case 263: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ALLIANCE_FULL_MEMBER; break;
            case 264: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_5V5_IN_GVG_IS_CHALLENGING; break;
            case 265: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_5V5_IN_COOL; break;
            case 266: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_5V5_WILL_START; break;
            case 267: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_5V5_NOT_START; break;
            case 280: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SUMMON_INSCRIPTION_REACH_REFRESH_LIMIT; break;
            case 281: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SUMMON_INSCRIPTION_OPERATE_TOO_FREQUENT; break;
            case 282: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SUMMON_INSCRIPTION_REACH_PASS_LIMIT; break;
            case 283: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SUMMON_INSCRIPTION_NOT_ENOGH_HISTORY_OPER_RECORD; break;
            // Codes 268 to 279 and 284 to 299 are absent.
            case 300: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_KICK_FAIL; break;
            case 301: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_HAVE_SALE_YOUR_CARD; break;
            case 302: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_QUIT_FAIL; break;
            case 303: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_STATUS_NOT_ADV; break;
            case 304: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_HAS_FIND_KILLER; break;
            case 305: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_HAS_NOT_TASK; break;
            // Codes 306 to 339 are absent.
            case 340: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WB_BATTLEROOM_ID_ERROR; break;
            case 341: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WB_BUFF_DEPTH_VALUE_ERROR; break;
            case 342: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WB_BUFF_CHANGE; break;
            case 343: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WB_ADD_BUFF_DEPTH_ERROR; break;
            case 344: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WB_NOT_IN_FIGHT; break;
            case 361: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MORALE_RANK_ERROR; break;
            case 362: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MORALE_COST_ERROR; break;
            case 363: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MORALE_CONFIG_ERROR; break;
            case 364: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MORALE_ROLE_FULL; break;
            case 365: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MORALE_GUILD_FULL; break;
            case 366: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MORALE_LOG_ERROR; break;
            case 367: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MORALE_AUTO_UPDATE_ERROR; break;
            case 368: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MORALE_TIME_LIMIT; break;
            case 369: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MORALE_CD; break;
            // Codes 345 to 360 and 370 to 419 are absent.
            case 420: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_VOTE_ERROR; break;
            case 421: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_VOTE_HAD_VOTED; break;
            case 422: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NAME_ILLEGAL_FOR_NOTICE; break;
            case 423: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SUMMON_INSCRIPTION_SECRET_BOSS_EXIST; break;
            // Codes 424 to 439 are absent.
            case 440: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ACTIVITY_NOT_OPEN; break;
            case 441: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_LEVEL_LIMIT; break;
            case 442: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NERO_PROTECT; break;
            case 443: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_TIME_LIMIT; break;
            case 444: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_DAILY_ORE_MAX; break;
            case 445: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MONSTER_NOT_DEAD; break;
            case 446: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MONSTER_NOT_EXIST; break;
            case 447: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_AUCTION_END; break;
            case 448: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_AUCTION_START; break;
            case 449: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_AUCTION_NOT_DISTRI_ORE; break;
            case 450: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_AUCTION_PRICE_NOT_LEGAL; break;
            case 451: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_AUCTION_FULL_VOTE; break;
            case 452: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_AUCTION_PRE_END; break;
            case 453: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_AUCTION_NOT_WIN; break;
            case 454: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_AUCTION_RESOURCE_NOT_ENOUGH; break;
            case 455: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_DAILY_ORE_LIMIT; break;
            case 456: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_LEAGUE_AFTER_WIN; break;
            case 457: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_LEAGUE_HAS_END; break;
            case 458: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_LEAGUE_HAS_SET; break;
            case 459: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_LEAGUE_ACTIVE_FAIL; break;
            case 460: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_LEAGUE_NOT_START; break;
            case 461: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_LEAGUE_HAS_START; break;
            case 462: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_LEAGUE_CONFIGED; break;
            case 463: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_LEAGUE_JOBNUM_LACK; break;
            case 464: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_COLLECTION_NAME_EXIST; break;
            case 465: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_COLLECTION_NAME_ILLEGAL; break;
            case 466: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_COLLECTION_ANNOUNCE_ILLEGAL; break;
            case 467: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_COLLECTION_ICON_ILLEGAL; break;
            case 468: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_COLLECTION_TEAM_ILLEGAL; break;
            case 469: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_COLLECTION_CAREER_ILLEGAL; break;
            case 470: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_LEAGUE_GVG_ORE_LT_EXIST; break;
            case 471: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_AUCTIONPRICE_INCREASE_FAILED; break;
            case 472: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_COLLECTION_DB_ADD_FAIL; break;
            case 473: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_COLLECTION_DB_UPDATE_FAIL; break;
            case 474: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_COLLECTION_ADD_FAIL; break;
            case 475: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_COLLECTION_REMOVE_FAIL; break;
            case 476: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_COLLECTION_MODE_ILLEGAL; break;
            // Codes 477 to 499 are absent.
            case 500: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_ERROR; break;
            case 501: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_ACUUPYRES_MANY; break;
            case 502: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_RETMONEY_NOT; break;
            case 503: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_OCCUPY_STATE; break;
            case 504: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_BATTLE_ROOMID; break;
            case 505: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_HISTORY_ERROR; break;
            case 506: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_BATTLE_TIME_ERROR; break;
            case 507: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_ORE_MAX; break;
            case 508: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_MEMBERCOUNT; break;
            case 509: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_DAILYDONATE; break;
            case 510: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_TODAY_BUGBUY_BUFF; break;
            case 511: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_BUFF_DEPTH_ENOUGH; break;
            case 512: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_LEV_NOT_ENOUGH; break;
            case 513: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_TIME_ERROR; break;
            case 514: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_ACTIVE_SCORE; break;
            case 515: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_EXP_FULL; break;
            case 516: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_EXP_ZERO; break;
            case 517: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_OCCUPIED_ORE; break;
            case 518: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_SELFMOVING; break;
            case 519: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_PREPROTECT; break;
            case 520: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_NO_INBATTLE; break;
            case 521: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_HAS_RETURNMOEY; break;
            case 522: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_HAS_BATTLE; break;
            case 523: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_TASKNODE; break;
            case 524: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_NOT_RETURN_MONEY; break;
            case 525: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_HAS_SETMONEY; break;
            case 526: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_TEXT_SIZE; break;
            case 527: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_DONATE_EXP_NO; break;
            case 528: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_MORALE_EXP_NO; break;
            case 529: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_SUM_MONEY_LIMIT; break;
            case 530: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_SILVER_NOT_ENOUGH; break;
            case 531: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_TEXT_LIMIT; break;
            case 532: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_MINE_INNODE; break;
            case 533: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_NODE_OWNTEAM; break;
            case 534: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_MINE_IN_MONSTERWAVE; break;
            case 535: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_MINE_IN_OTHERWAVE; break;
            case 536: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_MINE_IN_CHALLENGE; break;
            case 537: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_MINE_IN_QUARTERWAIT; break;
            case 538: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_MINE_IN_MONSTER; break;
            case 539: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_MINE_IN_QUARTER; break;
            case 540: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_GROUP_EXIST; break;
            case 541: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_BEATTACKED_ORE; break;
            case 542: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_MUST_CLOSE_REBIRTH; break;
            case 543: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_NEWMINE_INNODE; break;
            case 544: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_SAME_ORE_INBATTLE; break;
            case 545: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_MINE_NOT_LINKED; break;
            case 546: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_OWNERTEAM_BEATTACKED; break;
            case 547: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_MAX; break;
            case 548: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_MIN; break;
            case 549: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_LEV_ADJU; break;
            case 550: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_HAWKER_EXIST; break;
            case 551: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_NODE_HAS_TEAM; break;
            case 552: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_WAR_DEPARTURE; break;
            case 553: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_BATTLE_DEPARTURE; break;
            case 554: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REBLINK_NO_NOT_COMPLETE_TEAM; break;
            // Codes 555 to 559 are absent.
            case 560: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR2_NOT_LEADER; break;
            case 561: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR2_NOT_STAGE; break;
            case 562: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR2_ONE_DAY_ONLY; break;
            case 563: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR2_ENABLE_CALL_THIS_DAY; break;
            case 564: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR2_ENABLE_SIGN_ALREADY; break;
            case 565: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR2_ENABLE_SIGN_NOT_THIS_DAY; break;
            case 566: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR2_NOT_NEED_SIGN; break;
            case 567: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR2_NOT_SIGN; break;
            case 568: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR2_NOT_START; break;
            // Codes 569 to 599 are absent.
            case 600: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ANNOUNCE_ILLEGAL; break;
            case 601: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_HAVE_IN_CHANNEL; break;
            case 602: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_LOCK_XBT; break;
            case 603: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_UNLOCK_XBT; break;
            case 604: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_UNLOCK; break;
            case 605: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_IS_LOCK; break;
            case 606: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_HAS_RELEASED; break;
            case 607: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_RELEASED; break;
            case 608: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_CALLED_SERVER; break;
            case 609: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_CALLING; break;
            case 610: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_NOT_READY; break;
            case 611: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_ERROR_TEAM_NUM; break;
            case 612: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_NOT_HOST; break;
            case 613: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_ERROR_APP_ID; break;
            case 614: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_ERROR_FLUENCY; break;
            case 615: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_RECALL_CD; break;
            case 618: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_NOT_IN_ROOM; break;
            case 619: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_JUST_PCCLIENT_LOG_IN; break;
            // Case 616 sits after 619. Order does not matter, and 617 has no case, so it throws.
            case 616: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_MONSTER_NOT_ENOUGH; break;
            case 620: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_PCCLIENT_ACTION_JUST_FOR_MOBILE; break;
            case 621: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_MONSTER_COUNT_LIMIT; break;
            case 622: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_BUFF_DEPTH_LESS_MAX; break;
            case 623: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_MISSION_FINISHED; break;
            case 624: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_MONSTER_ATTACK_FORCE; break;
            case 625: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_ROOM_NOT_EXIST; break;
            case 626: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_RECALL_NOT_CONNECT; break;
            case 627: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_CAN_NOT_RECALL; break;
            case 630: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_MISC_LIST_ERROR; break;
            case 631: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_MISC_LIST_FULL; break;
            case 632: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_MISC_ITEM_NOT_EXISTS; break;
            case 633: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_EXCHANGE_ITEM_COST_FAILED; break;
            case 634: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_EXECHANGE_ITEM_NOT_PUT_IN; break;
            case 635: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_WEEKLY_LIMIT; break;
            case 636: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_MATERIAL_NUM; break;
            case 637: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_DAILY_LIMIT; break;
            case 638: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_PROGRESSING_MID_DATA; break;
            case 639: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_IN_ROLL_DICE_PROGRESS; break;
            case 640: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_IN_ROOM; break;
            case 641: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_MATCH_RECORD_NOT_EXISTS; break;
            case 642: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_XBT_IN_ENTER_ROOM_CD; break;
            // Codes 643 to 649 are absent, as are 617, 628 and 629 above.
            case 650: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MONAY_RECORD_NOT_ENOUGH; break;
            case 651: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MONAY_BEYOND_COUNT; break;
            case 652: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_LOVE_BEYOND_COUNT; break;
            case 653: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MONAY_NOT_ENOUGH; break;
            case 654: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MONEY_DIS_NOT_LIVE; break;
            case 655: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MODIF_REQUIRE_BANED; break;
            case 656: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_VOTE_MODIF_SCORE_SATISFIED; break;
            case 657: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_VOTE_MODIF_OUT_OF_COUNT; break;
            case 658: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_VOTE_MODIF_TIME_YET; break;
            case 659: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_VOTE_MODIF_LEVEL_TOO_LOW; break;
            // Codes 660 to 669, 676 to 679 and 682 to 689 are absent.
            case 670: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GOURMET_GUAL_SCORE_NOT_EXIST; break;
            case 671: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GOURMET_DISH_LEVEL_CALL_SEALED; break;
            case 672: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GOURMET_ACTIVE_ALREADY_DONE; break;
            case 673: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GOURMET_DISH_LEVEL_NOT_DONE; break;
            case 674: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GOURMET_ALREADY_DONE_TODAY; break;
            case 675: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GOURMET_CURR_ACT_NOT_FINISHED; break;
            case 680: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GOURMET_DISH_ACT_CALL_LIMIT; break;
            case 681: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GOURMET_ACT_CALL_ITEM_NUM_NOT_ENOUGH; break;
            case 690: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_HALLOWEEN_HEALTH_POINT_NOT_ENOUGH; break;
            case 691: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_HALLOWEEN_SKILL_CUBIC_POINT_NOT_ENOUGH; break;
            case 692: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_HALLOWEEN_KILL_MONSTER_NOT_ENOUGH; break;
            case 693: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_HALLOWEEN_ROLE_ALREADY_SIGNUP; break;
            case 694: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_HALLOWEEN_CANNOT_SETDISTRIBUTION; break;
            case 695: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_HALLOWEEN_STARTED; break;
            case 696: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_HALLOWEEN_NOT_START_OR_FINISH; break;
            case 697: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_HALLOWEEN_TIME_NOT_FIT; break;
            case 698: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_HALLOWEEN_ORDER_DISTRIBUTION_MISS_CONFIG; break;
            case 699: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_HALLOWEEN_FOUR_STAGE_INDEX_ERROR; break;
            case 700: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_HALLOWEEN_FOUR_STAGE_NOT_DONE; break;
            case 701: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_HALLOWEEN_ROOM_FULL; break;
            case 702: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_HALLOWEEN_OP_FREQUENT; break;
            case 703: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_HALLOWEEN_EQUIP_INDEX_NOT_FIT; break;
            case 704: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_HALLOWEEN_HAVE_CANCELLED; break;
            case 705: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_HALLOWEEN_DELIVER_ROOM_FULL; break;
            case 706: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_HALLOWEEN_CD_NOT_OVER; break;
            case 707: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_HALLOWEEN_NO_GROUP_ID; break;
            // Codes 708 to 729 are absent.
            case 730: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_TOPARENA_NOT_OPEN; break;
            case 731: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_TOPARENA_STREAK_WIN_TIGGERED; break;
            case 732: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_TOPARENA_CANNOT_UPGRADE_SKILL; break;
            case 733: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_TOPARENA_NO_QUALIFICATIONS; break;
            case 734: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_TOPARENA_IN_PROGRESS; break;
            case 735: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_BACKEND_NODES_NO_EXIST; break;
            case 736: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SKILLS_BEING_UNLOCKED; break;
            case 737: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SKILL_COMING; break;
            case 738: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_STEP_GOTTEN; break;
            case 739: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NOT_IN_CHALLENGE_TIME; break;
            case 740: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SKILL_ALREADY_USED; break;
            case 741: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_STEP_NUM_NOT_ENOUGH; break;
            case 742: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NO_TEAM_COSTPHRASE_FAILED; break;
            case 743: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_FRIENDSHIPMAP_NOT_OPEN; break;
            case 744: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_COOLER_NODE_HAS_TEAM; break;
            case 745: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_BOARD_CANNOT_UNLOCK; break;
            case 746: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_BOARD_NODE_HAS_TEAM; break;
            case 747: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SKILL_IS_DAMAGE; break;
            // Codes 748 to 759 are absent.
            case 760: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_OWNER_ERR_GUILD; break;
            case 761: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_OWNER_ERR_CD; break;
            case 762: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_OWNER_ERR_STATE; break;
            case 763: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_OWNER_MEMBER_NOT_EXIST; break;
            case 764: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_OWNER_CUR_NOT_OWNER; break;
            case 765: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_OWNER_MEMBER_OFFLINE; break;
            // Codes 766 to 799 are absent.
            case 800: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_CREATE_ARTIFACT_LINK_FAIL; break;
            case 801: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_ARTIFACT_NEED_DESTORYED; break;
            case 802: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_ARTIFACT_LINK_NUM_EXCEED; break;
            case 803: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_NO_TOKEN; break;
            case 804: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_UPLOAD_FAIL; break;
            case 805: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_UPLOAD_ASTROLABE_EXIST; break;
            case 806: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_UPLOAD_ARTIFACT_EXIST; break;
            case 807: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_NOT_ENOUGH_SCORE; break;
            case 808: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_LINK_NODE_NOT_EXIST; break;
            case 809: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_LINK_NODE_ALL_LOCKED; break;
            case 810: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_TREE_NOT_EXIST; break;
            case 811: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_NEW_TREE_NOT_OPEN; break;
            case 812: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_UPLOAD_GRAPH_EXIST; break;
            case 813: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_UPLOAD_CONNECT_EXIST; break;
            case 814: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_UPLOAD_VSPECIA_EXIST; break;
            case 815: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_UPLOAD_DELTA_EXIST; break;
            case 816: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_UPLOAD_AREA_EXIST; break;
            // Codes 817 to 819, 822 to 829, 831 to 834, 839, 848 to 859 and 866 to 879 are absent.
            case 820: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_INVITE_BE_INVITED_GUILD_FULL; break;
            case 821: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_INVITE_BE_INVITED_TOPLIMIT; break;
            case 830: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_QUIZ_IS_ORIGINATOR; break;
            case 835: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_MEMBEROUT_INNER; break;
            case 836: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_UPLOAD_MATERIAL_EXIST; break;
            case 837: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_UPLOAD_SECONDTASK_EXIST; break;
            case 838: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_UPLOAD_STORY_EXIST; break;
            case 840: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_SPECIAL_FULL; break;
            case 841: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_IS_FREEZEN; break;
            case 842: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_IS_NOT_FREEZEN; break;
            case 843: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_IS_NOT_IN_TIME; break;
            case 844: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_STORY_HAS_FINISHED; break;
            case 845: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_ASTROLABE_HAS_ADD; break;
            case 846: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_ASTROLABE_NOT_EXIST; break;
            case 847: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_ASTROLABE_CRICLE_ERROR; break;
            case 860: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_GROW_DIRECTION_NOT_SELECT; break;
            case 861: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_UPDATE_DIRECTION_REQUEST; break;
            case 865: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_GROW_EXITED; break;
            // Case 865 comes before 862 to 864. All five values from 861 to 865 are covered.
            case 862: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_DIRECT_HAS_SELECT; break;
            case 863: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_TASK_GRAPH_LOCK; break;
            case 864: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_GRAW_SELECT_NOTSELFGRAPH; break;
            case 880: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_GRAPH_IS_LOCK; break;
            case 881: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_GRAPH_IS_UNLOCK; break;
            case 882: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_LINK_FORCE_NOT_ENOUGH; break;
            case 883: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ARENSENIC_MEMBER_MINE_OVER_LIMIT; break;
            // Codes 884 to 899 are absent.
            case 900: ret = global::ProtoCmd.ErrorCode.ERR_DISH_INDEX_NOT_CONNECT; break;
            case 901: ret = global::ProtoCmd.ErrorCode.ERR_DISH_WAIT_CALL; break;
            case 902: ret = global::ProtoCmd.ErrorCode.ERR_DISH_NOT_FINISH_GROUP; break;
            case 903: ret = global::ProtoCmd.ErrorCode.ERR_DISH_SET_ERROR; break;
            case 904: ret = global::ProtoCmd.ErrorCode.ERR_FINISH_WEEK_FEAST; break;
            case 905: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_DINNER_NOT_START; break;
            case 906: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_DINNER_HAS_CONNECTED; break;
            case 907: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_DINNER_ALREADY_ON; break;
            // Codes 908 and 909 are absent, and 921 is absent below.
            case 910: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GARDEN_GRID_EXIST; break;
            case 911: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GARDEN_GRID_NOT_EXIT; break;
            case 912: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GARDEN_HERB_STILL_EMPTY; break;
            case 913: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GARDEN_HERB_IS_ALREADY_GROWING; break;
            case 914: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GARDEN_GRID_HERB_ID_NOT_EXIT; break;
            case 915: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GARDEN_HERB_TYPE_NOT_EXIT; break;
            case 916: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GARDEN_GRID_FULL; break;
            case 917: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GARDEN_GUILD_INDEX_NOT_OPEN; break;
            case 918: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GARDEN_FIELD_FULL; break;
            case 919: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GARDEN_IS_COOLDOWN_TIME; break;
            case 920: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_HERB_HAS_HARVEST; break;
            case 922: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GARDEN_IS_OCCUPIED; break;
            case 923: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GARDEN_NOT_OCCUPIED; break;
            case 924: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GARDEN_NOT_EXIST; break;
            case 925: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GARDEN_NOT_TIRED; break;
            // The value is 51003, not a 900-range number, even though it sits among them. A switch
            // matches by value, so where a case sits changes nothing. Each number may appear only
            // once, or the switch does not compile.
            case 51003: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WISH_TONG_BIAO_NOT_ENOUGH; break;
            // Codes 926 to 929 are absent.
            case 930: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_REDBAG_HAS_CREATED; break;
            case 931: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GET_INFO_FAIL; break;
            case 932: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MONEY_NOT_ENOUGH; break;
            // Codes 933 to 939 are absent.
            case 940: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_OLD_BACK_INVITE_MORE_THAN_ONE_LEVEL; break;
            case 941: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_OLD_BACK_INVITE_INVITED_SEX_NOMATCH; break;
            case 942: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_OLD_BACK_INVITE_INVITED_VOICE_NOMATCH; break;
            case 943: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_OLD_BACK_INVITE_DEGREE_LOW; break;
            case 944: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_OLD_BACK_INVITE_AGE_NOMATCH; break;
            case 945: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_OLD_BACK_INVITE_INVALIDED_CODE; break;
            case 946: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_OLD_BACK_INVITE_ALREADY_JUST_INING; break;
            case 947: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_OLD_BACK_INVITE_OLD_BACK_REFUSED; break;
            case 948: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_OLD_BACK_INVITE_OLD_BACK_REACH_MAX; break;
            case 949: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_OLD_BACK_INVITE_GUILD_REACH_MAX; break;
            case 950: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_OLD_BACK_INVITE_SIGNED_DJ_PLAYER; break;
            case 951: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_OLD_BACK_INVITE_TOO_LONG_TIME; break;
            case 952: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_OLD_BACK_INVITE_INSPIRE_NOMATCH; break;
            // Codes 953 to 959 are absent.
            case 960: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CONTRIBUTION_STORE_NEW_DESIGN_HAS_CREATE; break;
            case 961: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CONTRIBUTION_STORE_NEW_DESIGN_NOT_CREATE; break;
            case 962: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CONTRIBUTION_STORE_NEW_DESIGN_MAKE_SALE; break;
            case 963: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CONTRIBUTION_STORE_NEW_DESIGN_OWN_CLAIM; break;
            case 964: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CONTRIBUTION_STORE_NEW_DESIGN_ALREADY_BUY; break;
            case 965: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CONTRIBUTION_STORE_NEW_DESIGN_GONE; break;
            case 966: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CONTRIBUTION_STORE_NEW_DESIGN_RE_SALE; break;
            // Codes 967 to 979 and 984 to 989 are absent.
            case 980: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_VICE_CHAIRMAN_NUM_LIMIT; break;
            case 981: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_VICE_CHAIRMAN_ASSIGN_HIMSELF; break;
            case 982: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_VICE_CHAIRMAN_ASSIGN_SELF; break;
            case 983: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_VICE_CHAIRMAN_ASSIGN_OWNER; break;
            case 990: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NOT_ALLOW_SIGN_IN; break;
            case 991: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ALREADY_SIGN_IN; break;
            // Codes 992 to 999 and 1002 to 1010 are absent.
            case 1000: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_OLD_BACK_NOT_OPEN; break;
            case 1001: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_OLD_BACK_MIN_DEGREE; break;
            case 1011: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SIGNON_REWARD_ERR; break;
            case 1012: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SIGNON_NOT_RIGHT_TIME; break;
            case 1013: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SIGNON_HAS_ALREADY_SELECT_REWARD; break;
            case 1014: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SIGNON_REWARD_HAS_BEEN_GOT; break;
            // Codes 1015 to 1019 are absent.
            case 1020: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_RECRUIT_UPLOAD_QRCODE_ERROR; break;
            case 1021: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_RECRUIT_TIME_NOT_FIT; break;
            case 1022: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_RECRUIT_BIPPO_ILLAGAL; break;
            case 1023: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_RECRUIT_HAS_NOT_RECORD; break;
            case 1024: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_RECRUIT_ADD_BIPPO_CONFIG_ERROR; break;
            case 1025: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_RECRUIT_ADD_BIPPO_FREQUENT; break;
            case 1026: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_RECRUIT_ADD_BIPPO_NOT_RIGHT_TIME; break;
            case 1027: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_RECRUIT_UPLOAD_QRCODE_MAX; break;
            case 1028: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_RECRUIT_UPLOAD_FAILED; break;
            case 1029: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_RECRUIT_BIPPO_LEN_ERROR; break;
            case 1030: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_RECRUIT_REGION_ILLEGAL; break;
            case 1031: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ACHIEVE_IS_FINISH; break;
            case 1032: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ACHIEVE_IS_GET_REWORD; break;
            case 1033: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ACHIEVE_IS_LOCKED; break;
            case 1034: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ACHIEVE_IS_POINT_ENOUGH; break;
            case 1035: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ACHIEVE_IS_COUNT_ENOUGH; break;
            case 1036: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ACHIEVE_NOT_EXIST; break;
            case 1037: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ACTIVITY_CALENDER_NOT_OPEN; break;
            case 1038: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ACTIVITY_ID_REPEAT; break;
            case 1039: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ACTIVITY_POINT_NOT_ENOUGH; break;
            case 1040: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ACTIVITY_ID_REPEAT_CONFLICT; break;
            case 1041: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ACTIVITY_ID_DATA_LINE_CONFLICT; break;
            case 1042: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ACTIVITY_ID_DATA_LINE_ERROR; break;
            case 1043: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ACTIVITY_GET_RES_FAIL; break;
            case 1044: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ACHIEVE_CULITATED; break;
            case 1045: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ACTIVITY_IS_BEGIN_NOT_QUIT; break;
            case 1046: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ACHIEVE_HAS_FINISH; break;
            case 1047: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ACHIEVE_HAS_VOTE_OTHER; break;
            case 1048: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ACHIEVE_HAS_VOTE_SELF; break;
            case 1049: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ACHIEVE_VOTE_OTHER_UNDERWAY; break;
            case 1050: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ACHIEVE_VOTE_NOT_WIN; break;
            // The value is 7785, outside the 1000-range block around it. It maps to a member
            // without the ERR_ prefix. Both points are taken as they stand from the enum.
            case 7785: ret = global::ProtoCmd.ErrorCode.GUILD_DUPLICATE_RECRUIT_STATEMENT; break;
            // Codes 1051 to 1100 are absent.
            case 1101: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CONVENTION_CARD_VOTED; break;
            case 1102: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CONVENTION_NOT_OPEN_TIME; break;
            case 1103: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CONVENTION_ALREADY_DISPERTED; break;
            case 1104: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CONVENTION_CAN_NOT_DISPERT; break;
            case 1105: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_CONVENTION_MEMBER_ONLINE; break;
            // Codes 1106 to 1200, 1203 and 1204 are absent.
            case 1201: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SUMMON_DARK_MONTHLY_NOT_OPEN; break;
            case 1202: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SUMMON_DARK_SYNC_ACTIVE_FAIL; break;
            case 1205: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_SUMMON_DARK_PREV_ERR_NOT_EXIST; break;
            // Codes 1206 to 1300 and 1303 to 1320 are absent.
            case 1301: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GIFT_MULTIPLE_EXIST; break;
            case 1302: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_TORCH_RANK_NO_DATA; break;
            case 1321: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_BUILD_GIFT_MORALE_NOT_ENOUGH; break;
            // Codes 1322 to 1330 and 1340 are absent.
            case 1331: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_EXCITING_PAST_WEEK_WINNERS; break;
            case 1332: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_EXCITING_NOT_IN_TIME; break;
            case 1333: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_EXCITING_INVALID_OWNER; break;
            case 1334: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_EXCITING_NOT_IN_GUILD; break;
            case 1335: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_EXCITING_BUFF_INVALID; break;
            case 1336: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_EXCITING_BUFF_NOT_USING; break;
            case 1337: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_EXCITING_INTEGRAL_LIMIT; break;
            case 1338: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_EXCITING_GUESS_CHANCE_FULL; break;
            case 1339: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_EXCITING_SAME_TEAM_ID; break;
            case 1341: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_EXCITING_STAGEUP_TOP_LIMIT; break;
            case 1342: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_EXCITING_BUFF_LV_TOP_LIMIT; break;
            case 1343: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_EXCITING_GUESS_ALREADY_EXIST; break;
            case 1344: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_EXCITING_GUESS_NOT_EXIST; break;
            // Codes 1345 to 1349 and 1354 to 1359 are absent.
            case 1350: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GETGIFT_TREE_NOT_EXIST; break;
            case 1351: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GETGIFT_ROLE_LV_LIMIT; break;
            case 1352: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GETGIFT_ALREADY_RECEIVE; break;
            case 1353: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_GETGIFT_LV_NOT_ENOUGH; break;
            case 1360: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ROB_PERIOD_ERROR; break;
            case 1361: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ROB_TYPE_ERROR; break;
            case 1362: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ROB_HARVEST_ERROR; break;
            case 1363: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ROB_DAILY_MAX_RECORD; break;
            case 1364: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ROB_ONEMEMBER_MAX; break;
            case 1365: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ROB_NOT_TAKEN; break;
            case 1366: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ROB_NOT_MEMBER; break;
            case 1367: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_ROB_LEVEL_LIMIT; break;
            // Codes 1368, 1369 and 1379 are absent.
            case 1370: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WEDDING_COND_NO_COUPLE; break;
            case 1371: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WEDDING_COND_COUPLE_CONFIG_ERROR; break;
            case 1372: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WEDDING_COND_WEAL_ERROR; break;
            case 1373: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WEDDING_COND_SAME_SEX; break;
            case 1374: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WEDDING_COND_LOVER_LV_ERROR; break;
            case 1375: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WEDDING_COND_LACK_ITEM; break;
            case 1376: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WEDDING_COND_CONFIG_ERROR; break;
            case 1377: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WEDDING_EXPIRECD; break;
            case 1378: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WEDDING_COUPLESILVER_NOT_ENOUGH; break;
            case 1380: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WEDDING_APPLY_EXIT_ERROR; break;
            case 1381: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WEDDING_DO_NOT_OPEN; break;
            case 1382: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WEDDING_HALL_PERM_ERROR; break;
            case 1383: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WEDDING_HALL_NO_EXIT; break;
            case 1384: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WEDDING_CEREMONY_ALREADY_FINISHED; break;
            case 1385: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WEDDING_NOT_IN_CONSTRUCTION; break;
            case 1386: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WEDDING_NOT_IN_CEREMONY; break;
            case 1387: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WEDDING_NOT_IN_BANQUET; break;
            case 1388: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WEDDING_ALREADY_TAKE_REWARD; break;
            case 1389: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_DONATION_RECORD_NOT_ENOUGH; break;
            case 1390: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_TAKE_DONATION_FOR_SELF; break;
            case 1391: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_DONATION_OVER_TIMES; break;
            case 1392: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_TAKE_DONATION_WRONG_TAG; break;
            case 1393: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_TAKE_DONATION_FOR_LIST; break;
            case 1394: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_TAKE_DONATION_REMIANTIME_ERROR; break;
            // Codes 1395 to 1399 and 1403 to 1409 are absent.
            case 1400: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WEDDING_KEEPSAKE_NOTENOUGH; break;
            case 1401: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WEDDING_KEEPSAKE_CD; break;
            case 1402: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WEDDING_HALL_COND_ERROR; break;
            case 1410: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WEDDING_VOW_WRONG_STEP; break;
            case 1411: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_WEDDING_VOW_COST_FAILED; break;
            // Only single codes are mapped between 1412 and 1569: 1450, 1471, 1500, 1551 and 1561
            // to 1563.
            case 1450: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_NO_CARD; break;
            case 1471: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_COMMON_INFO_NEEDING; break;
            case 1500: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_HAS_DRAGON; break;
            case 1551: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MISC_VOTE_CD; break;
            case 1561: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_TOP_EXPLORATION_NOT_OPEN; break;
            case 1562: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_TOP_EXPLORATION_DONATE_EXCEED; break;
            case 1563: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_TOP_EXPLORATION_HELP_STATUS_ERR; break;
            case 1570: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_BANQUET_ID_NOT_SET; break;
            case 1571: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_BANQUET_WRONG_DATE; break;
            case 1572: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_BANQUET_COMMIT_WRONG_INGREDIENT; break;
            case 1573: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_BANQUET_COMMIT_WRONG_REQUIRED; break;
            case 1574: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_BANQUET_COMMIT_LIMIT; break;
            case 1575: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_BANQUET_COOK_INGREDIEN_ERR; break;
            case 1576: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_BANQUET_COOK_PROGRESS_LIMIT; break;
            case 1577: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_BANQUET_COOK_ING; break;
            case 1578: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_BANQUET_COOK_ING_REACH_MAX; break;
            case 1579: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_BANQUET_COOK_ING_ENOUGH; break;
            case 1580: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_BANQUET_REQ_ERROR_NOT_ARGUMENT; break;
            case 1581: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_BANQUET_PROGRESS_NOT_ENOUGH; break;
            case 1582: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_BANQUET_PACKAGE_POS_NOT_MATCH; break;
            case 1583: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_BANQUET_INGREDIENT_NOT_MATCH; break;
            case 1584: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_BANQUET_PACKAGE_LOCATION; break;
            case 1585: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MALL_GOODS_LIMIT; break;
            case 1586: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MALL_ITEM_ID_NOT_EXIST; break;
            case 1587: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MALL_FAILED_TO_SAVE_DB; break;
            case 1588: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_MALL_EMPTY_DB_ROW; break;
            // 1589 is the highest value in this range. Apart from 7785 and 51003, any larger code
            // throws.
            case 1589: ret = global::ProtoCmd.ErrorCode.ERR_GUILD_LOTTERY_NEED_RECORD; break;
            // Any wire value without a case above lands here, including the gaps in the ranges
            // (39, 82, 92 to 99 and others). ThrowEnumException raises an exception, so decoding
            // stops and the partly filled instance is never returned. A new server code therefore
            // fails the whole message until a matching case and enum member are added.
            default: reader.ThrowEnumException(typeof(global::ProtoCmd.ErrorCode), enumval_2); break;
          }
          // This runs only after a successful mapping, so instance.ret is never set to an unmapped
          // value. If field 2 appears more than once, the last occurrence wins.
          instance.ret = ret;
          continue;
        }
      }
      // Only field numbers other than 1 and 2 reach this point, because both known cases end in
      // continue. The instance must exist before AppendExtensionData, since the unknown field's
      // raw bytes are stored on that object.
      if (instance == null) {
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
      ProtoReader.NoteObject(instance, reader);
    }
    // The returned object is either the caller's instance, now filled, or the one created above.
    // Both fields keep their defaults if they were absent from the message.
    return instance;
  }
}
