/*
 * Serializes a ReLogStartAnalyseFileClientCmd into protobuf bytes by hand, as one part of a
 * partial TypeModel subclass, with no reflection involved. The single Write method checks that the
 * runtime type is exactly the message class, so the message must not be null because its GetType
 * is called first. It then reads errCode once. For any value other than ERR_UNKNOWN it writes
 * field 1 as a varint, and the switch table supplies that number instead of the enum's own numeric
 * value. An enum value with no case makes the method throw. Extension data held on the instance is
 * appended last on every path that does not throw, and the method only appends to the caller's
 * writer.
 */
using ProtoBuf;
using ProtoBuf.Meta;
/// <summary>
/// Generated-style protobuf-net type model whose Write methods emit each message field by hand
/// instead of through reflection, so every field number and enum wire value below is fixed in code.
/// </summary>
public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Serializes one ReLogStartAnalyseFileClientCmd into the writer. The only field written is the
    /// error code, as field 1, followed by any extension data the instance carries.
    /// </summary>
    private static void Write(ProtoCmd.ReLogStartAnalyseFileClientCmd a, ProtoWriter b)
    {
        // Only the exact type is accepted. A derived instance would have members this method does
        // not know how to write, so it fails here before anything reaches the stream.
        if (((object) a).GetType() != typeof(ProtoCmd.ReLogStartAnalyseFileClientCmd)) { TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReLogStartAnalyseFileClientCmd), ((object) a).GetType()); }
        // The enum is read once into a local so the default check and the switch see the same
        // value.
        ProtoCmd.ErrorCode c = a.errCode;
        // InvalidParam is treated as the field's default and is left off the wire entirely, so a
        // reader that finds no field 1 must fall back to InvalidParam. Changing which member is
        // skipped here changes how every message without field 1 is read.
        if (c != ProtoCmd.ErrorCode.ERR_UNKNOWN)
        {
            // The field header is written before the value is known to be valid. If the default
            // branch throws, the stream already holds a dangling header and must not be used
            // further.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            // Each member maps to an explicit wire integer rather than a cast of the enum, so
            // renumbering the enum in code does not change what goes on the wire. The mapping is
            // not contiguous: it has gaps, for example 38 to 40 and 91 to 100, and a few values
            // lie out of order with their neighbours.
            switch (c)
            {
                // SucceedRet goes out as 0, the smallest varint, taking one byte after the header.
                case ProtoCmd.ErrorCode.ERR_SUCCESS:
                    {
                        // Only ERR_UNKNOWN is left off the wire, so a success result is still
                        // written out in full. Field 1 with wire type Variant has the tag (1 << 3)
                        // | 0, which is 8, so the whole field is the two bytes 0x08 0x00.
                        ProtoWriter.WriteInt32((int) 0, b);
                        // Each case ends in break because C# allows no fall-through between
                        // non-empty switch sections. Leaving one out is a compile error, not a
                        // silent second write of the value.
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_UNKNOWN:
                    {
                        ProtoWriter.WriteInt32((int) 1, b);
                        break;
                    }

                // From ERR_VERIFY_FAIL to ERR_COMM_WISH_SCORE_NOT_ENOUGH the wire numbers rise by
                // exactly one per case, from 2 to 38. In this stretch a case's position in the
                // list and its number agree, but that stops holding further down.
                case ProtoCmd.ErrorCode.ERR_VERIFY_FAIL:
                    {
                        // The (int) cast on an int literal changes nothing, so WriteInt32 receives
                        // exactly the number shown. Values from 0 to 127 fit in a single varint
                        // byte, and this case gives the field bytes 0x08 0x02.
                        ProtoWriter.WriteInt32((int) 2, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_CHECKNAME_INVALID:
                    {
                        // Every case writes one value to pair with the single tag that was written
                        // before the switch. Field 1 therefore always ends up as one tag followed
                        // by one varint, never a tag with no value or two values.
                        ProtoWriter.WriteInt32((int) 3, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_CREATECHAR_DB:
                    {
                        ProtoWriter.WriteInt32((int) 4, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_APPPLCHECK_CONN:
                    {
                        ProtoWriter.WriteInt32((int) 5, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_APPPLCHECK_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 6, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_APPPLINVOICE_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 7, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_APPPLINVOICE_DEALING:
                    {
                        ProtoWriter.WriteInt32((int) 8, b);
                        break;
                    }

                // The ERR_CHANGENAME_ members are not kept together. This one is 9, while
                // ERR_CHANGENAME_NOCARD and ERR_CHANGENAME_EXISTED are 28 and 29, so a member's
                // wire number cannot be worked out from its name's prefix. Check the case itself.
                case ProtoCmd.ErrorCode.ERR_CHANGENAME_CD:
                    {
                        ProtoWriter.WriteInt32((int) 9, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_APPNOT_SUPPORT:
                    {
                        ProtoWriter.WriteInt32((int) 10, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SERVER_OPEN_INTERNAL:
                    {
                        ProtoWriter.WriteInt32((int) 11, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GAME_VERSION:
                    {
                        ProtoWriter.WriteInt32((int) 12, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GAME_PASSWD:
                    {
                        ProtoWriter.WriteInt32((int) 13, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MUTI_LOGIN:
                    {
                        // Traced example: an errCode of ERR_MUTI_LOGIN passes the ERR_UNKNOWN
                        // check, the tag 0x08 is written, and this case adds 0x0E. Field 1 is then
                        // two bytes, and any extension data follows it.
                        ProtoWriter.WriteInt32((int) 14, b);
                        break;
                    }

                // ERR_MUTI_NAME takes 15, the next number after ERR_MUTI_LOGIN. Neighbouring
                // members in this early run differ by one on the wire as well.
                case ProtoCmd.ErrorCode.ERR_MUTI_NAME:
                    {
                        ProtoWriter.WriteInt32((int) 15, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_NOGAMESERVER:
                    {
                        ProtoWriter.WriteInt32((int) 16, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_NOFINDSERVER:
                    {
                        ProtoWriter.WriteInt32((int) 17, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ACCESSNOSTART:
                    {
                        ProtoWriter.WriteInt32((int) 18, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_USERMAX:
                    {
                        ProtoWriter.WriteInt32((int) 19, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_CDKEY_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 20, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_CDKEY_USED:
                    {
                        ProtoWriter.WriteInt32((int) 21, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ACCESS_NOT_EXISTS:
                    {
                        ProtoWriter.WriteInt32((int) 22, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ACCESS_HAS_LOGIN:
                    {
                        ProtoWriter.WriteInt32((int) 23, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ACCESS_TIME_OUT:
                    {
                        ProtoWriter.WriteInt32((int) 24, b);
                        break;
                    }

                // 25 is still well under the one-byte limit of 127. The field stays at two bytes
                // in total, the same as every case up to 107.
                case ProtoCmd.ErrorCode.ERR_NAME_TOOLONG:
                    {
                        ProtoWriter.WriteInt32((int) 25, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ORDER_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 26, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_DB_ERROR:
                    {
                        ProtoWriter.WriteInt32((int) 27, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_CHANGENAME_NOCARD:
                    {
                        ProtoWriter.WriteInt32((int) 28, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_CHANGENAME_EXISTED:
                    {
                        ProtoWriter.WriteInt32((int) 29, b);
                        break;
                    }

                // The ERR_COMM_ members occupy 30 to 38 without a break: GOLDNOTENOUGH 30 up to
                // WISH_SCORE_NOT_ENOUGH 38. That run closes the first block of consecutive
                // numbers.
                case ProtoCmd.ErrorCode.ERR_COMM_GOLDNOTENOUGH:
                    {
                        ProtoWriter.WriteInt32((int) 30, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_COMM_DIAMONDNOTENOUGH:
                    {
                        ProtoWriter.WriteInt32((int) 31, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_COMM_TABLE:
                    {
                        ProtoWriter.WriteInt32((int) 32, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_COMM_ITEMNOTENOUGH:
                    {
                        ProtoWriter.WriteInt32((int) 33, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_COMM_PLAYER_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 34, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_COMM_PROTO_PRASE:
                    {
                        ProtoWriter.WriteInt32((int) 35, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_COMM_PVP_SCORE_NOT_ENOUGH:
                    {
                        ProtoWriter.WriteInt32((int) 36, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_COMM_NUM_ERR:
                    {
                        ProtoWriter.WriteInt32((int) 37, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_COMM_WISH_SCORE_NOT_ENOUGH:
                    {
                        ProtoWriter.WriteInt32((int) 38, b);
                        break;
                    }

                // No member maps to 39, so the wire value jumps from 38 to 40.
                case ProtoCmd.ErrorCode.ERR_ITEM_ADVANCElEVELLIMIT:
                    {
                        // From here the ERR_ITEM_ members count up by one through
                        // ERR_ITEM_CANOTMERGE at 81. Every number from 40 to 81 is used once.
                        ProtoWriter.WriteInt32((int) 40, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_NOAGATE:
                    {
                        ProtoWriter.WriteInt32((int) 41, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_LOCK_ERR:
                    {
                        // Three members with similar names, ERR_ITEM_LOCK_ERR, ERR_ITEM_ISLOCKED
                        // and ERR_ITEM_Lock, map to 42, 56 and 89. An edit to one of these cases
                        // must not be copied to the others on the assumption that they share a
                        // number.
                        ProtoWriter.WriteInt32((int) 42, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_IS_NOT_AGATE:
                    {
                        ProtoWriter.WriteInt32((int) 43, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_STONELEVELLIMIT:
                    {
                        ProtoWriter.WriteInt32((int) 44, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_REPLACESAMESTONE:
                    {
                        ProtoWriter.WriteInt32((int) 45, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_REPLACESAMERUNE:
                    {
                        // ERR_ITEM_REPLACESAMERUNE is 46, one above ERR_ITEM_REPLACESAMESTONE at
                        // 45. The pair differ only in the suffix, so check which label a change
                        // touches before editing either line.
                        ProtoWriter.WriteInt32((int) 46, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_SAMERUNETYPE:
                    {
                        ProtoWriter.WriteInt32((int) 47, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_HOLENORUNE:
                    {
                        ProtoWriter.WriteInt32((int) 48, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_NOPART:
                    {
                        ProtoWriter.WriteInt32((int) 49, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_FAIL:
                    {
                        // Example: ERR_ITEM_FAIL writes 50, which is the single varint byte 0x32,
                        // so the field is 0x08 0x32.
                        ProtoWriter.WriteInt32((int) 50, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_NOTEXIST:
                    {
                        ProtoWriter.WriteInt32((int) 51, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_NOTINPACK:
                    {
                        ProtoWriter.WriteInt32((int) 52, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_NOTEQUIP:
                    {
                        ProtoWriter.WriteInt32((int) 53, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_NOTENOUGH:
                    {
                        ProtoWriter.WriteInt32((int) 54, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_NOTREACHLEVEL:
                    {
                        ProtoWriter.WriteInt32((int) 55, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_ISLOCKED:
                    {
                        ProtoWriter.WriteInt32((int) 56, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_MATERIALNOTENOUGH:
                    {
                        ProtoWriter.WriteInt32((int) 57, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_INEQUIPPACK:
                    {
                        ProtoWriter.WriteInt32((int) 58, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_PACKFULL:
                    {
                        // ERR_ITEM_PACKFULL is 59, while ERR_ITEM_PACKFULLSENDMAIL further down is
                        // 85. The switch matches exact enum labels, so a shared prefix in two
                        // names has no effect on either number.
                        ProtoWriter.WriteInt32((int) 59, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_CANOTADVANCE:
                    {
                        ProtoWriter.WriteInt32((int) 60, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_QUALITYLIMIT:
                    {
                        ProtoWriter.WriteInt32((int) 61, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_USE_ERRSTATE:
                    {
                        ProtoWriter.WriteInt32((int) 62, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_NOTSTONE:
                    {
                        ProtoWriter.WriteInt32((int) 63, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_HOLEDISENABLE:
                    {
                        ProtoWriter.WriteInt32((int) 64, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_HOLENOSTONE:
                    {
                        ProtoWriter.WriteInt32((int) 65, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_HOLEHASSTONE:
                    {
                        ProtoWriter.WriteInt32((int) 66, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_HOLEIDERR:
                    {
                        ProtoWriter.WriteInt32((int) 67, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_STONETYPEERR:
                    {
                        ProtoWriter.WriteInt32((int) 68, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_HOLENOTMAKED:
                    {
                        ProtoWriter.WriteInt32((int) 69, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_USE_NOTAR:
                    {
                        ProtoWriter.WriteInt32((int) 70, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_USE_TOOFAR:
                    {
                        ProtoWriter.WriteInt32((int) 71, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_STRENGTHENLIMIT:
                    {
                        ProtoWriter.WriteInt32((int) 72, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_NOTWING:
                    {
                        ProtoWriter.WriteInt32((int) 73, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_EQUIPROLEERR:
                    {
                        ProtoWriter.WriteInt32((int) 74, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_SAMESTONETYPE:
                    {
                        // ERR_ITEM_SAMESTONETYPE at 75 and ERR_ITEM_SAMERUNETYPE at 47 are
                        // separate members with separate numbers, even though the names differ by
                        // one word.
                        ProtoWriter.WriteInt32((int) 75, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_CANNOTFUSE:
                    {
                        ProtoWriter.WriteInt32((int) 76, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_MONEYLIMIT:
                    {
                        ProtoWriter.WriteInt32((int) 77, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_MONEYNOTENOUGH:
                    {
                        ProtoWriter.WriteInt32((int) 78, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_ERRCONFIGDATA:
                    {
                        ProtoWriter.WriteInt32((int) 79, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_NOFASHION:
                    {
                        ProtoWriter.WriteInt32((int) 80, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_CANOTMERGE:
                    {
                        // ERR_ITEM_CANOTMERGE at 81 ends the first ERR_ITEM_ run. The run then
                        // resumes after a one-number gap.
                        ProtoWriter.WriteInt32((int) 81, b);
                        break;
                    }

                // No member maps to 82, so the wire value jumps from 81 to 83.
                case ProtoCmd.ErrorCode.ERR_ITEM_FASHIONCANOTDEC:
                    {
                        // After the gap, 83 to 91 continue one by one without further breaks, up
                        // to ERR_EQUIPREFORM_LEVEL_ERR.
                        ProtoWriter.WriteInt32((int) 83, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_WINGADVANCEFAIL:
                    {
                        ProtoWriter.WriteInt32((int) 84, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_PACKFULLSENDMAIL:
                    {
                        ProtoWriter.WriteInt32((int) 85, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_NOTWEAPON:
                    {
                        ProtoWriter.WriteInt32((int) 86, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_WEAPON_NO_SPIRIT_STONE:
                    {
                        ProtoWriter.WriteInt32((int) 87, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_OrderLimit:
                    {
                        // The casing of the label suffix, such as ERR_ITEM_OrderLimit here and
                        // ERR_ITEM_Lock next, has no effect. The case matches the enum member by
                        // identity, and the wire number is the literal 88.
                        ProtoWriter.WriteInt32((int) 88, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_Lock:
                    {
                        ProtoWriter.WriteInt32((int) 89, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ITEM_REFORM_ATTR_MAX:
                    {
                        ProtoWriter.WriteInt32((int) 90, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_EQUIPREFORM_LEVEL_ERR:
                    {
                        // ERR_EQUIPREFORM_LEVEL_ERR has no ERR_ITEM_ prefix, yet it continues that
                        // run at 91, right after ERR_ITEM_REFORM_ATTR_MAX at 90.
                        ProtoWriter.WriteInt32((int) 91, b);
                        break;
                    }

                // Values 92 through 99 are unused, and this group starts at 100.
                case ProtoCmd.ErrorCode.ERR_SCIENCE_LEVELNOTREACHPLAYER:
                    {
                        // 100 is still below 128, so this value and the rest of its group up to
                        // 107 each take one varint byte. The field is 0x08 0x64 here.
                        ProtoWriter.WriteInt32((int) 100, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SCIENCE_LEVELNOTREACHARC:
                    {
                        ProtoWriter.WriteInt32((int) 101, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SCIENCE_TIMECOOL:
                    {
                        ProtoWriter.WriteInt32((int) 102, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SCIENCE_GOLDNOTENOUGH:
                    {
                        ProtoWriter.WriteInt32((int) 103, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SCIENCE_CRYSTALNOTENOUGH:
                    {
                        ProtoWriter.WriteInt32((int) 104, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_PRATICE_DOINGPRATICE:
                    {
                        ProtoWriter.WriteInt32((int) 105, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_PRATICE_REPEAT:
                    {
                        ProtoWriter.WriteInt32((int) 106, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ARENA_FIGHT_COOLTIME:
                    {
                        // 107, written as 0x6B, is the largest number in this switch that fits in
                        // one varint byte. Every case after this one writes a value above 127 and
                        // needs at least two bytes.
                        ProtoWriter.WriteInt32((int) 107, b);
                        break;
                    }

                // Values 108 through 129 are unused, and this group starts at 130.
                case ProtoCmd.ErrorCode.ERR_MAZE_GET:
                    {
                        // 130 is past the one-byte limit, so it is encoded as 0x82 0x01. The low
                        // seven bits hold 2 with the continuation bit set, and the next byte holds
                        // 1. Together with the tag, the field is three bytes from here on.
                        ProtoWriter.WriteInt32((int) 130, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MAZE_NOTMONEY:
                    {
                        ProtoWriter.WriteInt32((int) 131, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MAZE_OVERMAXLAYER:
                    {
                        ProtoWriter.WriteInt32((int) 132, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MAZE_NOTTIMES:
                    {
                        ProtoWriter.WriteInt32((int) 133, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MAZE_NOTRESUR:
                    {
                        // The ERR_MAZE_ members fill 130 to 135 without a gap, so
                        // ERR_MAZE_NOTRESUR lands on 134.
                        ProtoWriter.WriteInt32((int) 134, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MAZE_OVERCURLAYER:
                    {
                        ProtoWriter.WriteInt32((int) 135, b);
                        break;
                    }

                // Values 136 through 149 are unused, and this group starts at 150.
                case ProtoCmd.ErrorCode.ERR_MAIL_UNKNOWN:
                    {
                        // ERR_MAIL_UNKNOWN is not the skipped member. Only the ERR_UNKNOWN label
                        // suppresses field 1, so this member is written as 150, which is 0x96
                        // 0x01, like any other.
                        ProtoWriter.WriteInt32((int) 150, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MAIL_MAILNOTEXIST:
                    {
                        ProtoWriter.WriteInt32((int) 151, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MAIL_TARGETNOTEXIST:
                    {
                        ProtoWriter.WriteInt32((int) 152, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MAIL_NOCONTENT:
                    {
                        ProtoWriter.WriteInt32((int) 153, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MAIL_CONTENTTOOLONG:
                    {
                        ProtoWriter.WriteInt32((int) 154, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MAIL_TARGETBOXFULL:
                    {
                        // ERR_MAIL_TARGETBOXFULL at 155 sits in the middle of the 150 to 159 run.
                        // Every number in that run belongs to an ERR_MAIL_ member.
                        ProtoWriter.WriteInt32((int) 155, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MAIL_NOATTACHMENT:
                    {
                        ProtoWriter.WriteInt32((int) 156, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MAIL_NOITEMEXIST:
                    {
                        ProtoWriter.WriteInt32((int) 157, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MAIL_NOMONEYTOGET:
                    {
                        ProtoWriter.WriteInt32((int) 158, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MAIL_PACKISFULL:
                    {
                        ProtoWriter.WriteInt32((int) 159, b);
                        break;
                    }

                // Values 160 through 166 are unused, and this group starts at 167.
                case ProtoCmd.ErrorCode.ERR_MAIL_PAYTIMETYPEWRONG:
                    {
                        ProtoWriter.WriteInt32((int) 167, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MAIL_ITEMIDREPEAT:
                    {
                        ProtoWriter.WriteInt32((int) 168, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MAIL_MONEYNOTENOUGH:
                    {
                        // ERR_MAIL_MONEYNOTENOUGH is 169, while ERR_ITEM_MONEYNOTENOUGH is 78 and
                        // ERR_CHAT_MONEYNOTENOUGH is 219. The same suffix under different prefixes
                        // gives unrelated numbers.
                        ProtoWriter.WriteInt32((int) 169, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MAIL_ITEMNOTEXIST:
                    {
                        ProtoWriter.WriteInt32((int) 170, b);
                        break;
                    }

                // No member maps to 171, so the wire value jumps from 170 to 172.
                case ProtoCmd.ErrorCode.ERR_MAIL_ITEMCANNOTTRADE:
                    {
                        ProtoWriter.WriteInt32((int) 172, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MAIL_PAYITEMNOPRICE:
                    {
                        ProtoWriter.WriteInt32((int) 173, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MAIL_NOTALLOWKICK:
                    {
                        ProtoWriter.WriteInt32((int) 174, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MAIL_NOTARGET:
                    {
                        ProtoWriter.WriteInt32((int) 175, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MAIL_HASATTACHMENT:
                    {
                        ProtoWriter.WriteInt32((int) 176, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MAIL_ISPROCESSING:
                    {
                        ProtoWriter.WriteInt32((int) 177, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MAIL_CANNOTSENDTOSELF:
                    {
                        ProtoWriter.WriteInt32((int) 178, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MAIL_TYPEWRONG:
                    {
                        // 179 is unused. ERR_MAIL_TYPEWRONG sits at 180, after
                        // ERR_MAIL_CANNOTSENDTOSELF at 178, leaving that single hole in the
                        // ERR_MAIL_ range of 150 to 180.
                        ProtoWriter.WriteInt32((int) 180, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_COMPFURM_ALEADYLEARN:
                    {
                        // ERR_COMPFURM_ALEADYLEARN stands alone at 185, and 181 to 184 and 186 to
                        // 189 are unused on either side of it.
                        ProtoWriter.WriteInt32((int) 185, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_CFGERR:
                    {
                        // 190 to 206 form one unbroken run that covers every ERR_SKILLLEARN_
                        // member in this switch, from CFGERR to NOTENOUGHCHROMOSOME.
                        ProtoWriter.WriteInt32((int) 190, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_ALREADYLEARN:
                    {
                        ProtoWriter.WriteInt32((int) 191, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOENOUGHPOINT:
                    {
                        ProtoWriter.WriteInt32((int) 192, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNPRESKILL:
                    {
                        ProtoWriter.WriteInt32((int) 193, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNLASTLV:
                    {
                        ProtoWriter.WriteInt32((int) 194, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_DEFAULTSKILL:
                    {
                        ProtoWriter.WriteInt32((int) 195, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKEXP:
                    {
                        ProtoWriter.WriteInt32((int) 196, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKMONEY:
                    {
                        ProtoWriter.WriteInt32((int) 197, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKITEM:
                    {
                        ProtoWriter.WriteInt32((int) 198, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_ROLELV:
                    {
                        ProtoWriter.WriteInt32((int) 199, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_ROLETYPE:
                    {
                        // 200 is encoded as 0xC8 0x01. Subtracting 128 leaves 72 in the low seven
                        // bits, which is marked with the continuation bit, and the high part is 1.
                        ProtoWriter.WriteInt32((int) 200, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNSKILL:
                    {
                        ProtoWriter.WriteInt32((int) 201, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_ALREADYDOUBLESKILL:
                    {
                        ProtoWriter.WriteInt32((int) 202, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTDOUBLESKILL:
                    {
                        ProtoWriter.WriteInt32((int) 203, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_GENFAULT:
                    {
                        ProtoWriter.WriteInt32((int) 204, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOLEARNTIME:
                    {
                        ProtoWriter.WriteInt32((int) 205, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTENOUGHCHROMOSOME:
                    {
                        ProtoWriter.WriteInt32((int) 206, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_CHAT_UNKNOW:
                    {
                        // 207 to 210 are unused. The ERR_CHAT_ run starts at 211 and continues one
                        // by one to ERR_CHAT_FREECOUNTLIMIT at 226.
                        ProtoWriter.WriteInt32((int) 211, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_CHAT_TIMEINTERLIMIT:
                    {
                        ProtoWriter.WriteInt32((int) 212, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_CHAT_CONTENTTOOLONG:
                    {
                        ProtoWriter.WriteInt32((int) 213, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_CHAT_TARGETOFFLINE:
                    {
                        ProtoWriter.WriteInt32((int) 214, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_CHAT_CANNOTSENDTOSELF:
                    {
                        // ERR_CHAT_CANNOTSENDTOSELF is 215, while ERR_MAIL_CANNOTSENDTOSELF is
                        // 178. The two labels are unrelated on the wire.
                        ProtoWriter.WriteInt32((int) 215, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_CHAT_BLACKLISTSELF:
                    {
                        ProtoWriter.WriteInt32((int) 216, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_CHAT_BLACKLISTTARGET:
                    {
                        ProtoWriter.WriteInt32((int) 217, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_CHAT_LEVTOOLOW:
                    {
                        ProtoWriter.WriteInt32((int) 218, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_CHAT_MONEYNOTENOUGH:
                    {
                        ProtoWriter.WriteInt32((int) 219, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_CHAT_LACKITEM:
                    {
                        ProtoWriter.WriteInt32((int) 220, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_CHAT_NOTTEAM:
                    {
                        ProtoWriter.WriteInt32((int) 221, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_CHAT_NOTARMY:
                    {
                        ProtoWriter.WriteInt32((int) 222, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_CHAT_TARGETNOTEXIST:
                    {
                        ProtoWriter.WriteInt32((int) 223, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_CHAT_NOTSOCIATY:
                    {
                        ProtoWriter.WriteInt32((int) 224, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_CHAT_DISABLECHAT:
                    {
                        ProtoWriter.WriteInt32((int) 225, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_CHAT_FREECOUNTLIMIT:
                    {
                        // 226 closes the ERR_CHAT_ block. The next case jumps past 227 to 239.
                        ProtoWriter.WriteInt32((int) 226, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_CREATE_SINGLEFB:
                    {
                        // 227 to 238 are unused. Counting the out-of-order 239 further down, every
                        // number from 239 to 267 is taken. The value 240 is sent as 0xF0 0x01.
                        ProtoWriter.WriteInt32((int) 240, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_NOFIND_SINGLEFB:
                    {
                        ProtoWriter.WriteInt32((int) 241, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_BATTLEINIT_SINGLEFB:
                    {
                        ProtoWriter.WriteInt32((int) 242, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_BOSSNOTKILL_SINGLEFB:
                    {
                        ProtoWriter.WriteInt32((int) 243, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_LOADMAPFAILTRUE_FB:
                    {
                        ProtoWriter.WriteInt32((int) 244, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MONSTERTEAMNOFIND_FB:
                    {
                        ProtoWriter.WriteInt32((int) 245, b);
                        break;
                    }

                // This member is placed among 240 to 246 in the switch but is written as 239. The
                // wire value is taken from this line, not from where the case sits in the list.
                case ProtoCmd.ErrorCode.ERR_RELIVE_NUM_INVALID:
                    {
                        // 239 is encoded as 0xEF 0x01: 111 in the low seven bits with the
                        // continuation bit set, then 1.
                        ProtoWriter.WriteInt32((int) 239, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TEAM_CREATEROOM:
                    {
                        // The ERR_TEAM_ members run from 246 to 263 and again at 266 and 267.
                        // ERR_SCENE_TYPE_INVALID and ERR_INTO_SCENE_INVALID fill 264 and 265
                        // between them.
                        ProtoWriter.WriteInt32((int) 246, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TEAM_PASSWORD:
                    {
                        ProtoWriter.WriteInt32((int) 247, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TEAM_PLAYERLEVEL:
                    {
                        ProtoWriter.WriteInt32((int) 248, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TEAM_FINDROOM:
                    {
                        ProtoWriter.WriteInt32((int) 249, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TEAM_PLAYERBATTLE:
                    {
                        ProtoWriter.WriteInt32((int) 250, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TEAM_PLAYERINROOM:
                    {
                        ProtoWriter.WriteInt32((int) 251, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TEAM_ZHENFA:
                    {
                        ProtoWriter.WriteInt32((int) 252, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TEAM_NOTFBNUM:
                    {
                        ProtoWriter.WriteInt32((int) 253, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTPLAN:
                    {
                        ProtoWriter.WriteInt32((int) 254, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TEAM_NOTLEADER:
                    {
                        ProtoWriter.WriteInt32((int) 255, b);
                        // 255 is encoded as 0xFF 0x01: all seven low bits set plus the
                        // continuation bit, then 1 for the high part.
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TEAM_FBEXIST:
                    {
                        // 256 becomes 0x80 0x02. Its low seven bits are zero, so the first byte
                        // carries only the continuation bit, and 256 divided by 128 gives the 2 in
                        // the second byte.
                        ProtoWriter.WriteInt32((int) 256, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TEAM_NOTFINFISHPREFB:
                    {
                        ProtoWriter.WriteInt32((int) 257, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TEAM_NOTKICKPLAYER:
                    {
                        ProtoWriter.WriteInt32((int) 258, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TEAM_ROOMPLAYERFULL:
                    {
                        ProtoWriter.WriteInt32((int) 259, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TEAM_ZHENFAPOSHAVEPLAYER:
                    {
                        ProtoWriter.WriteInt32((int) 260, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTLINE:
                    {
                        ProtoWriter.WriteInt32((int) 261, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TEAM_LEATERNOTSETOUT:
                    {
                        ProtoWriter.WriteInt32((int) 262, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTSETOUT:
                    {
                        ProtoWriter.WriteInt32((int) 263, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SCENE_TYPE_INVALID:
                    {
                        // ERR_SCENE_TYPE_INVALID takes 264 inside the ERR_TEAM_ numbering.
                        // Inserting a new ERR_TEAM_ member at 264 or 265 would collide with this
                        // case and the next.
                        ProtoWriter.WriteInt32((int) 264, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_INTO_SCENE_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 265, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TEAM_LEADER_LEAVE:
                    {
                        ProtoWriter.WriteInt32((int) 266, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TEAM_MATCH_FAIL:
                    {
                        ProtoWriter.WriteInt32((int) 267, b);
                        break;
                    }

                // Values 268 through 279 are unused, and this group starts at 280.
                case ProtoCmd.ErrorCode.ERR_STAGEDROP_NOTMONEY:
                    {
                        // 280 is sent as 0x98 0x02. The ERR_STAGEDROP_ members hold 280 to 283.
                        ProtoWriter.WriteInt32((int) 280, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_STAGEDROP_NOTITEM:
                    {
                        ProtoWriter.WriteInt32((int) 281, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_STAGEDROP_ITEMEXIST:
                    {
                        ProtoWriter.WriteInt32((int) 282, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_STAGEDROP_FINISH:
                    {
                        ProtoWriter.WriteInt32((int) 283, b);
                        break;
                    }

                // Values 284 through 299 are unused, and this group starts at 300.
                case ProtoCmd.ErrorCode.ERR_TASK_FINISH:
                    {
                        // 300 is encoded as 0xAC 0x02, because 300 is 2 times 128 plus 44, and 44
                        // with the continuation bit is 0xAC.
                        ProtoWriter.WriteInt32((int) 300, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TASK_FAIL:
                    {
                        ProtoWriter.WriteInt32((int) 301, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TASK_PLAYERSTATEERR:
                    {
                        ProtoWriter.WriteInt32((int) 302, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TASK_PACKAGEFULL:
                    {
                        ProtoWriter.WriteInt32((int) 303, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TASK_SELECTREVARD:
                    {
                        ProtoWriter.WriteInt32((int) 304, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TASK_MAILREWARDITEM:
                    {
                        // ERR_TASK_MAILREWARDITEM at 305 ends the ERR_TASK_ run of 300 to 305.
                        ProtoWriter.WriteInt32((int) 305, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTSPRITE:
                    {
                        // 306 to 339 are unused. The ERR_SOLDIERS_ members take 340 to 344, with
                        // 340 encoded as 0xD4 0x02.
                        ProtoWriter.WriteInt32((int) 340, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTPEOPLE:
                    {
                        ProtoWriter.WriteInt32((int) 341, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTMONEY:
                    {
                        ProtoWriter.WriteInt32((int) 342, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTSOLDIER:
                    {
                        ProtoWriter.WriteInt32((int) 343, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SOLDIERS_OVERPLAYERSOLDIERSBAL:
                    {
                        ProtoWriter.WriteInt32((int) 344, b);
                        break;
                    }

                // Values 345 through 360 are unused, and this group starts at 361.
                case ProtoCmd.ErrorCode.ERR_BATTLE_UNKNOW:
                    {
                        // 361 is encoded as 0xE9 0x02, since 361 is 2 times 128 plus 105.
                        ProtoWriter.WriteInt32((int) 361, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_BATTLE_COOLTIME:
                    {
                        ProtoWriter.WriteInt32((int) 362, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_BATTLE_SKILLNOEXIST:
                    {
                        ProtoWriter.WriteInt32((int) 363, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_BATTLE_ANGRYNOTENOUGH:
                    {
                        ProtoWriter.WriteInt32((int) 364, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_BATTLE_SKILLLOCK:
                    {
                        ProtoWriter.WriteInt32((int) 365, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_BATTLE_SKILLRANGETARGET:
                    {
                        ProtoWriter.WriteInt32((int) 366, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_BATTLE_INIT:
                    {
                        ProtoWriter.WriteInt32((int) 367, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_BATTLE_BATTLEPOS:
                    {
                        ProtoWriter.WriteInt32((int) 368, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_BATTLE_OBJNOTEXIST:
                    {
                        // ERR_BATTLE_OBJNOTEXIST at 369 is the last of the ERR_BATTLE_ run of 361
                        // to 369. ERR_BATTLEAWARD_ follows after a wide gap.
                        ProtoWriter.WriteInt32((int) 369, b);
                        break;
                    }

                // Values 370 through 419 are unused, and this group starts at 420.
                case ProtoCmd.ErrorCode.ERR_BATTLEAWARD_NOT:
                    {
                        // 420 is written as 0xA4 0x03: 36 in the low bits with the continuation
                        // bit set, then 3.
                        ProtoWriter.WriteInt32((int) 420, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_BATTLEAWARD_LOCAL:
                    {
                        ProtoWriter.WriteInt32((int) 421, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_BATTLEAWARD_PARAM:
                    {
                        ProtoWriter.WriteInt32((int) 422, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_BATTLEAWARD_GAINITEM:
                    {
                        ProtoWriter.WriteInt32((int) 423, b);
                        break;
                    }

                // Values 424 through 439 are unused, and this group starts at 440.
                case ProtoCmd.ErrorCode.ERR_MALL_NOTREACHLAYER:
                    {
                        // The run that starts here at 440, sent as 0xB8 0x03, continues without a
                        // gap up to 476, with the ERR_MALL_ and ERR_AUGURY_ members sharing it.
                        ProtoWriter.WriteInt32((int) 440, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_MallTypeError:
                    {
                        ProtoWriter.WriteInt32((int) 441, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_NOTGold:
                    {
                        ProtoWriter.WriteInt32((int) 442, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_NOTNum:
                    {
                        ProtoWriter.WriteInt32((int) 443, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_NOTDisplay:
                    {
                        ProtoWriter.WriteInt32((int) 444, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_NOTVIPLevel:
                    {
                        ProtoWriter.WriteInt32((int) 445, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_NOTItem:
                    {
                        ProtoWriter.WriteInt32((int) 446, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_NumErr:
                    {
                        ProtoWriter.WriteInt32((int) 447, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_BuyNumLimit:
                    {
                        ProtoWriter.WriteInt32((int) 448, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_NoBuyNum:
                    {
                        ProtoWriter.WriteInt32((int) 449, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_NoMoney:
                    {
                        // ERR_MALL_NoMoney at 450 and ERR_MALL_NoDiamond at 451 are two cases,
                        // each with its own number.
                        ProtoWriter.WriteInt32((int) 450, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_NoDiamond:
                    {
                        ProtoWriter.WriteInt32((int) 451, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_NoRuneClip:
                    {
                        ProtoWriter.WriteInt32((int) 452, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_RefreshNumLimit:
                    {
                        ProtoWriter.WriteInt32((int) 453, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_NoCredits:
                    {
                        ProtoWriter.WriteInt32((int) 454, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_NoFreeRefresh:
                    {
                        ProtoWriter.WriteInt32((int) 455, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_IsInsure:
                    {
                        ProtoWriter.WriteInt32((int) 456, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_NoBusiness:
                    {
                        ProtoWriter.WriteInt32((int) 457, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_RobTimeLimit:
                    {
                        ProtoWriter.WriteInt32((int) 458, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_RobbedTimesLimit:
                    {
                        ProtoWriter.WriteInt32((int) 459, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_RobbingLimit:
                    {
                        ProtoWriter.WriteInt32((int) 460, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_HasBusiness:
                    {
                        ProtoWriter.WriteInt32((int) 461, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_BusinessTimesLimit:
                    {
                        ProtoWriter.WriteInt32((int) 462, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_BusinessIsFinish:
                    {
                        ProtoWriter.WriteInt32((int) 463, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_BusinessIsEnd:
                    {
                        ProtoWriter.WriteInt32((int) 464, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_BusinessIsDoing:
                    {
                        ProtoWriter.WriteInt32((int) 465, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_CanotRobMyself:
                    {
                        ProtoWriter.WriteInt32((int) 466, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_NoRobTimes:
                    {
                        ProtoWriter.WriteInt32((int) 467, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_CanotRefreshMall:
                    {
                        ProtoWriter.WriteInt32((int) 468, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_AUGURY_NoAuguryCount:
                    {
                        // The ERR_AUGURY_ members are interleaved with the ERR_MALL_ ones. 469 to
                        // 472 and 475 are ERR_AUGURY_, while 473, 474 and 476 go back to
                        // ERR_MALL_, and the numbers still rise by one throughout.
                        ProtoWriter.WriteInt32((int) 469, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_AUGURY_NofreeChange:
                    {
                        ProtoWriter.WriteInt32((int) 470, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_AUGURY_NoReward:
                    {
                        ProtoWriter.WriteInt32((int) 471, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_AUGURY_HasReward:
                    {
                        ProtoWriter.WriteInt32((int) 472, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_RobCDLimit:
                    {
                        // ERR_MALL_RobCDLimit returns to the ERR_MALL_ prefix at 473, between two
                        // ERR_AUGURY_ members on the wire.
                        ProtoWriter.WriteInt32((int) 473, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_CanRob:
                    {
                        ProtoWriter.WriteInt32((int) 474, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_AUGURY_ChangeFateLimit:
                    {
                        ProtoWriter.WriteInt32((int) 475, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MALL_HaveFashion:
                    {
                        ProtoWriter.WriteInt32((int) 476, b);
                        break;
                    }

                // Values 477 through 499 are unused, and this group starts at 500.
                case ProtoCmd.ErrorCode.ERR_GUILD_NameTooLong:
                    {
                        // 500 is encoded as 0xF4 0x03, since 500 is 3 times 128 plus 116. Each
                        // number from 500 to 554 is used once in the block that starts here.
                        ProtoWriter.WriteInt32((int) 500, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_InvalidString:
                    {
                        ProtoWriter.WriteInt32((int) 501, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_GuildExist:
                    {
                        ProtoWriter.WriteInt32((int) 502, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_GuildNotExist:
                    {
                        // ERR_GUILD_GuildNotExist here is 503, while ERR_GUILD_GUILD_NOT_EXISTS
                        // further down is 1037. They are different enum members and each has its
                        // own case.
                        ProtoWriter.WriteInt32((int) 503, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_GuildMemberFull:
                    {
                        ProtoWriter.WriteInt32((int) 504, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_GuildMoneyNotEnough:
                    {
                        ProtoWriter.WriteInt32((int) 505, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_GuildLvTooLow:
                    {
                        ProtoWriter.WriteInt32((int) 506, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_GuildLvFull:
                    {
                        ProtoWriter.WriteInt32((int) 507, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyHasGuild:
                    {
                        // ERR_GUILD_PlayerAlreadyHasGuild is 508, and ERR_GUILD_PLAYER_HAS_GUILD
                        // later in the switch is 1036. Keep the two numbers apart when editing
                        // either case.
                        ProtoWriter.WriteInt32((int) 508, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyApplied:
                    {
                        ProtoWriter.WriteInt32((int) 509, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyMember:
                    {
                        ProtoWriter.WriteInt32((int) 510, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerLvNotReach:
                    {
                        ProtoWriter.WriteInt32((int) 511, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerLeaveTimeLimit:
                    {
                        ProtoWriter.WriteInt32((int) 512, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerMoneyNotEnough:
                    {
                        ProtoWriter.WriteInt32((int) 513, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotGuildMember:
                    {
                        ProtoWriter.WriteInt32((int) 514, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontHaveRight:
                    {
                        ProtoWriter.WriteInt32((int) 515, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontOnline:
                    {
                        ProtoWriter.WriteInt32((int) 516, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontApply:
                    {
                        ProtoWriter.WriteInt32((int) 517, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontBeInvite:
                    {
                        ProtoWriter.WriteInt32((int) 518, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotFind:
                    {
                        ProtoWriter.WriteInt32((int) 519, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotInGuild:
                    {
                        ProtoWriter.WriteInt32((int) 520, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_LeaderCantQuit:
                    {
                        ProtoWriter.WriteInt32((int) 521, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_CantKickOfficer:
                    {
                        ProtoWriter.WriteInt32((int) 522, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_CantKickYourself:
                    {
                        ProtoWriter.WriteInt32((int) 523, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_GuildExpNotEnough:
                    {
                        ProtoWriter.WriteInt32((int) 524, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_GuildPositionFull:
                    {
                        // ERR_GUILD_GuildPositionFull writes 525, while ERR_GUILD_POSITION_FULL
                        // writes 1041. The similar names do not share a wire value.
                        ProtoWriter.WriteInt32((int) 525, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_SkillLvFull:
                    {
                        ProtoWriter.WriteInt32((int) 526, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerSkillLvFull:
                    {
                        ProtoWriter.WriteInt32((int) 527, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_Mine_NoCnt:
                    {
                        ProtoWriter.WriteInt32((int) 528, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_Mine_NoFreeCnt:
                    {
                        ProtoWriter.WriteInt32((int) 529, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_Mine_MaxEarnTimes:
                    {
                        ProtoWriter.WriteInt32((int) 530, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_ContributionNotEnough:
                    {
                        ProtoWriter.WriteInt32((int) 531, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_ShopNotSellItem:
                    {
                        ProtoWriter.WriteInt32((int) 532, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_ShopLvTooLow:
                    {
                        ProtoWriter.WriteInt32((int) 533, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_NotCooling:
                    {
                        ProtoWriter.WriteInt32((int) 534, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_PromotPostionLow:
                    {
                        ProtoWriter.WriteInt32((int) 535, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_BlessCountLimit:
                    {
                        ProtoWriter.WriteInt32((int) 536, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_PackageFull:
                    {
                        ProtoWriter.WriteInt32((int) 537, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_BlessNoReward:
                    {
                        ProtoWriter.WriteInt32((int) 538, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_ApplyMuch:
                    {
                        ProtoWriter.WriteInt32((int) 539, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_TreasureCountLimit:
                    {
                        ProtoWriter.WriteInt32((int) 540, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TREASURE_NoTreasure:
                    {
                        // ERR_TREASURE_NoTreasure and ERR_TREASURE_IsNotTreasure sit inside the
                        // ERR_GUILD_ run at 541 and 542. The upper-case ERR_TREASURE_ members come
                        // much later, at 1561 to 1563.
                        ProtoWriter.WriteInt32((int) 541, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TREASURE_IsNotTreasure:
                    {
                        ProtoWriter.WriteInt32((int) 542, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_SIGNUP_TIME:
                    {
                        // The upper-case ERR_GUILD_SIGNUP_ and ERR_GUILD_WAR_ members take 543 to
                        // 546, inside the mixed-case ERR_GUILD_ run rather than in the later
                        // upper-case blocks.
                        ProtoWriter.WriteInt32((int) 543, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_SIGNUP_MUTI:
                    {
                        ProtoWriter.WriteInt32((int) 544, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_RECORD:
                    {
                        ProtoWriter.WriteInt32((int) 545, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_MATCH:
                    {
                        ProtoWriter.WriteInt32((int) 546, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_NoBlessReward:
                    {
                        ProtoWriter.WriteInt32((int) 547, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_VipLevelLimit:
                    {
                        ProtoWriter.WriteInt32((int) 548, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_MATCH_FAIL:
                    {
                        ProtoWriter.WriteInt32((int) 549, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_Unknown_MineIdx:
                    {
                        ProtoWriter.WriteInt32((int) 550, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_MineStatusWrong:
                    {
                        ProtoWriter.WriteInt32((int) 551, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_MineNoneGain:
                    {
                        ProtoWriter.WriteInt32((int) 552, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_MineGainFail:
                    {
                        ProtoWriter.WriteInt32((int) 553, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_NoMineFB:
                    {
                        // ERR_GUILD_NoMineFB at 554 is the last number of the 500 block.
                        ProtoWriter.WriteInt32((int) 554, b);
                        break;
                    }

                // Values 555 through 559 are unused, and this group starts at 560.
                case ProtoCmd.ErrorCode.ERR_WERWOLF_PlayerLevelNotEnough:
                    {
                        ProtoWriter.WriteInt32((int) 560, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WERWOLF_WerwolfLevelLimit:
                    {
                        ProtoWriter.WriteInt32((int) 561, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WERWOLF_ERRCONFIGDATA:
                    {
                        ProtoWriter.WriteInt32((int) 562, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WERWOLF_MaterialError:
                    {
                        // The ERR_WERWOLF_ members fill 560 to 568 in order. 560 is sent as 0xB0
                        // 0x04.
                        ProtoWriter.WriteInt32((int) 563, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WERWOLF_FAIL:
                    {
                        ProtoWriter.WriteInt32((int) 564, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WERWOLF_NoMaterial:
                    {
                        ProtoWriter.WriteInt32((int) 565, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WERWOLF_NoMoney:
                    {
                        ProtoWriter.WriteInt32((int) 566, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WERWOLF_AlreadyTransfer:
                    {
                        ProtoWriter.WriteInt32((int) 567, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WERWOLF_ForceTransfer:
                    {
                        ProtoWriter.WriteInt32((int) 568, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerNotExist:
                    {
                        // 569 to 599 are unused. The ERR_FRIEND_ group starts at 600, which is
                        // encoded as 0xD8 0x04 since 600 is 4 times 128 plus 88.
                        ProtoWriter.WriteInt32((int) 600, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_FRIEND_CanNotAddMeFriend:
                    {
                        ProtoWriter.WriteInt32((int) 601, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsInFriendList:
                    {
                        ProtoWriter.WriteInt32((int) 602, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_FRIEND_MyFriendLimit:
                    {
                        ProtoWriter.WriteInt32((int) 603, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerFriendLimit:
                    {
                        ProtoWriter.WriteInt32((int) 604, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_FRIEND_WaitForAnswer:
                    {
                        ProtoWriter.WriteInt32((int) 605, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerOffline:
                    {
                        ProtoWriter.WriteInt32((int) 606, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotFriend:
                    {
                        ProtoWriter.WriteInt32((int) 607, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsInBlacklist:
                    {
                        ProtoWriter.WriteInt32((int) 608, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotInBlacklist:
                    {
                        ProtoWriter.WriteInt32((int) 609, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsMyGuaidian:
                    {
                        ProtoWriter.WriteInt32((int) 610, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_FRIEND_SameGuaidianType:
                    {
                        ProtoWriter.WriteInt32((int) 611, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_FRIEND_NewsNotExist:
                    {
                        ProtoWriter.WriteInt32((int) 612, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_FRIEND_GuaidianTypeNone:
                    {
                        ProtoWriter.WriteInt32((int) 613, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_FRIEND_NewsIsPraised:
                    {
                        // ERR_FRIEND_NewsIsPraised at 614 is followed by 615, and after that the
                        // numbers go out of order.
                        ProtoWriter.WriteInt32((int) 614, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotMyGuaidian:
                    {
                        ProtoWriter.WriteInt32((int) 615, b);
                        break;
                    }

                // The press-test pair takes 618 and 619 and is listed before 616. 617 is not
                // written by any member in this switch.
                case ProtoCmd.ErrorCode.ERR_FRIEND_IsNotSocialProp:
                    {
                        // ERR_FRIEND_IsNotSocialProp is written as 618 even though it is listed
                        // before the 616 case. C# does not care about the order of case labels in
                        // a switch.
                        ProtoWriter.WriteInt32((int) 618, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_FRIEND_InviteLimit:
                    {
                        ProtoWriter.WriteInt32((int) 619, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_FRIEND_SearchSuccess:
                    {
                        // ERR_FRIEND_SearchSuccess is listed after 618 and 619 but writes 616.
                        // Each case is chosen by its enum label, not its position, so moving this
                        // case would not change the byte sent.
                        ProtoWriter.WriteInt32((int) 616, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPRITE_NoSprite:
                    {
                        // The ERR_SPRITE_ members occupy 620 to 627, directly after the
                        // ERR_FRIEND_ numbers.
                        ProtoWriter.WriteInt32((int) 620, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPRITE_NoItemToFeed:
                    {
                        ProtoWriter.WriteInt32((int) 621, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPRITE_NotFeedType:
                    {
                        ProtoWriter.WriteInt32((int) 622, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPRITE_MaxIntell:
                    {
                        ProtoWriter.WriteInt32((int) 623, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPRITE_LevelLimit:
                    {
                        ProtoWriter.WriteInt32((int) 624, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPRITE_SpriteIsFight:
                    {
                        ProtoWriter.WriteInt32((int) 625, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPRITE_NickNameIsNULL:
                    {
                        ProtoWriter.WriteInt32((int) 626, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPRITE_PromoteFault:
                    {
                        ProtoWriter.WriteInt32((int) 627, b);
                        break;
                    }

                // 628 and 629 are unused, and this group starts at 630.
                case ProtoCmd.ErrorCode.ERR_PET_NoPet:
                    {
                        // 630 to 639 all go to ERR_PET_ members, and ERR_PET_IS_ACTIVE at 639 is
                        // the last.
                        ProtoWriter.WriteInt32((int) 630, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_PET_CanotSoulDomesAll:
                    {
                        ProtoWriter.WriteInt32((int) 631, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_PET_PetLevelLimit:
                    {
                        ProtoWriter.WriteInt32((int) 632, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_PET_CfgErr:
                    {
                        ProtoWriter.WriteInt32((int) 633, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_PET_NoPetSoul:
                    {
                        ProtoWriter.WriteInt32((int) 634, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_PET_SoulActiveFail:
                    {
                        ProtoWriter.WriteInt32((int) 635, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_PET_Mining:
                    {
                        ProtoWriter.WriteInt32((int) 636, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_PET_Fighting:
                    {
                        ProtoWriter.WriteInt32((int) 637, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_PET_NoMining:
                    {
                        ProtoWriter.WriteInt32((int) 638, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_PET_IS_ACTIVE:
                    {
                        ProtoWriter.WriteInt32((int) 639, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_NoAchievement:
                    {
                        // ERR_ACHIEVEMENT_NoAchievement follows straight on from the ERR_PET_ run
                        // at 640, which is sent as 0x80 0x05, and the ERR_ACHIEVEMENT_ members end
                        // at 642.
                        ProtoWriter.WriteInt32((int) 640, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_Finish:
                    {
                        ProtoWriter.WriteInt32((int) 641, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_NotActive:
                    {
                        ProtoWriter.WriteInt32((int) 642, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MARKET_itemNotExist:
                    {
                        // 643 to 649 are unused. The ERR_MARKET_ members take 650 to 659, with 650
                        // encoded as 0x8A 0x05.
                        ProtoWriter.WriteInt32((int) 650, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MARKET_itemBind:
                    {
                        ProtoWriter.WriteInt32((int) 651, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MARKET_itemLocked:
                    {
                        ProtoWriter.WriteInt32((int) 652, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MARKET_AuctionGoodsNumLimit:
                    {
                        ProtoWriter.WriteInt32((int) 653, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MARKET_AuctionGoodsFail:
                    {
                        ProtoWriter.WriteInt32((int) 654, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MARKET_MoneyNotEnough:
                    {
                        ProtoWriter.WriteInt32((int) 655, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MARKET_PriceIsChanged:
                    {
                        ProtoWriter.WriteInt32((int) 656, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MARKET_SellerIsMyself:
                    {
                        ProtoWriter.WriteInt32((int) 657, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MARKET_LastBidderIsMyself:
                    {
                        ProtoWriter.WriteInt32((int) 658, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MARKET_SellTypeErr:
                    {
                        ProtoWriter.WriteInt32((int) 659, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_REPUTATION_TypeErr:
                    {
                        // 660 to 669 are unused. The ERR_REPUTATION_ members run from 670 to 675.
                        ProtoWriter.WriteInt32((int) 670, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_REPUTATION_ReputationNotEnough:
                    {
                        ProtoWriter.WriteInt32((int) 671, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_REPUTATION_ExchangeItemErr:
                    {
                        ProtoWriter.WriteInt32((int) 672, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_REPUTATION_ExchangeItemNumErr:
                    {
                        ProtoWriter.WriteInt32((int) 673, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_REPUTATION_ConfigFileErr:
                    {
                        ProtoWriter.WriteInt32((int) 674, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_REPUTATION_AddItemErr:
                    {
                        ProtoWriter.WriteInt32((int) 675, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TITLE_TitleNotExist:
                    {
                        // 676 to 679 are unused. The two ERR_TITLE_ members sit at 680 and 681.
                        ProtoWriter.WriteInt32((int) 680, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TITLE_TitleNotGain:
                    {
                        ProtoWriter.WriteInt32((int) 681, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GIFT_NoGift:
                    {
                        // 682 to 689 are unused. The ERR_GIFT_ run starts at 690, which is 0xB2
                        // 0x05, and fills every number up to 699.
                        ProtoWriter.WriteInt32((int) 690, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GIFT_GiftHasTaken:
                    {
                        ProtoWriter.WriteInt32((int) 691, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GIFT_NotActive:
                    {
                        ProtoWriter.WriteInt32((int) 692, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GIFT_PackageNoSpace:
                    {
                        ProtoWriter.WriteInt32((int) 693, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GIFT_KeyErr:
                    {
                        ProtoWriter.WriteInt32((int) 694, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GIFT_KeyTimeLimit:
                    {
                        ProtoWriter.WriteInt32((int) 695, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GIFT_KeyNotActive:
                    {
                        ProtoWriter.WriteInt32((int) 696, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GIFT_KeyHasTaken:
                    {
                        ProtoWriter.WriteInt32((int) 697, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GIFT_YouHasTakenMediaGift:
                    {
                        ProtoWriter.WriteInt32((int) 698, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GIFT_ShareFaile:
                    {
                        ProtoWriter.WriteInt32((int) 699, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SIGN_IN_SignInAlready:
                    {
                        // The ERR_SIGN_IN_ members follow directly at 700 to 707. 700 is encoded
                        // as 0xBC 0x05, since 700 is 5 times 128 plus 60.
                        ProtoWriter.WriteInt32((int) 700, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SIGN_IN_NoGold:
                    {
                        ProtoWriter.WriteInt32((int) 701, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SIGN_IN_CardTypeErr:
                    {
                        ProtoWriter.WriteInt32((int) 702, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SIGN_IN_NoSignIn:
                    {
                        ProtoWriter.WriteInt32((int) 703, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SIGN_IN_CardNumNotEnough:
                    {
                        ProtoWriter.WriteInt32((int) 704, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuTypeErr:
                    {
                        ProtoWriter.WriteInt32((int) 705, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuGiftNotActive:
                    {
                        ProtoWriter.WriteInt32((int) 706, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuGiftHasTaken:
                    {
                        ProtoWriter.WriteInt32((int) 707, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_RUNE_SorceressIndexErr:
                    {
                        // 708 to 729 are unused. The ERR_RUNE_ members take 730 to 747 in order,
                        // with 730 sent as 0xDA 0x05.
                        ProtoWriter.WriteInt32((int) 730, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_RUNE_PrayPackageLimit:
                    {
                        ProtoWriter.WriteInt32((int) 731, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_RUNE_ConfigFileErr:
                    {
                        ProtoWriter.WriteInt32((int) 732, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_RUNE_NoMoney:
                    {
                        ProtoWriter.WriteInt32((int) 733, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_RUNE_NoRune:
                    {
                        ProtoWriter.WriteInt32((int) 734, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_RUNE_RunePackageLimit:
                    {
                        ProtoWriter.WriteInt32((int) 735, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_RUNE_NoMaterial:
                    {
                        ProtoWriter.WriteInt32((int) 736, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_RUNE_CanotDevourSelf:
                    {
                        ProtoWriter.WriteInt32((int) 737, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_RUNE_SorceressNotActivate:
                    {
                        ProtoWriter.WriteInt32((int) 738, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_RUNE_SorceressIsActivate:
                    {
                        // ERR_RUNE_SorceressIsActivate at 739 and ERR_RUNE_SorceressNotActivate at
                        // 738 are adjacent numbers for separate members.
                        ProtoWriter.WriteInt32((int) 739, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_RUNE_NotHaveContractItem:
                    {
                        ProtoWriter.WriteInt32((int) 740, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_RUNE_SorceressIsEnable:
                    {
                        ProtoWriter.WriteInt32((int) 741, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_RUNE_SorceressCanotEnable:
                    {
                        ProtoWriter.WriteInt32((int) 742, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_RUNE_NoDiamond:
                    {
                        ProtoWriter.WriteInt32((int) 743, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_RUNE_NoIntell:
                    {
                        ProtoWriter.WriteInt32((int) 744, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_RUNE_RuneLevelLimit:
                    {
                        ProtoWriter.WriteInt32((int) 745, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_RUNE_HoleIDErr:
                    {
                        ProtoWriter.WriteInt32((int) 746, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_RUNE_HoleNotEnable:
                    {
                        ProtoWriter.WriteInt32((int) 747, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoStone:
                    {
                        // 748 to 759 are unused. The ERR_SPIRIT_STONE_ members hold 760 to 765,
                        // and 760 is encoded as 0xF8 0x05.
                        ProtoWriter.WriteInt32((int) 760, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_LevelLimit:
                    {
                        ProtoWriter.WriteInt32((int) 761, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoMaterial:
                    {
                        ProtoWriter.WriteInt32((int) 762, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_MaterialErr:
                    {
                        ProtoWriter.WriteInt32((int) 763, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoReform:
                    {
                        ProtoWriter.WriteInt32((int) 764, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoSpace:
                    {
                        ProtoWriter.WriteInt32((int) 765, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ENTERFB_LEVEL_INVALID:
                    {
                        // 766 to 799 are unused. 800 to 816 form one unbroken run across the
                        // ERR_ENTERFB_, ERR_AI_, ERR_INVITER_ and ERR_INVITEE_ members. 800 is
                        // encoded as 0xA0 0x06.
                        ProtoWriter.WriteInt32((int) 800, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ENTERFB_POWER_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 801, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ENTERFB_UNLOCK_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 802, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ENTERFB_NUM_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 803, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ENTERFB_TIME_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 804, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ENTERFB_ID_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 805, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ENTERFB_START_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 806, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ENTERFB_NOT_TRIGGERED:
                    {
                        ProtoWriter.WriteInt32((int) 807, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ENTERFB_CD_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 808, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ENTERFB_QUEST_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 809, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_AI_PLAYER_INVALID:
                    {
                        // ERR_AI_PLAYER_INVALID continues the run at 810, right after
                        // ERR_ENTERFB_QUEST_INVALID at 809, although the prefix changes.
                        ProtoWriter.WriteInt32((int) 810, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_AI_FIGHTING_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 811, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_AI_READY_NUM_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 812, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_AI_PVAI_FIGHT_CD:
                    {
                        ProtoWriter.WriteInt32((int) 813, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_INVITER_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 814, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_INVITER_IN_ROOM:
                    {
                        ProtoWriter.WriteInt32((int) 815, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_INVITEE_IN_ROOM:
                    {
                        // ERR_INVITEE_IN_ROOM at 816 and ERR_INVITER_IN_ROOM at 815 differ by one
                        // letter in the label and by one on the wire.
                        ProtoWriter.WriteInt32((int) 816, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_RECOVERSKILLLEARNTIME_NOTCDSTATUS:
                    {
                        // 817 to 819 are unused. The two ERR_RECOVERSKILLLEARNTIME_ members are at
                        // 820 and 821, separate from the ERR_SKILLLEARN_ block at 190 to 206.
                        ProtoWriter.WriteInt32((int) 820, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_RECOVERSKILLLEARNTIME_DIAMONDNOTENOUGH:
                    {
                        ProtoWriter.WriteInt32((int) 821, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_COMPASS_NOITEMS:
                    {
                        // 822 to 829 are unused. ERR_COMPASS_NOITEMS stands alone at 830, and 831
                        // to 834 follow unused.
                        ProtoWriter.WriteInt32((int) 830, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TREASURECHEST_INVALIDCHEST:
                    {
                        // The ERR_TREASURECHEST_ members take 835 to 838 without gaps.
                        ProtoWriter.WriteInt32((int) 835, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TREASURECHEST_NOFREECNT:
                    {
                        ProtoWriter.WriteInt32((int) 836, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TREASURECHEST_CDSTATUS:
                    {
                        ProtoWriter.WriteInt32((int) 837, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TREASURECHEST_VIPLEVELTOOLOW:
                    {
                        ProtoWriter.WriteInt32((int) 838, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_VIP_BUY_POWER_LIMIT:
                    {
                        // 839 is unused. The ERR_VIP_ members fill 840 to 847.
                        ProtoWriter.WriteInt32((int) 840, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_VIP_BUY_LEVEL_LIMIT:
                    {
                        ProtoWriter.WriteInt32((int) 841, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_VIP_CONSUME_CLEAR_CD:
                    {
                        ProtoWriter.WriteInt32((int) 842, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_VIP_PHYSICAL_MAX_LIMIT:
                    {
                        ProtoWriter.WriteInt32((int) 843, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_VIP_PRAY_LEVEL_LIMIT:
                    {
                        ProtoWriter.WriteInt32((int) 844, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_VIP_BUY_TYPE_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 845, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_VIP_LEVEL_LIMIT:
                    {
                        ProtoWriter.WriteInt32((int) 846, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_VIP_BUY_MAX:
                    {
                        ProtoWriter.WriteInt32((int) 847, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WIPE_ITEM_NOT_ENOUGH:
                    {
                        // 848 to 859 are unused. The two ERR_WIPE_ members take 860 and 861, with
                        // 860 sent as 0xDC 0x06.
                        ProtoWriter.WriteInt32((int) 860, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WIPE_TYPE_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 861, b);
                        break;
                    }

                // This member is written as 865, above the 862 to 864 members that follow it in
                // the list.
                case ProtoCmd.ErrorCode.ERR_DEATHTOWER_NOREFRESHTIMES:
                    {
                        ProtoWriter.WriteInt32((int) 865, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_FB_HAS_CREATED:
                    {
                        // ERR_FB_HAS_CREATED writes 862 even though it comes after the 865 case.
                        // 862, 863 and 864 fill the space between 861 and 865.
                        ProtoWriter.WriteInt32((int) 862, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_FB_CREATE_ROOM_FAIL:
                    {
                        ProtoWriter.WriteInt32((int) 863, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_FB_JOIN_ROOM_FAIL:
                    {
                        ProtoWriter.WriteInt32((int) 864, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_PVP_CREATE_REPEAT:
                    {
                        // 866 to 879 are unused. The ERR_PVP_ members take 880 to 883, with 880
                        // encoded as 0xF0 0x06.
                        ProtoWriter.WriteInt32((int) 880, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_PVP_JOIN_REPEAT:
                    {
                        ProtoWriter.WriteInt32((int) 881, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_PVP_CAN_NOT_FIND:
                    {
                        ProtoWriter.WriteInt32((int) 882, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_PVP_CREATE_FAIL:
                    {
                        ProtoWriter.WriteInt32((int) 883, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WING_TYPE_INVALID:
                    {
                        // 884 to 899 are unused. The ERR_WING_ members here take 900 to 907, and
                        // 900 is sent as 0x84 0x07.
                        ProtoWriter.WriteInt32((int) 900, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WING_SWAP_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 901, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WING_LOCK_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 902, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WING_UNLOCK_MAXID_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 903, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WING_UNLOCK_PLAYER_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 904, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WING_UNLOCK_LEVEL_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 905, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WING_STRENGHTHEN_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 906, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WING_STRENGHTHEN_FREE_NUM:
                    {
                        ProtoWriter.WriteInt32((int) 907, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPREAD_INVALID:
                    {
                        // 908 and 909 are unused. ERR_SPREAD_ numbering starts at 910 and runs to
                        // 920 before the single skipped 921.
                        ProtoWriter.WriteInt32((int) 910, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPREAD_NOTOPEN:
                    {
                        ProtoWriter.WriteInt32((int) 911, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPREAD_CHIP_NOTENOUGH:
                    {
                        ProtoWriter.WriteInt32((int) 912, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPREAD_CARD_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 913, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPREAD_CARD_CALLED:
                    {
                        ProtoWriter.WriteInt32((int) 914, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPREAD_CARD_UNCALLED:
                    {
                        ProtoWriter.WriteInt32((int) 915, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPREAD_CARD_LOADED:
                    {
                        ProtoWriter.WriteInt32((int) 916, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPREAD_CARD_UNLOADED:
                    {
                        ProtoWriter.WriteInt32((int) 917, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPREAD_CARD_NOTMATCH:
                    {
                        ProtoWriter.WriteInt32((int) 918, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPREAD_CARD_QUALITY_FULL:
                    {
                        ProtoWriter.WriteInt32((int) 919, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPREAD_CARD_LOCK_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 920, b);
                        // ERR_SPREAD_CARD_LOCK_INVALID at 920 is the last number before the hole
                        // at 921.
                        break;
                    }

                // This member is written as 922, and no member maps to 921.
                case ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_LOADED:
                    {
                        ProtoWriter.WriteInt32((int) 922, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 923, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_SLOT_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 924, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_FIGHTING:
                    {
                        ProtoWriter.WriteInt32((int) 925, b);
                        break;
                    }

                // This member's wire value is 51003, far outside its neighbours. At that size the
                // varint takes three bytes after the header instead of two.
                case ProtoCmd.ErrorCode.ERR_PSYCHIC_CHALLENG_MAX_COUNT:
                    {
                        // 51003 is encoded as 0xBB 0x8E 0x03: 59 in the low seven bits, 14 in the
                        // next seven, and 3 in the top, since 59 + 14 × 128 + 3 × 16384 = 51003.
                        // With the tag, this field is four bytes.
                        ProtoWriter.WriteInt32((int) 51003, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TRANSFORM_TRANSFORMED:
                    {
                        // 926 to 929 are unused. Numbering resumes at 930 after the 51003 case,
                        // and the ERR_TRANSFORM_ members take 930 to 932.
                        ProtoWriter.WriteInt32((int) 930, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TRANSFORM_MOON_NOTFULL:
                    {
                        ProtoWriter.WriteInt32((int) 931, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TRANSFORM_NOTFIGHTING:
                    {
                        ProtoWriter.WriteInt32((int) 932, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_INVALID:
                    {
                        // ERR_GUILD_INVALID starts another ERR_GUILD_ block at 940, far from the
                        // 500 to 554 block. The prefix alone does not tell which range a member
                        // falls in.
                        ProtoWriter.WriteInt32((int) 940, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_SEAT_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 941, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_PLAYER:
                    {
                        ProtoWriter.WriteInt32((int) 942, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_STATE_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 943, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_TIME_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 944, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_GLOBAL_NUM_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 945, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_GLOBAL_GEN_MINE_CD:
                    {
                        ProtoWriter.WriteInt32((int) 946, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_WAR_TIME_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 947, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_DEFEND:
                    {
                        ProtoWriter.WriteInt32((int) 948, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_JOIN:
                    {
                        ProtoWriter.WriteInt32((int) 949, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_ATTACK:
                    {
                        ProtoWriter.WriteInt32((int) 950, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_HAS_NOT_START:
                    {
                        ProtoWriter.WriteInt32((int) 951, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_ATTACK_CD:
                    {
                        // ERR_GUILD_ATTACK_CD at 952 closes the 940 to 952 run.
                        ProtoWriter.WriteInt32((int) 952, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MRANK_LEVEL_FULL:
                    {
                        // 953 to 959 are unused. The ERR_MRANK_ members hold 960 to 966, with 960
                        // encoded as 0xC0 0x07.
                        ProtoWriter.WriteInt32((int) 960, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MRANK_LEVEL_NOT_FULL:
                    {
                        ProtoWriter.WriteInt32((int) 961, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MRANK_PRESTIGE_NOT_ENOUGH:
                    {
                        ProtoWriter.WriteInt32((int) 962, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MRANK_STAGE_FULL:
                    {
                        ProtoWriter.WriteInt32((int) 963, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MRANK_PLAYER_LEVEL_TOOLOW:
                    {
                        ProtoWriter.WriteInt32((int) 964, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MRANK_FB_NOT_PASS:
                    {
                        ProtoWriter.WriteInt32((int) 965, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MRANK_CONTRIB_NOT_ENOUGH:
                    {
                        ProtoWriter.WriteInt32((int) 966, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ACTIVITY_NOT_EXISTS:
                    {
                        // 967 to 979 are unused. The ERR_ACTIVITY_ members take 980 to 983, with
                        // 980 sent as 0xD4 0x07.
                        ProtoWriter.WriteInt32((int) 980, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ACTIVITY_NOT_ACTIVE:
                    {
                        ProtoWriter.WriteInt32((int) 981, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ACTIVITY_TAKEN:
                    {
                        ProtoWriter.WriteInt32((int) 982, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ACTIVITY_IS_END:
                    {
                        ProtoWriter.WriteInt32((int) 983, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_REWARD_NOT_EXISTS:
                    {
                        // 984 to 989 are unused. The two ERR_REWARD_ members are 990 and 991.
                        ProtoWriter.WriteInt32((int) 990, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_REWARD_TAKEN:
                    {
                        ProtoWriter.WriteInt32((int) 991, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_LOTTERY_NO_TICKET:
                    {
                        // 1000 is encoded as 0xE8 0x07, since 1000 is 7 times 128 plus 104. The
                        // two ERR_LOTTERY_ members take 1000 and 1001.
                        ProtoWriter.WriteInt32((int) 1000, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_LOTTERY_NO_REWARD:
                    {
                        ProtoWriter.WriteInt32((int) 1001, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_INVITE_GIFT_IS_INVITED:
                    {
                        // 1002 to 1010 are unused. The ERR_INVITE_GIFT_ members take 1011 to 1014.
                        ProtoWriter.WriteInt32((int) 1011, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_INVITE_GIFT_CODE_ERR:
                    {
                        ProtoWriter.WriteInt32((int) 1012, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_INVITE_GIFT_CANOT_INVITE_YOURSELF:
                    {
                        ProtoWriter.WriteInt32((int) 1013, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_INVITE_GIFT_LEVEL_LIMIT:
                    {
                        ProtoWriter.WriteInt32((int) 1014, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_CREATE:
                    {
                        // 1015 to 1019 are unused. The ERR_PPVE_ROOM_ members occupy 1020 to 1030
                        // without gaps.
                        ProtoWriter.WriteInt32((int) 1020, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_JOIN:
                    {
                        ProtoWriter.WriteInt32((int) 1021, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_LEAVE:
                    {
                        ProtoWriter.WriteInt32((int) 1022, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_FIND:
                    {
                        ProtoWriter.WriteInt32((int) 1023, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_ALL_READY:
                    {
                        // 1024 is a multiple of 128, so its low seven bits are zero and it goes
                        // out as 0x80 0x08.
                        ProtoWriter.WriteInt32((int) 1024, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_CANT_NOT_ENTER:
                    {
                        ProtoWriter.WriteInt32((int) 1025, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_PASSWORD_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 1026, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_FIGHT_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 1027, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_ROLE_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 1028, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_REQ_PASSWD:
                    {
                        ProtoWriter.WriteInt32((int) 1029, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_REQ_FIGHT:
                    {
                        ProtoWriter.WriteInt32((int) 1030, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_EXISTS:
                    {
                        // The upper-case ERR_GUILD_ members resume at 1031, directly after
                        // ERR_PPVE_ROOM_REQ_FIGHT at 1030, and run unbroken to 1050. 1031 is
                        // encoded as 0x87 0x08.
                        ProtoWriter.WriteInt32((int) 1031, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_NOT_EXIST:
                    {
                        ProtoWriter.WriteInt32((int) 1032, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_NUM:
                    {
                        ProtoWriter.WriteInt32((int) 1033, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_NAME_EXISTS:
                    {
                        ProtoWriter.WriteInt32((int) 1034, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_NAME_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 1035, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_PLAYER_HAS_GUILD:
                    {
                        ProtoWriter.WriteInt32((int) 1036, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_GUILD_NOT_EXISTS:
                    {
                        // ERR_GUILD_GUILD_NOT_EXISTS at 1037 is a different member from
                        // ERR_GUILD_GuildNotExist at 503. Each has its own case, and a reader sees
                        // two distinct numbers.
                        ProtoWriter.WriteInt32((int) 1037, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_POWER_NOT_ENOUGH:
                    {
                        ProtoWriter.WriteInt32((int) 1038, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_APPLY_NOT_EXIST:
                    {
                        ProtoWriter.WriteInt32((int) 1039, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_LEADER_LEAVE_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 1040, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_POSITION_FULL:
                    {
                        ProtoWriter.WriteInt32((int) 1041, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_KICK_POSITION:
                    {
                        ProtoWriter.WriteInt32((int) 1042, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_LEADER:
                    {
                        ProtoWriter.WriteInt32((int) 1043, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_CREATE_MONEY:
                    {
                        ProtoWriter.WriteInt32((int) 1044, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_GUILD:
                    {
                        ProtoWriter.WriteInt32((int) 1045, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_PROTECTED_CD:
                    {
                        ProtoWriter.WriteInt32((int) 1046, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_MONEY:
                    {
                        ProtoWriter.WriteInt32((int) 1047, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_DIAMOND:
                    {
                        ProtoWriter.WriteInt32((int) 1048, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_RATIO:
                    {
                        ProtoWriter.WriteInt32((int) 1049, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_POSITION:
                    {
                        // ERR_GUILD_CHANGE_POSITION at 1050 closes the upper-case ERR_GUILD_ run
                        // before the out-of-range 7785 case.
                        ProtoWriter.WriteInt32((int) 1050, b);
                        break;
                    }

                // This member's wire value is 7785, outside the 1043 to 1050 range of its
                // neighbours. The value takes two varint bytes.
                case ProtoCmd.ErrorCode.ERR_GUEST_LOGIN:
                    {
                        // 7785 is 60 × 128 + 105, so it is written as 0xE9 0x3C.
                        ProtoWriter.WriteInt32((int) 7785, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_NOT_EXISTS:
                    {
                        // 1051 to 1100 are unused. The ERR_GUILD_STRONGHOLD_ members take 1101 to
                        // 1105, and 1101 is sent as 0xCD 0x08.
                        ProtoWriter.WriteInt32((int) 1101, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_NOT_OWNER:
                    {
                        ProtoWriter.WriteInt32((int) 1102, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_OWN_NUM:
                    {
                        ProtoWriter.WriteInt32((int) 1103, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_HAS_ATTACK:
                    {
                        ProtoWriter.WriteInt32((int) 1104, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_COOLTIME:
                    {
                        ProtoWriter.WriteInt32((int) 1105, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_WAR_RANK_INVALID:
                    {
                        // 1106 to 1200 are unused. ERR_GUILD_WAR_RANK_INVALID opens at 1201,
                        // encoded as 0xB1 0x09, and ERR_GUILD_WAR_NOT_START follows at 1202.
                        ProtoWriter.WriteInt32((int) 1201, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_START:
                    {
                        ProtoWriter.WriteInt32((int) 1202, b);
                        break;
                    }

                // 1203 and 1204 are unused, and this member is written as 1205.
                case ProtoCmd.ErrorCode.ERR_GUILD_WAR_MEMBER_NOT_MATCH:
                    {
                        ProtoWriter.WriteInt32((int) 1205, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_CHAT_PVP_INVITEE_VALID:
                    {
                        // The ERR_CHAT_PVP_ members at 1301 and 1302 are far from the other
                        // ERR_CHAT_ members at 211 to 226. 1301 is encoded as 0x95 0x0A.
                        ProtoWriter.WriteInt32((int) 1301, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_CHAT_PVP_IN_TEAM:
                    {
                        ProtoWriter.WriteInt32((int) 1302, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TIME_LIMITED_GIFT_NOT_EXISTS:
                    {
                        // ERR_TIME_LIMITED_GIFT_NOT_EXISTS stands alone at 1321, with 1303 to 1320
                        // and 1322 to 1330 unused.
                        ProtoWriter.WriteInt32((int) 1321, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NO_FREE_REFRESH:
                    {
                        // The ERR_OFFER_REWARD_ members take 1331 to 1339 in order.
                        ProtoWriter.WriteInt32((int) 1331, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_DOING:
                    {
                        ProtoWriter.WriteInt32((int) 1332, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NOT_EXISTS:
                    {
                        ProtoWriter.WriteInt32((int) 1333, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_FINISH:
                    {
                        ProtoWriter.WriteInt32((int) 1334, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NOT_FINISH:
                    {
                        ProtoWriter.WriteInt32((int) 1335, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_CANNOT_ACCEPT:
                    {
                        ProtoWriter.WriteInt32((int) 1336, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_CD:
                    {
                        ProtoWriter.WriteInt32((int) 1337, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NUM_LIMIT:
                    {
                        ProtoWriter.WriteInt32((int) 1338, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NO_LUCK_LEAF:
                    {
                        ProtoWriter.WriteInt32((int) 1339, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WORLDBOSS_RANK_REWARD:
                    {
                        // 1340 is unused. The ERR_WORLDBOSS_ members take 1341 to 1344.
                        ProtoWriter.WriteInt32((int) 1341, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WORLDBOSS_LUCK_REWARD:
                    {
                        ProtoWriter.WriteInt32((int) 1342, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WORLDBOSS_RANK_REWARD_MUTI:
                    {
                        ProtoWriter.WriteInt32((int) 1343, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WORLDBOSS_LUCK_REWARD_MUTI:
                    {
                        ProtoWriter.WriteInt32((int) 1344, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_RED_PACKET_NOT_EXISTS:
                    {
                        // 1345 to 1349 are unused. The ERR_RED_PACKET_ members take 1350 to 1353.
                        ProtoWriter.WriteInt32((int) 1350, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_RED_PACKET_NUM_LIMIT:
                    {
                        ProtoWriter.WriteInt32((int) 1351, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_RED_PACKET_NO_RED_PACKET:
                    {
                        ProtoWriter.WriteInt32((int) 1352, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_RED_PACKET_GRABBED:
                    {
                        ProtoWriter.WriteInt32((int) 1353, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_NOT_EXISTS:
                    {
                        // 1354 to 1359 are unused. The ERR_MYTHICAL_ANIMAL_ members take 1360 to
                        // 1367.
                        ProtoWriter.WriteInt32((int) 1360, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_IS_ACTIVE:
                    {
                        ProtoWriter.WriteInt32((int) 1361, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_CAN_NOT_ACTIVE:
                    {
                        ProtoWriter.WriteInt32((int) 1362, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_PRE_PET_ORDER_LIMIT:
                    {
                        ProtoWriter.WriteInt32((int) 1363, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_LEVEL_LIMIT:
                    {
                        ProtoWriter.WriteInt32((int) 1364, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_ORDER_LIMIT:
                    {
                        ProtoWriter.WriteInt32((int) 1365, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_ORDER_MAX:
                    {
                        ProtoWriter.WriteInt32((int) 1366, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_NEED_LEVEL:
                    {
                        ProtoWriter.WriteInt32((int) 1367, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STAGENOTSAME:
                    {
                        // The ERR_WERWOLFEQUIP_ members at 1370 to 1378 are apart from the
                        // ERR_WERWOLF_ members at 560 to 568. 1370 is sent as 0xDA 0x0A.
                        ProtoWriter.WriteInt32((int) 1370, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STAGEFULL:
                    {
                        ProtoWriter.WriteInt32((int) 1371, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_POSINVALID:
                    {
                        ProtoWriter.WriteInt32((int) 1372, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_TYPEINVALID:
                    {
                        ProtoWriter.WriteInt32((int) 1373, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_TYPENOTSAME:
                    {
                        ProtoWriter.WriteInt32((int) 1374, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_ADVANCEFAILED:
                    {
                        ProtoWriter.WriteInt32((int) 1375, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STRENGTHENFULL:
                    {
                        ProtoWriter.WriteInt32((int) 1376, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_ADVANCEMATERIALNOTENOUGH:
                    {
                        ProtoWriter.WriteInt32((int) 1377, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_COMPOSEMATERIALNOTENOUGH:
                    {
                        ProtoWriter.WriteInt32((int) 1378, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MERCENARY_NOT_EXISTS:
                    {
                        // 1379 is unused. The ERR_MERCENARY_ members run from 1380 to 1394 with no
                        // gaps.
                        ProtoWriter.WriteInt32((int) 1380, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MERCENARY_STEPUP_ITEM:
                    {
                        ProtoWriter.WriteInt32((int) 1381, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MERCENARY_BIND_ITEM:
                    {
                        ProtoWriter.WriteInt32((int) 1382, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MERCENARY_BING_LEVEL:
                    {
                        ProtoWriter.WriteInt32((int) 1383, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_ITEM:
                    {
                        ProtoWriter.WriteInt32((int) 1384, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_FAIL:
                    {
                        ProtoWriter.WriteInt32((int) 1385, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MERCENARY_ADD_OFFLINE_EXP:
                    {
                        ProtoWriter.WriteInt32((int) 1386, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_LEVEL:
                    {
                        ProtoWriter.WriteInt32((int) 1387, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MERCENARY_SAME_TYPE_HAVE:
                    {
                        ProtoWriter.WriteInt32((int) 1388, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MERCENARY_CREATE_FAIL:
                    {
                        ProtoWriter.WriteInt32((int) 1389, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MERCENARY_MAX_LEVEL:
                    {
                        ProtoWriter.WriteInt32((int) 1390, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MERCENARY_MAX_STEP:
                    {
                        ProtoWriter.WriteInt32((int) 1391, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MERCENARY_ITEM_NOT_FOUND:
                    {
                        ProtoWriter.WriteInt32((int) 1392, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MERCENARY_ITEM_NOT_ENOUGH:
                    {
                        ProtoWriter.WriteInt32((int) 1393, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_MERCENARY_BATTLE_LEV:
                    {
                        ProtoWriter.WriteInt32((int) 1394, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_FLOWER_NOT_FREE:
                    {
                        // 1395 to 1399 are unused. The ERR_FLOWER_ members take 1400 to 1402.
                        ProtoWriter.WriteInt32((int) 1400, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_FLOWER_NO_FREE_COUNT:
                    {
                        ProtoWriter.WriteInt32((int) 1401, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_FLOWER_NO_GIVE_NUM_LIMIT:
                    {
                        ProtoWriter.WriteInt32((int) 1402, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GEM_CUT_INVALID:
                    {
                        // The two ERR_GEM_CUT_ members take 1410 and 1411, after 1403 to 1409
                        // unused.
                        ProtoWriter.WriteInt32((int) 1410, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GEM_CUT_VALUE_LIMIT:
                    {
                        ProtoWriter.WriteInt32((int) 1411, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_GAMETIMER_ORDER_NO_GUILD:
                    {
                        // ERR_GAMETIMER_ORDER_NO_GUILD stands alone at 1450, sent as 0xAA 0x0B.
                        // Despite the GUILD in its label, it is outside every ERR_GUILD_ range.
                        ProtoWriter.WriteInt32((int) 1450, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_WING_HAS_TRANSFORM:
                    {
                        // ERR_WING_HAS_TRANSFORM is at 1471, sent as 0xBF 0x0B, far from the other
                        // ERR_WING_ members at 900 to 907.
                        ProtoWriter.WriteInt32((int) 1471, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_RANK_NO_REWARD:
                    {
                        // ERR_RANK_NO_REWARD is alone at 1500, encoded as 0xDC 0x0B, since 1500 is
                        // 11 times 128 plus 92.
                        ProtoWriter.WriteInt32((int) 1500, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ACCOUNT_NULL:
                    {
                        // ERR_ACCOUNT_NULL is alone at 1551, encoded as 0x8F 0x0C, since 1551 is
                        // 12 times 128 plus 15.
                        ProtoWriter.WriteInt32((int) 1551, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TREASURE_NUM_INVALID:
                    {
                        // The upper-case ERR_TREASURE_ members take 1561 to 1563, apart from the
                        // mixed-case ERR_TREASURE_ members at 541 and 542.
                        ProtoWriter.WriteInt32((int) 1561, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TREASURE_ID_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 1562, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_TREASURE_LEVEL_INVALID:
                    {
                        ProtoWriter.WriteInt32((int) 1563, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ARES_MARSFILE_ERROR:
                    {
                        // 1564 to 1569 are unused. The ERR_ARES_ members occupy 1570 to 1589
                        // without gaps, and 1570 is sent as 0xA2 0x0C.
                        ProtoWriter.WriteInt32((int) 1570, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ARES_MARS_BIZHONG_ERROR:
                    {
                        ProtoWriter.WriteInt32((int) 1571, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ARES_CREATE_LEVEL_ERROR:
                    {
                        ProtoWriter.WriteInt32((int) 1572, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ARES_CREATE_MILISTAGE_ERROR:
                    {
                        ProtoWriter.WriteInt32((int) 1573, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ARES_CREATE_PRESTIGE_ERROR:
                    {
                        ProtoWriter.WriteInt32((int) 1574, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ARES_CREATE_ERROR:
                    {
                        ProtoWriter.WriteInt32((int) 1575, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ARES_CLICK_PARAM_ERROR:
                    {
                        ProtoWriter.WriteInt32((int) 1576, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ARES_OPTTYPE_ERROR:
                    {
                        ProtoWriter.WriteInt32((int) 1577, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ARES_PRESTIGE_ERROR:
                    {
                        ProtoWriter.WriteInt32((int) 1578, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ARES_MATERIAL_ERROR:
                    {
                        ProtoWriter.WriteInt32((int) 1579, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ARES_COST_MATERIAL_ERROR:
                    {
                        ProtoWriter.WriteInt32((int) 1580, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ARES_LEVEL_ERROR:
                    {
                        ProtoWriter.WriteInt32((int) 1581, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ARES_STEPS_ERROR:
                    {
                        ProtoWriter.WriteInt32((int) 1582, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ARES_MAT_COMP_TID_ERROR:
                    {
                        ProtoWriter.WriteInt32((int) 1583, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_COUNT_ERROR:
                    {
                        ProtoWriter.WriteInt32((int) 1584, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ARES_GUILD_WORSHIP_OPTTYPE_ERR:
                    {
                        // ERR_ARES_GUILD_WORSHIP_OPTTYPE_ERR at 1585 keeps the ERR_ARES_ prefix
                        // and the unbroken numbering, even with GUILD in its label.
                        ProtoWriter.WriteInt32((int) 1585, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_LEVEL_ERROR:
                    {
                        ProtoWriter.WriteInt32((int) 1586, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_DIAMOND_ERR:
                    {
                        ProtoWriter.WriteInt32((int) 1587, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ARES_GUILD_ARES_ERROR:
                    {
                        // When a case is added, pick a number that no other case writes. No two
                        // cases in this switch currently share a value, so each number on the wire
                        // names a single member.
                        ProtoWriter.WriteInt32((int) 1588, b);
                        break;
                    }

                case ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_ERR:
                    {
                        // 1589 is encoded as 0xB5 0x0C. Apart from 7785 and 51003, every wire
                        // number here lies between 0 and 1589, and every value above 127 takes
                        // exactly two varint bytes except 51003.
                        ProtoWriter.WriteInt32((int) 1589, b);
                        break;
                    }

                // Any enum value not listed above cannot be given a wire number, so serialization
                // stops with an enum exception rather than writing an unknown integer. This
                // includes values cast into the enum from integers that have no named member. A
                // member newly added to the enum also ends up here until it is given a case.
                default:
                    {
                        // c is boxed to object so the helper receives the exact value that matched
                        // no case, including a number cast into the enum with no named member.
                        ProtoWriter.ThrowEnumException(b, (object)c);
                        // This break is only reached if the helper returns. C# still requires each
                        // switch section to end in a jump statement, because the compiler cannot
                        // see that the call does not return.
                        break;
                    }

            }

        }
        else
        {
        }


        // Extension fields kept on the instance are appended last, after field 1, so unknown data
        // received earlier is written back out. This call runs on both paths, whether or not the
        // error code was written.
        ProtoWriter.AppendExtensionData((IExtensible)a, b);
    }
}
