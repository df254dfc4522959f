/*
 * Serializes a ChatReturnItemShowClientCmd into a protobuf-net ProtoWriter: field 1 as a varint,
 * field 2 as text, each entry of field 3 as a nested length-delimited message written by the item
 * type's own Write overload, and field 4 as a varint error code. The error code goes through a
 * large switch that maps each named enum member to a fixed wire number. A member with no case
 * falls to the default branch, which asks IsWritableChatErrorCode whether the raw integer lies in
 * one of the pairs of the static ChatErrorCodeRanges table, and throws if it does not. That table
 * is the only state the two methods share, and nothing here changes it after initialization.
 * Within Write, each field header must come before its value, and every StartSubItem must be
 * matched by EndSubItem before the next field begins.
 */
using System;
#pragma warning disable CS0108
public sealed partial class DTOSerializer : global::ProtoBuf.Meta.TypeModel
{
#pragma warning restore CS0108
    
    #pragma warning disable 618, 612, 414
    /// <summary>
    /// Pairs of inclusive bounds, low then high, read two at a time; the length must stay even or
    /// the lookup reads past the end. A pair with equal bounds, such as 180 to 180, admits a single
    /// code.
    /// </summary>
    private static readonly int[] ChatErrorCodeRanges =
    {
        52, 81, 83, 91, 100, 107, 130, 135, 150, 159, 167, 170, 172, 178, 180, 180, 185, 185,
        190, 206, 211, 226, 239, 267, 280, 283, 300, 305, 340, 344, 361, 369, 420, 423,
        440, 476, 500, 554, 560, 568, 600, 616, 618, 627, 630, 642, 650, 659, 670, 675,
        680, 681, 690, 707, 730, 747, 760, 765, 800, 816, 820, 821, 830, 830, 835, 838,
        840, 847, 860, 865, 880, 883, 900, 907, 910, 920, 922, 925, 930, 932, 940, 952,
        960, 966, 980, 983, 990, 991, 1000, 1001, 1011, 1014, 1020, 1050, 51003, 51003
    };

    /// <summary>
    /// Decides whether a code that no named case matches may still be written as its raw number.
    /// Example: 53 falls in the first pair, 52 to 81, so it is accepted; 82 lies between the first
    /// and second pairs and is rejected. The scan is linear and stops at the first matching pair,
    /// so the order of pairs does not change the result.
    /// </summary>
    private static bool IsWritableChatErrorCode(int value)
    {
        // Steps by two so that index i is always a lower bound and i + 1 its upper bound.
        for (int i = 0; i < ChatErrorCodeRanges.Length; i += 2)
        {
            // Both ends are inclusive, so 1050 matches the pair 1020 to 1050 but 1051 matches
            // nothing, since the next pair starts at 51003. Gaps between pairs are refused as
            // well: 617 lies between 600 to 616 and 618 to 627, so it returns false. Values below
            // 52 never match, because the first pair starts there.
            if (value >= ChatErrorCodeRanges[i] && value <= ChatErrorCodeRanges[i + 1])
                return true;
        }
        // Reached only when no pair holds the value; the caller then throws instead of writing.
        return false;
    }

    /// <summary>
    /// Writes fields in ascending field-number order, 1 to 4, and then appends any unknown fields
    /// kept on the object. Fields holding their default are left out entirely.
    /// </summary>
    private static void Write(ProtoCmd.ChatReturnItemShowClientCmd obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is handled here; a subclass would carry members this method never
        // writes, so it is refused with an exception.
        if(obj.GetType() != typeof(ProtoCmd.ChatReturnItemShowClientCmd))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ChatReturnItemShowClientCmd), obj.GetType());
        // write fields
        {
            // The uint is read into a local once, so the comparison and the write below see the
            // same value even if the getter computes it.
            var __typename_field = obj.type;
            // Zero is the declared default and is not written, which keeps the message short; a
            // reader rebuilds zero when the field is absent.
            if (__typename_field != default(uint))
            {
                // Field 1 is paired with the Variant wire type, so the value goes out as a
                // base-128 varint. A reader must expect that wire type for field 1 to decode it.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // As a varint, values up to 127 take one byte and larger ones take more. For
                // example, 300 needs two bytes, so the field costs three bytes with its one-byte
                // header.
                global::ProtoBuf.ProtoWriter.WriteUInt32(__typename_field, writer);
            }
            else { }
        }
        {
            
            // Null and empty text are both skipped, so a reader always sees empty text in either
            // case.
            var data = obj.data;
            // The empty test is exact string equality, so text made only of spaces is not empty
            // and is still written.
            if (data == null) { }
            else if (data == "") { }
            else
            {
                // Text goes out as a length-prefixed string under field 3's neighbour, field 2.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // protobuf-net writes the string as UTF-8 behind a varint byte length, so the
                // length counts bytes, not characters.
                global::ProtoBuf.ProtoWriter.WriteString(data, writer);
            }
        }
        {
            
            // Each item is written as its own field 3 entry rather than one packed block, since
            // items are messages and not numbers.
            var Items = obj.Items;
            // A null list and an empty list both write nothing, because the loop below has no
            // entries to visit. The bytes on the wire are the same in both cases, so a reader
            // cannot tell them apart.
            if (Items != null)
            {
                
                // Items are written in list order, one field 3 header per entry. For example, a
                // list of three items produces three separate field 3 records, each with its own
                // length prefix.
                foreach (var item in Items)
                {
                    // The header must come before the sub-item is opened, because the length
                    // prefix follows the header.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    // Opening the sub-item reserves room for its length, which is only known after
                    // the item's fields are written.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // Goes to the Write overload for the item type; that overload is expected to
                    // handle a null item itself.
                    Write(item, writer);
                    // Must pair with the start token above; it fills in the length, and a missing
                    // call leaves the message corrupt.
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        {
            
            // Read through the getter, so an unset code shows up here as success.
            var __pbn__type = obj.errCode;
            // Success is the default and is never written, so the first case below cannot be
            // reached from this path.
            if (__pbn__type != ProtoCmd.ErrorCode.ERR_SUCCESS)
            {
                // The header is written before the value is checked, so if the default branch
                // throws, the writer is left holding a header with no value.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                // Each named code maps to a fixed number that goes on the wire; the wire number
                // does not have to match the enum's own value.
                switch(__pbn__type)
                {
                    // From here through ERR_COMM_WISH_SCORE_NOT_ENOUGH, the wire numbers run from
                    // 0 to 38 with no gaps. That is the same span as the first pair the reader
                    // accepts, 0 to 38.
                    case ProtoCmd.ErrorCode.ERR_SUCCESS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_UNKNOWN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_VERIFY_FAIL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_CHECKNAME_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_CREATECHAR_DB:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_APPPLCHECK_CONN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_APPPLCHECK_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_APPPLINVOICE_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_APPPLINVOICE_DEALING:
                    global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_CHANGENAME_CD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_APPNOT_SUPPORT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_SERVER_OPEN_INTERNAL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_GAME_VERSION:
                    global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_GAME_PASSWD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_MUTI_LOGIN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_MUTI_NAME:
                    global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_NOGAMESERVER:
                    global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_NOFINDSERVER:
                    global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ACCESSNOSTART:
                    global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_USERMAX:
                    global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_CDKEY_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_CDKEY_USED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ACCESS_NOT_EXISTS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ACCESS_HAS_LOGIN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(23, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ACCESS_TIME_OUT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(24, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_NAME_TOOLONG:
                    global::ProtoBuf.ProtoWriter.WriteInt32(25, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ORDER_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32(26, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_DB_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(27, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_CHANGENAME_NOCARD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(28, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_CHANGENAME_EXISTED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(29, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_COMM_GOLDNOTENOUGH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(30, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_COMM_DIAMONDNOTENOUGH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(31, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_COMM_TABLE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(32, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_COMM_ITEMNOTENOUGH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(33, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_COMM_PLAYER_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32(34, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_COMM_PROTO_PRASE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(35, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_COMM_PVP_SCORE_NOT_ENOUGH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(36, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_COMM_NUM_ERR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(37, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_COMM_WISH_SCORE_NOT_ENOUGH:
                    // Each code from 1 to 127 fits in one varint byte, and the field 4 header is
                    // one byte, so writing 38 adds two bytes to the message.
                    global::ProtoBuf.ProtoWriter.WriteInt32(38, writer);
                    break;
                    // No named case writes 39; that number can only go out through the range check
                    // below, and it falls in no pair, so it is refused.
                    case ProtoCmd.ErrorCode.ERR_ITEM_ADVANCElEVELLIMIT:
                    // The named cases from here to ERR_ITEM_NOTEXIST write 40 to 51. The writer's
                    // range table starts at 52, so codes in this span can only go out through
                    // these cases, never through the default branch.
                    global::ProtoBuf.ProtoWriter.WriteInt32(40, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ITEM_NOAGATE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(41, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ITEM_LOCK_ERR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(42, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ITEM_IS_NOT_AGATE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(43, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ITEM_STONELEVELLIMIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(44, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ITEM_REPLACESAMESTONE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(45, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ITEM_REPLACESAMERUNE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(46, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ITEM_SAMERUNETYPE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(47, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ITEM_HOLENORUNE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(48, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ITEM_NOPART:
                    global::ProtoBuf.ProtoWriter.WriteInt32(49, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ITEM_FAIL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ITEM_NOTEXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(51, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_GUEST_LOGIN:
                    // One named code maps to a value well above the rest; the number is fixed here
                    // and not taken from the enum.
                    global::ProtoBuf.ProtoWriter.WriteInt32(7785, writer);
                    // After 7785 the wire numbers drop back to 1101, so the cases are not in wire
                    // order. The switch matches on the enum value, not on position, so this order
                    // does not change what gets written.
                    break;
                    // The codes from 1101 upward are absent from the writer's range table, which
                    // ends at 1050 before jumping to 51003. An enum value in this area is written
                    // only if a named case below lists it.
                    case ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_NOT_EXISTS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1101, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_NOT_OWNER:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1102, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_OWN_NUM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1103, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_HAS_ATTACK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1104, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_GUILD_STRONGHOLD_COOLTIME:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1105, writer);
                    break;
                    // Wire numbers 1203 and 1204 have no case here. An enum value of 1203 that no
                    // case names would reach the default branch, fall outside every pair, and be
                    // refused.
                    case ProtoCmd.ErrorCode.ERR_GUILD_WAR_RANK_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1201, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_GUILD_WAR_NOT_START:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1202, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_GUILD_WAR_MEMBER_NOT_MATCH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1205, writer);
                    break;
                    // Two codes, 1301 and 1302; an enum value of 1303 with no named case would
                    // reach the default branch and be refused.
                    case ProtoCmd.ErrorCode.ERR_CHAT_PVP_INVITEE_VALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1301, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_CHAT_PVP_IN_TEAM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1302, writer);
                    break;
                    // A single code, 1321. The reader also accepts only 1321 in this area, as a
                    // pair with equal ends.
                    case ProtoCmd.ErrorCode.ERR_TIME_LIMITED_GIFT_NOT_EXISTS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1321, writer);
                    break;
                    // The cases from here to ERR_OFFER_REWARD_NO_LUCK_LEAF cover 1331 to 1339 with
                    // no gaps, one pair on the reader's side.
                    case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NO_FREE_REFRESH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1331, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_DOING:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1332, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NOT_EXISTS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1333, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_FINISH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1334, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NOT_FINISH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1335, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_CANNOT_ACCEPT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1336, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_CD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1337, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NUM_LIMIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1338, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_OFFER_REWARD_NO_LUCK_LEAF:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1339, writer);
                    break;
                    // The four codes from 1341 to 1344 form another contiguous run; 1340 has no
                    // case.
                    case ProtoCmd.ErrorCode.ERR_WORLDBOSS_RANK_REWARD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1341, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_WORLDBOSS_LUCK_REWARD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1342, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_WORLDBOSS_RANK_REWARD_MUTI:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1343, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_WORLDBOSS_LUCK_REWARD_MUTI:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1344, writer);
                    break;
                    // The four codes from 1350 to 1353 follow; 1354 to 1359 have no case.
                    case ProtoCmd.ErrorCode.ERR_RED_PACKET_NOT_EXISTS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1350, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_RED_PACKET_NUM_LIMIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1351, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_RED_PACKET_NO_RED_PACKET:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1352, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_RED_PACKET_GRABBED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1353, writer);
                    break;
                    // The cases from here to ERR_MYTHICAL_ANIMAL_NEED_LEVEL fill 1360 to 1367.
                    case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_NOT_EXISTS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1360, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_IS_ACTIVE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1361, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_CAN_NOT_ACTIVE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1362, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_PRE_PET_ORDER_LIMIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1363, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_LEVEL_LIMIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1364, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_ORDER_LIMIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1365, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_ORDER_MAX:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1366, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_MYTHICAL_ANIMAL_NEED_LEVEL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1367, writer);
                    break;
                    // Nine codes, 1370 to 1378, written one per case in ascending order.
                    case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STAGENOTSAME:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1370, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STAGEFULL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1371, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_POSINVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1372, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_TYPEINVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1373, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_TYPENOTSAME:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1374, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_ADVANCEFAILED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1375, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_STRENGTHENFULL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1376, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_ADVANCEMATERIALNOTENOUGH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1377, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_WERWOLFEQUIP_COMPOSEMATERIALNOTENOUGH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1378, writer);
                    break;
                    // The longest run after the first block: 1380 to 1394, fifteen consecutive
                    // codes.
                    case ProtoCmd.ErrorCode.ERR_MERCENARY_NOT_EXISTS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1380, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_MERCENARY_STEPUP_ITEM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1381, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_MERCENARY_BIND_ITEM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1382, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_MERCENARY_BING_LEVEL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1383, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_ITEM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1384, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_FAIL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1385, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_MERCENARY_ADD_OFFLINE_EXP:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1386, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_MERCENARY_TRANFORM_LEVEL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1387, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_MERCENARY_SAME_TYPE_HAVE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1388, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_MERCENARY_CREATE_FAIL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1389, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_MERCENARY_MAX_LEVEL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1390, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_MERCENARY_MAX_STEP:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1391, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_MERCENARY_ITEM_NOT_FOUND:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1392, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_MERCENARY_ITEM_NOT_ENOUGH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1393, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_MERCENARY_BATTLE_LEV:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1394, writer);
                    break;
                    // Three codes, 1400 to 1402, with 1403 to 1409 left unnamed.
                    case ProtoCmd.ErrorCode.ERR_FLOWER_NOT_FREE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1400, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_FLOWER_NO_FREE_COUNT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1401, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_FLOWER_NO_GIVE_NUM_LIMIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1402, writer);
                    break;
                    // Two codes, 1410 and 1411.
                    case ProtoCmd.ErrorCode.ERR_GEM_CUT_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1410, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_GEM_CUT_VALUE_LIMIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1411, writer);
                    break;
                    // A single code, 1450. The nearby wire numbers have no case, so an enum value
                    // of 1449 or 1451 would be refused.
                    case ProtoCmd.ErrorCode.ERR_GAMETIMER_ORDER_NO_GUILD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1450, writer);
                    break;
                    // A single code, 1471.
                    case ProtoCmd.ErrorCode.ERR_WING_HAS_TRANSFORM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1471, writer);
                    break;
                    // A single code, 1500.
                    case ProtoCmd.ErrorCode.ERR_RANK_NO_REWARD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1500, writer);
                    break;
                    // A single code, 1551.
                    case ProtoCmd.ErrorCode.ERR_ACCOUNT_NULL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1551, writer);
                    break;
                    // Three codes, 1561 to 1563, written in ascending order.
                    case ProtoCmd.ErrorCode.ERR_TREASURE_NUM_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1561, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_TREASURE_ID_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1562, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_TREASURE_LEVEL_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1563, writer);
                    break;
                    // The last run of named cases, 1570 to 1589, ends the named mapping. Any enum
                    // value past this point that no case names goes to the default branch and is
                    // refused, unless it equals 51003.
                    case ProtoCmd.ErrorCode.ERR_ARES_MARSFILE_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1570, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ARES_MARS_BIZHONG_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1571, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ARES_CREATE_LEVEL_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1572, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ARES_CREATE_MILISTAGE_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1573, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ARES_CREATE_PRESTIGE_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1574, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ARES_CREATE_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1575, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ARES_CLICK_PARAM_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1576, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ARES_OPTTYPE_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1577, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ARES_PRESTIGE_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1578, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ARES_MATERIAL_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1579, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ARES_COST_MATERIAL_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1580, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ARES_LEVEL_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1581, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ARES_STEPS_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1582, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ARES_MAT_COMP_TID_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1583, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_COUNT_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1584, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ARES_GUILD_WORSHIP_OPTTYPE_ERR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1585, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_LEVEL_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1586, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_DIAMOND_ERR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1587, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ARES_GUILD_ARES_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1588, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERR_ARES_WORSHIP_ERR:
                    // Numbers from 128 to 16383 need two varint bytes, so 1589 adds three bytes in
                    // total with the header; 51003 in the default branch needs three bytes for the
                    // value.
                    global::ProtoBuf.ProtoWriter.WriteInt32(1589, writer);
                    break;
                    // Reached for any enum value that no named case lists, including a value cast
                    // from a plain integer. The number written there is the enum's own integer, so
                    // a value of 500 that no case names goes out as 500.
                    default:
                    // Codes with no named case are written as their own integer only if they fall
                    // inside one of the listed ranges. Example: 51003 is written as 51003, while
                    // 1060 is beyond the pair 1020 to 1050 and is refused with an enum exception.
                    if (IsWritableChatErrorCode((int)__pbn__type))
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)__pbn__type, writer);
                    else
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, __pbn__type);
                    // ThrowEnumException does not return normally, so this break is reached only
                    // after the raw value has been written.
                    break;
                }
            }
        }
        // Runs last, after every declared field, so unknown fields kept from an earlier read come
        // after the known ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    #pragma warning restore 618, 612, 414
}
