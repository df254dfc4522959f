/*
 * Reads and writes guild and mall protocol messages in the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter, as private static Read/Write overloads picked by the
 * message's static type. Each Write first rejects derived runtime types, then emits fields by
 * number, skipping null or zero values, and ends by replaying any retained unknown fields. Each
 * Read loops over field headers and creates the instance on the first field it sees. It sends each
 * field number to its member and keeps unknown numbers as extension data. Nested messages and list
 * items call the overload for their own type between StartSubItem and EndSubItem, which bound the
 * nested bytes by their length prefix. An input with no fields still returns a new default
 * instance.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using ProtoCmd;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
{
    #region GmMallData

    /// <summary>
    /// Merges into obj, or into a new GmMallData when obj is null. Field 1 is the string desc and
    /// fields 2 to 5 are uint32 varints for sellid, sellnum, costid and costnum. A scalar that
    /// appears twice is overwritten, so the last value on the wire wins.
    /// </summary>
    private static ProtoCmd.GmMallData Read(ProtoCmd.GmMallData obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop; a positive result is the field number just read.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // The negated tests nest, so each number falls through to the next check; only a
            // number outside 1 to 5 reaches the extension-data branch at the innermost level.
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                // Every branch creates the object before using it, so even a
                                // message made only of unknown fields gets an instance to hold
                                // them.
                                if (obj == null)
                                {
                                    obj = new ProtoCmd.GmMallData();
                                    // The new instance is registered with the reader right after
                                    // construction and before any field value is stored into it.
                                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                                }
                                // Unknown fields are kept as raw extension data on the object
                                // rather than dropped, so a Write that calls AppendExtensionData
                                // can emit them again.
                                source.AppendExtensionData(obj);
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    obj = new ProtoCmd.GmMallData();
                                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                                }
                                obj.costnum = source.ReadUInt32();
                            }
                            // continue skips the desc handling at the bottom of the loop body,
                            // which belongs only to field 1.
                            continue;
                        }
                        if (obj == null)
                        {
                            obj = new ProtoCmd.GmMallData();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        obj.costid = source.ReadUInt32();
                        continue;
                    }
                    if (obj == null)
                    {
                        obj = new ProtoCmd.GmMallData();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.sellnum = source.ReadUInt32();
                    continue;
                }
                if (obj == null)
                {
                    obj = new ProtoCmd.GmMallData();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                obj.sellid = source.ReadUInt32();
                continue;
            }
            string value;
            if (obj == null)
            {
                obj = new ProtoCmd.GmMallData();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            value = source.ReadString();
            // A null string from the reader leaves any earlier desc in place instead of clearing
            // it.
            if (value != null) obj.desc = value;
        }
        // Reached only when the input had no fields at all; the caller still gets a non-null
        // object with default members.
        if (obj == null)
        {
            obj = new ProtoCmd.GmMallData();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    #endregion

    #region ReqSetGuildAttrCmd

    /// <summary>
    /// Writes the attrs list as field 1 and then the retained extension data; there are no scalar
    /// fields in this message.
    /// </summary>
    private static void Write(ProtoCmd.ReqSetGuildAttrCmd obj, ProtoBuf.ProtoWriter dest)
    {
        // Only an object whose runtime type is exactly this class is written; a derived instance
        // throws, because this routine knows only the base fields.
        if (((object)obj).GetType() != typeof(ProtoCmd.ReqSetGuildAttrCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqSetGuildAttrCmd), ((object)obj).GetType());
        // A null list emits nothing, and so does an empty one, because the loop body never runs.
        System.Collections.Generic.List<ProtoCmd.AttrInfo> list = obj.attrs;
        if (list != null)
            foreach (ProtoCmd.AttrInfo next in list)
            {
                // Items are not packed: each becomes its own length-delimited field-1 record, so
                // three attrs produce three field-1 headers in list order.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // StartSubItem reserves the length prefix and EndSubItem fills it in once the
                // nested Write has run, so the three calls must stay in this order and take back
                // the same token.
                var token = ProtoBuf.ProtoWriter.StartSubItem(next, dest);
                Write(next, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        // Unknown fields kept from an earlier Read go out after the known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 1 is read as a run of nested AttrInfo messages; every other field number is kept as
    /// extension data.
    /// </summary>
    private static ProtoCmd.ReqSetGuildAttrCmd Read(ProtoCmd.ReqSetGuildAttrCmd obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                {
                    obj = new ProtoCmd.ReqSetGuildAttrCmd();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                source.AppendExtensionData(obj);
                continue;
            }
            if (obj == null)
            {
                obj = new ProtoCmd.ReqSetGuildAttrCmd();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            System.Collections.Generic.List<ProtoCmd.AttrInfo> list = obj.attrs;
            if (list == null) list = new System.Collections.Generic.List<ProtoCmd.AttrInfo>();
            // The field number is saved so that TryReadFieldHeader keeps reading only while that
            // same field repeats.
            int fieldNumber = source.FieldNumber;
            // Consecutive field-1 records are read in one pass. TryReadFieldHeader consumes the
            // next header only when it matches and otherwise leaves it for the outer loop, so
            // field-1 records that are not adjacent re-enter through the outer while.
            do
            {
                // The token limits the reader to this element's length, so the nested Read ends at
                // the element's end and EndSubItem returns to the outer message.
                var token = ProtoBuf.ProtoReader.StartSubItem(source);
                // Passing null makes the AttrInfo overload build a fresh instance for every
                // element instead of merging into an earlier one.
                var newItem = Read((ProtoCmd.AttrInfo)null, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                list.Add(newItem);
            } while (source.TryReadFieldHeader(fieldNumber));
        }
        if (obj == null)
        {
            obj = new ProtoCmd.ReqSetGuildAttrCmd();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    #endregion

    #region ReqGetGuildAttrCmd

    /// <summary>
    /// Each key is written as its own varint under field 1, in unpacked form. Unlike the scalar
    /// fields elsewhere in this class, a key equal to 0 is still written.
    /// </summary>
    private static void Write(ProtoCmd.ReqGetGuildAttrCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(ProtoCmd.ReqGetGuildAttrCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqGetGuildAttrCmd), ((object)obj).GetType());
        System.Collections.Generic.List<uint> list = obj.keys;
        if (list != null)
            foreach (uint next in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(next, dest);
            }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Accepts field 1 in either encoding, as separate varint records or as one packed
    /// length-delimited block, and keeps other fields as extension data.
    /// </summary>
    private static ProtoCmd.ReqGetGuildAttrCmd Read(ProtoCmd.ReqGetGuildAttrCmd obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                {
                    obj = new ProtoCmd.ReqGetGuildAttrCmd();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                source.AppendExtensionData(obj);
                continue;
            }
            if (obj == null)
            {
                obj = new ProtoCmd.ReqGetGuildAttrCmd();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            System.Collections.Generic.List<uint> list = obj.keys;
            if (list == null) list = new System.Collections.Generic.List<uint>();
            // For a repeated varint field, wire type String marks the packed form; any other wire
            // type is read as individual varints.
            if (source.WireType != ProtoBuf.WireType.String)
            {
                int fieldNumber = source.FieldNumber;
                do
                {
                    list.Add(source.ReadUInt32());
                } while (source.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                var token = ProtoBuf.ProtoReader.StartSubItem(source);
                // HasSubValue stays true while bytes remain inside the packed block. For example,
                // a length of 4 with bytes 03 07 AC 02 yields the keys 3, 7 and 300.
                while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                {
                    list.Add(source.ReadUInt32());
                }
                ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
        }
        if (obj == null)
        {
            obj = new ProtoCmd.ReqGetGuildAttrCmd();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    #endregion

    #region RspGetGuildAttrCmd

    /// <summary>
    /// Same layout as the set request: each AttrInfo in attrs becomes one length-delimited field-1
    /// record, and a null list writes nothing.
    /// </summary>
    private static void Write(ProtoCmd.RspGetGuildAttrCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(ProtoCmd.RspGetGuildAttrCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspGetGuildAttrCmd), ((object)obj).GetType());
        System.Collections.Generic.List<ProtoCmd.AttrInfo> list = obj.attrs;
        if (list != null)
            foreach (ProtoCmd.AttrInfo next in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                var token = ProtoBuf.ProtoWriter.StartSubItem(next, dest);
                Write(next, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Mirror of the write: runs of field-1 records are read as AttrInfo sub-messages, each created
    /// fresh, and other fields are kept as extension data.
    /// </summary>
    private static ProtoCmd.RspGetGuildAttrCmd Read(ProtoCmd.RspGetGuildAttrCmd obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                {
                    obj = new ProtoCmd.RspGetGuildAttrCmd();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                source.AppendExtensionData(obj);
                continue;
            }
            if (obj == null)
            {
                obj = new ProtoCmd.RspGetGuildAttrCmd();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            System.Collections.Generic.List<ProtoCmd.AttrInfo> list = obj.attrs;
            if (list == null) list = new System.Collections.Generic.List<ProtoCmd.AttrInfo>();
            int fieldNumber = source.FieldNumber;
            do
            {
                var token = ProtoBuf.ProtoReader.StartSubItem(source);
                var newItem = Read((ProtoCmd.AttrInfo)null, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                list.Add(newItem);
            } while (source.TryReadFieldHeader(fieldNumber));
        }
        if (obj == null)
        {
            obj = new ProtoCmd.RspGetGuildAttrCmd();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    #endregion

    #region RequestCreateGuildClientCmd

    /// <summary>
    /// Field 1 holds guild_name as raw bytes and field 2 holds use_money as an int32 varint. A null
    /// name or a zero amount is left out, so a reader cannot tell zero from absent.
    /// </summary>
    private static void Write(ProtoCmd.RequestCreateGuildClientCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(ProtoCmd.RequestCreateGuildClientCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RequestCreateGuildClientCmd), ((object)obj).GetType());
        // A null array skips the field; an empty array still writes a header followed by a length
        // of 0.
        byte[] a = obj.guild_name;
        if (a != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(a, dest);
        }
        int num = obj.use_money;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            // As with any protobuf int32, a negative use_money is sign-extended and takes ten
            // bytes on the wire.
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// use_money is last-wins, while guild_name is built through AppendBytes, so its bytes are
    /// merged with any existing value instead of being replaced.
    /// </summary>
    private static ProtoCmd.RequestCreateGuildClientCmd Read(ProtoCmd.RequestCreateGuildClientCmd obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (obj == null)
                    {
                        obj = new ProtoCmd.RequestCreateGuildClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new ProtoCmd.RequestCreateGuildClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.use_money = source.ReadInt32();
                }
                continue;
            }
            if (obj == null)
            {
                obj = new ProtoCmd.RequestCreateGuildClientCmd();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            byte[] newValue;
            // protobuf-net's AppendBytes appends the incoming bytes to the array it is given, so a
            // field 1 that occurs twice ends up as both chunks concatenated.
            newValue = ProtoBuf.ProtoReader.AppendBytes(obj.guild_name, source);
            // A null result leaves guild_name as it was.
            if (newValue != null) obj.guild_name = newValue;
        }
        if (obj == null)
        {
            obj = new ProtoCmd.RequestCreateGuildClientCmd();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    #endregion

    #region RspCreateGuildClientCmd

    /// <summary>
    /// Writes only guild_name as length-delimited field 1, omitted when null, followed by extension
    /// data.
    /// </summary>
    private static void Write(ProtoCmd.RspCreateGuildClientCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(ProtoCmd.RspCreateGuildClientCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspCreateGuildClientCmd), ((object)obj).GetType());
        byte[] a = obj.guild_name;
        if (a != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(a, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 1 fills guild_name through AppendBytes, so repeated occurrences concatenate; any other
    /// field is kept as extension data.
    /// </summary>
    private static ProtoCmd.RspCreateGuildClientCmd Read(ProtoCmd.RspCreateGuildClientCmd obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                {
                    obj = new ProtoCmd.RspCreateGuildClientCmd();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                source.AppendExtensionData(obj);
                continue;
            }
            if (obj == null)
            {
                obj = new ProtoCmd.RspCreateGuildClientCmd();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            byte[] newValue;
            newValue = ProtoBuf.ProtoReader.AppendBytes(obj.guild_name, source);
            if (newValue != null) obj.guild_name = newValue;
        }
        if (obj == null)
        {
            obj = new ProtoCmd.RspCreateGuildClientCmd();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    #endregion

    #region ChangeGuildStrInfoGuildClientCmd

    /// <summary>
    /// type goes out as an int32 varint in field 1 only when it is nonzero, and str goes out as raw
    /// bytes in field 2 only when it is non-null.
    /// </summary>
    private static void Write(ProtoCmd.ChangeGuildStrInfoGuildClientCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(ProtoCmd.ChangeGuildStrInfoGuildClientCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ChangeGuildStrInfoGuildClientCmd), ((object)obj).GetType());
        ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type num = obj.type;
        // A zero type is skipped before the switch, so it is never written and never reaches the
        // enum check.
        if ((int)num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // The switch writes only the three named members, GuildName, Introduce and Announce;
            // any other value, such as one cast from an arbitrary int, goes to the default branch.
            switch (num)
            {
                case ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type.GuildName:
                    ProtoBuf.ProtoWriter.WriteInt32((int)ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type.GuildName, dest);
                    break;
                case ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type.Introduce:
                    ProtoBuf.ProtoWriter.WriteInt32((int)ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type.Introduce, dest);
                    break;
                case ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type.Announce:
                    ProtoBuf.ProtoWriter.WriteInt32((int)ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type.Announce, dest);
                    break;
                default:
                    // Throws for a value outside the three members, which stops the write part way
                    // through the message.
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, num);
                    break;
            }
        }
        byte[] a = obj.str;
        if (a != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(a, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 1 maps the wire int back to one of the three enum members, field 2 merges bytes into
    /// str, and other fields become extension data.
    /// </summary>
    private static ProtoCmd.ChangeGuildStrInfoGuildClientCmd Read(ProtoCmd.ChangeGuildStrInfoGuildClientCmd obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (obj == null)
                    {
                        obj = new ProtoCmd.ChangeGuildStrInfoGuildClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                }
                else
                {
                    byte[] newValue;
                    if (obj == null)
                    {
                        obj = new ProtoCmd.ChangeGuildStrInfoGuildClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // AppendBytes merges with the current str, so a repeated field 2 concatenates
                    // its chunks.
                    newValue = ProtoBuf.ProtoReader.AppendBytes(obj.str, source);
                    if (newValue != null) obj.str = newValue;
                }
                continue;
            }
            if (obj == null)
            {
                obj = new ProtoCmd.ChangeGuildStrInfoGuildClientCmd();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            int enumValue = source.ReadInt32();
            // An int that matches none of the three members throws rather than being stored as an
            // undefined enum value.
            switch (enumValue)
            {
                case (int)ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type.GuildName: obj.type = ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type.GuildName; break;
                case (int)ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type.Introduce: obj.type = ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type.Introduce; break;
                case (int)ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type.Announce: obj.type = ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type.Announce; break;
                default:
                    source.ThrowEnumException(typeof(ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type), enumValue); break;
            }
        }
        if (obj == null)
        {
            obj = new ProtoCmd.ChangeGuildStrInfoGuildClientCmd();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    #endregion

    #region ChangeLeaderGuildClientCmd

    /// <summary>
    /// player_id goes out as a uint32 varint in field 1 and is omitted when 0; other known fields
    /// are absent.
    /// </summary>
    private static void Write(ProtoCmd.ChangeLeaderGuildClientCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(ProtoCmd.ChangeLeaderGuildClientCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ChangeLeaderGuildClientCmd), ((object)obj).GetType());
        uint num = obj.player_id;
        // The int cast serves only the zero test and gives the same result as comparing the uint
        // directly.
        if ((int)num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 1 sets player_id with the last value winning; other fields are kept as extension data.
    /// </summary>
    private static ProtoCmd.ChangeLeaderGuildClientCmd Read(ProtoCmd.ChangeLeaderGuildClientCmd obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                {
                    obj = new ProtoCmd.ChangeLeaderGuildClientCmd();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                source.AppendExtensionData(obj);
                continue;
            }
            if (obj == null)
            {
                obj = new ProtoCmd.ChangeLeaderGuildClientCmd();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            obj.player_id = source.ReadUInt32();
        }
        if (obj == null)
        {
            obj = new ProtoCmd.ChangeLeaderGuildClientCmd();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    #endregion

    #region ReqGuildListGuildClientCmd

    /// <summary>
    /// No known fields: writing an instance only replays whatever extension data it holds.
    /// </summary>
    private static void Write(ProtoCmd.ReqGuildListGuildClientCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(ProtoCmd.ReqGuildListGuildClientCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqGuildListGuildClientCmd), ((object)obj).GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Every field number counts as unknown here, so each one goes into extension data; an empty
    /// input returns a fresh instance.
    /// </summary>
    private static ProtoCmd.ReqGuildListGuildClientCmd Read(ProtoCmd.ReqGuildListGuildClientCmd obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new ProtoCmd.ReqGuildListGuildClientCmd();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            source.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new ProtoCmd.ReqGuildListGuildClientCmd();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    #endregion

    #region ReplyGuildListGuildClientCmd

    /// <summary>
    /// The data list uses field number 2, not 1, and the Read below matches on 2; each
    /// GuildQueryData is its own length-delimited record.
    /// </summary>
    private static void Write(ProtoCmd.ReplyGuildListGuildClientCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(ProtoCmd.ReplyGuildListGuildClientCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReplyGuildListGuildClientCmd), ((object)obj).GetType());
        System.Collections.Generic.List<ProtoCmd.GuildQueryData> list = obj.data;
        if (list != null)
            foreach (ProtoCmd.GuildQueryData next in list)
            {
                // Changing this number breaks the round trip: the Read would store the records as
                // extension data instead of parsing them.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                var token = ProtoBuf.ProtoWriter.StartSubItem(next, dest);
                Write(next, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Only field 2 is read as GuildQueryData records, with adjacent repeats taken in one pass; a
    /// field 1 on the wire is kept as extension data, not parsed.
    /// </summary>
    private static ProtoCmd.ReplyGuildListGuildClientCmd Read(ProtoCmd.ReplyGuildListGuildClientCmd obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 2)
            {
                if (obj == null)
                {
                    obj = new ProtoCmd.ReplyGuildListGuildClientCmd();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                source.AppendExtensionData(obj);
                continue;
            }
            if (obj == null)
            {
                obj = new ProtoCmd.ReplyGuildListGuildClientCmd();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            System.Collections.Generic.List<ProtoCmd.GuildQueryData> list = obj.data;
            if (list == null) list = new System.Collections.Generic.List<ProtoCmd.GuildQueryData>();
            int fieldNumber = source.FieldNumber;
            do
            {
                var token = ProtoBuf.ProtoReader.StartSubItem(source);
                // Null makes the GuildQueryData overload create a new element for each record.
                var newItem = Read((ProtoCmd.GuildQueryData)null, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                list.Add(newItem);
            } while (source.TryReadFieldHeader(fieldNumber));
        }
        if (obj == null)
        {
            obj = new ProtoCmd.ReplyGuildListGuildClientCmd();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    #endregion

    #region ReqGuildFindGuildClientCmd

    /// <summary>
    /// name goes out as bytes in field 1 when non-null and id as a uint32 varint in field 2 when
    /// nonzero; both may be set in one message.
    /// </summary>
    private static void Write(ProtoCmd.ReqGuildFindGuildClientCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(ProtoCmd.ReqGuildFindGuildClientCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqGuildFindGuildClientCmd), ((object)obj).GetType());
        byte[] a = obj.name;
        if (a != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(a, dest);
        }
        // A zero id is not written, so the reader leaves id at its default.
        uint num = obj.id;
        if ((int)num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 1 merges bytes into name through AppendBytes, field 2 sets id with the last value
    /// winning, and other fields become extension data.
    /// </summary>
    private static ProtoCmd.ReqGuildFindGuildClientCmd Read(ProtoCmd.ReqGuildFindGuildClientCmd obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (obj == null)
                    {
                        obj = new ProtoCmd.ReqGuildFindGuildClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                }
                else
                {
                    if (obj == null)
                    {
                        obj = new ProtoCmd.ReqGuildFindGuildClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.id = source.ReadUInt32();
                }
                continue;
            }
            if (obj == null)
            {
                obj = new ProtoCmd.ReqGuildFindGuildClientCmd();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            byte[] newValue;
            newValue = ProtoBuf.ProtoReader.AppendBytes(obj.name, source);
            if (newValue != null) obj.name = newValue;
        }
        if (obj == null)
        {
            obj = new ProtoCmd.ReqGuildFindGuildClientCmd();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    #endregion

    #region RspGuildFindGuildClientCmd

    /// <summary>
    /// Writes one nested GuildQueryData as field 1, or nothing when data is null, then extension
    /// data.
    /// </summary>
    private static void Write(ProtoCmd.RspGuildFindGuildClientCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(ProtoCmd.RspGuildFindGuildClientCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspGuildFindGuildClientCmd), ((object)obj).GetType());
        ProtoCmd.GuildQueryData accValue = obj.data;
        if (accValue != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            // Unlike the list fields, this message writes at most one record, but it still needs
            // the sub-item token so that the nested bytes get their length prefix.
            var token = ProtoBuf.ProtoWriter.StartSubItem(accValue, dest);
            Write(accValue, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    #endregion
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
