/*
 * Converts five login message types to and from the protobuf wire format, as one part of a partial
 * TypeModel class. Each Write first rejects any object that is not exactly the expected type. It
 * then emits the known fields in ascending field-number order, each with a header, and finishes by
 * appending any stored extension data. Each Read loops over field headers until the reader reports
 * none left and dispatches on the field number. It creates and registers the target object on the
 * first field it sees, or at the end if the message is empty, and keeps unrecognised fields as
 * extension data so a later Write emits them again.
 */
using System;
using ProtoBuf;

public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel {
    #region Nested message operations
    /// <summary>
    /// Writes game and zone on every call, even when they are 0, so the receiver always sees fields
    /// 1 and 2. version is skipped only when null; an empty array is still written as a zero-length
    /// field 3.
    /// </summary>
    static void Write(ProtoCmd.PlayerVerifyVerLoginClientCmd obj, ProtoBuf.ProtoWriter dest) {
        // Compares the runtime type exactly rather than using assignability, so an instance of a
        // derived class throws here instead of losing the fields this writer does not know about.
        if (obj.GetType() != typeof(ProtoCmd.PlayerVerifyVerLoginClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.PlayerVerifyVerLoginClientCmd), obj.GetType());
        int num = obj.game;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = obj.zone;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        byte[] val = obj.version;
        if (val != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(val, dest);
        }
        // Extension data goes out after the known fields, so unknown fields picked up by Read are
        // re-emitted after fields 1 to 3 rather than in their original positions. The cast
        // requires the message to implement IExtensible, otherwise it throws.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// obj may be null or an existing instance to merge into. For the int fields, a later
    /// occurrence of the same field number overwrites the earlier one, so the last value wins. The
    /// loop ends when ReadFieldHeader returns 0 or less, which is how the reader signals the end of
    /// this message.
    /// </summary>
    static ProtoCmd.PlayerVerifyVerLoginClientCmd Read(ProtoCmd.PlayerVerifyVerLoginClientCmd obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    // Lazily creates the instance on the first field and passes it to NoteObject
                    // straight away, so the reader has the object recorded before any of its
                    // fields are filled in.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.PlayerVerifyVerLoginClientCmd(), source);
                    obj.game = source.ReadInt32();
                    break;
                }
                case 2: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.PlayerVerifyVerLoginClientCmd(), source);
                    obj.zone = source.ReadInt32();
                    break;
                }
                case 3: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.PlayerVerifyVerLoginClientCmd(), source);
                    // AppendBytes adds the incoming bytes to whatever obj.version already holds
                    // instead of replacing it. If the instance already carries {1,2} and field 3
                    // brings {3}, version becomes {1,2,3}. A repeated field 3 in one message
                    // concatenates the same way.
                    byte[] val = ProtoBuf.ProtoReader.AppendBytes(obj.version, source);
                    if (val != null) obj.version = val;
                    break;
                }
                default: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.PlayerVerifyVerLoginClientCmd(), source);
                    // Any field number other than 1 to 3 is copied into the object's extension
                    // store instead of being skipped, which is what lets the Write above send it
                    // on again.
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
                }
            }
        }
        // A message with no fields still yields a new, registered default instance, so callers
        // never get null back from this method.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.PlayerVerifyVerLoginClientCmd(), source);
        return obj;
    }
    /// <summary>
    /// Unlike the other writers, this one leaves out most fields that hold their "empty" value, so
    /// the receiver sees them as absent rather than as an explicit zero or empty string.
    /// </summary>
    static void Write(ProtoCmd.PlayerRequestLoginClientCmd obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(ProtoCmd.PlayerRequestLoginClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.PlayerRequestLoginClientCmd), obj.GetType());
        uint num = obj.net_type;
        // A net_type of 0 writes nothing. A reader that gets no field 1 keeps whatever net_type
        // the instance already has.
        if (num != (uint)0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        string val = obj.account;
        // account is left out both when null and when it is the empty string. password below
        // follows the same rule.
        if (val != null && val != ""){
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
        val = obj.password;
        if (val != null && val != ""){
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
        num = obj.platform_id;
        // Like net_type, platform_id is written only when it is non-zero.
        if (num != (uint)0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        val = obj.app_uid;
        // app_uid, and app_loginkey below, treat the text "0" as the value to omit, not the empty
        // string. For example, app_uid = "0" writes nothing, while app_uid = "" writes field 5
        // with zero length. Null is skipped as well.
        if (val != null && val != "0"){
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
        val = obj.app_loginkey;
        if (val != null && val != "0"){
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
        int internalTest = obj.internal_test;
        // internal_test is omitted at 0. A negative value is still written as a plain int32
        // varint, which takes ten bytes on the wire.
        if (internalTest != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(internalTest, dest);
        }
        byte[] vala = obj.session;
        // session, and data below, are skipped only when null. A zero-length array is still
        // written as an empty field.
        if (vala != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(vala, dest);
        }
        vala = obj.data;
        if (vala != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(vala, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Mirrors the writer field by field. Fields missing from the message keep the values the
    /// instance already has, or the constructor defaults for a newly created instance.
    /// </summary>
    static ProtoCmd.PlayerRequestLoginClientCmd Read(ProtoCmd.PlayerRequestLoginClientCmd obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.PlayerRequestLoginClientCmd(), source);
                    obj.net_type = source.ReadUInt32();
                    break;
                }
                case 2: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.PlayerRequestLoginClientCmd(), source);
                    // The string is assigned only when the reader returns non-null, so a null
                    // result leaves any earlier account value in place. An empty string read from
                    // the wire is stored as "".
                    string val = source.ReadString();
                    if (val != null) obj.account = val;
                    break;
                }
                case 3: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.PlayerRequestLoginClientCmd(), source);
                    string val = source.ReadString();
                    if (val != null) obj.password = val;
                    break;
                }
                case 4: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.PlayerRequestLoginClientCmd(), source);
                    obj.platform_id = source.ReadUInt32();
                    break;
                }
                case 5: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.PlayerRequestLoginClientCmd(), source);
                    string val = source.ReadString();
                    if (val != null) obj.app_uid = val;
                    break;
                }
                case 6: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.PlayerRequestLoginClientCmd(), source);
                    string val = source.ReadString();
                    if (val != null) obj.app_loginkey = val;
                    break;
                }
                case 7: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.PlayerRequestLoginClientCmd(), source);
                    obj.internal_test = source.ReadInt32();
                    break;
                }
                case 8: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.PlayerRequestLoginClientCmd(), source);
                    // As with version in the first reader, session and data are built up with
                    // AppendBytes. Merging into an instance that already holds bytes, or meeting
                    // field 8 or 9 twice, concatenates the chunks instead of replacing them.
                    byte[] val = ProtoBuf.ProtoReader.AppendBytes(obj.session, source);
                    if (val != null) obj.session = val;
                    break;
                }
                case 9: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.PlayerRequestLoginClientCmd(), source);
                    byte[] val = ProtoBuf.ProtoReader.AppendBytes(obj.data, source);
                    if (val != null) obj.data = val;
                    break;
                }
                default: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.PlayerRequestLoginClientCmd(), source);
                    // Unknown field numbers, including any above 9, go to the extension store, so
                    // this message type must implement IExtensible for the cast to succeed.
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
                }
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.PlayerRequestLoginClientCmd(), source);
        return obj;
    }
    /// <summary>
    /// ret_code is always written as field 1, including the success value, which maps to 0.
    /// </summary>
    static void Write(ProtoCmd.ServerReturnLoginClientCmd obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(ProtoCmd.ServerReturnLoginClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.ServerReturnLoginClientCmd), obj.GetType());
        ProtoCmd.LoginReturn val = obj.ret_code;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Maps each LoginReturn member to a fixed wire number from 0 to 25 instead of casting, so
        // the numbers on the wire do not depend on the enum's underlying values. Adding a member
        // means adding a case both here and in the matching switch in Read, or serialisation
        // throws.
        switch (val) {
            case ProtoCmd.LoginReturn.LOGON_RETURN_ACCOUNTSUCCESS: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case ProtoCmd.LoginReturn.LOGIN_RET_PASSWORD_INVALID: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
            case ProtoCmd.LoginReturn.LOGIN_RET_NAME_INVALID: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
            case ProtoCmd.LoginReturn.LOGIN_RET_VER_INVALID: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
            case ProtoCmd.LoginReturn.LOGIN_RET_NAME_TOO_LONG: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
            case ProtoCmd.LoginReturn.LOGIN_RET_PASSWORD_TOO_LONG: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
            case ProtoCmd.LoginReturn.LOGIN_RET_WRONG_IEXTRA: ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
            case ProtoCmd.LoginReturn.LOGIN_RET_UNACTIVED: ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
            case ProtoCmd.LoginReturn.LOGIN_RET_BUSY: ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
            case ProtoCmd.LoginReturn.LOGIN_RET_ERROR_REGION: ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
            case ProtoCmd.LoginReturn.LOGIN_RET_ERROR_SERVERID: ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
            case ProtoCmd.LoginReturn.LOGIN_RET_LOGINED: ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
            case ProtoCmd.LoginReturn.LOGIN_RET_RETRY: ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
            case ProtoCmd.LoginReturn.LOGIN_RET_FROZEN: ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
            case ProtoCmd.LoginReturn.LOGIN_RET_DENY_LEVEL_ERROR: ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
            case ProtoCmd.LoginReturn.LOGIN_RET_DENY_PLAT_ERROR: ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
            case ProtoCmd.LoginReturn.LOGIN_RET_DENY_VER_ERROR: ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
            case ProtoCmd.LoginReturn.LOGIN_RET_DENY_TIME_ERROR: ProtoBuf.ProtoWriter.WriteInt32(17, dest); break;
            case ProtoCmd.LoginReturn.LOGIN_RET_DENY_ACCOUNT_ERROR: ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
            case ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_OS_VERSION_ERROR: ProtoBuf.ProtoWriter.WriteInt32(19, dest); break;
            case ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_BAK_CARD_ERROR: ProtoBuf.ProtoWriter.WriteInt32(20, dest); break;
            case ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_SIM_CARD_ERROR: ProtoBuf.ProtoWriter.WriteInt32(21, dest); break;
            case ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_CARRIER_ERROR: ProtoBuf.ProtoWriter.WriteInt32(22, dest); break;
            case ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_CORRUPT: ProtoBuf.ProtoWriter.WriteInt32(23, dest); break;
            case ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_ERROR: ProtoBuf.ProtoWriter.WriteInt32(24, dest); break;
            case ProtoCmd.LoginReturn.LOGIN_RET_DENY_MAC_INVALID: ProtoBuf.ProtoWriter.WriteInt32(25, dest); break;
            // Any enum value not listed above, for example one made by casting an arbitrary int,
            // causes the writer to throw an enum exception rather than send an unmapped number.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// The only known field is 1; every other field number is kept as extension data.
    /// </summary>
    static ProtoCmd.ServerReturnLoginClientCmd Read(ProtoCmd.ServerReturnLoginClientCmd obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ServerReturnLoginClientCmd(), source);
                    // Reads the raw wire number and turns it back into a LoginReturn through the
                    // inverse of the table in Write, so 0 becomes the success member and 25 the
                    // last listed member.
                    int num = source.ReadInt32();
                    switch (num) {
                        case 0: obj.ret_code = ProtoCmd.LoginReturn.LOGON_RETURN_ACCOUNTSUCCESS; break;
                        case 1: obj.ret_code = ProtoCmd.LoginReturn.LOGIN_RET_PASSWORD_INVALID; break;
                        case 2: obj.ret_code = ProtoCmd.LoginReturn.LOGIN_RET_NAME_INVALID; break;
                        case 3: obj.ret_code = ProtoCmd.LoginReturn.LOGIN_RET_VER_INVALID; break;
                        case 4: obj.ret_code = ProtoCmd.LoginReturn.LOGIN_RET_NAME_TOO_LONG; break;
                        case 5: obj.ret_code = ProtoCmd.LoginReturn.LOGIN_RET_PASSWORD_TOO_LONG; break;
                        case 6: obj.ret_code = ProtoCmd.LoginReturn.LOGIN_RET_WRONG_IEXTRA; break;
                        case 7: obj.ret_code = ProtoCmd.LoginReturn.LOGIN_RET_UNACTIVED; break;
                        case 8: obj.ret_code = ProtoCmd.LoginReturn.LOGIN_RET_BUSY; break;
                        case 9: obj.ret_code = ProtoCmd.LoginReturn.LOGIN_RET_ERROR_REGION; break;
                        case 10: obj.ret_code = ProtoCmd.LoginReturn.LOGIN_RET_ERROR_SERVERID; break;
                        case 11: obj.ret_code = ProtoCmd.LoginReturn.LOGIN_RET_LOGINED; break;
                        case 12: obj.ret_code = ProtoCmd.LoginReturn.LOGIN_RET_RETRY; break;
                        case 13: obj.ret_code = ProtoCmd.LoginReturn.LOGIN_RET_FROZEN; break;
                        case 14: obj.ret_code = ProtoCmd.LoginReturn.LOGIN_RET_DENY_LEVEL_ERROR; break;
                        case 15: obj.ret_code = ProtoCmd.LoginReturn.LOGIN_RET_DENY_PLAT_ERROR; break;
                        case 16: obj.ret_code = ProtoCmd.LoginReturn.LOGIN_RET_DENY_VER_ERROR; break;
                        case 17: obj.ret_code = ProtoCmd.LoginReturn.LOGIN_RET_DENY_TIME_ERROR; break;
                        case 18: obj.ret_code = ProtoCmd.LoginReturn.LOGIN_RET_DENY_ACCOUNT_ERROR; break;
                        case 19: obj.ret_code = ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_OS_VERSION_ERROR; break;
                        case 20: obj.ret_code = ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_BAK_CARD_ERROR; break;
                        case 21: obj.ret_code = ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_SIM_CARD_ERROR; break;
                        case 22: obj.ret_code = ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_CARRIER_ERROR; break;
                        case 23: obj.ret_code = ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_CORRUPT; break;
                        case 24: obj.ret_code = ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_ERROR; break;
                        case 25: obj.ret_code = ProtoCmd.LoginReturn.LOGIN_RET_DENY_MAC_INVALID; break;
                        // A wire number outside 0 to 25 throws instead of being stored as a raw
                        // enum value, so decoding fails for a code that this table does not list.
                        default: source.ThrowEnumException(typeof(ProtoCmd.LoginReturn), num); break;
                    }
                    break;
                }
                default: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ServerReturnLoginClientCmd(), source);
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
                }
            }
        }
        // An empty message returns a new instance whose ret_code is left at the enum's default.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ServerReturnLoginClientCmd(), source);
        return obj;
    }
    /// <summary>
    /// account_id, login_id, port and state are written every time, even at 0. ip and account are
    /// skipped only when null, so an empty string still produces a zero-length field. plat_userid
    /// is left out when it is 0.
    /// </summary>
    static void Write(ProtoCmd.ServerReturnLoginSuccessLoginClientCmd obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(ProtoCmd.ServerReturnLoginSuccessLoginClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.ServerReturnLoginSuccessLoginClientCmd), obj.GetType());
        int num = obj.account_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = obj.login_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        // ip and account share the local val, and each is checked for null on its own before its
        // header is written.
        string val = obj.ip;
        if (val != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
        num = obj.port;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = obj.state;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        val = obj.account;
        if (val != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
        // plat_userid is the only unsigned field here. At 0 it writes nothing, so a reader keeps
        // its existing value for field 7.
        uint platUserid = obj.plat_userid;
        if (platUserid != (uint)0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(platUserid, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Each case assigns one member. Strings are assigned only when non-null, and any field number
    /// beyond 7 ends up in the extension store.
    /// </summary>
    static ProtoCmd.ServerReturnLoginSuccessLoginClientCmd Read(ProtoCmd.ServerReturnLoginSuccessLoginClientCmd obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ServerReturnLoginSuccessLoginClientCmd(), source);
                    obj.account_id = source.ReadInt32();
                    break;
                }
                case 2: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ServerReturnLoginSuccessLoginClientCmd(), source);
                    obj.login_id = source.ReadInt32();
                    break;
                }
                case 3: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ServerReturnLoginSuccessLoginClientCmd(), source);
                    string val = source.ReadString();
                    if (val != null) obj.ip = val;
                    break;
                }
                case 4: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ServerReturnLoginSuccessLoginClientCmd(), source);
                    obj.port = source.ReadInt32();
                    break;
                }
                case 5: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ServerReturnLoginSuccessLoginClientCmd(), source);
                    obj.state = source.ReadInt32();
                    break;
                }
                case 6: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ServerReturnLoginSuccessLoginClientCmd(), source);
                    string val = source.ReadString();
                    if (val != null) obj.account = val;
                    break;
                }
                case 7: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ServerReturnLoginSuccessLoginClientCmd(), source);
                    obj.plat_userid = source.ReadUInt32();
                    break;
                }
                default: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ServerReturnLoginSuccessLoginClientCmd(), source);
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
                }
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ServerReturnLoginSuccessLoginClientCmd(), source);
        return obj;
    }
    /// <summary>
    /// login_id and account_id are always written, even at 0. version, account and password are
    /// each skipped only when null, so, unlike the request writer above, empty strings are sent as
    /// zero-length fields.
    /// </summary>
    static void Write(ProtoCmd.LoginAccessLoginClientCmd obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(ProtoCmd.LoginAccessLoginClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.LoginAccessLoginClientCmd), obj.GetType());
        int num = obj.login_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        num = obj.account_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        byte[] val = obj.version;
        if (val != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(val, dest);
        }
        // The string fields reuse the local text, and each one is checked on its own before its
        // header goes out.
        string text = obj.account;
        if (text != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        text = obj.password;
        if (text != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Same structure as the other readers: lazy creation with registration, last value wins for
    /// ints, and non-null strings replace the current ones.
    /// </summary>
    static ProtoCmd.LoginAccessLoginClientCmd Read(ProtoCmd.LoginAccessLoginClientCmd obj, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.LoginAccessLoginClientCmd(), source);
                    obj.login_id = source.ReadInt32();
                    break;
                }
                case 2: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.LoginAccessLoginClientCmd(), source);
                    obj.account_id = source.ReadInt32();
                    break;
                }
                case 3: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.LoginAccessLoginClientCmd(), source);
                    // version grows through AppendBytes, so merging into an instance that already
                    // has bytes produces the old bytes followed by the new ones.
                    byte[] val = ProtoBuf.ProtoReader.AppendBytes(obj.version, source);
                    if (val != null) obj.version = val;
                    break;
                }
                case 4: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.LoginAccessLoginClientCmd(), source);
                    string val = source.ReadString();
                    if (val != null) obj.account = val;
                    break;
                }
                case 5: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.LoginAccessLoginClientCmd(), source);
                    string val = source.ReadString();
                    if (val != null) obj.password = val;
                    break;
                }
                default: {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.LoginAccessLoginClientCmd(), source);
                    // Field numbers other than 1 to 5 are saved as extension data, so they are
                    // written again after password the next time this object is serialised.
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
                }
            }
        }
        // Guarantees a non-null, registered instance even when the message has no fields at all.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.LoginAccessLoginClientCmd(), source);
        return obj;
    }
    #endregion
}
