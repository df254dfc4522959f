/*
 * Encodes and decodes the Augury, GM-chat and chat-parameter command messages in the
 * protocol-buffer wire format, with one static Write and one static Read overload per message type
 * in this partial class. Write skips fields that hold their default, writes nested messages as
 * length-prefixed sub-items through the matching Write overload, then appends any unknown fields
 * kept on the object. Read loops over field headers until the current message or sub-item ends,
 * creates the target lazily, and merges nested messages into the instance already held.
 * Unrecognised field numbers are stored as extension data, so a decode-then-encode round trip
 * keeps them.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Emits field 1 (data) and field 2 (record) as nested messages, in that order, each only when
    /// its reference is non-null; a command with both null produces no bytes of its own, only any
    /// stored extension data.
    /// </summary>
    static void Write(ProtoCmd.RefreshAuguryListClientCmd @object, ProtoWriter dest)
    {
        // Rejects derived types so a subclass is never silently written with only the base type's
        // fields.
        if(@object.GetType() != typeof(ProtoCmd.RefreshAuguryListClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RefreshAuguryListClientCmd), @object.GetType());
        ProtoCmd.AuguryData val_data = @object.data;
        // One token variable serves both sub-items because each StartSubItem is closed by its
        // EndSubItem before the next one opens.
        SubItemToken token;
        if(val_data != null)
        {
            // Field 1 with the length-delimited wire type gives the header byte (1 << 3) | 2 = 10;
            // field 2 below gives 18.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // StartSubItem reserves room for the length prefix and EndSubItem fills it in, so the
            // nested Write must run strictly between the two calls.
            token = ProtoWriter.StartSubItem(val_data, dest);
            Write(val_data, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoCmd.AuguryRecord val_record = @object.record;
        if(val_record != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            token = ProtoWriter.StartSubItem(val_record, dest);
            Write(val_record, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // Writes back the unknown fields captured by a previous Read, keeping them after the known
        // fields.
        ProtoWriter.AppendExtensionData(@object, dest);
    }

    /// <summary>
    /// Decodes into input when one is passed, or into a new instance otherwise; the returned object
    /// is never null, even for a message with no fields.
    /// </summary>
    static ProtoCmd.RefreshAuguryListClientCmd Read(ProtoCmd.RefreshAuguryListClientCmd input, ProtoReader source)
    {
        int field;
        // ReadFieldHeader yields 0 once the current message or sub-item is exhausted, which ends
        // the loop.
        while((field = source.ReadFieldHeader()) > 0)
        {
            SubItemToken token;
            if(field == 1)
            {
                // The instance is created only when a field is found, and NoteObject registers it
                // with the reader before its contents are read.
                if(input == null) { input = new ProtoCmd.RefreshAuguryListClientCmd(); ProtoReader.NoteObject(input, source); }
                token = ProtoReader.StartSubItem(source);
                // Passing the existing data lets a repeated field 1 merge into the same AuguryData
                // instead of replacing it, as the wire format's merge rule requires.
                ProtoCmd.AuguryData val_data = Read(input.data, source);
                // EndSubItem checks that the nested Read consumed exactly the sub-item's length
                // before the outer loop resumes.
                ProtoReader.EndSubItem(token, source);
                // A null result leaves the previous value in place rather than clearing it.
                if(val_data != null)
                {
                    input.data = val_data;
                }
                continue;
            }
            if(field == 2)
            {
                if(input == null) { input = new ProtoCmd.RefreshAuguryListClientCmd(); ProtoReader.NoteObject(input, source); }
                token = ProtoReader.StartSubItem(source);
                ProtoCmd.AuguryRecord val_record = Read(input.record, source);
                ProtoReader.EndSubItem(token, source);
                if(val_record != null)
                {
                    input.record = val_record;
                }
                continue;
            }
            // Any other field number is kept as extension data on the object instead of being
            // dropped or rejected.
            if(input == null) { input = new ProtoCmd.RefreshAuguryListClientCmd(); ProtoReader.NoteObject(input, source); }
            source.AppendExtensionData(input);
        }
        // An empty payload still yields a fresh instance, so callers never receive null from a
        // zero-length message.
        if(input == null) { input = new ProtoCmd.RefreshAuguryListClientCmd(); ProtoReader.NoteObject(input, source); }
        return input;
    }

    /// <summary>
    /// Writes playerid as field 1 only when it is non-zero; a zero id is left off the wire and
    /// reads back as the type's default.
    /// </summary>
    static void Write(ProtoCmd.AuguryClientCmd @object, ProtoWriter dest)
    {
        if(@object.GetType() != typeof(ProtoCmd.AuguryClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.AuguryClientCmd), @object.GetType());
        uint val_playerid = @object.playerid;
        if(val_playerid != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // Unsigned varint: an id of 300 takes two bytes (0xAC 0x02) after the header byte 8.
            ProtoWriter.WriteUInt32(val_playerid, dest);
        }
        ProtoWriter.AppendExtensionData(@object, dest);
    }

    /// <summary>
    /// If field 1 appears more than once, the last value read wins, since each read overwrites
    /// playerid.
    /// </summary>
    static ProtoCmd.AuguryClientCmd Read(ProtoCmd.AuguryClientCmd input, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
        {
            if(field == 1)
            {
                if(input == null) { input = new ProtoCmd.AuguryClientCmd(); ProtoReader.NoteObject(input, source); }
                input.playerid = source.ReadUInt32();
                continue;
            }
            if(input == null) { input = new ProtoCmd.AuguryClientCmd(); ProtoReader.NoteObject(input, source); }
            source.AppendExtensionData(input);
        }
        if(input == null) { input = new ProtoCmd.AuguryClientCmd(); ProtoReader.NoteObject(input, source); }
        return input;
    }

    /// <summary>
    /// Same sub-item pattern as the list refresh, but carrying only the AuguryData as field 1.
    /// </summary>
    static void Write(ProtoCmd.UpdateAuguryDataClientCmd @object, ProtoWriter dest)
    {
        if(@object.GetType() != typeof(ProtoCmd.UpdateAuguryDataClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.UpdateAuguryDataClientCmd), @object.GetType());
        ProtoCmd.AuguryData val_data = @object.data;
        if(val_data != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(val_data, dest);
            Write(val_data, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(@object, dest);
    }

    /// <summary>
    /// Merges field 1 into the existing data object when input already holds one.
    /// </summary>
    static ProtoCmd.UpdateAuguryDataClientCmd Read(ProtoCmd.UpdateAuguryDataClientCmd input, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
        {
            if(field == 1)
            {
                if(input == null) { input = new ProtoCmd.UpdateAuguryDataClientCmd(); ProtoReader.NoteObject(input, source); }
                SubItemToken token = ProtoReader.StartSubItem(source);
                ProtoCmd.AuguryData val_data = Read(input.data, source);
                ProtoReader.EndSubItem(token, source);
                if(val_data != null)
                {
                    input.data = val_data;
                }
                continue;
            }
            if(input == null) { input = new ProtoCmd.UpdateAuguryDataClientCmd(); ProtoReader.NoteObject(input, source); }
            source.AppendExtensionData(input);
        }
        if(input == null) { input = new ProtoCmd.UpdateAuguryDataClientCmd(); ProtoReader.NoteObject(input, source); }
        return input;
    }

    /// <summary>
    /// Carries only the AuguryRecord as field 1, written through the record's own Write overload.
    /// </summary>
    static void Write(ProtoCmd.UpdateAuguryRecordClientCmd @object, ProtoWriter dest)
    {
        if(@object.GetType() != typeof(ProtoCmd.UpdateAuguryRecordClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.UpdateAuguryRecordClientCmd), @object.GetType());
        ProtoCmd.AuguryRecord val_record = @object.record;
        if(val_record != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(val_record, dest);
            Write(val_record, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(@object, dest);
    }

    /// <summary>
    /// Mirrors the write: field 1 is read as a length-prefixed sub-item and merged into
    /// input.record.
    /// </summary>
    static ProtoCmd.UpdateAuguryRecordClientCmd Read(ProtoCmd.UpdateAuguryRecordClientCmd input, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
        {
            if(field == 1)
            {
                if(input == null) { input = new ProtoCmd.UpdateAuguryRecordClientCmd(); ProtoReader.NoteObject(input, source); }
                SubItemToken token = ProtoReader.StartSubItem(source);
                ProtoCmd.AuguryRecord val_record = Read(input.record, source);
                ProtoReader.EndSubItem(token, source);
                if(val_record != null)
                {
                    input.record = val_record;
                }
                continue;
            }
            if(input == null) { input = new ProtoCmd.UpdateAuguryRecordClientCmd(); ProtoReader.NoteObject(input, source); }
            source.AppendExtensionData(input);
        }
        if(input == null) { input = new ProtoCmd.UpdateAuguryRecordClientCmd(); ProtoReader.NoteObject(input, source); }
        return input;
    }

    static void Write(ProtoCmd.ChangeFateClientCmd @object, ProtoWriter dest)
    {
        if(@object.GetType() != typeof(ProtoCmd.ChangeFateClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ChangeFateClientCmd), @object.GetType());
        bool val_is_free = @object.is_free;
        if(!val_is_free)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // The boolean travels as a varint, 1 for true and 0 for false.
            ProtoWriter.WriteBoolean(val_is_free, dest);
        }
        ProtoWriter.AppendExtensionData(@object, dest);
    }

    /// <summary>
    /// A payload without field 1 leaves is_free at whatever value the new or passed-in instance
    /// already holds.
    /// </summary>
    static ProtoCmd.ChangeFateClientCmd Read(ProtoCmd.ChangeFateClientCmd input, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
        {
            if(field == 1)
            {
                if(input == null) { input = new ProtoCmd.ChangeFateClientCmd(); ProtoReader.NoteObject(input, source); }
                // Repeated occurrences of field 1 overwrite each other, so the last one decides.
                input.is_free = source.ReadBoolean();
                continue;
            }
            if(input == null) { input = new ProtoCmd.ChangeFateClientCmd(); ProtoReader.NoteObject(input, source); }
            source.AppendExtensionData(input);
        }
        if(input == null) { input = new ProtoCmd.ChangeFateClientCmd(); ProtoReader.NoteObject(input, source); }
        return input;
    }

    /// <summary>
    /// Same single-field layout as AuguryClientCmd: playerid as field 1, omitted when zero.
    /// </summary>
    static void Write(ProtoCmd.GetAuguryRewardClientCmd @object, ProtoWriter dest)
    {
        if(@object.GetType() != typeof(ProtoCmd.GetAuguryRewardClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GetAuguryRewardClientCmd), @object.GetType());
        uint val_playerid = @object.playerid;
        if(val_playerid != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val_playerid, dest);
        }
        ProtoWriter.AppendExtensionData(@object, dest);
    }

    /// <summary>
    /// Unknown fields are preserved here too, so this command round-trips extra data unchanged.
    /// </summary>
    static ProtoCmd.GetAuguryRewardClientCmd Read(ProtoCmd.GetAuguryRewardClientCmd input, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
        {
            if(field == 1)
            {
                if(input == null) { input = new ProtoCmd.GetAuguryRewardClientCmd(); ProtoReader.NoteObject(input, source); }
                input.playerid = source.ReadUInt32();
                continue;
            }
            if(input == null) { input = new ProtoCmd.GetAuguryRewardClientCmd(); ProtoReader.NoteObject(input, source); }
            source.AppendExtensionData(input);
        }
        if(input == null) { input = new ProtoCmd.GetAuguryRewardClientCmd(); ProtoReader.NoteObject(input, source); }
        return input;
    }

    /// <summary>
    /// Writes six player attributes as fields 1 to 6 in field order, each omitted when it is zero
    /// or, for the text, null or empty.
    /// </summary>
    static void Write(ProtoCmd.ChatDestPlayerInfo @object, ProtoWriter dest)
    {
        if(@object.GetType() != typeof(ProtoCmd.ChatDestPlayerInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ChatDestPlayerInfo), @object.GetType());
        uint val_playerid = @object.playerid;
        if(val_playerid != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val_playerid, dest);
        }
        uint val_level = @object.level;
        if(val_level != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val_level, dest);
        }
        uint val_roleid = @object.roleid;
        if(val_roleid != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val_roleid, dest);
        }
        uint val_sex = @object.sex;
        if(val_sex != 0)
        {
            // Every numeric attribute here uses the unsigned varint form, so values below 128 cost
            // one byte plus the header.
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val_sex, dest);
        }
        uint val_facepic = @object.facepic;
        if(val_facepic != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val_facepic, dest);
        }
        string val_signiture = @object.signiture;
        // Both null and empty signatures are skipped, so the two cannot be told apart after a
        // round trip.
        if((val_signiture != null) && (val_signiture != ""))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            // The string is written as UTF-8 with a length prefix; field 6 gives header byte (6 <<
            // 3) | 2 = 50.
            ProtoWriter.WriteString(val_signiture, dest);
        }
        ProtoWriter.AppendExtensionData(@object, dest);
    }

    /// <summary>
    /// Fields may arrive in any order; each branch assigns one member and continues, so the order
    /// of the if checks does not matter.
    /// </summary>
    static ProtoCmd.ChatDestPlayerInfo Read(ProtoCmd.ChatDestPlayerInfo input, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
        {
            if(field == 1)
            {
                if(input == null) { input = new ProtoCmd.ChatDestPlayerInfo(); ProtoReader.NoteObject(input, source); }
                input.playerid = source.ReadUInt32();
                continue;
            }
            if(field == 2)
            {
                if(input == null) { input = new ProtoCmd.ChatDestPlayerInfo(); ProtoReader.NoteObject(input, source); }
                input.level = source.ReadUInt32();
                continue;
            }
            if(field == 3)
            {
                if(input == null) { input = new ProtoCmd.ChatDestPlayerInfo(); ProtoReader.NoteObject(input, source); }
                input.roleid = source.ReadUInt32();
                continue;
            }
            if(field == 4)
            {
                if(input == null) { input = new ProtoCmd.ChatDestPlayerInfo(); ProtoReader.NoteObject(input, source); }
                input.sex = source.ReadUInt32();
                continue;
            }
            if(field == 5)
            {
                if(input == null) { input = new ProtoCmd.ChatDestPlayerInfo(); ProtoReader.NoteObject(input, source); }
                input.facepic = source.ReadUInt32();
                continue;
            }
            if(field == 6)
            {
                if(input == null) { input = new ProtoCmd.ChatDestPlayerInfo(); ProtoReader.NoteObject(input, source); }
                string val_signiture = source.ReadString();
                // A null result keeps the earlier signature instead of overwriting it with null.
                if(val_signiture != null)
                {
                    input.signiture = val_signiture;
                }
                continue;
            }
            if(input == null) { input = new ProtoCmd.ChatDestPlayerInfo(); ProtoReader.NoteObject(input, source); }
            source.AppendExtensionData(input);
        }
        if(input == null) { input = new ProtoCmd.ChatDestPlayerInfo(); ProtoReader.NoteObject(input, source); }
        return input;
    }

    /// <summary>
    /// Writes command as field 1 and data as field 2, both as strings skipped when null or empty.
    /// </summary>
    static void Write(ProtoCmd.GMCmdData @object, ProtoWriter dest)
    {
        if(@object.GetType() != typeof(ProtoCmd.GMCmdData)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GMCmdData), @object.GetType());
        string val_command = @object.command;
        if((val_command != null) && (val_command != ""))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(val_command, dest);
        }
        string val_data = @object.data;
        if((val_data != null) && (val_data != ""))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(val_data, dest);
        }
        ProtoWriter.AppendExtensionData(@object, dest);
    }

    /// <summary>
    /// Missing strings keep the instance's existing values, so decoding into a passed-in object
    /// only replaces fields present on the wire.
    /// </summary>
    static ProtoCmd.GMCmdData Read(ProtoCmd.GMCmdData input, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
        {
            if(field == 1)
            {
                if(input == null) { input = new ProtoCmd.GMCmdData(); ProtoReader.NoteObject(input, source); }
                string val_command = source.ReadString();
                if(val_command != null)
                {
                    input.command = val_command;
                }
                continue;
            }
            if(field == 2)
            {
                if(input == null) { input = new ProtoCmd.GMCmdData(); ProtoReader.NoteObject(input, source); }
                string val_data = source.ReadString();
                if(val_data != null)
                {
                    input.data = val_data;
                }
                continue;
            }
            if(input == null) { input = new ProtoCmd.GMCmdData(); ProtoReader.NoteObject(input, source); }
            source.AppendExtensionData(input);
        }
        if(input == null) { input = new ProtoCmd.GMCmdData(); ProtoReader.NoteObject(input, source); }
        return input;
    }

    /// <summary>
    /// Wraps a single GMCmdData as nested field 1; a null cmd_data writes nothing but extension
    /// data.
    /// </summary>
    static void Write(ProtoCmd.GMChatClientCmd @object, ProtoWriter dest)
    {
        if(@object.GetType() != typeof(ProtoCmd.GMChatClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GMChatClientCmd), @object.GetType());
        ProtoCmd.GMCmdData val_cmd_data = @object.cmd_data;
        if(val_cmd_data != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(val_cmd_data, dest);
            Write(val_cmd_data, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(@object, dest);
    }

    /// <summary>
    /// The nested GMCmdData is read inside its own sub-item, so its field numbers do not clash with
    /// this message's.
    /// </summary>
    static ProtoCmd.GMChatClientCmd Read(ProtoCmd.GMChatClientCmd input, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
        {
            if(field == 1)
            {
                if(input == null) { input = new ProtoCmd.GMChatClientCmd(); ProtoReader.NoteObject(input, source); }
                SubItemToken token = ProtoReader.StartSubItem(source);
                ProtoCmd.GMCmdData val_cmd_data = Read(input.cmd_data, source);
                ProtoReader.EndSubItem(token, source);
                if(val_cmd_data != null)
                {
                    input.cmd_data = val_cmd_data;
                }
                continue;
            }
            if(input == null) { input = new ProtoCmd.GMChatClientCmd(); ProtoReader.NoteObject(input, source); }
            source.AppendExtensionData(input);
        }
        if(input == null) { input = new ProtoCmd.GMChatClientCmd(); ProtoReader.NoteObject(input, source); }
        return input;
    }

    /// <summary>
    /// Writes two byte arrays as fields 1 and 2 and three signed integers as fields 3 to 5.
    /// </summary>
    static void Write(ProtoCmd.ChatParams @object, ProtoWriter dest)
    {
        if(@object.GetType() != typeof(ProtoCmd.ChatParams)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ChatParams), @object.GetType());
        byte[] val_inviter = @object.inviter;
        // Only null arrays are skipped; an empty array is still written, as a header followed by
        // length 0.
        if(val_inviter != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteBytes(val_inviter, dest);
        }
        byte[] val_invitee = @object.invitee;
        if(val_invitee != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteBytes(val_invitee, dest);
        }
        int val_param1 = @object.param1;
        if(val_param1 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            // Signed int32 uses plain varint, not zig-zag, so a negative value such as -1 is
            // sign-extended to 64 bits and takes ten bytes after the header.
            ProtoWriter.WriteInt32(val_param1, dest);
        }
        int val_param2 = @object.param2;
        if(val_param2 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val_param2, dest);
        }
        int val_param3 = @object.param3;
        if(val_param3 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val_param3, dest);
        }
        ProtoWriter.AppendExtensionData(@object, dest);
    }

    /// <summary>
    /// Byte fields go through AppendBytes while integer fields are simply overwritten by the latest
    /// occurrence.
    /// </summary>
    static ProtoCmd.ChatParams Read(ProtoCmd.ChatParams input, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
        {
            if(field == 1)
            {
                if(input == null) { input = new ProtoCmd.ChatParams(); ProtoReader.NoteObject(input, source); }
                // AppendBytes appends the payload to any array already held, so a field 1 that
                // occurs twice yields the two chunks joined in order.
                byte[] val_inviter = ProtoReader.AppendBytes(input.inviter, source);
                if(val_inviter != null)
                {
                    input.inviter = val_inviter;
                }
                continue;
            }
            if(field == 2)
            {
                if(input == null) { input = new ProtoCmd.ChatParams(); ProtoReader.NoteObject(input, source); }
                byte[] val_invitee = ProtoReader.AppendBytes(input.invitee, source);
                if(val_invitee != null)
                {
                    input.invitee = val_invitee;
                }
                continue;
            }
            if(field == 3)
            {
                if(input == null) { input = new ProtoCmd.ChatParams(); ProtoReader.NoteObject(input, source); }
                // A negative value written as a ten-byte varint is read back here to the same int.
                input.param1 = source.ReadInt32();
                continue;
            }
            if(field == 4)
            {
                if(input == null) { input = new ProtoCmd.ChatParams(); ProtoReader.NoteObject(input, source); }
                input.param2 = source.ReadInt32();
                continue;
            }
            if(field == 5)
            {
                if(input == null) { input = new ProtoCmd.ChatParams(); ProtoReader.NoteObject(input, source); }
                input.param3 = source.ReadInt32();
                continue;
            }
            if(input == null) { input = new ProtoCmd.ChatParams(); ProtoReader.NoteObject(input, source); }
            source.AppendExtensionData(input);
        }
        // Returns an instance even when the payload carried none of fields 1 to 5.
        if(input == null) { input = new ProtoCmd.ChatParams(); ProtoReader.NoteObject(input, source); }
        return input;
    }

}
