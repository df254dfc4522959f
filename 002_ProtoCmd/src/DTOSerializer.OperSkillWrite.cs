/*
 * Serializes one OperSkillClientCmd into a protocol-buffer stream through protobuf-net's
 * ProtoWriter, as one part of the partial DTOSerializer TypeModel. The Write method first insists
 * on the exact runtime type. It then emits field 1 for type and field 2 for ret, each as a varint
 * field header followed by a varint value, and last appends any extension data the instance
 * carries. Each enum goes through an explicit switch, so the number on the wire is fixed per
 * member and is not taken from the enum's underlying value. An outer switch decides whether a
 * field appears at all, and an inner switch picks the number. A value that matches neither the
 * skip case nor a mapped case is handed to ThrowEnumException after its field header has already
 * gone to the writer.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// A TypeModel that writes protocol-buffer messages by hand for each known type. The methods check
/// the exact runtime type and map each enum value to a fixed wire number.
/// </summary>
public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Writes one OperSkillClientCmd as protocol-buffer fields: field 1 holds type, field 2 holds
    /// ret, and any extension data follows. A field whose value is the default is left out
    /// entirely, so a reader that finds it missing must take the default. For type the default is
    /// CLIENT (wire 1); for ret it is Success (wire 0).
    /// </summary>
    private static void Write(global::ProtoCmd.OperSkillClientCmd instance, ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass could carry fields this method does not
        // write, so it is rejected rather than silently cut down to the base fields.
        if (instance.GetType() != typeof(global::ProtoCmd.OperSkillClientCmd))
        {
            // The expected type is passed first and the actual runtime type second. A null
            // instance does not reach this call, because instance.GetType() in the condition above
            // already throws a NullReferenceException for null, before anything is written.
            ThrowUnexpectedSubtype(typeof(global::ProtoCmd.OperSkillClientCmd), instance.GetType());
        }

        // CLIENT is the default for type and is never put on the wire. Every other value goes
        // through the default branch, which writes a header and then the mapped number. A message
        // whose type is CLIENT therefore carries no field 1 at all.
        switch (instance.type)
        {
            // DoubleSkill is the only value with its own outer case, and that case ends without
            // writing. Every other value of type lands in this default branch. A message whose
            // type is DoubleSkill therefore has no field 1 in the output at all.
            default:
                // The field header has to come before its value. For field 1 with the varint wire
                // type, the header is the single byte (1 << 3) | 0 = 0x08. SERVER then adds the
                // byte 0x02, so that field takes two bytes.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // The inner switch reads instance.type a second time to pick the number that
                // follows the header. The header is already in the writer at this point, so a
                // value has to come next. A header left with no varint after it would make the
                // next bytes be parsed as its value.
                switch (instance.type)
                {
                    case global::ProtoCmd.OperSkillClientCmd.Type.DoubleSkill:
                        ProtoWriter.WriteInt32(1, writer);
                        break;

                    // The number written here is the wire contract with the peer. It is set
                    // explicitly and does not depend on where the member sits in the enum.
                    // Changing it breaks decoding on the other side even if the enum name stays
                    // the same.
                    case global::ProtoCmd.OperSkillClientCmd.Type.SwitchSkill:
                        // SwitchSkill is sent as 2. With the header written above, the whole field
                        // is the two bytes 0x08 0x02, since every number from 1 to 127 fits in one
                        // varint byte.
                        ProtoWriter.WriteInt32(2, writer);
                        break;

                    // Any type value that is not a named member throws here, for example a cast
                    // from an arbitrary int. Nothing is written for the value in that case.
                    default:
                        // ThrowEnumException is protobuf-net's way of rejecting an enum value that
                        // has no wire mapping, and it receives the offending value. By the time it
                        // is called, the 0x08 header for field 1 has already been passed to the
                        // writer, so the output so far ends with a header that has no value after
                        // it.
                        ProtoWriter.ThrowEnumException(writer, instance.type);
                        break;
                }

                // This ends the outer switch once field 1 is complete, and control moves on to
                // ret. Whenever field 1 is written, it therefore comes before field 2 in the
                // output.
                break;

            // The DoubleSkill case writes neither a header nor a value. Its place after default
            // does not matter: C# picks a matching case label wherever it sits, and default
            // applies only when no label matches.
            case global::ProtoCmd.OperSkillClientCmd.Type.DoubleSkill:
                break;
        }

        // Success is the default result and is never written. Every other result code is written
        // as field 2, so a message with a Success result carries no field 2.
        switch (instance.ret)
        {
            // Every ret other than ERR_SUCCESS arrives here, because ERR_SUCCESS is the single
            // outer case that writes nothing. The outer switch only decides whether field 2
            // appears. The inner switch decides which number follows the header.
            default:
                // For field 2 with the varint wire type, the header is (2 << 3) | 0 = 0x10. The
                // value follows as a varint. Codes 1 to 127 take one byte, and codes 128 to 16383
                // take two. For example, 130 is encoded as 0x82 0x01.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // The inner switch is a plain lookup from member to wire number. Numbers mostly
                // rise in blocks that share a name prefix, with unused gaps between blocks, but a
                // few members are out of step with their neighbours. A new member therefore needs
                // its own explicit case here, because nothing in this method derives the number
                // from the member.
                switch (instance.ret)
                {
                    case global::ProtoCmd.ErrorCode.ERR_SUCCESS:
                        ProtoWriter.WriteInt32(0, writer);
                        break;

                    // ERR_UNKNOWN becomes 1. With the header, the complete field is the two bytes
                    // 0x10 0x01, and every number up to 127 likewise costs a single value byte.
                    case global::ProtoCmd.ErrorCode.ERR_UNKNOWN:
                        ProtoWriter.WriteInt32(1, writer);
                        break;

                    // From here through ERR_CHANGENAME_EXISTED the numbers climb by one per case,
                    // 2 through 29, with no gap. Each literal is tied to the member named in its
                    // case, so reordering these cases changes nothing on the wire, while editing a
                    // literal does.
                    case global::ProtoCmd.ErrorCode.ERR_VERIFY_FAIL:
                        ProtoWriter.WriteInt32(2, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_CHECKNAME_INVALID:
                        ProtoWriter.WriteInt32(3, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_CREATECHAR_DB:
                        ProtoWriter.WriteInt32(4, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_APPPLCHECK_CONN:
                        ProtoWriter.WriteInt32(5, writer);
                        break;

                    // ERR_APPPLCHECK_INVALID goes out as the single value byte 0x06. The names in
                    // this run are used exactly as the enum spells them, and the switch matches on
                    // the enum member, not on any text.
                    case global::ProtoCmd.ErrorCode.ERR_APPPLCHECK_INVALID:
                        ProtoWriter.WriteInt32(6, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_APPPLINVOICE_INVALID:
                        ProtoWriter.WriteInt32(7, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_APPPLINVOICE_DEALING:
                        ProtoWriter.WriteInt32(8, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_CHANGENAME_CD:
                        ProtoWriter.WriteInt32(9, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_APPNOT_SUPPORT:
                        ProtoWriter.WriteInt32(10, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SERVER_OPEN_INTERNAL:
                        ProtoWriter.WriteInt32(11, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GAME_VERSION:
                        ProtoWriter.WriteInt32(12, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GAME_PASSWD:
                        ProtoWriter.WriteInt32(13, writer);
                        break;

                    // ERR_MUTI_LOGIN is written as 0x0E after the 0x10 header. The peer can only
                    // tell two members apart if their numbers differ, so a number added here must
                    // not already be used by another case in this switch.
                    case global::ProtoCmd.ErrorCode.ERR_MUTI_LOGIN:
                        ProtoWriter.WriteInt32(14, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MUTI_NAME:
                        ProtoWriter.WriteInt32(15, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_NOGAMESERVER:
                        ProtoWriter.WriteInt32(16, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_NOFINDSERVER:
                        ProtoWriter.WriteInt32(17, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ACCESSNOSTART:
                        ProtoWriter.WriteInt32(18, writer);
                        break;

                    // ERR_USERMAX is 19, the value byte 0x13. Codes in this range are small enough
                    // that header and value together take two bytes.
                    case global::ProtoCmd.ErrorCode.ERR_USERMAX:
                        ProtoWriter.WriteInt32(19, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_CDKEY_INVALID:
                        ProtoWriter.WriteInt32(20, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_CDKEY_USED:
                        ProtoWriter.WriteInt32(21, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ACCESS_NOT_EXISTS:
                        ProtoWriter.WriteInt32(22, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ACCESS_HAS_LOGIN:
                        ProtoWriter.WriteInt32(23, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ACCESS_TIME_OUT:
                        ProtoWriter.WriteInt32(24, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_NAME_TOOLONG:
                        ProtoWriter.WriteInt32(25, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ORDER_INVALID:
                        ProtoWriter.WriteInt32(26, writer);
                        break;

                    // ERR_DB_ERROR writes 27, the byte 0x1B. Its neighbours 26 and 28 belong to
                    // members with different prefixes, which shows that prefix and number range do
                    // not line up strictly in this low run.
                    case global::ProtoCmd.ErrorCode.ERR_DB_ERROR:
                        ProtoWriter.WriteInt32(27, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_CHANGENAME_NOCARD:
                        ProtoWriter.WriteInt32(28, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_CHANGENAME_EXISTED:
                        ProtoWriter.WriteInt32(29, writer);
                        break;

                    // The ERR_COMM_ cases continue the unbroken run at 30 and end at 38.
                    // ERR_COMM_GOLDNOTENOUGH is sent as 0x10 0x1E.
                    case global::ProtoCmd.ErrorCode.ERR_COMM_GOLDNOTENOUGH:
                        ProtoWriter.WriteInt32(30, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_COMM_DIAMONDNOTENOUGH:
                        ProtoWriter.WriteInt32(31, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_COMM_TABLE:
                        ProtoWriter.WriteInt32(32, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_COMM_ITEMNOTENOUGH:
                        ProtoWriter.WriteInt32(33, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_COMM_PLAYER_INVALID:
                        ProtoWriter.WriteInt32(34, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_COMM_PROTO_PRASE:
                        ProtoWriter.WriteInt32(35, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_COMM_PVP_SCORE_NOT_ENOUGH:
                        ProtoWriter.WriteInt32(36, writer);
                        break;

                    // ERR_COMM_NUM_ERR writes 37 and ERR_COMM_WISH_SCORE_NOT_ENOUGH writes 38.
                    // These are the last two values before the first gap in the numbering.
                    case global::ProtoCmd.ErrorCode.ERR_COMM_NUM_ERR:
                        ProtoWriter.WriteInt32(37, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_COMM_WISH_SCORE_NOT_ENOUGH:
                        ProtoWriter.WriteInt32(38, writer);
                        break;

                    // No case in this switch writes 39, so the numbers step from 38 straight to 40
                    // here. ERR_ITEM_ADVANCElEVELLIMIT is sent as 0x10 0x28, and its name keeps
                    // its lower-case l as the enum has it.
                    case global::ProtoCmd.ErrorCode.ERR_ITEM_ADVANCElEVELLIMIT:
                        ProtoWriter.WriteInt32(40, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_NOAGATE:
                        ProtoWriter.WriteInt32(41, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_LOCK_ERR:
                        ProtoWriter.WriteInt32(42, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_IS_NOT_AGATE:
                        ProtoWriter.WriteInt32(43, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_STONELEVELLIMIT:
                        ProtoWriter.WriteInt32(44, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_REPLACESAMESTONE:
                        ProtoWriter.WriteInt32(45, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_REPLACESAMERUNE:
                        ProtoWriter.WriteInt32(46, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_SAMERUNETYPE:
                        ProtoWriter.WriteInt32(47, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_HOLENORUNE:
                        ProtoWriter.WriteInt32(48, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_NOPART:
                        ProtoWriter.WriteInt32(49, writer);
                        break;

                    // ERR_ITEM_FAIL is 50, the byte 0x32. The ERR_ITEM_ prefix spans 40 to 90 in
                    // this switch, with one number inside that span left unused further down.
                    case global::ProtoCmd.ErrorCode.ERR_ITEM_FAIL:
                        ProtoWriter.WriteInt32(50, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_NOTEXIST:
                        ProtoWriter.WriteInt32(51, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_NOTINPACK:
                        ProtoWriter.WriteInt32(52, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_NOTEQUIP:
                        ProtoWriter.WriteInt32(53, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_NOTENOUGH:
                        ProtoWriter.WriteInt32(54, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_NOTREACHLEVEL:
                        ProtoWriter.WriteInt32(55, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_ISLOCKED:
                        ProtoWriter.WriteInt32(56, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_MATERIALNOTENOUGH:
                        ProtoWriter.WriteInt32(57, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_INEQUIPPACK:
                        ProtoWriter.WriteInt32(58, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_PACKFULL:
                        ProtoWriter.WriteInt32(59, writer);
                        break;

                    // ERR_ITEM_CANOTADVANCE writes 60, the byte 0x3C. The ERR_ITEM_ members stay
                    // one apart from 40 through 81.
                    case global::ProtoCmd.ErrorCode.ERR_ITEM_CANOTADVANCE:
                        ProtoWriter.WriteInt32(60, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_QUALITYLIMIT:
                        ProtoWriter.WriteInt32(61, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_USE_ERRSTATE:
                        ProtoWriter.WriteInt32(62, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_NOTSTONE:
                        ProtoWriter.WriteInt32(63, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_HOLEDISENABLE:
                        ProtoWriter.WriteInt32(64, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_HOLENOSTONE:
                        ProtoWriter.WriteInt32(65, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_HOLEHASSTONE:
                        ProtoWriter.WriteInt32(66, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_HOLEIDERR:
                        ProtoWriter.WriteInt32(67, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_STONETYPEERR:
                        ProtoWriter.WriteInt32(68, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_HOLENOTMAKED:
                        ProtoWriter.WriteInt32(69, writer);
                        break;

                    // ERR_ITEM_USE_NOTAR is 70 and ERR_ITEM_USE_TOOFAR is 71. Both use the
                    // ERR_ITEM_USE_ form, and like ERR_ITEM_USE_ERRSTATE at 62, they are mapped
                    // member by member rather than grouped.
                    case global::ProtoCmd.ErrorCode.ERR_ITEM_USE_NOTAR:
                        ProtoWriter.WriteInt32(70, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_USE_TOOFAR:
                        ProtoWriter.WriteInt32(71, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_STRENGTHENLIMIT:
                        ProtoWriter.WriteInt32(72, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_NOTWING:
                        ProtoWriter.WriteInt32(73, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_EQUIPROLEERR:
                        ProtoWriter.WriteInt32(74, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_SAMESTONETYPE:
                        ProtoWriter.WriteInt32(75, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_CANNOTFUSE:
                        ProtoWriter.WriteInt32(76, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_MONEYLIMIT:
                        ProtoWriter.WriteInt32(77, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_MONEYNOTENOUGH:
                        ProtoWriter.WriteInt32(78, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_ERRCONFIGDATA:
                        ProtoWriter.WriteInt32(79, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_NOFASHION:
                        ProtoWriter.WriteInt32(80, writer);
                        break;

                    // ERR_ITEM_CANOTMERGE takes 81. No case writes 82, so the next member jumps to
                    // 83.
                    case global::ProtoCmd.ErrorCode.ERR_ITEM_CANOTMERGE:
                        ProtoWriter.WriteInt32(81, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_FASHIONCANOTDEC:
                        // 83 is the value byte 0x53. The skipped 82 means that a count of cases
                        // does not give the highest number in this block.
                        ProtoWriter.WriteInt32(83, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_WINGADVANCEFAIL:
                        ProtoWriter.WriteInt32(84, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_PACKFULLSENDMAIL:
                        ProtoWriter.WriteInt32(85, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_NOTWEAPON:
                        ProtoWriter.WriteInt32(86, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_WEAPON_NO_SPIRIT_STONE:
                        ProtoWriter.WriteInt32(87, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_OrderLimit:
                        ProtoWriter.WriteInt32(88, writer);
                        break;

                    // ERR_ITEM_Lock, 89, and ERR_ITEM_ISLOCKED, 56 above, are separate members
                    // with separate numbers. The switch distinguishes them by exact member name,
                    // mixed case included.
                    case global::ProtoCmd.ErrorCode.ERR_ITEM_Lock:
                        ProtoWriter.WriteInt32(89, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ITEM_REFORM_ATTR_MAX:
                        ProtoWriter.WriteInt32(90, writer);
                        break;

                    // ERR_EQUIPREFORM_LEVEL_ERR writes 91, the byte 0x5B. It is the last number
                    // before another gap, because no case writes anything from 92 to 99.
                    case global::ProtoCmd.ErrorCode.ERR_EQUIPREFORM_LEVEL_ERR:
                        ProtoWriter.WriteInt32(91, writer);
                        break;

                    // The ERR_SCIENCE_ block restarts at 100, the byte 0x64, and runs to 104. The
                    // ERR_PRATICE_ and ERR_ARENA_ cases then carry on from 105.
                    case global::ProtoCmd.ErrorCode.ERR_SCIENCE_LEVELNOTREACHPLAYER:
                        ProtoWriter.WriteInt32(100, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SCIENCE_LEVELNOTREACHARC:
                        ProtoWriter.WriteInt32(101, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SCIENCE_TIMECOOL:
                        ProtoWriter.WriteInt32(102, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SCIENCE_GOLDNOTENOUGH:
                        ProtoWriter.WriteInt32(103, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SCIENCE_CRYSTALNOTENOUGH:
                        ProtoWriter.WriteInt32(104, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_PRATICE_DOINGPRATICE:
                        ProtoWriter.WriteInt32(105, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_PRATICE_REPEAT:
                        ProtoWriter.WriteInt32(106, writer);
                        break;

                    // ERR_ARENA_FIGHT_COOLTIME writes 107, the byte 0x6B. It is the largest ret
                    // number in this switch that still fits in one varint byte, since the next
                    // case jumps to 130.
                    case global::ProtoCmd.ErrorCode.ERR_ARENA_FIGHT_COOLTIME:
                        ProtoWriter.WriteInt32(107, writer);
                        break;

                    // Every number from this case to the end of the switch is at least 128. Each
                    // of the remaining ret values therefore costs three bytes with its header, and
                    // four for the one value above 16383.
                    case global::ProtoCmd.ErrorCode.ERR_MAZE_GET:
                        ProtoWriter.WriteInt32(130, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MAZE_NOTMONEY:
                        ProtoWriter.WriteInt32(131, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MAZE_OVERMAXLAYER:
                        ProtoWriter.WriteInt32(132, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MAZE_NOTTIMES:
                        ProtoWriter.WriteInt32(133, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MAZE_NOTRESUR:
                        ProtoWriter.WriteInt32(134, writer);
                        break;

                    // ERR_MAZE_OVERCURLAYER is 135. The low seven bits are 7, so the first byte is
                    // 0x87 with its continuation bit set, and 135 >> 7 = 1 gives the second byte
                    // 0x01.
                    case global::ProtoCmd.ErrorCode.ERR_MAZE_OVERCURLAYER:
                        ProtoWriter.WriteInt32(135, writer);
                        break;

                    // The ERR_MAIL_ numbers start at 150, because nothing from 136 to 149 is
                    // written. 150 encodes as 0x96 0x01: for values from 128 to 255 the first
                    // varint byte equals the value itself.
                    case global::ProtoCmd.ErrorCode.ERR_MAIL_UNKNOWN:
                        ProtoWriter.WriteInt32(150, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MAIL_MAILNOTEXIST:
                        ProtoWriter.WriteInt32(151, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MAIL_TARGETNOTEXIST:
                        ProtoWriter.WriteInt32(152, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MAIL_NOCONTENT:
                        ProtoWriter.WriteInt32(153, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MAIL_CONTENTTOOLONG:
                        ProtoWriter.WriteInt32(154, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MAIL_TARGETBOXFULL:
                        ProtoWriter.WriteInt32(155, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MAIL_NOATTACHMENT:
                        ProtoWriter.WriteInt32(156, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MAIL_NOITEMEXIST:
                        ProtoWriter.WriteInt32(157, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MAIL_NOMONEYTOGET:
                        ProtoWriter.WriteInt32(158, writer);
                        break;

                    // ERR_MAIL_PACKISFULL at 159 closes the first stretch of mail codes. The mail
                    // numbers do not continue at 160.
                    case global::ProtoCmd.ErrorCode.ERR_MAIL_PACKISFULL:
                        ProtoWriter.WriteInt32(159, writer);
                        break;

                    // ERR_MAIL_PAYTIMETYPEWRONG is 167. No case writes 160 through 166, so the
                    // mail numbers resume here, still under the same prefix.
                    case global::ProtoCmd.ErrorCode.ERR_MAIL_PAYTIMETYPEWRONG:
                        ProtoWriter.WriteInt32(167, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MAIL_ITEMIDREPEAT:
                        ProtoWriter.WriteInt32(168, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MAIL_MONEYNOTENOUGH:
                        ProtoWriter.WriteInt32(169, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MAIL_ITEMNOTEXIST:
                        ProtoWriter.WriteInt32(170, writer);
                        break;

                    // ERR_MAIL_ITEMCANNOTTRADE writes 172, and no case writes 171. The mail block
                    // is therefore not dense, and a lookup by position in the list would give the
                    // wrong number.
                    case global::ProtoCmd.ErrorCode.ERR_MAIL_ITEMCANNOTTRADE:
                        ProtoWriter.WriteInt32(172, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MAIL_PAYITEMNOPRICE:
                        ProtoWriter.WriteInt32(173, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MAIL_NOTALLOWKICK:
                        ProtoWriter.WriteInt32(174, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MAIL_NOTARGET:
                        ProtoWriter.WriteInt32(175, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MAIL_HASATTACHMENT:
                        ProtoWriter.WriteInt32(176, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MAIL_ISPROCESSING:
                        ProtoWriter.WriteInt32(177, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MAIL_CANNOTSENDTOSELF:
                        ProtoWriter.WriteInt32(178, writer);
                        break;

                    // ERR_MAIL_TYPEWRONG is 180, sent as 0xB4 0x01, after an unused 179. It is the
                    // last mail code.
                    case global::ProtoCmd.ErrorCode.ERR_MAIL_TYPEWRONG:
                        ProtoWriter.WriteInt32(180, writer);
                        break;

                    // ERR_COMPFURM_ALEADYLEARN stands alone at 185, with nothing written from 181
                    // to 184 or from 186 to 189.
                    case global::ProtoCmd.ErrorCode.ERR_COMPFURM_ALEADYLEARN:
                        ProtoWriter.WriteInt32(185, writer);
                        break;

                    // The ERR_SKILLLEARN_ block runs without a gap from 190 to 206. 190 encodes as
                    // 0xBE 0x01.
                    case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_CFGERR:
                        ProtoWriter.WriteInt32(190, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_ALREADYLEARN:
                        ProtoWriter.WriteInt32(191, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOENOUGHPOINT:
                        ProtoWriter.WriteInt32(192, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNPRESKILL:
                        ProtoWriter.WriteInt32(193, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNLASTLV:
                        ProtoWriter.WriteInt32(194, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_DEFAULTSKILL:
                        ProtoWriter.WriteInt32(195, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKEXP:
                        ProtoWriter.WriteInt32(196, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKMONEY:
                        ProtoWriter.WriteInt32(197, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_LACKITEM:
                        ProtoWriter.WriteInt32(198, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_ROLELV:
                        ProtoWriter.WriteInt32(199, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_ROLETYPE:
                        ProtoWriter.WriteInt32(200, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTLEARNSKILL:
                        ProtoWriter.WriteInt32(201, writer);
                        break;

                    // ERR_SKILLLEARN_ALREADYDOUBLESKILL and ERR_SKILLLEARN_NOTDOUBLESKILL are ret
                    // values, and they have nothing to do with the DoubleSkill member of type. The
                    // two switches run one after the other, and nothing here checks that the
                    // chosen type and ret fit together.
                    case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_ALREADYDOUBLESKILL:
                        ProtoWriter.WriteInt32(202, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTDOUBLESKILL:
                        ProtoWriter.WriteInt32(203, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_GENFAULT:
                        ProtoWriter.WriteInt32(204, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOLEARNTIME:
                        ProtoWriter.WriteInt32(205, writer);
                        break;

                    // ERR_SKILLLEARN_NOTENOUGHCHROMOSOME ends the skill-learn run at 206, which is
                    // 0xCE 0x01.
                    case global::ProtoCmd.ErrorCode.ERR_SKILLLEARN_NOTENOUGHCHROMOSOME:
                        ProtoWriter.WriteInt32(206, writer);
                        break;

                    // The ERR_CHAT_ block covers 211 to 226 with no gap. ERR_CHAT_UNKNOW is
                    // written as 0xD3 0x01, and it keeps the spelling the enum uses.
                    case global::ProtoCmd.ErrorCode.ERR_CHAT_UNKNOW:
                        ProtoWriter.WriteInt32(211, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_CHAT_TIMEINTERLIMIT:
                        ProtoWriter.WriteInt32(212, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_CHAT_CONTENTTOOLONG:
                        ProtoWriter.WriteInt32(213, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_CHAT_TARGETOFFLINE:
                        ProtoWriter.WriteInt32(214, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_CHAT_CANNOTSENDTOSELF:
                        ProtoWriter.WriteInt32(215, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_CHAT_BLACKLISTSELF:
                        ProtoWriter.WriteInt32(216, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_CHAT_BLACKLISTTARGET:
                        ProtoWriter.WriteInt32(217, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_CHAT_LEVTOOLOW:
                        ProtoWriter.WriteInt32(218, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_CHAT_MONEYNOTENOUGH:
                        ProtoWriter.WriteInt32(219, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_CHAT_LACKITEM:
                        ProtoWriter.WriteInt32(220, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_CHAT_NOTTEAM:
                        ProtoWriter.WriteInt32(221, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_CHAT_NOTARMY:
                        ProtoWriter.WriteInt32(222, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_CHAT_TARGETNOTEXIST:
                        ProtoWriter.WriteInt32(223, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_CHAT_NOTSOCIATY:
                        ProtoWriter.WriteInt32(224, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_CHAT_DISABLECHAT:
                        ProtoWriter.WriteInt32(225, writer);
                        break;

                    // ERR_CHAT_FREECOUNTLIMIT is 226, 0xE2 0x01, the last chat code in this range.
                    // Two more ERR_CHAT_PVP_ codes appear much further down at 1301 and 1302.
                    case global::ProtoCmd.ErrorCode.ERR_CHAT_FREECOUNTLIMIT:
                        ProtoWriter.WriteInt32(226, writer);
                        break;

                    // The codes from here to ERR_MONSTERTEAMNOFIND_FB take 240 to 245. 240 is sent
                    // as 0xF0 0x01.
                    case global::ProtoCmd.ErrorCode.ERR_CREATE_SINGLEFB:
                        ProtoWriter.WriteInt32(240, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_NOFIND_SINGLEFB:
                        ProtoWriter.WriteInt32(241, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_BATTLEINIT_SINGLEFB:
                        ProtoWriter.WriteInt32(242, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_BOSSNOTKILL_SINGLEFB:
                        ProtoWriter.WriteInt32(243, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_LOADMAPFAILTRUE_FB:
                        ProtoWriter.WriteInt32(244, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MONSTERTEAMNOFIND_FB:
                        ProtoWriter.WriteInt32(245, writer);
                        break;

                    // This wire number is lower than those of the cases just above it. The pairing
                    // is by name, not by position in the list.
                    case global::ProtoCmd.ErrorCode.ERR_RELIVE_NUM_INVALID:
                        // 239 is written as 0xEF 0x01. No other case in this switch writes 239, so
                        // this member alone claims it, even though it sits after 245 in the list.
                        ProtoWriter.WriteInt32(239, writer);
                        break;

                    // The ERR_TEAM_ codes begin at 246. That is one past the single-FB block, so
                    // these two blocks touch without a gap.
                    case global::ProtoCmd.ErrorCode.ERR_TEAM_CREATEROOM:
                        ProtoWriter.WriteInt32(246, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TEAM_PASSWORD:
                        ProtoWriter.WriteInt32(247, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERLEVEL:
                        ProtoWriter.WriteInt32(248, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TEAM_FINDROOM:
                        ProtoWriter.WriteInt32(249, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERBATTLE:
                        ProtoWriter.WriteInt32(250, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERINROOM:
                        ProtoWriter.WriteInt32(251, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TEAM_ZHENFA:
                        ProtoWriter.WriteInt32(252, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TEAM_NOTFBNUM:
                        ProtoWriter.WriteInt32(253, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTPLAN:
                        ProtoWriter.WriteInt32(254, writer);
                        break;

                    // ERR_TEAM_NOTLEADER is 255, encoded as 0xFF 0x01. It is the largest value
                    // whose second varint byte is still 0x01.
                    case global::ProtoCmd.ErrorCode.ERR_TEAM_NOTLEADER:
                        ProtoWriter.WriteInt32(255, writer);
                        break;

                    // 256 crosses into the next group of 128, so ERR_TEAM_FBEXIST encodes as 0x80
                    // 0x02. The byte count stays at two, and only the second byte changes.
                    case global::ProtoCmd.ErrorCode.ERR_TEAM_FBEXIST:
                        ProtoWriter.WriteInt32(256, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TEAM_NOTFINFISHPREFB:
                        ProtoWriter.WriteInt32(257, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TEAM_NOTKICKPLAYER:
                        ProtoWriter.WriteInt32(258, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TEAM_ROOMPLAYERFULL:
                        ProtoWriter.WriteInt32(259, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TEAM_ZHENFAPOSHAVEPLAYER:
                        ProtoWriter.WriteInt32(260, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTLINE:
                        ProtoWriter.WriteInt32(261, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TEAM_LEATERNOTSETOUT:
                        ProtoWriter.WriteInt32(262, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TEAM_PLAYERNOTSETOUT:
                        ProtoWriter.WriteInt32(263, writer);
                        break;

                    // ERR_SCENE_TYPE_INVALID and ERR_INTO_SCENE_INVALID take 264 and 265 between
                    // ERR_TEAM_ members. The numbers stay consecutive from 246 to 267 across the
                    // change of prefix.
                    case global::ProtoCmd.ErrorCode.ERR_SCENE_TYPE_INVALID:
                        ProtoWriter.WriteInt32(264, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_INTO_SCENE_INVALID:
                        ProtoWriter.WriteInt32(265, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TEAM_LEADER_LEAVE:
                        ProtoWriter.WriteInt32(266, writer);
                        break;

                    // ERR_TEAM_MATCH_FAIL at 267 ends that run. 263 encodes as 0x87 0x02, and 267
                    // as 0x8B 0x02.
                    case global::ProtoCmd.ErrorCode.ERR_TEAM_MATCH_FAIL:
                        ProtoWriter.WriteInt32(267, writer);
                        break;

                    // The ERR_STAGEDROP_ codes take 280 to 283, after an unused 268 to 279. 280 is
                    // sent as 0x98 0x02.
                    case global::ProtoCmd.ErrorCode.ERR_STAGEDROP_NOTMONEY:
                        ProtoWriter.WriteInt32(280, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_STAGEDROP_NOTITEM:
                        ProtoWriter.WriteInt32(281, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_STAGEDROP_ITEMEXIST:
                        ProtoWriter.WriteInt32(282, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_STAGEDROP_FINISH:
                        ProtoWriter.WriteInt32(283, writer);
                        break;

                    // The ERR_TASK_ block is 300 to 305, with 300 written as 0xAC 0x02. Nothing
                    // from 284 to 299 is written.
                    case global::ProtoCmd.ErrorCode.ERR_TASK_FINISH:
                        ProtoWriter.WriteInt32(300, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TASK_FAIL:
                        ProtoWriter.WriteInt32(301, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TASK_PLAYERSTATEERR:
                        ProtoWriter.WriteInt32(302, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TASK_PACKAGEFULL:
                        ProtoWriter.WriteInt32(303, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TASK_SELECTREVARD:
                        ProtoWriter.WriteInt32(304, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TASK_MAILREWARDITEM:
                        ProtoWriter.WriteInt32(305, writer);
                        break;

                    // The ERR_SOLDIERS_ codes take 340 to 344. 340 encodes as 0xD4 0x02, since 340
                    // - 256 = 84 gives a low byte of 84 + 128.
                    case global::ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTSPRITE:
                        ProtoWriter.WriteInt32(340, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTPEOPLE:
                        ProtoWriter.WriteInt32(341, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTMONEY:
                        ProtoWriter.WriteInt32(342, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SOLDIERS_NOTSOLDIER:
                        ProtoWriter.WriteInt32(343, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SOLDIERS_OVERPLAYERSOLDIERSBAL:
                        ProtoWriter.WriteInt32(344, writer);
                        break;

                    // The ERR_BATTLE_ codes start at 361, not 360, because no case writes 360. 361
                    // is 0xE9 0x02.
                    case global::ProtoCmd.ErrorCode.ERR_BATTLE_UNKNOW:
                        ProtoWriter.WriteInt32(361, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_BATTLE_COOLTIME:
                        ProtoWriter.WriteInt32(362, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_BATTLE_SKILLNOEXIST:
                        ProtoWriter.WriteInt32(363, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_BATTLE_ANGRYNOTENOUGH:
                        ProtoWriter.WriteInt32(364, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_BATTLE_SKILLLOCK:
                        ProtoWriter.WriteInt32(365, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_BATTLE_SKILLRANGETARGET:
                        ProtoWriter.WriteInt32(366, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_BATTLE_INIT:
                        ProtoWriter.WriteInt32(367, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_BATTLE_BATTLEPOS:
                        ProtoWriter.WriteInt32(368, writer);
                        break;

                    // ERR_BATTLE_OBJNOTEXIST closes the battle codes at 369. The next block begins
                    // at 420.
                    case global::ProtoCmd.ErrorCode.ERR_BATTLE_OBJNOTEXIST:
                        ProtoWriter.WriteInt32(369, writer);
                        break;

                    // ERR_BATTLEAWARD_ covers 420 to 423. 420 is 3 × 128 + 36, so it encodes as
                    // 0xA4 0x03.
                    case global::ProtoCmd.ErrorCode.ERR_BATTLEAWARD_NOT:
                        ProtoWriter.WriteInt32(420, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_BATTLEAWARD_LOCAL:
                        ProtoWriter.WriteInt32(421, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_BATTLEAWARD_PARAM:
                        ProtoWriter.WriteInt32(422, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_BATTLEAWARD_GAINITEM:
                        ProtoWriter.WriteInt32(423, writer);
                        break;

                    // The ERR_MALL_ block starts at 440, which is 0xB8 0x03. It runs to 476 with
                    // other prefixes mixed in.
                    case global::ProtoCmd.ErrorCode.ERR_MALL_NOTREACHLAYER:
                        ProtoWriter.WriteInt32(440, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_MallTypeError:
                        ProtoWriter.WriteInt32(441, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_NOTGold:
                        ProtoWriter.WriteInt32(442, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_NOTNum:
                        ProtoWriter.WriteInt32(443, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_NOTDisplay:
                        ProtoWriter.WriteInt32(444, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_NOTVIPLevel:
                        ProtoWriter.WriteInt32(445, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_NOTItem:
                        ProtoWriter.WriteInt32(446, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_NumErr:
                        ProtoWriter.WriteInt32(447, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_BuyNumLimit:
                        ProtoWriter.WriteInt32(448, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_NoBuyNum:
                        ProtoWriter.WriteInt32(449, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_NoMoney:
                        ProtoWriter.WriteInt32(450, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_NoDiamond:
                        ProtoWriter.WriteInt32(451, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_NoRuneClip:
                        ProtoWriter.WriteInt32(452, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_RefreshNumLimit:
                        ProtoWriter.WriteInt32(453, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_NoCredits:
                        ProtoWriter.WriteInt32(454, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_NoFreeRefresh:
                        ProtoWriter.WriteInt32(455, writer);
                        break;

                    // ERR_MALL_IsInsure is 456, and the mixed-case names here are matched exactly
                    // as the enum declares them. 456 encodes as 0xC8 0x03.
                    case global::ProtoCmd.ErrorCode.ERR_MALL_IsInsure:
                        ProtoWriter.WriteInt32(456, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_NoBusiness:
                        ProtoWriter.WriteInt32(457, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_RobTimeLimit:
                        ProtoWriter.WriteInt32(458, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_RobbedTimesLimit:
                        ProtoWriter.WriteInt32(459, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_RobbingLimit:
                        ProtoWriter.WriteInt32(460, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_HasBusiness:
                        ProtoWriter.WriteInt32(461, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_BusinessTimesLimit:
                        ProtoWriter.WriteInt32(462, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_BusinessIsFinish:
                        ProtoWriter.WriteInt32(463, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_BusinessIsEnd:
                        ProtoWriter.WriteInt32(464, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_BusinessIsDoing:
                        ProtoWriter.WriteInt32(465, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_CanotRobMyself:
                        ProtoWriter.WriteInt32(466, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_NoRobTimes:
                        ProtoWriter.WriteInt32(467, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_CanotRefreshMall:
                        ProtoWriter.WriteInt32(468, writer);
                        break;

                    // The ERR_AUGURY_ codes 469 to 472 sit inside the mall range, and ERR_MALL_
                    // resumes at 473 and 474 before another augury code at 475. A prefix therefore
                    // does not tell which range a number falls in. Only the case decides.
                    case global::ProtoCmd.ErrorCode.ERR_AUGURY_NoAuguryCount:
                        ProtoWriter.WriteInt32(469, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_AUGURY_NofreeChange:
                        ProtoWriter.WriteInt32(470, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_AUGURY_NoReward:
                        ProtoWriter.WriteInt32(471, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_AUGURY_HasReward:
                        ProtoWriter.WriteInt32(472, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_RobCDLimit:
                        ProtoWriter.WriteInt32(473, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MALL_CanRob:
                        ProtoWriter.WriteInt32(474, writer);
                        break;

                    // ERR_AUGURY_ChangeFateLimit is 475. It lies between ERR_MALL_CanRob at 474
                    // and ERR_MALL_HaveFashion at 476.
                    case global::ProtoCmd.ErrorCode.ERR_AUGURY_ChangeFateLimit:
                        ProtoWriter.WriteInt32(475, writer);
                        break;

                    // ERR_MALL_HaveFashion writes 476, 0xDC 0x03, which is the highest number in
                    // the mall range.
                    case global::ProtoCmd.ErrorCode.ERR_MALL_HaveFashion:
                        ProtoWriter.WriteInt32(476, writer);
                        break;

                    // The first ERR_GUILD_ block starts at 500, which encodes as 0xF4 0x03, and
                    // runs to 554 in one unbroken sequence.
                    case global::ProtoCmd.ErrorCode.ERR_GUILD_NameTooLong:
                        ProtoWriter.WriteInt32(500, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_InvalidString:
                        ProtoWriter.WriteInt32(501, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_GuildExist:
                        ProtoWriter.WriteInt32(502, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_GuildNotExist:
                        ProtoWriter.WriteInt32(503, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_GuildMemberFull:
                        ProtoWriter.WriteInt32(504, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_GuildMoneyNotEnough:
                        ProtoWriter.WriteInt32(505, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_GuildLvTooLow:
                        ProtoWriter.WriteInt32(506, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_GuildLvFull:
                        ProtoWriter.WriteInt32(507, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyHasGuild:
                        ProtoWriter.WriteInt32(508, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyApplied:
                        ProtoWriter.WriteInt32(509, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerAlreadyMember:
                        ProtoWriter.WriteInt32(510, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerLvNotReach:
                        ProtoWriter.WriteInt32(511, writer);
                        break;

                    // ERR_GUILD_PlayerLeaveTimeLimit is 512 = 4 × 128, so its varint is 0x80 0x04.
                    // The first byte has no low bits set, only the continuation bit.
                    case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerLeaveTimeLimit:
                        ProtoWriter.WriteInt32(512, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerMoneyNotEnough:
                        ProtoWriter.WriteInt32(513, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotGuildMember:
                        ProtoWriter.WriteInt32(514, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontHaveRight:
                        ProtoWriter.WriteInt32(515, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontOnline:
                        ProtoWriter.WriteInt32(516, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontApply:
                        ProtoWriter.WriteInt32(517, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerDontBeInvite:
                        ProtoWriter.WriteInt32(518, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotFind:
                        ProtoWriter.WriteInt32(519, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerNotInGuild:
                        ProtoWriter.WriteInt32(520, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_LeaderCantQuit:
                        ProtoWriter.WriteInt32(521, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_CantKickOfficer:
                        ProtoWriter.WriteInt32(522, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_CantKickYourself:
                        ProtoWriter.WriteInt32(523, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_GuildExpNotEnough:
                        ProtoWriter.WriteInt32(524, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_GuildPositionFull:
                        ProtoWriter.WriteInt32(525, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_SkillLvFull:
                        ProtoWriter.WriteInt32(526, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_PlayerSkillLvFull:
                        ProtoWriter.WriteInt32(527, writer);
                        break;

                    // ERR_GUILD_Mine_NoCnt at 528 and the two mine codes after it use yet another
                    // naming form under the same prefix. The number for each comes solely from its
                    // case.
                    case global::ProtoCmd.ErrorCode.ERR_GUILD_Mine_NoCnt:
                        ProtoWriter.WriteInt32(528, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_Mine_NoFreeCnt:
                        ProtoWriter.WriteInt32(529, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_Mine_MaxEarnTimes:
                        ProtoWriter.WriteInt32(530, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_ContributionNotEnough:
                        ProtoWriter.WriteInt32(531, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_ShopNotSellItem:
                        ProtoWriter.WriteInt32(532, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_ShopLvTooLow:
                        ProtoWriter.WriteInt32(533, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_NotCooling:
                        ProtoWriter.WriteInt32(534, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_PromotPostionLow:
                        ProtoWriter.WriteInt32(535, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_BlessCountLimit:
                        ProtoWriter.WriteInt32(536, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_PackageFull:
                        ProtoWriter.WriteInt32(537, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_BlessNoReward:
                        ProtoWriter.WriteInt32(538, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_ApplyMuch:
                        ProtoWriter.WriteInt32(539, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_TreasureCountLimit:
                        ProtoWriter.WriteInt32(540, writer);
                        break;

                    // ERR_TREASURE_NoTreasure and ERR_TREASURE_IsNotTreasure take 541 and 542
                    // inside the guild run, so the guild numbering continues around them without a
                    // gap.
                    case global::ProtoCmd.ErrorCode.ERR_TREASURE_NoTreasure:
                        ProtoWriter.WriteInt32(541, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TREASURE_IsNotTreasure:
                        ProtoWriter.WriteInt32(542, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_SIGNUP_TIME:
                        ProtoWriter.WriteInt32(543, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_SIGNUP_MUTI:
                        ProtoWriter.WriteInt32(544, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_RECORD:
                        ProtoWriter.WriteInt32(545, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_MATCH:
                        ProtoWriter.WriteInt32(546, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_NoBlessReward:
                        ProtoWriter.WriteInt32(547, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_VipLevelLimit:
                        ProtoWriter.WriteInt32(548, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_MATCH_FAIL:
                        ProtoWriter.WriteInt32(549, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_Unknown_MineIdx:
                        ProtoWriter.WriteInt32(550, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_MineStatusWrong:
                        ProtoWriter.WriteInt32(551, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_MineNoneGain:
                        ProtoWriter.WriteInt32(552, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_MineGainFail:
                        ProtoWriter.WriteInt32(553, writer);
                        break;

                    // ERR_GUILD_NoMineFB writes 554, 0xAA 0x04, which ends this guild block. Other
                    // ERR_GUILD_ members further down use numbers from 940, 1031, 1101 and 1201.
                    case global::ProtoCmd.ErrorCode.ERR_GUILD_NoMineFB:
                        ProtoWriter.WriteInt32(554, writer);
                        break;

                    // The ERR_WERWOLF_ codes take 560 to 568. 560 is sent as 0xB0 0x04.
                    case global::ProtoCmd.ErrorCode.ERR_WERWOLF_PlayerLevelNotEnough:
                        ProtoWriter.WriteInt32(560, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WERWOLF_WerwolfLevelLimit:
                        ProtoWriter.WriteInt32(561, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WERWOLF_ERRCONFIGDATA:
                        ProtoWriter.WriteInt32(562, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WERWOLF_MaterialError:
                        ProtoWriter.WriteInt32(563, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WERWOLF_FAIL:
                        ProtoWriter.WriteInt32(564, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WERWOLF_NoMaterial:
                        ProtoWriter.WriteInt32(565, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WERWOLF_NoMoney:
                        ProtoWriter.WriteInt32(566, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WERWOLF_AlreadyTransfer:
                        ProtoWriter.WriteInt32(567, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WERWOLF_ForceTransfer:
                        ProtoWriter.WriteInt32(568, writer);
                        break;

                    // The ERR_FRIEND_ block starts at 600, encoded 0xD8 0x04. It runs without a
                    // gap through 615.
                    case global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerNotExist:
                        ProtoWriter.WriteInt32(600, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_FRIEND_CanNotAddMeFriend:
                        ProtoWriter.WriteInt32(601, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsInFriendList:
                        ProtoWriter.WriteInt32(602, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_FRIEND_MyFriendLimit:
                        ProtoWriter.WriteInt32(603, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerFriendLimit:
                        ProtoWriter.WriteInt32(604, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_FRIEND_WaitForAnswer:
                        ProtoWriter.WriteInt32(605, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerOffline:
                        ProtoWriter.WriteInt32(606, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotFriend:
                        ProtoWriter.WriteInt32(607, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsInBlacklist:
                        ProtoWriter.WriteInt32(608, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotInBlacklist:
                        ProtoWriter.WriteInt32(609, writer);
                        break;

                    // ERR_FRIEND_PlayerIsMyGuaidian is 610. This name and its neighbours keep the
                    // spelling the enum uses.
                    case global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsMyGuaidian:
                        ProtoWriter.WriteInt32(610, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_FRIEND_SameGuaidianType:
                        ProtoWriter.WriteInt32(611, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_FRIEND_NewsNotExist:
                        ProtoWriter.WriteInt32(612, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_FRIEND_GuaidianTypeNone:
                        ProtoWriter.WriteInt32(613, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_FRIEND_NewsIsPraised:
                        ProtoWriter.WriteInt32(614, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_FRIEND_PlayerIsNotMyGuaidian:
                        ProtoWriter.WriteInt32(615, writer);
                        break;

                    // ERR_FRIEND_IsNotSocialProp is 618. 616 is assigned further down, and no case
                    // writes 617.
                    case global::ProtoCmd.ErrorCode.ERR_FRIEND_IsNotSocialProp:
                        ProtoWriter.WriteInt32(618, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_FRIEND_InviteLimit:
                        ProtoWriter.WriteInt32(619, writer);
                        break;

                    // This wire number is lower than those of the two cases just above it. It is
                    // tied to this member, not to its place in the list.
                    case global::ProtoCmd.ErrorCode.ERR_FRIEND_SearchSuccess:
                        // 616 encodes as 0xE8 0x04, since 616 - 512 = 104 and 104 + 128 = 0xE8.
                        ProtoWriter.WriteInt32(616, writer);
                        break;

                    // The ERR_SPRITE_ block takes 620 to 627, starting with 0xEC 0x04.
                    case global::ProtoCmd.ErrorCode.ERR_SPRITE_NoSprite:
                        ProtoWriter.WriteInt32(620, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SPRITE_NoItemToFeed:
                        ProtoWriter.WriteInt32(621, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SPRITE_NotFeedType:
                        ProtoWriter.WriteInt32(622, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SPRITE_MaxIntell:
                        ProtoWriter.WriteInt32(623, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SPRITE_LevelLimit:
                        ProtoWriter.WriteInt32(624, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SPRITE_SpriteIsFight:
                        ProtoWriter.WriteInt32(625, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SPRITE_NickNameIsNULL:
                        ProtoWriter.WriteInt32(626, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SPRITE_PromoteFault:
                        ProtoWriter.WriteInt32(627, writer);
                        break;

                    // The ERR_PET_ codes run from 630 to 639. 630 is sent as 0xF6 0x04.
                    case global::ProtoCmd.ErrorCode.ERR_PET_NoPet:
                        ProtoWriter.WriteInt32(630, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_PET_CanotSoulDomesAll:
                        ProtoWriter.WriteInt32(631, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_PET_PetLevelLimit:
                        ProtoWriter.WriteInt32(632, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_PET_CfgErr:
                        ProtoWriter.WriteInt32(633, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_PET_NoPetSoul:
                        ProtoWriter.WriteInt32(634, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_PET_SoulActiveFail:
                        ProtoWriter.WriteInt32(635, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_PET_Mining:
                        ProtoWriter.WriteInt32(636, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_PET_Fighting:
                        ProtoWriter.WriteInt32(637, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_PET_NoMining:
                        ProtoWriter.WriteInt32(638, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_PET_IS_ACTIVE:
                        ProtoWriter.WriteInt32(639, writer);
                        break;

                    // ERR_ACHIEVEMENT_NoAchievement is 640 = 5 × 128, so its varint is 0x80 0x05.
                    // The ERR_ACHIEVEMENT_ codes end at 642.
                    case global::ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_NoAchievement:
                        ProtoWriter.WriteInt32(640, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_Finish:
                        ProtoWriter.WriteInt32(641, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ACHIEVEMENT_NotActive:
                        ProtoWriter.WriteInt32(642, writer);
                        break;

                    // The ERR_MARKET_ codes take 650 to 659. 650 encodes as 0x8A 0x05.
                    case global::ProtoCmd.ErrorCode.ERR_MARKET_itemNotExist:
                        ProtoWriter.WriteInt32(650, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MARKET_itemBind:
                        ProtoWriter.WriteInt32(651, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MARKET_itemLocked:
                        ProtoWriter.WriteInt32(652, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MARKET_AuctionGoodsNumLimit:
                        ProtoWriter.WriteInt32(653, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MARKET_AuctionGoodsFail:
                        ProtoWriter.WriteInt32(654, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MARKET_MoneyNotEnough:
                        ProtoWriter.WriteInt32(655, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MARKET_PriceIsChanged:
                        ProtoWriter.WriteInt32(656, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MARKET_SellerIsMyself:
                        ProtoWriter.WriteInt32(657, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MARKET_LastBidderIsMyself:
                        ProtoWriter.WriteInt32(658, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MARKET_SellTypeErr:
                        ProtoWriter.WriteInt32(659, writer);
                        break;

                    // The ERR_REPUTATION_ block covers 670 to 675, with 670 written as 0x9E 0x05.
                    case global::ProtoCmd.ErrorCode.ERR_REPUTATION_TypeErr:
                        ProtoWriter.WriteInt32(670, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_REPUTATION_ReputationNotEnough:
                        ProtoWriter.WriteInt32(671, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_REPUTATION_ExchangeItemErr:
                        ProtoWriter.WriteInt32(672, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_REPUTATION_ExchangeItemNumErr:
                        ProtoWriter.WriteInt32(673, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_REPUTATION_ConfigFileErr:
                        ProtoWriter.WriteInt32(674, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_REPUTATION_AddItemErr:
                        ProtoWriter.WriteInt32(675, writer);
                        break;

                    // ERR_TITLE_ has two codes, 680 and 681. 680 is 0xA8 0x05.
                    case global::ProtoCmd.ErrorCode.ERR_TITLE_TitleNotExist:
                        ProtoWriter.WriteInt32(680, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TITLE_TitleNotGain:
                        ProtoWriter.WriteInt32(681, writer);
                        break;

                    // The ERR_GIFT_ codes run from 690 to 699, starting with 0xB2 0x05.
                    case global::ProtoCmd.ErrorCode.ERR_GIFT_NoGift:
                        ProtoWriter.WriteInt32(690, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GIFT_GiftHasTaken:
                        ProtoWriter.WriteInt32(691, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GIFT_NotActive:
                        ProtoWriter.WriteInt32(692, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GIFT_PackageNoSpace:
                        ProtoWriter.WriteInt32(693, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GIFT_KeyErr:
                        ProtoWriter.WriteInt32(694, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GIFT_KeyTimeLimit:
                        ProtoWriter.WriteInt32(695, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GIFT_KeyNotActive:
                        ProtoWriter.WriteInt32(696, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GIFT_KeyHasTaken:
                        ProtoWriter.WriteInt32(697, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GIFT_YouHasTakenMediaGift:
                        ProtoWriter.WriteInt32(698, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GIFT_ShareFaile:
                        ProtoWriter.WriteInt32(699, writer);
                        break;

                    // The ERR_SIGN_IN_ block is 700 to 707. 700 encodes as 0xBC 0x05.
                    case global::ProtoCmd.ErrorCode.ERR_SIGN_IN_SignInAlready:
                        ProtoWriter.WriteInt32(700, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SIGN_IN_NoGold:
                        ProtoWriter.WriteInt32(701, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SIGN_IN_CardTypeErr:
                        ProtoWriter.WriteInt32(702, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SIGN_IN_NoSignIn:
                        ProtoWriter.WriteInt32(703, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SIGN_IN_CardNumNotEnough:
                        ProtoWriter.WriteInt32(704, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuTypeErr:
                        ProtoWriter.WriteInt32(705, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuGiftNotActive:
                        ProtoWriter.WriteInt32(706, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SIGN_IN_AccuGiftHasTaken:
                        ProtoWriter.WriteInt32(707, writer);
                        break;

                    // The ERR_RUNE_ codes take 730 to 747 after an unused 708 to 729. 730 is 0xDA
                    // 0x05.
                    case global::ProtoCmd.ErrorCode.ERR_RUNE_SorceressIndexErr:
                        ProtoWriter.WriteInt32(730, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_RUNE_PrayPackageLimit:
                        ProtoWriter.WriteInt32(731, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_RUNE_ConfigFileErr:
                        ProtoWriter.WriteInt32(732, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_RUNE_NoMoney:
                        ProtoWriter.WriteInt32(733, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_RUNE_NoRune:
                        ProtoWriter.WriteInt32(734, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_RUNE_RunePackageLimit:
                        ProtoWriter.WriteInt32(735, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_RUNE_NoMaterial:
                        ProtoWriter.WriteInt32(736, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_RUNE_CanotDevourSelf:
                        ProtoWriter.WriteInt32(737, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_RUNE_SorceressNotActivate:
                        ProtoWriter.WriteInt32(738, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_RUNE_SorceressIsActivate:
                        ProtoWriter.WriteInt32(739, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_RUNE_NotHaveContractItem:
                        ProtoWriter.WriteInt32(740, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_RUNE_SorceressIsEnable:
                        ProtoWriter.WriteInt32(741, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_RUNE_SorceressCanotEnable:
                        ProtoWriter.WriteInt32(742, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_RUNE_NoDiamond:
                        ProtoWriter.WriteInt32(743, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_RUNE_NoIntell:
                        ProtoWriter.WriteInt32(744, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_RUNE_RuneLevelLimit:
                        ProtoWriter.WriteInt32(745, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_RUNE_HoleIDErr:
                        ProtoWriter.WriteInt32(746, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_RUNE_HoleNotEnable:
                        ProtoWriter.WriteInt32(747, writer);
                        break;

                    // The ERR_SPIRIT_STONE_ block runs from 760 to 765. 760 is sent as 0xF8 0x05.
                    case global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoStone:
                        ProtoWriter.WriteInt32(760, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_LevelLimit:
                        ProtoWriter.WriteInt32(761, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoMaterial:
                        ProtoWriter.WriteInt32(762, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_MaterialErr:
                        ProtoWriter.WriteInt32(763, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoReform:
                        ProtoWriter.WriteInt32(764, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SPIRIT_STONE_NoSpace:
                        ProtoWriter.WriteInt32(765, writer);
                        break;

                    // The ERR_ENTERFB_ codes are 800 to 809. 800 is 6 × 128 + 32, which gives 0xA0
                    // 0x06.
                    case global::ProtoCmd.ErrorCode.ERR_ENTERFB_LEVEL_INVALID:
                        ProtoWriter.WriteInt32(800, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ENTERFB_POWER_INVALID:
                        ProtoWriter.WriteInt32(801, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ENTERFB_UNLOCK_INVALID:
                        ProtoWriter.WriteInt32(802, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ENTERFB_NUM_INVALID:
                        ProtoWriter.WriteInt32(803, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ENTERFB_TIME_INVALID:
                        ProtoWriter.WriteInt32(804, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ENTERFB_ID_INVALID:
                        ProtoWriter.WriteInt32(805, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ENTERFB_START_INVALID:
                        ProtoWriter.WriteInt32(806, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ENTERFB_NOT_TRIGGERED:
                        ProtoWriter.WriteInt32(807, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ENTERFB_CD_INVALID:
                        ProtoWriter.WriteInt32(808, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ENTERFB_QUEST_INVALID:
                        ProtoWriter.WriteInt32(809, writer);
                        break;

                    // The ERR_AI_ codes 810 to 813 carry straight on from ERR_ENTERFB_, and the
                    // ERR_INVITER_/ERR_INVITEE_ codes continue to 816.
                    case global::ProtoCmd.ErrorCode.ERR_AI_PLAYER_INVALID:
                        ProtoWriter.WriteInt32(810, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_AI_FIGHTING_INVALID:
                        ProtoWriter.WriteInt32(811, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_AI_READY_NUM_INVALID:
                        ProtoWriter.WriteInt32(812, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_AI_PVAI_FIGHT_CD:
                        ProtoWriter.WriteInt32(813, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_INVITER_INVALID:
                        ProtoWriter.WriteInt32(814, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_INVITER_IN_ROOM:
                        ProtoWriter.WriteInt32(815, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_INVITEE_IN_ROOM:
                        ProtoWriter.WriteInt32(816, writer);
                        break;

                    // The ERR_RECOVERSKILLLEARNTIME_ codes are 820 and 821, which encode as 0xB4
                    // 0x06 and 0xB5 0x06.
                    case global::ProtoCmd.ErrorCode.ERR_RECOVERSKILLLEARNTIME_NOTCDSTATUS:
                        ProtoWriter.WriteInt32(820, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_RECOVERSKILLLEARNTIME_DIAMONDNOTENOUGH:
                        ProtoWriter.WriteInt32(821, writer);
                        break;

                    // ERR_COMPASS_NOITEMS is the single code 830, written as 0xBE 0x06.
                    case global::ProtoCmd.ErrorCode.ERR_COMPASS_NOITEMS:
                        ProtoWriter.WriteInt32(830, writer);
                        break;

                    // The ERR_TREASURECHEST_ codes take 835 to 838, separate from the
                    // ERR_TREASURE_ codes in the guild range and those near 1561.
                    case global::ProtoCmd.ErrorCode.ERR_TREASURECHEST_INVALIDCHEST:
                        ProtoWriter.WriteInt32(835, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TREASURECHEST_NOFREECNT:
                        ProtoWriter.WriteInt32(836, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TREASURECHEST_CDSTATUS:
                        ProtoWriter.WriteInt32(837, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TREASURECHEST_VIPLEVELTOOLOW:
                        ProtoWriter.WriteInt32(838, writer);
                        break;

                    // The ERR_VIP_ block covers 840 to 847, starting with 0xC8 0x06.
                    case global::ProtoCmd.ErrorCode.ERR_VIP_BUY_POWER_LIMIT:
                        ProtoWriter.WriteInt32(840, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_VIP_BUY_LEVEL_LIMIT:
                        ProtoWriter.WriteInt32(841, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_VIP_CONSUME_CLEAR_CD:
                        ProtoWriter.WriteInt32(842, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_VIP_PHYSICAL_MAX_LIMIT:
                        ProtoWriter.WriteInt32(843, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_VIP_PRAY_LEVEL_LIMIT:
                        ProtoWriter.WriteInt32(844, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_VIP_BUY_TYPE_INVALID:
                        ProtoWriter.WriteInt32(845, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_VIP_LEVEL_LIMIT:
                        ProtoWriter.WriteInt32(846, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_VIP_BUY_MAX:
                        ProtoWriter.WriteInt32(847, writer);
                        break;

                    // ERR_WIPE_ has 860 and 861. 860 encodes as 0xDC 0x06.
                    case global::ProtoCmd.ErrorCode.ERR_WIPE_ITEM_NOT_ENOUGH:
                        ProtoWriter.WriteInt32(860, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WIPE_TYPE_INVALID:
                        ProtoWriter.WriteInt32(861, writer);
                        break;

                    // This wire number is higher than those of the three cases that follow. The
                    // order of the cases does not affect what is written.
                    case global::ProtoCmd.ErrorCode.ERR_DEATHTOWER_NOREFRESHTIMES:
                        // 865 encodes as 0xE1 0x06, so this field is 0x10 0xE1 0x06.
                        ProtoWriter.WriteInt32(865, writer);
                        break;

                    // ERR_FB_HAS_CREATED is 862, 0xDE 0x06. The three ERR_FB_ codes fill 862 to
                    // 864 between the wipe codes and 865.
                    case global::ProtoCmd.ErrorCode.ERR_FB_HAS_CREATED:
                        ProtoWriter.WriteInt32(862, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_FB_CREATE_ROOM_FAIL:
                        ProtoWriter.WriteInt32(863, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_FB_JOIN_ROOM_FAIL:
                        ProtoWriter.WriteInt32(864, writer);
                        break;

                    // The ERR_PVP_ codes are 880 to 883. 880 is sent as 0xF0 0x06.
                    case global::ProtoCmd.ErrorCode.ERR_PVP_CREATE_REPEAT:
                        ProtoWriter.WriteInt32(880, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_PVP_JOIN_REPEAT:
                        ProtoWriter.WriteInt32(881, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_PVP_CAN_NOT_FIND:
                        ProtoWriter.WriteInt32(882, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_PVP_CREATE_FAIL:
                        ProtoWriter.WriteInt32(883, writer);
                        break;

                    // The ERR_WING_ block takes 900 to 907. 900 is 7 × 128 + 4, which gives 0x84
                    // 0x07.
                    case global::ProtoCmd.ErrorCode.ERR_WING_TYPE_INVALID:
                        ProtoWriter.WriteInt32(900, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WING_SWAP_INVALID:
                        ProtoWriter.WriteInt32(901, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WING_LOCK_INVALID:
                        ProtoWriter.WriteInt32(902, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WING_UNLOCK_MAXID_INVALID:
                        ProtoWriter.WriteInt32(903, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WING_UNLOCK_PLAYER_INVALID:
                        ProtoWriter.WriteInt32(904, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WING_UNLOCK_LEVEL_INVALID:
                        ProtoWriter.WriteInt32(905, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WING_STRENGHTHEN_INVALID:
                        ProtoWriter.WriteInt32(906, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WING_STRENGHTHEN_FREE_NUM:
                        ProtoWriter.WriteInt32(907, writer);
                        break;

                    // The ERR_SPREAD_ codes start at 910 and run to 925, with one unused number
                    // inside.
                    case global::ProtoCmd.ErrorCode.ERR_SPREAD_INVALID:
                        ProtoWriter.WriteInt32(910, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SPREAD_NOTOPEN:
                        ProtoWriter.WriteInt32(911, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SPREAD_CHIP_NOTENOUGH:
                        ProtoWriter.WriteInt32(912, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_INVALID:
                        ProtoWriter.WriteInt32(913, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_CALLED:
                        ProtoWriter.WriteInt32(914, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_UNCALLED:
                        ProtoWriter.WriteInt32(915, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_LOADED:
                        ProtoWriter.WriteInt32(916, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_UNLOADED:
                        ProtoWriter.WriteInt32(917, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_NOTMATCH:
                        ProtoWriter.WriteInt32(918, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_QUALITY_FULL:
                        ProtoWriter.WriteInt32(919, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SPREAD_CARD_LOCK_INVALID:
                        ProtoWriter.WriteInt32(920, writer);
                        break;

                    // ERR_SPREAD_SKILL_LOADED is 922. No case writes 921, so the card codes stop
                    // at 920 and the skill codes start here.
                    case global::ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_LOADED:
                        ProtoWriter.WriteInt32(922, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_INVALID:
                        ProtoWriter.WriteInt32(923, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_SLOT_INVALID:
                        ProtoWriter.WriteInt32(924, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_SPREAD_SKILL_FIGHTING:
                        // ERR_SPREAD_SKILL_FIGHTING writes 925, which is 0x9D 0x07.
                        ProtoWriter.WriteInt32(925, writer);
                        break;

                    // This code is much larger than its neighbours, and at 51003 it takes three
                    // varint bytes instead of two. Values from 16384 to 2097151 need three bytes.
                    case global::ProtoCmd.ErrorCode.ERR_PSYCHIC_CHALLENG_MAX_COUNT:
                        // 51003 is 3 × 16384 + 14 × 128 + 59, so its varint is 0xBB 0x8E 0x03.
                        // With the header, this is the one four-byte ret field that this method
                        // produces.
                        ProtoWriter.WriteInt32(51003, writer);
                        break;

                    // The ERR_TRANSFORM_ codes are 930 to 932. 930 encodes as 0xA2 0x07.
                    case global::ProtoCmd.ErrorCode.ERR_TRANSFORM_TRANSFORMED:
                        ProtoWriter.WriteInt32(930, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TRANSFORM_MOON_NOTFULL:
                        ProtoWriter.WriteInt32(931, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TRANSFORM_NOTFIGHTING:
                        ProtoWriter.WriteInt32(932, writer);
                        break;

                    // Another ERR_GUILD_ range starts here at 940 and runs to 952. These members
                    // use upper-case names distinct from the 500 to 554 block, so each form keeps
                    // its own number.
                    case global::ProtoCmd.ErrorCode.ERR_GUILD_INVALID:
                        ProtoWriter.WriteInt32(940, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_SEAT_INVALID:
                        ProtoWriter.WriteInt32(941, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_PLAYER:
                        ProtoWriter.WriteInt32(942, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_STATE_INVALID:
                        ProtoWriter.WriteInt32(943, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_TIME_INVALID:
                        ProtoWriter.WriteInt32(944, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_GLOBAL_NUM_INVALID:
                        ProtoWriter.WriteInt32(945, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_GLOBAL_GEN_MINE_CD:
                        ProtoWriter.WriteInt32(946, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_TIME_INVALID:
                        ProtoWriter.WriteInt32(947, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_DEFEND:
                        ProtoWriter.WriteInt32(948, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_JOIN:
                        ProtoWriter.WriteInt32(949, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_SEAT_HAS_ATTACK:
                        ProtoWriter.WriteInt32(950, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_HAS_NOT_START:
                        ProtoWriter.WriteInt32(951, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_ATTACK_CD:
                        ProtoWriter.WriteInt32(952, writer);
                        break;

                    // The ERR_MRANK_ codes take 960 to 966. 960 is 0xC0 0x07.
                    case global::ProtoCmd.ErrorCode.ERR_MRANK_LEVEL_FULL:
                        ProtoWriter.WriteInt32(960, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MRANK_LEVEL_NOT_FULL:
                        ProtoWriter.WriteInt32(961, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MRANK_PRESTIGE_NOT_ENOUGH:
                        ProtoWriter.WriteInt32(962, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MRANK_STAGE_FULL:
                        ProtoWriter.WriteInt32(963, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MRANK_PLAYER_LEVEL_TOOLOW:
                        ProtoWriter.WriteInt32(964, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MRANK_FB_NOT_PASS:
                        ProtoWriter.WriteInt32(965, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MRANK_CONTRIB_NOT_ENOUGH:
                        ProtoWriter.WriteInt32(966, writer);
                        break;

                    // ERR_ACTIVITY_ covers 980 to 983, and ERR_REWARD_ continues at 990 and 991.
                    case global::ProtoCmd.ErrorCode.ERR_ACTIVITY_NOT_EXISTS:
                        ProtoWriter.WriteInt32(980, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ACTIVITY_NOT_ACTIVE:
                        ProtoWriter.WriteInt32(981, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ACTIVITY_TAKEN:
                        ProtoWriter.WriteInt32(982, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ACTIVITY_IS_END:
                        ProtoWriter.WriteInt32(983, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_REWARD_NOT_EXISTS:
                        ProtoWriter.WriteInt32(990, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_REWARD_TAKEN:
                        ProtoWriter.WriteInt32(991, writer);
                        break;

                    // The ERR_LOTTERY_ codes are 1000 and 1001. 1000 encodes as 0xE8 0x07.
                    case global::ProtoCmd.ErrorCode.ERR_LOTTERY_NO_TICKET:
                        ProtoWriter.WriteInt32(1000, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_LOTTERY_NO_REWARD:
                        ProtoWriter.WriteInt32(1001, writer);
                        break;

                    // The ERR_INVITE_GIFT_ codes run from 1011 to 1014, after an unused 1002 to
                    // 1010.
                    case global::ProtoCmd.ErrorCode.ERR_INVITE_GIFT_IS_INVITED:
                        ProtoWriter.WriteInt32(1011, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_INVITE_GIFT_CODE_ERR:
                        ProtoWriter.WriteInt32(1012, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_INVITE_GIFT_CANOT_INVITE_YOURSELF:
                        ProtoWriter.WriteInt32(1013, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_INVITE_GIFT_LEVEL_LIMIT:
                        ProtoWriter.WriteInt32(1014, writer);
                        break;

                    // The ERR_PPVE_ROOM_ block covers 1020 to 1030 in a single run.
                    case global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_CREATE:
                        ProtoWriter.WriteInt32(1020, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_JOIN:
                        ProtoWriter.WriteInt32(1021, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_LEAVE:
                        ProtoWriter.WriteInt32(1022, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_FIND:
                        // ERR_PPVE_ROOM_FIND is 1023, encoded as 0xFF 0x07. Both bytes hold the
                        // most they can before the next step.
                        ProtoWriter.WriteInt32(1023, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_ALL_READY:
                        // 1024 = 8 × 128, so ERR_PPVE_ROOM_ALL_READY encodes as 0x80 0x08. It
                        // still takes two value bytes, like its neighbour.
                        ProtoWriter.WriteInt32(1024, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_CANT_NOT_ENTER:
                        ProtoWriter.WriteInt32(1025, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_PASSWORD_INVALID:
                        ProtoWriter.WriteInt32(1026, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_FIGHT_INVALID:
                        ProtoWriter.WriteInt32(1027, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_ROLE_INVALID:
                        ProtoWriter.WriteInt32(1028, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_REQ_PASSWD:
                        ProtoWriter.WriteInt32(1029, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_PPVE_ROOM_REQ_FIGHT:
                        ProtoWriter.WriteInt32(1030, writer);
                        break;

                    // A third ERR_GUILD_ run, 1031 to 1050, starts here straight after the room
                    // codes.
                    case global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_EXISTS:
                        ProtoWriter.WriteInt32(1031, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_NOT_EXIST:
                        ProtoWriter.WriteInt32(1032, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_MEMBER_NUM:
                        ProtoWriter.WriteInt32(1033, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_NAME_EXISTS:
                        ProtoWriter.WriteInt32(1034, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_NAME_INVALID:
                        ProtoWriter.WriteInt32(1035, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_PLAYER_HAS_GUILD:
                        ProtoWriter.WriteInt32(1036, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_GUILD_NOT_EXISTS:
                        ProtoWriter.WriteInt32(1037, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_POWER_NOT_ENOUGH:
                        ProtoWriter.WriteInt32(1038, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_APPLY_NOT_EXIST:
                        ProtoWriter.WriteInt32(1039, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_LEADER_LEAVE_INVALID:
                        ProtoWriter.WriteInt32(1040, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_POSITION_FULL:
                        ProtoWriter.WriteInt32(1041, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_KICK_POSITION:
                        ProtoWriter.WriteInt32(1042, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_LEADER:
                        ProtoWriter.WriteInt32(1043, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_CREATE_MONEY:
                        ProtoWriter.WriteInt32(1044, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_GUILD:
                        ProtoWriter.WriteInt32(1045, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_PROTECTED_CD:
                        ProtoWriter.WriteInt32(1046, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_MONEY:
                        ProtoWriter.WriteInt32(1047, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_DIAMOND:
                        ProtoWriter.WriteInt32(1048, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_SUPPORT_RATIO:
                        ProtoWriter.WriteInt32(1049, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_CHANGE_POSITION:
                        // ERR_GUILD_CHANGE_POSITION writes 1050, 0x9A 0x08, which ends this guild
                        // run.
                        ProtoWriter.WriteInt32(1050, writer);
                        break;

                    // This code sits far outside the range around it. It still fits in two varint
                    // bytes, since 7785 is below 16384.
                    case global::ProtoCmd.ErrorCode.ERR_GUEST_LOGIN:
                        // 7785 encodes as 0xE9 0x3C, because 7785 >> 7 = 60 and the low seven bits
                        // are 105.
                        ProtoWriter.WriteInt32(7785, writer);
                        break;

                    // The ERR_GUILD_STRONGHOLD_ codes take 1101 to 1105. 1101 is 0xCD 0x08.
                    case global::ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_NOT_EXISTS:
                        ProtoWriter.WriteInt32(1101, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_NOT_OWNER:
                        ProtoWriter.WriteInt32(1102, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_OWN_NUM:
                        ProtoWriter.WriteInt32(1103, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_HAS_ATTACK:
                        ProtoWriter.WriteInt32(1104, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_COOLTIME:
                        ProtoWriter.WriteInt32(1105, writer);
                        break;

                    // The ERR_GUILD_WAR_ codes here start at 1201, 0xB1 0x09.
                    // ERR_GUILD_WAR_NOT_RECORD and ERR_GUILD_WAR_NOT_MATCH keep their own numbers
                    // in the 540s.
                    case global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_RANK_INVALID:
                        ProtoWriter.WriteInt32(1201, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_START:
                        ProtoWriter.WriteInt32(1202, writer);
                        break;

                    // ERR_GUILD_WAR_MEMBER_NOT_MATCH is 1205, and no case writes 1203 or 1204.
                    case global::ProtoCmd.ErrorCode.ERR_GUILD_WAR_MEMBER_NOT_MATCH:
                        ProtoWriter.WriteInt32(1205, writer);
                        break;

                    // ERR_CHAT_PVP_ has 1301 and 1302. 1301 encodes as 0x95 0x0A.
                    case global::ProtoCmd.ErrorCode.ERR_CHAT_PVP_INVITEE_VALID:
                        ProtoWriter.WriteInt32(1301, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_CHAT_PVP_IN_TEAM:
                        ProtoWriter.WriteInt32(1302, writer);
                        break;

                    // ERR_TIME_LIMITED_GIFT_NOT_EXISTS is the lone code 1321, 0xA9 0x0A.
                    case global::ProtoCmd.ErrorCode.ERR_TIME_LIMITED_GIFT_NOT_EXISTS:
                        ProtoWriter.WriteInt32(1321, writer);
                        break;

                    // The ERR_OFFER_REWARD_ codes run from 1331 to 1339. 1331 is sent as 0xB3
                    // 0x0A.
                    case global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NO_FREE_REFRESH:
                        ProtoWriter.WriteInt32(1331, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_DOING:
                        ProtoWriter.WriteInt32(1332, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NOT_EXISTS:
                        ProtoWriter.WriteInt32(1333, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_FINISH:
                        ProtoWriter.WriteInt32(1334, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NOT_FINISH:
                        ProtoWriter.WriteInt32(1335, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_CANNOT_ACCEPT:
                        ProtoWriter.WriteInt32(1336, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_CD:
                        ProtoWriter.WriteInt32(1337, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NUM_LIMIT:
                        ProtoWriter.WriteInt32(1338, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NO_LUCK_LEAF:
                        ProtoWriter.WriteInt32(1339, writer);
                        break;

                    // The ERR_WORLDBOSS_ codes take 1341 to 1344, and the _MUTI forms get numbers
                    // of their own.
                    case global::ProtoCmd.ErrorCode.ERR_WORLDBOSS_RANK_REWARD:
                        ProtoWriter.WriteInt32(1341, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WORLDBOSS_LUCK_REWARD:
                        ProtoWriter.WriteInt32(1342, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WORLDBOSS_RANK_REWARD_MUTI:
                        ProtoWriter.WriteInt32(1343, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WORLDBOSS_LUCK_REWARD_MUTI:
                        ProtoWriter.WriteInt32(1344, writer);
                        break;

                    // The ERR_RED_PACKET_ codes are 1350 to 1353. 1350 encodes as 0xC6 0x0A.
                    case global::ProtoCmd.ErrorCode.ERR_RED_PACKET_NOT_EXISTS:
                        ProtoWriter.WriteInt32(1350, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_RED_PACKET_NUM_LIMIT:
                        ProtoWriter.WriteInt32(1351, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_RED_PACKET_NO_RED_PACKET:
                        ProtoWriter.WriteInt32(1352, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_RED_PACKET_GRABBED:
                        ProtoWriter.WriteInt32(1353, writer);
                        break;

                    // The ERR_MYTHICAL_ANIMAL_ codes cover 1360 to 1367, starting with 0xD0 0x0A.
                    case global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_NOT_EXISTS:
                        ProtoWriter.WriteInt32(1360, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_IS_ACTIVE:
                        ProtoWriter.WriteInt32(1361, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_CAN_NOT_ACTIVE:
                        ProtoWriter.WriteInt32(1362, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_PRE_PET_ORDER_LIMIT:
                        ProtoWriter.WriteInt32(1363, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_LEVEL_LIMIT:
                        ProtoWriter.WriteInt32(1364, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_ORDER_LIMIT:
                        ProtoWriter.WriteInt32(1365, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_ORDER_MAX:
                        ProtoWriter.WriteInt32(1366, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_NEED_LEVEL:
                        ProtoWriter.WriteInt32(1367, writer);
                        break;

                    // The ERR_WERWOLFEQUIP_ block is 1370 to 1378. Its numbers are separate from
                    // the ERR_WERWOLF_ codes at 560 to 568.
                    case global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STAGENOTSAME:
                        ProtoWriter.WriteInt32(1370, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STAGEFULL:
                        ProtoWriter.WriteInt32(1371, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_POSINVALID:
                        ProtoWriter.WriteInt32(1372, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_TYPEINVALID:
                        ProtoWriter.WriteInt32(1373, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_TYPENOTSAME:
                        ProtoWriter.WriteInt32(1374, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_ADVANCEFAILED:
                        ProtoWriter.WriteInt32(1375, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STRENGTHENFULL:
                        ProtoWriter.WriteInt32(1376, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_ADVANCEMATERIALNOTENOUGH:
                        ProtoWriter.WriteInt32(1377, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_COMPOSEMATERIALNOTENOUGH:
                        ProtoWriter.WriteInt32(1378, writer);
                        break;

                    // The ERR_MERCENARY_ codes run from 1380 to 1394. 1380 encodes as 0xE4 0x0A.
                    case global::ProtoCmd.ErrorCode.ERR_MERCENARY_NOT_EXISTS:
                        ProtoWriter.WriteInt32(1380, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MERCENARY_STEPUP_ITEM:
                        ProtoWriter.WriteInt32(1381, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MERCENARY_BIND_ITEM:
                        ProtoWriter.WriteInt32(1382, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MERCENARY_BING_LEVEL:
                        ProtoWriter.WriteInt32(1383, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_ITEM:
                        ProtoWriter.WriteInt32(1384, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_FAIL:
                        ProtoWriter.WriteInt32(1385, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MERCENARY_ADD_OFFLINE_EXP:
                        ProtoWriter.WriteInt32(1386, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_LEVEL:
                        ProtoWriter.WriteInt32(1387, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MERCENARY_SAME_TYPE_HAVE:
                        ProtoWriter.WriteInt32(1388, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MERCENARY_CREATE_FAIL:
                        ProtoWriter.WriteInt32(1389, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MERCENARY_MAX_LEVEL:
                        ProtoWriter.WriteInt32(1390, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MERCENARY_MAX_STEP:
                        ProtoWriter.WriteInt32(1391, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MERCENARY_ITEM_NOT_FOUND:
                        ProtoWriter.WriteInt32(1392, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MERCENARY_ITEM_NOT_ENOUGH:
                        ProtoWriter.WriteInt32(1393, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_MERCENARY_BATTLE_LEV:
                        ProtoWriter.WriteInt32(1394, writer);
                        break;

                    // The ERR_FLOWER_ codes take 1400 to 1402, starting with 0xF8 0x0A.
                    case global::ProtoCmd.ErrorCode.ERR_FLOWER_NOT_FREE:
                        ProtoWriter.WriteInt32(1400, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_FLOWER_NO_FREE_COUNT:
                        ProtoWriter.WriteInt32(1401, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_FLOWER_NO_GIVE_NUM_LIMIT:
                        ProtoWriter.WriteInt32(1402, writer);
                        break;

                    // ERR_GEM_CUT_ has 1410 and 1411. 1410 is 11 × 128 + 2, which gives 0x82 0x0B.
                    case global::ProtoCmd.ErrorCode.ERR_GEM_CUT_INVALID:
                        ProtoWriter.WriteInt32(1410, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_GEM_CUT_VALUE_LIMIT:
                        ProtoWriter.WriteInt32(1411, writer);
                        break;

                    // ERR_GAMETIMER_ORDER_NO_GUILD is the single code 1450, 0xAA 0x0B.
                    case global::ProtoCmd.ErrorCode.ERR_GAMETIMER_ORDER_NO_GUILD:
                        ProtoWriter.WriteInt32(1450, writer);
                        break;

                    // ERR_WING_HAS_TRANSFORM is 1471, apart from the ERR_WING_ codes at 900 to
                    // 907. It encodes as 0xBF 0x0B.
                    case global::ProtoCmd.ErrorCode.ERR_WING_HAS_TRANSFORM:
                        ProtoWriter.WriteInt32(1471, writer);
                        break;

                    // ERR_RANK_NO_REWARD writes 1500, 0xDC 0x0B.
                    case global::ProtoCmd.ErrorCode.ERR_RANK_NO_REWARD:
                        ProtoWriter.WriteInt32(1500, writer);
                        break;

                    // ERR_ACCOUNT_NULL is 1551. 1551 is 12 × 128 + 15, which gives 0x8F 0x0C.
                    case global::ProtoCmd.ErrorCode.ERR_ACCOUNT_NULL:
                        ProtoWriter.WriteInt32(1551, writer);
                        break;

                    // The ERR_TREASURE_ codes here take 1561 to 1563, apart from the two treasure
                    // codes at 541 and 542.
                    case global::ProtoCmd.ErrorCode.ERR_TREASURE_NUM_INVALID:
                        ProtoWriter.WriteInt32(1561, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TREASURE_ID_INVALID:
                        ProtoWriter.WriteInt32(1562, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_TREASURE_LEVEL_INVALID:
                        ProtoWriter.WriteInt32(1563, writer);
                        break;

                    // The ERR_ARES_ block runs from 1570 to 1589 without a gap. 1570 encodes as
                    // 0xA2 0x0C.
                    case global::ProtoCmd.ErrorCode.ERR_ARES_MARSFILE_ERROR:
                        ProtoWriter.WriteInt32(1570, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ARES_MARS_BIZHONG_ERROR:
                        ProtoWriter.WriteInt32(1571, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ARES_CREATE_LEVEL_ERROR:
                        ProtoWriter.WriteInt32(1572, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ARES_CREATE_MILISTAGE_ERROR:
                        ProtoWriter.WriteInt32(1573, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ARES_CREATE_PRESTIGE_ERROR:
                        ProtoWriter.WriteInt32(1574, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ARES_CREATE_ERROR:
                        ProtoWriter.WriteInt32(1575, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ARES_CLICK_PARAM_ERROR:
                        ProtoWriter.WriteInt32(1576, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ARES_OPTTYPE_ERROR:
                        ProtoWriter.WriteInt32(1577, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ARES_PRESTIGE_ERROR:
                        ProtoWriter.WriteInt32(1578, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ARES_MATERIAL_ERROR:
                        ProtoWriter.WriteInt32(1579, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ARES_COST_MATERIAL_ERROR:
                        ProtoWriter.WriteInt32(1580, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ARES_LEVEL_ERROR:
                        ProtoWriter.WriteInt32(1581, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ARES_STEPS_ERROR:
                        ProtoWriter.WriteInt32(1582, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ARES_MAT_COMP_TID_ERROR:
                        ProtoWriter.WriteInt32(1583, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_COUNT_ERROR:
                        ProtoWriter.WriteInt32(1584, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ARES_GUILD_WORSHIP_OPTTYPE_ERR:
                        ProtoWriter.WriteInt32(1585, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_LEVEL_ERROR:
                        ProtoWriter.WriteInt32(1586, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_DIAMOND_ERR:
                        ProtoWriter.WriteInt32(1587, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ARES_GUILD_ARES_ERROR:
                        ProtoWriter.WriteInt32(1588, writer);
                        break;

                    case global::ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_ERR:
                        // 1589 encodes as 0xB5 0x0C. It is the last mapped case before the
                        // default.
                        ProtoWriter.WriteInt32(1589, writer);
                        break;

                    // A ret value without a case above throws here. That covers any code added to
                    // the enum but not mapped, and any value cast from an int. Nothing more is
                    // written for this message after the throw.
                    default:
                        // When this default is reached, the 0x10 header for field 2 has already
                        // been passed to the writer, and possibly field 1 as well. The output up
                        // to that point ends with a header that has no value after it.
                        ProtoWriter.ThrowEnumException(writer, instance.ret);
                        break;
                }

                // This ends the outer switch once field 2 is complete, so extension data can only
                // follow the fields that were actually written.
                break;

            // ERR_SUCCESS matches this outer case and leaves the method without writing field 2. A
            // message with a Success result and a DoubleSkill type writes neither field 1 nor
            // field 2, only whatever extension data it carries.
            case global::ProtoCmd.ErrorCode.ERR_SUCCESS:
                break;
        }

        // Extension data is written last, after the known fields 1 and 2. Unknown fields carried
        // by the instance are sent back out with it, so they are not lost when the message is
        // passed on.
        ProtoWriter.AppendExtensionData(instance, writer);
    }
}
