/*
 * Converts a group of login, registration, reconnect and server-list command objects to and from
 * the protobuf wire format, using protobuf-net's ProtoWriter and ProtoReader inside the partial
 * DTOSerializer type model. Each Write overload first rejects subclasses, then emits the known
 * fields in ascending field-number order, and finally replays any unknown fields kept on the
 * object. Each Read overload consumes field headers until the reader reports none left. It fills a
 * caller-supplied object in place or creates one on the first field, registering it with
 * NoteObject. It also creates one after the loop when the payload was empty, so it never returns
 * null. Strings and byte arrays are skipped when null, while integers are either always written or
 * skipped at their default, depending on the message.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes fields 1 (account), 2 (password) and 3 (ret_code), then the extension data. Null
    /// strings write nothing, and the default ret_code writes nothing, so a new instance with nulls
    /// encodes to an empty message.
    /// </summary>
    private static void Write(ProtoCmd.AccountRegisterClientCmd obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact class is accepted. The field list below covers just this type's members,
        // so a derived object would be written without its extra state.
        if ((object)obj.GetType() != (object)typeof(ProtoCmd.AccountRegisterClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.AccountRegisterClientCmd), obj.GetType());
        string account = obj.account;
        if (null != account) {
            // The header packs field number and wire type as (1 << 3) | 2 = 0x0A. WireType.String
            // is the length-delimited form, so the UTF-8 bytes follow a varint length.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(account, writer);
        }
        string password = obj.password;
        // An empty password is still written as a header plus a zero length, unlike null. The
        // reader then sets password to empty instead of leaving its old value in place.
        if (null != password) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(password, writer);
        }
        ProtoCmd.LoginReturn retCode = obj.ret_code;
        // ret_code equal to LOGON_RETURN_ACCOUNTSUCCESS is treated as the default and is left off the wire, so a
        // reader that gets no field 3 keeps whatever ret_code the object already holds. Changing
        // this default also changes which value is never sent.
        if (ProtoCmd.LoginReturn.LOGON_RETURN_ACCOUNTSUCCESS != retCode) {
            // Header for field 3 as a varint: (3 << 3) | 0 = 0x18, followed by the code's integer
            // value.
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            // Each member is written through its own case with its underlying integer, and Read
            // maps the same numbers back with the 0–25 table below. A new LoginReturn member needs
            // a case added in both places, or it fails on write, read, or both.
            switch (retCode) {
                case ProtoCmd.LoginReturn.LOGON_RETURN_ACCOUNTSUCCESS: ProtoWriter.WriteInt32((int)ProtoCmd.LoginReturn.LOGON_RETURN_ACCOUNTSUCCESS, writer); break;
                case ProtoCmd.LoginReturn.LOGIN_RET_PASSWORD_INVALID: ProtoWriter.WriteInt32((int)ProtoCmd.LoginReturn.LOGIN_RET_PASSWORD_INVALID, writer); break;
                case ProtoCmd.LoginReturn.LOGIN_RET_NAME_INVALID: ProtoWriter.WriteInt32((int)ProtoCmd.LoginReturn.LOGIN_RET_NAME_INVALID, writer); break;
                case ProtoCmd.LoginReturn.LOGIN_RET_VER_INVALID: ProtoWriter.WriteInt32((int)ProtoCmd.LoginReturn.LOGIN_RET_VER_INVALID, writer); break;
                case ProtoCmd.LoginReturn.LOGIN_RET_NAME_TOO_LONG: ProtoWriter.WriteInt32((int)ProtoCmd.LoginReturn.LOGIN_RET_NAME_TOO_LONG, writer); break;
                case ProtoCmd.LoginReturn.LOGIN_RET_PASSWORD_TOO_LONG: ProtoWriter.WriteInt32((int)ProtoCmd.LoginReturn.LOGIN_RET_PASSWORD_TOO_LONG, writer); break;
                case ProtoCmd.LoginReturn.LOGIN_RET_WRONG_IEXTRA: ProtoWriter.WriteInt32((int)ProtoCmd.LoginReturn.LOGIN_RET_WRONG_IEXTRA, writer); break;
                case ProtoCmd.LoginReturn.LOGIN_RET_UNACTIVED: ProtoWriter.WriteInt32((int)ProtoCmd.LoginReturn.LOGIN_RET_UNACTIVED, writer); break;
                case ProtoCmd.LoginReturn.LOGIN_RET_BUSY: ProtoWriter.WriteInt32((int)ProtoCmd.LoginReturn.LOGIN_RET_BUSY, writer); break;
                case ProtoCmd.LoginReturn.LOGIN_RET_ERROR_REGION: ProtoWriter.WriteInt32((int)ProtoCmd.LoginReturn.LOGIN_RET_ERROR_REGION, writer); break;
                case ProtoCmd.LoginReturn.LOGIN_RET_ERROR_SERVERID: ProtoWriter.WriteInt32((int)ProtoCmd.LoginReturn.LOGIN_RET_ERROR_SERVERID, writer); break;
                case ProtoCmd.LoginReturn.LOGIN_RET_LOGINED: ProtoWriter.WriteInt32((int)ProtoCmd.LoginReturn.LOGIN_RET_LOGINED, writer); break;
                case ProtoCmd.LoginReturn.LOGIN_RET_RETRY: ProtoWriter.WriteInt32((int)ProtoCmd.LoginReturn.LOGIN_RET_RETRY, writer); break;
                case ProtoCmd.LoginReturn.LOGIN_RET_FROZEN: ProtoWriter.WriteInt32((int)ProtoCmd.LoginReturn.LOGIN_RET_FROZEN, writer); break;
                case ProtoCmd.LoginReturn.LOGIN_RET_DENY_LEVEL_ERROR: ProtoWriter.WriteInt32((int)ProtoCmd.LoginReturn.LOGIN_RET_DENY_LEVEL_ERROR, writer); break;
                case ProtoCmd.LoginReturn.LOGIN_RET_DENY_PLAT_ERROR: ProtoWriter.WriteInt32((int)ProtoCmd.LoginReturn.LOGIN_RET_DENY_PLAT_ERROR, writer); break;
                case ProtoCmd.LoginReturn.LOGIN_RET_DENY_VER_ERROR: ProtoWriter.WriteInt32((int)ProtoCmd.LoginReturn.LOGIN_RET_DENY_VER_ERROR, writer); break;
                case ProtoCmd.LoginReturn.LOGIN_RET_DENY_TIME_ERROR: ProtoWriter.WriteInt32((int)ProtoCmd.LoginReturn.LOGIN_RET_DENY_TIME_ERROR, writer); break;
                case ProtoCmd.LoginReturn.LOGIN_RET_DENY_ACCOUNT_ERROR: ProtoWriter.WriteInt32((int)ProtoCmd.LoginReturn.LOGIN_RET_DENY_ACCOUNT_ERROR, writer); break;
                case ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_OS_VERSION_ERROR: ProtoWriter.WriteInt32((int)ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_OS_VERSION_ERROR, writer); break;
                case ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_BAK_CARD_ERROR: ProtoWriter.WriteInt32((int)ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_BAK_CARD_ERROR, writer); break;
                case ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_SIM_CARD_ERROR: ProtoWriter.WriteInt32((int)ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_SIM_CARD_ERROR, writer); break;
                case ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_CARRIER_ERROR: ProtoWriter.WriteInt32((int)ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_CARRIER_ERROR, writer); break;
                case ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_CORRUPT: ProtoWriter.WriteInt32((int)ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_CORRUPT, writer); break;
                case ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_ERROR: ProtoWriter.WriteInt32((int)ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_ERROR, writer); break;
                case ProtoCmd.LoginReturn.LOGIN_RET_DENY_MAC_INVALID: ProtoWriter.WriteInt32((int)ProtoCmd.LoginReturn.LOGIN_RET_DENY_MAC_INVALID, writer); break;
                // A value that is not a listed member, such as an arbitrary int cast to
                // LoginReturn, goes to ThrowEnumException instead of being sent as a raw number.
                default: ProtoWriter.ThrowEnumException(writer, retCode); break;
            }
        }
        // Unknown fields captured by an earlier Read are appended after the known ones. A message
        // from a peer that knows more fields therefore passes through this object without losing
        // them.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fields may arrive in any order. Each case assigns rather than accumulates, so a field
    /// repeated in one message keeps its last value, and a field that is absent leaves the target's
    /// existing value in place.
    /// </summary>
    private static ProtoCmd.AccountRegisterClientCmd Read(ProtoCmd.AccountRegisterClientCmd obj, ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader yields the next field number, and a result of zero or below ends the
        // loop at the end of this message's data.
        while (0 < (field = reader.ReadFieldHeader())) {
            switch (field) {
                // The object is created lazily on the first field, so a caller-supplied instance
                // is filled in place. NoteObject registers a newly built instance with the reader
                // before any of its fields are assigned.
                case 1: if (null == (object)obj) {
                    ProtoCmd.AccountRegisterClientCmd created = new ProtoCmd.AccountRegisterClientCmd();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                    {
                        string value = reader.ReadString();
                        // Only a non-null result is stored, so the existing account is replaced
                        // just when a value was actually read.
                        if (null != value) obj.account = value;
                    }
                    break;
                case 2: if (null == (object)obj) {
                    ProtoCmd.AccountRegisterClientCmd created = new ProtoCmd.AccountRegisterClientCmd();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                    {
                        string value = reader.ReadString();
                        if (null != value) obj.password = value;
                    }
                    break;
                case 3: if (null == (object)obj) {
                    ProtoCmd.AccountRegisterClientCmd created = new ProtoCmd.AccountRegisterClientCmd();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                    {
                        ProtoCmd.LoginReturn value;
                        // The varint is read as a signed 32-bit number and translated through an
                        // explicit table instead of a cast, so only 0 to 25 become enum members.
                        int wireValue = reader.ReadInt32();
                        switch (wireValue) {
                            // 0 maps to the default success code. Write never sends it, but a
                            // message from another encoder may still carry it explicitly, and it
                            // decodes normally.
                            case 0: value = ProtoCmd.LoginReturn.LOGON_RETURN_ACCOUNTSUCCESS; break;
                            case 1: value = ProtoCmd.LoginReturn.LOGIN_RET_PASSWORD_INVALID; break;
                            case 2: value = ProtoCmd.LoginReturn.LOGIN_RET_NAME_INVALID; break;
                            case 3: value = ProtoCmd.LoginReturn.LOGIN_RET_VER_INVALID; break;
                            case 4: value = ProtoCmd.LoginReturn.LOGIN_RET_NAME_TOO_LONG; break;
                            case 5: value = ProtoCmd.LoginReturn.LOGIN_RET_PASSWORD_TOO_LONG; break;
                            case 6: value = ProtoCmd.LoginReturn.LOGIN_RET_WRONG_IEXTRA; break;
                            case 7: value = ProtoCmd.LoginReturn.LOGIN_RET_UNACTIVED; break;
                            case 8: value = ProtoCmd.LoginReturn.LOGIN_RET_BUSY; break;
                            case 9: value = ProtoCmd.LoginReturn.LOGIN_RET_ERROR_REGION; break;
                            case 10: value = ProtoCmd.LoginReturn.LOGIN_RET_ERROR_SERVERID; break;
                            case 11: value = ProtoCmd.LoginReturn.LOGIN_RET_LOGINED; break;
                            case 12: value = ProtoCmd.LoginReturn.LOGIN_RET_RETRY; break;
                            case 13: value = ProtoCmd.LoginReturn.LOGIN_RET_FROZEN; break;
                            case 14: value = ProtoCmd.LoginReturn.LOGIN_RET_DENY_LEVEL_ERROR; break;
                            case 15: value = ProtoCmd.LoginReturn.LOGIN_RET_DENY_PLAT_ERROR; break;
                            case 16: value = ProtoCmd.LoginReturn.LOGIN_RET_DENY_VER_ERROR; break;
                            case 17: value = ProtoCmd.LoginReturn.LOGIN_RET_DENY_TIME_ERROR; break;
                            case 18: value = ProtoCmd.LoginReturn.LOGIN_RET_DENY_ACCOUNT_ERROR; break;
                            case 19: value = ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_OS_VERSION_ERROR; break;
                            case 20: value = ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_BAK_CARD_ERROR; break;
                            case 21: value = ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_SIM_CARD_ERROR; break;
                            case 22: value = ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_CARRIER_ERROR; break;
                            case 23: value = ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_CORRUPT; break;
                            case 24: value = ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_ERROR; break;
                            case 25: value = ProtoCmd.LoginReturn.LOGIN_RET_DENY_MAC_INVALID; break;
                            // Any other number, for example 26 or -1, reaches ThrowEnumException.
                            // The assignment after it only gives value a definite value under C#
                            // definite-assignment rules.
                            default: reader.ThrowEnumException(typeof(ProtoCmd.LoginReturn), wireValue); value = ProtoCmd.LoginReturn.LOGIN_RET_PASSWORD_INVALID; break;
                        }
                        // ret_code is set only after the number has been mapped, so it never holds
                        // a value outside the table above.
                        obj.ret_code = value;
                    }
                    break;
                default: if (null == (object)obj) {
                    ProtoCmd.AccountRegisterClientCmd created = new ProtoCmd.AccountRegisterClientCmd();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                    // The unrecognised field is consumed whole, whatever its wire type, and kept
                    // on the object. This keeps the loop aligned on the next header and lets Write
                    // send the field back out later.
                    reader.AppendExtensionData(obj); break;
            }
        }
        // Reached when no fields were read and no object was passed in. An empty payload still
        // yields a new default instance instead of null.
        if (null == (object)obj) {
            ProtoCmd.AccountRegisterClientCmd created = new ProtoCmd.AccountRegisterClientCmd();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes account, password and new_password as fields 1–3, each only when non-null. With no
    /// numeric fields, an instance whose strings are all null encodes to just its extension data.
    /// </summary>
    private static void Write(ProtoCmd.PasswordLoginClientCmd obj, ProtoBuf.ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof(ProtoCmd.PasswordLoginClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.PasswordLoginClientCmd), obj.GetType());
        string account = obj.account;
        if (null != account) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(account, writer);
        }
        string password = obj.password;
        if (null != password) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(password, writer);
        }
        string newPassword = obj.new_password;
        if (null != newPassword) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(newPassword, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Same pattern as the registration reader, with field 3 read as a string into new_password. A
    /// message carrying only field 3 leaves account and password at the values the target already
    /// had.
    /// </summary>
    private static ProtoCmd.PasswordLoginClientCmd Read(ProtoCmd.PasswordLoginClientCmd obj, ProtoBuf.ProtoReader reader) {
        int field;
        while (0 < (field = reader.ReadFieldHeader())) {
            switch (field) {
                case 1: if (null == (object)obj) {
                    ProtoCmd.PasswordLoginClientCmd created = new ProtoCmd.PasswordLoginClientCmd();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                    {
                        string value = reader.ReadString();
                        if (null != value) obj.account = value;
                    }
                    break;
                case 2: if (null == (object)obj) {
                    ProtoCmd.PasswordLoginClientCmd created = new ProtoCmd.PasswordLoginClientCmd();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                    {
                        string value = reader.ReadString();
                        if (null != value) obj.password = value;
                    }
                    break;
                case 3: if (null == (object)obj) {
                    ProtoCmd.PasswordLoginClientCmd created = new ProtoCmd.PasswordLoginClientCmd();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                    {
                        string value = reader.ReadString();
                        if (null != value) obj.new_password = value;
                    }
                    break;
                default: if (null == (object)obj) {
                    ProtoCmd.PasswordLoginClientCmd created = new ProtoCmd.PasswordLoginClientCmd();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                    reader.AppendExtensionData(obj); break;
            }
        }
        if (null == (object)obj) {
            ProtoCmd.PasswordLoginClientCmd created = new ProtoCmd.PasswordLoginClientCmd();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// This message has no declared fields. Only the type check and extension data remain, so an
    /// instance without kept unknown fields encodes to zero bytes.
    /// </summary>
    private static void Write(ProtoCmd.RequestClientIPLoginClientCmd obj, ProtoBuf.ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof(ProtoCmd.RequestClientIPLoginClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RequestClientIPLoginClientCmd), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static ProtoCmd.RequestClientIPLoginClientCmd Read(ProtoCmd.RequestClientIPLoginClientCmd obj, ProtoBuf.ProtoReader reader) {
        int field;
        while (0 < (field = reader.ReadFieldHeader())) {
            // The switch has only a default branch, so every incoming field, whatever its number,
            // is stored as extension data and sent back out by the matching Write.
            switch (field) {
                default: if (null == (object)obj) {
                    ProtoCmd.RequestClientIPLoginClientCmd created = new ProtoCmd.RequestClientIPLoginClientCmd();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                    reader.AppendExtensionData(obj); break;
            }
        }
        if (null == (object)obj) {
            ProtoCmd.RequestClientIPLoginClientCmd created = new ProtoCmd.RequestClientIPLoginClientCmd();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    private static void Write(ProtoCmd.ReturnClientIPLoginClientCmd obj, ProtoBuf.ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof(ProtoCmd.ReturnClientIPLoginClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReturnClientIPLoginClientCmd), obj.GetType());
        // ip goes out as field 1 only when non-null. A receiver that finds no field 1 leaves its
        // ip unchanged.
        string ip = obj.ip;
        if (null != ip) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(ip, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static ProtoCmd.ReturnClientIPLoginClientCmd Read(ProtoCmd.ReturnClientIPLoginClientCmd obj, ProtoBuf.ProtoReader reader) {
        int field;
        while (0 < (field = reader.ReadFieldHeader())) {
            switch (field) {
                case 1: if (null == (object)obj) {
                    ProtoCmd.ReturnClientIPLoginClientCmd created = new ProtoCmd.ReturnClientIPLoginClientCmd();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                    {
                        string value = reader.ReadString();
                        // As with the other strings, only a non-null result replaces the current
                        // ip.
                        if (null != value) obj.ip = value;
                    }
                    break;
                default: if (null == (object)obj) {
                    ProtoCmd.ReturnClientIPLoginClientCmd created = new ProtoCmd.ReturnClientIPLoginClientCmd();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                    reader.AppendExtensionData(obj); break;
            }
        }
        if (null == (object)obj) {
            ProtoCmd.ReturnClientIPLoginClientCmd created = new ProtoCmd.ReturnClientIPLoginClientCmd();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// All three integers are written unconditionally, zero included, unlike the key of
    /// SendReconnectKeyClientCmd, which is skipped at zero. A default instance therefore still
    /// costs six bytes: 0x08 0x00, 0x10 0x00 and 0x18 0x00.
    /// </summary>
    private static void Write(ProtoCmd.ReconnectLoginClientCmd obj, ProtoBuf.ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof(ProtoCmd.ReconnectLoginClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReconnectLoginClientCmd), obj.GetType());
        int checkKey = obj.check_key;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // WriteInt32 on a varint field sign-extends negatives to 64 bits. check_key = -1 takes ten
        // bytes after its header, while a value below 128 takes one.
        ProtoWriter.WriteInt32(checkKey, writer);
        int accId = obj.acc_id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(accId, writer);
        int mapId = obj.map_id;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(mapId, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static ProtoCmd.ReconnectLoginClientCmd Read(ProtoCmd.ReconnectLoginClientCmd obj, ProtoBuf.ProtoReader reader) {
        int field;
        // Headers are consumed until the reader reports the end. Each case below assigns straight
        // from ReadInt32, so a repeated field keeps its last value.
        while (0 < (field = reader.ReadFieldHeader())) {
            switch (field) {
                case 1: if (null == (object)obj) {
                    ProtoCmd.ReconnectLoginClientCmd created = new ProtoCmd.ReconnectLoginClientCmd();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                    {
                        obj.check_key = reader.ReadInt32();
                    }
                    break;
                case 2: if (null == (object)obj) {
                    ProtoCmd.ReconnectLoginClientCmd created = new ProtoCmd.ReconnectLoginClientCmd();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                    {
                        obj.acc_id = reader.ReadInt32();
                    }
                    break;
                case 3: if (null == (object)obj) {
                    ProtoCmd.ReconnectLoginClientCmd created = new ProtoCmd.ReconnectLoginClientCmd();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                    {
                        // map_id is read as a signed 32-bit varint, matching how Write sends it,
                        // so negative values round-trip.
                        obj.map_id = reader.ReadInt32();
                    }
                    break;
                default: if (null == (object)obj) {
                    ProtoCmd.ReconnectLoginClientCmd created = new ProtoCmd.ReconnectLoginClientCmd();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                    reader.AppendExtensionData(obj); break;
            }
        }
        // With no fields and no target passed in, a fresh instance is returned with the three
        // integers at their initial values.
        if (null == (object)obj) {
            ProtoCmd.ReconnectLoginClientCmd created = new ProtoCmd.ReconnectLoginClientCmd();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    private static void Write(ProtoCmd.ReturnReconnectLoginClientCmd obj, ProtoBuf.ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof(ProtoCmd.ReturnReconnectLoginClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReturnReconnectLoginClientCmd), obj.GetType());
        // ret is always sent as field 1, even when it is 0, so a reply can never arrive with the
        // result missing.
        int ret = obj.ret;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(ret, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static ProtoCmd.ReturnReconnectLoginClientCmd Read(ProtoCmd.ReturnReconnectLoginClientCmd obj, ProtoBuf.ProtoReader reader) {
        int field;
        while (0 < (field = reader.ReadFieldHeader())) {
            switch (field) {
                case 1: if (null == (object)obj) {
                    ProtoCmd.ReturnReconnectLoginClientCmd created = new ProtoCmd.ReturnReconnectLoginClientCmd();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                    {
                        // A repeated field 1 overwrites ret; the last occurrence wins.
                        obj.ret = reader.ReadInt32();
                    }
                    break;
                default: if (null == (object)obj) {
                    ProtoCmd.ReturnReconnectLoginClientCmd created = new ProtoCmd.ReturnReconnectLoginClientCmd();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                    reader.AppendExtensionData(obj); break;
            }
        }
        if (null == (object)obj) {
            ProtoCmd.ReturnReconnectLoginClientCmd created = new ProtoCmd.ReturnReconnectLoginClientCmd();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    private static void Write(ProtoCmd.SendReconnectKeyClientCmd obj, ProtoBuf.ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof(ProtoCmd.SendReconnectKeyClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendReconnectKeyClientCmd), obj.GetType());
        int key = obj.key;
        // A key of 0 is left off the wire. The reader then leaves key at whatever the target
        // already holds, which for a new instance is its initial value.
        if (0 != key) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(key, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static ProtoCmd.SendReconnectKeyClientCmd Read(ProtoCmd.SendReconnectKeyClientCmd obj, ProtoBuf.ProtoReader reader) {
        int field;
        while (0 < (field = reader.ReadFieldHeader())) {
            switch (field) {
                case 1: if (null == (object)obj) {
                    ProtoCmd.SendReconnectKeyClientCmd created = new ProtoCmd.SendReconnectKeyClientCmd();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                    {
                        // Any int32 is accepted here, including negative keys, which arrive as
                        // ten-byte varints.
                        obj.key = reader.ReadInt32();
                    }
                    break;
                default: if (null == (object)obj) {
                    ProtoCmd.SendReconnectKeyClientCmd created = new ProtoCmd.SendReconnectKeyClientCmd();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                    reader.AppendExtensionData(obj); break;
            }
        }
        if (null == (object)obj) {
            ProtoCmd.SendReconnectKeyClientCmd created = new ProtoCmd.SendReconnectKeyClientCmd();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Another field-less message: after the type check, only kept extension data is written.
    /// </summary>
    private static void Write(ProtoCmd.PlayerReLoginClientCmd obj, ProtoBuf.ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof(ProtoCmd.PlayerReLoginClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.PlayerReLoginClientCmd), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static ProtoCmd.PlayerReLoginClientCmd Read(ProtoCmd.PlayerReLoginClientCmd obj, ProtoBuf.ProtoReader reader) {
        int field;
        while (0 < (field = reader.ReadFieldHeader())) {
            switch (field) {
                // With no known field numbers, every field is routed into extension data, and an
                // empty payload still gives back a new instance.
                default: if (null == (object)obj) {
                    ProtoCmd.PlayerReLoginClientCmd created = new ProtoCmd.PlayerReLoginClientCmd();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                    reader.AppendExtensionData(obj); break;
            }
        }
        if (null == (object)obj) {
            ProtoCmd.PlayerReLoginClientCmd created = new ProtoCmd.PlayerReLoginClientCmd();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    private static void Write(ProtoCmd.RequestUnregLoginClientCmd obj, ProtoBuf.ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof(ProtoCmd.RequestUnregLoginClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RequestUnregLoginClientCmd), obj.GetType());
        // No declared fields, so an instance encodes to nothing beyond its kept unknown fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static ProtoCmd.RequestUnregLoginClientCmd Read(ProtoCmd.RequestUnregLoginClientCmd obj, ProtoBuf.ProtoReader reader) {
        int field;
        while (0 < (field = reader.ReadFieldHeader())) {
            switch (field) {
                // All fields land in extension data here too, keeping them for a later Write of
                // the same object.
                default: if (null == (object)obj) {
                    ProtoCmd.RequestUnregLoginClientCmd created = new ProtoCmd.RequestUnregLoginClientCmd();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                    reader.AppendExtensionData(obj); break;
            }
        }
        if (null == (object)obj) {
            ProtoCmd.RequestUnregLoginClientCmd created = new ProtoCmd.RequestUnregLoginClientCmd();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    private static void Write(ProtoCmd.RequestServerListLoginClientCmd obj, ProtoBuf.ProtoWriter writer) {
        // game is always written as field 1, even at 0, so the smallest encoding is the two bytes
        // 0x08 0x00.
        if ((object)obj.GetType() != (object)typeof(ProtoCmd.RequestServerListLoginClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RequestServerListLoginClientCmd), obj.GetType());
        int game = obj.game;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(game, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static ProtoCmd.RequestServerListLoginClientCmd Read(ProtoCmd.RequestServerListLoginClientCmd obj, ProtoBuf.ProtoReader reader) {
        int field;
        while (0 < (field = reader.ReadFieldHeader())) {
            switch (field) {
                case 1: if (null == (object)obj) {
                    ProtoCmd.RequestServerListLoginClientCmd created = new ProtoCmd.RequestServerListLoginClientCmd();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                    {
                        // A repeated field 1 overwrites game, so only the last value read is kept.
                        obj.game = reader.ReadInt32();
                    }
                    break;
                default: if (null == (object)obj) {
                    ProtoCmd.RequestServerListLoginClientCmd created = new ProtoCmd.RequestServerListLoginClientCmd();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                    reader.AppendExtensionData(obj); break;
            }
        }
        if (null == (object)obj) {
            ProtoCmd.RequestServerListLoginClientCmd created = new ProtoCmd.RequestServerListLoginClientCmd();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    private static void Write(ProtoCmd.ReturnServerListLoginClientCmd obj, ProtoBuf.ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof(ProtoCmd.ReturnServerListLoginClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReturnServerListLoginClientCmd), obj.GetType());
        // The whole array is sent as one length-delimited field. Null is skipped, but an empty
        // array is still sent as header 0x0A plus length 0.
        byte[] data = obj.data;
        if (null != data) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteBytes(data, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static ProtoCmd.ReturnServerListLoginClientCmd Read(ProtoCmd.ReturnServerListLoginClientCmd obj, ProtoBuf.ProtoReader reader) {
        int field;
        while (0 < (field = reader.ReadFieldHeader())) {
            switch (field) {
                case 1: if (null == (object)obj) {
                    ProtoCmd.ReturnServerListLoginClientCmd created = new ProtoCmd.ReturnServerListLoginClientCmd();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                    {
                        // AppendBytes adds the incoming bytes to whatever obj.data already holds
                        // instead of replacing it. A target holding 3 bytes that reads a 2-byte
                        // field 1 ends with 5 bytes, and a repeated field 1 concatenates, so pass
                        // a target with null data for a plain read.
                        byte[] value = ProtoReader.AppendBytes(obj.data, reader);
                        // The result is stored back because a C# array cannot grow in place, so
                        // appending produces a new array.
                        if (null != (object)value) obj.data = value;
                    }
                    break;
                default: if (null == (object)obj) {
                    ProtoCmd.ReturnServerListLoginClientCmd created = new ProtoCmd.ReturnServerListLoginClientCmd();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                    reader.AppendExtensionData(obj); break;
            }
        }
        // An empty payload with no target passed in returns a new instance.
        if (null == (object)obj) {
            ProtoCmd.ReturnServerListLoginClientCmd created = new ProtoCmd.ReturnServerListLoginClientCmd();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    private static void Write(ProtoCmd.ReqFreshPlayerCmd obj, ProtoBuf.ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof(ProtoCmd.ReqFreshPlayerCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqFreshPlayerCmd), obj.GetType());
        // finish is written only when true, as field 1 varint, giving the bytes 0x08 0x01. False
        // produces no bytes, so on the wire false and absent look the same.
        bool finish = obj.finish;
        if (finish) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(finish, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
