/*
 * Serializes a ChatOpenPrivateWndClientCmd into protobuf wire format through protobuf-net's
 * ProtoWriter, as one static Write overload in a partial TypeModel subclass. Control runs straight
 * through in a fixed order. First an exact-type check, then field 1 (the name string), then field
 * 2 (a nested ChatDestPlayerInfo framed by StartSubItem and EndSubItem around a call to another
 * Write overload), then field 3, and finally any extension data. Field 3 is the errCode enum,
 * turned into a varint by a switch with one explicit case per member. Every write goes to the
 * single ProtoWriter passed in, whose position and open sub-item state carry from one step to the
 * next, so the calls must keep this order. Nothing is returned: the result is the bytes appended
 * to dest, and an enum value with no case ends the call with an exception part way through.
 */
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
            // The property is read once into a local, so the null-and-empty test and the write
            // below use one and the same value. For example, "ab" passes the test and is written,
            // while "" fails it and the method goes straight on to playerinfo without writing
            // anything for field 1.
            string playerName = obj.playerName;
            // A null name and an empty name are both left out, so the receiver cannot tell them
            // apart. Both decode as the reader's default for field 1.
            if(playerName!=null && playerName != "") {
        // Field 1 is length-delimited (tag byte 0x0A = (1 << 3) | 2), followed by the UTF-8 byte
        // length and then the bytes.
        ProtoWriter.WriteFieldHeader(1,WireType.String, dest);
        // WriteString emits the length in UTF-8 bytes, not in characters, and then the bytes
        // themselves. Tracing "ab": the header 0x0A, the length 0x02, then 0x61 0x62, four bytes
        // in all. A name with characters outside ASCII has a byte length larger than its character
        // count, and the byte length is what goes on the wire.
        ProtoWriter.WriteString(playerName, dest);
            }
            // playerinfo is optional. When it is null, field 2 is omitted rather than written as
            // an empty sub-message.
            global::ProtoCmd.ChatDestPlayerInfo playerinfo = obj.playerinfo;
            // A non-null playerinfo always produces field 2, even when the nested write adds no
            // bytes, in which case the field is just the header 0x12 and a zero length. Only a
            // null reference removes the field, so null and an empty nested object differ on the
            // wire, unlike the two playerName cases above.
            if(playerinfo != null) {
        // Field 2 uses the length-delimited wire type (tag byte 0x12 = (2 << 3) | 2), because a
        // nested message is carried as a byte block.
        ProtoWriter.WriteFieldHeader(2,WireType.String, dest);
                // StartSubItem and EndSubItem must stay paired around the nested write, and the
                // token must come from this StartSubItem call. The nested length is settled at
                // EndSubItem, so a missing or mismatched end corrupts the framing of everything
                // written after it.
                var tok2 = ProtoWriter.StartSubItem(playerinfo, dest);
                {
                    // This call resolves to the Write overload for ChatDestPlayerInfo, which
                    // writes the nested fields inside the open sub-item.
                    Write(playerinfo, dest);
                }
                // This closes the sub-item opened above with the same token. If the nested write
                // throws, this line is skipped and the destination is left with an unfinished
                // sub-item.
                ProtoWriter.EndSubItem(tok2, dest);
            }
            // errCode is an enum, so it goes on the wire as a varint of the mapped number below,
            // not as a string or a length-delimited value.
            global::ProtoCmd.ErrorCode errCode = obj.errCode;
            // The zero value of the enum counts as "not set" and is left out entirely, so a reader
            // sees field 3 as absent and falls back to its own default. This follows the proto
            // convention that default-valued fields are not sent.
            if(errCode != 0) {
        // The field header for field 3 is written before the switch picks a value. If the default
        // branch throws, the destination already holds this header (tag byte 0x18 = (3 << 3) | 0)
        // with no varint after it. Output from a failed call must therefore be thrown away, not
        // sent.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        // Every ErrorCode member is mapped to its wire number by an explicit case. The C#
        // underlying value of a member never reaches the wire; only the literal in its case does.
        // Reordering or renumbering the enum leaves the encoding unchanged, but changing a literal
        // here changes what the receiver decodes.
        switch(errCode) {
                                    // The first case maps ERR_SUCCESS to wire 0. The cases that
                                    // follow, up to ERR_COMM_WISH_SCORE_NOT_ENOUGH, write the
                                    // unbroken run 0 through 38, each as one byte, because any
                                    // varint from 0 to 127 fits in seven bits. A case's position
                                    // in this list does not affect which one runs: C# picks the
                                    // section by matching the value.
                                    case global::ProtoCmd.ErrorCode.ERR_SUCCESS:
                // The wire value 0 is written explicitly here. This case is only reached when
                // ERROR_UNKNOWN's underlying value is nonzero, because the check above filters out
                // zero before the switch.
                ProtoWriter.WriteInt32((int)0, dest);
                // Each section writes exactly one varint and then leaves the switch with break. C#
                // forbids falling from one non-empty section into the next, so a missing break is
                // a compile error, not a second value on the wire.
                break;
                            // ERR_UNKNOWN maps to 1. With the field header in front of it, a
                            // message whose errCode is this member ends its field 3 with the two
                            // bytes 0x18 0x01.
                            case global::ProtoCmd.ErrorCode.ERR_UNKNOWN:
                ProtoWriter.WriteInt32((int)1, dest);
                break;
                            // ERR_VERIFY_FAIL maps to 2, so field 3 is 0x18 0x02. For every value
                            // up to 127, the single varint byte equals the number itself, because
                            // the continuation bit is never needed.
                            case global::ProtoCmd.ErrorCode.ERR_VERIFY_FAIL:
                ProtoWriter.WriteInt32((int)2, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_CHECKNAME_INVALID:
                ProtoWriter.WriteInt32((int)3, dest);
                break;
                            // ERR_CREATECHAR_DB writes 4. In this early stretch each literal
                            // equals the case's position counted from ERR_SUCCESS at 0. That holds
                            // only up to 38, so later members cannot be numbered by counting
                            // cases.
                            case global::ProtoCmd.ErrorCode.ERR_CREATECHAR_DB:
                ProtoWriter.WriteInt32((int)4, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_APPPLCHECK_CONN:
                ProtoWriter.WriteInt32((int)5, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_APPPLCHECK_INVALID:
                ProtoWriter.WriteInt32((int)6, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_APPPLINVOICE_INVALID:
                ProtoWriter.WriteInt32((int)7, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_APPPLINVOICE_DEALING:
                ProtoWriter.WriteInt32((int)8, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_CHANGENAME_CD:
                ProtoWriter.WriteInt32((int)9, dest);
                break;
                            // ERR_APPNOT_SUPPORT maps to 10, written as the byte 0x0A. That byte
                            // matches the tag of field 1, but a protobuf reader consumes it as the
                            // value of field 3 because it comes right after the 0x18 header.
                            case global::ProtoCmd.ErrorCode.ERR_APPNOT_SUPPORT:
                ProtoWriter.WriteInt32((int)10, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SERVER_OPEN_INTERNAL:
                ProtoWriter.WriteInt32((int)11, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GAME_VERSION:
                ProtoWriter.WriteInt32((int)12, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GAME_PASSWD:
                ProtoWriter.WriteInt32((int)13, dest);
                break;
                            // ERR_MUTI_LOGIN maps to 14, and ERR_MUTI_NAME below it to 15. Case
                            // labels must match member names exactly, so renaming either member in
                            // the enum needs the same change here or the switch no longer
                            // compiles.
                            case global::ProtoCmd.ErrorCode.ERR_MUTI_LOGIN:
                ProtoWriter.WriteInt32((int)14, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MUTI_NAME:
                ProtoWriter.WriteInt32((int)15, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_NOGAMESERVER:
                ProtoWriter.WriteInt32((int)16, dest);
                break;
                            // ERR_NOFINDSERVER writes 17. Whatever number the enum itself gives
                            // this member in C#, the receiver gets 17; the cast in the call only
                            // turns the literal into the int that WriteInt32 takes.
                            case global::ProtoCmd.ErrorCode.ERR_NOFINDSERVER:
                ProtoWriter.WriteInt32((int)17, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ACCESSNOSTART:
                ProtoWriter.WriteInt32((int)18, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_USERMAX:
                ProtoWriter.WriteInt32((int)19, dest);
                break;
                            // ERR_CDKEY_INVALID maps to 20, byte 0x14. Two members given the same
                            // literal would arrive as the same number, and the receiver could not
                            // tell them apart. Any new case therefore needs a number that no other
                            // case writes.
                            case global::ProtoCmd.ErrorCode.ERR_CDKEY_INVALID:
                ProtoWriter.WriteInt32((int)20, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_CDKEY_USED:
                ProtoWriter.WriteInt32((int)21, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ACCESS_NOT_EXISTS:
                ProtoWriter.WriteInt32((int)22, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ACCESS_HAS_LOGIN:
                ProtoWriter.WriteInt32((int)23, dest);
                break;
                            // ERR_ACCESS_TIME_OUT writes 24, which is byte 0x18, the same byte as
                            // the field 3 header. Field 3 for this member is therefore 0x18 0x18:
                            // the first byte is read as the tag and the second as the value.
                            case global::ProtoCmd.ErrorCode.ERR_ACCESS_TIME_OUT:
                ProtoWriter.WriteInt32((int)24, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_NAME_TOOLONG:
                ProtoWriter.WriteInt32((int)25, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ORDER_INVALID:
                ProtoWriter.WriteInt32((int)26, dest);
                break;
                            // ERR_DB_ERROR writes 27, so with the header the field is 0x18 0x1B.
                            // The section ends at the break below, like every other.
                            case global::ProtoCmd.ErrorCode.ERR_DB_ERROR:
                ProtoWriter.WriteInt32((int)27, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_CHANGENAME_NOCARD:
                ProtoWriter.WriteInt32((int)28, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_CHANGENAME_EXISTED:
                ProtoWriter.WriteInt32((int)29, dest);
                break;
                            // ERR_COMM_GOLDNOTENOUGH starts the ERR_COMM_ members at 30. They run
                            // without a break to 38, the highest value of the opening one-byte run
                            // that began at 0.
                            case global::ProtoCmd.ErrorCode.ERR_COMM_GOLDNOTENOUGH:
                ProtoWriter.WriteInt32((int)30, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_COMM_DIAMONDNOTENOUGH:
                ProtoWriter.WriteInt32((int)31, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_COMM_TABLE:
                ProtoWriter.WriteInt32((int)32, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_COMM_ITEMNOTENOUGH:
                ProtoWriter.WriteInt32((int)33, dest);
                break;
                            // ERR_COMM_PLAYER_INVALID writes 34 (0x22). Every literal in this
                            // switch is non-negative. For such values WriteInt32 with the Variant
                            // wire type gives the plain varint of the number, with no zig-zag
                            // step.
                            case global::ProtoCmd.ErrorCode.ERR_COMM_PLAYER_INVALID:
                ProtoWriter.WriteInt32((int)34, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_COMM_PROTO_PRASE:
                ProtoWriter.WriteInt32((int)35, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_COMM_PVP_SCORE_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)36, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_COMM_NUM_ERR:
                ProtoWriter.WriteInt32((int)37, dest);
                break;
                            // ERR_COMM_WISH_SCORE_NOT_ENOUGH writes 38, encoded as 0x26, and ends
                            // the run that started at 0. The next case jumps ahead rather than
                            // continuing at 39.
                            case global::ProtoCmd.ErrorCode.ERR_COMM_WISH_SCORE_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)38, dest);
                break;
                            // ERR_ITEM_ADVANCElEVELLIMIT opens the ERR_ITEM_ members. Their
                            // literals climb from 40 to 90 with one value skipped further down.
                            // All of them stay at or below 127, so each still takes one varint
                            // byte.
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_ADVANCElEVELLIMIT:
                // The numbering goes from 38 straight to 40. No case writes 39, so 39 never
                // appears on the wire from this method.
                ProtoWriter.WriteInt32((int)40, dest);
                // As in every section, the break stops after one value. 40 is byte 0x28, so field
                // 3 for this member is 0x18 0x28.
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_NOAGATE:
                ProtoWriter.WriteInt32((int)41, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_LOCK_ERR:
                ProtoWriter.WriteInt32((int)42, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_IS_NOT_AGATE:
                ProtoWriter.WriteInt32((int)43, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_STONELEVELLIMIT:
                ProtoWriter.WriteInt32((int)44, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_REPLACESAMESTONE:
                ProtoWriter.WriteInt32((int)45, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_REPLACESAMERUNE:
                ProtoWriter.WriteInt32((int)46, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_SAMERUNETYPE:
                ProtoWriter.WriteInt32((int)47, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_HOLENORUNE:
                ProtoWriter.WriteInt32((int)48, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_NOPART:
                ProtoWriter.WriteInt32((int)49, dest);
                break;
                            // ERR_ITEM_FAIL maps to 50, byte 0x32. Its number is ten above the
                            // first ERR_ITEM_ case, and the ERR_ITEM_ cases between them map
                            // one-for-one onto consecutive wire numbers.
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_FAIL:
                ProtoWriter.WriteInt32((int)50, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_NOTEXIST:
                ProtoWriter.WriteInt32((int)51, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_NOTINPACK:
                ProtoWriter.WriteInt32((int)52, dest);
                break;
                            // ERR_ITEM_NOTEQUIP writes 53 (0x35), inside the unbroken ERR_ITEM_
                            // run from 40 to 81.
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_NOTEQUIP:
                ProtoWriter.WriteInt32((int)53, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_NOTENOUGH:
                ProtoWriter.WriteInt32((int)54, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_NOTREACHLEVEL:
                ProtoWriter.WriteInt32((int)55, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_ISLOCKED:
                ProtoWriter.WriteInt32((int)56, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_MATERIALNOTENOUGH:
                ProtoWriter.WriteInt32((int)57, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_INEQUIPPACK:
                ProtoWriter.WriteInt32((int)58, dest);
                break;
                            // ERR_ITEM_PACKFULL maps to 59, while the similarly named
                            // ERR_ITEM_PACKFULLSENDMAIL further down maps to 85. Similar names do
                            // not mean nearby numbers; each member's number is whatever literal
                            // its own case writes.
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_PACKFULL:
                ProtoWriter.WriteInt32((int)59, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_CANOTADVANCE:
                ProtoWriter.WriteInt32((int)60, dest);
                break;
                            // ERR_ITEM_QUALITYLIMIT writes 61 (0x3D). Across 40 to 91 the varint
                            // stays one byte, so field 3 for any of these members is exactly two
                            // bytes long.
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_QUALITYLIMIT:
                ProtoWriter.WriteInt32((int)61, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_USE_ERRSTATE:
                ProtoWriter.WriteInt32((int)62, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_NOTSTONE:
                ProtoWriter.WriteInt32((int)63, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_HOLEDISENABLE:
                ProtoWriter.WriteInt32((int)64, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_HOLENOSTONE:
                ProtoWriter.WriteInt32((int)65, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_HOLEHASSTONE:
                ProtoWriter.WriteInt32((int)66, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_HOLEIDERR:
                ProtoWriter.WriteInt32((int)67, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_STONETYPEERR:
                ProtoWriter.WriteInt32((int)68, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_HOLENOTMAKED:
                ProtoWriter.WriteInt32((int)69, dest);
                break;
                            // ERR_ITEM_USE_NOTAR maps to 70, byte 0x46. ERR_ITEM_USE_ERRSTATE
                            // above it writes 62, so members that share a longer prefix are not
                            // grouped together in the numbering.
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_USE_NOTAR:
                ProtoWriter.WriteInt32((int)70, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_USE_TOOFAR:
                ProtoWriter.WriteInt32((int)71, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_STRENGTHENLIMIT:
                ProtoWriter.WriteInt32((int)72, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_NOTWING:
                ProtoWriter.WriteInt32((int)73, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_EQUIPROLEERR:
                ProtoWriter.WriteInt32((int)74, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_SAMESTONETYPE:
                ProtoWriter.WriteInt32((int)75, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_CANNOTFUSE:
                ProtoWriter.WriteInt32((int)76, dest);
                break;
                            // ERR_ITEM_MONEYLIMIT writes 77 (0x4D), and ERR_ITEM_MONEYNOTENOUGH
                            // below it writes 78 (0x4E).
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_MONEYLIMIT:
                ProtoWriter.WriteInt32((int)77, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_MONEYNOTENOUGH:
                ProtoWriter.WriteInt32((int)78, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_ERRCONFIGDATA:
                ProtoWriter.WriteInt32((int)79, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_NOFASHION:
                ProtoWriter.WriteInt32((int)80, dest);
                break;
                            // ERR_ITEM_CANOTMERGE writes 81, byte 0x51, the last value before the
                            // numbering skips one.
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_CANOTMERGE:
                ProtoWriter.WriteInt32((int)81, dest);
                break;
                            // The number written here, 83, is byte 0x53. No case writes 82, so a
                            // field 3 carrying 82 could not have come from this method.
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_FASHIONCANOTDEC:
                // The numbering goes from 81 straight to 83. No case writes 82.
                ProtoWriter.WriteInt32((int)83, dest);
                // This break ends the section for 83. The next case goes back to consecutive
                // numbering with 84.
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_WINGADVANCEFAIL:
                ProtoWriter.WriteInt32((int)84, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_PACKFULLSENDMAIL:
                ProtoWriter.WriteInt32((int)85, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_NOTWEAPON:
                ProtoWriter.WriteInt32((int)86, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_WEAPON_NO_SPIRIT_STONE:
                ProtoWriter.WriteInt32((int)87, dest);
                break;
                            // ERR_ITEM_OrderLimit and ERR_ITEM_Lock below it use mixed case,
                            // unlike most members. Their labels must match the members exactly,
                            // and they write 88 and 89.
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_OrderLimit:
                ProtoWriter.WriteInt32((int)88, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_Lock:
                ProtoWriter.WriteInt32((int)89, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ITEM_REFORM_ATTR_MAX:
                ProtoWriter.WriteInt32((int)90, dest);
                break;
                            // ERR_EQUIPREFORM_LEVEL_ERR writes 91, byte 0x5B, the last value of
                            // the run that began at 40. Its prefix differs from the ERR_ITEM_
                            // members before it, but its number simply continues theirs.
                            case global::ProtoCmd.ErrorCode.ERR_EQUIPREFORM_LEVEL_ERR:
                ProtoWriter.WriteInt32((int)91, dest);
                break;
                            // ERR_SCIENCE_LEVELNOTREACHPLAYER begins the ERR_SCIENCE_ members at
                            // 100, byte 0x64. Five cases, 100 to 104, share that prefix.
                            case global::ProtoCmd.ErrorCode.ERR_SCIENCE_LEVELNOTREACHPLAYER:
                // The numbering jumps from 91 to 100 here. The ranges 92–99 and 108–129 are never
                // written by this switch.
                ProtoWriter.WriteInt32((int)100, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SCIENCE_LEVELNOTREACHARC:
                ProtoWriter.WriteInt32((int)101, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SCIENCE_TIMECOOL:
                ProtoWriter.WriteInt32((int)102, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SCIENCE_GOLDNOTENOUGH:
                ProtoWriter.WriteInt32((int)103, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SCIENCE_CRYSTALNOTENOUGH:
                ProtoWriter.WriteInt32((int)104, dest);
                break;
                            // ERR_PRATICE_DOINGPRATICE and ERR_PRATICE_REPEAT write 105 and 106,
                            // continuing straight on from the ERR_SCIENCE_ cases.
                            case global::ProtoCmd.ErrorCode.ERR_PRATICE_DOINGPRATICE:
                ProtoWriter.WriteInt32((int)105, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_PRATICE_REPEAT:
                ProtoWriter.WriteInt32((int)106, dest);
                break;
                            // ERR_ARENA_FIGHT_COOLTIME writes 107, byte 0x6B, the largest literal
                            // in this switch that still fits in one varint byte. Every case from
                            // here to the end writes at least 130, so field 3 then takes three
                            // bytes or more: the header plus at least two value bytes.
                            case global::ProtoCmd.ErrorCode.ERR_ARENA_FIGHT_COOLTIME:
                ProtoWriter.WriteInt32((int)107, dest);
                break;
                            // ERR_MAZE_GET writes 130. Worked through: 130 is binary 10000010. The
                            // low seven bits 0000010 go first with the continuation bit set,
                            // giving 0x82, and the remaining 1 follows as 0x01. The whole field 3
                            // is 0x18 0x82 0x01.
                            case global::ProtoCmd.ErrorCode.ERR_MAZE_GET:
                ProtoWriter.WriteInt32((int)130, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MAZE_NOTMONEY:
                ProtoWriter.WriteInt32((int)131, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MAZE_OVERMAXLAYER:
                ProtoWriter.WriteInt32((int)132, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MAZE_NOTTIMES:
                ProtoWriter.WriteInt32((int)133, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MAZE_NOTRESUR:
                ProtoWriter.WriteInt32((int)134, dest);
                break;
                            // ERR_MAZE_OVERCURLAYER writes 135, which closes the six ERR_MAZE_
                            // cases, 130 through 135.
                            case global::ProtoCmd.ErrorCode.ERR_MAZE_OVERCURLAYER:
                ProtoWriter.WriteInt32((int)135, dest);
                break;
                            // ERR_MAIL_UNKNOWN writes 150, encoded as 0x96 0x01: 150 − 128 = 22 is
                            // 0x16, and setting the continuation bit gives 0x96.
                            case global::ProtoCmd.ErrorCode.ERR_MAIL_UNKNOWN:
                // A new range starts at 150. The values 136–149 have no case.
                ProtoWriter.WriteInt32((int)150, dest);
                break;
                            // ERR_MAIL_MAILNOTEXIST writes 151, encoded as 0x97 0x01. A step of
                            // one in this range changes only the first byte, and the second byte
                            // stays 0x01 up to 255.
                            case global::ProtoCmd.ErrorCode.ERR_MAIL_MAILNOTEXIST:
                ProtoWriter.WriteInt32((int)151, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MAIL_TARGETNOTEXIST:
                ProtoWriter.WriteInt32((int)152, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MAIL_NOCONTENT:
                ProtoWriter.WriteInt32((int)153, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MAIL_CONTENTTOOLONG:
                ProtoWriter.WriteInt32((int)154, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MAIL_TARGETBOXFULL:
                ProtoWriter.WriteInt32((int)155, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MAIL_NOATTACHMENT:
                ProtoWriter.WriteInt32((int)156, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MAIL_NOITEMEXIST:
                ProtoWriter.WriteInt32((int)157, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MAIL_NOMONEYTOGET:
                ProtoWriter.WriteInt32((int)158, dest);
                break;
                            // ERR_MAIL_PACKISFULL writes 159, closing a run of ten that began at
                            // 150. The next case jumps to 167, so this method never produces 160
                            // through 166.
                            case global::ProtoCmd.ErrorCode.ERR_MAIL_PACKISFULL:
                ProtoWriter.WriteInt32((int)159, dest);
                break;
                            // ERR_MAIL_PAYTIMETYPEWRONG writes 167. The ERR_MAIL_ cases from here
                            // on are not fully consecutive: 171 and 179 are skipped, and the last
                            // of them, ERR_MAIL_TYPEWRONG, writes 180.
                            case global::ProtoCmd.ErrorCode.ERR_MAIL_PAYTIMETYPEWRONG:
                ProtoWriter.WriteInt32((int)167, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MAIL_ITEMIDREPEAT:
                ProtoWriter.WriteInt32((int)168, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MAIL_MONEYNOTENOUGH:
                ProtoWriter.WriteInt32((int)169, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MAIL_ITEMNOTEXIST:
                ProtoWriter.WriteInt32((int)170, dest);
                break;
                            // ERR_MAIL_ITEMCANNOTTRADE writes 172, one past the unused 171 that
                            // follows ERR_MAIL_ITEMNOTEXIST's 170 above.
                            case global::ProtoCmd.ErrorCode.ERR_MAIL_ITEMCANNOTTRADE:
                ProtoWriter.WriteInt32((int)172, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MAIL_PAYITEMNOPRICE:
                ProtoWriter.WriteInt32((int)173, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MAIL_NOTALLOWKICK:
                ProtoWriter.WriteInt32((int)174, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MAIL_NOTARGET:
                ProtoWriter.WriteInt32((int)175, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MAIL_HASATTACHMENT:
                ProtoWriter.WriteInt32((int)176, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MAIL_ISPROCESSING:
                ProtoWriter.WriteInt32((int)177, dest);
                break;
                            // ERR_MAIL_CANNOTSENDTOSELF writes 178. The next case writes 180,
                            // which leaves 179 without a member.
                            case global::ProtoCmd.ErrorCode.ERR_MAIL_CANNOTSENDTOSELF:
                ProtoWriter.WriteInt32((int)178, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MAIL_TYPEWRONG:
                ProtoWriter.WriteInt32((int)180, dest);
                break;
                            // ERR_COMPFURM_ALEADYLEARN is the only member with its prefix and
                            // writes 185. No case writes 181 to 184 or 186 to 189 around it.
                            case global::ProtoCmd.ErrorCode.ERR_COMPFURM_ALEADYLEARN:
                ProtoWriter.WriteInt32((int)185, dest);
                break;
                            // ERR_SKILLLEARN_CFGERR starts the ERR_SKILLLEARN_ members. Counting
                            // this one, they form an unbroken run of seventeen values, 190 through
                            // 206.
                            case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_CFGERR:
                ProtoWriter.WriteInt32((int)190, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_ALREADYLEARN:
                ProtoWriter.WriteInt32((int)191, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOENOUGHPOINT:
                ProtoWriter.WriteInt32((int)192, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNPRESKILL:
                ProtoWriter.WriteInt32((int)193, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNLASTLV:
                ProtoWriter.WriteInt32((int)194, dest);
                break;
                            // ERR_SKILLLEARN_DEFAULTSKILL writes 195, encoded as 0xC3 0x01: 195 −
                            // 128 = 67, which is 0x43, and with the continuation bit the first
                            // byte is 0xC3.
                            case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_DEFAULTSKILL:
                ProtoWriter.WriteInt32((int)195, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKEXP:
                ProtoWriter.WriteInt32((int)196, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKMONEY:
                ProtoWriter.WriteInt32((int)197, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKITEM:
                ProtoWriter.WriteInt32((int)198, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_ROLELV:
                ProtoWriter.WriteInt32((int)199, dest);
                break;
                            // ERR_SKILLLEARN_ROLETYPE writes 200, encoded as 0xC8 0x01: 200 − 128
                            // = 72, which is 0x48, and the continuation bit turns it into 0xC8.
                            case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_ROLETYPE:
                ProtoWriter.WriteInt32((int)200, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNSKILL:
                ProtoWriter.WriteInt32((int)201, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_ALREADYDOUBLESKILL:
                ProtoWriter.WriteInt32((int)202, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTDOUBLESKILL:
                ProtoWriter.WriteInt32((int)203, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_GENFAULT:
                ProtoWriter.WriteInt32((int)204, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOLEARNTIME:
                ProtoWriter.WriteInt32((int)205, dest);
                break;
                            // ERR_SKILLLEARN_NOTENOUGHCHROMOSOME writes 206, the end of the
                            // ERR_SKILLLEARN_ run. The next case starts at 211, so 207 through 210
                            // stay unused.
                            case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTENOUGHCHROMOSOME:
                ProtoWriter.WriteInt32((int)206, dest);
                break;
                            // ERR_CHAT_UNKNOW opens the ERR_CHAT_ members at 211 (0xD3 0x01), and
                            // they run one by one to 226. The members with the longer prefix
                            // ERR_CHAT_PVP_ are numbered apart from these, at 1301 and 1302.
                            case global::ProtoCmd.ErrorCode.ERR_CHAT_UNKNOW:
                ProtoWriter.WriteInt32((int)211, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_CHAT_TIMEINTERLIMIT:
                ProtoWriter.WriteInt32((int)212, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_CHAT_CONTENTTOOLONG:
                ProtoWriter.WriteInt32((int)213, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_CHAT_TARGETOFFLINE:
                ProtoWriter.WriteInt32((int)214, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_CHAT_CANNOTSENDTOSELF:
                ProtoWriter.WriteInt32((int)215, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_CHAT_BLACKLISTSELF:
                ProtoWriter.WriteInt32((int)216, dest);
                break;
                            // ERR_CHAT_BLACKLISTTARGET writes 217, encoded as 0xD9 0x01: 217 − 128
                            // = 89, which is 0x59, and the continuation bit gives 0xD9.
                            case global::ProtoCmd.ErrorCode.ERR_CHAT_BLACKLISTTARGET:
                ProtoWriter.WriteInt32((int)217, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_CHAT_LEVTOOLOW:
                ProtoWriter.WriteInt32((int)218, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_CHAT_MONEYNOTENOUGH:
                ProtoWriter.WriteInt32((int)219, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_CHAT_LACKITEM:
                ProtoWriter.WriteInt32((int)220, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_CHAT_NOTTEAM:
                ProtoWriter.WriteInt32((int)221, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_CHAT_NOTARMY:
                ProtoWriter.WriteInt32((int)222, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_CHAT_TARGETNOTEXIST:
                ProtoWriter.WriteInt32((int)223, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_CHAT_NOTSOCIATY:
                ProtoWriter.WriteInt32((int)224, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_CHAT_DISABLECHAT:
                ProtoWriter.WriteInt32((int)225, dest);
                break;
                            // ERR_CHAT_FREECOUNTLIMIT writes 226, the last ERR_CHAT_ value in this
                            // run. No case writes 227 through 238.
                            case global::ProtoCmd.ErrorCode.ERR_CHAT_FREECOUNTLIMIT:
                ProtoWriter.WriteInt32((int)226, dest);
                break;
                            // ERR_CREATE_SINGLEFB writes 240, encoded as 0xF0 0x01. It begins a
                            // run up to 245 whose member names end in SINGLEFB or FB.
                            case global::ProtoCmd.ErrorCode.ERR_CREATE_SINGLEFB:
                ProtoWriter.WriteInt32((int)240, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_NOFIND_SINGLEFB:
                ProtoWriter.WriteInt32((int)241, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_BATTLEINIT_SINGLEFB:
                ProtoWriter.WriteInt32((int)242, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_BOSSNOTKILL_SINGLEFB:
                ProtoWriter.WriteInt32((int)243, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_LOADMAPFAILTRUE_FB:
                ProtoWriter.WriteInt32((int)244, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MONSTERTEAMNOFIND_FB:
                ProtoWriter.WriteInt32((int)245, dest);
                break;
                            // Worked through for 239: 239 − 128 = 111, or 0x6F, and with the
                            // continuation bit the first byte becomes 0xEF, followed by 0x01.
                            // Field 3 for ERR_RELIVE_NUM_INVALID is therefore 0x18 0xEF 0x01.
                            case global::ProtoCmd.ErrorCode.ERR_RELIVE_NUM_INVALID:
                // ERROR_PVP_NOT_QUALIFICATION writes 239, one below the 240 that starts the PVP
                // block, even though its case sits between 245 and 246. The order of cases has no
                // effect on the encoding.
                ProtoWriter.WriteInt32((int)239, dest);
                // The break ends the section for 239. The numbering then picks up at 246, right
                // after the 245 that came before this case.
                break;
                            // ERR_TEAM_CREATEROOM opens the ERR_TEAM_ members at 246. They run
                            // without a break up to 263, and two members ending in SCENE_INVALID
                            // plus two more ERR_TEAM_ members carry the sequence on to 267.
                            case global::ProtoCmd.ErrorCode.ERR_TEAM_CREATEROOM:
                ProtoWriter.WriteInt32((int)246, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TEAM_PASSWORD:
                ProtoWriter.WriteInt32((int)247, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERLEVEL:
                ProtoWriter.WriteInt32((int)248, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TEAM_FINDROOM:
                ProtoWriter.WriteInt32((int)249, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERBATTLE:
                ProtoWriter.WriteInt32((int)250, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERINROOM:
                ProtoWriter.WriteInt32((int)251, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TEAM_ZHENFA:
                ProtoWriter.WriteInt32((int)252, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TEAM_NOTFBNUM:
                ProtoWriter.WriteInt32((int)253, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTPLAN:
                ProtoWriter.WriteInt32((int)254, dest);
                break;
                            // ERR_TEAM_NOTLEADER writes 255, encoded as 0xFF 0x01. This is the
                            // largest number whose varint ends in 0x01: 255 = 1 × 128 + 127, so
                            // the first byte has all seven value bits set plus the continuation
                            // bit.
                            case global::ProtoCmd.ErrorCode.ERR_TEAM_NOTLEADER:
                ProtoWriter.WriteInt32((int)255, dest);
                break;
                            // ERR_TEAM_FBEXIST writes 256, encoded as 0x80 0x02. The low seven
                            // bits are all zero, so the first byte is only the continuation bit,
                            // and 256 >> 7 = 2 follows it.
                            case global::ProtoCmd.ErrorCode.ERR_TEAM_FBEXIST:
                ProtoWriter.WriteInt32((int)256, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TEAM_NOTFINFISHPREFB:
                ProtoWriter.WriteInt32((int)257, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TEAM_NOTKICKPLAYER:
                ProtoWriter.WriteInt32((int)258, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TEAM_ROOMPLAYERFULL:
                ProtoWriter.WriteInt32((int)259, dest);
                break;
                            // ERR_TEAM_ZHENFAPOSHAVEPLAYER writes 260, encoded as 0x84 0x02, since
                            // 260 = 2 × 128 + 4.
                            case global::ProtoCmd.ErrorCode.ERR_TEAM_ZHENFAPOSHAVEPLAYER:
                ProtoWriter.WriteInt32((int)260, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTLINE:
                ProtoWriter.WriteInt32((int)261, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TEAM_LEATERNOTSETOUT:
                ProtoWriter.WriteInt32((int)262, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTSETOUT:
                ProtoWriter.WriteInt32((int)263, dest);
                break;
                            // ERR_SCENE_TYPE_INVALID writes 264, and ERR_INTO_SCENE_INVALID writes
                            // 265. Their prefixes differ from ERR_TEAM_, yet their numbers
                            // continue the ERR_TEAM_ run with no skip on either side.
                            case global::ProtoCmd.ErrorCode.ERR_SCENE_TYPE_INVALID:
                ProtoWriter.WriteInt32((int)264, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_INTO_SCENE_INVALID:
                ProtoWriter.WriteInt32((int)265, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TEAM_LEADER_LEAVE:
                ProtoWriter.WriteInt32((int)266, dest);
                break;
                            // ERR_TEAM_MATCH_FAIL writes 267, the end of the run from 246. The
                            // next case starts at 280, which leaves 268 through 279 unused.
                            case global::ProtoCmd.ErrorCode.ERR_TEAM_MATCH_FAIL:
                ProtoWriter.WriteInt32((int)267, dest);
                break;
                            // ERR_STAGEDROP_NOTMONEY writes 280, the first of four ERR_STAGEDROP_
                            // cases that cover 280 through 283.
                            case global::ProtoCmd.ErrorCode.ERR_STAGEDROP_NOTMONEY:
                ProtoWriter.WriteInt32((int)280, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_STAGEDROP_NOTITEM:
                ProtoWriter.WriteInt32((int)281, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_STAGEDROP_ITEMEXIST:
                ProtoWriter.WriteInt32((int)282, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_STAGEDROP_FINISH:
                ProtoWriter.WriteInt32((int)283, dest);
                break;
                            // ERR_TASK_FINISH starts six ERR_TASK_ cases, which cover 300 through
                            // 305.
                            case global::ProtoCmd.ErrorCode.ERR_TASK_FINISH:
                // A block starts at 300 here. The values 284–299 are unused in this mapping.
                ProtoWriter.WriteInt32((int)300, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TASK_FAIL:
                ProtoWriter.WriteInt32((int)301, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TASK_PLAYERSTATEERR:
                ProtoWriter.WriteInt32((int)302, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TASK_PACKAGEFULL:
                ProtoWriter.WriteInt32((int)303, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TASK_SELECTREVARD:
                ProtoWriter.WriteInt32((int)304, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TASK_MAILREWARDITEM:
                ProtoWriter.WriteInt32((int)305, dest);
                break;
                            // ERR_SOLDIERS_NOTSPRITE writes 340, encoded as 0xD4 0x02, since 340 =
                            // 2 × 128 + 84 and 84 is 0x54. The five ERR_SOLDIERS_ cases cover 340
                            // to 344, and 306 through 339 before them are unused.
                            case global::ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTSPRITE:
                ProtoWriter.WriteInt32((int)340, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTPEOPLE:
                ProtoWriter.WriteInt32((int)341, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTMONEY:
                ProtoWriter.WriteInt32((int)342, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTSOLDIER:
                ProtoWriter.WriteInt32((int)343, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SOLDIERS_OVERPLAYERSOLDIERSBAL:
                ProtoWriter.WriteInt32((int)344, dest);
                break;
                            // ERR_BATTLE_UNKNOW writes 361, encoded as 0xE9 0x02. The ERR_BATTLE_
                            // cases run from 361 to 369, and 345 through 360 are skipped.
                            case global::ProtoCmd.ErrorCode.ERR_BATTLE_UNKNOW:
                ProtoWriter.WriteInt32((int)361, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_BATTLE_COOLTIME:
                ProtoWriter.WriteInt32((int)362, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_BATTLE_SKILLNOEXIST:
                ProtoWriter.WriteInt32((int)363, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_BATTLE_ANGRYNOTENOUGH:
                ProtoWriter.WriteInt32((int)364, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_BATTLE_SKILLLOCK:
                ProtoWriter.WriteInt32((int)365, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_BATTLE_SKILLRANGETARGET:
                ProtoWriter.WriteInt32((int)366, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_BATTLE_INIT:
                ProtoWriter.WriteInt32((int)367, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_BATTLE_BATTLEPOS:
                ProtoWriter.WriteInt32((int)368, dest);
                break;
                            // ERR_BATTLE_OBJNOTEXIST writes 369. The next case writes 420, so
                            // fifty numbers, 370 through 419, have no member in this switch.
                            case global::ProtoCmd.ErrorCode.ERR_BATTLE_OBJNOTEXIST:
                ProtoWriter.WriteInt32((int)369, dest);
                break;
                            // ERR_BATTLEAWARD_NOT writes 420, encoded as 0xA4 0x03, since 420 = 3
                            // × 128 + 36. ERR_BATTLEAWARD_ is a separate prefix from ERR_BATTLE_,
                            // and its four cases cover 420 to 423.
                            case global::ProtoCmd.ErrorCode.ERR_BATTLEAWARD_NOT:
                ProtoWriter.WriteInt32((int)420, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_BATTLEAWARD_LOCAL:
                ProtoWriter.WriteInt32((int)421, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_BATTLEAWARD_PARAM:
                ProtoWriter.WriteInt32((int)422, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_BATTLEAWARD_GAINITEM:
                ProtoWriter.WriteInt32((int)423, dest);
                break;
                            // ERR_MALL_NOTREACHLAYER writes 440, encoded as 0xB8 0x03. From here
                            // to 476 every number has a case with none skipped, even though the
                            // prefixes change along the way.
                            case global::ProtoCmd.ErrorCode.ERR_MALL_NOTREACHLAYER:
                ProtoWriter.WriteInt32((int)440, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_MallTypeError:
                ProtoWriter.WriteInt32((int)441, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_NOTGold:
                ProtoWriter.WriteInt32((int)442, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_NOTNum:
                ProtoWriter.WriteInt32((int)443, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_NOTDisplay:
                ProtoWriter.WriteInt32((int)444, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_NOTVIPLevel:
                ProtoWriter.WriteInt32((int)445, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_NOTItem:
                ProtoWriter.WriteInt32((int)446, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_NumErr:
                ProtoWriter.WriteInt32((int)447, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_BuyNumLimit:
                ProtoWriter.WriteInt32((int)448, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_NoBuyNum:
                ProtoWriter.WriteInt32((int)449, dest);
                break;
                            // ERR_MALL_NoMoney writes 450, encoded as 0xC2 0x03, since 450 = 3 ×
                            // 128 + 66 and 66 is 0x42.
                            case global::ProtoCmd.ErrorCode.ERR_MALL_NoMoney:
                ProtoWriter.WriteInt32((int)450, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_NoDiamond:
                ProtoWriter.WriteInt32((int)451, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_NoRuneClip:
                ProtoWriter.WriteInt32((int)452, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_RefreshNumLimit:
                ProtoWriter.WriteInt32((int)453, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_NoCredits:
                ProtoWriter.WriteInt32((int)454, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_NoFreeRefresh:
                ProtoWriter.WriteInt32((int)455, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_IsInsure:
                ProtoWriter.WriteInt32((int)456, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_NoBusiness:
                ProtoWriter.WriteInt32((int)457, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_RobTimeLimit:
                ProtoWriter.WriteInt32((int)458, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_RobbedTimesLimit:
                ProtoWriter.WriteInt32((int)459, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_RobbingLimit:
                ProtoWriter.WriteInt32((int)460, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_HasBusiness:
                ProtoWriter.WriteInt32((int)461, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_BusinessTimesLimit:
                ProtoWriter.WriteInt32((int)462, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_BusinessIsFinish:
                ProtoWriter.WriteInt32((int)463, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_BusinessIsEnd:
                ProtoWriter.WriteInt32((int)464, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_BusinessIsDoing:
                ProtoWriter.WriteInt32((int)465, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_CanotRobMyself:
                ProtoWriter.WriteInt32((int)466, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_NoRobTimes:
                ProtoWriter.WriteInt32((int)467, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_CanotRefreshMall:
                ProtoWriter.WriteInt32((int)468, dest);
                break;
                            // ERR_AUGURY_NoAuguryCount writes 469. The ERR_AUGURY_ and ERR_MALL_
                            // members interleave in this stretch: ERR_AUGURY_ takes 469 to 472 and
                            // 475, and ERR_MALL_ takes 473, 474 and 476.
                            case global::ProtoCmd.ErrorCode.ERR_AUGURY_NoAuguryCount:
                ProtoWriter.WriteInt32((int)469, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_AUGURY_NofreeChange:
                ProtoWriter.WriteInt32((int)470, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_AUGURY_NoReward:
                ProtoWriter.WriteInt32((int)471, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_AUGURY_HasReward:
                ProtoWriter.WriteInt32((int)472, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_RobCDLimit:
                ProtoWriter.WriteInt32((int)473, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MALL_CanRob:
                ProtoWriter.WriteInt32((int)474, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_AUGURY_ChangeFateLimit:
                ProtoWriter.WriteInt32((int)475, dest);
                break;
                            // ERR_MALL_HaveFashion writes 476, which ends the unbroken run from
                            // 440. No case writes 477 through 499.
                            case global::ProtoCmd.ErrorCode.ERR_MALL_HaveFashion:
                ProtoWriter.WriteInt32((int)476, dest);
                break;
                            // ERR_GUILD_NameTooLong writes 500, encoded as 0xF4 0x03, since 500 =
                            // 3 × 128 + 116. It is the first of several separate groups of
                            // ERR_GUILD_ members, and this group runs without a gap up to 554.
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_NameTooLong:
                ProtoWriter.WriteInt32((int)500, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_InvalidString:
                ProtoWriter.WriteInt32((int)501, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_GuildExist:
                ProtoWriter.WriteInt32((int)502, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_GuildNotExist:
                ProtoWriter.WriteInt32((int)503, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_GuildMemberFull:
                ProtoWriter.WriteInt32((int)504, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_GuildMoneyNotEnough:
                ProtoWriter.WriteInt32((int)505, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_GuildLvTooLow:
                ProtoWriter.WriteInt32((int)506, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_GuildLvFull:
                ProtoWriter.WriteInt32((int)507, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyHasGuild:
                ProtoWriter.WriteInt32((int)508, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyApplied:
                ProtoWriter.WriteInt32((int)509, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyMember:
                ProtoWriter.WriteInt32((int)510, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerLvNotReach:
                ProtoWriter.WriteInt32((int)511, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerLeaveTimeLimit:
                ProtoWriter.WriteInt32((int)512, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerMoneyNotEnough:
                ProtoWriter.WriteInt32((int)513, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotGuildMember:
                ProtoWriter.WriteInt32((int)514, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontHaveRight:
                ProtoWriter.WriteInt32((int)515, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontOnline:
                ProtoWriter.WriteInt32((int)516, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontApply:
                ProtoWriter.WriteInt32((int)517, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontBeInvite:
                ProtoWriter.WriteInt32((int)518, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotFind:
                ProtoWriter.WriteInt32((int)519, dest);
                break;
                            // ERR_GUILD_PlayerNotInGuild writes 520, encoded as 0x88 0x04, since
                            // 520 = 4 × 128 + 8.
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotInGuild:
                ProtoWriter.WriteInt32((int)520, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_LeaderCantQuit:
                ProtoWriter.WriteInt32((int)521, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_CantKickOfficer:
                ProtoWriter.WriteInt32((int)522, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_CantKickYourself:
                ProtoWriter.WriteInt32((int)523, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_GuildExpNotEnough:
                ProtoWriter.WriteInt32((int)524, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_GuildPositionFull:
                ProtoWriter.WriteInt32((int)525, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_SkillLvFull:
                ProtoWriter.WriteInt32((int)526, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerSkillLvFull:
                ProtoWriter.WriteInt32((int)527, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_Mine_NoCnt:
                ProtoWriter.WriteInt32((int)528, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_Mine_NoFreeCnt:
                ProtoWriter.WriteInt32((int)529, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_Mine_MaxEarnTimes:
                ProtoWriter.WriteInt32((int)530, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_ContributionNotEnough:
                ProtoWriter.WriteInt32((int)531, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_ShopNotSellItem:
                ProtoWriter.WriteInt32((int)532, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_ShopLvTooLow:
                ProtoWriter.WriteInt32((int)533, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_NotCooling:
                ProtoWriter.WriteInt32((int)534, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_PromotPostionLow:
                ProtoWriter.WriteInt32((int)535, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_BlessCountLimit:
                ProtoWriter.WriteInt32((int)536, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_PackageFull:
                ProtoWriter.WriteInt32((int)537, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_BlessNoReward:
                ProtoWriter.WriteInt32((int)538, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_ApplyMuch:
                ProtoWriter.WriteInt32((int)539, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_TreasureCountLimit:
                ProtoWriter.WriteInt32((int)540, dest);
                break;
                            // ERR_TREASURE_NoTreasure and ERR_TREASURE_IsNotTreasure write 541 and
                            // 542, inside the ERR_GUILD_ run. A separate set of ERR_TREASURE_
                            // members writes 1561 to 1563 near the end.
                            case global::ProtoCmd.ErrorCode.ERR_TREASURE_NoTreasure:
                ProtoWriter.WriteInt32((int)541, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TREASURE_IsNotTreasure:
                ProtoWriter.WriteInt32((int)542, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_SIGNUP_TIME:
                ProtoWriter.WriteInt32((int)543, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_SIGNUP_MUTI:
                ProtoWriter.WriteInt32((int)544, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_RECORD:
                ProtoWriter.WriteInt32((int)545, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_MATCH:
                ProtoWriter.WriteInt32((int)546, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_NoBlessReward:
                ProtoWriter.WriteInt32((int)547, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_VipLevelLimit:
                ProtoWriter.WriteInt32((int)548, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_MATCH_FAIL:
                ProtoWriter.WriteInt32((int)549, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_Unknown_MineIdx:
                ProtoWriter.WriteInt32((int)550, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_MineStatusWrong:
                ProtoWriter.WriteInt32((int)551, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_MineNoneGain:
                ProtoWriter.WriteInt32((int)552, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_MineGainFail:
                ProtoWriter.WriteInt32((int)553, dest);
                break;
                            // ERR_GUILD_NoMineFB writes 554 and closes the first ERR_GUILD_ group.
                            // 555 through 559 are unused.
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_NoMineFB:
                ProtoWriter.WriteInt32((int)554, dest);
                break;
                            // ERR_WERWOLF_PlayerLevelNotEnough writes 560, encoded as 0xB0 0x04.
                            // Nine ERR_WERWOLF_ cases cover 560 to 568. The members with the
                            // longer prefix ERR_WERWOLFEQUIP_ are numbered separately, from 1370.
                            case global::ProtoCmd.ErrorCode.ERR_WERWOLF_PlayerLevelNotEnough:
                ProtoWriter.WriteInt32((int)560, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WERWOLF_WerwolfLevelLimit:
                ProtoWriter.WriteInt32((int)561, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WERWOLF_ERRCONFIGDATA:
                ProtoWriter.WriteInt32((int)562, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WERWOLF_MaterialError:
                ProtoWriter.WriteInt32((int)563, dest);
                break;
                            // ERR_WERWOLF_FAIL writes 564, encoded as 0xB4 0x04, since 564 = 4 ×
                            // 128 + 52 and 52 is 0x34.
                            case global::ProtoCmd.ErrorCode.ERR_WERWOLF_FAIL:
                ProtoWriter.WriteInt32((int)564, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WERWOLF_NoMaterial:
                ProtoWriter.WriteInt32((int)565, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WERWOLF_NoMoney:
                ProtoWriter.WriteInt32((int)566, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WERWOLF_AlreadyTransfer:
                ProtoWriter.WriteInt32((int)567, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WERWOLF_ForceTransfer:
                ProtoWriter.WriteInt32((int)568, dest);
                break;
                            // ERR_FRIEND_PlayerNotExist writes 600, encoded as 0xD8 0x04, since
                            // 600 = 4 × 128 + 88. 569 through 599 before it are unused. The
                            // ERR_FRIEND_ cases run in order from 600 to 615 and then continue out
                            // of order below.
                            case global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerNotExist:
                ProtoWriter.WriteInt32((int)600, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_FRIEND_CanNotAddMeFriend:
                ProtoWriter.WriteInt32((int)601, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsInFriendList:
                ProtoWriter.WriteInt32((int)602, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_FRIEND_MyFriendLimit:
                ProtoWriter.WriteInt32((int)603, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerFriendLimit:
                ProtoWriter.WriteInt32((int)604, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_FRIEND_WaitForAnswer:
                ProtoWriter.WriteInt32((int)605, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerOffline:
                ProtoWriter.WriteInt32((int)606, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotFriend:
                ProtoWriter.WriteInt32((int)607, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsInBlacklist:
                ProtoWriter.WriteInt32((int)608, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotInBlacklist:
                ProtoWriter.WriteInt32((int)609, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsMyGuaidian:
                ProtoWriter.WriteInt32((int)610, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_FRIEND_SameGuaidianType:
                ProtoWriter.WriteInt32((int)611, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_FRIEND_NewsNotExist:
                ProtoWriter.WriteInt32((int)612, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_FRIEND_GuaidianTypeNone:
                ProtoWriter.WriteInt32((int)613, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_FRIEND_NewsIsPraised:
                ProtoWriter.WriteInt32((int)614, dest);
                break;
                            // ERR_FRIEND_PlayerIsNotMyGuaidian writes 615. The next two cases jump
                            // to 618 and 619, and 616 is reached only three cases later.
                            case global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotMyGuaidian:
                ProtoWriter.WriteInt32((int)615, dest);
                break;
                            // ERR_FRIEND_IsNotSocialProp writes 618, and ERR_FRIEND_InviteLimit
                            // below it writes 619. They are encoded as 0xEA 0x04 and 0xEB 0x04.
                            case global::ProtoCmd.ErrorCode.ERR_FRIEND_IsNotSocialProp:
                ProtoWriter.WriteInt32((int)618, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_FRIEND_InviteLimit:
                ProtoWriter.WriteInt32((int)619, dest);
                break;
                            // ERR_FRIEND_SearchSuccess writes 616, encoded as 0xE8 0x04, since 616
                            // = 4 × 128 + 104. It goes out through the same errCode field as every
                            // other member, and the switch gives it no special handling.
                            case global::ProtoCmd.ErrorCode.ERR_FRIEND_SearchSuccess:
                // ERROR_NEWWORLD_ALREADY_HELP writes 616, even though it is listed after 618 and
                // 619. 617 is not produced by any case in this switch.
                ProtoWriter.WriteInt32((int)616, dest);
                break;
                            // ERR_SPRITE_NoSprite writes 620 and starts eight ERR_SPRITE_ cases,
                            // which cover 620 to 627.
                            case global::ProtoCmd.ErrorCode.ERR_SPRITE_NoSprite:
                ProtoWriter.WriteInt32((int)620, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SPRITE_NoItemToFeed:
                ProtoWriter.WriteInt32((int)621, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SPRITE_NotFeedType:
                ProtoWriter.WriteInt32((int)622, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SPRITE_MaxIntell:
                ProtoWriter.WriteInt32((int)623, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SPRITE_LevelLimit:
                ProtoWriter.WriteInt32((int)624, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SPRITE_SpriteIsFight:
                ProtoWriter.WriteInt32((int)625, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SPRITE_NickNameIsNULL:
                ProtoWriter.WriteInt32((int)626, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SPRITE_PromoteFault:
                ProtoWriter.WriteInt32((int)627, dest);
                break;
                            // ERR_PET_NoPet writes 630. The ten ERR_PET_ cases fill 630 to 639
                            // completely, and the ERR_ACHIEVEMENT_ cases continue straight on at
                            // 640.
                            case global::ProtoCmd.ErrorCode.ERR_PET_NoPet:
                ProtoWriter.WriteInt32((int)630, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_PET_CanotSoulDomesAll:
                ProtoWriter.WriteInt32((int)631, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_PET_PetLevelLimit:
                ProtoWriter.WriteInt32((int)632, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_PET_CfgErr:
                ProtoWriter.WriteInt32((int)633, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_PET_NoPetSoul:
                ProtoWriter.WriteInt32((int)634, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_PET_SoulActiveFail:
                ProtoWriter.WriteInt32((int)635, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_PET_Mining:
                ProtoWriter.WriteInt32((int)636, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_PET_Fighting:
                ProtoWriter.WriteInt32((int)637, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_PET_NoMining:
                ProtoWriter.WriteInt32((int)638, dest);
                break;
                            // ERR_PET_IS_ACTIVE writes 639, encoded as 0xFF 0x04, while the next
                            // case's 640 becomes 0x80 0x05. The low seven bits wrap around to zero
                            // and the second byte rises by one.
                            case global::ProtoCmd.ErrorCode.ERR_PET_IS_ACTIVE:
                ProtoWriter.WriteInt32((int)639, dest);
                break;
                            // ERR_ACHIEVEMENT_NoAchievement writes 640, the first of three cases
                            // up to 642. 643 through 649 are unused.
                            case global::ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_NoAchievement:
                ProtoWriter.WriteInt32((int)640, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_Finish:
                ProtoWriter.WriteInt32((int)641, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_NotActive:
                ProtoWriter.WriteInt32((int)642, dest);
                break;
                            // ERR_MARKET_itemNotExist writes 650, encoded as 0x8A 0x05, since 650
                            // = 5 × 128 + 10. Ten ERR_MARKET_ cases fill 650 to 659.
                            case global::ProtoCmd.ErrorCode.ERR_MARKET_itemNotExist:
                ProtoWriter.WriteInt32((int)650, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MARKET_itemBind:
                ProtoWriter.WriteInt32((int)651, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MARKET_itemLocked:
                ProtoWriter.WriteInt32((int)652, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MARKET_AuctionGoodsNumLimit:
                ProtoWriter.WriteInt32((int)653, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MARKET_AuctionGoodsFail:
                ProtoWriter.WriteInt32((int)654, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MARKET_MoneyNotEnough:
                ProtoWriter.WriteInt32((int)655, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MARKET_PriceIsChanged:
                ProtoWriter.WriteInt32((int)656, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MARKET_SellerIsMyself:
                ProtoWriter.WriteInt32((int)657, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MARKET_LastBidderIsMyself:
                ProtoWriter.WriteInt32((int)658, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MARKET_SellTypeErr:
                ProtoWriter.WriteInt32((int)659, dest);
                break;
                            // ERR_REPUTATION_TypeErr writes 670. Six ERR_REPUTATION_ cases cover
                            // 670 to 675, after the unused 660 to 669.
                            case global::ProtoCmd.ErrorCode.ERR_REPUTATION_TypeErr:
                ProtoWriter.WriteInt32((int)670, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_REPUTATION_ReputationNotEnough:
                ProtoWriter.WriteInt32((int)671, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_REPUTATION_ExchangeItemErr:
                ProtoWriter.WriteInt32((int)672, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_REPUTATION_ExchangeItemNumErr:
                ProtoWriter.WriteInt32((int)673, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_REPUTATION_ConfigFileErr:
                ProtoWriter.WriteInt32((int)674, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_REPUTATION_AddItemErr:
                ProtoWriter.WriteInt32((int)675, dest);
                break;
                            // ERR_TITLE_TitleNotExist and ERR_TITLE_TitleNotGain write 680 and
                            // 681. They are the only two ERR_TITLE_ cases in this switch.
                            case global::ProtoCmd.ErrorCode.ERR_TITLE_TitleNotExist:
                ProtoWriter.WriteInt32((int)680, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TITLE_TitleNotGain:
                ProtoWriter.WriteInt32((int)681, dest);
                break;
                            // ERR_GIFT_NoGift writes 690. Ten ERR_GIFT_ cases fill 690 to 699, and
                            // ERR_SIGN_IN_ continues at 700 with no gap.
                            case global::ProtoCmd.ErrorCode.ERR_GIFT_NoGift:
                ProtoWriter.WriteInt32((int)690, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GIFT_GiftHasTaken:
                ProtoWriter.WriteInt32((int)691, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GIFT_NotActive:
                ProtoWriter.WriteInt32((int)692, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GIFT_PackageNoSpace:
                ProtoWriter.WriteInt32((int)693, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GIFT_KeyErr:
                ProtoWriter.WriteInt32((int)694, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GIFT_KeyTimeLimit:
                ProtoWriter.WriteInt32((int)695, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GIFT_KeyNotActive:
                ProtoWriter.WriteInt32((int)696, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GIFT_KeyHasTaken:
                ProtoWriter.WriteInt32((int)697, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GIFT_YouHasTakenMediaGift:
                ProtoWriter.WriteInt32((int)698, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GIFT_ShareFaile:
                ProtoWriter.WriteInt32((int)699, dest);
                break;
                            // ERR_SIGN_IN_SignInAlready writes 700, encoded as 0xBC 0x05, since
                            // 700 = 5 × 128 + 60. Eight cases cover 700 to 707, and 708 through
                            // 729 are unused.
                            case global::ProtoCmd.ErrorCode.ERR_SIGN_IN_SignInAlready:
                ProtoWriter.WriteInt32((int)700, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SIGN_IN_NoGold:
                ProtoWriter.WriteInt32((int)701, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SIGN_IN_CardTypeErr:
                ProtoWriter.WriteInt32((int)702, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SIGN_IN_NoSignIn:
                ProtoWriter.WriteInt32((int)703, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SIGN_IN_CardNumNotEnough:
                ProtoWriter.WriteInt32((int)704, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuTypeErr:
                ProtoWriter.WriteInt32((int)705, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuGiftNotActive:
                ProtoWriter.WriteInt32((int)706, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuGiftHasTaken:
                ProtoWriter.WriteInt32((int)707, dest);
                break;
                            // ERR_RUNE_SorceressIndexErr writes 730, encoded as 0xDA 0x05. The
                            // eighteen ERR_RUNE_ cases run without a break to 747.
                            case global::ProtoCmd.ErrorCode.ERR_RUNE_SorceressIndexErr:
                ProtoWriter.WriteInt32((int)730, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_RUNE_PrayPackageLimit:
                ProtoWriter.WriteInt32((int)731, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_RUNE_ConfigFileErr:
                ProtoWriter.WriteInt32((int)732, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_RUNE_NoMoney:
                ProtoWriter.WriteInt32((int)733, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_RUNE_NoRune:
                ProtoWriter.WriteInt32((int)734, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_RUNE_RunePackageLimit:
                ProtoWriter.WriteInt32((int)735, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_RUNE_NoMaterial:
                ProtoWriter.WriteInt32((int)736, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_RUNE_CanotDevourSelf:
                ProtoWriter.WriteInt32((int)737, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_RUNE_SorceressNotActivate:
                ProtoWriter.WriteInt32((int)738, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_RUNE_SorceressIsActivate:
                // ERR_RUNE_SorceressIsActivate writes 739, encoded as 0xE3 0x05, since 739 = 5 ×
                // 128 + 99 and 99 is 0x63.
                ProtoWriter.WriteInt32((int)739, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_RUNE_NotHaveContractItem:
                ProtoWriter.WriteInt32((int)740, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_RUNE_SorceressIsEnable:
                ProtoWriter.WriteInt32((int)741, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_RUNE_SorceressCanotEnable:
                ProtoWriter.WriteInt32((int)742, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_RUNE_NoDiamond:
                ProtoWriter.WriteInt32((int)743, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_RUNE_NoIntell:
                ProtoWriter.WriteInt32((int)744, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_RUNE_RuneLevelLimit:
                ProtoWriter.WriteInt32((int)745, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_RUNE_HoleIDErr:
                ProtoWriter.WriteInt32((int)746, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_RUNE_HoleNotEnable:
                ProtoWriter.WriteInt32((int)747, dest);
                break;
                            // ERR_SPIRIT_STONE_NoStone writes 760. Six ERR_SPIRIT_STONE_ cases
                            // cover 760 to 765, after 748 to 759 go unused.
                            case global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoStone:
                ProtoWriter.WriteInt32((int)760, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_LevelLimit:
                ProtoWriter.WriteInt32((int)761, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoMaterial:
                ProtoWriter.WriteInt32((int)762, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_MaterialErr:
                ProtoWriter.WriteInt32((int)763, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoReform:
                ProtoWriter.WriteInt32((int)764, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoSpace:
                ProtoWriter.WriteInt32((int)765, dest);
                break;
                            // ERR_ENTERFB_LEVEL_INVALID writes 800, encoded as 0xA0 0x06, since
                            // 800 = 6 × 128 + 32. 766 through 799 are unused, and the ERR_ENTERFB_
                            // cases cover 800 to 809.
                            case global::ProtoCmd.ErrorCode.ERR_ENTERFB_LEVEL_INVALID:
                ProtoWriter.WriteInt32((int)800, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ENTERFB_POWER_INVALID:
                ProtoWriter.WriteInt32((int)801, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ENTERFB_UNLOCK_INVALID:
                ProtoWriter.WriteInt32((int)802, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ENTERFB_NUM_INVALID:
                ProtoWriter.WriteInt32((int)803, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ENTERFB_TIME_INVALID:
                ProtoWriter.WriteInt32((int)804, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ENTERFB_ID_INVALID:
                ProtoWriter.WriteInt32((int)805, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ENTERFB_START_INVALID:
                ProtoWriter.WriteInt32((int)806, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ENTERFB_NOT_TRIGGERED:
                ProtoWriter.WriteInt32((int)807, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ENTERFB_CD_INVALID:
                ProtoWriter.WriteInt32((int)808, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ENTERFB_QUEST_INVALID:
                ProtoWriter.WriteInt32((int)809, dest);
                break;
                            // ERR_AI_PLAYER_INVALID writes 810, continuing from 809 with no skip.
                            // The four ERR_AI_ cases, and the three ERR_INVITER_ and ERR_INVITEE_
                            // cases after them, run on to 816.
                            case global::ProtoCmd.ErrorCode.ERR_AI_PLAYER_INVALID:
                ProtoWriter.WriteInt32((int)810, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_AI_FIGHTING_INVALID:
                ProtoWriter.WriteInt32((int)811, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_AI_READY_NUM_INVALID:
                ProtoWriter.WriteInt32((int)812, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_AI_PVAI_FIGHT_CD:
                ProtoWriter.WriteInt32((int)813, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_INVITER_INVALID:
                ProtoWriter.WriteInt32((int)814, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_INVITER_IN_ROOM:
                ProtoWriter.WriteInt32((int)815, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_INVITEE_IN_ROOM:
                ProtoWriter.WriteInt32((int)816, dest);
                break;
                            // ERR_RECOVERSKILLLEARNTIME_NOTCDSTATUS writes 820 and the next case
                            // writes 821. 817 through 819 are unused.
                            case global::ProtoCmd.ErrorCode.ERR_RECOVERSKILLLEARNTIME_NOTCDSTATUS:
                ProtoWriter.WriteInt32((int)820, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_RECOVERSKILLLEARNTIME_DIAMONDNOTENOUGH:
                ProtoWriter.WriteInt32((int)821, dest);
                break;
                            // ERR_COMPASS_NOITEMS writes 830 and is the only case between 822 and
                            // 834.
                            case global::ProtoCmd.ErrorCode.ERR_COMPASS_NOITEMS:
                ProtoWriter.WriteInt32((int)830, dest);
                break;
                            // ERR_TREASURECHEST_INVALIDCHEST writes 835, and four
                            // ERR_TREASURECHEST_ cases cover 835 to 838.
                            case global::ProtoCmd.ErrorCode.ERR_TREASURECHEST_INVALIDCHEST:
                ProtoWriter.WriteInt32((int)835, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TREASURECHEST_NOFREECNT:
                ProtoWriter.WriteInt32((int)836, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TREASURECHEST_CDSTATUS:
                ProtoWriter.WriteInt32((int)837, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TREASURECHEST_VIPLEVELTOOLOW:
                ProtoWriter.WriteInt32((int)838, dest);
                break;
                            // ERR_VIP_BUY_POWER_LIMIT writes 840, the first of eight ERR_VIP_
                            // cases up to 847. 839 is unused.
                            case global::ProtoCmd.ErrorCode.ERR_VIP_BUY_POWER_LIMIT:
                ProtoWriter.WriteInt32((int)840, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_VIP_BUY_LEVEL_LIMIT:
                ProtoWriter.WriteInt32((int)841, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_VIP_CONSUME_CLEAR_CD:
                ProtoWriter.WriteInt32((int)842, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_VIP_PHYSICAL_MAX_LIMIT:
                ProtoWriter.WriteInt32((int)843, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_VIP_PRAY_LEVEL_LIMIT:
                ProtoWriter.WriteInt32((int)844, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_VIP_BUY_TYPE_INVALID:
                ProtoWriter.WriteInt32((int)845, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_VIP_LEVEL_LIMIT:
                ProtoWriter.WriteInt32((int)846, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_VIP_BUY_MAX:
                ProtoWriter.WriteInt32((int)847, dest);
                break;
                            // ERR_WIPE_ITEM_NOT_ENOUGH writes 860 and ERR_WIPE_TYPE_INVALID writes
                            // 861, after 848 to 859 go unused.
                            case global::ProtoCmd.ErrorCode.ERR_WIPE_ITEM_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)860, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WIPE_TYPE_INVALID:
                ProtoWriter.WriteInt32((int)861, dest);
                break;
                            // ERR_DEATHTOWER_NOREFRESHTIMES writes 865, encoded as 0xE1 0x06,
                            // since 865 = 6 × 128 + 97 and 97 is 0x61.
                            case global::ProtoCmd.ErrorCode.ERR_DEATHTOWER_NOREFRESHTIMES:
                // ERROR_WEDDING_LOWER_IDENTITY writes 865, ahead of the 862–864 that follow it in
                // this list. Only the literal matters.
                ProtoWriter.WriteInt32((int)865, dest);
                break;
                            // ERR_FB_HAS_CREATED writes 862. With the two cases after it, ERR_FB_
                            // takes 862 to 864, so together with 865 above, every number from 860
                            // to 865 has a case.
                            case global::ProtoCmd.ErrorCode.ERR_FB_HAS_CREATED:
                ProtoWriter.WriteInt32((int)862, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_FB_CREATE_ROOM_FAIL:
                ProtoWriter.WriteInt32((int)863, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_FB_JOIN_ROOM_FAIL:
                ProtoWriter.WriteInt32((int)864, dest);
                break;
                            // ERR_PVP_CREATE_REPEAT writes 880. Four ERR_PVP_ cases cover 880 to
                            // 883, after 866 to 879 go unused.
                            case global::ProtoCmd.ErrorCode.ERR_PVP_CREATE_REPEAT:
                ProtoWriter.WriteInt32((int)880, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_PVP_JOIN_REPEAT:
                ProtoWriter.WriteInt32((int)881, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_PVP_CAN_NOT_FIND:
                ProtoWriter.WriteInt32((int)882, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_PVP_CREATE_FAIL:
                ProtoWriter.WriteInt32((int)883, dest);
                break;
                            // ERR_WING_TYPE_INVALID writes 900, encoded as 0x84 0x07, since 900 =
                            // 7 × 128 + 4. Eight ERR_WING_ cases cover 900 to 907, and a lone
                            // ERR_WING_HAS_TRANSFORM appears much later at 1471.
                            case global::ProtoCmd.ErrorCode.ERR_WING_TYPE_INVALID:
                ProtoWriter.WriteInt32((int)900, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WING_SWAP_INVALID:
                ProtoWriter.WriteInt32((int)901, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WING_LOCK_INVALID:
                ProtoWriter.WriteInt32((int)902, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WING_UNLOCK_MAXID_INVALID:
                ProtoWriter.WriteInt32((int)903, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WING_UNLOCK_PLAYER_INVALID:
                ProtoWriter.WriteInt32((int)904, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WING_UNLOCK_LEVEL_INVALID:
                ProtoWriter.WriteInt32((int)905, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WING_STRENGHTHEN_INVALID:
                ProtoWriter.WriteInt32((int)906, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WING_STRENGHTHEN_FREE_NUM:
                ProtoWriter.WriteInt32((int)907, dest);
                break;
                            // ERR_SPREAD_INVALID writes 910. The ERR_SPREAD_ cases run from 910 to
                            // 920, skip 921, and go on from 922 to 925.
                            case global::ProtoCmd.ErrorCode.ERR_SPREAD_INVALID:
                ProtoWriter.WriteInt32((int)910, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SPREAD_NOTOPEN:
                ProtoWriter.WriteInt32((int)911, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SPREAD_CHIP_NOTENOUGH:
                ProtoWriter.WriteInt32((int)912, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_INVALID:
                ProtoWriter.WriteInt32((int)913, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_CALLED:
                ProtoWriter.WriteInt32((int)914, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_UNCALLED:
                ProtoWriter.WriteInt32((int)915, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_LOADED:
                ProtoWriter.WriteInt32((int)916, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_UNLOADED:
                ProtoWriter.WriteInt32((int)917, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_NOTMATCH:
                ProtoWriter.WriteInt32((int)918, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_QUALITY_FULL:
                ProtoWriter.WriteInt32((int)919, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_LOCK_INVALID:
                ProtoWriter.WriteInt32((int)920, dest);
                break;
                            // ERR_SPREAD_SKILL_LOADED writes 922, the first value after the unused
                            // 921.
                            case global::ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_LOADED:
                ProtoWriter.WriteInt32((int)922, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_INVALID:
                ProtoWriter.WriteInt32((int)923, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_SLOT_INVALID:
                ProtoWriter.WriteInt32((int)924, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_FIGHTING:
                ProtoWriter.WriteInt32((int)925, dest);
                break;
                            // ERR_PSYCHIC_CHALLENG_MAX_COUNT writes 51003, encoded as 0xBB 0x8E
                            // 0x03. First, 51003 = 398 × 128 + 59 gives 0xBB; then 398 = 3 × 128 +
                            // 14 gives 0x8E; and 3 ends it. Field 3 is four bytes for this member,
                            // and 51003 is the largest literal in the switch.
                            case global::ProtoCmd.ErrorCode.ERR_PSYCHIC_CHALLENG_MAX_COUNT:
                // This wire number is far outside the ranges of its neighbours. 51003 is encoded
                // as a three-byte varint, because it is at least 16384 (2^14) and below 2097152
                // (2^21). Keep it as it stands; the receiving schema expects this exact number.
                ProtoWriter.WriteInt32((int)51003, dest);
                // After this break the list returns to three-digit numbering, picking up at 930.
                break;
                            // ERR_TRANSFORM_TRANSFORMED writes 930, and three ERR_TRANSFORM_ cases
                            // cover 930 to 932. Their numbers follow 925, the last ERR_SPREAD_
                            // value, not the 51003 just before them.
                            case global::ProtoCmd.ErrorCode.ERR_TRANSFORM_TRANSFORMED:
                ProtoWriter.WriteInt32((int)930, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TRANSFORM_MOON_NOTFULL:
                ProtoWriter.WriteInt32((int)931, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TRANSFORM_NOTFIGHTING:
                ProtoWriter.WriteInt32((int)932, dest);
                break;
                            // ERR_GUILD_INVALID writes 940, encoded as 0xAC 0x07, and opens
                            // another group of ERR_GUILD_ members, 940 to 952. C# rejects a
                            // repeated case label, so each member in this group is distinct from
                            // those in the 500 to 554 group and has its own case.
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_INVALID:
                ProtoWriter.WriteInt32((int)940, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_SEAT_INVALID:
                ProtoWriter.WriteInt32((int)941, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_PLAYER:
                ProtoWriter.WriteInt32((int)942, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_STATE_INVALID:
                ProtoWriter.WriteInt32((int)943, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_TIME_INVALID:
                ProtoWriter.WriteInt32((int)944, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_GLOBAL_NUM_INVALID:
                ProtoWriter.WriteInt32((int)945, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_GLOBAL_GEN_MINE_CD:
                ProtoWriter.WriteInt32((int)946, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_TIME_INVALID:
                ProtoWriter.WriteInt32((int)947, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_DEFEND:
                ProtoWriter.WriteInt32((int)948, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_JOIN:
                ProtoWriter.WriteInt32((int)949, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_ATTACK:
                ProtoWriter.WriteInt32((int)950, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_HAS_NOT_START:
                ProtoWriter.WriteInt32((int)951, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_ATTACK_CD:
                ProtoWriter.WriteInt32((int)952, dest);
                break;
                            // ERR_MRANK_LEVEL_FULL writes 960, encoded as 0xC0 0x07. Seven
                            // ERR_MRANK_ cases cover 960 to 966.
                            case global::ProtoCmd.ErrorCode.ERR_MRANK_LEVEL_FULL:
                ProtoWriter.WriteInt32((int)960, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MRANK_LEVEL_NOT_FULL:
                ProtoWriter.WriteInt32((int)961, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MRANK_PRESTIGE_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)962, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MRANK_STAGE_FULL:
                ProtoWriter.WriteInt32((int)963, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MRANK_PLAYER_LEVEL_TOOLOW:
                ProtoWriter.WriteInt32((int)964, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MRANK_FB_NOT_PASS:
                ProtoWriter.WriteInt32((int)965, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MRANK_CONTRIB_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)966, dest);
                break;
                            // ERR_ACTIVITY_NOT_EXISTS writes 980, and four ERR_ACTIVITY_ cases
                            // cover 980 to 983.
                            case global::ProtoCmd.ErrorCode.ERR_ACTIVITY_NOT_EXISTS:
                ProtoWriter.WriteInt32((int)980, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ACTIVITY_NOT_ACTIVE:
                ProtoWriter.WriteInt32((int)981, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ACTIVITY_TAKEN:
                ProtoWriter.WriteInt32((int)982, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ACTIVITY_IS_END:
                ProtoWriter.WriteInt32((int)983, dest);
                break;
                            // ERR_REWARD_NOT_EXISTS and ERR_REWARD_TAKEN write 990 and 991. 992
                            // through 999 are unused.
                            case global::ProtoCmd.ErrorCode.ERR_REWARD_NOT_EXISTS:
                ProtoWriter.WriteInt32((int)990, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_REWARD_TAKEN:
                ProtoWriter.WriteInt32((int)991, dest);
                break;
                            // ERR_LOTTERY_NO_TICKET writes 1000, encoded as 0xE8 0x07, since 1000
                            // = 7 × 128 + 104. ERR_LOTTERY_NO_REWARD follows at 1001.
                            case global::ProtoCmd.ErrorCode.ERR_LOTTERY_NO_TICKET:
                // The wire number 1000 also needs a two-byte varint, like every value from 128 up
                // to 16383. For example, 300 is encoded as the bytes 0xAC 0x02.
                ProtoWriter.WriteInt32((int)1000, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_LOTTERY_NO_REWARD:
                ProtoWriter.WriteInt32((int)1001, dest);
                break;
                            // ERR_INVITE_GIFT_IS_INVITED writes 1011. Four ERR_INVITE_GIFT_ cases
                            // cover 1011 to 1014, and 1002 through 1010 are unused.
                            case global::ProtoCmd.ErrorCode.ERR_INVITE_GIFT_IS_INVITED:
                ProtoWriter.WriteInt32((int)1011, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_INVITE_GIFT_CODE_ERR:
                ProtoWriter.WriteInt32((int)1012, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_INVITE_GIFT_CANOT_INVITE_YOURSELF:
                ProtoWriter.WriteInt32((int)1013, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_INVITE_GIFT_LEVEL_LIMIT:
                ProtoWriter.WriteInt32((int)1014, dest);
                break;
                            // ERR_PPVE_ROOM_CREATE writes 1020, encoded as 0xFC 0x07, since 1020 =
                            // 7 × 128 + 124. Eleven ERR_PPVE_ROOM_ cases run up to 1030.
                            case global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_CREATE:
                ProtoWriter.WriteInt32((int)1020, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_JOIN:
                ProtoWriter.WriteInt32((int)1021, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_LEAVE:
                ProtoWriter.WriteInt32((int)1022, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_FIND:
                ProtoWriter.WriteInt32((int)1023, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_ALL_READY:
                ProtoWriter.WriteInt32((int)1024, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_CANT_NOT_ENTER:
                ProtoWriter.WriteInt32((int)1025, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_PASSWORD_INVALID:
                ProtoWriter.WriteInt32((int)1026, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_FIGHT_INVALID:
                ProtoWriter.WriteInt32((int)1027, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_ROLE_INVALID:
                ProtoWriter.WriteInt32((int)1028, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_REQ_PASSWD:
                ProtoWriter.WriteInt32((int)1029, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_REQ_FIGHT:
                ProtoWriter.WriteInt32((int)1030, dest);
                break;
                            // ERR_GUILD_MEMBER_EXISTS writes 1031, continuing straight on from the
                            // ERR_PPVE_ROOM_ run. It opens another ERR_GUILD_ group, which covers
                            // 1031 to 1050.
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_EXISTS:
                ProtoWriter.WriteInt32((int)1031, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_NOT_EXIST:
                ProtoWriter.WriteInt32((int)1032, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_NUM:
                ProtoWriter.WriteInt32((int)1033, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_NAME_EXISTS:
                ProtoWriter.WriteInt32((int)1034, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_NAME_INVALID:
                ProtoWriter.WriteInt32((int)1035, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_PLAYER_HAS_GUILD:
                ProtoWriter.WriteInt32((int)1036, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_GUILD_NOT_EXISTS:
                ProtoWriter.WriteInt32((int)1037, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_POWER_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)1038, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_APPLY_NOT_EXIST:
                ProtoWriter.WriteInt32((int)1039, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_LEADER_LEAVE_INVALID:
                ProtoWriter.WriteInt32((int)1040, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_POSITION_FULL:
                ProtoWriter.WriteInt32((int)1041, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_KICK_POSITION:
                ProtoWriter.WriteInt32((int)1042, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_LEADER:
                ProtoWriter.WriteInt32((int)1043, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_CREATE_MONEY:
                ProtoWriter.WriteInt32((int)1044, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_GUILD:
                ProtoWriter.WriteInt32((int)1045, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_PROTECTED_CD:
                ProtoWriter.WriteInt32((int)1046, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_MONEY:
                ProtoWriter.WriteInt32((int)1047, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_DIAMOND:
                ProtoWriter.WriteInt32((int)1048, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_RATIO:
                ProtoWriter.WriteInt32((int)1049, dest);
                break;
                            // ERR_GUILD_CHANGE_POSITION writes 1050, encoded as 0x9A 0x08, since
                            // 1050 = 8 × 128 + 26. It ends the group from 1031, and the very next
                            // case writes 7785.
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_POSITION:
                ProtoWriter.WriteInt32((int)1050, dest);
                break;
                            // ERR_GUEST_LOGIN writes 7785, encoded as 0xE9 0x3C, since 7785 = 60 ×
                            // 128 + 105. It stays at two varint bytes because it is below 16384.
                            case global::ProtoCmd.ErrorCode.ERR_GUEST_LOGIN:
                // This wire number, 7785, does not follow the 1050 and 1101 around it. The value
                // comes from the schema, not from the position in this list, so it must not be
                // "corrected" to fit the sequence.
                ProtoWriter.WriteInt32((int)7785, dest);
                // The break ends the 7785 section, and the list then resumes at 1101.
                break;
                            // ERR_GUILD_STRONGHOLD_NOT_EXISTS writes 1101, encoded as 0xCD 0x08,
                            // since 1101 = 8 × 128 + 77. Five ERR_GUILD_STRONGHOLD_ cases cover
                            // 1101 to 1105, and 1051 through 1100 are unused.
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_NOT_EXISTS:
                ProtoWriter.WriteInt32((int)1101, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_NOT_OWNER:
                ProtoWriter.WriteInt32((int)1102, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_OWN_NUM:
                ProtoWriter.WriteInt32((int)1103, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_HAS_ATTACK:
                ProtoWriter.WriteInt32((int)1104, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_COOLTIME:
                ProtoWriter.WriteInt32((int)1105, dest);
                break;
                            // ERR_GUILD_WAR_RANK_INVALID writes 1201 and ERR_GUILD_WAR_NOT_START
                            // writes 1202. The case after them writes 1205, so 1203 and 1204 have
                            // no case.
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_RANK_INVALID:
                ProtoWriter.WriteInt32((int)1201, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_START:
                ProtoWriter.WriteInt32((int)1202, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_MEMBER_NOT_MATCH:
                ProtoWriter.WriteInt32((int)1205, dest);
                break;
                            // ERR_CHAT_PVP_INVITEE_VALID writes 1301 and ERR_CHAT_PVP_IN_TEAM
                            // writes 1302, far from the ERR_CHAT_ run at 211 to 226.
                            case global::ProtoCmd.ErrorCode.ERR_CHAT_PVP_INVITEE_VALID:
                ProtoWriter.WriteInt32((int)1301, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_CHAT_PVP_IN_TEAM:
                ProtoWriter.WriteInt32((int)1302, dest);
                break;
                            // ERR_TIME_LIMITED_GIFT_NOT_EXISTS writes 1321 and is the only case
                            // between 1303 and 1330.
                            case global::ProtoCmd.ErrorCode.ERR_TIME_LIMITED_GIFT_NOT_EXISTS:
                ProtoWriter.WriteInt32((int)1321, dest);
                break;
                            // ERR_OFFER_REWARD_NO_FREE_REFRESH writes 1331, and nine
                            // ERR_OFFER_REWARD_ cases cover 1331 to 1339.
                            case global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NO_FREE_REFRESH:
                ProtoWriter.WriteInt32((int)1331, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_DOING:
                ProtoWriter.WriteInt32((int)1332, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NOT_EXISTS:
                ProtoWriter.WriteInt32((int)1333, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_FINISH:
                ProtoWriter.WriteInt32((int)1334, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NOT_FINISH:
                ProtoWriter.WriteInt32((int)1335, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_CANNOT_ACCEPT:
                ProtoWriter.WriteInt32((int)1336, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_CD:
                ProtoWriter.WriteInt32((int)1337, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NUM_LIMIT:
                ProtoWriter.WriteInt32((int)1338, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NO_LUCK_LEAF:
                ProtoWriter.WriteInt32((int)1339, dest);
                break;
                            // ERR_WORLDBOSS_RANK_REWARD writes 1341, after the unused 1340. Four
                            // ERR_WORLDBOSS_ cases cover 1341 to 1344.
                            case global::ProtoCmd.ErrorCode.ERR_WORLDBOSS_RANK_REWARD:
                ProtoWriter.WriteInt32((int)1341, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WORLDBOSS_LUCK_REWARD:
                ProtoWriter.WriteInt32((int)1342, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WORLDBOSS_RANK_REWARD_MUTI:
                ProtoWriter.WriteInt32((int)1343, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WORLDBOSS_LUCK_REWARD_MUTI:
                ProtoWriter.WriteInt32((int)1344, dest);
                break;
                            // ERR_RED_PACKET_NOT_EXISTS writes 1350, encoded as 0xC6 0x0A, since
                            // 1350 = 10 × 128 + 70. Four cases cover 1350 to 1353.
                            case global::ProtoCmd.ErrorCode.ERR_RED_PACKET_NOT_EXISTS:
                ProtoWriter.WriteInt32((int)1350, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_RED_PACKET_NUM_LIMIT:
                ProtoWriter.WriteInt32((int)1351, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_RED_PACKET_NO_RED_PACKET:
                ProtoWriter.WriteInt32((int)1352, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_RED_PACKET_GRABBED:
                ProtoWriter.WriteInt32((int)1353, dest);
                break;
                            // ERR_MYTHICAL_ANIMAL_NOT_EXISTS writes 1360, and eight
                            // ERR_MYTHICAL_ANIMAL_ cases cover 1360 to 1367.
                            case global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_NOT_EXISTS:
                ProtoWriter.WriteInt32((int)1360, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_IS_ACTIVE:
                ProtoWriter.WriteInt32((int)1361, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_CAN_NOT_ACTIVE:
                ProtoWriter.WriteInt32((int)1362, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_PRE_PET_ORDER_LIMIT:
                ProtoWriter.WriteInt32((int)1363, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_LEVEL_LIMIT:
                ProtoWriter.WriteInt32((int)1364, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_ORDER_LIMIT:
                ProtoWriter.WriteInt32((int)1365, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_ORDER_MAX:
                ProtoWriter.WriteInt32((int)1366, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_NEED_LEVEL:
                ProtoWriter.WriteInt32((int)1367, dest);
                break;
                            // ERR_WERWOLFEQUIP_STAGENOTSAME writes 1370, and nine
                            // ERR_WERWOLFEQUIP_ cases cover 1370 to 1378. A switch on enum values
                            // never matches by name prefix, so these cases are unrelated to the
                            // ERR_WERWOLF_ cases at 560 to 568.
                            case global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STAGENOTSAME:
                ProtoWriter.WriteInt32((int)1370, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STAGEFULL:
                ProtoWriter.WriteInt32((int)1371, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_POSINVALID:
                ProtoWriter.WriteInt32((int)1372, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_TYPEINVALID:
                ProtoWriter.WriteInt32((int)1373, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_TYPENOTSAME:
                ProtoWriter.WriteInt32((int)1374, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_ADVANCEFAILED:
                ProtoWriter.WriteInt32((int)1375, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STRENGTHENFULL:
                ProtoWriter.WriteInt32((int)1376, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_ADVANCEMATERIALNOTENOUGH:
                ProtoWriter.WriteInt32((int)1377, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_COMPOSEMATERIALNOTENOUGH:
                ProtoWriter.WriteInt32((int)1378, dest);
                break;
                            // ERR_MERCENARY_NOT_EXISTS writes 1380, encoded as 0xE4 0x0A. Fifteen
                            // ERR_MERCENARY_ cases cover 1380 to 1394, after the unused 1379.
                            case global::ProtoCmd.ErrorCode.ERR_MERCENARY_NOT_EXISTS:
                ProtoWriter.WriteInt32((int)1380, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MERCENARY_STEPUP_ITEM:
                ProtoWriter.WriteInt32((int)1381, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MERCENARY_BIND_ITEM:
                ProtoWriter.WriteInt32((int)1382, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MERCENARY_BING_LEVEL:
                ProtoWriter.WriteInt32((int)1383, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_ITEM:
                ProtoWriter.WriteInt32((int)1384, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_FAIL:
                ProtoWriter.WriteInt32((int)1385, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MERCENARY_ADD_OFFLINE_EXP:
                ProtoWriter.WriteInt32((int)1386, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_LEVEL:
                ProtoWriter.WriteInt32((int)1387, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MERCENARY_SAME_TYPE_HAVE:
                ProtoWriter.WriteInt32((int)1388, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MERCENARY_CREATE_FAIL:
                ProtoWriter.WriteInt32((int)1389, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MERCENARY_MAX_LEVEL:
                ProtoWriter.WriteInt32((int)1390, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MERCENARY_MAX_STEP:
                ProtoWriter.WriteInt32((int)1391, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MERCENARY_ITEM_NOT_FOUND:
                ProtoWriter.WriteInt32((int)1392, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MERCENARY_ITEM_NOT_ENOUGH:
                ProtoWriter.WriteInt32((int)1393, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_MERCENARY_BATTLE_LEV:
                ProtoWriter.WriteInt32((int)1394, dest);
                break;
                            // ERR_FLOWER_NOT_FREE writes 1400, encoded as 0xF8 0x0A, since 1400 =
                            // 10 × 128 + 120. Three ERR_FLOWER_ cases cover 1400 to 1402.
                            case global::ProtoCmd.ErrorCode.ERR_FLOWER_NOT_FREE:
                ProtoWriter.WriteInt32((int)1400, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_FLOWER_NO_FREE_COUNT:
                ProtoWriter.WriteInt32((int)1401, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_FLOWER_NO_GIVE_NUM_LIMIT:
                ProtoWriter.WriteInt32((int)1402, dest);
                break;
                            // ERR_GEM_CUT_INVALID and ERR_GEM_CUT_VALUE_LIMIT write 1410 and 1411.
                            case global::ProtoCmd.ErrorCode.ERR_GEM_CUT_INVALID:
                ProtoWriter.WriteInt32((int)1410, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_GEM_CUT_VALUE_LIMIT:
                ProtoWriter.WriteInt32((int)1411, dest);
                break;
                            // From here the cases thin out. ERR_GAMETIMER_ORDER_NO_GUILD writes
                            // 1450, and the next three cases write 1471, 1500 and 1551, each the
                            // only case in its stretch of numbers.
                            case global::ProtoCmd.ErrorCode.ERR_GAMETIMER_ORDER_NO_GUILD:
                ProtoWriter.WriteInt32((int)1450, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_WING_HAS_TRANSFORM:
                ProtoWriter.WriteInt32((int)1471, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_RANK_NO_REWARD:
                ProtoWriter.WriteInt32((int)1500, dest);
                break;
                            // ERR_ACCOUNT_NULL writes 1551, encoded as 0x8F 0x0C, since 1551 = 12
                            // × 128 + 15.
                            case global::ProtoCmd.ErrorCode.ERR_ACCOUNT_NULL:
                ProtoWriter.WriteInt32((int)1551, dest);
                break;
                            // ERR_TREASURE_NUM_INVALID writes 1561, and three cases cover 1561 to
                            // 1563.
                            case global::ProtoCmd.ErrorCode.ERR_TREASURE_NUM_INVALID:
                ProtoWriter.WriteInt32((int)1561, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TREASURE_ID_INVALID:
                ProtoWriter.WriteInt32((int)1562, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_TREASURE_LEVEL_INVALID:
                ProtoWriter.WriteInt32((int)1563, dest);
                break;
                            // ERR_ARES_MARSFILE_ERROR writes 1570, encoded as 0xA2 0x0C, since
                            // 1570 = 12 × 128 + 34. The twenty ERR_ARES_ cases that close the
                            // switch cover 1570 to 1589 without a break.
                            case global::ProtoCmd.ErrorCode.ERR_ARES_MARSFILE_ERROR:
                ProtoWriter.WriteInt32((int)1570, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ARES_MARS_BIZHONG_ERROR:
                ProtoWriter.WriteInt32((int)1571, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ARES_CREATE_LEVEL_ERROR:
                ProtoWriter.WriteInt32((int)1572, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ARES_CREATE_MILISTAGE_ERROR:
                ProtoWriter.WriteInt32((int)1573, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ARES_CREATE_PRESTIGE_ERROR:
                ProtoWriter.WriteInt32((int)1574, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ARES_CREATE_ERROR:
                ProtoWriter.WriteInt32((int)1575, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ARES_CLICK_PARAM_ERROR:
                ProtoWriter.WriteInt32((int)1576, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ARES_OPTTYPE_ERROR:
                ProtoWriter.WriteInt32((int)1577, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ARES_PRESTIGE_ERROR:
                ProtoWriter.WriteInt32((int)1578, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ARES_MATERIAL_ERROR:
                ProtoWriter.WriteInt32((int)1579, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ARES_COST_MATERIAL_ERROR:
                ProtoWriter.WriteInt32((int)1580, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ARES_LEVEL_ERROR:
                ProtoWriter.WriteInt32((int)1581, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ARES_STEPS_ERROR:
                ProtoWriter.WriteInt32((int)1582, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ARES_MAT_COMP_TID_ERROR:
                ProtoWriter.WriteInt32((int)1583, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_COUNT_ERROR:
                ProtoWriter.WriteInt32((int)1584, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ARES_GUILD_WORSHIP_OPTTYPE_ERR:
                ProtoWriter.WriteInt32((int)1585, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_LEVEL_ERROR:
                ProtoWriter.WriteInt32((int)1586, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_DIAMOND_ERR:
                ProtoWriter.WriteInt32((int)1587, dest);
                break;
                            case global::ProtoCmd.ErrorCode.ERR_ARES_GUILD_ARES_ERROR:
                ProtoWriter.WriteInt32((int)1588, dest);
                break;
                            // ERR_ARES_WORSHIP_ERR writes 1589, encoded as 0xB5 0x0C. It is the
                            // last case before default, and apart from 7785 and 51003 it is the
                            // largest number this switch writes. No two cases write the same
                            // literal, so each number in field 3 stands for exactly one member.
                            case global::ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_ERR:
                ProtoWriter.WriteInt32((int)1589, dest);
                break;
            default:
                // Any ErrorCode value with no case above ends up here and throws. This covers a
                // member added to the enum without a matching case, and an integer cast to
                // ErrorCode that names no member. Adding a member therefore needs a new case, or
                // serialization fails at runtime.
                ProtoWriter.ThrowEnumException(dest, errCode);
                // C# requires every switch section to end without falling through. The compiler
                // treats the ThrowEnumException call as one that may return, so this break has to
                // stay even though it follows the throw helper.
                break;
        }
        }
            // Extension data (fields read earlier that this type does not declare) is appended
            // after the known fields. It has to come last so that fields 1–3 keep their place and
            // unknown fields still survive a read-and-write round trip.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
