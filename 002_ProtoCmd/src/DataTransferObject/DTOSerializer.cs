namespace DataTransferObject {
  public sealed partial class DTOSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads one LearnSkillClientCmd from the protobuf stream, field by field, until the reader
    /// reports no more headers. If a non-null instance is passed in, fields found in the stream
    /// overwrite its values and fields absent from the stream keep theirs, so this merges as well
    /// as creates. Field 1 is skill_id, 2 is cost_type, 3 is break_keang, 4 is ret and 5 is
    /// remain_time. Any other field number goes to extension data. A cost type or result code
    /// outside the mapped values throws, and the partly filled instance is not returned.
    /// </summary>
    private static global::ProtoCmd.LearnSkillClientCmd Read(global::ProtoCmd.LearnSkillClientCmd instance, global::ProtoBuf.ProtoReader source) {
      // The decoded cost type is staged here before it is assigned to the instance. It is declared
      // outside the loop, but every mapped case overwrites it, so a repeated field 2 just replaces
      // the earlier value and the last occurrence wins.
      global::ProtoCmd.SkillLearnCostType obj0 = default(global::ProtoCmd.SkillLearnCostType);
      // The decoded result code is staged here in the same way. A repeated field 4 leaves the last
      // mapped value in ret.
      global::ProtoCmd.ErrorCode obj1 = default(global::ProtoCmd.ErrorCode);
      int num;
      // A header of zero or less ends the loop, either at the end of the stream or at the end of
      // the current sub-message. The field number selects the case below. The wire type is left to
      // the reader's typed Read calls, which check it.
      while ((num = source.ReadFieldHeader()) > 0) {
        // Holds the value of fields read as unsigned 32-bit (1, 3 and 5). The same local is reused
        // across cases because each case assigns it before use.
        uint num2;
        // Holds the raw signed wire value of an enum field, so that the same number can be passed
        // to ThrowEnumException when it has no mapping.
        int num3;
        switch (num) {
          case 1:
            // The instance is created only when the first field arrives, and only if the caller
            // gave none. Every case repeats this check because any field may come first.
            // NoteObject registers the new object with the reader so that reference tracking sees
            // it before any nested data is read.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ProtoCmd.LearnSkillClientCmd(), source);
            // An unsigned read, so the skill id covers 0 to 4294967295 with no negative values.
            num2 = source.ReadUInt32();
            instance.skill_id = num2;
            continue;
          case 2:
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ProtoCmd.LearnSkillClientCmd(), source);
            // The cost type is read as a plain Int32 and mapped explicitly rather than cast. Only
            // the wire values 0 to 3 are accepted. Any other value, including a negative one,
            // reaches the default branch.
            switch (num3 = source.ReadInt32()) {
              case 0:
                // Wire value 0 maps to SLCT_ITEM. It is also the value obj0 starts with, but this
                // assignment still runs so that a later occurrence can reset an earlier one.
                obj0 = global::ProtoCmd.SkillLearnCostType.SLCT_ITEM;
                break;
              case 1:
                obj0 = global::ProtoCmd.SkillLearnCostType.SLCT_KEANG;
                break;
              case 2:
                obj0 = global::ProtoCmd.SkillLearnCostType.SLCT_FREE;
                break;
              case 3:
                obj0 = global::ProtoCmd.SkillLearnCostType.SLCT_EQUIP;
                break;
              default:
                // ThrowEnumException raises an error that names the enum type and the offending
                // number. For example, a cost type of 4 on the wire stops the read here. The break
                // that follows is reached only if the call returns.
                source.ThrowEnumException(typeof(global::ProtoCmd.SkillLearnCostType), num3);
                break;
            }
            // Reached only for mapped values, so cost_type only ever holds one of the four named
            // members.
            instance.cost_type = obj0;
            continue;
          case 3:
            // The same lazy creation as in field 1, so that an instance exists even when field 3
            // is the first or only field.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ProtoCmd.LearnSkillClientCmd(), source);
            // break_keang is unsigned 32-bit, so a value written as negative by a signed writer
            // would show up here as a large positive number.
            num2 = source.ReadUInt32();
            instance.break_keang = num2;
            continue;
          case 4:
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ProtoCmd.LearnSkillClientCmd(), source);
            // The result code is mapped value by value, in the same way as the cost type. The
            // accepted set has gaps: for example 39, 82, 92 to 99, 108 to 129, 160 to 166, 171 and
            // 179 are not listed, and each of those throws like any other unknown code. Adding a
            // member to ErrorCode without adding a case here makes replies that carry it fail to
            // parse.
            switch (num3 = source.ReadInt32()) {
              case 0:
                // Zero maps to Error_NO_ERROR, which is also the starting value of obj1. A message
                // that omits field 4 therefore leaves ret as it was on the instance, which for a
                // freshly created instance is its default.
                obj1 = global::ProtoCmd.ErrorCode.Error_NO_ERROR;
                break;
              case 1:
                obj1 = global::ProtoCmd.ErrorCode.Error_UNKNOWN;
                break;
              case 2:
                obj1 = global::ProtoCmd.ErrorCode.Error_KEANG_NOT_ENOUGH;
                break;
              case 3:
                obj1 = global::ProtoCmd.ErrorCode.Error_KEANG_ITEM_NOT_ENOUGH;
                break;
              case 4:
                obj1 = global::ProtoCmd.ErrorCode.Error_INVALID_ARGUMENT;
                break;
              case 5:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_LOGIN_KEY_NOT_MATCH;
                break;
              case 6:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_LOGIN_KEY_EXPIRED;
                break;
              case 7:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_LOGIN_KEY_NOT_FOUND;
                break;
              case 8:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_ACTION_STATE_INVALID;
                break;
              case 9:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_INVALID_ACCOUNT_ID;
                break;
              case 10:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_INVALID_PLAYER_ID;
                break;
              case 11:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_ACTION_NOT_ALLOWED;
                break;
              case 12:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_NOT_ENOUGH_AUTHORITY;
                break;
              case 13:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_ITEM_NOT_ENOUGH;
                break;
              case 14:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_NOT_ENOUGH_DISK_SPACE;
                break;
              case 15:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_EXCEPTION;
                break;
              case 16:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_SERVER_OVERLOAD;
                break;
              case 17:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_NOT_ENOUGH_MONEY;
                break;
              case 18:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_NOT_ENOUGH_AP;
                break;
              case 19:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_INVALID_CENTER_ID;
                break;
              case 20:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_GOD_NOT_FOUND;
                break;
              case 21:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_GOD_NOT_ACTIVE;
                break;
              case 22:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_GOD_NOT_ENOUGH;
                break;
              case 23:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_INTEREST_UNAVAILABLE;
                break;
              case 24:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_INTEREST_TARGET_NOT_FOUND;
                break;
              case 25:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_ITEM_NUM_INVALID_CHANGE;
                break;
              case 26:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_HOME_OVERLOAD;
                break;
              case 27:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_ALREADY_INTEREST;
                break;
              case 28:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_INVALID_POSITION;
                break;
              case 29:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_HOME_NOT_EXIST;
                break;
              case 30:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_ITEM_WAS_USED;
                break;
              case 31:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_NOT_ENOUGH_GOLD;
                break;
              case 32:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_NOT_ENOUGH_INK;
                break;
              case 33:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_NOT_ENOUGH_ENERGY;
                break;
              case 34:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_COUNT_FULL;
                break;
              case 35:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_INVALID_ITEM;
                break;
              case 36:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_INVALID_SERIAL;
                break;
              case 37:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_ACCOUNT_BIND_NOT_MATCH;
                break;
              case 38:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_ACCOUNT_HAS_BEEN_BOND;
                break;
              case 40:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_INVALID_PERSONA;
                break;
              case 41:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_EXCEED_CIRCLE_CREATE_MAX;
                break;
              case 42:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_CIRCLE_NAME_EXIST;
                break;
              case 43:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_CIRCLE_NAME_CHECK_FAIL;
                break;
              case 44:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_NO_AROUND_CIRCLE;
                break;
              case 45:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_CIRCLE_REACH_MAX;
                break;
              case 46:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_MAILBOX_NOT_ENABLED;
                break;
              case 47:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_MAIL_REACH_MAX_NUM;
                break;
              case 48:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_MAIL_NOT_FETCHED;
                break;
              case 49:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_MAIL_INVALID_TO_PLAYER;
                break;
              case 50:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_MASTER_GOD_NO_SUIT;
                break;
              case 51:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_MAIL_INVALID;
                break;
              case 52:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_NOT_FIND_PLAYER;
                break;
              case 53:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_APPLICATION_USER_ID_EXIST;
                break;
              case 54:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_APPLICATION_USER_ID_NOT_EXIST;
                break;
              case 55:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_FIRST_MAIL_IS_NOT_FETCHED;
                break;
              case 56:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_MAIL_ATTACHMENT_COUNT_EXCEED_MAX;
                break;
              case 57:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_MAIL_ATTACHMENT_ITEM_ID_INVALID;
                break;
              case 58:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_ITEM_NUM_NOT_ENOUGH_IN_MAIL;
                break;
              case 59:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_MAIL_SEND_REACH_MAX_TIMES_OF_DAY;
                break;
              case 60:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_ENERGY_TRADE_NOT_AVAILABLE_NOW;
                break;
              case 61:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_NOT_ENOUGH_ENERGY_ITEM;
                break;
              case 62:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_ENERGY_NOT_ENOUGH;
                break;
              case 63:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_PLAYER_NOT_IN_DATA;
                break;
              case 64:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_INVALID_ITEM_ORIGIN;
                break;
              case 65:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_NOT_ENOUGH_KEANG;
                break;
              case 66:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_NOT_ENOUGH_INK_CANVAS;
                break;
              case 67:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_RETRY_LATER;
                break;
              case 68:
                obj1 = global::ProtoCmd.ErrorCode.Error_DBSVR_NOT_ENOUGH;
                break;
              case 69:
                obj1 = global::ProtoCmd.ErrorCode.Error_DBSVR_DISK_SPACE_NOT_ENOUGH;
                break;
              case 70:
                obj1 = global::ProtoCmd.ErrorCode.Error_DBSVR_DATABASE_EXCEPTION;
                break;
              case 71:
                obj1 = global::ProtoCmd.ErrorCode.Error_DBSVR_SERVER_OVERLOAD;
                break;
              case 72:
                obj1 = global::ProtoCmd.ErrorCode.Error_DBSVR_INVALID_ACCOUNT_ID;
                break;
              case 73:
                obj1 = global::ProtoCmd.ErrorCode.Error_DBSVR_INVALID_PLAYER_ID;
                break;
              case 74:
                obj1 = global::ProtoCmd.ErrorCode.Error_DBSVR_ACTION_NOT_ALLOWED;
                break;
              case 75:
                obj1 = global::ProtoCmd.ErrorCode.Error_DBSVR_NOT_ENOUGH_AUTH;
                break;
              case 76:
                obj1 = global::ProtoCmd.ErrorCode.Error_DBSVR_ITEM_NOT_ENOUGH;
                break;
              case 77:
                obj1 = global::ProtoCmd.ErrorCode.Error_DBSVR_INVALID_VERSION;
                break;
              case 78:
                obj1 = global::ProtoCmd.ErrorCode.Error_DBSVR_CONFIG_ERROR;
                break;
              case 79:
                obj1 = global::ProtoCmd.ErrorCode.Error_DBSVR_INVALID_PERSONA;
                break;
              case 80:
                obj1 = global::ProtoCmd.ErrorCode.Error_DBSVR_HOME_EXIST;
                break;
              case 81:
                obj1 = global::ProtoCmd.ErrorCode.Error_DBSVR_HOME_NOT_EXIST;
                break;
              case 83:
                obj1 = global::ProtoCmd.ErrorCode.Error_DBSVR_CIRCLE_ID_CANNOT_ZERO;
                break;
              case 84:
                obj1 = global::ProtoCmd.ErrorCode.Error_DBSVR_ALREADY_HAVE_CIRCLE;
                break;
              case 85:
                obj1 = global::ProtoCmd.ErrorCode.Error_DBSVR_CIRCLE_NAME_EXIST;
                break;
              case 86:
                obj1 = global::ProtoCmd.ErrorCode.Error_DBSVR_CIRCLE_NOT_EXIST;
                break;
              case 87:
                obj1 = global::ProtoCmd.ErrorCode.Error_DBSVR_NO_AUTH_OP_CIRCLE;
                break;
              case 88:
                obj1 = global::ProtoCmd.ErrorCode.Error_DBSVR_USER_ALREADY_IN_CIRCLE;
                break;
              case 89:
                obj1 = global::ProtoCmd.ErrorCode.Error_DBSVR_CIRCLE_MIN_INK;
                break;
              case 90:
                obj1 = global::ProtoCmd.ErrorCode.Error_DBSVR_CIRCLE_REACH_MAX;
                break;
              case 91:
                obj1 = global::ProtoCmd.ErrorCode.Error_DBSVR_APPLY_ALREADY_SEND;
                break;
              case 100:
                obj1 = global::ProtoCmd.ErrorCode.Error_CARDGAME_NEED_INTERNAL_CHECKIN;
                break;
              case 101:
                obj1 = global::ProtoCmd.ErrorCode.Error_CARDGAME_SPARECHARGE_NOT_ENOUGH;
                break;
              case 102:
                obj1 = global::ProtoCmd.ErrorCode.Error_CARDGAME_UNKNOWED;
                break;
              case 103:
                obj1 = global::ProtoCmd.ErrorCode.Error_CARDGAME_NODE_NOT_AVAILABLE;
                break;
              case 104:
                obj1 = global::ProtoCmd.ErrorCode.Error_CARDGAME_USER_ERROR;
                break;
              case 105:
                obj1 = global::ProtoCmd.ErrorCode.Error_CARDGAME_CMDID_UNKNOWN;
                break;
              case 106:
                obj1 = global::ProtoCmd.ErrorCode.Error_CARDGAME_NODE_KEY_INVALID;
                break;
              case 107:
                obj1 = global::ProtoCmd.ErrorCode.Error_CARDGAME_NOT_ENOUGH_INK;
                break;
              case 130:
                obj1 = global::ProtoCmd.ErrorCode.Error_CENTER_MAINTENANCE;
                break;
              case 131:
                obj1 = global::ProtoCmd.ErrorCode.Error_CENTER_IP_LIST_WRONG;
                break;
              case 132:
                obj1 = global::ProtoCmd.ErrorCode.Error_CENTER_OPT_DISCONNECTED;
                break;
              case 133:
                obj1 = global::ProtoCmd.ErrorCode.Error_CENTER_OPT_TIMEOUT;
                break;
              case 134:
                obj1 = global::ProtoCmd.ErrorCode.Error_CENTER_ID_GENERATE_EMPTY;
                break;
              case 135:
                obj1 = global::ProtoCmd.ErrorCode.Error_CENTER_LOGIN_FIRST;
                break;
              case 150:
                obj1 = global::ProtoCmd.ErrorCode.Error_ROOM_FULL;
                break;
              case 151:
                obj1 = global::ProtoCmd.ErrorCode.Error_ALREADY_IN_ROOM;
                break;
              case 152:
                obj1 = global::ProtoCmd.ErrorCode.Error_INVALID_ROOM_ID;
                break;
              case 153:
                obj1 = global::ProtoCmd.ErrorCode.Error_USER_NOT_IN_ROOM;
                break;
              case 154:
                obj1 = global::ProtoCmd.ErrorCode.Error_NOT_FREE_TO_PUBLISH;
                break;
              case 155:
                obj1 = global::ProtoCmd.ErrorCode.Error_USER_IS_INTERN_BLACKLIST;
                break;
              case 156:
                obj1 = global::ProtoCmd.ErrorCode.Error_USER_IS_RETURNING;
                break;
              case 157:
                obj1 = global::ProtoCmd.ErrorCode.Error_SPARE_CHARGE_NOT_ENOUGH;
                break;
              case 158:
                obj1 = global::ProtoCmd.ErrorCode.Error_REPORT_ADULT_ROOM;
                break;
              case 159:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATASVR_BIND_LOGIN_KEY_NOT_MATCH;
                break;
              case 167:
                obj1 = global::ProtoCmd.ErrorCode.Error_INTERNAL_REPORT_NOTEXIST;
                break;
              case 168:
                obj1 = global::ProtoCmd.ErrorCode.Error_CARDGAME_NO_INK_FOR_REPORT;
                break;
              case 169:
                obj1 = global::ProtoCmd.ErrorCode.Error_CARDGAME_NO_CONN_FOR_REPORT;
                break;
              case 170:
                obj1 = global::ProtoCmd.ErrorCode.Error_REPORT_LEVEL_TOO_LOW;
                break;
              case 172:
                obj1 = global::ProtoCmd.ErrorCode.Error_REPORT_BLACKLIST;
                break;
              case 173:
                obj1 = global::ProtoCmd.ErrorCode.Error_REPORT_LIMIT;
                break;
              case 174:
                obj1 = global::ProtoCmd.ErrorCode.Error_REPORT_AOD_BEAT;
                break;
              case 175:
                obj1 = global::ProtoCmd.ErrorCode.Error_INVALID_HASH_GENERATION;
                break;
              case 176:
                obj1 = global::ProtoCmd.ErrorCode.Error_SILENCING_ENABLED;
                break;
              case 177:
                obj1 = global::ProtoCmd.ErrorCode.Error_MENU_AUTH_LEVEL_DENIED;
                break;
              case 178:
                obj1 = global::ProtoCmd.ErrorCode.Error_CHECK_IN_RESTRICTED;
                break;
              case 180:
                obj1 = global::ProtoCmd.ErrorCode.Error_LTCG_DEFAULTCARD;
                break;
              case 185:
                obj1 = global::ProtoCmd.ErrorCode.Error_CPP_GO_TO_OTHER_VER_4_EVENT;
                break;
              case 190:
                obj1 = global::ProtoCmd.ErrorCode.Error_DATA_ERROR;
                break;
              case 191:
                obj1 = global::ProtoCmd.ErrorCode.Error_PARAM_INVALID;
                break;
              case 192:
                obj1 = global::ProtoCmd.ErrorCode.Error_LTCG_ADD_ERROR;
                break;
              case 193:
                obj1 = global::ProtoCmd.ErrorCode.Error_LTCG_RESET_ERROR;
                break;
              case 194:
                obj1 = global::ProtoCmd.ErrorCode.Error_LTCG_CLEAR_ERROR;
                break;
              case 195:
                obj1 = global::ProtoCmd.ErrorCode.Error_LTCG_FILE_UPDATE_ERROR;
                break;
              case 196:
                obj1 = global::ProtoCmd.ErrorCode.Error_LTCG_DRAW_CARD_ERROR;
                break;
              case 197:
                obj1 = global::ProtoCmd.ErrorCode.Error_USER_NOT_OPENED_YET;
                break;
              case 198:
                obj1 = global::ProtoCmd.ErrorCode.Error_USER_DAILY_TASK_CLOSED;
                break;
              case 199:
                obj1 = global::ProtoCmd.ErrorCode.Error_INVALID_LTCG_USER;
                break;
              case 200:
                obj1 = global::ProtoCmd.ErrorCode.Error_REWARD_ALREADY;
                break;
              case 201:
                obj1 = global::ProtoCmd.ErrorCode.Error_NOT_GET_TASK;
                break;
              case 202:
                obj1 = global::ProtoCmd.ErrorCode.Error_UNFINISH_CONDITION;
                break;
              case 203:
                obj1 = global::ProtoCmd.ErrorCode.Error_COND_ERROR;
                break;
              case 204:
                obj1 = global::ProtoCmd.ErrorCode.Error_SNAPSHOT_INED;
                break;
              case 205:
                obj1 = global::ProtoCmd.ErrorCode.Error_NOT_SUPPORT;
                break;
              case 206:
                obj1 = global::ProtoCmd.ErrorCode.Error_NEW_USER_NOT_FINISH;
                break;
              case 211:
                obj1 = global::ProtoCmd.ErrorCode.Error_ALBUM_CARD_INVALID;
                break;
              case 212:
                obj1 = global::ProtoCmd.ErrorCode.Error_ALBUM_NOT_COMPLETE;
                break;
              case 213:
                obj1 = global::ProtoCmd.ErrorCode.Error_ALBUM_ALREADY_COMPLETE;
                break;
              case 214:
                obj1 = global::ProtoCmd.ErrorCode.Error_ALBUM_NOT_BEGIN;
                break;
              case 215:
                obj1 = global::ProtoCmd.ErrorCode.Error_DECK_CARD_INVALID;
                break;
              case 216:
                obj1 = global::ProtoCmd.ErrorCode.Error_DECK_ALREADY_FULL;
                break;
              case 217:
                obj1 = global::ProtoCmd.ErrorCode.Error_CARD_LIST_EMPTY;
                break;
              case 218:
                obj1 = global::ProtoCmd.ErrorCode.Error_USER_CHANGED;
                break;
              case 219:
                obj1 = global::ProtoCmd.ErrorCode.Error_OTHER_ALREADY_LOCKED;
                break;
              case 220:
                obj1 = global::ProtoCmd.ErrorCode.Error_NOT_LOCKED_YEAT;
                break;
              case 221:
                obj1 = global::ProtoCmd.ErrorCode.Error_HDATA_ONCHANGING;
                break;
              case 222:
                obj1 = global::ProtoCmd.ErrorCode.Error_HDATA_POSTED;
                break;
              case 223:
                obj1 = global::ProtoCmd.ErrorCode.Error_HDATA_APPROVED;
                break;
              case 224:
                obj1 = global::ProtoCmd.ErrorCode.Error_HDATA_UNKONWN_STATUS;
                break;
              case 225:
                obj1 = global::ProtoCmd.ErrorCode.Error_HDATA_REJECTED;
                break;
              case 226:
                obj1 = global::ProtoCmd.ErrorCode.Error_HDATA_INVALIDATED;
                break;
              case 240:
                obj1 = global::ProtoCmd.ErrorCode.Error_SC_FULL;
                break;
              case 241:
                obj1 = global::ProtoCmd.ErrorCode.Error_SC_AGREE_FULL;
                break;
              case 242:
                obj1 = global::ProtoCmd.ErrorCode.Error_ALREADY_AGREE;
                break;
              case 243:
                obj1 = global::ProtoCmd.ErrorCode.Error_SELF_ANNIHILATION;
                break;
              case 244:
                obj1 = global::ProtoCmd.ErrorCode.Error_TGEM_NOT_ENOUGH;
                break;
              case 245:
                obj1 = global::ProtoCmd.ErrorCode.Error_TIMEOUT_REQUEST;
                break;
              // Case labels in a C# switch do not need to be in order. 239 appearing after 245,
              // and similar out-of-order labels further down, do not change which value is chosen,
              // because every label is a distinct constant.
              case 239:
                obj1 = global::ProtoCmd.ErrorCode.Error_SON_DISABLE;
                break;
              case 246:
                obj1 = global::ProtoCmd.ErrorCode.Error_STORE_ONSALE;
                break;
              case 247:
                obj1 = global::ProtoCmd.ErrorCode.Error_STORE_NO_POINT;
                break;
              case 248:
                obj1 = global::ProtoCmd.ErrorCode.Error_STORE_SOLD_OUT;
                break;
              case 249:
                obj1 = global::ProtoCmd.ErrorCode.Error_STORE_BUY_LIMIT;
                break;
              case 250:
                obj1 = global::ProtoCmd.ErrorCode.Error_STORE_NOT_SALE_TIME;
                break;
              case 251:
                obj1 = global::ProtoCmd.ErrorCode.Error_STORE_NOT_OPEN_YET;
                break;
              case 252:
                obj1 = global::ProtoCmd.ErrorCode.Error_STORE_REWARD_NOT_EXIST;
                break;
              case 253:
                obj1 = global::ProtoCmd.ErrorCode.Error_STORE_REWARD_FINISHED;
                break;
              case 254:
                obj1 = global::ProtoCmd.ErrorCode.Error_STORE_BUY_COUNT_LIMIT;
                break;
              case 255:
                obj1 = global::ProtoCmd.ErrorCode.Error_STORE_GET_ERROR;
                break;
              case 256:
                obj1 = global::ProtoCmd.ErrorCode.Error_STORE_CONDITION_NOT_MEET;
                break;
              case 257:
                obj1 = global::ProtoCmd.ErrorCode.Error_STORE_NO_HISTORY_POINT;
                break;
              case 258:
                obj1 = global::ProtoCmd.ErrorCode.Error_CHARGE_PRICE_ERROR;
                break;
              case 259:
                obj1 = global::ProtoCmd.ErrorCode.Error_CHARGE_NAME_ERROR;
                break;
              case 260:
                obj1 = global::ProtoCmd.ErrorCode.Error_CHARGE_COMMON_ERROR;
                break;
              case 261:
                obj1 = global::ProtoCmd.ErrorCode.Error_CHARGE_RATE_ERROR;
                break;
              case 262:
                obj1 = global::ProtoCmd.ErrorCode.Error_CHARGE_CONFIGERROR;
                break;
              case 263:
                obj1 = global::ProtoCmd.ErrorCode.Error_CHARGE_USERERROR;
                break;
              case 264:
                obj1 = global::ProtoCmd.ErrorCode.Error_CHARGE_ORDERERROR;
                break;
              case 265:
                obj1 = global::ProtoCmd.ErrorCode.Error_CHARGE_AMOUNTCHARGE;
                break;
              case 266:
                obj1 = global::ProtoCmd.ErrorCode.Error_CHARGE_DELIVER;
                break;
              case 267:
                obj1 = global::ProtoCmd.ErrorCode.Error_CHARGE_EXCHANGE;
                break;
              case 280:
                obj1 = global::ProtoCmd.ErrorCode.Error_AUCTION_NOT_OPEN;
                break;
              case 281:
                obj1 = global::ProtoCmd.ErrorCode.Error_AUCTION_STARTED;
                break;
              case 282:
                obj1 = global::ProtoCmd.ErrorCode.Error_AUCTION_NOT_YOURS;
                break;
              case 283:
                obj1 = global::ProtoCmd.ErrorCode.Error_AUCTION_TIME_STAMP;
                break;
              case 300:
                obj1 = global::ProtoCmd.ErrorCode.Error_NOT_ON_STORE;
                break;
              case 301:
                obj1 = global::ProtoCmd.ErrorCode.Error_NOT_SELF_GOD;
                break;
              case 302:
                obj1 = global::ProtoCmd.ErrorCode.Error_GOD_GROW_MAX;
                break;
              case 303:
                obj1 = global::ProtoCmd.ErrorCode.Error_STONE_POWER_OVERFLOW;
                break;
              case 304:
                obj1 = global::ProtoCmd.ErrorCode.Error_STONE_USE_OVERFLOW;
                break;
              case 305:
                obj1 = global::ProtoCmd.ErrorCode.Error_GOD_HAS_EQUIP;
                break;
              case 340:
                obj1 = global::ProtoCmd.ErrorCode.Error_CHEST_LOCK;
                break;
              case 341:
                obj1 = global::ProtoCmd.ErrorCode.Error_NOT_CHEST_OWNER;
                break;
              case 342:
                obj1 = global::ProtoCmd.ErrorCode.Error_CHEST_NOT_FIND;
                break;
              case 343:
                obj1 = global::ProtoCmd.ErrorCode.Error_CHEST_UNLOCKED;
                break;
              case 344:
                obj1 = global::ProtoCmd.ErrorCode.Error_CHEST_OPENED;
                break;
              case 361:
                obj1 = global::ProtoCmd.ErrorCode.Error_GA_NOT_FINISHED;
                break;
              case 362:
                obj1 = global::ProtoCmd.ErrorCode.Error_GA_SYSTEM_ERROR;
                break;
              case 363:
                obj1 = global::ProtoCmd.ErrorCode.Error_GA_SESSION_ERROR;
                break;
              case 364:
                obj1 = global::ProtoCmd.ErrorCode.Error_GA_SESSION_EXPIRED;
                break;
              case 365:
                obj1 = global::ProtoCmd.ErrorCode.Error_GA_TOKEN_INCORRECT;
                break;
              case 366:
                obj1 = global::ProtoCmd.ErrorCode.Error_GA_HAS_GET;
                break;
              case 367:
                obj1 = global::ProtoCmd.ErrorCode.Error_GA_NO_RECORD;
                break;
              case 368:
                obj1 = global::ProtoCmd.ErrorCode.Error_GA_NO_SESSION;
                break;
              case 369:
                obj1 = global::ProtoCmd.ErrorCode.Error_GA_ENABLE;
                break;
              case 420:
                obj1 = global::ProtoCmd.ErrorCode.Error_PhoneNum_EXIST;
                break;
              case 421:
                obj1 = global::ProtoCmd.ErrorCode.Error_PhoneNum_NOTEXIST;
                break;
              case 422:
                obj1 = global::ProtoCmd.ErrorCode.Error_PhoneNum_Verify_Code_Error;
                break;
              case 423:
                obj1 = global::ProtoCmd.ErrorCode.Error_PhoneNum_NOTVERIFIED;
                break;
              case 440:
                obj1 = global::ProtoCmd.ErrorCode.Error_MERGE_NOT_FINISH;
                break;
              case 441:
                obj1 = global::ProtoCmd.ErrorCode.Error_NEW_PLAYER_CANT_MERGE;
                break;
              case 442:
                obj1 = global::ProtoCmd.ErrorCode.Error_MERGE_SELF;
                break;
              case 443:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINPLAYER_NOT_EXIST;
                break;
              case 444:
                obj1 = global::ProtoCmd.ErrorCode.Error_VICEPLAYER_NOT_EXIST;
                break;
              case 445:
                obj1 = global::ProtoCmd.ErrorCode.Error_MASTER_NO_MERGE;
                break;
              case 446:
                obj1 = global::ProtoCmd.ErrorCode.Error_NO_BINDING;
                break;
              case 447:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINPLAYER_NOT_BIND;
                break;
              case 448:
                obj1 = global::ProtoCmd.ErrorCode.Error_VICEPLAYER_NOT_BIND;
                break;
              case 449:
                obj1 = global::ProtoCmd.ErrorCode.Error_ONE_BINDING;
                break;
              case 450:
                obj1 = global::ProtoCmd.ErrorCode.Error_HAS_BINDING;
                break;
              case 451:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINPLAYER_IN_MERGE;
                break;
              case 452:
                obj1 = global::ProtoCmd.ErrorCode.Error_VICEPLAYER_IN_MERGE;
                break;
              case 453:
                obj1 = global::ProtoCmd.ErrorCode.Error_MERGE_NOT_EXIST;
                break;
              case 454:
                obj1 = global::ProtoCmd.ErrorCode.Error_MERGE_CHANGE_MASTER;
                break;
              case 455:
                obj1 = global::ProtoCmd.ErrorCode.Error_AWARDTIMESOVER;
                break;
              case 456:
                obj1 = global::ProtoCmd.ErrorCode.Error_UID_MERGE_ERROR;
                break;
              case 457:
                obj1 = global::ProtoCmd.ErrorCode.Error_UNMERGE_TIME;
                break;
              case 458:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAIN_NULLED_DEFREEZED;
                break;
              case 459:
                obj1 = global::ProtoCmd.ErrorCode.Error_IN_MERGE_TEMP;
                break;
              case 460:
                obj1 = global::ProtoCmd.ErrorCode.Error_NOT_IN_TEMP;
                break;
              case 461:
                obj1 = global::ProtoCmd.ErrorCode.Error_MASTER_CANNOT_BE_TEMP;
                break;
              case 462:
                obj1 = global::ProtoCmd.ErrorCode.Error_MASTER_GOD_IS_NULL;
                break;
              case 463:
                obj1 = global::ProtoCmd.ErrorCode.Error_NO_MERGE_OPTION;
                break;
              case 464:
                obj1 = global::ProtoCmd.ErrorCode.Error_MERGE_OPTION_BASE_IS_NULL;
                break;
              case 465:
                obj1 = global::ProtoCmd.ErrorCode.Error_MERGE_OPTION_MAIN_ENERGY_VICE_ENERGY_ITEM;
                break;
              case 466:
                obj1 = global::ProtoCmd.ErrorCode.Error_MERGE_OPTION_VICE_ENERGY_MAIN_ENERGY_ITEM;
                break;
              case 467:
                obj1 = global::ProtoCmd.ErrorCode.Error_MERGE_OPTION_MAIN_GRID_VICE_GRID;
                break;
              case 468:
                obj1 = global::ProtoCmd.ErrorCode.Error_MERGE_OPTION_VICE_GRID_MAIN_GRID;
                break;
              case 469:
                obj1 = global::ProtoCmd.ErrorCode.Error_MERGE_OPTION_MAIN_GROW_VICE_GROW;
                break;
              case 470:
                obj1 = global::ProtoCmd.ErrorCode.Error_MERGE_OPTION_VICE_GROW_MAIN_GROW;
                break;
              case 471:
                obj1 = global::ProtoCmd.ErrorCode.Error_MERGE_OPTION_MAIN_OPT_INEXISTENCE;
                break;
              case 472:
                obj1 = global::ProtoCmd.ErrorCode.Error_MERGE_OPTION_VICE_OPT_INEXISTENCE;
                break;
              case 473:
                obj1 = global::ProtoCmd.ErrorCode.Error_NO_MERGE_NAME;
                break;
              case 474:
                obj1 = global::ProtoCmd.ErrorCode.Error_MERGE_EXCPETION;
                break;
              case 475:
                obj1 = global::ProtoCmd.ErrorCode.Error_MERGE_PRECHECK_MAINPLAYER_VALUES;
                break;
              case 476:
                obj1 = global::ProtoCmd.ErrorCode.Error_MERGE_PRECHECK_VICEPLAYER_VALUES;
                break;
              case 500:
                obj1 = global::ProtoCmd.ErrorCode.Error_NO_TILE;
                break;
              case 501:
                obj1 = global::ProtoCmd.ErrorCode.Error_TILE_NOT_FIXED;
                break;
              case 502:
                obj1 = global::ProtoCmd.ErrorCode.Error_HAS_PRODUCTIVITY_TILE;
                break;
              case 503:
                obj1 = global::ProtoCmd.ErrorCode.Error_CANT_PUT_THIS_TILE;
                break;
              case 504:
                obj1 = global::ProtoCmd.ErrorCode.Error_PART_TILE_DEAD;
                break;
              case 505:
                obj1 = global::ProtoCmd.ErrorCode.Error_TILE_NOT_KILLED;
                break;
              case 506:
                obj1 = global::ProtoCmd.ErrorCode.Error_NEED_UPGRADE;
                break;
              case 507:
                obj1 = global::ProtoCmd.ErrorCode.Error_NOT_CITY;
                break;
              case 508:
                obj1 = global::ProtoCmd.ErrorCode.Error_CITY_NOT_EXIST;
                break;
              case 509:
                obj1 = global::ProtoCmd.ErrorCode.Error_MARS_NOT_ENOUGH_ENERGY;
                break;
              case 510:
                obj1 = global::ProtoCmd.ErrorCode.Error_OVER_MAX_GRID;
                break;
              case 511:
                obj1 = global::ProtoCmd.ErrorCode.Error_ON_GRID;
                break;
              case 512:
                obj1 = global::ProtoCmd.ErrorCode.Error_OVER_MAX_SHOP;
                break;
              case 513:
                obj1 = global::ProtoCmd.ErrorCode.Error_NOT_GRID;
                break;
              case 514:
                obj1 = global::ProtoCmd.ErrorCode.Error_GRID_IN_OTHER_TILE;
                break;
              case 515:
                obj1 = global::ProtoCmd.ErrorCode.Error_GRID_BE_OCCUPIED;
                break;
              case 516:
                obj1 = global::ProtoCmd.ErrorCode.Error_ENERGY_SAFE_LOCK;
                break;
              case 517:
                obj1 = global::ProtoCmd.ErrorCode.Error_ENERGY_SAFE_UNLOCK;
                break;
              case 518:
                obj1 = global::ProtoCmd.ErrorCode.Error_ENERGY_IS_LOCK;
                break;
              case 519:
                obj1 = global::ProtoCmd.ErrorCode.Error_SALARY_HADRETRIEVE;
                break;
              case 520:
                obj1 = global::ProtoCmd.ErrorCode.Error_AIRSHIP_NOT_REACH_FREE_TIME;
                break;
              case 521:
                obj1 = global::ProtoCmd.ErrorCode.Error_ORE_NUM_NOT_EMPTY;
                break;
              case 522:
                obj1 = global::ProtoCmd.ErrorCode.Error_ORE_NUM_EMPTYED;
                break;
              case 523:
                obj1 = global::ProtoCmd.ErrorCode.Error_OVER_ENERGY_MINE_MAX_LVL;
                break;
              case 524:
                obj1 = global::ProtoCmd.ErrorCode.Error_NOT_ENOUGH_PIONEER;
                break;
              case 525:
                obj1 = global::ProtoCmd.ErrorCode.Error_ITEM_NUM_NOT_ENOUGH;
                break;
              case 526:
                obj1 = global::ProtoCmd.ErrorCode.Error_MARS_SEARCH_NOT_EXIST;
                break;
              case 527:
                obj1 = global::ProtoCmd.ErrorCode.Error_MARS_SEARCH_NOT_MATCH;
                break;
              case 528:
                obj1 = global::ProtoCmd.ErrorCode.Error_TILE_IS_NOT_BUILDING;
                break;
              case 529:
                obj1 = global::ProtoCmd.ErrorCode.Error_NOT_OPEN_BOX;
                break;
              case 530:
                obj1 = global::ProtoCmd.ErrorCode.Error_OPENED_BOX;
                break;
              case 531:
                obj1 = global::ProtoCmd.ErrorCode.Error_NOT_GIFT_BOX_ARK;
                break;
              case 532:
                obj1 = global::ProtoCmd.ErrorCode.Error_IS_NOT_A_SHOP;
                break;
              case 533:
                obj1 = global::ProtoCmd.ErrorCode.Error_NOT_ENOUGH_LAND;
                break;
              case 534:
                obj1 = global::ProtoCmd.ErrorCode.Error_NOT_FIXD_NOT_ENOUGH_LAND;
                break;
              case 535:
                obj1 = global::ProtoCmd.ErrorCode.Error_NOT_ENOUGH_PRODUCTIVITY;
                break;
              case 536:
                obj1 = global::ProtoCmd.ErrorCode.Error_WAREHOUSE_FULL;
                break;
              case 537:
                obj1 = global::ProtoCmd.ErrorCode.Error_FACTORY_MAX_LVL;
                break;
              case 538:
                obj1 = global::ProtoCmd.ErrorCode.Error_FACTORY_LVL_IS_LOWER_THAN_NORMAL_FACTORY;
                break;
              case 539:
                obj1 = global::ProtoCmd.ErrorCode.Error_NO_GUN_PRODUCTIVITY;
                break;
              case 540:
                obj1 = global::ProtoCmd.ErrorCode.Error_CAN_NOT_STEP_BUILT_CIVIL;
                break;
              case 541:
                obj1 = global::ProtoCmd.ErrorCode.Error_NO_CIVIL_PRODUCTIVITY;
                break;
              case 542:
                obj1 = global::ProtoCmd.ErrorCode.Error_NOT_CIVIL;
                break;
              case 543:
                obj1 = global::ProtoCmd.ErrorCode.Error_CIVIL_MAX_LVL;
                break;
              case 544:
                obj1 = global::ProtoCmd.ErrorCode.Error_CIVIL_NOT_FIXED;
                break;
              case 545:
                obj1 = global::ProtoCmd.ErrorCode.Error_WAREHOUSE_MAX_LVL;
                break;
              case 546:
                obj1 = global::ProtoCmd.ErrorCode.Error_CAN_NOT_BUILT_WAREHOUSE;
                break;
              case 547:
                obj1 = global::ProtoCmd.ErrorCode.Error_WAREHOUSE_CANT_BUILD_ENERGYMINE;
                break;
              case 548:
                obj1 = global::ProtoCmd.ErrorCode.Error_NO_PRODUCTIVITY;
                break;
              case 549:
                obj1 = global::ProtoCmd.ErrorCode.Error_TASK_NO_FIND;
                break;
              case 550:
                obj1 = global::ProtoCmd.ErrorCode.Error_TASK_NO_NPC;
                break;
              case 551:
                obj1 = global::ProtoCmd.ErrorCode.Error_MISSION_NOT_FINSIHED;
                break;
              case 552:
                obj1 = global::ProtoCmd.ErrorCode.Error_BUILD_IN_OTHER_TILE;
                break;
              case 553:
                obj1 = global::ProtoCmd.ErrorCode.Error_SHOP_IN_OTHER_TILE;
                break;
              case 554:
                obj1 = global::ProtoCmd.ErrorCode.Error_NOT_ENOUGH_GOLD_COUPON;
                break;
              case 560:
                obj1 = global::ProtoCmd.ErrorCode.Error_UNLOCK_NOT_ENOUGH_OIL;
                break;
              case 561:
                obj1 = global::ProtoCmd.ErrorCode.Error_UNLOCK_NOT_ENOUGH_ENERGY;
                break;
              case 562:
                obj1 = global::ProtoCmd.ErrorCode.Error_UNLOCK_NOT_ENOUGH_LEVEL;
                break;
              case 563:
                obj1 = global::ProtoCmd.ErrorCode.Error_NO_CONTRACT;
                break;
              case 564:
                obj1 = global::ProtoCmd.ErrorCode.Error_CON_NOT_ENOUGH_INK;
                break;
              case 565:
                obj1 = global::ProtoCmd.ErrorCode.Error_CON_PRODUCTIVTY_NOT_ENOUGH;
                break;
              case 566:
                obj1 = global::ProtoCmd.ErrorCode.Error_ENERGY_WELL_TAKED;
                break;
              case 567:
                obj1 = global::ProtoCmd.ErrorCode.Error_ENERGY_WELL_CAPICITY_IS_TO_LARGE;
                break;
              case 568:
                obj1 = global::ProtoCmd.ErrorCode.Error_SLAVE_HAS_BEEN_TOKEN;
                break;
              case 600:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_SCENE_EXIST;
                break;
              case 601:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_MAP_NOT_OPEN;
                break;
              case 602:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_MAP_ALREADY_END;
                break;
              case 603:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_MAZE_ID_NOT_MATCH;
                break;
              case 604:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_MAZE_ID_ALREADY_END;
                break;
              case 605:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_SEPCIAL_EVENT_NOT_MATCH;
                break;
              case 606:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_NODE_NOT_EXIST;
                break;
              case 607:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_CELL_NOT_EXIST;
                break;
              case 608:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_CELL_IS_OPEN;
                break;
              case 609:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_ALL_CELL_OPEN;
                break;
              case 610:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_CELL_TYPE_NOT_MATCH;
                break;
              case 611:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_NOT_IN_CELL_RANGE;
                break;
              case 612:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_DEPEND_CELL_NOT_OPEN;
                break;
              case 613:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_CALL_MONSTER_ERROR;
                break;
              case 614:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_ALREADY_IN_MAINLINE;
                break;
              case 615:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_CELL_OPENED_NOT_USER_OPERATE;
                break;
              case 618:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_MAP_CELL_ERROR;
                break;
              case 619:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_MAP_CELL_ALREADY_ERROR;
                break;
              // 616 is listed after 618 and 619, and 617 has no case at all, so a code of 617
              // throws.
              case 616:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_BOX_ALREADY_OPENED;
                break;
              case 620:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_MAP_HAD_RESET;
                break;
              case 621:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_SWEEP_CONDITION_FAILED;
                break;
              case 622:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_SWEEP_COUNTER_ERROR;
                break;
              case 623:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_NOT_AT_MAX_LEVEL;
                break;
              case 624:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_ID_ERR;
                break;
              case 625:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_LEVEL_ERR;
                break;
              case 626:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_NOT_ONE_PASS;
                break;
              case 627:
                obj1 = global::ProtoCmd.ErrorCode.Error_MAINLINE_ALREADY_ONE_PASS;
                break;
              case 630:
                obj1 = global::ProtoCmd.ErrorCode.Error_RAID_SCENE_EXIST;
                break;
              case 631:
                obj1 = global::ProtoCmd.ErrorCode.Error_RAID_MAP_NOT_EXIST;
                break;
              case 632:
                obj1 = global::ProtoCmd.ErrorCode.Error_RAID_MAP_ALREADY_END;
                break;
              case 633:
                obj1 = global::ProtoCmd.ErrorCode.Error_RAID_CELL_NOT_EXIST;
                break;
              case 634:
                obj1 = global::ProtoCmd.ErrorCode.Error_RAID_ALL_CELL_OPEN;
                break;
              case 635:
                obj1 = global::ProtoCmd.ErrorCode.Error_RAID_CALL_MONSTER_ERROR;
                break;
              case 636:
                obj1 = global::ProtoCmd.ErrorCode.Error_RAID_CHALLANGE_NOW;
                break;
              case 637:
                obj1 = global::ProtoCmd.ErrorCode.Error_RAID_NEED_CHALLANGE;
                break;
              case 638:
                obj1 = global::ProtoCmd.ErrorCode.Error_RAID_CHALLANGE_TOKEN;
                break;
              case 639:
                obj1 = global::ProtoCmd.ErrorCode.Error_RAID_NOT_EXIST;
                break;
              case 640:
                obj1 = global::ProtoCmd.ErrorCode.Error_RAID_NEXT_RAID_NOT_OPEN;
                break;
              case 641:
                obj1 = global::ProtoCmd.ErrorCode.Error_RAID_6STAR_GOD_NEED;
                break;
              case 642:
                obj1 = global::ProtoCmd.ErrorCode.Error_RAID_CELL_TYPE_NOT_MATCH;
                break;
              case 650:
                obj1 = global::ProtoCmd.ErrorCode.Error_EA_OPENED;
                break;
              case 651:
                obj1 = global::ProtoCmd.ErrorCode.Error_EA_WRONG_SCENE;
                break;
              case 652:
                obj1 = global::ProtoCmd.ErrorCode.Error_EA_NOT_OPENED;
                break;
              case 653:
                obj1 = global::ProtoCmd.ErrorCode.Error_EA_BASE_SCENE;
                break;
              case 654:
                obj1 = global::ProtoCmd.ErrorCode.Error_EA_NOT_RAID;
                break;
              case 655:
                obj1 = global::ProtoCmd.ErrorCode.Error_EA_CELL_OUT_RANGE;
                break;
              case 656:
                obj1 = global::ProtoCmd.ErrorCode.Error_EA_CALL_MONSTER;
                break;
              case 657:
                obj1 = global::ProtoCmd.ErrorCode.Error_EXTRA_NOT_EXIST;
                break;
              case 658:
                obj1 = global::ProtoCmd.ErrorCode.Error_EXTRA_NOT_MATCH;
                break;
              case 659:
                obj1 = global::ProtoCmd.ErrorCode.Error_THREE_STAR_NEED;
                break;
              case 670:
                obj1 = global::ProtoCmd.ErrorCode.Error_CELL_NOT_EXIST;
                break;
              case 671:
                obj1 = global::ProtoCmd.ErrorCode.Error_SCENE_NOT_EXIST;
                break;
              case 672:
                obj1 = global::ProtoCmd.ErrorCode.Error_NEVER_EXTERMINATED;
                break;
              case 673:
                obj1 = global::ProtoCmd.ErrorCode.Error_NOT_CURRENT_RAID;
                break;
              case 674:
                obj1 = global::ProtoCmd.ErrorCode.Error_IS_CURRENT_RAID;
                break;
              case 675:
                obj1 = global::ProtoCmd.ErrorCode.Error_USER_LOCKED;
                break;
              case 680:
                obj1 = global::ProtoCmd.ErrorCode.Error_GOD_NOT_EXIS;
                break;
              case 681:
                obj1 = global::ProtoCmd.ErrorCode.Error_GOD_GROW_NOT_MAX;
                break;
              case 690:
                obj1 = global::ProtoCmd.ErrorCode.Error_SKILL_LEARN_COST_TYPE_INVAILD;
                break;
              case 691:
                obj1 = global::ProtoCmd.ErrorCode.Error_SKILL_LEARN_BREAKKEANG_USE_WRONG;
                break;
              case 692:
                obj1 = global::ProtoCmd.ErrorCode.Error_SKILL_LEARN_COSTITEM_NOTENOUGH;
                break;
              case 693:
                obj1 = global::ProtoCmd.ErrorCode.Error_SKILL_LEARN_COSTKEANG_NOTENOUGH;
                break;
              case 694:
                obj1 = global::ProtoCmd.ErrorCode.Error_SKILL_LEARN_FREETIME_NO;
                break;
              case 695:
                obj1 = global::ProtoCmd.ErrorCode.Error_SKILL_LEARN_EQUIPSKILL_NO_FIND;
                break;
              case 696:
                obj1 = global::ProtoCmd.ErrorCode.Error_SKILL_LEARN_EQUIPSKILL_ODDEVEN_WRONG;
                break;
              case 697:
                obj1 = global::ProtoCmd.ErrorCode.Error_SKILL_LEARN_EQUIPSKILL_BREAK_NOT_ENOUGH;
                break;
              case 698:
                obj1 = global::ProtoCmd.ErrorCode.Error_SKILL_MASTEREXP_NOTENOUGH;
                break;
              case 699:
                obj1 = global::ProtoCmd.ErrorCode.Error_SKILL_USERLV_NOTENOUGH;
                break;
              case 700:
                obj1 = global::ProtoCmd.ErrorCode.Error_SKILL_QUEUE_FULL;
                break;
              case 701:
                obj1 = global::ProtoCmd.ErrorCode.Error_SKILL_QUEUE_NOT_EMPTY;
                break;
              case 702:
                obj1 = global::ProtoCmd.ErrorCode.Error_SKILL_QUEUE_ZERO;
                break;
              case 703:
                obj1 = global::ProtoCmd.ErrorCode.Error_END_TIME_NOT_MATCH;
                break;
              case 704:
                obj1 = global::ProtoCmd.ErrorCode.Error_MIN_PRESENT_TIME;
                break;
              case 705:
                obj1 = global::ProtoCmd.ErrorCode.Error_TYPE_MISMATCH;
                break;
              case 706:
                obj1 = global::ProtoCmd.ErrorCode.Error_NOT_HAVE_CUR_SKILL;
                break;
              case 707:
                obj1 = global::ProtoCmd.ErrorCode.Error_SKILL_ATTR_SLOT_FULL;
                break;
              case 730:
                obj1 = global::ProtoCmd.ErrorCode.Error_SEE_TOKEN_TIMEOUT;
                break;
              case 731:
                obj1 = global::ProtoCmd.ErrorCode.Error_SEE_SERVER_NOT_EXIST;
                break;
              case 732:
                obj1 = global::ProtoCmd.ErrorCode.Error_SEE_SERVER_OFFLINE;
                break;
              case 733:
                obj1 = global::ProtoCmd.ErrorCode.Error_CROSS_SERVER_SEE_TOKEN_ERROR;
                break;
              case 734:
                obj1 = global::ProtoCmd.ErrorCode.Error_TIANTI_LEVEL;
                break;
              case 735:
                obj1 = global::ProtoCmd.ErrorCode.Error_TIANTI_NOT_ENOUGH_ENERGY;
                break;
              case 736:
                obj1 = global::ProtoCmd.ErrorCode.Error_TIANTI_NOT_ENOUGH_ARENA_MONEY;
                break;
              case 737:
                obj1 = global::ProtoCmd.ErrorCode.Error_TIANTI_IN_PROTECT;
                break;
              case 738:
                obj1 = global::ProtoCmd.ErrorCode.Error_TIANTI_NOT_CHANGE_ENEMY;
                break;
              case 739:
                obj1 = global::ProtoCmd.ErrorCode.Error_TIANTI_REWARD_TAKEN;
                break;
              case 740:
                obj1 = global::ProtoCmd.ErrorCode.Error_TIANTI_REWARD_NOT_TO_TAKE;
                break;
              case 741:
                obj1 = global::ProtoCmd.ErrorCode.Error_TIANTI_NO_BODY;
                break;
              case 742:
                obj1 = global::ProtoCmd.ErrorCode.Error_TIANTI_TODAY_NOT_ARENA_DAY;
                break;
              case 743:
                obj1 = global::ProtoCmd.ErrorCode.Error_TIANTI_IS_ARENA_DAY;
                break;
              case 744:
                obj1 = global::ProtoCmd.ErrorCode.Error_TIANTI_NO_TEAM_IN_RANKINGLIST;
                break;
              case 745:
                obj1 = global::ProtoCmd.ErrorCode.Error_TIANTI_NOT_IN_CR_ARENA;
                break;
              case 746:
                obj1 = global::ProtoCmd.ErrorCode.Error_TIANTI3_NOT_ENOUGH_MONEY;
                break;
              case 747:
                obj1 = global::ProtoCmd.ErrorCode.Error_TIANTI3_NO_BUY_WIN_COUNT;
                break;
              case 760:
                obj1 = global::ProtoCmd.ErrorCode.Error_BATTLEWITH_COURSE_GRID;
                break;
              case 761:
                obj1 = global::ProtoCmd.ErrorCode.Error_BATTLEWITH_USERID;
                break;
              case 762:
                obj1 = global::ProtoCmd.ErrorCode.Error_BATLLEWITH_GEM;
                break;
              case 763:
                obj1 = global::ProtoCmd.ErrorCode.Error_BATTLEWITH_COURSE_LVL;
                break;
              case 764:
                obj1 = global::ProtoCmd.ErrorCode.Error_BATTLEWITH_COURSE_GOD;
                break;
              case 765:
                obj1 = global::ProtoCmd.ErrorCode.Error_BATTLEWITH_COURSE_SKILL;
                break;
              case 800:
                obj1 = global::ProtoCmd.ErrorCode.Error_EQUIP_DOING;
                break;
              case 801:
                obj1 = global::ProtoCmd.ErrorCode.Error_NO_CAN_DO;
                break;
              case 802:
                obj1 = global::ProtoCmd.ErrorCode.Error_CANT_FIND_ITEM;
                break;
              case 803:
                obj1 = global::ProtoCmd.ErrorCode.Error_CANT_EQUIP_THIS_GOD;
                break;
              case 804:
                obj1 = global::ProtoCmd.ErrorCode.Error_GOD_NOT_OTHER_EQUIP;
                break;
              case 805:
                obj1 = global::ProtoCmd.ErrorCode.Error_GOD_EQUIP_THIS_EQUIP;
                break;
              case 806:
                obj1 = global::ProtoCmd.ErrorCode.Error_NOT_OTHER_USE;
                break;
              case 807:
                obj1 = global::ProtoCmd.ErrorCode.Error_GOD_SAME_EQUIP;
                break;
              case 808:
                obj1 = global::ProtoCmd.ErrorCode.Error_GOD_SUIT_NOT_MATCH;
                break;
              case 809:
                obj1 = global::ProtoCmd.ErrorCode.Error_EQUIP_PART_USED;
                break;
              case 810:
                obj1 = global::ProtoCmd.ErrorCode.Error_ML_FULL;
                break;
              case 811:
                obj1 = global::ProtoCmd.ErrorCode.Error_QUALITY_UPPER;
                break;
              case 812:
                obj1 = global::ProtoCmd.ErrorCode.Error_HAVT_CALL_QUALITY;
                break;
              case 813:
                obj1 = global::ProtoCmd.ErrorCode.Error_GOD_DEPATCH_NONE;
                break;
              case 814:
                obj1 = global::ProtoCmd.ErrorCode.Error_GOD_DEPATCH_NO_COST;
                break;
              case 815:
                obj1 = global::ProtoCmd.ErrorCode.Error_GOD_DEPATCH_NO_ARKMONEY;
                break;
              case 816:
                obj1 = global::ProtoCmd.ErrorCode.Error_GOD_NOT_EQUIP;
                break;
              case 820:
                obj1 = global::ProtoCmd.ErrorCode.Error_SIGMARPOINT_NOT_ENOUGH;
                break;
              case 821:
                obj1 = global::ProtoCmd.ErrorCode.Error_EQUIP_ASTROLABE_TYPE_INVALID;
                break;
              case 830:
                obj1 = global::ProtoCmd.ErrorCode.Error_STRENGTHEN_STAR_EXCEED;
                break;
              case 835:
                obj1 = global::ProtoCmd.ErrorCode.Error_SIGMARBARGAINPOINT_NOT_ENOUGH;
                break;
              case 836:
                obj1 = global::ProtoCmd.ErrorCode.Error_SIGMARCOUNTER_NOT_START;
                break;
              case 837:
                obj1 = global::ProtoCmd.ErrorCode.Error_SIGMARCOUNTER_NOT_FIND;
                break;
              case 838:
                obj1 = global::ProtoCmd.ErrorCode.Error_YanHuangAddItem;
                break;
              case 840:
                obj1 = global::ProtoCmd.ErrorCode.Error_DEMON_NOT_OPEN;
                break;
              case 841:
                obj1 = global::ProtoCmd.ErrorCode.Error_LATEST_MOD_NOT_FINISH;
                break;
              case 842:
                obj1 = global::ProtoCmd.ErrorCode.Error_MOD_FINISHED_BEFORE;
                break;
              case 843:
                obj1 = global::ProtoCmd.ErrorCode.Error_MOD_NO_CAMPAIGN;
                break;
              case 844:
                obj1 = global::ProtoCmd.ErrorCode.Error_MOD_CANT_TAKE_REWARD;
                break;
              case 845:
                obj1 = global::ProtoCmd.ErrorCode.Error_MOD_CANT_START;
                break;
              case 846:
                obj1 = global::ProtoCmd.ErrorCode.Error_MOD_NO_ANY_FINISH_MOD;
                break;
              case 847:
                obj1 = global::ProtoCmd.ErrorCode.Error_MOD_PLAYER_LEVEL;
                break;
              case 860:
                obj1 = global::ProtoCmd.ErrorCode.Error_HISLAND_LOCK;
                break;
              case 861:
                obj1 = global::ProtoCmd.ErrorCode.Error_HISLAND_TIME;
                break;
              case 865:
                obj1 = global::ProtoCmd.ErrorCode.Error_HISLAND_HAS_TAKE_REWRD;
                break;
              case 862:
                obj1 = global::ProtoCmd.ErrorCode.Error_HISLAND_CAN_NOT_TAKE_EXP;
                break;
              case 863:
                obj1 = global::ProtoCmd.ErrorCode.Error_HISLAND_5STARD_MAX;
                break;
              case 864:
                obj1 = global::ProtoCmd.ErrorCode.Error_HISLAND_NOT5STARDONE;
                break;
              case 880:
                obj1 = global::ProtoCmd.ErrorCode.Error_HACT_NO_OPEN_HACT_SERVER;
                break;
              case 881:
                obj1 = global::ProtoCmd.ErrorCode.Error_HACT_NO_GET_REWARD;
                break;
              case 882:
                obj1 = global::ProtoCmd.ErrorCode.Error_HACT_IS_GET_REWARD;
                break;
              case 883:
                obj1 = global::ProtoCmd.ErrorCode.Error_HACT_FIVE_STAR_ITEM_NO_WHITE_LIST;
                break;
              case 900:
                obj1 = global::ProtoCmd.ErrorCode.Error_GOD_SLOT_STAT_INVALID;
                break;
              case 901:
                obj1 = global::ProtoCmd.ErrorCode.Error_GOD_SLOT_AMOUNT_INVALID;
                break;
              case 902:
                obj1 = global::ProtoCmd.ErrorCode.Error_GOD_ONLY_ONE_GRADE_5;
                break;
              case 903:
                obj1 = global::ProtoCmd.ErrorCode.Error_GOD_DECRE_INVALID;
                break;
              case 904:
                obj1 = global::ProtoCmd.ErrorCode.Error_GOD_INCRE_INVALID;
                break;
              case 905:
                obj1 = global::ProtoCmd.ErrorCode.Error_GOD_LEVELEXP_INVALID;
                break;
              case 906:
                obj1 = global::ProtoCmd.ErrorCode.Error_GOD_LEARN_ATTR_NUM_MAX;
                break;
              case 907:
                obj1 = global::ProtoCmd.ErrorCode.Error_GOD_GROW_RANDOM_INVALID;
                break;
              case 910:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVITY_NOT_EXIST;
                break;
              case 911:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVITY_CANNOT_ACCEPT;
                break;
              case 912:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVITY_NOT_ACCEPT;
                break;
              case 913:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVITY_TASK_NOT_EXIST;
                break;
              case 914:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVITY_TASK_ID_ERROR;
                break;
              case 915:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVITY_NOT_FINISH;
                break;
              case 916:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVITY_REWARD_NOT_EXIST;
                break;
              case 917:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVITY_REWARD_HAS_TAKEN;
                break;
              case 918:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVITY_CANNOT_SUBMIT;
                break;
              case 919:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVITY_TASK_ALREADY_ACCEPT;
                break;
              case 920:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVITY_OPEN_TIMEOUT;
                break;
              case 922:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVITY_VWALLET_ERROR;
                break;
              case 923:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVITY_PRICE_ERROR;
                break;
              case 924:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVITY_BUY_COUNT_LIMIT;
                break;
              case 925:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVITY_ONLY_ONCE;
                break;
              // 51003 sits between the 900 range and the 930 range. It is matched exactly like any
              // other constant, and nearby values such as 51002 still throw.
              case 51003:
                obj1 = global::ProtoCmd.ErrorCode.Error_CHALLENGE_SELF;
                break;
              case 930:
                obj1 = global::ProtoCmd.ErrorCode.Error_GOLDMACHINE_NO_TIMES;
                break;
              case 931:
                obj1 = global::ProtoCmd.ErrorCode.Error_GOLDMACHINE_NEED_GOLD;
                break;
              case 932:
                obj1 = global::ProtoCmd.ErrorCode.Error_GOLDMACHINE_IS_OPEN;
                break;
              case 940:
                obj1 = global::ProtoCmd.ErrorCode.Error_WL_NOT_EXIST;
                break;
              case 941:
                obj1 = global::ProtoCmd.ErrorCode.Error_WL_MAX_COUNT;
                break;
              case 942:
                obj1 = global::ProtoCmd.ErrorCode.Error_WLW_NOT_EXIST;
                break;
              case 943:
                obj1 = global::ProtoCmd.ErrorCode.Error_WLT_START_EXIST;
                break;
              case 944:
                obj1 = global::ProtoCmd.ErrorCode.Error_WLT_END_EXIST;
                break;
              case 945:
                obj1 = global::ProtoCmd.ErrorCode.Error_WLT_TIME_MISMATCH;
                break;
              case 946:
                obj1 = global::ProtoCmd.ErrorCode.Error_WLW_OVERDUE;
                break;
              case 947:
                obj1 = global::ProtoCmd.ErrorCode.Error_WLT_ADJUST_TIME_ERROR;
                break;
              case 948:
                obj1 = global::ProtoCmd.ErrorCode.Error_WL_BOOM_TYPE_NOT_MATCH;
                break;
              case 949:
                obj1 = global::ProtoCmd.ErrorCode.Error_WL_BOOM_NUM_ERROR;
                break;
              case 950:
                obj1 = global::ProtoCmd.ErrorCode.Error_WL_REPAIR_NUM_ERROR;
                break;
              case 951:
                obj1 = global::ProtoCmd.ErrorCode.Error_WL_STOP_NUM_ERROR;
                break;
              case 952:
                obj1 = global::ProtoCmd.ErrorCode.Error_WL_TIME_OVER;
                break;
              case 960:
                obj1 = global::ProtoCmd.ErrorCode.Error_EXCHANGE_NUM_LIMIT;
                break;
              case 961:
                obj1 = global::ProtoCmd.ErrorCode.Error_EXCHANGE_TIME_ERROR;
                break;
              case 962:
                obj1 = global::ProtoCmd.ErrorCode.Error_EXCHANGE_POINT;
                break;
              case 963:
                obj1 = global::ProtoCmd.ErrorCode.Error_EXCHANGE_NUM;
                break;
              case 964:
                obj1 = global::ProtoCmd.ErrorCode.Error_EXCHANGE_NOT_EXIT;
                break;
              case 965:
                obj1 = global::ProtoCmd.ErrorCode.Error_EXCHANGE_TABLE_NOT_EXIST;
                break;
              case 966:
                obj1 = global::ProtoCmd.ErrorCode.Error_EXCHANGE_NOT_FINISH;
                break;
              case 980:
                obj1 = global::ProtoCmd.ErrorCode.Error_BUS_TAKEN_GIFT;
                break;
              case 981:
                obj1 = global::ProtoCmd.ErrorCode.Error_BUS_TODAY_POINT_OVER;
                break;
              case 982:
                obj1 = global::ProtoCmd.ErrorCode.Error_BUS_POINT_NOT_ENOUGH;
                break;
              case 983:
                obj1 = global::ProtoCmd.ErrorCode.Error_BUS_NOT_TODAY_GIFT;
                break;
              case 990:
                obj1 = global::ProtoCmd.ErrorCode.Error_EP_FINISHED;
                break;
              case 991:
                obj1 = global::ProtoCmd.ErrorCode.Error_EP_TASK_NOT_EXIST;
                break;
              case 1000:
                obj1 = global::ProtoCmd.ErrorCode.Error_BIGMONSTER_NOTEXSITS;
                break;
              case 1001:
                obj1 = global::ProtoCmd.ErrorCode.Error_BIGMONSTER_LIMIT;
                break;
              case 1011:
                obj1 = global::ProtoCmd.ErrorCode.Error_SENDFLOWER_INVALIDWARE;
                break;
              case 1012:
                obj1 = global::ProtoCmd.ErrorCode.Error_SENDFLOWER_MAXFLOWERID;
                break;
              case 1013:
                obj1 = global::ProtoCmd.ErrorCode.Error_SENDFLOWER_NOTFRIEND;
                break;
              case 1014:
                obj1 = global::ProtoCmd.ErrorCode.Error_SENDFLOWER_NOTENFLOWER;
                break;
              case 1020:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCHMARS_OVER;
                break;
              case 1021:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCHSHOP_OVER;
                break;
              case 1022:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCHMARS_CITYOVER;
                break;
              case 1023:
                obj1 = global::ProtoCmd.ErrorCode.Error_ARENAREWARD_OVER;
                break;
              case 1024:
                obj1 = global::ProtoCmd.ErrorCode.Error_ARENAREWARD_NOTFINISH;
                break;
              case 1025:
                obj1 = global::ProtoCmd.ErrorCode.Error_ARENAREWARD_NOT_YEAR;
                break;
              case 1026:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCH_ARENA_NOT_YEAR;
                break;
              case 1027:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCH_ARENA_HAVE_RANK;
                break;
              case 1028:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCH_ARENA_NOT_KNIGH_ID;
                break;
              case 1029:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCH_ARENA_NOT_CORRECT_GOD;
                break;
              case 1030:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCH_MAINLINE_OVER;
                break;
              case 1031:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCH_MAINLINE_NOT_PASS;
                break;
              case 1032:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCH_RAID_OVER;
                break;
              case 1033:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCH_RAID_NOT_OPEN;
                break;
              case 1034:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCH_RAID_NOT6STAR;
                break;
              case 1035:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCH_GOD_GROW;
                break;
              case 1036:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCH_UNLOCK_OVER;
                break;
              case 1037:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCH_BATTLE_GREATER;
                break;
              case 1038:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCH_BATTLE_SMALLER;
                break;
              case 1039:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCH_CHARGE_UNQULIFY;
                break;
              case 1040:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCH_CHARGE_NOT_TAKE;
                break;
              case 1041:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCH_CHARGE_NOT_FIND;
                break;
              case 1042:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCH_NOT_SURE;
                break;
              case 1043:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCH_CHARGE_NOT_ENOUGH;
                break;
              case 1044:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCH_CHARGE_NOT_INCLUDE;
                break;
              case 1045:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCH_CHARGE_REWARD_NOT_EXIST;
                break;
              case 1046:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCH_CHARGE_REWARD_HAS_TAKE;
                break;
              case 1047:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCH_GEN_TOO_SMALL;
                break;
              case 1048:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCH_USE_TOO_ENOUGH;
                break;
              case 1049:
                obj1 = global::ProtoCmd.ErrorCode.Error_FETCH_TOO_HIGH;
                break;
              case 1050:
                obj1 = global::ProtoCmd.ErrorCode.Error_PATCH_EVENT_OVER;
                break;
              // 7785 is accepted as a single isolated value between 1050 and 1101. Values around
              // it are not mapped.
              case 7785:
                obj1 = global::ProtoCmd.ErrorCode.Error_REQ_TOKEN;
                break;
              case 1101:
                obj1 = global::ProtoCmd.ErrorCode.Error_TOKEN_ALREADY_EXSIT;
                break;
              case 1102:
                obj1 = global::ProtoCmd.ErrorCode.Error_TOKEN_NOT_EXSIT;
                break;
              case 1103:
                obj1 = global::ProtoCmd.ErrorCode.Error_TOKEN_EFFECTIVERANGE_NOT_LIBLE;
                break;
              case 1104:
                obj1 = global::ProtoCmd.ErrorCode.Error_TOKEN_RESILIENCE_END;
                break;
              case 1105:
                obj1 = global::ProtoCmd.ErrorCode.Error_TOKEN_NOT_OPEN;
                break;
              case 1201:
                obj1 = global::ProtoCmd.ErrorCode.Error_FRIEND_NOTEXSITS;
                break;
              case 1202:
                obj1 = global::ProtoCmd.ErrorCode.Error_WHO_IS_FRIEND;
                break;
              case 1205:
                obj1 = global::ProtoCmd.ErrorCode.Error_NO_FRIEND;
                break;
              case 1301:
                obj1 = global::ProtoCmd.ErrorCode.Error_PLUNDER_REQ;
                break;
              case 1302:
                obj1 = global::ProtoCmd.ErrorCode.Error_PLUNDER_RESP;
                break;
              case 1321:
                obj1 = global::ProtoCmd.ErrorCode.Error_PLUNDER_ENERGY_MAX;
                break;
              case 1331:
                obj1 = global::ProtoCmd.ErrorCode.Error_BOSS_INVALID;
                break;
              case 1332:
                obj1 = global::ProtoCmd.ErrorCode.Error_BOSS_OPEN;
                break;
              case 1333:
                obj1 = global::ProtoCmd.ErrorCode.Error_BOSS_CLOSE;
                break;
              case 1334:
                obj1 = global::ProtoCmd.ErrorCode.Error_BOSS_NOT_FINISH;
                break;
              case 1335:
                obj1 = global::ProtoCmd.ErrorCode.Error_BOSS_NO_REWARDTIMES;
                break;
              case 1336:
                obj1 = global::ProtoCmd.ErrorCode.Error_BOSS_SCORE_NOT_ENOUGH;
                break;
              case 1337:
                obj1 = global::ProtoCmd.ErrorCode.Error_BOSS_MUSCLE_NOT_ENOUGH;
                break;
              case 1338:
                obj1 = global::ProtoCmd.ErrorCode.Error_BOSS_BLOOD_NOT_ENOUGH;
                break;
              case 1339:
                obj1 = global::ProtoCmd.ErrorCode.Error_BOSS_POWER_NOT_ENOUGH;
                break;
              case 1341:
                obj1 = global::ProtoCmd.ErrorCode.Error_FB_ID_NOT_EXIST;
                break;
              case 1342:
                obj1 = global::ProtoCmd.ErrorCode.Error_FB_NOT_IN_MAP;
                break;
              case 1343:
                obj1 = global::ProtoCmd.ErrorCode.Error_FB_BATTLE_ERROR;
                break;
              case 1344:
                obj1 = global::ProtoCmd.ErrorCode.Error_FB_MONSTER_ERROR;
                break;
              case 1350:
                obj1 = global::ProtoCmd.ErrorCode.Error_HW_NOT_OPEN;
                break;
              case 1351:
                obj1 = global::ProtoCmd.ErrorCode.Error_HW_TIME_OVER;
                break;
              case 1352:
                obj1 = global::ProtoCmd.ErrorCode.Error_HW_NOT_TODAY;
                break;
              case 1353:
                obj1 = global::ProtoCmd.ErrorCode.Error_HW_ENERGY_ZERO;
                break;
              case 1360:
                obj1 = global::ProtoCmd.ErrorCode.Error_ISLANDWAR_NO_OPEN;
                break;
              case 1361:
                obj1 = global::ProtoCmd.ErrorCode.Error_ISLANDWAR_HAVE_JOIN;
                break;
              case 1362:
                obj1 = global::ProtoCmd.ErrorCode.Error_ISLANDWAR_ENROLL_PEOPLE_NO;
                break;
              case 1363:
                obj1 = global::ProtoCmd.ErrorCode.Error_ISLANDWAR_SCORE_NOT_ENOUGH;
                break;
              case 1364:
                obj1 = global::ProtoCmd.ErrorCode.Error_ISLANDWAR_CALL_OTHER;
                break;
              case 1365:
                obj1 = global::ProtoCmd.ErrorCode.Error_ISLANDWAR_CALL_LOG_NO;
                break;
              case 1366:
                obj1 = global::ProtoCmd.ErrorCode.Error_ISLANDWAR_CONTRIBUTE_FULL;
                break;
              case 1367:
                obj1 = global::ProtoCmd.ErrorCode.Error_ISLANDWAR_LOW_CONDICTION;
                break;
              case 1370:
                obj1 = global::ProtoCmd.ErrorCode.Error_BAIZHAN_EFFECTIVE_TIME;
                break;
              case 1371:
                obj1 = global::ProtoCmd.ErrorCode.Error_BAIZHAN_FINISH;
                break;
              case 1372:
                obj1 = global::ProtoCmd.ErrorCode.Error_BAIZHAN_LEVEL_NOFIT;
                break;
              case 1373:
                obj1 = global::ProtoCmd.ErrorCode.Error_BAIZHAN_WIN_LIMIT;
                break;
              case 1374:
                obj1 = global::ProtoCmd.ErrorCode.Error_BAIZHAN_NOT_CR_ARENA;
                break;
              case 1375:
                obj1 = global::ProtoCmd.ErrorCode.Error_BAIZHAN_IN_MATCH;
                break;
              case 1376:
                obj1 = global::ProtoCmd.ErrorCode.Error_BAIZHAN_NOT_OPEN;
                break;
              case 1377:
                obj1 = global::ProtoCmd.ErrorCode.Error_RAIDCOM_NO_OPEN;
                break;
              case 1378:
                obj1 = global::ProtoCmd.ErrorCode.Error_RAIDCOM_NO_MEET_CONDITION;
                break;
              case 1380:
                obj1 = global::ProtoCmd.ErrorCode.Error_EVOLUTION_NOT_EXIST;
                break;
              case 1381:
                obj1 = global::ProtoCmd.ErrorCode.Error_EVOLUTION_NOT_OPEN;
                break;
              case 1382:
                obj1 = global::ProtoCmd.ErrorCode.Error_EVOLUTION_NOT_SELECT_HARD;
                break;
              case 1383:
                obj1 = global::ProtoCmd.ErrorCode.Error_EVOLUTION_NOT_MATCH_CAMPID;
                break;
              case 1384:
                obj1 = global::ProtoCmd.ErrorCode.Error_EVOLUTION_NOT_ENOUGH_SCORE;
                break;
              case 1385:
                obj1 = global::ProtoCmd.ErrorCode.Error_EVOLUTION_HAS_END;
                break;
              case 1386:
                obj1 = global::ProtoCmd.ErrorCode.Error_EVOLUTION_STATE_NOT_SUCCESS;
                break;
              case 1387:
                obj1 = global::ProtoCmd.ErrorCode.Error_EVOLUTION_STATE_HAS_TAKE_REWARD;
                break;
              case 1388:
                obj1 = global::ProtoCmd.ErrorCode.Error_EVOLUTION_NOT_MATCH_DIFFICULTY;
                break;
              case 1389:
                obj1 = global::ProtoCmd.ErrorCode.Error_EVOLUTION_CAMP_TASK_NOT_EXIST;
                break;
              case 1390:
                obj1 = global::ProtoCmd.ErrorCode.Error_EVOLUTION_CAMP_TASK_GETTED;
                break;
              case 1391:
                obj1 = global::ProtoCmd.ErrorCode.Error_EVOLUTION_CAMP_TASK_FINISHED;
                break;
              case 1392:
                obj1 = global::ProtoCmd.ErrorCode.Error_EVOLUTION_CAMP_TASK_NOT_GETTED;
                break;
              case 1393:
                obj1 = global::ProtoCmd.ErrorCode.Error_EVOLUTION_NOTIMES;
                break;
              case 1394:
                obj1 = global::ProtoCmd.ErrorCode.Error_EVOLUTION_CAMP_TASK_NOT_MEET;
                break;
              case 1400:
                obj1 = global::ProtoCmd.ErrorCode.Error_GODMETAL_NO_FIND;
                break;
              case 1401:
                obj1 = global::ProtoCmd.ErrorCode.Error_GODMETAL_MAX_LV;
                break;
              case 1402:
                obj1 = global::ProtoCmd.ErrorCode.Error_GODMETAL_2_MAIN_ITEM;
                break;
              case 1410:
                obj1 = global::ProtoCmd.ErrorCode.Error_QQVIP_REWARD_ALREADY_TAKE;
                break;
              case 1411:
                obj1 = global::ProtoCmd.ErrorCode.Error_NOT_QQ_VIP;
                break;
              case 1450:
                obj1 = global::ProtoCmd.ErrorCode.Error_TASKFLOWER_RESET;
                break;
              case 1471:
                obj1 = global::ProtoCmd.ErrorCode.Error_WOBBLE_STATUS;
                break;
              case 1500:
                obj1 = global::ProtoCmd.ErrorCode.Error_AREAWAR_STATUS;
                break;
              case 1551:
                obj1 = global::ProtoCmd.ErrorCode.Error_WELFARE_LOGIN_ALREADY_BUY;
                break;
              case 1561:
                obj1 = global::ProtoCmd.ErrorCode.Error_NOT_ACTIVATION_CODE;
                break;
              case 1562:
                obj1 = global::ProtoCmd.ErrorCode.Error_INVALID_ACTIVATION_CODE;
                break;
              case 1563:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVATION_CODE_EXPIRY;
                break;
              case 1570:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVATION_ALREADY_REDEMP;
                break;
              case 1571:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVATION_CODE_REDEMP;
                break;
              case 1572:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVATION_INVALID_USERID;
                break;
              case 1573:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVATION_SCENE;
                break;
              case 1574:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVATION_REWARD_TYPE;
                break;
              case 1575:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVATION_ITEM_ID;
                break;
              case 1576:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVATION_ACHIEVE_ID;
                break;
              case 1577:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVATION_REWARD_EMPTY;
                break;
              case 1578:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVATION_ITEM_AMOUNT;
                break;
              case 1579:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVATION_INVALID_CHANNEL;
                break;
              case 1580:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVATION_BLACKLIST;
                break;
              case 1581:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVATION_SCENE_NOT_MATCH;
                break;
              case 1582:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVATION_UNKNOWN_ERROR;
                break;
              case 1583:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVATION_INVALID_CODE;
                break;
              case 1584:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVATION_NOT_YOURS;
                break;
              case 1585:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVATION_NEED_LOGIN_LESS;
                break;
              case 1586:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVATION_CFG_ACHIEVE_ID_EMPTY;
                break;
              case 1587:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVATION_CFG_CHANNEL_EMPTY;
                break;
              case 1588:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVATION_CFG_NEED_LOGIN_EMPTY;
                break;
              case 1589:
                obj1 = global::ProtoCmd.ErrorCode.Error_ACTIVATION_CFG_REWARD_ID_EMPTY;
                break;
              default:
                // An unknown result code aborts the whole message, not just this field. The fields
                // read before it are already stored on the instance, but the caller never receives
                // that instance from this call.
                source.ThrowEnumException(typeof(global::ProtoCmd.ErrorCode), num3);
                break;
            }
            // Reached only with a mapped value, so ret never holds an unnamed ErrorCode.
            instance.ret = obj1;
            continue;
          case 5:
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ProtoCmd.LearnSkillClientCmd(), source);
            // remain_time is read as unsigned 32-bit. Zero is an ordinary value here and is not
            // treated as missing.
            num2 = source.ReadUInt32();
            instance.remain_time = num2;
            continue;
          default:
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ProtoCmd.LearnSkillClientCmd(), source);
            // Unknown field numbers are neither dropped nor rejected. The raw field is appended to
            // the instance's extension data, so that it can be written out again. This depends on
            // the instance existing first, which is why it is created just above.
            source.AppendExtensionData(instance);
            continue;
        }
      }
      // An empty stream, or one that ends right away, still yields a new object with default field
      // values, so this method never returns null.
      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ProtoCmd.LearnSkillClientCmd(), source);
      return instance;
    }
  }
}
