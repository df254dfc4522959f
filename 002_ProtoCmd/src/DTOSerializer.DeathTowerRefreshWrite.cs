/*
 * Serializes one RspRefreshDeathTowerClientCmd reply into protobuf bytes through a single static
 * Write method on the partial DTOSerializer model. Control runs straight down the method. A guard
 * first accepts only the exact reply type. Field 1 then carries ret, after a switch turns it into
 * its wire number. Field 2 carries left_refresh_cnt as an unsigned varint, and any extension data
 * held on the object comes last. Each of the two fields is skipped when it holds its zero value.
 * The method keeps no state between calls, and everything it produces goes into the ProtoWriter
 * the caller passes in, in the order the body writes it.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Writes one RspRefreshDeathTowerClientCmd in protobuf wire format. Field 1 holds the result
    /// code and field 2 holds the remaining refresh count. Each field is written only when it
    /// differs from its default of zero, so a successful reply with no refreshes left encodes as no
    /// bytes except any preserved extension data.
    /// </summary>
    private static void Write(ProtoCmd.RspRefreshDeathTowerClientCmd a, ProtoWriter b)
    {
        // The exact-type check rejects subclasses. This writer emits only the fields declared on
        // this type, so any extra state in a derived type would be silently lost.
        if (a.GetType() != typeof(ProtoCmd.RspRefreshDeathTowerClientCmd))
        {
            // Throws before anything reaches the writer, so a rejected object leaves the output
            // untouched.
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspRefreshDeathTowerClientCmd), a.GetType());
        }
        // The enum is read once into a local so the comparison and the switch work on the same
        // value.
        ProtoCmd.ErrorCode ret = a.ret;
        // ErrorCode_Suc is the zero value and is skipped. A reader that finds no field 1 falls
        // back to zero, so it still sees success. Omitting it saves two bytes per successful
        // reply.
        if (ret != ProtoCmd.ErrorCode.ERR_SUCCESS)
        {
            // The header must come before the value. For field 1 with the varint wire type, the
            // tag byte is (1 << 3) | 0 = 0x08, so ErrorCode_Fail encodes as 08 01.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            // Each enum member is mapped to an explicit wire number, not to its underlying
            // integer, so the bytes depend only on this table. The numbers have gaps (for example,
            // nothing maps to 39 or 82), and the cases are not in numeric order. Any reader must
            // use the same table, and changing a number here changes what existing clients decode.
            switch (ret)
            {
                // This case only matters if the enclosing zero check is removed. As written, ret
                // is never ErrorCode_Suc inside this switch.
                case ProtoCmd.ErrorCode.ERR_SUCCESS:
                    // If this line ever ran, WriteInt32 would put out the single byte 00, so the
                    // field would read 08 00. That is two bytes spent on a value the reader would
                    // also get from an absent field.
                    ProtoWriter.WriteInt32(0, b);
                    break;
                // Numbers 1 through 127 leave the top bit of their varint byte clear, so the byte
                // equals the number. Every case from here down to the one that writes 107 stays in
                // that range. For each of those codes, field 1 is exactly two bytes: the tag 08
                // and one value byte.
                case ProtoCmd.ErrorCode.ERR_UNKNOWN:
                    ProtoWriter.WriteInt32(1, b);
                    break;
                // C# rejects two case labels with the same constant, so each enum member in this
                // switch has an underlying value of its own. The language does not check the
                // numbers passed to WriteInt32. Two cases could hand out the same wire number and
                // the build would still succeed, so a new case needs its number checked against
                // the whole table by hand.
                case ProtoCmd.ErrorCode.ERR_VERIFY_FAIL:
                    ProtoWriter.WriteInt32(2, b);
                    break;
                // WriteInt32 takes its byte layout from the wire type named in the header just
                // written. Under WireType.Variant it writes a base-128 varint, low seven bits
                // first, and every byte example in this method assumes that. If the header named a
                // fixed-width or ZigZag wire type instead, each value here would come out in a
                // different form, so the header and these calls must change together.
                case ProtoCmd.ErrorCode.ERR_CHECKNAME_INVALID:
                    ProtoWriter.WriteInt32(3, b);
                    break;
                // Each section ends in break because C# does not let control fall from one
                // non-empty case into the next. That rule means exactly one WriteInt32 call runs
                // per code. Field 1 therefore never gets two values behind one header, and an edit
                // that drops a break fails to compile rather than emitting extra bytes.
                case ProtoCmd.ErrorCode.ERR_CREATECHAR_DB:
                    ProtoWriter.WriteInt32(4, b);
                    break;
                // Each case writes a literal, so changing the number in one case changes only that
                // code's bytes. No other case is computed from it. Inserting a new case between
                // two existing ones shifts nothing either, because position in the switch plays no
                // part in the output.
                case ProtoCmd.ErrorCode.ERR_APPPLCHECK_CONN:
                    ProtoWriter.WriteInt32(5, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_APPPLCHECK_INVALID:
                    ProtoWriter.WriteInt32(6, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_APPPLINVOICE_INVALID:
                    ProtoWriter.WriteInt32(7, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_APPPLINVOICE_DEALING:
                    ProtoWriter.WriteInt32(8, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_CHANGENAME_CD:
                    ProtoWriter.WriteInt32(9, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_APPNOT_SUPPORT:
                    ProtoWriter.WriteInt32(10, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SERVER_OPEN_INTERNAL:
                    ProtoWriter.WriteInt32(11, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GAME_VERSION:
                    ProtoWriter.WriteInt32(12, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GAME_PASSWD:
                    ProtoWriter.WriteInt32(13, b);
                    break;
                // Worked trace with both fields present: with left_refresh_cnt at 2, a reply
                // carrying this code is 08 0E 10 02. Here 14 is 0x0E, and field 2 follows because
                // the method writes it after the switch.
                case ProtoCmd.ErrorCode.ERR_MUTI_LOGIN:
                    ProtoWriter.WriteInt32(14, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MUTI_NAME:
                    ProtoWriter.WriteInt32(15, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_NOGAMESERVER:
                    ProtoWriter.WriteInt32(16, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_NOFINDSERVER:
                    ProtoWriter.WriteInt32(17, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ACCESSNOSTART:
                    ProtoWriter.WriteInt32(18, b);
                    break;
                // Worked trace for ERR_USERMAX. Since ret is not ERR_SUCCESS, the header byte 08
                // is written. This case then writes 19 as the single byte 13. With
                // left_refresh_cnt at 0 the second field is skipped, so the known fields of the
                // whole reply are just 08 13.
                case ProtoCmd.ErrorCode.ERR_USERMAX:
                    ProtoWriter.WriteInt32(19, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_CDKEY_INVALID:
                    ProtoWriter.WriteInt32(20, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_CDKEY_USED:
                    ProtoWriter.WriteInt32(21, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ACCESS_NOT_EXISTS:
                    ProtoWriter.WriteInt32(22, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ACCESS_HAS_LOGIN:
                    ProtoWriter.WriteInt32(23, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ACCESS_TIME_OUT:
                    ProtoWriter.WriteInt32(24, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_NAME_TOOLONG:
                    ProtoWriter.WriteInt32(25, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ORDER_INVALID:
                    ProtoWriter.WriteInt32(26, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_DB_ERROR:
                    ProtoWriter.WriteInt32(27, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_CHANGENAME_NOCARD:
                    ProtoWriter.WriteInt32(28, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_CHANGENAME_EXISTED:
                    ProtoWriter.WriteInt32(29, b);
                    break;
                // With left_refresh_cnt at 5, a reply carrying ERR_COMM_GOLDNOTENOUGH comes out as
                // 08 1E 10 05. The value 30 is 0x1E, and 5 fits one byte after the field 2 tag 10.
                case ProtoCmd.ErrorCode.ERR_COMM_GOLDNOTENOUGH:
                    ProtoWriter.WriteInt32(30, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_COMM_DIAMONDNOTENOUGH:
                    ProtoWriter.WriteInt32(31, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_COMM_TABLE:
                    ProtoWriter.WriteInt32(32, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_COMM_ITEMNOTENOUGH:
                    ProtoWriter.WriteInt32(33, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_COMM_PLAYER_INVALID:
                    ProtoWriter.WriteInt32(34, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_COMM_PROTO_PRASE:
                    ProtoWriter.WriteInt32(35, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_COMM_PVP_SCORE_NOT_ENOUGH:
                    ProtoWriter.WriteInt32(36, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_COMM_NUM_ERR:
                    ProtoWriter.WriteInt32(37, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_COMM_WISH_SCORE_NOT_ENOUGH:
                    ProtoWriter.WriteInt32(38, b);
                    break;
                // Numbering resumes at 40 and runs without a hole up to 81. All of those values
                // are below 128, so every code in this block still costs two bytes for field 1;
                // this case is 08 28.
                case ProtoCmd.ErrorCode.ERR_ITEM_ADVANCElEVELLIMIT:
                    ProtoWriter.WriteInt32(40, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_NOAGATE:
                    ProtoWriter.WriteInt32(41, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_LOCK_ERR:
                    ProtoWriter.WriteInt32(42, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_IS_NOT_AGATE:
                    ProtoWriter.WriteInt32(43, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_STONELEVELLIMIT:
                    ProtoWriter.WriteInt32(44, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_REPLACESAMESTONE:
                    ProtoWriter.WriteInt32(45, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_REPLACESAMERUNE:
                    ProtoWriter.WriteInt32(46, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_SAMERUNETYPE:
                    ProtoWriter.WriteInt32(47, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_HOLENORUNE:
                    ProtoWriter.WriteInt32(48, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_NOPART:
                    ProtoWriter.WriteInt32(49, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_FAIL:
                    ProtoWriter.WriteInt32(50, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_NOTEXIST:
                    ProtoWriter.WriteInt32(51, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_NOTINPACK:
                    ProtoWriter.WriteInt32(52, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_NOTEQUIP:
                    ProtoWriter.WriteInt32(53, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_NOTENOUGH:
                    ProtoWriter.WriteInt32(54, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_NOTREACHLEVEL:
                    ProtoWriter.WriteInt32(55, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_ISLOCKED:
                    ProtoWriter.WriteInt32(56, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_MATERIALNOTENOUGH:
                    ProtoWriter.WriteInt32(57, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_INEQUIPPACK:
                    ProtoWriter.WriteInt32(58, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_PACKFULL:
                    ProtoWriter.WriteInt32(59, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_CANOTADVANCE:
                    ProtoWriter.WriteInt32(60, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_QUALITYLIMIT:
                    ProtoWriter.WriteInt32(61, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_USE_ERRSTATE:
                    ProtoWriter.WriteInt32(62, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_NOTSTONE:
                    ProtoWriter.WriteInt32(63, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_HOLEDISENABLE:
                    ProtoWriter.WriteInt32(64, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_HOLENOSTONE:
                    ProtoWriter.WriteInt32(65, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_HOLEHASSTONE:
                    ProtoWriter.WriteInt32(66, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_HOLEIDERR:
                    ProtoWriter.WriteInt32(67, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_STONETYPEERR:
                    ProtoWriter.WriteInt32(68, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_HOLENOTMAKED:
                    ProtoWriter.WriteInt32(69, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_USE_NOTAR:
                    ProtoWriter.WriteInt32(70, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_USE_TOOFAR:
                    ProtoWriter.WriteInt32(71, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_STRENGTHENLIMIT:
                    ProtoWriter.WriteInt32(72, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_NOTWING:
                    ProtoWriter.WriteInt32(73, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_EQUIPROLEERR:
                    ProtoWriter.WriteInt32(74, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_SAMESTONETYPE:
                    ProtoWriter.WriteInt32(75, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_CANNOTFUSE:
                    ProtoWriter.WriteInt32(76, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_MONEYLIMIT:
                    ProtoWriter.WriteInt32(77, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_MONEYNOTENOUGH:
                    ProtoWriter.WriteInt32(78, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_ERRCONFIGDATA:
                    ProtoWriter.WriteInt32(79, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_NOFASHION:
                    ProtoWriter.WriteInt32(80, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_CANOTMERGE:
                    ProtoWriter.WriteInt32(81, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_FASHIONCANOTDEC:
                    ProtoWriter.WriteInt32(83, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_WINGADVANCEFAIL:
                    ProtoWriter.WriteInt32(84, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_PACKFULLSENDMAIL:
                    ProtoWriter.WriteInt32(85, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_NOTWEAPON:
                    ProtoWriter.WriteInt32(86, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_WEAPON_NO_SPIRIT_STONE:
                    ProtoWriter.WriteInt32(87, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_OrderLimit:
                    ProtoWriter.WriteInt32(88, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_Lock:
                    ProtoWriter.WriteInt32(89, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ITEM_REFORM_ATTR_MAX:
                    ProtoWriter.WriteInt32(90, b);
                    break;
                // 91 closes the first block of single-byte numbers. No case in the table writes 92
                // through 99, and the next number used is 100.
                case ProtoCmd.ErrorCode.ERR_EQUIPREFORM_LEVEL_ERR:
                    ProtoWriter.WriteInt32(91, b);
                    break;
                // 100 is 0x64, so this code appears on the wire as 08 64. As a single varint byte
                // it carries no continuation bit.
                case ProtoCmd.ErrorCode.ERR_SCIENCE_LEVELNOTREACHPLAYER:
                    ProtoWriter.WriteInt32(100, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SCIENCE_LEVELNOTREACHARC:
                    ProtoWriter.WriteInt32(101, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SCIENCE_TIMECOOL:
                    ProtoWriter.WriteInt32(102, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SCIENCE_GOLDNOTENOUGH:
                    ProtoWriter.WriteInt32(103, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SCIENCE_CRYSTALNOTENOUGH:
                    ProtoWriter.WriteInt32(104, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_PRATICE_DOINGPRATICE:
                    ProtoWriter.WriteInt32(105, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_PRATICE_REPEAT:
                    ProtoWriter.WriteInt32(106, b);
                    break;
                // 107 is 0x6B. It is the largest wire number in the table that still fits one
                // varint byte, so 08 6B is the last two-byte field 1. No case writes 108 through
                // 129.
                case ProtoCmd.ErrorCode.ERR_ARENA_FIGHT_COOLTIME:
                    ProtoWriter.WriteInt32(107, b);
                    break;
                // From 128 upward a varint needs two bytes. 130 encodes as 82 01, so the whole
                // field is 08 82 01.
                case ProtoCmd.ErrorCode.ERR_MAZE_GET:
                    ProtoWriter.WriteInt32(130, b);
                    break;
                // Every value from 128 up to 16383 is built the same way. The first byte is (n mod
                // 128) + 128, which carries the continuation bit, and the second byte is n / 128.
                // For 131 that gives 3 + 128 = 0x83, then 1, so this code is written as 83 01 and
                // field 1 as 08 83 01.
                case ProtoCmd.ErrorCode.ERR_MAZE_NOTMONEY:
                    ProtoWriter.WriteInt32(131, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MAZE_OVERMAXLAYER:
                    ProtoWriter.WriteInt32(132, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MAZE_NOTTIMES:
                    ProtoWriter.WriteInt32(133, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MAZE_NOTRESUR:
                    ProtoWriter.WriteInt32(134, b);
                    break;
                // 135 ends this group, and no case writes 136 through 149. Gaps like this cost
                // nothing on the wire, because only the chosen number is sent, never its place in
                // the table.
                case ProtoCmd.ErrorCode.ERR_MAZE_OVERCURLAYER:
                    ProtoWriter.WriteInt32(135, b);
                    break;
                // Worked encoding: 150 is 10010110 in binary. The low seven bits, 0010110 (0x16),
                // go first with the continuation bit set, giving 0x96. The remaining high bit
                // gives 0x01, so field 1 is 08 96 01.
                case ProtoCmd.ErrorCode.ERR_MAIL_UNKNOWN:
                    ProtoWriter.WriteInt32(150, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MAIL_MAILNOTEXIST:
                    ProtoWriter.WriteInt32(151, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MAIL_TARGETNOTEXIST:
                    ProtoWriter.WriteInt32(152, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MAIL_NOCONTENT:
                    ProtoWriter.WriteInt32(153, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MAIL_CONTENTTOOLONG:
                    ProtoWriter.WriteInt32(154, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MAIL_TARGETBOXFULL:
                    ProtoWriter.WriteInt32(155, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MAIL_NOATTACHMENT:
                    ProtoWriter.WriteInt32(156, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MAIL_NOITEMEXIST:
                    ProtoWriter.WriteInt32(157, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MAIL_NOMONEYTOGET:
                    ProtoWriter.WriteInt32(158, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MAIL_PACKISFULL:
                    ProtoWriter.WriteInt32(159, b);
                    break;
                // The table jumps from 159 to 167, so no case writes 160 through 166. This group
                // then continues through 178 and 180, with one more hole in between.
                case ProtoCmd.ErrorCode.ERR_MAIL_PAYTIMETYPEWRONG:
                    ProtoWriter.WriteInt32(167, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MAIL_ITEMIDREPEAT:
                    ProtoWriter.WriteInt32(168, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MAIL_MONEYNOTENOUGH:
                    ProtoWriter.WriteInt32(169, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MAIL_ITEMNOTEXIST:
                    ProtoWriter.WriteInt32(170, b);
                    break;
                // 171 is unused here, since 170 is followed directly by 172. 172 is 128 + 44, and
                // 44 is 0x2C, so the bytes are AC 01.
                case ProtoCmd.ErrorCode.ERR_MAIL_ITEMCANNOTTRADE:
                    ProtoWriter.WriteInt32(172, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MAIL_PAYITEMNOPRICE:
                    ProtoWriter.WriteInt32(173, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MAIL_NOTALLOWKICK:
                    ProtoWriter.WriteInt32(174, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MAIL_NOTARGET:
                    ProtoWriter.WriteInt32(175, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MAIL_HASATTACHMENT:
                    ProtoWriter.WriteInt32(176, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MAIL_ISPROCESSING:
                    ProtoWriter.WriteInt32(177, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MAIL_CANNOTSENDTOSELF:
                    ProtoWriter.WriteInt32(178, b);
                    break;
                // 179 is unused, and after 180 the next number is 185, so 181 through 184 are
                // unused as well. After 185 the table jumps again to 190.
                case ProtoCmd.ErrorCode.ERR_MAIL_TYPEWRONG:
                    ProtoWriter.WriteInt32(180, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_COMPFURM_ALEADYLEARN:
                    ProtoWriter.WriteInt32(185, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_CFGERR:
                    ProtoWriter.WriteInt32(190, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_ALREADYLEARN:
                    ProtoWriter.WriteInt32(191, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOENOUGHPOINT:
                    ProtoWriter.WriteInt32(192, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNPRESKILL:
                    ProtoWriter.WriteInt32(193, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNLASTLV:
                    ProtoWriter.WriteInt32(194, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_DEFAULTSKILL:
                    ProtoWriter.WriteInt32(195, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKEXP:
                    ProtoWriter.WriteInt32(196, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKMONEY:
                    ProtoWriter.WriteInt32(197, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKITEM:
                    ProtoWriter.WriteInt32(198, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_ROLELV:
                    ProtoWriter.WriteInt32(199, b);
                    break;
                // 200 minus 128 is 72 (0x48). With the continuation bit, that first byte becomes
                // 0xC8, and 200 / 128 is 1. This code is therefore written as C8 01, and the field
                // as 08 C8 01.
                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_ROLETYPE:
                    ProtoWriter.WriteInt32(200, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNSKILL:
                    ProtoWriter.WriteInt32(201, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_ALREADYDOUBLESKILL:
                    ProtoWriter.WriteInt32(202, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTDOUBLESKILL:
                    ProtoWriter.WriteInt32(203, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_GENFAULT:
                    ProtoWriter.WriteInt32(204, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOLEARNTIME:
                    ProtoWriter.WriteInt32(205, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTENOUGHCHROMOSOME:
                    ProtoWriter.WriteInt32(206, b);
                    break;
                // No case writes 207 through 210. 211 encodes as D3 01, because 211 - 128 = 83,
                // which is 0x53, and 0x80 is added for the continuation bit.
                case ProtoCmd.ErrorCode.ERR_CHAT_UNKNOW:
                    ProtoWriter.WriteInt32(211, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_CHAT_TIMEINTERLIMIT:
                    ProtoWriter.WriteInt32(212, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_CHAT_CONTENTTOOLONG:
                    ProtoWriter.WriteInt32(213, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_CHAT_TARGETOFFLINE:
                    ProtoWriter.WriteInt32(214, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_CHAT_CANNOTSENDTOSELF:
                    ProtoWriter.WriteInt32(215, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_CHAT_BLACKLISTSELF:
                    ProtoWriter.WriteInt32(216, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_CHAT_BLACKLISTTARGET:
                    ProtoWriter.WriteInt32(217, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_CHAT_LEVTOOLOW:
                    ProtoWriter.WriteInt32(218, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_CHAT_MONEYNOTENOUGH:
                    ProtoWriter.WriteInt32(219, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_CHAT_LACKITEM:
                    ProtoWriter.WriteInt32(220, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_CHAT_NOTTEAM:
                    ProtoWriter.WriteInt32(221, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_CHAT_NOTARMY:
                    ProtoWriter.WriteInt32(222, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_CHAT_TARGETNOTEXIST:
                    ProtoWriter.WriteInt32(223, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_CHAT_NOTSOCIATY:
                    ProtoWriter.WriteInt32(224, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_CHAT_DISABLECHAT:
                    ProtoWriter.WriteInt32(225, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_CHAT_FREECOUNTLIMIT:
                    ProtoWriter.WriteInt32(226, b);
                    break;
                // The chat block stops at 226 and this block starts at 240. Of the numbers in
                // between, only 239 is used, by a case placed lower in this switch. 240 is 128 +
                // 112, written as F0 01.
                case ProtoCmd.ErrorCode.ERR_CREATE_SINGLEFB:
                    ProtoWriter.WriteInt32(240, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_NOFIND_SINGLEFB:
                    ProtoWriter.WriteInt32(241, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_BATTLEINIT_SINGLEFB:
                    ProtoWriter.WriteInt32(242, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_BOSSNOTKILL_SINGLEFB:
                    ProtoWriter.WriteInt32(243, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_LOADMAPFAILTRUE_FB:
                    ProtoWriter.WriteInt32(244, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MONSTERTEAMNOFIND_FB:
                    ProtoWriter.WriteInt32(245, b);
                    break;
                // This code sits out of numeric order: 239 comes after 245. Wire numbers are
                // matched by case label, not by position, so reordering the cases does not change
                // the output.
                case ProtoCmd.ErrorCode.ERR_RELIVE_NUM_INVALID:
                    // 239 - 128 = 111 (0x6F), so the value bytes are EF 01 and field 1 is 08 EF
                    // 01. The bytes do not depend on the case's position in the switch.
                    ProtoWriter.WriteInt32(239, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TEAM_CREATEROOM:
                    ProtoWriter.WriteInt32(246, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TEAM_PASSWORD:
                    ProtoWriter.WriteInt32(247, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TEAM_PLAYERLEVEL:
                    ProtoWriter.WriteInt32(248, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TEAM_FINDROOM:
                    ProtoWriter.WriteInt32(249, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TEAM_PLAYERBATTLE:
                    ProtoWriter.WriteInt32(250, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TEAM_PLAYERINROOM:
                    ProtoWriter.WriteInt32(251, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TEAM_ZHENFA:
                    ProtoWriter.WriteInt32(252, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TEAM_NOTFBNUM:
                    ProtoWriter.WriteInt32(253, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTPLAN:
                    ProtoWriter.WriteInt32(254, b);
                    break;
                // 255 is the largest number whose second varint byte is 01. Its low seven bits are
                // 127, which with the continuation bit gives FF, and 255 / 128 is 1, so this code
                // is sent as 08 FF 01.
                case ProtoCmd.ErrorCode.ERR_TEAM_NOTLEADER:
                    ProtoWriter.WriteInt32(255, b);
                    break;
                // 256 is exactly 2 × 128, so the first byte holds only the continuation bit, 0x80,
                // and the second is 0x02, giving 08 80 02 in all. Crossing 255 does not make the
                // varint any longer; only the second byte changes.
                case ProtoCmd.ErrorCode.ERR_TEAM_FBEXIST:
                    ProtoWriter.WriteInt32(256, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TEAM_NOTFINFISHPREFB:
                    ProtoWriter.WriteInt32(257, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TEAM_NOTKICKPLAYER:
                    ProtoWriter.WriteInt32(258, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TEAM_ROOMPLAYERFULL:
                    ProtoWriter.WriteInt32(259, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TEAM_ZHENFAPOSHAVEPLAYER:
                    ProtoWriter.WriteInt32(260, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTLINE:
                    ProtoWriter.WriteInt32(261, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TEAM_LEATERNOTSETOUT:
                    ProtoWriter.WriteInt32(262, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTSETOUT:
                    ProtoWriter.WriteInt32(263, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SCENE_TYPE_INVALID:
                    ProtoWriter.WriteInt32(264, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_INTO_SCENE_INVALID:
                    ProtoWriter.WriteInt32(265, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TEAM_LEADER_LEAVE:
                    ProtoWriter.WriteInt32(266, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TEAM_MATCH_FAIL:
                    ProtoWriter.WriteInt32(267, b);
                    break;
                // No case writes 268 through 279, and this group starts here at 280. 280 is 2 ×
                // 128 + 24, and 24 is 0x18, so the bytes are 98 02.
                case ProtoCmd.ErrorCode.ERR_STAGEDROP_NOTMONEY:
                    ProtoWriter.WriteInt32(280, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_STAGEDROP_NOTITEM:
                    ProtoWriter.WriteInt32(281, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_STAGEDROP_ITEMEXIST:
                    ProtoWriter.WriteInt32(282, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_STAGEDROP_FINISH:
                    ProtoWriter.WriteInt32(283, b);
                    break;
                // 300 splits into 2 × 128 + 44. The 44 (0x2C) goes first with the continuation bit
                // as 0xAC, then the 2, so field 1 reads 08 AC 02.
                case ProtoCmd.ErrorCode.ERR_TASK_FINISH:
                    ProtoWriter.WriteInt32(300, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TASK_FAIL:
                    ProtoWriter.WriteInt32(301, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TASK_PLAYERSTATEERR:
                    ProtoWriter.WriteInt32(302, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TASK_PACKAGEFULL:
                    ProtoWriter.WriteInt32(303, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TASK_SELECTREVARD:
                    ProtoWriter.WriteInt32(304, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TASK_MAILREWARDITEM:
                    ProtoWriter.WriteInt32(305, b);
                    break;
                // 306 through 339 are unused. 340 is 2 × 128 + 84, and 84 is 0x54, so the value
                // bytes are D4 02.
                case ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTSPRITE:
                    ProtoWriter.WriteInt32(340, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTPEOPLE:
                    ProtoWriter.WriteInt32(341, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTMONEY:
                    ProtoWriter.WriteInt32(342, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTSOLDIER:
                    ProtoWriter.WriteInt32(343, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SOLDIERS_OVERPLAYERSOLDIERSBAL:
                    ProtoWriter.WriteInt32(344, b);
                    break;
                // 345 through 360 are unused. 361 is 2 × 128 + 105, and 105 is 0x69, giving E9 02.
                // The same low bits with a second byte of 0A appear again further down, for 1385.
                case ProtoCmd.ErrorCode.ERR_BATTLE_UNKNOW:
                    ProtoWriter.WriteInt32(361, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_BATTLE_COOLTIME:
                    ProtoWriter.WriteInt32(362, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_BATTLE_SKILLNOEXIST:
                    ProtoWriter.WriteInt32(363, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_BATTLE_ANGRYNOTENOUGH:
                    ProtoWriter.WriteInt32(364, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_BATTLE_SKILLLOCK:
                    ProtoWriter.WriteInt32(365, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_BATTLE_SKILLRANGETARGET:
                    ProtoWriter.WriteInt32(366, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_BATTLE_INIT:
                    ProtoWriter.WriteInt32(367, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_BATTLE_BATTLEPOS:
                    ProtoWriter.WriteInt32(368, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_BATTLE_OBJNOTEXIST:
                    ProtoWriter.WriteInt32(369, b);
                    break;
                // Nothing writes 370 through 419. 420 is 3 × 128 + 36, so the bytes are A4 03 and
                // field 1 is 08 A4 03.
                case ProtoCmd.ErrorCode.ERR_BATTLEAWARD_NOT:
                    ProtoWriter.WriteInt32(420, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_BATTLEAWARD_LOCAL:
                    ProtoWriter.WriteInt32(421, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_BATTLEAWARD_PARAM:
                    ProtoWriter.WriteInt32(422, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_BATTLEAWARD_GAINITEM:
                    ProtoWriter.WriteInt32(423, b);
                    break;
                // 424 through 439 are unused. 440 is 3 × 128 + 56 (0x38), encoded as B8 03.
                case ProtoCmd.ErrorCode.ERR_MALL_NOTREACHLAYER:
                    ProtoWriter.WriteInt32(440, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_MallTypeError:
                    ProtoWriter.WriteInt32(441, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_NOTGold:
                    ProtoWriter.WriteInt32(442, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_NOTNum:
                    ProtoWriter.WriteInt32(443, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_NOTDisplay:
                    ProtoWriter.WriteInt32(444, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_NOTVIPLevel:
                    ProtoWriter.WriteInt32(445, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_NOTItem:
                    ProtoWriter.WriteInt32(446, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_NumErr:
                    ProtoWriter.WriteInt32(447, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_BuyNumLimit:
                    ProtoWriter.WriteInt32(448, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_NoBuyNum:
                    ProtoWriter.WriteInt32(449, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_NoMoney:
                    ProtoWriter.WriteInt32(450, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_NoDiamond:
                    ProtoWriter.WriteInt32(451, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_NoRuneClip:
                    ProtoWriter.WriteInt32(452, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_RefreshNumLimit:
                    ProtoWriter.WriteInt32(453, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_NoCredits:
                    ProtoWriter.WriteInt32(454, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_NoFreeRefresh:
                    ProtoWriter.WriteInt32(455, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_IsInsure:
                    ProtoWriter.WriteInt32(456, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_NoBusiness:
                    ProtoWriter.WriteInt32(457, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_RobTimeLimit:
                    ProtoWriter.WriteInt32(458, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_RobbedTimesLimit:
                    ProtoWriter.WriteInt32(459, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_RobbingLimit:
                    ProtoWriter.WriteInt32(460, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_HasBusiness:
                    ProtoWriter.WriteInt32(461, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_BusinessTimesLimit:
                    ProtoWriter.WriteInt32(462, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_BusinessIsFinish:
                    ProtoWriter.WriteInt32(463, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_BusinessIsEnd:
                    ProtoWriter.WriteInt32(464, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_BusinessIsDoing:
                    ProtoWriter.WriteInt32(465, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_CanotRobMyself:
                    ProtoWriter.WriteInt32(466, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_NoRobTimes:
                    ProtoWriter.WriteInt32(467, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_CanotRefreshMall:
                    ProtoWriter.WriteInt32(468, b);
                    break;
                // Labels with two different prefixes interleave here, yet the numbers keep rising
                // by one from 440 through 476 with no gap. The number comes from each case alone,
                // so a label's prefix says nothing about where its number falls.
                case ProtoCmd.ErrorCode.ERR_AUGURY_NoAuguryCount:
                    ProtoWriter.WriteInt32(469, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_AUGURY_NofreeChange:
                    ProtoWriter.WriteInt32(470, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_AUGURY_NoReward:
                    ProtoWriter.WriteInt32(471, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_AUGURY_HasReward:
                    ProtoWriter.WriteInt32(472, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_RobCDLimit:
                    ProtoWriter.WriteInt32(473, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_CanRob:
                    ProtoWriter.WriteInt32(474, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_AUGURY_ChangeFateLimit:
                    ProtoWriter.WriteInt32(475, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MALL_HaveFashion:
                    ProtoWriter.WriteInt32(476, b);
                    break;
                // No case writes 477 through 499. 500 is 3 × 128 + 116, and 116 is 0x74, so the
                // value bytes are F4 03.
                case ProtoCmd.ErrorCode.ERR_GUILD_NameTooLong:
                    ProtoWriter.WriteInt32(500, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_InvalidString:
                    ProtoWriter.WriteInt32(501, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_GuildExist:
                    ProtoWriter.WriteInt32(502, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_GuildNotExist:
                    ProtoWriter.WriteInt32(503, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_GuildMemberFull:
                    ProtoWriter.WriteInt32(504, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_GuildMoneyNotEnough:
                    ProtoWriter.WriteInt32(505, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_GuildLvTooLow:
                    ProtoWriter.WriteInt32(506, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_GuildLvFull:
                    ProtoWriter.WriteInt32(507, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyHasGuild:
                    ProtoWriter.WriteInt32(508, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyApplied:
                    ProtoWriter.WriteInt32(509, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyMember:
                    ProtoWriter.WriteInt32(510, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerLvNotReach:
                    ProtoWriter.WriteInt32(511, b);
                    break;
                // 512 is 4 × 128 with no remainder, so it is written as 80 04, and field 1 is 08
                // 80 04.
                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerLeaveTimeLimit:
                    ProtoWriter.WriteInt32(512, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerMoneyNotEnough:
                    ProtoWriter.WriteInt32(513, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotGuildMember:
                    ProtoWriter.WriteInt32(514, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontHaveRight:
                    ProtoWriter.WriteInt32(515, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontOnline:
                    ProtoWriter.WriteInt32(516, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontApply:
                    ProtoWriter.WriteInt32(517, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontBeInvite:
                    ProtoWriter.WriteInt32(518, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotFind:
                    ProtoWriter.WriteInt32(519, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotInGuild:
                    ProtoWriter.WriteInt32(520, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_LeaderCantQuit:
                    ProtoWriter.WriteInt32(521, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_CantKickOfficer:
                    ProtoWriter.WriteInt32(522, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_CantKickYourself:
                    ProtoWriter.WriteInt32(523, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_GuildExpNotEnough:
                    ProtoWriter.WriteInt32(524, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_GuildPositionFull:
                    ProtoWriter.WriteInt32(525, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_SkillLvFull:
                    ProtoWriter.WriteInt32(526, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_PlayerSkillLvFull:
                    ProtoWriter.WriteInt32(527, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_Mine_NoCnt:
                    ProtoWriter.WriteInt32(528, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_Mine_NoFreeCnt:
                    ProtoWriter.WriteInt32(529, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_Mine_MaxEarnTimes:
                    ProtoWriter.WriteInt32(530, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_ContributionNotEnough:
                    ProtoWriter.WriteInt32(531, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_ShopNotSellItem:
                    ProtoWriter.WriteInt32(532, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_ShopLvTooLow:
                    ProtoWriter.WriteInt32(533, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_NotCooling:
                    ProtoWriter.WriteInt32(534, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_PromotPostionLow:
                    ProtoWriter.WriteInt32(535, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_BlessCountLimit:
                    ProtoWriter.WriteInt32(536, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_PackageFull:
                    ProtoWriter.WriteInt32(537, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_BlessNoReward:
                    ProtoWriter.WriteInt32(538, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_ApplyMuch:
                    ProtoWriter.WriteInt32(539, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_TreasureCountLimit:
                    ProtoWriter.WriteInt32(540, b);
                    break;
                // Labels with a different prefix sit inside the run from 500 to 554 without
                // breaking it. Each number in that run is written by exactly one case in this part
                // of the table.
                case ProtoCmd.ErrorCode.ERR_TREASURE_NoTreasure:
                    ProtoWriter.WriteInt32(541, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TREASURE_IsNotTreasure:
                    ProtoWriter.WriteInt32(542, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_SIGNUP_TIME:
                    ProtoWriter.WriteInt32(543, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_SIGNUP_MUTI:
                    ProtoWriter.WriteInt32(544, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_RECORD:
                    ProtoWriter.WriteInt32(545, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_MATCH:
                    ProtoWriter.WriteInt32(546, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_NoBlessReward:
                    ProtoWriter.WriteInt32(547, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_VipLevelLimit:
                    ProtoWriter.WriteInt32(548, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_MATCH_FAIL:
                    ProtoWriter.WriteInt32(549, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_Unknown_MineIdx:
                    ProtoWriter.WriteInt32(550, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_MineStatusWrong:
                    ProtoWriter.WriteInt32(551, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_MineNoneGain:
                    ProtoWriter.WriteInt32(552, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_MineGainFail:
                    ProtoWriter.WriteInt32(553, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_NoMineFB:
                    ProtoWriter.WriteInt32(554, b);
                    break;
                // 555 through 559 are unused, and this group runs from 560 to 568. 560 is 4 × 128
                // + 48, so its bytes are B0 04.
                case ProtoCmd.ErrorCode.ERR_WERWOLF_PlayerLevelNotEnough:
                    ProtoWriter.WriteInt32(560, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WERWOLF_WerwolfLevelLimit:
                    ProtoWriter.WriteInt32(561, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WERWOLF_ERRCONFIGDATA:
                    ProtoWriter.WriteInt32(562, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WERWOLF_MaterialError:
                    ProtoWriter.WriteInt32(563, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WERWOLF_FAIL:
                    ProtoWriter.WriteInt32(564, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WERWOLF_NoMaterial:
                    ProtoWriter.WriteInt32(565, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WERWOLF_NoMoney:
                    ProtoWriter.WriteInt32(566, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WERWOLF_AlreadyTransfer:
                    ProtoWriter.WriteInt32(567, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WERWOLF_ForceTransfer:
                    ProtoWriter.WriteInt32(568, b);
                    break;
                // 569 through 599 are unused. 600 is 4 × 128 + 88, and 88 is 0x58, so the bytes
                // are D8 04.
                case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerNotExist:
                    ProtoWriter.WriteInt32(600, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_FRIEND_CanNotAddMeFriend:
                    ProtoWriter.WriteInt32(601, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsInFriendList:
                    ProtoWriter.WriteInt32(602, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_FRIEND_MyFriendLimit:
                    ProtoWriter.WriteInt32(603, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerFriendLimit:
                    ProtoWriter.WriteInt32(604, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_FRIEND_WaitForAnswer:
                    ProtoWriter.WriteInt32(605, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerOffline:
                    ProtoWriter.WriteInt32(606, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotFriend:
                    ProtoWriter.WriteInt32(607, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsInBlacklist:
                    ProtoWriter.WriteInt32(608, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotInBlacklist:
                    ProtoWriter.WriteInt32(609, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsMyGuaidian:
                    ProtoWriter.WriteInt32(610, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_FRIEND_SameGuaidianType:
                    ProtoWriter.WriteInt32(611, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_FRIEND_NewsNotExist:
                    ProtoWriter.WriteInt32(612, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_FRIEND_GuaidianTypeNone:
                    ProtoWriter.WriteInt32(613, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_FRIEND_NewsIsPraised:
                    ProtoWriter.WriteInt32(614, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotMyGuaidian:
                    ProtoWriter.WriteInt32(615, b);
                    break;
                // After 615 the next case writes 618, and 617 is written by no case in this
                // switch. 618 is 4 × 128 + 106, encoded as EA 04.
                case ProtoCmd.ErrorCode.ERR_FRIEND_IsNotSocialProp:
                    ProtoWriter.WriteInt32(618, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_FRIEND_InviteLimit:
                    ProtoWriter.WriteInt32(619, b);
                    break;
                // 616 appears after 619. Each case is independent, so the order of the cases does
                // not affect the output.
                case ProtoCmd.ErrorCode.ERR_FRIEND_SearchSuccess:
                    // 616 is 4 × 128 + 104, and 104 is 0x68, so this code is written as E8 04, and
                    // field 1 as 08 E8 04.
                    ProtoWriter.WriteInt32(616, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPRITE_NoSprite:
                    ProtoWriter.WriteInt32(620, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPRITE_NoItemToFeed:
                    ProtoWriter.WriteInt32(621, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPRITE_NotFeedType:
                    ProtoWriter.WriteInt32(622, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPRITE_MaxIntell:
                    ProtoWriter.WriteInt32(623, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPRITE_LevelLimit:
                    ProtoWriter.WriteInt32(624, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPRITE_SpriteIsFight:
                    ProtoWriter.WriteInt32(625, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPRITE_NickNameIsNULL:
                    ProtoWriter.WriteInt32(626, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPRITE_PromoteFault:
                    ProtoWriter.WriteInt32(627, b);
                    break;
                // 628 and 629 are unused, and this group takes 630 through 639. 630 is 4 × 128 +
                // 118, written as F6 04.
                case ProtoCmd.ErrorCode.ERR_PET_NoPet:
                    ProtoWriter.WriteInt32(630, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_PET_CanotSoulDomesAll:
                    ProtoWriter.WriteInt32(631, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_PET_PetLevelLimit:
                    ProtoWriter.WriteInt32(632, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_PET_CfgErr:
                    ProtoWriter.WriteInt32(633, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_PET_NoPetSoul:
                    ProtoWriter.WriteInt32(634, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_PET_SoulActiveFail:
                    ProtoWriter.WriteInt32(635, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_PET_Mining:
                    ProtoWriter.WriteInt32(636, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_PET_Fighting:
                    ProtoWriter.WriteInt32(637, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_PET_NoMining:
                    ProtoWriter.WriteInt32(638, b);
                    break;
                // 639 is 4 × 128 + 127, so the low group is full and encodes as FF. The bytes are
                // FF 04, the last value whose second byte is 04.
                case ProtoCmd.ErrorCode.ERR_PET_IS_ACTIVE:
                    ProtoWriter.WriteInt32(639, b);
                    break;
                // 640 is 5 × 128 exactly, so the bytes roll over to 80 05, just as 256 and 512
                // rolled over above.
                case ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_NoAchievement:
                    ProtoWriter.WriteInt32(640, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_Finish:
                    ProtoWriter.WriteInt32(641, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_NotActive:
                    ProtoWriter.WriteInt32(642, b);
                    break;
                // 643 through 649 are unused. This group takes 650 through 659, and after another
                // gap the next group starts at 670.
                case ProtoCmd.ErrorCode.ERR_MARKET_itemNotExist:
                    ProtoWriter.WriteInt32(650, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MARKET_itemBind:
                    ProtoWriter.WriteInt32(651, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MARKET_itemLocked:
                    ProtoWriter.WriteInt32(652, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MARKET_AuctionGoodsNumLimit:
                    ProtoWriter.WriteInt32(653, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MARKET_AuctionGoodsFail:
                    ProtoWriter.WriteInt32(654, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MARKET_MoneyNotEnough:
                    ProtoWriter.WriteInt32(655, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MARKET_PriceIsChanged:
                    ProtoWriter.WriteInt32(656, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MARKET_SellerIsMyself:
                    ProtoWriter.WriteInt32(657, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MARKET_LastBidderIsMyself:
                    ProtoWriter.WriteInt32(658, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MARKET_SellTypeErr:
                    ProtoWriter.WriteInt32(659, b);
                    break;
                // 660 through 669 are unused. 670 is 5 × 128 + 30, and 30 is 0x1E, so the bytes
                // are 9E 05.
                case ProtoCmd.ErrorCode.ERR_REPUTATION_TypeErr:
                    ProtoWriter.WriteInt32(670, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_REPUTATION_ReputationNotEnough:
                    ProtoWriter.WriteInt32(671, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_REPUTATION_ExchangeItemErr:
                    ProtoWriter.WriteInt32(672, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_REPUTATION_ExchangeItemNumErr:
                    ProtoWriter.WriteInt32(673, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_REPUTATION_ConfigFileErr:
                    ProtoWriter.WriteInt32(674, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_REPUTATION_AddItemErr:
                    ProtoWriter.WriteInt32(675, b);
                    break;
                // 676 through 679 are unused, and only 680 and 681 sit in this group before the
                // next jump to 690. 680 is 5 × 128 + 40, written as A8 05.
                case ProtoCmd.ErrorCode.ERR_TITLE_TitleNotExist:
                    ProtoWriter.WriteInt32(680, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TITLE_TitleNotGain:
                    ProtoWriter.WriteInt32(681, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GIFT_NoGift:
                    ProtoWriter.WriteInt32(690, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GIFT_GiftHasTaken:
                    ProtoWriter.WriteInt32(691, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GIFT_NotActive:
                    ProtoWriter.WriteInt32(692, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GIFT_PackageNoSpace:
                    ProtoWriter.WriteInt32(693, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GIFT_KeyErr:
                    ProtoWriter.WriteInt32(694, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GIFT_KeyTimeLimit:
                    ProtoWriter.WriteInt32(695, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GIFT_KeyNotActive:
                    ProtoWriter.WriteInt32(696, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GIFT_KeyHasTaken:
                    ProtoWriter.WriteInt32(697, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GIFT_YouHasTakenMediaGift:
                    ProtoWriter.WriteInt32(698, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GIFT_ShareFaile:
                    ProtoWriter.WriteInt32(699, b);
                    break;
                // 700 is 5 × 128 + 60, and 60 is 0x3C, so this code goes out as BC 05 and the
                // field as 08 BC 05.
                case ProtoCmd.ErrorCode.ERR_SIGN_IN_SignInAlready:
                    ProtoWriter.WriteInt32(700, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SIGN_IN_NoGold:
                    ProtoWriter.WriteInt32(701, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SIGN_IN_CardTypeErr:
                    ProtoWriter.WriteInt32(702, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SIGN_IN_NoSignIn:
                    ProtoWriter.WriteInt32(703, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SIGN_IN_CardNumNotEnough:
                    ProtoWriter.WriteInt32(704, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuTypeErr:
                    ProtoWriter.WriteInt32(705, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuGiftNotActive:
                    ProtoWriter.WriteInt32(706, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuGiftHasTaken:
                    ProtoWriter.WriteInt32(707, b);
                    break;
                // No case writes 708 through 729, and this group runs from 730 to 747. 747 is 5 ×
                // 128 + 107, the last in the group, written as EB 05.
                case ProtoCmd.ErrorCode.ERR_RUNE_SorceressIndexErr:
                    ProtoWriter.WriteInt32(730, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_RUNE_PrayPackageLimit:
                    ProtoWriter.WriteInt32(731, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_RUNE_ConfigFileErr:
                    ProtoWriter.WriteInt32(732, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_RUNE_NoMoney:
                    ProtoWriter.WriteInt32(733, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_RUNE_NoRune:
                    ProtoWriter.WriteInt32(734, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_RUNE_RunePackageLimit:
                    ProtoWriter.WriteInt32(735, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_RUNE_NoMaterial:
                    ProtoWriter.WriteInt32(736, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_RUNE_CanotDevourSelf:
                    ProtoWriter.WriteInt32(737, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_RUNE_SorceressNotActivate:
                    ProtoWriter.WriteInt32(738, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_RUNE_SorceressIsActivate:
                    ProtoWriter.WriteInt32(739, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_RUNE_NotHaveContractItem:
                    ProtoWriter.WriteInt32(740, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_RUNE_SorceressIsEnable:
                    ProtoWriter.WriteInt32(741, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_RUNE_SorceressCanotEnable:
                    ProtoWriter.WriteInt32(742, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_RUNE_NoDiamond:
                    ProtoWriter.WriteInt32(743, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_RUNE_NoIntell:
                    ProtoWriter.WriteInt32(744, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_RUNE_RuneLevelLimit:
                    ProtoWriter.WriteInt32(745, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_RUNE_HoleIDErr:
                    ProtoWriter.WriteInt32(746, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_RUNE_HoleNotEnable:
                    ProtoWriter.WriteInt32(747, b);
                    break;
                // 748 through 759 are unused. 760 is 5 × 128 + 120, and 120 is 0x78, so this code
                // is written as F8 05.
                case ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoStone:
                    ProtoWriter.WriteInt32(760, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_LevelLimit:
                    ProtoWriter.WriteInt32(761, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoMaterial:
                    ProtoWriter.WriteInt32(762, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_MaterialErr:
                    ProtoWriter.WriteInt32(763, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoReform:
                    ProtoWriter.WriteInt32(764, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoSpace:
                    ProtoWriter.WriteInt32(765, b);
                    break;
                // 766 through 799 are unused. 800 is 6 × 128 + 32, encoded as A0 06.
                case ProtoCmd.ErrorCode.ERR_ENTERFB_LEVEL_INVALID:
                    ProtoWriter.WriteInt32(800, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ENTERFB_POWER_INVALID:
                    ProtoWriter.WriteInt32(801, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ENTERFB_UNLOCK_INVALID:
                    ProtoWriter.WriteInt32(802, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ENTERFB_NUM_INVALID:
                    ProtoWriter.WriteInt32(803, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ENTERFB_TIME_INVALID:
                    ProtoWriter.WriteInt32(804, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ENTERFB_ID_INVALID:
                    ProtoWriter.WriteInt32(805, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ENTERFB_START_INVALID:
                    ProtoWriter.WriteInt32(806, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ENTERFB_NOT_TRIGGERED:
                    ProtoWriter.WriteInt32(807, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ENTERFB_CD_INVALID:
                    ProtoWriter.WriteInt32(808, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ENTERFB_QUEST_INVALID:
                    ProtoWriter.WriteInt32(809, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_AI_PLAYER_INVALID:
                    ProtoWriter.WriteInt32(810, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_AI_FIGHTING_INVALID:
                    ProtoWriter.WriteInt32(811, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_AI_READY_NUM_INVALID:
                    ProtoWriter.WriteInt32(812, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_AI_PVAI_FIGHT_CD:
                    ProtoWriter.WriteInt32(813, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_INVITER_INVALID:
                    ProtoWriter.WriteInt32(814, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_INVITER_IN_ROOM:
                    ProtoWriter.WriteInt32(815, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_INVITEE_IN_ROOM:
                    ProtoWriter.WriteInt32(816, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_RECOVERSKILLLEARNTIME_NOTCDSTATUS:
                    ProtoWriter.WriteInt32(820, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_RECOVERSKILLLEARNTIME_DIAMONDNOTENOUGH:
                    ProtoWriter.WriteInt32(821, b);
                    break;
                // 821 is followed by 830 and then 835, so 822 through 829 and 831 through 834 are
                // unused. 830 is 6 × 128 + 62, written as BE 06.
                case ProtoCmd.ErrorCode.ERR_COMPASS_NOITEMS:
                    ProtoWriter.WriteInt32(830, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TREASURECHEST_INVALIDCHEST:
                    ProtoWriter.WriteInt32(835, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TREASURECHEST_NOFREECNT:
                    ProtoWriter.WriteInt32(836, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TREASURECHEST_CDSTATUS:
                    ProtoWriter.WriteInt32(837, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TREASURECHEST_VIPLEVELTOOLOW:
                    ProtoWriter.WriteInt32(838, b);
                    break;
                // 839 is unused, and this group takes 840 through 847. 845 is 6 × 128 + 77,
                // written as CD 06, the same low byte that 1101 uses further down.
                case ProtoCmd.ErrorCode.ERR_VIP_BUY_POWER_LIMIT:
                    ProtoWriter.WriteInt32(840, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_VIP_BUY_LEVEL_LIMIT:
                    ProtoWriter.WriteInt32(841, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_VIP_CONSUME_CLEAR_CD:
                    ProtoWriter.WriteInt32(842, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_VIP_PHYSICAL_MAX_LIMIT:
                    ProtoWriter.WriteInt32(843, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_VIP_PRAY_LEVEL_LIMIT:
                    ProtoWriter.WriteInt32(844, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_VIP_BUY_TYPE_INVALID:
                    ProtoWriter.WriteInt32(845, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_VIP_LEVEL_LIMIT:
                    ProtoWriter.WriteInt32(846, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_VIP_BUY_MAX:
                    ProtoWriter.WriteInt32(847, b);
                    break;
                // 848 through 859 are unused. With the case for 865 placed just below, 860 through
                // 865 are all taken, each by one case.
                case ProtoCmd.ErrorCode.ERR_WIPE_ITEM_NOT_ENOUGH:
                    ProtoWriter.WriteInt32(860, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WIPE_TYPE_INVALID:
                    ProtoWriter.WriteInt32(861, b);
                    break;
                // 865 is listed before 862. Only the label-to-number pairing matters here.
                case ProtoCmd.ErrorCode.ERR_DEATHTOWER_NOREFRESHTIMES:
                    // 865 is 6 × 128 + 97, and 97 is 0x61, so the value bytes are E1 06. With
                    // left_refresh_cnt at 0, a reply with this code is just 08 E1 06 plus any
                    // extension data.
                    ProtoWriter.WriteInt32(865, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_FB_HAS_CREATED:
                    ProtoWriter.WriteInt32(862, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_FB_CREATE_ROOM_FAIL:
                    ProtoWriter.WriteInt32(863, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_FB_JOIN_ROOM_FAIL:
                    ProtoWriter.WriteInt32(864, b);
                    break;
                // 866 through 879 are unused, and after 883 the next number is 900. 880 is 6 × 128
                // + 112, written as F0 06.
                case ProtoCmd.ErrorCode.ERR_PVP_CREATE_REPEAT:
                    ProtoWriter.WriteInt32(880, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_PVP_JOIN_REPEAT:
                    ProtoWriter.WriteInt32(881, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_PVP_CAN_NOT_FIND:
                    ProtoWriter.WriteInt32(882, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_PVP_CREATE_FAIL:
                    ProtoWriter.WriteInt32(883, b);
                    break;
                // 900 is 7 × 128 + 4, so the first byte is 0x84 and the second 0x07, and field 1
                // is 08 84 07.
                case ProtoCmd.ErrorCode.ERR_WING_TYPE_INVALID:
                    ProtoWriter.WriteInt32(900, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WING_SWAP_INVALID:
                    ProtoWriter.WriteInt32(901, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WING_LOCK_INVALID:
                    ProtoWriter.WriteInt32(902, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WING_UNLOCK_MAXID_INVALID:
                    ProtoWriter.WriteInt32(903, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WING_UNLOCK_PLAYER_INVALID:
                    ProtoWriter.WriteInt32(904, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WING_UNLOCK_LEVEL_INVALID:
                    ProtoWriter.WriteInt32(905, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WING_STRENGHTHEN_INVALID:
                    ProtoWriter.WriteInt32(906, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WING_STRENGHTHEN_FREE_NUM:
                    ProtoWriter.WriteInt32(907, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPREAD_INVALID:
                    ProtoWriter.WriteInt32(910, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPREAD_NOTOPEN:
                    ProtoWriter.WriteInt32(911, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPREAD_CHIP_NOTENOUGH:
                    ProtoWriter.WriteInt32(912, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPREAD_CARD_INVALID:
                    ProtoWriter.WriteInt32(913, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPREAD_CARD_CALLED:
                    ProtoWriter.WriteInt32(914, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPREAD_CARD_UNCALLED:
                    ProtoWriter.WriteInt32(915, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPREAD_CARD_LOADED:
                    ProtoWriter.WriteInt32(916, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPREAD_CARD_UNLOADED:
                    ProtoWriter.WriteInt32(917, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPREAD_CARD_NOTMATCH:
                    ProtoWriter.WriteInt32(918, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPREAD_CARD_QUALITY_FULL:
                    ProtoWriter.WriteInt32(919, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPREAD_CARD_LOCK_INVALID:
                    ProtoWriter.WriteInt32(920, b);
                    break;
                // 921 is not written by any case, because 920 is followed directly by 922. 922 is
                // 7 × 128 + 26, written as 9A 07.
                case ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_LOADED:
                    ProtoWriter.WriteInt32(922, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_INVALID:
                    ProtoWriter.WriteInt32(923, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_SLOT_INVALID:
                    ProtoWriter.WriteInt32(924, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_FIGHTING:
                    ProtoWriter.WriteInt32(925, b);
                    break;
                // 51003 is listed among the 900s. Values from 16384 up to 2097151 take three
                // varint bytes, so this field is four bytes long: 08, then three bytes for the
                // value.
                case ProtoCmd.ErrorCode.ERR_PSYCHIC_CHALLENG_MAX_COUNT:
                    // 51003 is 398 × 128 + 59, and 398 is 3 × 128 + 14. The groups 59, 14 and 3
                    // become BB, 8E and 03, so field 1 reads 08 BB 8E 03. That is the longest
                    // field 1 this table can produce.
                    ProtoWriter.WriteInt32(51003, b);
                    break;
                // 926 through 929 are unused. 930 is 7 × 128 + 34, and 34 is 0x22, so the bytes
                // are A2 07.
                case ProtoCmd.ErrorCode.ERR_TRANSFORM_TRANSFORMED:
                    ProtoWriter.WriteInt32(930, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TRANSFORM_MOON_NOTFULL:
                    ProtoWriter.WriteInt32(931, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TRANSFORM_NOTFIGHTING:
                    ProtoWriter.WriteInt32(932, b);
                    break;
                // These labels share a prefix with the group in the 500s and with the group from
                // 1031. Each one is still its own enum member with its own case, and its number
                // comes only from that case.
                case ProtoCmd.ErrorCode.ERR_GUILD_INVALID:
                    ProtoWriter.WriteInt32(940, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_SEAT_INVALID:
                    ProtoWriter.WriteInt32(941, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_PLAYER:
                    ProtoWriter.WriteInt32(942, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_STATE_INVALID:
                    ProtoWriter.WriteInt32(943, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_TIME_INVALID:
                    ProtoWriter.WriteInt32(944, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_GLOBAL_NUM_INVALID:
                    ProtoWriter.WriteInt32(945, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_GLOBAL_GEN_MINE_CD:
                    ProtoWriter.WriteInt32(946, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_WAR_TIME_INVALID:
                    ProtoWriter.WriteInt32(947, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_DEFEND:
                    ProtoWriter.WriteInt32(948, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_JOIN:
                    ProtoWriter.WriteInt32(949, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_ATTACK:
                    ProtoWriter.WriteInt32(950, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_HAS_NOT_START:
                    ProtoWriter.WriteInt32(951, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_ATTACK_CD:
                    ProtoWriter.WriteInt32(952, b);
                    break;
                // 953 through 959 are unused. 960 is 7 × 128 + 64, and 64 is 0x40, so with the
                // continuation bit the bytes are C0 07.
                case ProtoCmd.ErrorCode.ERR_MRANK_LEVEL_FULL:
                    ProtoWriter.WriteInt32(960, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MRANK_LEVEL_NOT_FULL:
                    ProtoWriter.WriteInt32(961, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MRANK_PRESTIGE_NOT_ENOUGH:
                    ProtoWriter.WriteInt32(962, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MRANK_STAGE_FULL:
                    ProtoWriter.WriteInt32(963, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MRANK_PLAYER_LEVEL_TOOLOW:
                    ProtoWriter.WriteInt32(964, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MRANK_FB_NOT_PASS:
                    ProtoWriter.WriteInt32(965, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MRANK_CONTRIB_NOT_ENOUGH:
                    ProtoWriter.WriteInt32(966, b);
                    break;
                // 967 through 979 are unused, as are 984 through 989 and 992 through 999 around
                // the next two groups. 980 is 7 × 128 + 84, written as D4 07.
                case ProtoCmd.ErrorCode.ERR_ACTIVITY_NOT_EXISTS:
                    ProtoWriter.WriteInt32(980, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ACTIVITY_NOT_ACTIVE:
                    ProtoWriter.WriteInt32(981, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ACTIVITY_TAKEN:
                    ProtoWriter.WriteInt32(982, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ACTIVITY_IS_END:
                    ProtoWriter.WriteInt32(983, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_REWARD_NOT_EXISTS:
                    ProtoWriter.WriteInt32(990, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_REWARD_TAKEN:
                    ProtoWriter.WriteInt32(991, b);
                    break;
                // 1000 is 7 × 128 + 104, and 104 is 0x68, so this code goes out as E8 07 and field
                // 1 as 08 E8 07.
                case ProtoCmd.ErrorCode.ERR_LOTTERY_NO_TICKET:
                    ProtoWriter.WriteInt32(1000, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_LOTTERY_NO_REWARD:
                    ProtoWriter.WriteInt32(1001, b);
                    break;
                // 1002 through 1010 are unused. 1011 is 7 × 128 + 115, written as F3 07.
                case ProtoCmd.ErrorCode.ERR_INVITE_GIFT_IS_INVITED:
                    ProtoWriter.WriteInt32(1011, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_INVITE_GIFT_CODE_ERR:
                    ProtoWriter.WriteInt32(1012, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_INVITE_GIFT_CANOT_INVITE_YOURSELF:
                    ProtoWriter.WriteInt32(1013, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_INVITE_GIFT_LEVEL_LIMIT:
                    ProtoWriter.WriteInt32(1014, b);
                    break;
                // 1015 through 1019 are unused, and from 1020 to 1050 every number is taken. 1020
                // is 7 × 128 + 124, written as FC 07.
                case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_CREATE:
                    ProtoWriter.WriteInt32(1020, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_JOIN:
                    ProtoWriter.WriteInt32(1021, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_LEAVE:
                    ProtoWriter.WriteInt32(1022, b);
                    break;
                // 1023 is 7 × 128 + 127, so both 7-bit groups are full: FF 07. It is the last
                // value whose second byte is 07.
                case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_FIND:
                    ProtoWriter.WriteInt32(1023, b);
                    break;
                // 1024 is 8 × 128, so the bytes roll over to 80 08.
                case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_ALL_READY:
                    ProtoWriter.WriteInt32(1024, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_CANT_NOT_ENTER:
                    ProtoWriter.WriteInt32(1025, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_PASSWORD_INVALID:
                    ProtoWriter.WriteInt32(1026, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_FIGHT_INVALID:
                    ProtoWriter.WriteInt32(1027, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_ROLE_INVALID:
                    ProtoWriter.WriteInt32(1028, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_REQ_PASSWD:
                    ProtoWriter.WriteInt32(1029, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_PPVE_ROOM_REQ_FIGHT:
                    ProtoWriter.WriteInt32(1030, b);
                    break;
                // The labels from here through 1050 share a prefix with the guild group in the
                // 500s. Their numbers are set only by these cases, so the two groups never affect
                // each other's bytes.
                case ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_EXISTS:
                    ProtoWriter.WriteInt32(1031, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_NOT_EXIST:
                    ProtoWriter.WriteInt32(1032, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_NUM:
                    ProtoWriter.WriteInt32(1033, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_NAME_EXISTS:
                    ProtoWriter.WriteInt32(1034, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_NAME_INVALID:
                    ProtoWriter.WriteInt32(1035, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_PLAYER_HAS_GUILD:
                    ProtoWriter.WriteInt32(1036, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_GUILD_NOT_EXISTS:
                    ProtoWriter.WriteInt32(1037, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_POWER_NOT_ENOUGH:
                    ProtoWriter.WriteInt32(1038, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_APPLY_NOT_EXIST:
                    ProtoWriter.WriteInt32(1039, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_LEADER_LEAVE_INVALID:
                    ProtoWriter.WriteInt32(1040, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_POSITION_FULL:
                    ProtoWriter.WriteInt32(1041, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_KICK_POSITION:
                    ProtoWriter.WriteInt32(1042, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_LEADER:
                    ProtoWriter.WriteInt32(1043, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_CREATE_MONEY:
                    ProtoWriter.WriteInt32(1044, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_GUILD:
                    ProtoWriter.WriteInt32(1045, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_PROTECTED_CD:
                    ProtoWriter.WriteInt32(1046, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_MONEY:
                    ProtoWriter.WriteInt32(1047, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_DIAMOND:
                    ProtoWriter.WriteInt32(1048, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_RATIO:
                    ProtoWriter.WriteInt32(1049, b);
                    break;
                // 1050 is 8 × 128 + 26 (0x1A), encoded as 9A 08. The next case writes 7785 and the
                // one after it 1101, so 1051 through 1100 are unused.
                case ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_POSITION:
                    ProtoWriter.WriteInt32(1050, b);
                    break;
                // 7785 sits among the 1000s and takes two varint bytes, like every value from 128
                // to 16383.
                case ProtoCmd.ErrorCode.ERR_GUEST_LOGIN:
                    // 7785 is 60 × 128 + 105. 105 is 0x69, which becomes E9 with the continuation
                    // bit, and 60 is 0x3C, so field 1 reads 08 E9 3C.
                    ProtoWriter.WriteInt32(7785, b);
                    break;
                // 1101 is 8 × 128 + 77, and 77 is 0x4D, so the bytes are CD 08.
                case ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_NOT_EXISTS:
                    ProtoWriter.WriteInt32(1101, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_NOT_OWNER:
                    ProtoWriter.WriteInt32(1102, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_OWN_NUM:
                    ProtoWriter.WriteInt32(1103, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_HAS_ATTACK:
                    ProtoWriter.WriteInt32(1104, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_COOLTIME:
                    ProtoWriter.WriteInt32(1105, b);
                    break;
                // 1106 through 1200 are unused. 1201 is 9 × 128 + 49, encoded as B1 09.
                case ProtoCmd.ErrorCode.ERR_GUILD_WAR_RANK_INVALID:
                    ProtoWriter.WriteInt32(1201, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_START:
                    ProtoWriter.WriteInt32(1202, b);
                    break;
                // 1203 and 1204 are unused, and after 1205 the next number is 1301. 1205 is 9 ×
                // 128 + 53, written as B5 09.
                case ProtoCmd.ErrorCode.ERR_GUILD_WAR_MEMBER_NOT_MATCH:
                    ProtoWriter.WriteInt32(1205, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_CHAT_PVP_INVITEE_VALID:
                    ProtoWriter.WriteInt32(1301, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_CHAT_PVP_IN_TEAM:
                    ProtoWriter.WriteInt32(1302, b);
                    break;
                // 1303 through 1320 are unused, and 1322 through 1330 are unused after this single
                // case. 1321 is 10 × 128 + 41, written as A9 0A.
                case ProtoCmd.ErrorCode.ERR_TIME_LIMITED_GIFT_NOT_EXISTS:
                    ProtoWriter.WriteInt32(1321, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NO_FREE_REFRESH:
                    ProtoWriter.WriteInt32(1331, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_DOING:
                    ProtoWriter.WriteInt32(1332, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NOT_EXISTS:
                    ProtoWriter.WriteInt32(1333, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_FINISH:
                    ProtoWriter.WriteInt32(1334, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NOT_FINISH:
                    ProtoWriter.WriteInt32(1335, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_CANNOT_ACCEPT:
                    ProtoWriter.WriteInt32(1336, b);
                    break;
                // 1337 is 10 × 128 + 57, and 57 is 0x39, so this code is written as B9 0A.
                case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_CD:
                    ProtoWriter.WriteInt32(1337, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NUM_LIMIT:
                    ProtoWriter.WriteInt32(1338, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NO_LUCK_LEAF:
                    ProtoWriter.WriteInt32(1339, b);
                    break;
                // 1340 is unused, since 1339 is followed by 1341. 1341 is 10 × 128 + 61, written
                // as BD 0A.
                case ProtoCmd.ErrorCode.ERR_WORLDBOSS_RANK_REWARD:
                    ProtoWriter.WriteInt32(1341, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WORLDBOSS_LUCK_REWARD:
                    ProtoWriter.WriteInt32(1342, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WORLDBOSS_RANK_REWARD_MUTI:
                    ProtoWriter.WriteInt32(1343, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WORLDBOSS_LUCK_REWARD_MUTI:
                    ProtoWriter.WriteInt32(1344, b);
                    break;
                // 1345 through 1349 are unused. 1350 is 10 × 128 + 70, and 70 is 0x46, so the
                // bytes are C6 0A.
                case ProtoCmd.ErrorCode.ERR_RED_PACKET_NOT_EXISTS:
                    ProtoWriter.WriteInt32(1350, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_RED_PACKET_NUM_LIMIT:
                    ProtoWriter.WriteInt32(1351, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_RED_PACKET_NO_RED_PACKET:
                    ProtoWriter.WriteInt32(1352, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_RED_PACKET_GRABBED:
                    ProtoWriter.WriteInt32(1353, b);
                    break;
                // 1354 through 1359 are unused. 1360 is 10 × 128 + 80, written as D0 0A.
                case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_NOT_EXISTS:
                    ProtoWriter.WriteInt32(1360, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_IS_ACTIVE:
                    ProtoWriter.WriteInt32(1361, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_CAN_NOT_ACTIVE:
                    ProtoWriter.WriteInt32(1362, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_PRE_PET_ORDER_LIMIT:
                    ProtoWriter.WriteInt32(1363, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_LEVEL_LIMIT:
                    ProtoWriter.WriteInt32(1364, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_ORDER_LIMIT:
                    ProtoWriter.WriteInt32(1365, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_ORDER_MAX:
                    ProtoWriter.WriteInt32(1366, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_NEED_LEVEL:
                    ProtoWriter.WriteInt32(1367, b);
                    break;
                // 1368 and 1369 are unused, and this group runs from 1370 to 1378. 1375 is 10 ×
                // 128 + 95, written as DF 0A.
                case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STAGENOTSAME:
                    ProtoWriter.WriteInt32(1370, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STAGEFULL:
                    ProtoWriter.WriteInt32(1371, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_POSINVALID:
                    ProtoWriter.WriteInt32(1372, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_TYPEINVALID:
                    ProtoWriter.WriteInt32(1373, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_TYPENOTSAME:
                    ProtoWriter.WriteInt32(1374, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_ADVANCEFAILED:
                    ProtoWriter.WriteInt32(1375, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STRENGTHENFULL:
                    ProtoWriter.WriteInt32(1376, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_ADVANCEMATERIALNOTENOUGH:
                    ProtoWriter.WriteInt32(1377, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_COMPOSEMATERIALNOTENOUGH:
                    ProtoWriter.WriteInt32(1378, b);
                    break;
                // 1379 is unused. 1380 is 10 × 128 + 100, and 100 is 0x64, so the bytes are E4 0A.
                case ProtoCmd.ErrorCode.ERR_MERCENARY_NOT_EXISTS:
                    ProtoWriter.WriteInt32(1380, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MERCENARY_STEPUP_ITEM:
                    ProtoWriter.WriteInt32(1381, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MERCENARY_BIND_ITEM:
                    ProtoWriter.WriteInt32(1382, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MERCENARY_BING_LEVEL:
                    ProtoWriter.WriteInt32(1383, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_ITEM:
                    ProtoWriter.WriteInt32(1384, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_FAIL:
                    ProtoWriter.WriteInt32(1385, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MERCENARY_ADD_OFFLINE_EXP:
                    ProtoWriter.WriteInt32(1386, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_LEVEL:
                    ProtoWriter.WriteInt32(1387, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MERCENARY_SAME_TYPE_HAVE:
                    ProtoWriter.WriteInt32(1388, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MERCENARY_CREATE_FAIL:
                    ProtoWriter.WriteInt32(1389, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MERCENARY_MAX_LEVEL:
                    ProtoWriter.WriteInt32(1390, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MERCENARY_MAX_STEP:
                    ProtoWriter.WriteInt32(1391, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MERCENARY_ITEM_NOT_FOUND:
                    ProtoWriter.WriteInt32(1392, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MERCENARY_ITEM_NOT_ENOUGH:
                    ProtoWriter.WriteInt32(1393, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_MERCENARY_BATTLE_LEV:
                    ProtoWriter.WriteInt32(1394, b);
                    break;
                // 1395 through 1399 are unused. 1400 is 10 × 128 + 120, encoded as F8 0A.
                case ProtoCmd.ErrorCode.ERR_FLOWER_NOT_FREE:
                    ProtoWriter.WriteInt32(1400, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_FLOWER_NO_FREE_COUNT:
                    ProtoWriter.WriteInt32(1401, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_FLOWER_NO_GIVE_NUM_LIMIT:
                    ProtoWriter.WriteInt32(1402, b);
                    break;
                // 1403 through 1409 are unused. 1408 would be 11 × 128 exactly, but no case uses
                // it. 1410 is 11 × 128 + 2, written as 82 0B.
                case ProtoCmd.ErrorCode.ERR_GEM_CUT_INVALID:
                    ProtoWriter.WriteInt32(1410, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_GEM_CUT_VALUE_LIMIT:
                    ProtoWriter.WriteInt32(1411, b);
                    break;
                // 1412 through 1449 are unused, and 1451 through 1470 are unused after this case.
                // 1450 is 11 × 128 + 42, written as AA 0B.
                case ProtoCmd.ErrorCode.ERR_GAMETIMER_ORDER_NO_GUILD:
                    ProtoWriter.WriteInt32(1450, b);
                    break;
                // 1471 is 11 × 128 + 63, and 63 is 0x3F, so the bytes are BF 0B. After it, 1472
                // through 1499 are unused.
                case ProtoCmd.ErrorCode.ERR_WING_HAS_TRANSFORM:
                    ProtoWriter.WriteInt32(1471, b);
                    break;
                // 1500 is 11 × 128 + 92, and 92 is 0x5C, giving DC 0B. 1501 through 1550 are
                // unused.
                case ProtoCmd.ErrorCode.ERR_RANK_NO_REWARD:
                    ProtoWriter.WriteInt32(1500, b);
                    break;
                // From here the numbers grow in larger steps: 1500, then 1551, then 1561 to 1563,
                // then 1570 to 1589. 1551 is 12 × 128 + 15, written as 8F 0C.
                case ProtoCmd.ErrorCode.ERR_ACCOUNT_NULL:
                    ProtoWriter.WriteInt32(1551, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TREASURE_NUM_INVALID:
                    ProtoWriter.WriteInt32(1561, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TREASURE_ID_INVALID:
                    ProtoWriter.WriteInt32(1562, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_TREASURE_LEVEL_INVALID:
                    ProtoWriter.WriteInt32(1563, b);
                    break;
                // 1564 through 1569 are unused, and 1570 through 1589 form the last unbroken run.
                // 1570 is 12 × 128 + 34, written as A2 0C.
                case ProtoCmd.ErrorCode.ERR_ARES_MARSFILE_ERROR:
                    ProtoWriter.WriteInt32(1570, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ARES_MARS_BIZHONG_ERROR:
                    ProtoWriter.WriteInt32(1571, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ARES_CREATE_LEVEL_ERROR:
                    ProtoWriter.WriteInt32(1572, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ARES_CREATE_MILISTAGE_ERROR:
                    ProtoWriter.WriteInt32(1573, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ARES_CREATE_PRESTIGE_ERROR:
                    ProtoWriter.WriteInt32(1574, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ARES_CREATE_ERROR:
                    ProtoWriter.WriteInt32(1575, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ARES_CLICK_PARAM_ERROR:
                    ProtoWriter.WriteInt32(1576, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ARES_OPTTYPE_ERROR:
                    ProtoWriter.WriteInt32(1577, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ARES_PRESTIGE_ERROR:
                    ProtoWriter.WriteInt32(1578, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ARES_MATERIAL_ERROR:
                    ProtoWriter.WriteInt32(1579, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ARES_COST_MATERIAL_ERROR:
                    ProtoWriter.WriteInt32(1580, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ARES_LEVEL_ERROR:
                    ProtoWriter.WriteInt32(1581, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ARES_STEPS_ERROR:
                    ProtoWriter.WriteInt32(1582, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ARES_MAT_COMP_TID_ERROR:
                    ProtoWriter.WriteInt32(1583, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_COUNT_ERROR:
                    ProtoWriter.WriteInt32(1584, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ARES_GUILD_WORSHIP_OPTTYPE_ERR:
                    ProtoWriter.WriteInt32(1585, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_LEVEL_ERROR:
                    ProtoWriter.WriteInt32(1586, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_DIAMOND_ERR:
                    ProtoWriter.WriteInt32(1587, b);
                    break;
                case ProtoCmd.ErrorCode.ERR_ARES_GUILD_ARES_ERROR:
                    ProtoWriter.WriteInt32(1588, b);
                    break;
                // 1589 is the largest number below 16384 in the table: 12 × 128 + 53, written as
                // B5 0C. Counting the 51003 case, field 1 is at most four bytes and field 2 at
                // most six, a tag plus five value bytes. The known fields of one reply therefore
                // never exceed ten bytes.
                case ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_ERR:
                    ProtoWriter.WriteInt32(1589, b);
                    break;
                // Any value without a case label, such as an integer cast to the enum, lands here.
                // The field 1 header has already been written at this point, so the output ends
                // with a tag and no value. The caller must discard the output instead of sending
                // it.
                default:
                    // ret goes along with the writer so the thrown error can refer to the value
                    // that had no case.
                    ProtoWriter.ThrowEnumException(b, ret);
                    // The compiler does not know that the call above never returns, so the C# rule
                    // against falling through still requires this break.
                    break;
            }
        }
        // The count is unsigned, so it can never be negative. That lets it use a plain varint
        // without ZigZag encoding.
        uint left_refresh_cnt = a.left_refresh_cnt;
        // Zero is omitted for the same reason as success: the reader defaults an absent field 2 to
        // 0.
        if (left_refresh_cnt != 0)
        {
            // The tag byte is (2 << 3) | 0 = 0x10. Field 2 follows field 1, which keeps the fields
            // in ascending number order.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            // Three refreshes left encodes as 10 03. The largest value, 4294967295, takes five
            // varint bytes.
            ProtoWriter.WriteUInt32(left_refresh_cnt, b);
        }
        // Unknown fields kept from an earlier read of this object are written back after the known
        // fields. This lets a message pass through this code without losing fields this writer
        // does not recognise.
        ProtoWriter.AppendExtensionData(a, b);
    }
}
