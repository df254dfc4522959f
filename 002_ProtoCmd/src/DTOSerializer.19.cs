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
            var __typename_field = obj.type;
            // Zero is the declared default and is not written, which keeps the message short; a
            // reader rebuilds zero when the field is absent.
            if (__typename_field != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(__typename_field, writer);
            }
            else { }
        }
        {
            
            // Null and empty text are both skipped, so a reader always sees empty text in either
            // case.
            var data = obj.data;
            if (data == null) { }
            else if (data == "") { }
            else
            {
                // Text goes out as a length-prefixed string under field 3's neighbour, field 2.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(data, writer);
            }
        }
        {
            
            // Each item is written as its own field 3 entry rather than one packed block, since
            // items are messages and not numbers.
            var Items = obj.Items;
            if (Items != null)
            {
                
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
            if (__pbn__type != ProtoCmd.ErrorCode.ERRORCODE_SUCCESS)
            {
                // The header is written before the value is checked, so if the default branch
                // throws, the writer is left holding a header with no value.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                // Each named code maps to a fixed number that goes on the wire; the wire number
                // does not have to match the enum's own value.
                switch((ProtoCmd.ErrorCode)__pbn__type)
                {
                    case ProtoCmd.ErrorCode.ERRORCODE_SUCCESS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_UNKNOWN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_USERNOTFOUND:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_FRIENDONLY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_TARGETFACTIONBATTLE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_FACTIONONLY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_LEVELTOLOW:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_NOTAVAILABLE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MSGTOOLONG:
                    global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_SHOWITEM_FAILED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_ItemLack:
                    global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_GUILDONLY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_TEAM_ONLY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MANYTIMES:
                    global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_NOT_IN_FORBIDDEN_CHAT_LIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_IN_FORBIDDEN_CHAT_LIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_ALREADY_SITTED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_CHAT_INPUT_SWITCH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_ROOM_DISMISS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MSGTOOLONG_DB4:
                    global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_ROOM_PWD_MISMATCH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_ALREADYIN_ROOM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_ROOM_AMOUNTMAX:
                    global::ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_ROOM_NOT_FIND:
                    global::ProtoBuf.ProtoWriter.WriteInt32(23, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_ROOM_CANNOT_EXIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(24, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_ROOM_CONFIG_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(25, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_ROOM_NOT_IN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(26, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_ROOM_NOT_CREATOR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(27, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_NOT_IN_ACTIVE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(28, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_THROTTLED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(29, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_NOT_COUNTRY_USER:
                    global::ProtoBuf.ProtoWriter.WriteInt32(30, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_IGNORE_CHAT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(31, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_HAVE_NO_TEAM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(32, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_NOMARRIEDFEMALE_ONLY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(33, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MARRIEDFEMALE_ONLY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(34, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PracticeFarmer_OnlyDiceto10:
                    global::ProtoBuf.ProtoWriter.WriteInt32(35, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PracticeFarmer_OnlyDicetoUPPER10:
                    global::ProtoBuf.ProtoWriter.WriteInt32(36, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_CANT_NOTICE_YOURSELF:
                    global::ProtoBuf.ProtoWriter.WriteInt32(37, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MATCH_MAXCOUNT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(38, writer);
                    break;
                    // No named case writes 39; that number can only go out through the range check
                    // below, and it falls in no pair, so it is refused.
                    case ProtoCmd.ErrorCode.ERRORCODE_MATCH_LVNotMeet:
                    global::ProtoBuf.ProtoWriter.WriteInt32(40, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_ISMYFRIEND:
                    global::ProtoBuf.ProtoWriter.WriteInt32(41, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_UNDEFINED_FEMALE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(42, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MATCH_TooShorttime:
                    global::ProtoBuf.ProtoWriter.WriteInt32(43, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MATCH_GenderMeet:
                    global::ProtoBuf.ProtoWriter.WriteInt32(44, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_NotLevelDiceRight:
                    global::ProtoBuf.ProtoWriter.WriteInt32(45, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_ItemIdError:
                    global::ProtoBuf.ProtoWriter.WriteInt32(46, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_ItemTypeError:
                    global::ProtoBuf.ProtoWriter.WriteInt32(47, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_IsOtherPracticeFarmer:
                    global::ProtoBuf.ProtoWriter.WriteInt32(48, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_OtherPracticeFarmerNotLevelDiceRight:
                    global::ProtoBuf.ProtoWriter.WriteInt32(49, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_FriendCountMax:
                    global::ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_InBlackList:
                    global::ProtoBuf.ProtoWriter.WriteInt32(51, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_IDIP_BAN_IN_CHAT:
                    // One named code maps to a value well above the rest; the number is fixed here
                    // and not taken from the enum.
                    global::ProtoBuf.ProtoWriter.WriteInt32(7785, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MAIL_ILLEGAL_ROLEID_NO_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1101, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MAIL_ILLEGAL_NEED_LEVEL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1102, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MAIL_ILLEGAL_NEED_FRIEND:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1103, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MAIL_ILLEGAL_NEED_FACTION:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1104, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MAIL_ILLEGAL_MAX_SEND_TIMES_EVERYDAY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1105, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MAIL_ILLEGAL_CONTENT_BAN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1201, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MAIL_ILLEGAL_CONTENT_BLANK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1202, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MAIL_SUBJECT_ERROR_MASKWORDS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1205, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MAIL_ILLEGAL_GOODS_GAIN_FIRST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1301, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MAIL_ILLEGAL_GOODS_ID:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1302, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MAIL_MONEY_ERROR_MONEYNUM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1321, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MAIL_ATTACHMENT_ERROR_TOOMANY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1331, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MAIL_ATTACHMENT_ERROR_EXPIRE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1332, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MAIL_ATTACHMENT_ERROR_HaveFetch:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1333, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MAIL_ATTACHMENT_ERROR_FREESLOT_NOT_ENOUGH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1334, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MAIL_ATTACHMENT_ERROR_BAG_WEIGHT_LIMIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1335, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MAIL_ATTACHMENT_ERROR_MAIL_IS_OLD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1336, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MAIL_SYSTEM_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1337, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MAIL_RECV_TOO_MUCH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1338, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MAIL_QUERY_SENDLIST_IN_CD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1339, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MAIL_MONEYNUM_NOT_ENOUGH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1341, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MAIL_ROLEID_NOT_VALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1342, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MAIL_DELETE_BECAUSEOF_TIMEOUT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1343, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_MAIL_ECODE_CHARGEBONUS_OPEN_FULLMAIL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1344, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PreferenceName_DBErr:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1350, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PreferenceName_IllegalString:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1351, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PreferenceName_TooLong:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1352, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PreferenceName_TooShort:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1353, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_SwitchGenderDoing:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1360, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_SwitchGenderCoolTime:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1361, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_SwitchGenderCondition_MakeOver:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1362, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_SwitchGenderCondition_Pet:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1363, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_OP_DB_FAIL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1364, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_OP_FREQUENT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1365, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_OP_SYSTEM_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1366, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_UNLOCK_PREFERENCE_SYSTEM_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1367, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PREFERENCE_ALREADY_UNLOCK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1370, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PREFERENCE_DB_WRITE_FAILED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1371, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PREFERENCE_SAME_SHOW_ID:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1372, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PREFERENCE_INFO_SET_FAILED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1373, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PREFERENCE_COOL_TIME:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1374, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PreferencePointOn_IllegalGameid:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1375, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PreferencePointOn_IllegalShowid:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1376, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PreferencePointOn_DBFail:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1377, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PreferencePointOn_FuncUnlock:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1378, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_AdventureTermNameSet_DbFail:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1380, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_AdventureTermNameSet_StringNameIllegal:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1381, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_AdventureTermNameSet_StringNameTooLong:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1382, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_AdventureTermNameSet_StringDescIllegal:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1383, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_AdventureTermNameSet_StringDescTooLong:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1384, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_AdventureTermNameSet_Frequently:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1385, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_FriendQueryTeamInfo_ByFriendNotOnline:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1386, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_FriendQueryTeamInfo_ByFriendHaveTeam:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1387, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_FriendQueryTeamInfo_BySelfNotOpen:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1388, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_FriendQueryTeamInfo_ByMapNotVisable:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1389, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_FriendQueryTeamInfo_ByOtherNotFriend:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1390, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_FriendQueryTeamInfo_ByInfoSetNotOpen:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1391, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_FriendQueryTeamInfo_ByGetTeamFromTeamSvrTimeOut:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1392, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_FriendQueryTeamInfo_ByCloseQueryFailed:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1393, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_FriendQueryTeamInfo_ByNoTeam:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1394, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_FriendQueryTeamInfo_ByOnlyFetchOnceOneSec:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1400, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_FriendQueryOtherTeamInfo_ByOthers:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1401, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_FriendQueryOtherTeamInfo_ByInfoSetNotOpen:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1402, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_SquareCoin_NotEnough:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1410, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_SquarePutUp_InCD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1411, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_CALLBACKAMS_NOTICE_TEXT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1450, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_CUSTOM_SET:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1471, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_EXPRESSION_SET:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1500, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_NEED_SELF_HAVE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1551, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_TRADE_GRID_NOT_ENOUGH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1561, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_TRADE_CHECK_KNAPSACK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1562, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_TRADE_CHECK_KNAPSACK_WEIGHT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1563, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PERSONALINFO_VALIDATE_KEY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1570, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PERSONALINFO_VALIDATE_FAIL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1571, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PERSONALINFO_NOT_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1572, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PERSONALINFO_DB_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1573, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PERSONALINFO_NOT_LOAD_COUNTRYSVR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1574, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PERSONALINFO_HTTPTIMEROUT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1575, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PERSONALINFO_HTTPERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1576, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PERSONALINFO_HTTPPARSE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1577, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PERSONALINFO_HTTPAUTH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1578, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PERSONALINFO_HTTPUNAUTH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1579, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PERSONALINFO_NOT_FIT_SCREEN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1580, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PERSONALINFO_CREDIT_FIT_SCREEN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1581, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PERSONALINFO_NAME_FIT_SCREEN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1582, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PERSONALINFO_FEATURE_FIT_SCREEN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1583, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PERSONALINFO_LOGO_FIT_SCREEN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1584, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PERSONALINFO_ILLEGAL_KEY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1585, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PERSONALINFO_SET_CACHE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1586, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PERSONALINFO_ILLEGAL_CHAR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1587, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PERSONALINFO_BLACK_NOT_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1588, writer);
                    break;
                    case ProtoCmd.ErrorCode.ERRORCODE_PERSONALINFO_BLACK_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1589, writer);
                    break;
                    default:
                    // Codes with no named case are written as their own integer only if they fall
                    // inside one of the listed ranges. Example: 51003 is written as 51003, while
                    // 1060 is beyond the pair 1020 to 1050 and is refused with an enum exception.
                    if (IsWritableChatErrorCode((int)__pbn__type))
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)__pbn__type, writer);
                    else
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, __pbn__type);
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
