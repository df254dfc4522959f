/*
 * Converts a set of ProtoCmd message objects to and from the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter, one field at a time. Each Read overload loops over
 * field headers until the reader reports the end of the message. It creates the target object the
 * first time it needs one and registers it with the reader, and it keeps unknown field numbers as
 * extension data. Each Write overload rejects subclasses, writes known fields in field-number
 * order (most only when they hold a non-default value), and then re-emits any stored extension
 * data. GmProblem nests a GmProblemBase by calling that type's Write and Read overloads inside a
 * sub-item bracket.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Fills a GmPlayerCostInfo from the current message. When value is non-null, fields found on
    /// the wire overwrite or extend that instance, and fields that are absent keep their current
    /// values. When value is null, a new instance is built. Never returns null.
    /// </summary>
    private static ProtoCmd.GmPlayerCostInfo Read(ProtoCmd.GmPlayerCostInfo value, ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields the next field number, and 0 once the message or enclosing
        // sub-item is exhausted, which ends the loop; repeated field numbers are simply processed
        // again, so the last scalar value wins.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                // The instance is created lazily inside each case rather than once before the
                // loop, so an existing value passed in by the caller is reused; the same guard is
                // repeated in every branch because any field may arrive first.
                if (value == null)
                {
                    ProtoCmd.GmPlayerCostInfo _ = new ProtoCmd.GmPlayerCostInfo();
                    // NoteObject records the new instance with the reader before any of its fields
                    // are set, which protobuf-net uses for object tracking, so it must happen at
                    // creation time rather than after the loop.
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.charid = source.ReadUInt32();
                break;
            case 2:
                if (value == null)
                {
                    ProtoCmd.GmPlayerCostInfo _ = new ProtoCmd.GmPlayerCostInfo();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.level = source.ReadUInt32();
                break;
            case 3:
                if (value == null)
                {
                    ProtoCmd.GmPlayerCostInfo _ = new ProtoCmd.GmPlayerCostInfo();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.actionid = source.ReadUInt32();
                break;
            case 4:
                if (value == null)
                {
                    ProtoCmd.GmPlayerCostInfo _ = new ProtoCmd.GmPlayerCostInfo();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                // AppendBytes reads a length-prefixed blob and combines it with the current action
                // array, so if field 4 appears twice the bytes from both occurrences end up
                // together; the null check keeps the existing array when nothing is returned.
                byte[] buffer2 = ProtoReader.AppendBytes(value.action, source);
                if (buffer2 != null)
                {
                    value.action = buffer2;
                }
                break;
            case 5:
                if (value == null)
                {
                    ProtoCmd.GmPlayerCostInfo _ = new ProtoCmd.GmPlayerCostInfo();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.before_count = source.ReadUInt64();
                break;
            case 6:
                if (value == null)
                {
                    ProtoCmd.GmPlayerCostInfo _ = new ProtoCmd.GmPlayerCostInfo();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                // change_count is read as a signed 64-bit value while before_count and after_count
                // are unsigned, so only the change field can carry a negative number.
                value.change_count = source.ReadInt64();
                break;
            case 7:
                if (value == null)
                {
                    ProtoCmd.GmPlayerCostInfo _ = new ProtoCmd.GmPlayerCostInfo();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.after_count = source.ReadUInt64();
                break;
            case 8:
                if (value == null)
                {
                    ProtoCmd.GmPlayerCostInfo _ = new ProtoCmd.GmPlayerCostInfo();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.recordtime = source.ReadUInt32();
                break;
            case 9:
                if (value == null)
                {
                    ProtoCmd.GmPlayerCostInfo _ = new ProtoCmd.GmPlayerCostInfo();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.pid = source.ReadUInt32();
                break;
            case 10:
                if (value == null)
                {
                    ProtoCmd.GmPlayerCostInfo _ = new ProtoCmd.GmPlayerCostInfo();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.itemid = source.ReadUInt32();
                break;
            case 11:
                if (value == null)
                {
                    ProtoCmd.GmPlayerCostInfo _ = new ProtoCmd.GmPlayerCostInfo();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                // itemname is a byte array, not a string, so it goes through AppendBytes like
                // action and no text decoding happens here.
                byte[] buffer9 = ProtoReader.AppendBytes(value.itemname, source);
                if (buffer9 != null)
                {
                    value.itemname = buffer9;
                }
                break;
            // Any field number other than 1 to 11 lands here and is stored on the object as
            // extension data, so a message from a newer schema round-trips through Write without
            // losing those fields.
            default:
                if (value == null)
                {
                    ProtoCmd.GmPlayerCostInfo _ = new ProtoCmd.GmPlayerCostInfo();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                source.AppendExtensionData(value);
                break;
            }
        }
        // If the message had no fields at all (for example a zero-length payload) and no instance
        // was passed in, an empty object is still created and noted, so callers always receive a
        // non-null result.
        if (value == null)
        {
            ProtoCmd.GmPlayerCostInfo _ = new ProtoCmd.GmPlayerCostInfo();
            ProtoReader.NoteObject(_, source);
            value = _;
        }
        return value;
    }
    /// <summary>
    /// Serializes a RedirectIpPort as field 1 (ip bytes) and field 2 (port), omitting each when it
    /// holds its default.
    /// </summary>
    private static void Write(ProtoCmd.RedirectIpPort value, ProtoWriter dest)
    {
        // Only the exact RedirectIpPort type is accepted; a derived instance makes
        // ThrowUnexpectedSubtype throw before any bytes are written for it.
        if (value.GetType() != typeof(ProtoCmd.RedirectIpPort))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RedirectIpPort), value.GetType());
        }
        // A null ip is skipped entirely, but a non-null empty array is still written as field 1
        // with length zero, so null and empty are distinguishable on the wire.
        byte[] byteArray1 = value.ip;
        if (byteArray1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteBytes(byteArray1, dest);
        }
        uint port = value.port;
        // A port of 0 is not written; on reading, the field is then absent and port keeps whatever
        // value the target object already had.
        if (port != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(port, dest);
        }
        // Extension data captured during Read is appended after the known fields, so unknown field
        // numbers survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Mirror of the RedirectIpPort Write: field 1 fills ip through AppendBytes, field 2 sets port,
    /// and anything else is kept as extension data.
    /// </summary>
    private static ProtoCmd.RedirectIpPort Read(ProtoCmd.RedirectIpPort value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
            case 1:
                if (value == null)
                {
                    ProtoCmd.RedirectIpPort _ = new ProtoCmd.RedirectIpPort();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                // As with the other byte fields, repeated occurrences of field 1 are combined by
                // AppendBytes rather than replacing the earlier bytes.
                byte[] buffer2 = ProtoReader.AppendBytes(value.ip, source);
                if (buffer2 != null)
                {
                    value.ip = buffer2;
                }
                break;
            case 2:
                if (value == null)
                {
                    ProtoCmd.RedirectIpPort _ = new ProtoCmd.RedirectIpPort();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.port = source.ReadUInt32();
                break;
            default:
                if (value == null)
                {
                    ProtoCmd.RedirectIpPort _ = new ProtoCmd.RedirectIpPort();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                source.AppendExtensionData(value);
                break;
            }
        }
        if (value == null)
        {
            ProtoCmd.RedirectIpPort _ = new ProtoCmd.RedirectIpPort();
            ProtoReader.NoteObject(_, source);
            value = _;
        }
        return value;
    }
    /// <summary>
    /// Serializes a GmKeyInfo as seven optional fields; each is skipped when it holds its default
    /// (null or empty key, false, or zero).
    /// </summary>
    private static void Write(ProtoCmd.GmKeyInfo value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(ProtoCmd.GmKeyInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GmKeyInfo), value.GetType());
        }
        string key = value.key;
        if (key != null)
        {
            // Unlike ip, an empty key is treated the same as null and nothing is written; reading
            // such a message leaves key at whatever the target already held.
            if (key != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(key, dest);
            }
        }
        bool general = value.general;
        // The boolean general is written only when true, so false is conveyed purely by the
        // field's absence; for field 2 the encoded tag byte is (2 << 3) | 0 = 0x10 followed by the
        // value 1.
        if (general)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(general, dest);
        }
        uint begintime = value.begintime;
        if (begintime != 0u)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(begintime, dest);
        }
        uint endtime = value.endtime;
        if (endtime != 0u)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(endtime, dest);
        }
        uint srvid = value.srvid;
        if (srvid != 0u)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(srvid, dest);
        }
        uint charid = value.charid;
        if (charid != 0u)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(charid, dest);
        }
        uint usetime = value.usetime;
        if (usetime != 0u)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(usetime, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a GmKeyInfo: field 1 is a string, field 2 a boolean, fields 3 to 7 unsigned 32-bit
    /// integers, and other field numbers are kept as extension data.
    /// </summary>
    private static ProtoCmd.GmKeyInfo Read(ProtoCmd.GmKeyInfo value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // key is declared outside the switch only to hold the string read for field 1; it
            // carries nothing from one loop pass to the next that is used.
            string key;
            switch (num)
            {
            case 1:
                if (value == null)
                {
                    ProtoCmd.GmKeyInfo _ = new ProtoCmd.GmKeyInfo();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                // If ReadString returns null, the existing key is left untouched instead of being
                // cleared.
                key = source.ReadString();
                if (key != null)
                {
                    value.key = key;
                }
                break;
            case 2:
                if (value == null)
                {
                    ProtoCmd.GmKeyInfo _ = new ProtoCmd.GmKeyInfo();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.general = source.ReadBoolean();
                break;
            case 3:
                if (value == null)
                {
                    ProtoCmd.GmKeyInfo _ = new ProtoCmd.GmKeyInfo();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.begintime = source.ReadUInt32();
                break;
            case 4:
                if (value == null)
                {
                    ProtoCmd.GmKeyInfo _ = new ProtoCmd.GmKeyInfo();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.endtime = source.ReadUInt32();
                break;
            case 5:
                if (value == null)
                {
                    ProtoCmd.GmKeyInfo _ = new ProtoCmd.GmKeyInfo();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.srvid = source.ReadUInt32();
                break;
            case 6:
                if (value == null)
                {
                    ProtoCmd.GmKeyInfo _ = new ProtoCmd.GmKeyInfo();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.charid = source.ReadUInt32();
                break;
            case 7:
                if (value == null)
                {
                    ProtoCmd.GmKeyInfo _ = new ProtoCmd.GmKeyInfo();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.usetime = source.ReadUInt32();
                break;
            default:
                if (value == null)
                {
                    ProtoCmd.GmKeyInfo _ = new ProtoCmd.GmKeyInfo();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                source.AppendExtensionData(value);
                break;
            }
        }
        if (value == null)
        {
            ProtoCmd.GmKeyInfo _ = new ProtoCmd.GmKeyInfo();
            ProtoReader.NoteObject(_, source);
            value = _;
        }
        return value;
    }
    /// <summary>
    /// Serializes a GmKeyNum as three optional uint fields. For example, giftid 7, usednum 0 and
    /// unusednum 3 produce only fields 1 and 3; a reader then leaves usednum at its prior value.
    /// </summary>
    private static void Write(ProtoCmd.GmKeyNum value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(ProtoCmd.GmKeyNum))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GmKeyNum), value.GetType());
        }
        uint giftid = value.giftid;
        if (giftid != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(giftid, dest);
        }
        uint usednum = value.usednum;
        if (usednum != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(usednum, dest);
        }
        uint unusednum = value.unusednum;
        if (unusednum != 0u)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(unusednum, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a GmKeyNum: fields 1 to 3 set giftid, usednum and unusednum, and any other field
    /// number goes to extension data.
    /// </summary>
    private static ProtoCmd.GmKeyNum Read(ProtoCmd.GmKeyNum value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (value == null)
                {
                    ProtoCmd.GmKeyNum _ = new ProtoCmd.GmKeyNum();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.giftid = source.ReadUInt32();
                break;
            case 2:
                if (value == null)
                {
                    ProtoCmd.GmKeyNum _ = new ProtoCmd.GmKeyNum();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.usednum = source.ReadUInt32();
                break;
            case 3:
                if (value == null)
                {
                    ProtoCmd.GmKeyNum _ = new ProtoCmd.GmKeyNum();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.unusednum = source.ReadUInt32();
                break;
            default:
                if (value == null)
                {
                    ProtoCmd.GmKeyNum _ = new ProtoCmd.GmKeyNum();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                source.AppendExtensionData(value);
                break;
            }
        }
        if (value == null)
        {
            ProtoCmd.GmKeyNum _ = new ProtoCmd.GmKeyNum();
            ProtoReader.NoteObject(_, source);
            value = _;
        }
        return value;
    }
    /// <summary>
    /// Serializes a GmProblemBase. Unlike most writers here, fields 1 to 4 (id, zoneid, type, time)
    /// are written unconditionally, so a zero still appears on the wire; fields 5 to 7 are
    /// conditional.
    /// </summary>
    private static void Write(ProtoCmd.GmProblemBase value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(ProtoCmd.GmProblemBase))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GmProblemBase), value.GetType());
        }
        uint id = value.id;
        // For field 1 with the Variant wire type the tag byte is (1 << 3) | 0 = 0x08; an id of 0
        // then encodes as the single byte 0x00 after it.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(id, dest);
        uint zoneid = value.zoneid;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(zoneid, dest);
        uint type = value.type;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(type, dest);
        uint time = value.time;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(time, dest);
        string name = value.name;
        // name and content differ on empty strings: a non-null empty name is still written as
        // field 5 with length zero, while an empty content is skipped just like a null one.
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        string content = value.content;
        if (content != null)
        {
            if (content != "")
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(content, dest);
            }
        }
        // state is optional; a value of 0 is left out and reads back as the target object's
        // existing value.
        uint state = value.state;
        if (state != 0u)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(state, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a GmProblemBase field by field; because Write always emits fields 1 to 4, a normal
    /// message sets id, zoneid, type and time, while name, content and state may be absent.
    /// </summary>
    private static ProtoCmd.GmProblemBase Read(ProtoCmd.GmProblemBase value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (value == null)
                {
                    ProtoCmd.GmProblemBase _ = new ProtoCmd.GmProblemBase();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.id = source.ReadUInt32();
                break;
            case 2:
                if (value == null)
                {
                    ProtoCmd.GmProblemBase _ = new ProtoCmd.GmProblemBase();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.zoneid = source.ReadUInt32();
                break;
            case 3:
                if (value == null)
                {
                    ProtoCmd.GmProblemBase _ = new ProtoCmd.GmProblemBase();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.type = source.ReadUInt32();
                break;
            case 4:
                if (value == null)
                {
                    ProtoCmd.GmProblemBase _ = new ProtoCmd.GmProblemBase();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.time = source.ReadUInt32();
                break;
            case 5:
                if (value == null)
                {
                    ProtoCmd.GmProblemBase _ = new ProtoCmd.GmProblemBase();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                string text1 = source.ReadString();
                if (text1 != null)
                {
                    value.name = text1;
                }
                break;
            case 6:
                if (value == null)
                {
                    ProtoCmd.GmProblemBase _ = new ProtoCmd.GmProblemBase();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                // text1 is reused from the name branch; each case assigns it before use, so no
                // value leaks from field 5 into field 6.
                text1 = source.ReadString();
                if (text1 != null)
                {
                    value.content = text1;
                }
                break;
            case 7:
                if (value == null)
                {
                    ProtoCmd.GmProblemBase _ = new ProtoCmd.GmProblemBase();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.state = source.ReadUInt32();
                break;
            default:
                if (value == null)
                {
                    ProtoCmd.GmProblemBase _ = new ProtoCmd.GmProblemBase();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                source.AppendExtensionData(value);
                break;
            }
        }
        if (value == null)
        {
            ProtoCmd.GmProblemBase _ = new ProtoCmd.GmProblemBase();
            ProtoReader.NoteObject(_, source);
            value = _;
        }
        return value;
    }
    /// <summary>
    /// Serializes a GmProblem, whose field 1 is a whole GmProblemBase message nested inside it,
    /// followed by its own content string in field 2.
    /// </summary>
    private static void Write(ProtoCmd.GmProblem value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(ProtoCmd.GmProblem))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GmProblem), value.GetType());
        }
        ProtoCmd.GmProblemBase gmProblemBase1 = value.@base;
        if (gmProblemBase1 != null)
        {
            // A nested message uses the String (length-delimited) wire type, because its bytes are
            // prefixed by their length like a string.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // StartSubItem opens the length-delimited region and EndSubItem closes it and settles
            // the length, so the two calls must pair around the nested Write with no other output
            // between them.
            SubItemToken token = ProtoWriter.StartSubItem(gmProblemBase1, dest);
            Write(gmProblemBase1, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // content here is written whenever it is non-null, even when empty, unlike
        // GmProblemBase.content, which skips empty strings.
        string content = value.content;
        if (content != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(content, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a GmProblem: field 1 is decoded as a nested GmProblemBase, field 2 as the content
    /// string, and others as extension data.
    /// </summary>
    private static ProtoCmd.GmProblem Read(ProtoCmd.GmProblem value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            string content;
            switch (field)
            {
            case 1:
                if (value == null)
                {
                    ProtoCmd.GmProblem _ = new ProtoCmd.GmProblem();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                // The existing base object is passed into the nested Read, so a second field 1 in
                // the same message merges into the same GmProblemBase instead of replacing it.
                ProtoCmd.GmProblemBase gmProblemBase1 = value.@base;
                // StartSubItem reads the length prefix and limits the reader to that many bytes,
                // which is what makes the nested Read loop stop at the end of the embedded message
                // rather than consuming the outer one.
                SubItemToken token = ProtoReader.StartSubItem(source);
                ProtoCmd.GmProblemBase gmProblemBase2 = Read(gmProblemBase1, source);
                // EndSubItem must run after the nested Read returns, to restore the outer
                // message's limits before the outer loop reads its next field header.
                ProtoReader.EndSubItem(token, source);
                ProtoCmd.GmProblemBase gmProblemBase3 = gmProblemBase2;
                // The GmProblemBase Read shown here always returns an instance, so base is
                // replaced by (or remains) the merged object after every field 1.
                if (gmProblemBase3 != null)
                {
                    value.@base = gmProblemBase3;
                }
                break;
            case 2:
                if (value == null)
                {
                    ProtoCmd.GmProblem _ = new ProtoCmd.GmProblem();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                content = source.ReadString();
                if (content != null)
                {
                    value.content = content;
                }
                break;
            default:
                if (value == null)
                {
                    ProtoCmd.GmProblem _ = new ProtoCmd.GmProblem();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                source.AppendExtensionData(value);
                break;
            }
        }
        if (value == null)
        {
            ProtoCmd.GmProblem _ = new ProtoCmd.GmProblem();
            ProtoReader.NoteObject(_, source);
            value = _;
        }
        return value;
    }
    /// <summary>
    /// Serializes a GmProblemCond. zoneid, type, begtime and endtime (fields 1 to 4) are always
    /// written even when zero; name is written when non-null and state only when non-zero.
    /// </summary>
    private static void Write(ProtoCmd.GmProblemCond value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(ProtoCmd.GmProblemCond))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GmProblemCond), value.GetType());
        }
        uint zoneid = value.zoneid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(zoneid, dest);
        uint type = value.type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(type, dest);
        uint begtime = value.begtime;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(begtime, dest);
        uint endtime = value.endtime;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(endtime, dest);
        // Like GmProblemBase.name, an empty but non-null name is still emitted as a zero-length
        // field 5.
        string name = value.name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        uint state = value.state;
        if (state != 0u)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(state, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a GmProblemCond; fields 1 to 4 and 6 are unsigned 32-bit integers, field 5 is the name
    /// string, and other field numbers are stored as extension data.
    /// </summary>
    private static ProtoCmd.GmProblemCond Read(ProtoCmd.GmProblemCond value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (value == null)
                {
                    ProtoCmd.GmProblemCond _ = new ProtoCmd.GmProblemCond();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.zoneid = source.ReadUInt32();
                break;
            case 2:
                if (value == null)
                {
                    ProtoCmd.GmProblemCond _ = new ProtoCmd.GmProblemCond();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.type = source.ReadUInt32();
                break;
            case 3:
                if (value == null)
                {
                    ProtoCmd.GmProblemCond _ = new ProtoCmd.GmProblemCond();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.begtime = source.ReadUInt32();
                break;
            case 4:
                if (value == null)
                {
                    ProtoCmd.GmProblemCond _ = new ProtoCmd.GmProblemCond();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.endtime = source.ReadUInt32();
                break;
            case 5:
                if (value == null)
                {
                    ProtoCmd.GmProblemCond _ = new ProtoCmd.GmProblemCond();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                // A null from ReadString leaves the current name in place instead of overwriting
                // it.
                string name = source.ReadString();
                if (name != null)
                {
                    value.name = name;
                }
                break;
            case 6:
                if (value == null)
                {
                    ProtoCmd.GmProblemCond _ = new ProtoCmd.GmProblemCond();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                value.state = source.ReadUInt32();
                break;
            default:
                if (value == null)
                {
                    ProtoCmd.GmProblemCond _ = new ProtoCmd.GmProblemCond();
                    ProtoReader.NoteObject(_, source);
                    value = _;
                }
                source.AppendExtensionData(value);
                break;
            }
        }
        if (value == null)
        {
            ProtoCmd.GmProblemCond _ = new ProtoCmd.GmProblemCond();
            ProtoReader.NoteObject(_, source);
            value = _;
        }
        return value;
    }
    /// <summary>
    /// Serializes a GmMallData as five optional fields: desc (skipped when null or empty) followed
    /// by sellid, sellnum, costid and costnum (each skipped when zero).
    /// </summary>
    private static void Write(ProtoCmd.GmMallData value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(ProtoCmd.GmMallData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GmMallData), value.GetType());
        }
        string desc = value.desc;
        if (desc != null)
        {
            // An empty desc is not written at all, so a reader cannot tell an empty description
            // from a missing one.
            if (desc != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(desc, dest);
            }
        }
        uint sellid = value.sellid;
        if (sellid != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(sellid, dest);
        }
        uint sellnum = value.sellnum;
        if (sellnum != 0u)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(sellnum, dest);
        }
        uint costid = value.costid;
        if (costid != 0u)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(costid, dest);
        }
        uint costnum = value.costnum;
        if (costnum != 0u)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(costnum, dest);
        }
        // Unknown fields kept from an earlier read are written after field 5, so field order on
        // the wire is known fields first, then extension data.
        ProtoWriter.AppendExtensionData(value, dest);
    }
}
