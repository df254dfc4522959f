using System;
using ProtoBuf;
using ProtoBuf.Meta;

    public sealed partial class DTOSerializer : TypeModel {
        /// <summary>
        /// Writes a ChatOpenPrivateWndClientCmd in field order: 1 playerName, 2 playerinfo and 3
        /// errCode, then any extension data. Each field is written only when it holds a non-default
        /// value, so an object with every field unset produces no bytes of its own.
        /// </summary>
        private static void Write(global::ProtoCmd.ChatOpenPrivateWndClientCmd obj, ProtoWriter dest) {
        // Only the exact ChatOpenPrivateWndClientCmd type is accepted. A derived instance throws
        // here instead of being written, because this method only knows the base fields and any
        // fields a subclass added would be silently dropped.
        if(obj.GetType() != typeof(global::ProtoCmd.ChatOpenPrivateWndClientCmd)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ChatOpenPrivateWndClientCmd), obj.GetType());
            string value2 = obj.playerName;
            // A null name and an empty name are both left out, so the receiver cannot tell them
            // apart. Both decode as the reader's default for field 1.
            if(value2!=null && value2 != "") {
        // Field 1 is length-delimited (tag byte 0x0A = (1 << 3) | 2), followed by the UTF-8 byte
        // length and then the bytes.
        ProtoWriter.WriteFieldHeader(1,WireType.String, dest);
        ProtoWriter.WriteString(value2, dest);
            }
            // playerinfo is optional. When it is null, field 2 is omitted rather than written as
            // an empty sub-message.
            global::ProtoCmd.ChatDestPlayerInfo value3 = obj.playerinfo;
            if(value3 != null) {
        // Field 2 uses the length-delimited wire type (tag byte 0x12 = (2 << 3) | 2), because a
        // nested message is carried as a byte block.
        ProtoWriter.WriteFieldHeader(2,WireType.String, dest);
                // StartSubItem and EndSubItem must stay paired around the nested write, and the
                // token must come from this StartSubItem call. The nested length is settled at
                // EndSubItem, so a missing or mismatched end corrupts the framing of everything
                // written after it.
                var tok2 = ProtoWriter.StartSubItem(value3, dest);
                {
                    // This call resolves to the Write overload for ChatDestPlayerInfo, which
                    // writes the nested fields inside the open sub-item.
                    Write(value3, dest);
                }
                // This closes the sub-item opened above with the same token. If the nested write
                // throws, this line is skipped and the destination is left with an unfinished
                // sub-item.
                ProtoWriter.EndSubItem(tok2, dest);
            }
            // errCode is an enum, so it goes on the wire as a varint of the mapped number below,
            // not as a string or a length-delimited value.
            global::ProtoCmd.ErrorCode value4 = obj.errCode;
            // The zero value of the enum counts as "not set" and is left out entirely, so a reader
            // sees field 3 as absent and falls back to its own default. This follows the proto
            // convention that default-valued fields are not sent.
            if(value4 != 0) {
        // The field header for field 3 is written before the switch picks a value. If the default
        // branch throws, the destination already holds this header (tag byte 0x18 = (3 << 3) | 0)
        // with no varint after it. Output from a failed call must therefore be thrown away, not
        // sent.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        // Every ErrorCode member is mapped to its wire number by an explicit case. The C#
        // underlying value of a member never reaches the wire; only the literal in its case does.
        // Reordering or renumbering the enum leaves the encoding unchanged, but changing a literal
        // here changes what the receiver decodes.
        switch(value4) {
                                    case global::ProtoCmd.ErrorCode.ERROR_UNKNOWN:
                // The wire value 0 is written explicitly here. This case is only reached when
                // ERROR_UNKNOWN's underlying value is nonzero, because the check above filters out
                // zero before the switch.
                ProtoWriter.WriteInt32((int)0, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NO_LONGER_PARTY_MEMBER:
                ProtoWriter.WriteInt32((int)1, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NO_LONGER_GUILD_MEMBER:
                ProtoWriter.WriteInt32((int)2, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NO_LONGER_FRIEND:
                ProtoWriter.WriteInt32((int)3, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GUILD_POST_NO_PERMISSION:
                ProtoWriter.WriteInt32((int)4, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GUILD_SEARCH_NO_RESULT:
                ProtoWriter.WriteInt32((int)5, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GUILD_ALREADY_EXIST:
                ProtoWriter.WriteInt32((int)6, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NOT_ENOUGH_GOLD:
                ProtoWriter.WriteInt32((int)7, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NOT_ENOUGH_PAPER:
                ProtoWriter.WriteInt32((int)8, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NOT_ENOUGH_CONTRIBUTION:
                ProtoWriter.WriteInt32((int)9, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NOT_ENOUGH_LEVEL:
                ProtoWriter.WriteInt32((int)10, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NO_MORE_FREE_MAIL:
                ProtoWriter.WriteInt32((int)11, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NO_FUNC_UNLOCKED:
                ProtoWriter.WriteInt32((int)12, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GUILD_CONTRIBUTE_MAX:
                ProtoWriter.WriteInt32((int)13, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GUILD_HELP_MAX:
                ProtoWriter.WriteInt32((int)14, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GUILD_QUEST_MAX:
                ProtoWriter.WriteInt32((int)15, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GUILD_MATCH_TIME_ERROR:
                ProtoWriter.WriteInt32((int)16, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NO_MORE_FREE_BAG:
                ProtoWriter.WriteInt32((int)17, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PARTY_JOIN_NEED_LEADER:
                ProtoWriter.WriteInt32((int)18, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GUILD_MATCH_HP_IS_ZERO:
                ProtoWriter.WriteInt32((int)19, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ALREADY_IN_PARTY:
                ProtoWriter.WriteInt32((int)20, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PARTY_FULL:
                ProtoWriter.WriteInt32((int)21, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ALREADY_END:
                ProtoWriter.WriteInt32((int)22, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_QA_CANT_COMMIT:
                ProtoWriter.WriteInt32((int)23, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_QA_ANSWER_WRONG:
                ProtoWriter.WriteInt32((int)24, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_QA_SCORE_ALREADY_GOT:
                ProtoWriter.WriteInt32((int)25, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EMBLEM_ACTIVE_ALREADY:
                ProtoWriter.WriteInt32((int)26, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EMBLEM_LEVEL_MAX:
                ProtoWriter.WriteInt32((int)27, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_AUCTION_ALREADY_EXIST:
                ProtoWriter.WriteInt32((int)28, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_AUCTION_MAX:
                ProtoWriter.WriteInt32((int)29, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_AUCTION_STATE_ERROR:
                ProtoWriter.WriteInt32((int)30, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_AUCTION_TAX_MIN_ERROR:
                ProtoWriter.WriteInt32((int)31, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_AUCTION_BIDDING_MORE_THEN_ONE:
                ProtoWriter.WriteInt32((int)32, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_AUCTION_NOT_FOUND:
                ProtoWriter.WriteInt32((int)33, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_AUCTION_CANT_FOR:
                ProtoWriter.WriteInt32((int)34, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_AUCTION_TOP1:
                ProtoWriter.WriteInt32((int)35, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_AUCTION_MAIL_RECEIVED:
                ProtoWriter.WriteInt32((int)36, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_AUCTION_LEVEL_ERROR:
                ProtoWriter.WriteInt32((int)37, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_LEVEL_UP:
                ProtoWriter.WriteInt32((int)38, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BATTLE_NUM_NOT_ENOUGH:
                // The numbering goes from 38 straight to 40. No case writes 39, so 39 never
                // appears on the wire from this method.
                ProtoWriter.WriteInt32((int)40, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_MASK_DAILY_NUM_MAX:
                ProtoWriter.WriteInt32((int)41, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_MASK_WEEK_NUM_MAX:
                ProtoWriter.WriteInt32((int)42, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_MASK_STATE_ERROR:
                ProtoWriter.WriteInt32((int)43, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_MASK_TIMES_ERROR:
                ProtoWriter.WriteInt32((int)44, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_MASK_COOLING_TIME:
                ProtoWriter.WriteInt32((int)45, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_MASK_LOCK:
                ProtoWriter.WriteInt32((int)46, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_MASK_UPDATE_MASK_CONFIRM_ERROR:
                ProtoWriter.WriteInt32((int)47, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_MASK_LEVEL_ERROR:
                ProtoWriter.WriteInt32((int)48, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BESKILL_LOCK:
                ProtoWriter.WriteInt32((int)49, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BESKILL_NOT_IS_SUCCESIVE:
                ProtoWriter.WriteInt32((int)50, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BESKILL_SUCCESIVE_LOCK:
                ProtoWriter.WriteInt32((int)51, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BESKILL_NOT_FOUND:
                ProtoWriter.WriteInt32((int)52, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BESKILL_CONFIG_ERROR:
                ProtoWriter.WriteInt32((int)53, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BESKILL_NO_ITEM:
                ProtoWriter.WriteInt32((int)54, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EXCHANGE_TIME_LIMIT:
                ProtoWriter.WriteInt32((int)55, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NPC_SERVICE_TIMES_FULL:
                ProtoWriter.WriteInt32((int)56, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TRADE_MAIL_SEND_FAILED:
                ProtoWriter.WriteInt32((int)57, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TRADE_ITEM_IS_PACKAGE:
                ProtoWriter.WriteInt32((int)58, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TRADE_NOT_IN_HIS_BAG:
                ProtoWriter.WriteInt32((int)59, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TRADE_ITEM_IS_USING:
                ProtoWriter.WriteInt32((int)60, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BATTLE_END:
                ProtoWriter.WriteInt32((int)61, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BATTLE_INPUT:
                ProtoWriter.WriteInt32((int)62, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NO_PLAYER:
                ProtoWriter.WriteInt32((int)63, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TASK_COMMIT:
                ProtoWriter.WriteInt32((int)64, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TASK_GIVEUP:
                ProtoWriter.WriteInt32((int)65, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NOT_ENOUGH_SVRCOIN:
                ProtoWriter.WriteInt32((int)66, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NOT_ENOUGH_ITEM:
                ProtoWriter.WriteInt32((int)67, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SAVEFILE_DATAWRONG:
                ProtoWriter.WriteInt32((int)68, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SAVEFILE_NOTEXIST:
                ProtoWriter.WriteInt32((int)69, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SAVEFILE_SETFAIL:
                ProtoWriter.WriteInt32((int)70, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SAVEFILE_LOADFAIL:
                ProtoWriter.WriteInt32((int)71, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SMS_TIME_INTERVAL:
                ProtoWriter.WriteInt32((int)72, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NO_CANDY_TIMES:
                ProtoWriter.WriteInt32((int)73, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_MSG_NEED_BINGPHONE:
                ProtoWriter.WriteInt32((int)74, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PACKAGE_TIMESMAX:
                ProtoWriter.WriteInt32((int)75, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PACKAGE_PRIZE:
                ProtoWriter.WriteInt32((int)76, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_DEPOSIT_NO_REQUEST:
                ProtoWriter.WriteInt32((int)77, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_DEPOSIT_REFUNDED:
                ProtoWriter.WriteInt32((int)78, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_DEPOSIT_REFUND_DATE:
                ProtoWriter.WriteInt32((int)79, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_DEPOSIT_HOURS_ENOUGH:
                ProtoWriter.WriteInt32((int)80, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ONLINE_TASK_COMPLETE:
                ProtoWriter.WriteInt32((int)81, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EVENT_TIMER_OFF:
                // The numbering goes from 81 straight to 83. No case writes 82.
                ProtoWriter.WriteInt32((int)83, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EVENT_SCORE_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)84, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EVENT_EXCHANGE_TIMES_LIMIT:
                ProtoWriter.WriteInt32((int)85, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_CARNIVAL_EXCHANGE_TIMES:
                ProtoWriter.WriteInt32((int)86, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_RESALER_NOT_FOUND:
                ProtoWriter.WriteInt32((int)87, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ACTIVATION_CODE_NOT_EXIST:
                ProtoWriter.WriteInt32((int)88, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ACTIVATION_CODE_IS_USED:
                ProtoWriter.WriteInt32((int)89, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ACTIVATION_CODE_IS_BIND:
                ProtoWriter.WriteInt32((int)90, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_STORE_BAG_MAX:
                ProtoWriter.WriteInt32((int)91, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_WEDDING_XINWU:
                // The numbering jumps from 91 to 100 here. The ranges 92–99 and 108–129 are never
                // written by this switch.
                ProtoWriter.WriteInt32((int)100, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_WEDDING_FLOWER:
                ProtoWriter.WriteInt32((int)101, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_WEDDING_HUNSA:
                ProtoWriter.WriteInt32((int)102, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_WEDDING_PANTS:
                ProtoWriter.WriteInt32((int)103, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_WEDDING_TIARA:
                ProtoWriter.WriteInt32((int)104, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_WEDDING_SHOES:
                ProtoWriter.WriteInt32((int)105, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_WEDDING_CAR:
                ProtoWriter.WriteInt32((int)106, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_WEDDING_BOUQUET:
                ProtoWriter.WriteInt32((int)107, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_CAVE_USE_ITEM_NO:
                ProtoWriter.WriteInt32((int)130, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_CAVE_BOSS_USE_ITEM_NO:
                ProtoWriter.WriteInt32((int)131, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_CAVE_NO_MONSTER:
                ProtoWriter.WriteInt32((int)132, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_CAVE_OVER_RANK:
                ProtoWriter.WriteInt32((int)133, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_CAVE_NO_REWARD:
                ProtoWriter.WriteInt32((int)134, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_CAVE_HAS_REWARD:
                ProtoWriter.WriteInt32((int)135, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SHIP_LIST_CTF_NOT_QUALITY:
                // A new range starts at 150. The values 136–149 have no case.
                ProtoWriter.WriteInt32((int)150, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SHIP_LIST_CTF_NO_RIGHT:
                ProtoWriter.WriteInt32((int)151, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SHIP_LIST_CTF_NO_GUILD:
                ProtoWriter.WriteInt32((int)152, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SHIP_LIST_CTF_SETTING_NOT_END:
                ProtoWriter.WriteInt32((int)153, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SHIP_LIST_CTF_NO_SIGN:
                ProtoWriter.WriteInt32((int)154, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SHIP_LINEUP_INIT:
                ProtoWriter.WriteInt32((int)155, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SHIP_LINEUP_FULL:
                ProtoWriter.WriteInt32((int)156, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SHIP_LINEUP_CRAP:
                ProtoWriter.WriteInt32((int)157, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SHIP_LINEUP_MAKING:
                ProtoWriter.WriteInt32((int)158, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SHIP_LINEUP_INCITE:
                ProtoWriter.WriteInt32((int)159, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SHIP_CARD_COMPOSE_UNQUALIFIED:
                ProtoWriter.WriteInt32((int)167, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SHIP_CARD_IS_ALREADY_LEADER:
                ProtoWriter.WriteInt32((int)168, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SHIP_UPDATE_FIGHTER:
                ProtoWriter.WriteInt32((int)169, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SHIP_DOCK_EMPTY:
                ProtoWriter.WriteInt32((int)170, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SHIP_CTF_SIGN_DELETED:
                ProtoWriter.WriteInt32((int)172, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SHIP_SOCIETY_HAVE_SHIP_CARD:
                ProtoWriter.WriteInt32((int)173, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SHIP_SOCIETY_HAVE_SOCIETY_SHIP_CARD:
                ProtoWriter.WriteInt32((int)174, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SHIP_SOCIETY_SHIP_LIST_EMPTY:
                ProtoWriter.WriteInt32((int)175, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SHIP_SOCIETY_LEADER_SHIP_CARD:
                ProtoWriter.WriteInt32((int)176, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SHIP_SOCIETY_CACHE_SHIP_CARD:
                ProtoWriter.WriteInt32((int)177, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BAG_NOT_FREE:
                ProtoWriter.WriteInt32((int)178, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SOCIETY_SIGN_SUCCESS:
                ProtoWriter.WriteInt32((int)180, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_STOREROOM_BUY_ITEM_LENGTH_MAX:
                ProtoWriter.WriteInt32((int)185, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_RUNE_ITEM_EQUIPED:
                ProtoWriter.WriteInt32((int)190, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_RUNE_ITEM_ENOUGH:
                ProtoWriter.WriteInt32((int)191, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_RUNE_NEED_EQUIP:
                ProtoWriter.WriteInt32((int)192, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_RUNE_ITEM_FULL:
                ProtoWriter.WriteInt32((int)193, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_RUNE_NOT_COMPOSE:
                ProtoWriter.WriteInt32((int)194, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_RUNE_BAG_FULL:
                ProtoWriter.WriteInt32((int)195, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_RUNE_LV_MAX:
                ProtoWriter.WriteInt32((int)196, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_RUNE_ITEM_REWORKED:
                ProtoWriter.WriteInt32((int)197, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_RUNE_ITEM_ISNOT_EPIC:
                ProtoWriter.WriteInt32((int)198, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_RUNE_NOT_ENOUGH_LUNA:
                ProtoWriter.WriteInt32((int)199, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_STOREHOUSE_NOT_ENOUGH_LUNA:
                ProtoWriter.WriteInt32((int)200, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_UNION_PLAYER_LEVELGAPMAX:
                ProtoWriter.WriteInt32((int)201, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_UNION_CANCEL_ERROR:
                ProtoWriter.WriteInt32((int)202, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_UNION_SIGN_ERROR:
                ProtoWriter.WriteInt32((int)203, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_UNION_ALREADY:
                ProtoWriter.WriteInt32((int)204, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_UNION_LEVELGAPMAX:
                ProtoWriter.WriteInt32((int)205, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_UNION_OPEN_ERROR:
                ProtoWriter.WriteInt32((int)206, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_MAIN_COIN_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)211, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_USE_ITEM_FULL:
                ProtoWriter.WriteInt32((int)212, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_CAVE_CEN_STEP_FAIL_NEXT_NO:
                ProtoWriter.WriteInt32((int)213, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_STORE_CARD_COUNT_MAX:
                ProtoWriter.WriteInt32((int)214, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_CAVE_CEN_NOT_DOING_NO_ENTER:
                ProtoWriter.WriteInt32((int)215, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_UNION_CLOSE_COUNTDOWN:
                ProtoWriter.WriteInt32((int)216, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_UNION_CANCEL_SUCCESS:
                ProtoWriter.WriteInt32((int)217, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_OCTO_CAPTURE_FINISHED:
                ProtoWriter.WriteInt32((int)218, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_OCTO_SCORE_MAX:
                ProtoWriter.WriteInt32((int)219, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_OCTO_CAPTURE_SUCCESS:
                ProtoWriter.WriteInt32((int)220, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_OCTO_FORCE_MATCH_SIGNED:
                ProtoWriter.WriteInt32((int)221, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_OCTO_NOT_CAPTURE_TIME:
                ProtoWriter.WriteInt32((int)222, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_OCTO_HAS_BEEN_OCCUPIED:
                ProtoWriter.WriteInt32((int)223, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_OCTO_DEFEND_FINISHED:
                ProtoWriter.WriteInt32((int)224, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_OCTO_PLAYER_NUMBER_OVERFLOW:
                ProtoWriter.WriteInt32((int)225, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_OCTO_CONTINUOUS_SUCCESS:
                ProtoWriter.WriteInt32((int)226, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_UNLOCKED:
                ProtoWriter.WriteInt32((int)240, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_NOT_IS_CHECK_ANSWER_TIME:
                ProtoWriter.WriteInt32((int)241, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_NOT_HAVE_ANSWER_SCORE_ID:
                ProtoWriter.WriteInt32((int)242, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_ALREADY_ANSWER:
                ProtoWriter.WriteInt32((int)243, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_ANSWER_WRONG:
                ProtoWriter.WriteInt32((int)244, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_LOSER_RECIVED:
                ProtoWriter.WriteInt32((int)245, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_NOT_QUALIFICATION:
                // ERROR_PVP_NOT_QUALIFICATION writes 239, one below the 240 that starts the PVP
                // block, even though its case sits between 245 and 246. The order of cases has no
                // effect on the encoding.
                ProtoWriter.WriteInt32((int)239, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_WINNER_RECIVED:
                ProtoWriter.WriteInt32((int)246, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_ALREADY_OUTED:
                ProtoWriter.WriteInt32((int)247, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_NOT_LOGON_PVP_CENTER:
                ProtoWriter.WriteInt32((int)248, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_LOGON_FAIL:
                ProtoWriter.WriteInt32((int)249, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_ALREADY_IN_GROUP:
                ProtoWriter.WriteInt32((int)250, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_NOT_HAVE_GROUP_ID:
                ProtoWriter.WriteInt32((int)251, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_INVITE_ALREADY_USED:
                ProtoWriter.WriteInt32((int)252, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_GROUP_IS_FULL:
                ProtoWriter.WriteInt32((int)253, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_NOT_IS_LEADER:
                ProtoWriter.WriteInt32((int)254, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_OUTGROUP_FAIL:
                ProtoWriter.WriteInt32((int)255, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_GROUP_NOT_EXIT:
                ProtoWriter.WriteInt32((int)256, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_GROUP_ALREADY_END:
                ProtoWriter.WriteInt32((int)257, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_ANSWER_ALREADY_END:
                ProtoWriter.WriteInt32((int)258, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_ARENA_IS_UPDATE:
                ProtoWriter.WriteInt32((int)259, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_NOT_REACH_SCORE:
                ProtoWriter.WriteInt32((int)260, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_BATTLE_NUM_LOW:
                ProtoWriter.WriteInt32((int)261, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_POS_NOT_COMPLETE:
                ProtoWriter.WriteInt32((int)262, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_POS_MAX:
                ProtoWriter.WriteInt32((int)263, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_GROUP_GIVEUP:
                ProtoWriter.WriteInt32((int)264, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_PLAYER_OFFLINE:
                ProtoWriter.WriteInt32((int)265, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_TOP1_RANKING_GIVEUP:
                ProtoWriter.WriteInt32((int)266, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PVP_POS_FULL:
                ProtoWriter.WriteInt32((int)267, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_DRESS_HAS_OWNED:
                ProtoWriter.WriteInt32((int)280, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_DRESS_REFIT:
                ProtoWriter.WriteInt32((int)281, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_DRESS_NOT_OWN:
                ProtoWriter.WriteInt32((int)282, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_UPDATE_STRING_LANDWORDS_EMPTY:
                ProtoWriter.WriteInt32((int)283, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_COUNT_25:
                // A block starts at 300 here. The values 284–299 are unused in this mapping.
                ProtoWriter.WriteInt32((int)300, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_COUNT_30:
                ProtoWriter.WriteInt32((int)301, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_IIROIIRO_NO_CURR_GROUP:
                ProtoWriter.WriteInt32((int)302, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_IIROIIRO_QUEST_NO_READY:
                ProtoWriter.WriteInt32((int)303, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_IIROIIRO_CANT_COMMIT:
                ProtoWriter.WriteInt32((int)304, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_IIROIIRO_ALREADY_COMMIT:
                ProtoWriter.WriteInt32((int)305, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_AUCTION_ITEM_ALREADY_CANCEL:
                ProtoWriter.WriteInt32((int)340, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_AUCTION_CANCEL_TIME_ERROR:
                ProtoWriter.WriteInt32((int)341, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_AUCTION_ITEM_CANCEL_INGORE_OWNER:
                ProtoWriter.WriteInt32((int)342, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_AUCTION_ITEM_ALREADY_SOLD:
                ProtoWriter.WriteInt32((int)343, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_AUCTION_ITEM_NOT_EXIST:
                ProtoWriter.WriteInt32((int)344, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_QUEST_TYPE_UNNEED:
                ProtoWriter.WriteInt32((int)361, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NOT_MATCH_CANDIDATES:
                ProtoWriter.WriteInt32((int)362, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_HOW_MUCH_ARE_YOU:
                ProtoWriter.WriteInt32((int)363, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_XDEYES_INVESTING:
                ProtoWriter.WriteInt32((int)364, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_XDEYES_MORE_THAN_ONCE:
                ProtoWriter.WriteInt32((int)365, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_XDEYES_CANDIDATES_NUM_WRONG:
                ProtoWriter.WriteInt32((int)366, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_XDEYES_MATCH_END_TIMER_NOT_WITHIN_AWARD_TIME:
                ProtoWriter.WriteInt32((int)367, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_XDEYES_MATCH_END_NOT_WITHIN_AWARD_TIME:
                ProtoWriter.WriteInt32((int)368, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_XDEYES_MATCH_END_BUT_NO_AWARD:
                ProtoWriter.WriteInt32((int)369, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BIGWHEEL_ID_NOT_FOUND:
                ProtoWriter.WriteInt32((int)420, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BIGWHEEL_CAN_NOT_TWICE:
                ProtoWriter.WriteInt32((int)421, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BIGWHEEL_NO_AWARD:
                ProtoWriter.WriteInt32((int)422, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BIGWHEEL_NEED_BIND_PHONE:
                ProtoWriter.WriteInt32((int)423, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BIGWHEEL_CHANGED_SLOTMACHINE:
                ProtoWriter.WriteInt32((int)440, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BIGWHEEL_ACTIVITY_CLOSED:
                ProtoWriter.WriteInt32((int)441, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BIGWHEEL_MONEY_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)442, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BIGWHEEL_TIMES_LIMIT:
                ProtoWriter.WriteInt32((int)443, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BIGWHEEL_RESULT_NOT_FOUND:
                ProtoWriter.WriteInt32((int)444, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BIGWHEEL_COINTYPE_ERROR:
                ProtoWriter.WriteInt32((int)445, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BIGWHEEL_COST_TYPE_ERROR:
                ProtoWriter.WriteInt32((int)446, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BIGWHEEL_TIMES_PER_LOTTERY_INVALID:
                ProtoWriter.WriteInt32((int)447, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BIGWHEEL_NOT_ENOUGH_REDSTRIPE:
                ProtoWriter.WriteInt32((int)448, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BIG_SALES_CAN_NOT_TWICE:
                ProtoWriter.WriteInt32((int)449, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BIG_SALES_NOT_EXIST:
                ProtoWriter.WriteInt32((int)450, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BIG_SALES_SCORE_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)451, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BIG_SALES_SCORE_NOT_ENOUGH_TO_DEL:
                ProtoWriter.WriteInt32((int)452, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BIG_SALES_EXCHANGE_MAX:
                ProtoWriter.WriteInt32((int)453, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BIG_SALES_ID_NOT_FOUND:
                ProtoWriter.WriteInt32((int)454, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BIG_SALES_NOT_BIND_PHONE:
                ProtoWriter.WriteInt32((int)455, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BIG_SALES_NOT_BIND_PHONE_NO_DRAW:
                ProtoWriter.WriteInt32((int)456, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BIG_SALES_DRAW_ALLREADY:
                ProtoWriter.WriteInt32((int)457, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BIG_SALES_NOT_BIND_PHONE_NO_EXCHAGE:
                ProtoWriter.WriteInt32((int)458, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ANIMAL_RIDDLE_WRONG:
                ProtoWriter.WriteInt32((int)459, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ANIMAL_ALREADY_GUESSED:
                ProtoWriter.WriteInt32((int)460, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ANIMAL_POS_NOT_COMPLETE:
                ProtoWriter.WriteInt32((int)461, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_COIN_MONEY_WRONG:
                ProtoWriter.WriteInt32((int)462, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_COIN_ALREADY_GUESSED:
                ProtoWriter.WriteInt32((int)463, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ANIMAL_POS_MAX:
                ProtoWriter.WriteInt32((int)464, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ANIMAL_START:
                ProtoWriter.WriteInt32((int)465, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_HAPPY_DRAW_SOLD:
                ProtoWriter.WriteInt32((int)466, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_HAPPY_DRAW_DEL_LOCK:
                ProtoWriter.WriteInt32((int)467, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_HAPPY_DRAW_NONELOCK:
                ProtoWriter.WriteInt32((int)468, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_HAPPY_DRAW_PALYERMAX:
                ProtoWriter.WriteInt32((int)469, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SLOTMACHINE_FREE_TIMES_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)470, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SLOTMACHINE_SPECIAL_NOT_DRAWTIME:
                ProtoWriter.WriteInt32((int)471, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SLOTMACHINE_SPECIAL_SLOTTIMES_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)472, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SLOTMACHINE_SPECIAL_ALREADYDRAW:
                ProtoWriter.WriteInt32((int)473, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BIG_SALES_NOT_ENOUGH_RIGHT:
                ProtoWriter.WriteInt32((int)474, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BIG_SALES_RETVAL_FAILED:
                ProtoWriter.WriteInt32((int)475, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BIG_SALES_NOT_ENOUGH_EXC:
                ProtoWriter.WriteInt32((int)476, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SHAKE_ALREADY_FOLLOW:
                ProtoWriter.WriteInt32((int)500, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SHAKE_ALREADY_SHAKE:
                ProtoWriter.WriteInt32((int)501, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SHAKE_NEED_FOLLOW:
                ProtoWriter.WriteInt32((int)502, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SHAKE_NEED_BIND_PHONE:
                ProtoWriter.WriteInt32((int)503, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_RETURNGIFT_NOEXIST:
                ProtoWriter.WriteInt32((int)504, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_RETURNGIFT_ALREADY_SUBMITED:
                ProtoWriter.WriteInt32((int)505, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_CARNIVAL_VIP_NO_MAX_ITEM:
                ProtoWriter.WriteInt32((int)506, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_RETURNGIFT_VIPLIMIT_FULL:
                ProtoWriter.WriteInt32((int)507, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SIGN_NOT_VIP:
                ProtoWriter.WriteInt32((int)508, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SIGN_GOT_VIP_ITEM:
                ProtoWriter.WriteInt32((int)509, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TAXI_ALREADY_TAKE:
                ProtoWriter.WriteInt32((int)510, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TAXI_CANT_RESEND:
                ProtoWriter.WriteInt32((int)511, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TAXI_NO_MORE_FREE:
                ProtoWriter.WriteInt32((int)512, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_CARNIVAL_NO_MORE_FREE:
                ProtoWriter.WriteInt32((int)513, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_CARNIVAL_GOT:
                ProtoWriter.WriteInt32((int)514, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PACKAGE_NO_TIMES:
                ProtoWriter.WriteInt32((int)515, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PACKAGE_TIMESGIFT_UNENOUGH:
                ProtoWriter.WriteInt32((int)516, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SIGN_MONTH_CAN_NOT_BUCHANG:
                ProtoWriter.WriteInt32((int)517, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SIGN_DAY_MAX:
                ProtoWriter.WriteInt32((int)518, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PACKAGE_NO_WANT_ROLE:
                ProtoWriter.WriteInt32((int)519, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BUSY_AT_PRESENT:
                ProtoWriter.WriteInt32((int)520, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_INVITE_INTERVAL:
                ProtoWriter.WriteInt32((int)521, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_DISSENT_TOO_LONG:
                ProtoWriter.WriteInt32((int)522, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_WEDDING_IN_PREPARATION:
                ProtoWriter.WriteInt32((int)523, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_IS_SINGLE:
                ProtoWriter.WriteInt32((int)524, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ADD_NOT_FOUND:
                ProtoWriter.WriteInt32((int)525, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_CODE_ERROR:
                ProtoWriter.WriteInt32((int)526, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_WEDDING_CANCEL_INTERVAL:
                ProtoWriter.WriteInt32((int)527, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ALREADY_MARRIED:
                ProtoWriter.WriteInt32((int)528, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ROOM_FULL:
                ProtoWriter.WriteInt32((int)529, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_WEDDING_COSTUME_OWNED:
                ProtoWriter.WriteInt32((int)530, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ALREADY_IN_SHAKEDICE:
                ProtoWriter.WriteInt32((int)531, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SHAKE_SKILLPOINT_WRONG:
                ProtoWriter.WriteInt32((int)532, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ATKALL_CD:
                ProtoWriter.WriteInt32((int)533, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SIGN_RECORDING_FULL:
                ProtoWriter.WriteInt32((int)534, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SIGN_REACH_MAXTIMES:
                ProtoWriter.WriteInt32((int)535, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SIGN_NOT_REACH_MAXTIMES:
                ProtoWriter.WriteInt32((int)536, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TREASURE_VIP_REACH_MAXTIMES:
                ProtoWriter.WriteInt32((int)537, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TREASURE_CAN_NOT_DIG_NOW:
                ProtoWriter.WriteInt32((int)538, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TREASURE_DIG_HISTORY_INCORRECT:
                ProtoWriter.WriteInt32((int)539, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TREASURE_FRIEND_HELP:
                ProtoWriter.WriteInt32((int)540, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TREASURE_BAG_SHORTAGE:
                ProtoWriter.WriteInt32((int)541, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TREASURE_STATUE_NOT_FINISHED:
                ProtoWriter.WriteInt32((int)542, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TREASURE_NOT_NEED_HELP:
                ProtoWriter.WriteInt32((int)543, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_MAIL_RETURN_SENT:
                ProtoWriter.WriteInt32((int)544, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_UPDATE_OR_PK_CRYSTAL_SCENE:
                ProtoWriter.WriteInt32((int)545, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_IN_CRYSTAL_SPACE:
                ProtoWriter.WriteInt32((int)546, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_IN_WEDDING_SPACE:
                ProtoWriter.WriteInt32((int)547, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_IN_PVP_CENTER_SPACE:
                ProtoWriter.WriteInt32((int)548, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_IN_CT_SPACE:
                ProtoWriter.WriteInt32((int)549, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_IN_DICE_SPACE:
                ProtoWriter.WriteInt32((int)550, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_IN_OSC_SPACE:
                ProtoWriter.WriteInt32((int)551, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_IN_MSC_SPACE:
                ProtoWriter.WriteInt32((int)552, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_CAN_USE_ONLY_NEW_ITEM_IN_OSC:
                ProtoWriter.WriteInt32((int)553, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_CAN_USE_ONLY_NEW_ITEM_IN_MSC:
                ProtoWriter.WriteInt32((int)554, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BULLETIN_EDIT_EXCEPTION:
                ProtoWriter.WriteInt32((int)560, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ZY_CHOSEN_COUNT_UPPER_LIMIT:
                ProtoWriter.WriteInt32((int)561, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PRANK_EXISTED:
                ProtoWriter.WriteInt32((int)562, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PRANK_ALREADY_REQUESTED:
                ProtoWriter.WriteInt32((int)563, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PRANK_CARRIED:
                ProtoWriter.WriteInt32((int)564, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NOT_USE_LEAVE:
                ProtoWriter.WriteInt32((int)565, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PRANK_NO_MORE_FREE:
                ProtoWriter.WriteInt32((int)566, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PRANK_REQUEST_TIRED:
                ProtoWriter.WriteInt32((int)567, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PRANK_ONEDAY_ONCE:
                ProtoWriter.WriteInt32((int)568, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_ALREADY_IN:
                ProtoWriter.WriteInt32((int)600, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_ALREADY_IN_SPECIAL_TEAM:
                ProtoWriter.WriteInt32((int)601, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_APPLY_SENT:
                ProtoWriter.WriteInt32((int)602, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_NEED_PASS:
                ProtoWriter.WriteInt32((int)603, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_NOT_IN_ANY:
                ProtoWriter.WriteInt32((int)604, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_TOO_RICH:
                ProtoWriter.WriteInt32((int)605, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_TOO_POOR:
                ProtoWriter.WriteInt32((int)606, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_NO_SUIT_ITEM:
                ProtoWriter.WriteInt32((int)607, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_TEAM_FULL:
                ProtoWriter.WriteInt32((int)608, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_TEAM_ALREADY_FULL:
                ProtoWriter.WriteInt32((int)609, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_TEAM_HAS_END:
                ProtoWriter.WriteInt32((int)610, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_MATCHING_STATUE_NO_EXIT:
                ProtoWriter.WriteInt32((int)611, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_ALREADY_MATCHING:
                ProtoWriter.WriteInt32((int)612, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_NO_SUIT_PLAYER:
                ProtoWriter.WriteInt32((int)613, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_NOT_IN_GROUP:
                ProtoWriter.WriteInt32((int)614, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_MATCHING_PEOPLE_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)615, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_MATCHING_HELP_GUILD:
                ProtoWriter.WriteInt32((int)618, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_MATCHING_HELP_SOUZOKU:
                ProtoWriter.WriteInt32((int)619, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_ALREADY_HELP:
                // ERROR_NEWWORLD_ALREADY_HELP writes 616, even though it is listed after 618 and
                // 619. 617 is not produced by any case in this switch.
                ProtoWriter.WriteInt32((int)616, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_NO_CONDITIONS:
                ProtoWriter.WriteInt32((int)620, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_NO_HELPS:
                ProtoWriter.WriteInt32((int)621, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_DUNGEON_NO_OPEN:
                ProtoWriter.WriteInt32((int)622, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_SCORE_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)623, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_CAN_NOT_STUDY_SKILL:
                ProtoWriter.WriteInt32((int)624, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_GET_ONCE_MORE:
                ProtoWriter.WriteInt32((int)625, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_SPECIAL_FULL:
                ProtoWriter.WriteInt32((int)626, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_SEND_WHILE_PASS:
                ProtoWriter.WriteInt32((int)627, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_NTF_OTHER_LIMIT_CONDITION:
                ProtoWriter.WriteInt32((int)630, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_NO_MOVE_ACTION:
                ProtoWriter.WriteInt32((int)631, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_ACTION_INCONCORDANT:
                ProtoWriter.WriteInt32((int)632, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_ACTION_STEP_TIMES:
                ProtoWriter.WriteInt32((int)633, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_INTERACT_NOT_EXIST:
                ProtoWriter.WriteInt32((int)634, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_INTERACT_ALREADY_DONE:
                ProtoWriter.WriteInt32((int)635, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_INTERACT_SITE_ERROR:
                ProtoWriter.WriteInt32((int)636, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_AWARD_SITE_ERROR:
                ProtoWriter.WriteInt32((int)637, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_DUNGEON_AWARD_ALREADY_HAD:
                ProtoWriter.WriteInt32((int)638, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_SKILL_POINT_DEFICIENCE:
                ProtoWriter.WriteInt32((int)639, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_NO_SKILL_POINT:
                ProtoWriter.WriteInt32((int)640, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_SKILL_LV_LIMIT:
                ProtoWriter.WriteInt32((int)641, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEWWORLD_SKILL_OPEN_LIMIT:
                ProtoWriter.WriteInt32((int)642, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ARENA_SIGNED:
                ProtoWriter.WriteInt32((int)650, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ARENA_NOT_SIGN:
                ProtoWriter.WriteInt32((int)651, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ARENA_IN_AREA_WAIT:
                ProtoWriter.WriteInt32((int)652, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ARENA_NOT_IN_WAIT:
                ProtoWriter.WriteInt32((int)653, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ARENA_IN_AREA_FIGHTING:
                ProtoWriter.WriteInt32((int)654, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ARENA_NOT_TARGET:
                ProtoWriter.WriteInt32((int)655, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ARENA_TARGET_POW_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)656, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ARENA_NOT_ENOUGH_ARENA_COIN:
                ProtoWriter.WriteInt32((int)657, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ARENA_PLAYER_DATA_WRONG:
                ProtoWriter.WriteInt32((int)658, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_FORBIDEN_TO_DELETE:
                ProtoWriter.WriteInt32((int)659, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NT_ALRADY_GIVE_UP_OTHERS_GIVEUP:
                ProtoWriter.WriteInt32((int)670, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ALREADY_DEAD:
                ProtoWriter.WriteInt32((int)671, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ALREADY_IN_WAR:
                ProtoWriter.WriteInt32((int)672, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_KILLNUM_FULL:
                ProtoWriter.WriteInt32((int)673, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_WAR_NO_COUNT:
                ProtoWriter.WriteInt32((int)674, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_WAR_BUFF_LIFE_ENOUGH:
                ProtoWriter.WriteInt32((int)675, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_WAR_STAR_REWARDED:
                ProtoWriter.WriteInt32((int)680, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_CHAT_ALREADY_INSILENCE:
                ProtoWriter.WriteInt32((int)681, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BMW_ALREADY_ASSIGNED:
                ProtoWriter.WriteInt32((int)690, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BMW_ALREADY_APPLIED:
                ProtoWriter.WriteInt32((int)691, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BMW_NOT_APPLIED:
                ProtoWriter.WriteInt32((int)692, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BMW_ALREADY_IN_LINEUP:
                ProtoWriter.WriteInt32((int)693, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BMW_VICECAPTAIN_FAIL:
                ProtoWriter.WriteInt32((int)694, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BMW_PLAYER_NOT_FOUND:
                ProtoWriter.WriteInt32((int)695, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BMW_NAP_3STARS_FAIL:
                ProtoWriter.WriteInt32((int)696, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BMW_NOT_ENOUGH_BE_INVITED_COUNT:
                ProtoWriter.WriteInt32((int)697, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BMW_ALREADY_SIGNUP:
                ProtoWriter.WriteInt32((int)698, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BMW_PLAYER_OFFLINE:
                ProtoWriter.WriteInt32((int)699, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BMW_NOT_BE_SIGNED_UP:
                ProtoWriter.WriteInt32((int)700, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BMW_NOT_BE_ASSIGNED:
                ProtoWriter.WriteInt32((int)701, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BMW_GAINED_AWARDED:
                ProtoWriter.WriteInt32((int)702, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BMW_MATCH_ALREADY_START:
                ProtoWriter.WriteInt32((int)703, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BMW_CAPTAIN_CANNOT_APPLY:
                ProtoWriter.WriteInt32((int)704, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BMW_UNDER_18_AFTER_HOUR:
                ProtoWriter.WriteInt32((int)705, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BMW_PACKET_SUCCESS:
                ProtoWriter.WriteInt32((int)706, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BMW_HURT_FAIL:
                ProtoWriter.WriteInt32((int)707, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_UNION_CHARGE_OPEN_TIMER:
                ProtoWriter.WriteInt32((int)730, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_UNION_CHARGE_ITEM_NOT_EXIST:
                ProtoWriter.WriteInt32((int)731, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_UNION_CHARGE_TIMES_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)732, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EMERGENCY_OPEN_DUNGEON_ALREADY_OPEN:
                ProtoWriter.WriteInt32((int)733, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EMERGENCY_OPEN_DUNGEON_NOT_OPEN:
                ProtoWriter.WriteInt32((int)734, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EMERGENCY_OPEN_DUNGEON_OFF_TIMER:
                ProtoWriter.WriteInt32((int)735, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EMERGENCY_OPEN_DUNGEON_ID_OVERFLOW:
                ProtoWriter.WriteInt32((int)736, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EMERGENCY_OPEN_NOT_IN_LEVEL:
                ProtoWriter.WriteInt32((int)737, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EMERGENCY_OPEN_PROGRESS_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)738, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EMERGENCY_OPEN_MAIL_LIST_UPPER_LIMIT:
                ProtoWriter.WriteInt32((int)739, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EMERGENCY_OPEN_CAN_NOT_COMMIT_ALREADY:
                ProtoWriter.WriteInt32((int)740, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EMERGENCY_OPEN_CAN_NOT_COMMIT_TIMES:
                ProtoWriter.WriteInt32((int)741, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EMERGENCY_OPEN_TASK_NOT_FINISHED:
                ProtoWriter.WriteInt32((int)742, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EMERGENCY_OPEN_STEP_ALREADY_START:
                ProtoWriter.WriteInt32((int)743, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SGS_ALREADY_END:
                ProtoWriter.WriteInt32((int)744, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ALREADY_GOT_TASK_AWARD:
                ProtoWriter.WriteInt32((int)745, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SGS_APPLY_TIMELIMIT:
                ProtoWriter.WriteInt32((int)746, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SGS_CAN_NOT_APPLY:
                ProtoWriter.WriteInt32((int)747, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BATTLE_FAILED_TASK_ALREADY_END:
                ProtoWriter.WriteInt32((int)760, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PRANK_SHORTCUT_TASK_ALREADY_END:
                ProtoWriter.WriteInt32((int)761, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NO_SPECIFIED_ITEM:
                ProtoWriter.WriteInt32((int)762, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_FREE_PASSION_EVENT_ALREADY_GOT:
                ProtoWriter.WriteInt32((int)763, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_FREE_PASSION_EVENT_MORE_THAN_ONCE:
                ProtoWriter.WriteInt32((int)764, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_FREE_PASSION_EVENT_NOT_YET_MET:
                ProtoWriter.WriteInt32((int)765, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EQUIP_LV_ALREADY_OPEN:
                ProtoWriter.WriteInt32((int)800, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EQUIP_LV_OPEN_ITEM_NOT_EXIST:
                ProtoWriter.WriteInt32((int)801, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EQUIP_LV_WRONG:
                ProtoWriter.WriteInt32((int)802, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EQUIP_HAS_NO_GEM_HOLE:
                ProtoWriter.WriteInt32((int)803, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GEM_HOLE_ALREADY_OPEN:
                ProtoWriter.WriteInt32((int)804, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GEM_HOLE_NOT_EXIST:
                ProtoWriter.WriteInt32((int)805, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GEM_HOLE_NO_NEED_UNEMBED:
                ProtoWriter.WriteInt32((int)806, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GEM_HOLE_ALREADY_EMBED:
                ProtoWriter.WriteInt32((int)807, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GEM_ITEM_NOT_FIND:
                ProtoWriter.WriteInt32((int)808, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GEM_ID_WRONG:
                ProtoWriter.WriteInt32((int)809, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GEM_ITEM_LEVEL_WRONG:
                ProtoWriter.WriteInt32((int)810, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_COMPOSE_ITEM_NOT_EXIST:
                ProtoWriter.WriteInt32((int)811, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GEM_ITEM_NUM_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)812, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_DRAW_CARD_TYPE_WRONG:
                ProtoWriter.WriteInt32((int)813, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_DRAW_CARD_METHOD_WRONG:
                ProtoWriter.WriteInt32((int)814, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_DRAW_CARD_FREE_TIMES_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)815, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_DRAW_CARD_TICKET_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)816, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_DRAW_CARD_DIAMOND_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)820, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_DRAW_CARD_VIP_LEVEL_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)821, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_DRAW_CARD_MAIL_ITEM_MISSED:
                ProtoWriter.WriteInt32((int)830, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_FRIEND_WISH_ALREADY_SEND_BEFORE:
                ProtoWriter.WriteInt32((int)835, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_FRIEND_WISH_TIME_LIMIT:
                ProtoWriter.WriteInt32((int)836, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_FRIEND_WISH_LIST_FULL:
                ProtoWriter.WriteInt32((int)837, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_FRIEND_WISH_TARGET_LIST_FULL:
                ProtoWriter.WriteInt32((int)838, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SOUL_CARD_LIST_EMPTY:
                ProtoWriter.WriteInt32((int)840, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SOUL_CARD_PRESENT_ALREADY_USED:
                ProtoWriter.WriteInt32((int)841, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SOUL_OUTPUT_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)842, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SOUL_EQUIP_ALREADY_USED_NOT_UPGRADE:
                ProtoWriter.WriteInt32((int)843, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_WEDDING_IS_EASY_MODEL:
                ProtoWriter.WriteInt32((int)844, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_CHATOPERA_ALREADY_QUIT:
                ProtoWriter.WriteInt32((int)845, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_WEDDING_HOST_REFUSE:
                ProtoWriter.WriteInt32((int)846, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_WEDDING_UNFREE:
                ProtoWriter.WriteInt32((int)847, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PLAYER_NO_SOCIETY:
                ProtoWriter.WriteInt32((int)860, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_WAREHOUSE_FULL:
                ProtoWriter.WriteInt32((int)861, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_WEDDING_LOWER_IDENTITY:
                // ERROR_WEDDING_LOWER_IDENTITY writes 865, ahead of the 862–864 that follow it in
                // this list. Only the literal matters.
                ProtoWriter.WriteInt32((int)865, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_HELP_PROMPT_ALREADY_READ:
                ProtoWriter.WriteInt32((int)862, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ELITE_DRAW_LOTTERY_COUNT_LIMIT:
                ProtoWriter.WriteInt32((int)863, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ELITE_DRAW_THANKS_COUNT_NONE:
                ProtoWriter.WriteInt32((int)864, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_COLLECTION_HAS_RECEIVED:
                ProtoWriter.WriteInt32((int)880, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_COLLECTION_ALREADY_COMPLETED:
                ProtoWriter.WriteInt32((int)881, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_COLLECTION_LACK_OF_ITEM:
                ProtoWriter.WriteInt32((int)882, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_COLLECTION_ALREADY_COMPLETED_DUAL:
                ProtoWriter.WriteInt32((int)883, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NPCCHAT_CLOSED:
                ProtoWriter.WriteInt32((int)900, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NPCCHAT_FREE:
                ProtoWriter.WriteInt32((int)901, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NPCCHAT_LEVELLOWER:
                ProtoWriter.WriteInt32((int)902, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NPCCHAT_VIPLOWER:
                ProtoWriter.WriteInt32((int)903, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NPCCHAT_NOT_FOLLOWED:
                ProtoWriter.WriteInt32((int)904, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NPCCHAT_TIMEINTERVAL:
                ProtoWriter.WriteInt32((int)905, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NPCCHAT_SERVERCHECKOUT_SUCCESS:
                ProtoWriter.WriteInt32((int)906, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NPCCHAT_SERVERCHECKOUT_FAILED:
                ProtoWriter.WriteInt32((int)907, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NPCCAHT_HAVE_PULL_BLACK:
                ProtoWriter.WriteInt32((int)910, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NPCCAHT_AVAILABLE_TIME:
                ProtoWriter.WriteInt32((int)911, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NPCCHAT_NOT_CHAT_TIMES_ENOUGH:
                ProtoWriter.WriteInt32((int)912, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NPCCHAT_NOT_VIP_TIMES_ENOUGH:
                ProtoWriter.WriteInt32((int)913, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ROWE_INVALID_PLAYER:
                ProtoWriter.WriteInt32((int)914, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GEM_LOCK:
                ProtoWriter.WriteInt32((int)915, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GEM_UNLOCK:
                ProtoWriter.WriteInt32((int)916, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GEM_GROW:
                ProtoWriter.WriteInt32((int)917, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GEMS_NOT_SAME:
                ProtoWriter.WriteInt32((int)918, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GEMS_NOT_GROW:
                ProtoWriter.WriteInt32((int)919, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GEMS_NOT_OPEN:
                ProtoWriter.WriteInt32((int)920, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GEM_ITEM_LEVEL_WRONG_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)922, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SAME_MSG:
                ProtoWriter.WriteInt32((int)923, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GEM_BAG_FULL:
                ProtoWriter.WriteInt32((int)924, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_COMPOSE_ITEM_FULL:
                ProtoWriter.WriteInt32((int)925, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_MANUAL_ALREADY_REBUILD:
                // This wire number is far outside the ranges of its neighbours. 51003 is encoded
                // as a three-byte varint, because it is at least 16384 (2^14) and below 2097152
                // (2^21). Keep it as it stands; the receiving schema expects this exact number.
                ProtoWriter.WriteInt32((int)51003, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ANNOUNCEMENT_EXCEED_LIMIT:
                ProtoWriter.WriteInt32((int)930, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ANNOUNCEMENT_COST_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)931, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ANNOUNCEMENT_FORMAT_ERROR:
                ProtoWriter.WriteInt32((int)932, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_LINK_IS_ALREADY_EXPIRED:
                ProtoWriter.WriteInt32((int)940, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_LINK_REACH_MAX_ACCEPT_NUMBER:
                ProtoWriter.WriteInt32((int)941, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_LINK_IS_OWNER_OF_THE_LINK:
                ProtoWriter.WriteInt32((int)942, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_LINK_IS_NOT_LINK_RECEIVER:
                ProtoWriter.WriteInt32((int)943, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_LINK_RECEIVE_TASTELISTING_IS_FULL:
                ProtoWriter.WriteInt32((int)944, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_LINK_IS_ALREADY_ACCEPTED:
                ProtoWriter.WriteInt32((int)945, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_HAS_CUR_ACTIVE_LINK:
                ProtoWriter.WriteInt32((int)946, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ST_NOT_ENOUGH_ITEM:
                ProtoWriter.WriteInt32((int)947, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ST_SCORE_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)948, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ST_ALREADY_LEARN_SKILL:
                ProtoWriter.WriteInt32((int)949, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NO_ST:
                ProtoWriter.WriteInt32((int)950, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ST_INVALID_OPERA:
                ProtoWriter.WriteInt32((int)951, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ST_TIME_ERROR:
                ProtoWriter.WriteInt32((int)952, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ST_VERIFY_ID_SIGN:
                ProtoWriter.WriteInt32((int)960, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ST_VERIFY_ID_SERVER:
                ProtoWriter.WriteInt32((int)961, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ST_VERIFY_ID_TOSTRING:
                ProtoWriter.WriteInt32((int)962, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ST_VERIFY_ID_TYPE:
                ProtoWriter.WriteInt32((int)963, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ST_VERIFY_ID_TIMEOUT:
                ProtoWriter.WriteInt32((int)964, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ST_VERIFY_ID_NUMBER:
                ProtoWriter.WriteInt32((int)965, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ST_VERIFY_ID_NOONE:
                ProtoWriter.WriteInt32((int)966, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ITEM_ALREADY_EXIST:
                ProtoWriter.WriteInt32((int)980, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ITEM_CANT_EXCHANGE:
                ProtoWriter.WriteInt32((int)981, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ITEM_EXCHANGE_NOT_ENOUGH_EXP:
                ProtoWriter.WriteInt32((int)982, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ITEM_EXCHANGE_SAME_ITEM:
                ProtoWriter.WriteInt32((int)983, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ITEM_EXCHANGE_LOW_RANK:
                ProtoWriter.WriteInt32((int)990, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ITEM_EXCHANGE_GIFT:
                ProtoWriter.WriteInt32((int)991, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EXCHANGE_CD:
                // The wire number 1000 also needs a two-byte varint, like every value from 128 up
                // to 16383. For example, 300 is encoded as the bytes 0xAC 0x02.
                ProtoWriter.WriteInt32((int)1000, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EXCHANGE_HINT:
                ProtoWriter.WriteInt32((int)1001, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GUILD_POST_SENSITIVE:
                ProtoWriter.WriteInt32((int)1011, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_POST_ENQUEUE_FULL:
                ProtoWriter.WriteInt32((int)1012, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GUILD_POST_TITLE_WRONG:
                ProtoWriter.WriteInt32((int)1013, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GROW_GUILD_COUNT:
                ProtoWriter.WriteInt32((int)1014, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SOUL_SAME:
                ProtoWriter.WriteInt32((int)1020, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_RESERVE_ERROR:
                ProtoWriter.WriteInt32((int)1021, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_CANCEL_ERROR:
                ProtoWriter.WriteInt32((int)1022, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NAME_FILTER:
                ProtoWriter.WriteInt32((int)1023, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NAME_CONTAINS_UIN:
                ProtoWriter.WriteInt32((int)1024, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NAME_LENGTH_OUT:
                ProtoWriter.WriteInt32((int)1025, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NAME_REPEATED:
                ProtoWriter.WriteInt32((int)1026, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_USE_ENOE_SOUL:
                ProtoWriter.WriteInt32((int)1027, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NO_HONOR_PLAYER:
                ProtoWriter.WriteInt32((int)1028, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NO_LEVEL_RANKING_PLAYER:
                ProtoWriter.WriteInt32((int)1029, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_LAMPION_STOP_TIMER:
                ProtoWriter.WriteInt32((int)1030, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_LAMPION_PLAY_TIMES:
                ProtoWriter.WriteInt32((int)1031, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_DROP_NOT_EXIST:
                ProtoWriter.WriteInt32((int)1032, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ALL_FORCE_CAN_NOT_BE_REMOVED:
                ProtoWriter.WriteInt32((int)1033, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ALL_FORCE_NOT_EXIST:
                ProtoWriter.WriteInt32((int)1034, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ALL_FORCE_NOT_MATCH:
                ProtoWriter.WriteInt32((int)1035, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ALL_FORCE_ONLINE_BUT_IN_VICE:
                ProtoWriter.WriteInt32((int)1036, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ALL_FORCE_ADD_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)1037, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ALL_FORCE_NOT_AVAILABLE:
                ProtoWriter.WriteInt32((int)1038, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ALL_FORCE_DUPLICATE:
                ProtoWriter.WriteInt32((int)1039, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GETITEM_ALREADY_GET:
                ProtoWriter.WriteInt32((int)1040, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TONGTIAN_INVALID_QUESTION_ID:
                ProtoWriter.WriteInt32((int)1041, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TONGTIAN_INVALID_ANSWER:
                ProtoWriter.WriteInt32((int)1042, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TONGTIAN_DAILY_RESET_DONE:
                ProtoWriter.WriteInt32((int)1043, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TONGTIAN_DUPLICATE_ANSWER:
                ProtoWriter.WriteInt32((int)1044, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TONGTIAN_INVALID_COST:
                ProtoWriter.WriteInt32((int)1045, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TONGTIAN_NOT_ENOUGH_SCORE:
                ProtoWriter.WriteInt32((int)1046, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TONGTIAN_NOT_ENOUGH_ANSWER_TIMES:
                ProtoWriter.WriteInt32((int)1047, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TONGTIAN_INVALID_STOREHOUSE_ID:
                ProtoWriter.WriteInt32((int)1048, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TONGTIAN_STOREHOUSE_DONE:
                ProtoWriter.WriteInt32((int)1049, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_VIP_SHOPPING_HAS_BOUGHT:
                ProtoWriter.WriteInt32((int)1050, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TIMING_ACTIVITY_OPEN_NOT:
                // This wire number, 7785, does not follow the 1050 and 1101 around it. The value
                // comes from the schema, not from the position in this list, so it must not be
                // "corrected" to fit the sequence.
                ProtoWriter.WriteInt32((int)7785, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_VIP_LEVEL_NOT_SATISFY:
                ProtoWriter.WriteInt32((int)1101, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ALREADY_ACTIVE_RECALL:
                ProtoWriter.WriteInt32((int)1102, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ONE_RECALL_SUCCESS_NO_NEED:
                ProtoWriter.WriteInt32((int)1103, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TWO_RECALL_SUCCESS_NO_NEED:
                ProtoWriter.WriteInt32((int)1104, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_THREE_RECALL_SUCCESS_NO_NEED:
                ProtoWriter.WriteInt32((int)1105, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NOT_VIP:
                ProtoWriter.WriteInt32((int)1201, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ALREADY_GOT_VIP_GIFT:
                ProtoWriter.WriteInt32((int)1202, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NO_STORE_ACT_SALE:
                ProtoWriter.WriteInt32((int)1205, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_LEVEL_GIFT_INVALID:
                ProtoWriter.WriteInt32((int)1301, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_LEVEL_GIFT_ALREADY_GET:
                ProtoWriter.WriteInt32((int)1302, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SENIOR_UPGRADE_NOT_OWEND_ITEM:
                ProtoWriter.WriteInt32((int)1321, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_AUTO_BATTLE_OPERATION:
                ProtoWriter.WriteInt32((int)1331, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_AUTO_BATTLE_ALREADY_SAVE:
                ProtoWriter.WriteInt32((int)1332, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ENERGY_NO_ENOUGH:
                ProtoWriter.WriteInt32((int)1333, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NEVER_START_AUTO_BATTLE:
                ProtoWriter.WriteInt32((int)1334, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_ALREADY_STOP_LONGTIME_AUTOBATTLE:
                ProtoWriter.WriteInt32((int)1335, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_CANCEL_AUTO_BATTLE:
                ProtoWriter.WriteInt32((int)1336, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_QUICKALL_ALREADY_COMPLETED:
                ProtoWriter.WriteInt32((int)1337, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_QUICKALL_VIP_LV_INVALID:
                ProtoWriter.WriteInt32((int)1338, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_QUICKALL_LOW_LEVEL:
                ProtoWriter.WriteInt32((int)1339, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_QUICKSAVE_TASK_NOT_FINISH:
                ProtoWriter.WriteInt32((int)1341, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_QUICKSAVE_ALREADY_COMPLETED:
                ProtoWriter.WriteInt32((int)1342, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_QUICKSAVE_LOW_LEVEL:
                ProtoWriter.WriteInt32((int)1343, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_HANDBOOK_UPDATE_REWARD:
                ProtoWriter.WriteInt32((int)1344, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BOUTIQUE_STORE_WRONG_ID_OR_TIME:
                ProtoWriter.WriteInt32((int)1350, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BOUTIQUE_STORE_NOT_ENERGH_FOR_BUY:
                ProtoWriter.WriteInt32((int)1351, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BOUTIQUE_STORE_BOUGHT_ALREADY:
                ProtoWriter.WriteInt32((int)1352, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EXP_ITEM_PLAYER_LEVEL:
                ProtoWriter.WriteInt32((int)1353, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_REBUILD_LV0:
                ProtoWriter.WriteInt32((int)1360, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_REBUILD_LV_LOW:
                ProtoWriter.WriteInt32((int)1361, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_REBUILD_REPUTATION_INSUFFICIENT:
                ProtoWriter.WriteInt32((int)1362, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_FUSION_STAR_LV_ERROR:
                ProtoWriter.WriteInt32((int)1363, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_FUSION_PRO_ERROR:
                ProtoWriter.WriteInt32((int)1364, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_FUSION_NOT_TARGET_OR_SOURCE:
                ProtoWriter.WriteInt32((int)1365, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_FUSION_SAME_ITEM:
                ProtoWriter.WriteInt32((int)1366, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_FUSION_STAR_AMOUNT:
                ProtoWriter.WriteInt32((int)1367, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TRANS_CONFLIST_EMPTY:
                ProtoWriter.WriteInt32((int)1370, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TRANS_LIST_ALREADY_EXIST:
                ProtoWriter.WriteInt32((int)1371, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TRANS_PRO_ERROR:
                ProtoWriter.WriteInt32((int)1372, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TRANS_FAIL:
                ProtoWriter.WriteInt32((int)1373, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TRANS_REBUILD_LV_LOW:
                ProtoWriter.WriteInt32((int)1374, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TRANS_TIPS_NOT_SHOW:
                ProtoWriter.WriteInt32((int)1375, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TRANS_TIPS_NOT_EXIST:
                ProtoWriter.WriteInt32((int)1376, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TASTELISTING_REACH_MAX:
                ProtoWriter.WriteInt32((int)1377, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TASTELISTING_NOT_EXIST:
                ProtoWriter.WriteInt32((int)1378, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TASTELISTING_ALREADY_ADD:
                ProtoWriter.WriteInt32((int)1380, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TASTELISTING_MY_QUESTION:
                ProtoWriter.WriteInt32((int)1381, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TASTELISTING_NOT_RIGHT_ANSWER:
                ProtoWriter.WriteInt32((int)1382, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TASTELISTING_ALREADY_SEND:
                ProtoWriter.WriteInt32((int)1383, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TASTELISTING_ALREADY_OPEN:
                ProtoWriter.WriteInt32((int)1384, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TASTELISTING_ALREADY_RANDOM:
                ProtoWriter.WriteInt32((int)1385, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_TASTELISTING_MATCH_NUM_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)1386, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_GETITEM_NO_SPACE:
                ProtoWriter.WriteInt32((int)1387, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PLAY_TURNPLATE_CD:
                ProtoWriter.WriteInt32((int)1388, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PLAY_TURNPLATE_CD_MSG:
                ProtoWriter.WriteInt32((int)1389, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PLAY_TURNPLATE_WITHOUT_SAVEMONEY:
                ProtoWriter.WriteInt32((int)1390, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PLAY_TURNPLATE_MONEY:
                ProtoWriter.WriteInt32((int)1391, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PLAY_TURNPLATE_PPT:
                ProtoWriter.WriteInt32((int)1392, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PLAY_TURNPLATE_CD_PAYMENT:
                ProtoWriter.WriteInt32((int)1393, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PLAY_TURNPLATE_PAYMENT:
                ProtoWriter.WriteInt32((int)1394, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_LOGIN_NOT_IN_LOGIN_QUEUE:
                ProtoWriter.WriteInt32((int)1400, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_LOGIN_ALREADY_IN_QUEUE:
                ProtoWriter.WriteInt32((int)1401, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_LOGIN_LINE_NOT_CHANGED:
                ProtoWriter.WriteInt32((int)1402, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NO_CARD_RESULT:
                ProtoWriter.WriteInt32((int)1410, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_CONTRIBUTE_PRO_LV_ERROR:
                ProtoWriter.WriteInt32((int)1411, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_PLAYER_IN_VICE_BOX:
                ProtoWriter.WriteInt32((int)1450, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_USE_ITEM_MORE_4:
                ProtoWriter.WriteInt32((int)1471, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_MULTITEAM_MORE_4:
                ProtoWriter.WriteInt32((int)1500, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_OBSERVATION_ALREADY_IN_BATTLE:
                ProtoWriter.WriteInt32((int)1551, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EXCHANGE_ITEM_NOSPACE:
                ProtoWriter.WriteInt32((int)1561, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EXCHANGE_REMOVE_ITEM_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)1562, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_EXCHANGE_DIAMOND_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)1563, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_WORLD_TEAM_NULL:
                ProtoWriter.WriteInt32((int)1570, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_WORLD_TEAM_ALREADY:
                ProtoWriter.WriteInt32((int)1571, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_NO_WORLD_TEAM_INVITE:
                ProtoWriter.WriteInt32((int)1572, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_WORLD_TEAM_IN_BATTLE_INVITE:
                ProtoWriter.WriteInt32((int)1573, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_WORLD_TEAM_LEVEL_LIMIT_INVITE:
                ProtoWriter.WriteInt32((int)1574, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_WORLD_TEAM_FULL_INVITE:
                ProtoWriter.WriteInt32((int)1575, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SNOW_MAN_FIGHT_JOB_ERR:
                ProtoWriter.WriteInt32((int)1576, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SNOW_MAN_SECRETE_ERR:
                ProtoWriter.WriteInt32((int)1577, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SNOW_MAN_STORY_LEAD_ERR:
                ProtoWriter.WriteInt32((int)1578, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SNOW_MAN_SILVER_MIN:
                ProtoWriter.WriteInt32((int)1579, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SNOW_MAN_GOLD_MAX:
                ProtoWriter.WriteInt32((int)1580, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_SNOW_MAN_DIAMOND_MAX:
                ProtoWriter.WriteInt32((int)1581, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BW_NOT_APPLY_NOT_BACK:
                ProtoWriter.WriteInt32((int)1582, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BW_HAVE_SIGN:
                ProtoWriter.WriteInt32((int)1583, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BW_PIT_HAVE_SIGN:
                ProtoWriter.WriteInt32((int)1584, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BW_CAN_NOT_SIGN:
                ProtoWriter.WriteInt32((int)1585, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BW_NOT_SUCCESS:
                ProtoWriter.WriteInt32((int)1586, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BW_SIGN_MAX:
                ProtoWriter.WriteInt32((int)1587, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BW_NO_CAMP:
                ProtoWriter.WriteInt32((int)1588, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERROR_BW_ALREADY_EXIST:
                ProtoWriter.WriteInt32((int)1589, dest);
                break;
            default:
                // Any ErrorCode value with no case above ends up here and throws. This covers a
                // member added to the enum without a matching case, and an integer cast to
                // ErrorCode that names no member. Adding a member therefore needs a new case, or
                // serialization fails at runtime.
                ProtoWriter.ThrowEnumException(dest, value4);
                break;
        }
        }
            // Extension data (fields read earlier that this type does not declare) is appended
            // after the known fields. It has to come last so that fields 1–3 keep their place and
            // unknown fields still survive a read-and-write round trip.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
