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
      global::ProtoCmd.SkillLearnCostType costType = default(global::ProtoCmd.SkillLearnCostType);
      // The decoded result code is staged here in the same way. A repeated field 4 leaves the last
      // mapped value in ret.
      global::ProtoCmd.ErrorCode obj1 = default(global::ProtoCmd.ErrorCode);
      // num holds the field number of the header just read. It is declared outside the loop
      // because the while condition assigns and tests it in one expression, and the switch inside
      // the loop reads it. Once the header call gives zero or less, the loop ends and num is not
      // read again, so its last value has no effect on the returned object.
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
        int wireValue;
        // The dispatch uses the field number alone. Numbers 1 to 5 each have their own case, and
        // every other positive number, such as 6, 9 or 100, goes to the default branch at the
        // bottom. Every branch ends in continue, so control only leaves this switch by going back
        // to the header read, or by an exception from a read call or from ThrowEnumException. The
        // order of the cases has no effect on which one is chosen.
        switch (num) {
          // Field 1 carries skill_id. Fields can arrive in any order, so this case does not assume
          // that an earlier field has already created or filled the instance. A message holding
          // only field 1 still produces a complete object, with the other fields left at their
          // defaults or at the caller's values.
          case 1:
            // The instance is created only when the first field arrives, and only if the caller
            // gave none. Every case repeats this check because any field may come first.
            // NoteObject registers the new object with the reader so that reference tracking sees
            // it before any nested data is read.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ProtoCmd.LearnSkillClientCmd(), source);
            // An unsigned read, so the skill id covers 0 to 4294967295 with no negative values.
            num2 = source.ReadUInt32();
            // The value is stored directly, with no mapping and no range check, so every unsigned
            // 32-bit value is kept as it is. If field 1 appears twice, the second assignment
            // replaces the first. When the caller passed an existing instance, the incoming value
            // replaces whatever skill_id held before, which is how the merge behaviour shows up
            // for this field.
            instance.skill_id = num2;
            // continue jumps back to the loop condition, which reads the next header. The loop
            // body has nothing after the switch, so each field in the stream is handled by exactly
            // one case and then the next header is fetched.
            continue;
          // Field 2 carries cost_type. It is read as a signed 32-bit integer and then passed
          // through the explicit table below, so only listed numbers become enum members.
          case 2:
            // The instance is created before the wire value is read. If ThrowEnumException fires
            // below, a newly made instance already exists, but the exception leaves the method, so
            // that object is not handed back to the caller.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ProtoCmd.LearnSkillClientCmd(), source);
            // The cost type is read as a plain Int32 and mapped explicitly rather than cast. Only
            // the wire values 0 to 3 are accepted. Any other value, including a negative one,
            // reaches the default branch.
            switch (wireValue = source.ReadInt32()) {
              // Each label matches one exact number. Tracing two inputs: a wire value of 2 selects
              // Skill_Learn_Transfer, and a wire value of 3 selects Skill_Learn_Item. Either way
              // only the local costType changes inside this block, and the instance is updated
              // after the block ends.
              case 0:
                // Wire value 0 maps to SLCT_ITEM. It is also the value costType starts with, but this
                // assignment still runs so that a later occurrence can reset an earlier one.
                costType = global::ProtoCmd.SkillLearnCostType.Skill_Learn_Level;
                // This break leaves only the inner switch on the wire value, not the outer switch
                // on the field number. Execution therefore carries on to the cost_type assignment
                // that follows the inner block, and after that to continue.
                break;
              // Wire value 1 selects Skill_Learn_Only. As in every mapped case here, only the
              // staged local changes, and instance.cost_type is set once the inner switch has
              // finished.
              case 1:
                costType = global::ProtoCmd.SkillLearnCostType.Skill_Learn_Only;
                break;
              case 2:
                costType = global::ProtoCmd.SkillLearnCostType.Skill_Learn_Transfer;
                break;
              // 3 is the highest accepted cost type. Any value from 4 upward has no label and
              // reaches the default branch, so the accepted set is exactly the four numbers 0, 1,
              // 2 and 3.
              case 3:
                costType = global::ProtoCmd.SkillLearnCostType.Skill_Learn_Item;
                break;
              // When an unmapped number arrives, this branch does not touch costType. The local
              // still holds either its starting default or the member chosen by an earlier field 2
              // in the same stream, and the exception stops the method before that value could be
              // written to the instance.
              default:
                // ThrowEnumException raises an error that names the enum type and the offending
                // number. For example, a cost type of 4 on the wire stops the read here. The break
                // that follows is reached only if the call returns.
                source.ThrowEnumException(typeof(global::ProtoCmd.SkillLearnCostType), wireValue);
                break;
            }
            // Reached only for mapped values, so cost_type only ever holds one of the four named
            // members.
            instance.cost_type = costType;
            // Control goes back to the header read. costType stays in scope across iterations, so
            // a later field 2 in the same message overwrites it and assigns cost_type again.
            continue;
          // Field 3 carries break_keang. Like field 1, it is a plain unsigned 32-bit value with no
          // table lookup.
          case 3:
            // The same lazy creation as in field 1, so that an instance exists even when field 3
            // is the first or only field.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ProtoCmd.LearnSkillClientCmd(), source);
            // break_keang is unsigned 32-bit, so a value written as negative by a signed writer
            // would show up here as a large positive number.
            num2 = source.ReadUInt32();
            // Direct assignment with no checks. A repeated field 3 replaces the earlier value, and
            // in a merge the incoming value replaces the caller's existing break_keang.
            instance.break_keang = num2;
            // Back to the next header, as in every other case.
            continue;
          // Field 4 carries ret, the result code. The handling follows field 2: read a signed
          // 32-bit number, map it through an explicit table into the local obj1, then copy it to
          // the instance. The table here is far larger and has many gaps, described block by block
          // below.
          case 4:
            // As with every field, the instance is made before the value is read, so it exists
            // even when ret is the only field in the message.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ProtoCmd.LearnSkillClientCmd(), source);
            // The result code is mapped value by value, in the same way as the cost type. The
            // accepted set has gaps: for example 39, 82, 92 to 99, 108 to 129, 160 to 166, 171 and
            // 179 are not listed, and each of those throws like any other unknown code. Adding a
            // member to ErrorCode without adding a case here makes replies that carry it fail to
            // parse.
            switch (wireValue = source.ReadInt32()) {
              // Wire value 0 selects ERR_SUCCESS. The first contiguous block starts here and
              // covers every value from 0 to 38 inclusive. The next accepted value after 38 is 40,
              // so 39 is the first code that throws.
              case 0:
                // Zero maps to Error_NO_ERROR, which is also the starting value of obj1. A message
                // that omits field 4 therefore leaves ret as it was on the instance, which for a
                // freshly created instance is its default.
                obj1 = global::ProtoCmd.ErrorCode.ERR_SUCCESS;
                break;
              // Worked example: a reply whose field 4 carries 1 sets obj1 to ERR_UNKNOWN in this
              // case. The break leaves the inner switch, the assignment after it copies
              // ERR_UNKNOWN into ret, and continue moves on to the next header.
              case 1:
                obj1 = global::ProtoCmd.ErrorCode.ERR_UNKNOWN;
                break;
              case 2:
                obj1 = global::ProtoCmd.ErrorCode.ERR_VERIFY_FAIL;
                break;
              case 3:
                obj1 = global::ProtoCmd.ErrorCode.ERR_CHECKNAME_INVALID;
                break;
              case 4:
                obj1 = global::ProtoCmd.ErrorCode.ERR_CREATECHAR_DB;
                break;
              case 5:
                obj1 = global::ProtoCmd.ErrorCode.ERR_APPPLCHECK_CONN;
                break;
              case 6:
                obj1 = global::ProtoCmd.ErrorCode.ERR_APPPLCHECK_INVALID;
                break;
              case 7:
                obj1 = global::ProtoCmd.ErrorCode.ERR_APPPLINVOICE_INVALID;
                break;
              case 8:
                obj1 = global::ProtoCmd.ErrorCode.ERR_APPPLINVOICE_DEALING;
                break;
              case 9:
                obj1 = global::ProtoCmd.ErrorCode.ERR_CHANGENAME_CD;
                break;
              case 10:
                obj1 = global::ProtoCmd.ErrorCode.ERR_APPNOT_SUPPORT;
                break;
              case 11:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SERVER_OPEN_INTERNAL;
                break;
              case 12:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GAME_VERSION;
                break;
              case 13:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GAME_PASSWD;
                break;
              case 14:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MUTI_LOGIN;
                break;
              case 15:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MUTI_NAME;
                break;
              case 16:
                obj1 = global::ProtoCmd.ErrorCode.ERR_NOGAMESERVER;
                break;
              case 17:
                obj1 = global::ProtoCmd.ErrorCode.ERR_NOFINDSERVER;
                break;
              case 18:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ACCESSNOSTART;
                break;
              case 19:
                obj1 = global::ProtoCmd.ErrorCode.ERR_USERMAX;
                break;
              case 20:
                obj1 = global::ProtoCmd.ErrorCode.ERR_CDKEY_INVALID;
                break;
              case 21:
                obj1 = global::ProtoCmd.ErrorCode.ERR_CDKEY_USED;
                break;
              case 22:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ACCESS_NOT_EXISTS;
                break;
              case 23:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ACCESS_HAS_LOGIN;
                break;
              case 24:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ACCESS_TIME_OUT;
                break;
              case 25:
                obj1 = global::ProtoCmd.ErrorCode.ERR_NAME_TOOLONG;
                break;
              case 26:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ORDER_INVALID;
                break;
              case 27:
                obj1 = global::ProtoCmd.ErrorCode.ERR_DB_ERROR;
                break;
              case 28:
                obj1 = global::ProtoCmd.ErrorCode.ERR_CHANGENAME_NOCARD;
                break;
              case 29:
                obj1 = global::ProtoCmd.ErrorCode.ERR_CHANGENAME_EXISTED;
                break;
              case 30:
                obj1 = global::ProtoCmd.ErrorCode.ERR_COMM_GOLDNOTENOUGH;
                break;
              case 31:
                obj1 = global::ProtoCmd.ErrorCode.ERR_COMM_DIAMONDNOTENOUGH;
                break;
              case 32:
                obj1 = global::ProtoCmd.ErrorCode.ERR_COMM_TABLE;
                break;
              case 33:
                obj1 = global::ProtoCmd.ErrorCode.ERR_COMM_ITEMNOTENOUGH;
                break;
              case 34:
                obj1 = global::ProtoCmd.ErrorCode.ERR_COMM_PLAYER_INVALID;
                break;
              case 35:
                obj1 = global::ProtoCmd.ErrorCode.ERR_COMM_PROTO_PRASE;
                break;
              case 36:
                obj1 = global::ProtoCmd.ErrorCode.ERR_COMM_PVP_SCORE_NOT_ENOUGH;
                break;
              case 37:
                obj1 = global::ProtoCmd.ErrorCode.ERR_COMM_NUM_ERR;
                break;
              case 38:
                obj1 = global::ProtoCmd.ErrorCode.ERR_COMM_WISH_SCORE_NOT_ENOUGH;
                break;
              // The second block runs from 40 to 81. Because 39 has no label, a result code of 39
              // reaches the default branch and aborts the read, even though 38 and 40 on either
              // side are both accepted.
              case 40:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_ADVANCElEVELLIMIT;
                break;
              case 41:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_NOAGATE;
                break;
              case 42:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_LOCK_ERR;
                break;
              case 43:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_IS_NOT_AGATE;
                break;
              case 44:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_STONELEVELLIMIT;
                break;
              case 45:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_REPLACESAMESTONE;
                break;
              case 46:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_REPLACESAMERUNE;
                break;
              case 47:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_SAMERUNETYPE;
                break;
              case 48:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_HOLENORUNE;
                break;
              case 49:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_NOPART;
                break;
              case 50:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_FAIL;
                break;
              case 51:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_NOTEXIST;
                break;
              case 52:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_NOTINPACK;
                break;
              case 53:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_NOTEQUIP;
                break;
              case 54:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_NOTENOUGH;
                break;
              case 55:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_NOTREACHLEVEL;
                break;
              case 56:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_ISLOCKED;
                break;
              case 57:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_MATERIALNOTENOUGH;
                break;
              case 58:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_INEQUIPPACK;
                break;
              case 59:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_PACKFULL;
                break;
              case 60:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_CANOTADVANCE;
                break;
              case 61:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_QUALITYLIMIT;
                break;
              case 62:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_USE_ERRSTATE;
                break;
              case 63:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_NOTSTONE;
                break;
              case 64:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_HOLEDISENABLE;
                break;
              case 65:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_HOLENOSTONE;
                break;
              case 66:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_HOLEHASSTONE;
                break;
              case 67:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_HOLEIDERR;
                break;
              case 68:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_STONETYPEERR;
                break;
              case 69:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_HOLENOTMAKED;
                break;
              case 70:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_USE_NOTAR;
                break;
              case 71:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_USE_TOOFAR;
                break;
              case 72:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_STRENGTHENLIMIT;
                break;
              case 73:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_NOTWING;
                break;
              case 74:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_EQUIPROLEERR;
                break;
              case 75:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_SAMESTONETYPE;
                break;
              case 76:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_CANNOTFUSE;
                break;
              case 77:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_MONEYLIMIT;
                break;
              case 78:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_MONEYNOTENOUGH;
                break;
              case 79:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_ERRCONFIGDATA;
                break;
              case 80:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_NOFASHION;
                break;
              case 81:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_CANOTMERGE;
                break;
              // After 81 the table skips 82 and resumes at 83, running through 91. A code of 82
              // therefore throws, while 83 selects ERR_ITEM_FASHIONCANOTDEC and 91 selects
              // ERR_EQUIPREFORM_LEVEL_ERR.
              case 83:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_FASHIONCANOTDEC;
                break;
              case 84:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_WINGADVANCEFAIL;
                break;
              case 85:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_PACKFULLSENDMAIL;
                break;
              case 86:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_NOTWEAPON;
                break;
              case 87:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_WEAPON_NO_SPIRIT_STONE;
                break;
              case 88:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_OrderLimit;
                break;
              case 89:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_Lock;
                break;
              case 90:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ITEM_REFORM_ATTR_MAX;
                break;
              case 91:
                obj1 = global::ProtoCmd.ErrorCode.ERR_EQUIPREFORM_LEVEL_ERR;
                break;
              // The next block is 100 to 107. There are no labels for 92 to 99, so a code of 95
              // throws, while 100 selects ERR_SCIENCE_LEVELNOTREACHPLAYER and 107 selects
              // ERR_ARENA_FIGHT_COOLTIME.
              case 100:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SCIENCE_LEVELNOTREACHPLAYER;
                break;
              case 101:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SCIENCE_LEVELNOTREACHARC;
                break;
              case 102:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SCIENCE_TIMECOOL;
                break;
              case 103:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SCIENCE_GOLDNOTENOUGH;
                break;
              case 104:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SCIENCE_CRYSTALNOTENOUGH;
                break;
              case 105:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PRATICE_DOINGPRATICE;
                break;
              case 106:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PRATICE_REPEAT;
                break;
              case 107:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ARENA_FIGHT_COOLTIME;
                break;
              // Block 130 to 135. Codes 108 to 129 have no labels, so for example 120 throws,
              // while 130 selects ERR_MAZE_GET and 135 selects ERR_MAZE_OVERCURLAYER.
              case 130:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAZE_GET;
                break;
              case 131:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAZE_NOTMONEY;
                break;
              case 132:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAZE_OVERMAXLAYER;
                break;
              case 133:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAZE_NOTTIMES;
                break;
              case 134:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAZE_NOTRESUR;
                break;
              case 135:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAZE_OVERCURLAYER;
                break;
              // Block 150 to 159. Codes 136 to 149 are not mapped, so 140 throws and 150 selects
              // ERR_MAIL_UNKNOWN.
              case 150:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAIL_UNKNOWN;
                break;
              case 151:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAIL_MAILNOTEXIST;
                break;
              case 152:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAIL_TARGETNOTEXIST;
                break;
              case 153:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAIL_NOCONTENT;
                break;
              case 154:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAIL_CONTENTTOOLONG;
                break;
              case 155:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAIL_TARGETBOXFULL;
                break;
              case 156:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAIL_NOATTACHMENT;
                break;
              case 157:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAIL_NOITEMEXIST;
                break;
              case 158:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAIL_NOMONEYTOGET;
                break;
              case 159:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAIL_PACKISFULL;
                break;
              // After 159 the table jumps to 167, so codes 160 to 166 throw. 167 to 170 are
              // accepted as one run, ending with 170 selecting ERR_MAIL_ITEMNOTEXIST.
              case 167:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAIL_PAYTIMETYPEWRONG;
                break;
              case 168:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAIL_ITEMIDREPEAT;
                break;
              case 169:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAIL_MONEYNOTENOUGH;
                break;
              case 170:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAIL_ITEMNOTEXIST;
                break;
              // The run resumes at 172 and goes to 178. 171, between the two runs, has no label,
              // so a reply carrying 171 fails to parse.
              case 172:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAIL_ITEMCANNOTTRADE;
                break;
              case 173:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAIL_PAYITEMNOPRICE;
                break;
              case 174:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAIL_NOTALLOWKICK;
                break;
              case 175:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAIL_NOTARGET;
                break;
              case 176:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAIL_HASATTACHMENT;
                break;
              case 177:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAIL_ISPROCESSING;
                break;
              case 178:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAIL_CANNOTSENDTOSELF;
                break;
              // 180 is accepted on its own: 179 has no label before it, and 181 to 184 have none
              // after it.
              case 180:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MAIL_TYPEWRONG;
                break;
              // 185 is another single accepted value, selecting ERR_COMPFURM_ALEADYLEARN. Codes
              // 186 to 189 are not mapped.
              case 185:
                obj1 = global::ProtoCmd.ErrorCode.ERR_COMPFURM_ALEADYLEARN;
                break;
              // Block 190 to 206, all named with the ERR_SKILLLEARN prefix. Tracing one value: a
              // result code of 192 selects ERR_SKILLLEARN_NOENOUGHPOINT, and the assignment after
              // the inner switch stores it in ret.
              case 190:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_CFGERR;
                break;
              case 191:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_ALREADYLEARN;
                break;
              case 192:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOENOUGHPOINT;
                break;
              case 193:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNPRESKILL;
                break;
              case 194:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNLASTLV;
                break;
              case 195:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_DEFAULTSKILL;
                break;
              case 196:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKEXP;
                break;
              case 197:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKMONEY;
                break;
              case 198:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKITEM;
                break;
              case 199:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_ROLELV;
                break;
              case 200:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_ROLETYPE;
                break;
              case 201:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNSKILL;
                break;
              case 202:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_ALREADYDOUBLESKILL;
                break;
              case 203:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTDOUBLESKILL;
                break;
              case 204:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_GENFAULT;
                break;
              case 205:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOLEARNTIME;
                break;
              case 206:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTENOUGHCHROMOSOME;
                break;
              // Block 211 to 226. Codes 207 to 210, between this block and the previous one, are
              // not mapped, so 208 throws and 211 selects ERR_CHAT_UNKNOW.
              case 211:
                obj1 = global::ProtoCmd.ErrorCode.ERR_CHAT_UNKNOW;
                break;
              case 212:
                obj1 = global::ProtoCmd.ErrorCode.ERR_CHAT_TIMEINTERLIMIT;
                break;
              case 213:
                obj1 = global::ProtoCmd.ErrorCode.ERR_CHAT_CONTENTTOOLONG;
                break;
              case 214:
                obj1 = global::ProtoCmd.ErrorCode.ERR_CHAT_TARGETOFFLINE;
                break;
              case 215:
                obj1 = global::ProtoCmd.ErrorCode.ERR_CHAT_CANNOTSENDTOSELF;
                break;
              case 216:
                obj1 = global::ProtoCmd.ErrorCode.ERR_CHAT_BLACKLISTSELF;
                break;
              case 217:
                obj1 = global::ProtoCmd.ErrorCode.ERR_CHAT_BLACKLISTTARGET;
                break;
              case 218:
                obj1 = global::ProtoCmd.ErrorCode.ERR_CHAT_LEVTOOLOW;
                break;
              case 219:
                obj1 = global::ProtoCmd.ErrorCode.ERR_CHAT_MONEYNOTENOUGH;
                break;
              case 220:
                obj1 = global::ProtoCmd.ErrorCode.ERR_CHAT_LACKITEM;
                break;
              case 221:
                obj1 = global::ProtoCmd.ErrorCode.ERR_CHAT_NOTTEAM;
                break;
              case 222:
                obj1 = global::ProtoCmd.ErrorCode.ERR_CHAT_NOTARMY;
                break;
              case 223:
                obj1 = global::ProtoCmd.ErrorCode.ERR_CHAT_TARGETNOTEXIST;
                break;
              case 224:
                obj1 = global::ProtoCmd.ErrorCode.ERR_CHAT_NOTSOCIATY;
                break;
              case 225:
                obj1 = global::ProtoCmd.ErrorCode.ERR_CHAT_DISABLECHAT;
                break;
              case 226:
                obj1 = global::ProtoCmd.ErrorCode.ERR_CHAT_FREECOUNTLIMIT;
                break;
              // The labels from 240 to 245 come first, then 239, then 246 onward. Since label
              // order is irrelevant, the accepted set here is every value from 239 through 267
              // with no holes. Codes 227 to 238 are not mapped.
              case 240:
                obj1 = global::ProtoCmd.ErrorCode.ERR_CREATE_SINGLEFB;
                break;
              case 241:
                obj1 = global::ProtoCmd.ErrorCode.ERR_NOFIND_SINGLEFB;
                break;
              case 242:
                obj1 = global::ProtoCmd.ErrorCode.ERR_BATTLEINIT_SINGLEFB;
                break;
              case 243:
                obj1 = global::ProtoCmd.ErrorCode.ERR_BOSSNOTKILL_SINGLEFB;
                break;
              case 244:
                obj1 = global::ProtoCmd.ErrorCode.ERR_LOADMAPFAILTRUE_FB;
                break;
              case 245:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MONSTERTEAMNOFIND_FB;
                break;
              // Case labels in a C# switch do not need to be in order. 239 appearing after 245,
              // and similar out-of-order labels further down, do not change which value is chosen,
              // because every label is a distinct constant.
              case 239:
                obj1 = global::ProtoCmd.ErrorCode.ERR_RELIVE_NUM_INVALID;
                break;
              // The run that began at 239 continues to 267, which selects ERR_TEAM_MATCH_FAIL.
              // Codes 268 to 279 have no labels.
              case 246:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TEAM_CREATEROOM;
                break;
              case 247:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TEAM_PASSWORD;
                break;
              case 248:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERLEVEL;
                break;
              case 249:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TEAM_FINDROOM;
                break;
              case 250:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERBATTLE;
                break;
              case 251:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERINROOM;
                break;
              case 252:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TEAM_ZHENFA;
                break;
              case 253:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TEAM_NOTFBNUM;
                break;
              case 254:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTPLAN;
                break;
              case 255:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TEAM_NOTLEADER;
                break;
              case 256:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TEAM_FBEXIST;
                break;
              case 257:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TEAM_NOTFINFISHPREFB;
                break;
              case 258:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TEAM_NOTKICKPLAYER;
                break;
              case 259:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TEAM_ROOMPLAYERFULL;
                break;
              case 260:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TEAM_ZHENFAPOSHAVEPLAYER;
                break;
              case 261:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTLINE;
                break;
              case 262:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TEAM_LEATERNOTSETOUT;
                break;
              case 263:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTSETOUT;
                break;
              case 264:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SCENE_TYPE_INVALID;
                break;
              case 265:
                obj1 = global::ProtoCmd.ErrorCode.ERR_INTO_SCENE_INVALID;
                break;
              case 266:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TEAM_LEADER_LEAVE;
                break;
              case 267:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TEAM_MATCH_FAIL;
                break;
              // Block 280 to 283. Codes 284 to 299 are not mapped, so 290 throws.
              case 280:
                obj1 = global::ProtoCmd.ErrorCode.ERR_STAGEDROP_NOTMONEY;
                break;
              case 281:
                obj1 = global::ProtoCmd.ErrorCode.ERR_STAGEDROP_NOTITEM;
                break;
              case 282:
                obj1 = global::ProtoCmd.ErrorCode.ERR_STAGEDROP_ITEMEXIST;
                break;
              case 283:
                obj1 = global::ProtoCmd.ErrorCode.ERR_STAGEDROP_FINISH;
                break;
              // Block 300 to 305. Codes 306 to 339 have no labels, so, for example, 320 aborts the
              // read.
              case 300:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TASK_FINISH;
                break;
              case 301:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TASK_FAIL;
                break;
              case 302:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TASK_PLAYERSTATEERR;
                break;
              case 303:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TASK_PACKAGEFULL;
                break;
              case 304:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TASK_SELECTREVARD;
                break;
              case 305:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TASK_MAILREWARDITEM;
                break;
              // Block 340 to 344. Codes 345 to 360 are not mapped.
              case 340:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTSPRITE;
                break;
              case 341:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTPEOPLE;
                break;
              case 342:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTMONEY;
                break;
              case 343:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTSOLDIER;
                break;
              case 344:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SOLDIERS_OVERPLAYERSOLDIERSBAL;
                break;
              // Block 361 to 369. 360 has no label and throws, while 361 selects ERR_BATTLE_UNKNOW
              // and 369 selects ERR_BATTLE_OBJNOTEXIST.
              case 361:
                obj1 = global::ProtoCmd.ErrorCode.ERR_BATTLE_UNKNOW;
                break;
              case 362:
                obj1 = global::ProtoCmd.ErrorCode.ERR_BATTLE_COOLTIME;
                break;
              case 363:
                obj1 = global::ProtoCmd.ErrorCode.ERR_BATTLE_SKILLNOEXIST;
                break;
              case 364:
                obj1 = global::ProtoCmd.ErrorCode.ERR_BATTLE_ANGRYNOTENOUGH;
                break;
              case 365:
                obj1 = global::ProtoCmd.ErrorCode.ERR_BATTLE_SKILLLOCK;
                break;
              case 366:
                obj1 = global::ProtoCmd.ErrorCode.ERR_BATTLE_SKILLRANGETARGET;
                break;
              case 367:
                obj1 = global::ProtoCmd.ErrorCode.ERR_BATTLE_INIT;
                break;
              case 368:
                obj1 = global::ProtoCmd.ErrorCode.ERR_BATTLE_BATTLEPOS;
                break;
              case 369:
                obj1 = global::ProtoCmd.ErrorCode.ERR_BATTLE_OBJNOTEXIST;
                break;
              // Block 420 to 423. Nothing from 370 to 419 is mapped, so a code of 400 throws.
              case 420:
                obj1 = global::ProtoCmd.ErrorCode.ERR_BATTLEAWARD_NOT;
                break;
              case 421:
                obj1 = global::ProtoCmd.ErrorCode.ERR_BATTLEAWARD_LOCAL;
                break;
              case 422:
                obj1 = global::ProtoCmd.ErrorCode.ERR_BATTLEAWARD_PARAM;
                break;
              case 423:
                obj1 = global::ProtoCmd.ErrorCode.ERR_BATTLEAWARD_GAINITEM;
                break;
              // Block 440 to 476 with no gaps. Codes 424 to 439 are not mapped. This is one of the
              // longest unbroken runs in the table.
              case 440:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_NOTREACHLAYER;
                break;
              case 441:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_MallTypeError;
                break;
              case 442:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_NOTGold;
                break;
              case 443:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_NOTNum;
                break;
              case 444:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_NOTDisplay;
                break;
              case 445:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_NOTVIPLevel;
                break;
              case 446:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_NOTItem;
                break;
              case 447:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_NumErr;
                break;
              case 448:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_BuyNumLimit;
                break;
              case 449:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_NoBuyNum;
                break;
              case 450:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_NoMoney;
                break;
              case 451:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_NoDiamond;
                break;
              case 452:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_NoRuneClip;
                break;
              case 453:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_RefreshNumLimit;
                break;
              case 454:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_NoCredits;
                break;
              case 455:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_NoFreeRefresh;
                break;
              case 456:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_IsInsure;
                break;
              case 457:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_NoBusiness;
                break;
              case 458:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_RobTimeLimit;
                break;
              case 459:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_RobbedTimesLimit;
                break;
              case 460:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_RobbingLimit;
                break;
              case 461:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_HasBusiness;
                break;
              case 462:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_BusinessTimesLimit;
                break;
              case 463:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_BusinessIsFinish;
                break;
              case 464:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_BusinessIsEnd;
                break;
              case 465:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_BusinessIsDoing;
                break;
              case 466:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_CanotRobMyself;
                break;
              case 467:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_NoRobTimes;
                break;
              case 468:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_CanotRefreshMall;
                break;
              // Inside the 440 to 476 run, names with the ERR_AUGURY prefix sit at 469 to 472 and
              // at 475, mixed in with ERR_MALL names at 473, 474 and 476. Only the number decides
              // the member, so, for example, 475 selects ERR_AUGURY_ChangeFateLimit and 476
              // selects ERR_MALL_HaveFashion.
              case 469:
                obj1 = global::ProtoCmd.ErrorCode.ERR_AUGURY_NoAuguryCount;
                break;
              case 470:
                obj1 = global::ProtoCmd.ErrorCode.ERR_AUGURY_NofreeChange;
                break;
              case 471:
                obj1 = global::ProtoCmd.ErrorCode.ERR_AUGURY_NoReward;
                break;
              case 472:
                obj1 = global::ProtoCmd.ErrorCode.ERR_AUGURY_HasReward;
                break;
              case 473:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_RobCDLimit;
                break;
              case 474:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_CanRob;
                break;
              case 475:
                obj1 = global::ProtoCmd.ErrorCode.ERR_AUGURY_ChangeFateLimit;
                break;
              case 476:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MALL_HaveFashion;
                break;
              // Block 500 to 554 with no gaps. Codes 477 to 499 are not mapped, so 490 throws and
              // 500 selects ERR_GUILD_NameTooLong.
              case 500:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_NameTooLong;
                break;
              case 501:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_InvalidString;
                break;
              case 502:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_GuildExist;
                break;
              case 503:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_GuildNotExist;
                break;
              case 504:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_GuildMemberFull;
                break;
              case 505:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_GuildMoneyNotEnough;
                break;
              case 506:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_GuildLvTooLow;
                break;
              case 507:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_GuildLvFull;
                break;
              case 508:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyHasGuild;
                break;
              case 509:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyApplied;
                break;
              case 510:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyMember;
                break;
              case 511:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerLvNotReach;
                break;
              case 512:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerLeaveTimeLimit;
                break;
              case 513:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerMoneyNotEnough;
                break;
              case 514:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotGuildMember;
                break;
              case 515:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontHaveRight;
                break;
              case 516:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontOnline;
                break;
              case 517:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontApply;
                break;
              case 518:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontBeInvite;
                break;
              case 519:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotFind;
                break;
              case 520:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotInGuild;
                break;
              case 521:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_LeaderCantQuit;
                break;
              case 522:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_CantKickOfficer;
                break;
              case 523:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_CantKickYourself;
                break;
              case 524:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_GuildExpNotEnough;
                break;
              case 525:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_GuildPositionFull;
                break;
              case 526:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_SkillLvFull;
                break;
              case 527:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerSkillLvFull;
                break;
              case 528:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_Mine_NoCnt;
                break;
              case 529:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_Mine_NoFreeCnt;
                break;
              case 530:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_Mine_MaxEarnTimes;
                break;
              case 531:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_ContributionNotEnough;
                break;
              case 532:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_ShopNotSellItem;
                break;
              case 533:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_ShopLvTooLow;
                break;
              case 534:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_NotCooling;
                break;
              case 535:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_PromotPostionLow;
                break;
              case 536:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_BlessCountLimit;
                break;
              case 537:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_PackageFull;
                break;
              case 538:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_BlessNoReward;
                break;
              case 539:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_ApplyMuch;
                break;
              case 540:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_TreasureCountLimit;
                break;
              // 541 and 542 carry the ERR_TREASURE prefix inside the 500 to 554 run. They are
              // matched like any other number, and the run goes on at 543 with
              // ERR_GUILD_SIGNUP_TIME.
              case 541:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TREASURE_NoTreasure;
                break;
              case 542:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TREASURE_IsNotTreasure;
                break;
              case 543:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_SIGNUP_TIME;
                break;
              case 544:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_SIGNUP_MUTI;
                break;
              case 545:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_RECORD;
                break;
              case 546:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_MATCH;
                break;
              case 547:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_NoBlessReward;
                break;
              case 548:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_VipLevelLimit;
                break;
              case 549:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_MATCH_FAIL;
                break;
              case 550:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_Unknown_MineIdx;
                break;
              case 551:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_MineStatusWrong;
                break;
              case 552:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_MineNoneGain;
                break;
              case 553:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_MineGainFail;
                break;
              case 554:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_NoMineFB;
                break;
              // Block 560 to 568. Codes 555 to 559 are not mapped.
              case 560:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WERWOLF_PlayerLevelNotEnough;
                break;
              case 561:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WERWOLF_WerwolfLevelLimit;
                break;
              case 562:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WERWOLF_ERRCONFIGDATA;
                break;
              case 563:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WERWOLF_MaterialError;
                break;
              case 564:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WERWOLF_FAIL;
                break;
              case 565:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WERWOLF_NoMaterial;
                break;
              case 566:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WERWOLF_NoMoney;
                break;
              case 567:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WERWOLF_AlreadyTransfer;
                break;
              case 568:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WERWOLF_ForceTransfer;
                break;
              // Block 600 to 616, then 618 and 619. Codes 569 to 599 are not mapped. 616 selects
              // ERR_FRIEND_SearchSuccess, which goes into ret like every other mapped code.
              case 600:
                obj1 = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerNotExist;
                break;
              case 601:
                obj1 = global::ProtoCmd.ErrorCode.ERR_FRIEND_CanNotAddMeFriend;
                break;
              case 602:
                obj1 = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsInFriendList;
                break;
              case 603:
                obj1 = global::ProtoCmd.ErrorCode.ERR_FRIEND_MyFriendLimit;
                break;
              case 604:
                obj1 = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerFriendLimit;
                break;
              case 605:
                obj1 = global::ProtoCmd.ErrorCode.ERR_FRIEND_WaitForAnswer;
                break;
              case 606:
                obj1 = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerOffline;
                break;
              case 607:
                obj1 = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotFriend;
                break;
              case 608:
                obj1 = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsInBlacklist;
                break;
              case 609:
                obj1 = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotInBlacklist;
                break;
              case 610:
                obj1 = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsMyGuaidian;
                break;
              case 611:
                obj1 = global::ProtoCmd.ErrorCode.ERR_FRIEND_SameGuaidianType;
                break;
              case 612:
                obj1 = global::ProtoCmd.ErrorCode.ERR_FRIEND_NewsNotExist;
                break;
              case 613:
                obj1 = global::ProtoCmd.ErrorCode.ERR_FRIEND_GuaidianTypeNone;
                break;
              case 614:
                obj1 = global::ProtoCmd.ErrorCode.ERR_FRIEND_NewsIsPraised;
                break;
              case 615:
                obj1 = global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotMyGuaidian;
                break;
              case 618:
                obj1 = global::ProtoCmd.ErrorCode.ERR_FRIEND_IsNotSocialProp;
                break;
              case 619:
                obj1 = global::ProtoCmd.ErrorCode.ERR_FRIEND_InviteLimit;
                break;
              // 616 is listed after 618 and 619, and 617 has no case at all, so a code of 617
              // throws.
              case 616:
                obj1 = global::ProtoCmd.ErrorCode.ERR_FRIEND_SearchSuccess;
                break;
              // Block 620 to 627. 628 and 629 have no labels.
              case 620:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPRITE_NoSprite;
                break;
              case 621:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPRITE_NoItemToFeed;
                break;
              case 622:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPRITE_NotFeedType;
                break;
              case 623:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPRITE_MaxIntell;
                break;
              case 624:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPRITE_LevelLimit;
                break;
              case 625:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPRITE_SpriteIsFight;
                break;
              case 626:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPRITE_NickNameIsNULL;
                break;
              case 627:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPRITE_PromoteFault;
                break;
              // Block 630 to 639 runs straight into 640 to 642, so every code from 630 to 642 is
              // accepted, ending with 642 selecting ERR_ACHIEVEMENT_NotActive.
              case 630:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PET_NoPet;
                break;
              case 631:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PET_CanotSoulDomesAll;
                break;
              case 632:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PET_PetLevelLimit;
                break;
              case 633:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PET_CfgErr;
                break;
              case 634:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PET_NoPetSoul;
                break;
              case 635:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PET_SoulActiveFail;
                break;
              case 636:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PET_Mining;
                break;
              case 637:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PET_Fighting;
                break;
              case 638:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PET_NoMining;
                break;
              case 639:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PET_IS_ACTIVE;
                break;
              case 640:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_NoAchievement;
                break;
              case 641:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_Finish;
                break;
              case 642:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_NotActive;
                break;
              // Block 650 to 659. Codes 643 to 649 are not mapped.
              case 650:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MARKET_itemNotExist;
                break;
              case 651:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MARKET_itemBind;
                break;
              case 652:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MARKET_itemLocked;
                break;
              case 653:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MARKET_AuctionGoodsNumLimit;
                break;
              case 654:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MARKET_AuctionGoodsFail;
                break;
              case 655:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MARKET_MoneyNotEnough;
                break;
              case 656:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MARKET_PriceIsChanged;
                break;
              case 657:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MARKET_SellerIsMyself;
                break;
              case 658:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MARKET_LastBidderIsMyself;
                break;
              case 659:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MARKET_SellTypeErr;
                break;
              // Block 670 to 675. Codes 660 to 669 are not mapped.
              case 670:
                obj1 = global::ProtoCmd.ErrorCode.ERR_REPUTATION_TypeErr;
                break;
              case 671:
                obj1 = global::ProtoCmd.ErrorCode.ERR_REPUTATION_ReputationNotEnough;
                break;
              case 672:
                obj1 = global::ProtoCmd.ErrorCode.ERR_REPUTATION_ExchangeItemErr;
                break;
              case 673:
                obj1 = global::ProtoCmd.ErrorCode.ERR_REPUTATION_ExchangeItemNumErr;
                break;
              case 674:
                obj1 = global::ProtoCmd.ErrorCode.ERR_REPUTATION_ConfigFileErr;
                break;
              case 675:
                obj1 = global::ProtoCmd.ErrorCode.ERR_REPUTATION_AddItemErr;
                break;
              // Only 680 and 681 are accepted here. Codes 676 to 679 and 682 to 689 throw.
              case 680:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TITLE_TitleNotExist;
                break;
              case 681:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TITLE_TitleNotGain;
                break;
              // Block 690 to 707 with no gaps, covering the ERR_GIFT names up to 699 and the
              // ERR_SIGN_IN names from 700. For instance, 700 selects ERR_SIGN_IN_SignInAlready.
              case 690:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GIFT_NoGift;
                break;
              case 691:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GIFT_GiftHasTaken;
                break;
              case 692:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GIFT_NotActive;
                break;
              case 693:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GIFT_PackageNoSpace;
                break;
              case 694:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GIFT_KeyErr;
                break;
              case 695:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GIFT_KeyTimeLimit;
                break;
              case 696:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GIFT_KeyNotActive;
                break;
              case 697:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GIFT_KeyHasTaken;
                break;
              case 698:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GIFT_YouHasTakenMediaGift;
                break;
              case 699:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GIFT_ShareFaile;
                break;
              case 700:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SIGN_IN_SignInAlready;
                break;
              case 701:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SIGN_IN_NoGold;
                break;
              case 702:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SIGN_IN_CardTypeErr;
                break;
              case 703:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SIGN_IN_NoSignIn;
                break;
              case 704:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SIGN_IN_CardNumNotEnough;
                break;
              case 705:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuTypeErr;
                break;
              case 706:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuGiftNotActive;
                break;
              case 707:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuGiftHasTaken;
                break;
              // Block 730 to 747. Codes 708 to 729 are not mapped.
              case 730:
                obj1 = global::ProtoCmd.ErrorCode.ERR_RUNE_SorceressIndexErr;
                break;
              case 731:
                obj1 = global::ProtoCmd.ErrorCode.ERR_RUNE_PrayPackageLimit;
                break;
              case 732:
                obj1 = global::ProtoCmd.ErrorCode.ERR_RUNE_ConfigFileErr;
                break;
              case 733:
                obj1 = global::ProtoCmd.ErrorCode.ERR_RUNE_NoMoney;
                break;
              case 734:
                obj1 = global::ProtoCmd.ErrorCode.ERR_RUNE_NoRune;
                break;
              case 735:
                obj1 = global::ProtoCmd.ErrorCode.ERR_RUNE_RunePackageLimit;
                break;
              case 736:
                obj1 = global::ProtoCmd.ErrorCode.ERR_RUNE_NoMaterial;
                break;
              case 737:
                obj1 = global::ProtoCmd.ErrorCode.ERR_RUNE_CanotDevourSelf;
                break;
              case 738:
                obj1 = global::ProtoCmd.ErrorCode.ERR_RUNE_SorceressNotActivate;
                break;
              case 739:
                obj1 = global::ProtoCmd.ErrorCode.ERR_RUNE_SorceressIsActivate;
                break;
              case 740:
                obj1 = global::ProtoCmd.ErrorCode.ERR_RUNE_NotHaveContractItem;
                break;
              case 741:
                obj1 = global::ProtoCmd.ErrorCode.ERR_RUNE_SorceressIsEnable;
                break;
              case 742:
                obj1 = global::ProtoCmd.ErrorCode.ERR_RUNE_SorceressCanotEnable;
                break;
              case 743:
                obj1 = global::ProtoCmd.ErrorCode.ERR_RUNE_NoDiamond;
                break;
              case 744:
                obj1 = global::ProtoCmd.ErrorCode.ERR_RUNE_NoIntell;
                break;
              case 745:
                obj1 = global::ProtoCmd.ErrorCode.ERR_RUNE_RuneLevelLimit;
                break;
              case 746:
                obj1 = global::ProtoCmd.ErrorCode.ERR_RUNE_HoleIDErr;
                break;
              case 747:
                obj1 = global::ProtoCmd.ErrorCode.ERR_RUNE_HoleNotEnable;
                break;
              // Block 760 to 765. Codes 748 to 759 are not mapped.
              case 760:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoStone;
                break;
              case 761:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_LevelLimit;
                break;
              case 762:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoMaterial;
                break;
              case 763:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_MaterialErr;
                break;
              case 764:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoReform;
                break;
              case 765:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoSpace;
                break;
              // Block 800 to 816. Codes 766 to 799 are not mapped, so 780 throws and 800 selects
              // ERR_ENTERFB_LEVEL_INVALID.
              case 800:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ENTERFB_LEVEL_INVALID;
                break;
              case 801:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ENTERFB_POWER_INVALID;
                break;
              case 802:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ENTERFB_UNLOCK_INVALID;
                break;
              case 803:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ENTERFB_NUM_INVALID;
                break;
              case 804:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ENTERFB_TIME_INVALID;
                break;
              case 805:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ENTERFB_ID_INVALID;
                break;
              case 806:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ENTERFB_START_INVALID;
                break;
              case 807:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ENTERFB_NOT_TRIGGERED;
                break;
              case 808:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ENTERFB_CD_INVALID;
                break;
              case 809:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ENTERFB_QUEST_INVALID;
                break;
              case 810:
                obj1 = global::ProtoCmd.ErrorCode.ERR_AI_PLAYER_INVALID;
                break;
              case 811:
                obj1 = global::ProtoCmd.ErrorCode.ERR_AI_FIGHTING_INVALID;
                break;
              case 812:
                obj1 = global::ProtoCmd.ErrorCode.ERR_AI_READY_NUM_INVALID;
                break;
              case 813:
                obj1 = global::ProtoCmd.ErrorCode.ERR_AI_PVAI_FIGHT_CD;
                break;
              case 814:
                obj1 = global::ProtoCmd.ErrorCode.ERR_INVITER_INVALID;
                break;
              case 815:
                obj1 = global::ProtoCmd.ErrorCode.ERR_INVITER_IN_ROOM;
                break;
              case 816:
                obj1 = global::ProtoCmd.ErrorCode.ERR_INVITEE_IN_ROOM;
                break;
              // Only 820 and 821 here. Codes 817 to 819 have no labels.
              case 820:
                obj1 = global::ProtoCmd.ErrorCode.ERR_RECOVERSKILLLEARNTIME_NOTCDSTATUS;
                break;
              case 821:
                obj1 = global::ProtoCmd.ErrorCode.ERR_RECOVERSKILLLEARNTIME_DIAMONDNOTENOUGH;
                break;
              // 830 is accepted on its own. Codes 822 to 829 and 831 to 834 are not mapped.
              case 830:
                obj1 = global::ProtoCmd.ErrorCode.ERR_COMPASS_NOITEMS;
                break;
              // Block 835 to 838. 839 has no label.
              case 835:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TREASURECHEST_INVALIDCHEST;
                break;
              case 836:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TREASURECHEST_NOFREECNT;
                break;
              case 837:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TREASURECHEST_CDSTATUS;
                break;
              case 838:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TREASURECHEST_VIPLEVELTOOLOW;
                break;
              // Block 840 to 847. Codes 848 to 859 are not mapped.
              case 840:
                obj1 = global::ProtoCmd.ErrorCode.ERR_VIP_BUY_POWER_LIMIT;
                break;
              case 841:
                obj1 = global::ProtoCmd.ErrorCode.ERR_VIP_BUY_LEVEL_LIMIT;
                break;
              case 842:
                obj1 = global::ProtoCmd.ErrorCode.ERR_VIP_CONSUME_CLEAR_CD;
                break;
              case 843:
                obj1 = global::ProtoCmd.ErrorCode.ERR_VIP_PHYSICAL_MAX_LIMIT;
                break;
              case 844:
                obj1 = global::ProtoCmd.ErrorCode.ERR_VIP_PRAY_LEVEL_LIMIT;
                break;
              case 845:
                obj1 = global::ProtoCmd.ErrorCode.ERR_VIP_BUY_TYPE_INVALID;
                break;
              case 846:
                obj1 = global::ProtoCmd.ErrorCode.ERR_VIP_LEVEL_LIMIT;
                break;
              case 847:
                obj1 = global::ProtoCmd.ErrorCode.ERR_VIP_BUY_MAX;
                break;
              // 860 and 861 begin a run that the labels further down complete.
              case 860:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WIPE_ITEM_NOT_ENOUGH;
                break;
              case 861:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WIPE_TYPE_INVALID;
                break;
              // 865 is listed before 862, 863 and 864. With 860 and 861 above, the accepted run is
              // 860 to 865 in full, whatever the listing order. 865 selects
              // ERR_DEATHTOWER_NOREFRESHTIMES and 862 selects ERR_FB_HAS_CREATED.
              case 865:
                obj1 = global::ProtoCmd.ErrorCode.ERR_DEATHTOWER_NOREFRESHTIMES;
                break;
              case 862:
                obj1 = global::ProtoCmd.ErrorCode.ERR_FB_HAS_CREATED;
                break;
              case 863:
                obj1 = global::ProtoCmd.ErrorCode.ERR_FB_CREATE_ROOM_FAIL;
                break;
              case 864:
                obj1 = global::ProtoCmd.ErrorCode.ERR_FB_JOIN_ROOM_FAIL;
                break;
              // Block 880 to 883. Codes 866 to 879 are not mapped.
              case 880:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PVP_CREATE_REPEAT;
                break;
              case 881:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PVP_JOIN_REPEAT;
                break;
              case 882:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PVP_CAN_NOT_FIND;
                break;
              case 883:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PVP_CREATE_FAIL;
                break;
              // Block 900 to 907. Codes 884 to 899 are not mapped.
              case 900:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WING_TYPE_INVALID;
                break;
              case 901:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WING_SWAP_INVALID;
                break;
              case 902:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WING_LOCK_INVALID;
                break;
              case 903:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WING_UNLOCK_MAXID_INVALID;
                break;
              case 904:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WING_UNLOCK_PLAYER_INVALID;
                break;
              case 905:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WING_UNLOCK_LEVEL_INVALID;
                break;
              case 906:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WING_STRENGHTHEN_INVALID;
                break;
              case 907:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WING_STRENGHTHEN_FREE_NUM;
                break;
              // Block 910 to 920, then 922 to 925. 921 has no label, so a reply carrying it throws
              // while its neighbours parse.
              case 910:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPREAD_INVALID;
                break;
              case 911:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPREAD_NOTOPEN;
                break;
              case 912:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPREAD_CHIP_NOTENOUGH;
                break;
              case 913:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_INVALID;
                break;
              case 914:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_CALLED;
                break;
              case 915:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_UNCALLED;
                break;
              case 916:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_LOADED;
                break;
              case 917:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_UNLOADED;
                break;
              case 918:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_NOTMATCH;
                break;
              case 919:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_QUALITY_FULL;
                break;
              case 920:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_LOCK_INVALID;
                break;
              case 922:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_LOADED;
                break;
              case 923:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_INVALID;
                break;
              case 924:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_SLOT_INVALID;
                break;
              case 925:
                obj1 = global::ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_FIGHTING;
                break;
              // 51003 sits between the 900 range and the 930 range. It is matched exactly like any
              // other constant, and nearby values such as 51002 still throw.
              case 51003:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PSYCHIC_CHALLENG_MAX_COUNT;
                break;
              // Block 930 to 932. Codes 926 to 929 are not mapped.
              case 930:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TRANSFORM_TRANSFORMED;
                break;
              case 931:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TRANSFORM_MOON_NOTFULL;
                break;
              case 932:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TRANSFORM_NOTFIGHTING;
                break;
              // Block 940 to 952. Codes 933 to 939 are not mapped.
              case 940:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_INVALID;
                break;
              case 941:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_SEAT_INVALID;
                break;
              case 942:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_PLAYER;
                break;
              case 943:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_STATE_INVALID;
                break;
              case 944:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_TIME_INVALID;
                break;
              case 945:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_GLOBAL_NUM_INVALID;
                break;
              case 946:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_GLOBAL_GEN_MINE_CD;
                break;
              case 947:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_TIME_INVALID;
                break;
              case 948:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_DEFEND;
                break;
              case 949:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_JOIN;
                break;
              case 950:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_ATTACK;
                break;
              case 951:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_HAS_NOT_START;
                break;
              case 952:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_ATTACK_CD;
                break;
              // Block 960 to 966. Codes 953 to 959 are not mapped.
              case 960:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MRANK_LEVEL_FULL;
                break;
              case 961:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MRANK_LEVEL_NOT_FULL;
                break;
              case 962:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MRANK_PRESTIGE_NOT_ENOUGH;
                break;
              case 963:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MRANK_STAGE_FULL;
                break;
              case 964:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MRANK_PLAYER_LEVEL_TOOLOW;
                break;
              case 965:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MRANK_FB_NOT_PASS;
                break;
              case 966:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MRANK_CONTRIB_NOT_ENOUGH;
                break;
              // Block 980 to 983. Codes 967 to 979 are not mapped.
              case 980:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ACTIVITY_NOT_EXISTS;
                break;
              case 981:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ACTIVITY_NOT_ACTIVE;
                break;
              case 982:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ACTIVITY_TAKEN;
                break;
              case 983:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ACTIVITY_IS_END;
                break;
              // Only 990 and 991 here. Codes 984 to 989 have no labels.
              case 990:
                obj1 = global::ProtoCmd.ErrorCode.ERR_REWARD_NOT_EXISTS;
                break;
              case 991:
                obj1 = global::ProtoCmd.ErrorCode.ERR_REWARD_TAKEN;
                break;
              // Only 1000 and 1001 here. Codes 992 to 999 and 1002 to 1010 are not mapped.
              case 1000:
                obj1 = global::ProtoCmd.ErrorCode.ERR_LOTTERY_NO_TICKET;
                break;
              case 1001:
                obj1 = global::ProtoCmd.ErrorCode.ERR_LOTTERY_NO_REWARD;
                break;
              // Block 1011 to 1014. Codes 1015 to 1019 are not mapped.
              case 1011:
                obj1 = global::ProtoCmd.ErrorCode.ERR_INVITE_GIFT_IS_INVITED;
                break;
              case 1012:
                obj1 = global::ProtoCmd.ErrorCode.ERR_INVITE_GIFT_CODE_ERR;
                break;
              case 1013:
                obj1 = global::ProtoCmd.ErrorCode.ERR_INVITE_GIFT_CANOT_INVITE_YOURSELF;
                break;
              case 1014:
                obj1 = global::ProtoCmd.ErrorCode.ERR_INVITE_GIFT_LEVEL_LIMIT;
                break;
              // Block 1020 to 1050 with no gaps. The ERR_PPVE_ROOM names cover 1020 to 1030 and
              // ERR_GUILD names continue from 1031 to 1050.
              case 1020:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_CREATE;
                break;
              case 1021:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_JOIN;
                break;
              case 1022:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_LEAVE;
                break;
              case 1023:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_FIND;
                break;
              case 1024:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_ALL_READY;
                break;
              case 1025:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_CANT_NOT_ENTER;
                break;
              case 1026:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_PASSWORD_INVALID;
                break;
              case 1027:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_FIGHT_INVALID;
                break;
              case 1028:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_ROLE_INVALID;
                break;
              case 1029:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_REQ_PASSWD;
                break;
              case 1030:
                obj1 = global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_REQ_FIGHT;
                break;
              case 1031:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_EXISTS;
                break;
              case 1032:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_NOT_EXIST;
                break;
              case 1033:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_NUM;
                break;
              case 1034:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_NAME_EXISTS;
                break;
              case 1035:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_NAME_INVALID;
                break;
              case 1036:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_PLAYER_HAS_GUILD;
                break;
              case 1037:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_GUILD_NOT_EXISTS;
                break;
              case 1038:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_POWER_NOT_ENOUGH;
                break;
              case 1039:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_APPLY_NOT_EXIST;
                break;
              case 1040:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_LEADER_LEAVE_INVALID;
                break;
              case 1041:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_POSITION_FULL;
                break;
              case 1042:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_KICK_POSITION;
                break;
              case 1043:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_LEADER;
                break;
              case 1044:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_CREATE_MONEY;
                break;
              case 1045:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_GUILD;
                break;
              case 1046:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_PROTECTED_CD;
                break;
              case 1047:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_MONEY;
                break;
              case 1048:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_DIAMOND;
                break;
              case 1049:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_RATIO;
                break;
              case 1050:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_POSITION;
                break;
              // 7785 is accepted as a single isolated value between 1050 and 1101. Values around
              // it are not mapped.
              case 7785:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUEST_LOGIN;
                break;
              // Block 1101 to 1105. Codes 1051 to 1100 are not mapped, so a code of 1060 throws.
              case 1101:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_NOT_EXISTS;
                break;
              case 1102:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_NOT_OWNER;
                break;
              case 1103:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_OWN_NUM;
                break;
              case 1104:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_HAS_ATTACK;
                break;
              case 1105:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_COOLTIME;
                break;
              // 1201 and 1202 are accepted, then 1205. 1203 and 1204 have no labels and throw.
              // Codes 1106 to 1200 are not mapped.
              case 1201:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_RANK_INVALID;
                break;
              case 1202:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_START;
                break;
              case 1205:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_MEMBER_NOT_MATCH;
                break;
              // Only 1301 and 1302 here.
              case 1301:
                obj1 = global::ProtoCmd.ErrorCode.ERR_CHAT_PVP_INVITEE_VALID;
                break;
              case 1302:
                obj1 = global::ProtoCmd.ErrorCode.ERR_CHAT_PVP_IN_TEAM;
                break;
              // 1321 is a single accepted value.
              case 1321:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TIME_LIMITED_GIFT_NOT_EXISTS;
                break;
              // Block 1331 to 1339. 1340 has no label and throws.
              case 1331:
                obj1 = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NO_FREE_REFRESH;
                break;
              case 1332:
                obj1 = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_DOING;
                break;
              case 1333:
                obj1 = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NOT_EXISTS;
                break;
              case 1334:
                obj1 = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_FINISH;
                break;
              case 1335:
                obj1 = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NOT_FINISH;
                break;
              case 1336:
                obj1 = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_CANNOT_ACCEPT;
                break;
              case 1337:
                obj1 = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_CD;
                break;
              case 1338:
                obj1 = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NUM_LIMIT;
                break;
              case 1339:
                obj1 = global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NO_LUCK_LEAF;
                break;
              // Block 1341 to 1344.
              case 1341:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WORLDBOSS_RANK_REWARD;
                break;
              case 1342:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WORLDBOSS_LUCK_REWARD;
                break;
              case 1343:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WORLDBOSS_RANK_REWARD_MUTI;
                break;
              case 1344:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WORLDBOSS_LUCK_REWARD_MUTI;
                break;
              // Block 1350 to 1353. Codes 1345 to 1349 are not mapped.
              case 1350:
                obj1 = global::ProtoCmd.ErrorCode.ERR_RED_PACKET_NOT_EXISTS;
                break;
              case 1351:
                obj1 = global::ProtoCmd.ErrorCode.ERR_RED_PACKET_NUM_LIMIT;
                break;
              case 1352:
                obj1 = global::ProtoCmd.ErrorCode.ERR_RED_PACKET_NO_RED_PACKET;
                break;
              case 1353:
                obj1 = global::ProtoCmd.ErrorCode.ERR_RED_PACKET_GRABBED;
                break;
              // Block 1360 to 1367. Codes 1354 to 1359 are not mapped.
              case 1360:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_NOT_EXISTS;
                break;
              case 1361:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_IS_ACTIVE;
                break;
              case 1362:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_CAN_NOT_ACTIVE;
                break;
              case 1363:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_PRE_PET_ORDER_LIMIT;
                break;
              case 1364:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_LEVEL_LIMIT;
                break;
              case 1365:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_ORDER_LIMIT;
                break;
              case 1366:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_ORDER_MAX;
                break;
              case 1367:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_NEED_LEVEL;
                break;
              // Block 1370 to 1378. 1368, 1369 and 1379 have no labels.
              case 1370:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STAGENOTSAME;
                break;
              case 1371:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STAGEFULL;
                break;
              case 1372:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_POSINVALID;
                break;
              case 1373:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_TYPEINVALID;
                break;
              case 1374:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_TYPENOTSAME;
                break;
              case 1375:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_ADVANCEFAILED;
                break;
              case 1376:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STRENGTHENFULL;
                break;
              case 1377:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_ADVANCEMATERIALNOTENOUGH;
                break;
              case 1378:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_COMPOSEMATERIALNOTENOUGH;
                break;
              // Block 1380 to 1394. Codes 1395 to 1399 are not mapped.
              case 1380:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_NOT_EXISTS;
                break;
              case 1381:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_STEPUP_ITEM;
                break;
              case 1382:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_BIND_ITEM;
                break;
              case 1383:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_BING_LEVEL;
                break;
              case 1384:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_ITEM;
                break;
              case 1385:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_FAIL;
                break;
              case 1386:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_ADD_OFFLINE_EXP;
                break;
              case 1387:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_LEVEL;
                break;
              case 1388:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_SAME_TYPE_HAVE;
                break;
              case 1389:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_CREATE_FAIL;
                break;
              case 1390:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_MAX_LEVEL;
                break;
              case 1391:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_MAX_STEP;
                break;
              case 1392:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_ITEM_NOT_FOUND;
                break;
              case 1393:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_ITEM_NOT_ENOUGH;
                break;
              case 1394:
                obj1 = global::ProtoCmd.ErrorCode.ERR_MERCENARY_BATTLE_LEV;
                break;
              // Block 1400 to 1402.
              case 1400:
                obj1 = global::ProtoCmd.ErrorCode.ERR_FLOWER_NOT_FREE;
                break;
              case 1401:
                obj1 = global::ProtoCmd.ErrorCode.ERR_FLOWER_NO_FREE_COUNT;
                break;
              case 1402:
                obj1 = global::ProtoCmd.ErrorCode.ERR_FLOWER_NO_GIVE_NUM_LIMIT;
                break;
              // Only 1410 and 1411 here.
              case 1410:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GEM_CUT_INVALID;
                break;
              case 1411:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GEM_CUT_VALUE_LIMIT;
                break;
              // 1450, 1471, 1500 and 1551 are each single accepted values, with unmapped codes on
              // both sides of each one. For example, 1451 and 1470 both throw.
              case 1450:
                obj1 = global::ProtoCmd.ErrorCode.ERR_GAMETIMER_ORDER_NO_GUILD;
                break;
              case 1471:
                obj1 = global::ProtoCmd.ErrorCode.ERR_WING_HAS_TRANSFORM;
                break;
              case 1500:
                obj1 = global::ProtoCmd.ErrorCode.ERR_RANK_NO_REWARD;
                break;
              case 1551:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ACCOUNT_NULL;
                break;
              // Block 1561 to 1563.
              case 1561:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TREASURE_NUM_INVALID;
                break;
              case 1562:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TREASURE_ID_INVALID;
                break;
              case 1563:
                obj1 = global::ProtoCmd.ErrorCode.ERR_TREASURE_LEVEL_INVALID;
                break;
              // Block 1570 to 1589 is the last run in the table. Codes 1564 to 1569 are not
              // mapped.
              case 1570:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ARES_MARSFILE_ERROR;
                break;
              case 1571:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ARES_MARS_BIZHONG_ERROR;
                break;
              case 1572:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ARES_CREATE_LEVEL_ERROR;
                break;
              case 1573:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ARES_CREATE_MILISTAGE_ERROR;
                break;
              case 1574:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ARES_CREATE_PRESTIGE_ERROR;
                break;
              case 1575:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ARES_CREATE_ERROR;
                break;
              case 1576:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ARES_CLICK_PARAM_ERROR;
                break;
              case 1577:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ARES_OPTTYPE_ERROR;
                break;
              case 1578:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ARES_PRESTIGE_ERROR;
                break;
              case 1579:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ARES_MATERIAL_ERROR;
                break;
              case 1580:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ARES_COST_MATERIAL_ERROR;
                break;
              case 1581:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ARES_LEVEL_ERROR;
                break;
              case 1582:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ARES_STEPS_ERROR;
                break;
              case 1583:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ARES_MAT_COMP_TID_ERROR;
                break;
              case 1584:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_COUNT_ERROR;
                break;
              case 1585:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ARES_GUILD_WORSHIP_OPTTYPE_ERR;
                break;
              case 1586:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_LEVEL_ERROR;
                break;
              case 1587:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_DIAMOND_ERR;
                break;
              case 1588:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ARES_GUILD_ARES_ERROR;
                break;
              // 1589 is the highest value in the runs. Above it, only 7785 and 51003 are accepted,
              // so a code such as 1590 or 2000 reaches the default branch.
              case 1589:
                obj1 = global::ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_ERR;
                break;
              // Reached, for example, by 39, 617, 921 or any negative code. obj1 keeps what it
              // held, either its starting default or the member set by an earlier field 4 in the
              // same stream, but the exception stops the method before that value reaches ret.
              default:
                // An unknown result code aborts the whole message, not just this field. The fields
                // read before it are already stored on the instance, but the caller never receives
                // that instance from this call.
                source.ThrowEnumException(typeof(global::ProtoCmd.ErrorCode), wireValue);
                break;
            }
            // Reached only with a mapped value, so ret never holds an unnamed ErrorCode.
            instance.ret = obj1;
            // Control goes back to the header read. A later field 4 in the same message overwrites
            // obj1 and assigns ret again, so the last occurrence decides the result code.
            continue;
          // Field 5 carries remain_time.
          case 5:
            // The same lazy creation as in the other cases, so a message holding only field 5
            // still yields an object.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ProtoCmd.LearnSkillClientCmd(), source);
            // remain_time is read as unsigned 32-bit. Zero is an ordinary value here and is not
            // treated as missing.
            num2 = source.ReadUInt32();
            // Direct assignment with no checks. A repeated field 5 replaces the earlier value, and
            // in a merge the incoming value replaces the caller's remain_time.
            instance.remain_time = num2;
            continue;
          // Reached for any positive field number other than 1 to 5, for example 6 or 15.
          default:
            // Because the instance is created here too, a message made up only of unknown fields
            // still returns a LearnSkillClientCmd instead of null.
            if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ProtoCmd.LearnSkillClientCmd(), source);
            // Unknown field numbers are neither dropped nor rejected. The raw field is appended to
            // the instance's extension data, so that it can be written out again. This depends on
            // the instance existing first, which is why it is created just above.
            source.AppendExtensionData(instance);
            // Once the unknown field is stored, reading goes on with the next header. Unknown
            // fields can therefore come before, between or after the known ones without disturbing
            // how fields 1 to 5 are read.
            continue;
        }
      }
      // An empty stream, or one that ends right away, still yields a new object with default field
      // values, so this method never returns null.
      if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ProtoCmd.LearnSkillClientCmd(), source);
      // Returns the caller's instance, updated in place, or the one created during the read. If
      // the caller passed a non-null instance, that same reference is returned, because instance
      // is only reassigned when it is null.
      return instance;
    }
  }
