/*
 * Converts guild treasure and stronghold message objects to and from the protobuf wire format by
 * hand, as static Read and Write overloads on a TypeModel subclass. Each Write rejects subclasses,
 * writes the fields in field-number order, skips any that are zero, false or null, and then
 * appends any stored extension data. Each Read takes an existing instance or creates one and
 * registers it with the reader, then reads field headers until one is zero and picks the field by
 * its number. Unknown field numbers go into extension data, so they are written back out later.
 * Nested messages and repeated entries go through the matching overload for GuildPoint,
 * TreasureData or IdentifyRecord, and each one is wrapped in a StartSubItem and EndSubItem pair.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Fills a RefreshTreasureListClientCmd from the reader. Field 1 is a varint count, and fields
    /// 2 and 3 are repeated nested TreasureData and IdentifyRecord messages.
    /// </summary>
    private static ProtoCmd.RefreshTreasureListClientCmd Read(ProtoCmd.RefreshTreasureListClientCmd instance, ProtoReader bin)
    {
        ProtoCmd.RefreshTreasureListClientCmd refreshTreasureListClientCmd = instance;
        if (refreshTreasureListClientCmd == null)
        {
            refreshTreasureListClientCmd = new ProtoCmd.RefreshTreasureListClientCmd();
            // A new instance is registered with the reader as soon as it is created, before any
            // field is read. This is how protobuf-net tracks objects it builds during a read.
            ProtoReader.NoteObject(refreshTreasureListClientCmd, bin);
        }
        // ReadFieldHeader returns zero at the end of the current sub-item or stream, and that ends
        // the loop. Fields are handled in whatever order they arrive, so a field number that
        // appears twice is applied twice.
        for (int fieldHeader = bin.ReadFieldHeader(); fieldHeader > 0; fieldHeader = bin.ReadFieldHeader())
        {
            if (fieldHeader == 1)
            {
                // A repeated field 1 overwrites count, so the last value wins.
                refreshTreasureListClientCmd.count = bin.ReadUInt32();
            }
            else if (fieldHeader == 2)
            {
                List<ProtoCmd.TreasureData> treasure = refreshTreasureListClientCmd.treasure;
                if (treasure == null)
                {
                    treasure = new List<ProtoCmd.TreasureData>();
                }
                // The current field number is saved so the do/while below keeps reading while the
                // next header has the same number. Three TreasureData entries in a row, each with
                // header byte 0x12, are read in one pass of this branch.
                int fN = bin.FieldNumber;
                do
                {
                    List<ProtoCmd.TreasureData> list = treasure;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. EndSubItem then checks that the nested read stopped exactly there, so
                    // the two calls must stay paired around the Read.
                    SubItemToken token = ProtoReader.StartSubItem(bin);
                    // Passing default, which is null, makes the TreasureData overload build a new
                    // object for each entry, so entries never merge into each other.
                    ProtoCmd.TreasureData entry = Read(default(ProtoCmd.TreasureData), bin);
                    ProtoReader.EndSubItem(token, bin);
                    list.Add(entry);
                }
                while (bin.TryReadFieldHeader(fN));
            }
            else if (fieldHeader == 3)
            {
                // Same pattern as field 2, but the entries are IdentifyRecord messages.
                List<ProtoCmd.IdentifyRecord> record = refreshTreasureListClientCmd.record;
                if (record == null)
                {
                    record = new List<ProtoCmd.IdentifyRecord>();
                }
                int fN = bin.FieldNumber;
                do
                {
                    List<ProtoCmd.IdentifyRecord> list = record;
                    SubItemToken token = ProtoReader.StartSubItem(bin);
                    ProtoCmd.IdentifyRecord entry = Read(default(ProtoCmd.IdentifyRecord), bin);
                    ProtoReader.EndSubItem(token, bin);
                    list.Add(entry);
                }
                while (bin.TryReadFieldHeader(fN));
            }
            else
            {
                // Any other field number is kept as extension data on the instance, so a newer
                // peer's fields survive a read and a later write.
                bin.AppendExtensionData(refreshTreasureListClientCmd);
            }
        }
        return refreshTreasureListClientCmd;
    }

    /// <summary>
    /// Writes DonateTreasureClientCmd, which has a single field, thisid, as field 1. The exact-type
    /// check stops this overload from writing a subclass as if it were the base type.
    /// </summary>
    private static void Write(ProtoCmd.DonateTreasureClientCmd value, ProtoWriter protoWriter)
    {
        if (value.GetType() != typeof(ProtoCmd.DonateTreasureClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.DonateTreasureClientCmd), value.GetType());
        }
        uint num = value.thisid;
        // A zero thisid is left out, and a reader that never sees field 1 keeps the field's
        // default. For example, thisid 300 is written as header 0x08 (field 1 shifted left by 3,
        // wire type 0), followed by varint bytes 0xAC 0x02.
        if (num != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(num, protoWriter);
        }
        // Extension data picked up by an earlier Read is written after the known fields.
        ProtoWriter.AppendExtensionData(value, protoWriter);
    }

    /// <summary>
    /// Mirrors the Write above. Field 1 sets thisid, and all other fields go to extension data.
    /// </summary>
    private static ProtoCmd.DonateTreasureClientCmd Read(ProtoCmd.DonateTreasureClientCmd instance, ProtoReader bin)
    {
        ProtoCmd.DonateTreasureClientCmd donateTreasureClientCmd = instance;
        if (donateTreasureClientCmd == null)
        {
            donateTreasureClientCmd = new ProtoCmd.DonateTreasureClientCmd();
            ProtoReader.NoteObject(donateTreasureClientCmd, bin);
        }
        for (int fieldHeader = bin.ReadFieldHeader(); fieldHeader > 0; fieldHeader = bin.ReadFieldHeader())
        {
            if (fieldHeader == 1)
            {
                donateTreasureClientCmd.thisid = bin.ReadUInt32();
            }
            else
            {
                bin.AppendExtensionData(donateTreasureClientCmd);
            }
        }
        return donateTreasureClientCmd;
    }

    /// <summary>
    /// Writes AddTreasureClientCmd's single nested TreasureData as length-delimited field 1. When
    /// treasure is null, only extension data is written.
    /// </summary>
    private static void Write(ProtoCmd.AddTreasureClientCmd value, ProtoWriter protoWriter)
    {
        if (value.GetType() != typeof(ProtoCmd.AddTreasureClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.AddTreasureClientCmd), value.GetType());
        }
        ProtoCmd.TreasureData treasureData = value.treasure;
        if (treasureData != null)
        {
            // Header byte 0x0A is field 1 shifted left by 3, combined with wire type 2 for
            // length-delimited data.
            ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
            // The token connects the nested TreasureData write to the length prefix that
            // EndSubItem fills in. The inner Write has to run between these two calls.
            SubItemToken token = ProtoWriter.StartSubItem(treasureData, protoWriter);
            Write(treasureData, protoWriter);
            ProtoWriter.EndSubItem(token, protoWriter);
        }
        ProtoWriter.AppendExtensionData(value, protoWriter);
    }

    /// <summary>
    /// Reads AddTreasureClientCmd. Field 1 is a nested TreasureData message.
    /// </summary>
    private static ProtoCmd.AddTreasureClientCmd Read(ProtoCmd.AddTreasureClientCmd instance, ProtoReader bin)
    {
        ProtoCmd.AddTreasureClientCmd addTreasureClientCmd = instance;
        if (addTreasureClientCmd == null)
        {
            addTreasureClientCmd = new ProtoCmd.AddTreasureClientCmd();
            ProtoReader.NoteObject(addTreasureClientCmd, bin);
        }
        for (int fieldHeader = bin.ReadFieldHeader(); fieldHeader > 0; fieldHeader = bin.ReadFieldHeader())
        {
            if (fieldHeader == 1)
            {
                ProtoCmd.TreasureData treasureData = addTreasureClientCmd.treasure;
                SubItemToken token = ProtoReader.StartSubItem(bin);
                // The current treasure is passed in, so a second field 1 merges its fields into
                // the same object rather than replacing it. When treasure is null, the nested Read
                // creates one.
                ProtoCmd.TreasureData readData = Read(treasureData, bin);
                ProtoReader.EndSubItem(token, bin);
                ProtoCmd.TreasureData result = readData;
                // The result is stored only when it is not null. After the first occurrence, this
                // just assigns back the same object.
                if (result != null)
                {
                    addTreasureClientCmd.treasure = result;
                }
            }
            else
            {
                bin.AppendExtensionData(addTreasureClientCmd);
            }
        }
        return addTreasureClientCmd;
    }

    /// <summary>
    /// Same layout as DonateTreasureClientCmd: thisid as varint field 1, with zero left out.
    /// </summary>
    private static void Write(ProtoCmd.DelTreasureClientCmd value, ProtoWriter protoWriter)
    {
        if (value.GetType() != typeof(ProtoCmd.DelTreasureClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.DelTreasureClientCmd), value.GetType());
        }
        uint num = value.thisid;
        if (num != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(num, protoWriter);
        }
        ProtoWriter.AppendExtensionData(value, protoWriter);
    }

    /// <summary>
    /// Field 1 sets thisid. Every other field number is kept as extension data.
    /// </summary>
    private static ProtoCmd.DelTreasureClientCmd Read(ProtoCmd.DelTreasureClientCmd instance, ProtoReader bin)
    {
        ProtoCmd.DelTreasureClientCmd delTreasureClientCmd = instance;
        if (delTreasureClientCmd == null)
        {
            delTreasureClientCmd = new ProtoCmd.DelTreasureClientCmd();
            ProtoReader.NoteObject(delTreasureClientCmd, bin);
        }
        for (int fieldHeader = bin.ReadFieldHeader(); fieldHeader > 0; fieldHeader = bin.ReadFieldHeader())
        {
            if (fieldHeader == 1)
            {
                delTreasureClientCmd.thisid = bin.ReadUInt32();
            }
            else
            {
                bin.AppendExtensionData(delTreasureClientCmd);
            }
        }
        return delTreasureClientCmd;
    }

    /// <summary>
    /// Writes IdentifyTreasureClientCmd with is_self as field 1 and thisid as field 2.
    /// </summary>
    private static void Write(ProtoCmd.IdentifyTreasureClientCmd value, ProtoWriter protoWriter)
    {
        if (value.GetType() != typeof(ProtoCmd.IdentifyTreasureClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.IdentifyTreasureClientCmd), value.GetType());
        }
        bool isSelf = value.is_self;
        // The flag is written only when true, as header 0x08 and then 0x01. A false value sends
        // nothing, which a reader treats the same as false.
        if (isSelf)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
            ProtoWriter.WriteBoolean(isSelf, protoWriter);
        }
        // Field 2 uses header byte 0x10 (2 shifted left by 3, wire type 0) and is left out when
        // zero.
        uint thisId = value.thisid;
        if (thisId != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(thisId, protoWriter);
        }
        ProtoWriter.AppendExtensionData(value, protoWriter);
    }

    /// <summary>
    /// Reads is_self from field 1 and thisid from field 2. A field that is absent keeps whatever
    /// the given or new instance already holds.
    /// </summary>
    private static ProtoCmd.IdentifyTreasureClientCmd Read(ProtoCmd.IdentifyTreasureClientCmd instance, ProtoReader bin)
    {
        ProtoCmd.IdentifyTreasureClientCmd identifyTreasureClientCmd = instance;
        if (identifyTreasureClientCmd == null)
        {
            identifyTreasureClientCmd = new ProtoCmd.IdentifyTreasureClientCmd();
            ProtoReader.NoteObject(identifyTreasureClientCmd, bin);
        }
        for (int fieldHeader = bin.ReadFieldHeader(); fieldHeader > 0; fieldHeader = bin.ReadFieldHeader())
        {
            if (fieldHeader == 1)
            {
                identifyTreasureClientCmd.is_self = bin.ReadBoolean();
            }
            else if (fieldHeader == 2)
            {
                identifyTreasureClientCmd.thisid = bin.ReadUInt32();
            }
            else
            {
                bin.AppendExtensionData(identifyTreasureClientCmd);
            }
        }
        return identifyTreasureClientCmd;
    }

    /// <summary>
    /// Writes the nested IdentifyRecord as length-delimited field 1, in the same way
    /// AddTreasureClientCmd writes its TreasureData.
    /// </summary>
    private static void Write(ProtoCmd.AddIdentifyRecordClientCmd value, ProtoWriter protoWriter)
    {
        if (value.GetType() != typeof(ProtoCmd.AddIdentifyRecordClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.AddIdentifyRecordClientCmd), value.GetType());
        }
        ProtoCmd.IdentifyRecord identifyRecord = value.record;
        if (identifyRecord != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
            SubItemToken token = ProtoWriter.StartSubItem(identifyRecord, protoWriter);
            Write(identifyRecord, protoWriter);
            ProtoWriter.EndSubItem(token, protoWriter);
        }
        ProtoWriter.AppendExtensionData(value, protoWriter);
    }

    /// <summary>
    /// Reads AddIdentifyRecordClientCmd. A repeated field 1 merges into the same IdentifyRecord,
    /// because the current record is passed to the nested Read.
    /// </summary>
    private static ProtoCmd.AddIdentifyRecordClientCmd Read(ProtoCmd.AddIdentifyRecordClientCmd instance, ProtoReader bin)
    {
        ProtoCmd.AddIdentifyRecordClientCmd addIdentifyRecordClientCmd = instance;
        if (addIdentifyRecordClientCmd == null)
        {
            addIdentifyRecordClientCmd = new ProtoCmd.AddIdentifyRecordClientCmd();
            ProtoReader.NoteObject(addIdentifyRecordClientCmd, bin);
        }
        for (int fieldHeader = bin.ReadFieldHeader(); fieldHeader > 0; fieldHeader = bin.ReadFieldHeader())
        {
            if (fieldHeader == 1)
            {
                ProtoCmd.IdentifyRecord identifyRecord = addIdentifyRecordClientCmd.record;
                SubItemToken token = ProtoReader.StartSubItem(bin);
                ProtoCmd.IdentifyRecord readRecord = Read(identifyRecord, bin);
                ProtoReader.EndSubItem(token, bin);
                ProtoCmd.IdentifyRecord result = readRecord;
                // The result is stored only when it is not null.
                if (result != null)
                {
                    addIdentifyRecordClientCmd.record = result;
                }
            }
            else
            {
                bin.AppendExtensionData(addIdentifyRecordClientCmd);
            }
        }
        return addIdentifyRecordClientCmd;
    }

    /// <summary>
    /// Writes the seven GuildPoint fields in number order. Fields 1 to 6 are uints written as
    /// varints and left out when zero. Field 7, name, holds raw bytes.
    /// </summary>
    private static void Write(ProtoCmd.GuildPoint value, ProtoWriter protoWriter)
    {
        if (value.GetType() != typeof(ProtoCmd.GuildPoint))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GuildPoint), value.GetType());
        }
        uint id = value.id;
        if (id != 0U)
        {
            // Varint size grows with the value. An id of 5 takes one byte after its header, while
            // 70000 takes three.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(id, protoWriter);
        }
        uint state = value.state;
        if (state != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(state, protoWriter);
        }
        uint modify = value.modify;
        if (modify != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(modify, protoWriter);
        }
        uint ownerId = value.ownerid;
        if (ownerId != 0U)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(ownerId, protoWriter);
        }
        uint charId = value.charid;
        if (charId != 0U)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(charId, protoWriter);
        }
        uint level = value.level;
        if (level != 0U)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(level, protoWriter);
        }
        byte[] array = value.name;
        // Only a null name is left out. A non-null empty array is still written, as header 0x3A
        // followed by a length of 0.
        if (array != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, protoWriter);
            ProtoWriter.WriteBytes(array, protoWriter);
        }
        ProtoWriter.AppendExtensionData(value, protoWriter);
    }

    /// <summary>
    /// Reads a GuildPoint. The nested-list Reads elsewhere in this class call it with null, so each
    /// list entry gets a fresh object.
    /// </summary>
    private static ProtoCmd.GuildPoint Read(ProtoCmd.GuildPoint instance, ProtoReader bin)
    {
        ProtoCmd.GuildPoint guildPoint = instance;
        if (guildPoint == null)
        {
            guildPoint = new ProtoCmd.GuildPoint();
            ProtoReader.NoteObject(guildPoint, bin);
        }
        for (int fieldHeader = bin.ReadFieldHeader(); fieldHeader > 0; fieldHeader = bin.ReadFieldHeader())
        {
            if (fieldHeader == 1)
            {
                // The uint fields 1 to 6 each overwrite their member, so if a number is repeated,
                // the last value wins.
                guildPoint.id = bin.ReadUInt32();
            }
            else if (fieldHeader == 2)
            {
                guildPoint.state = bin.ReadUInt32();
            }
            else if (fieldHeader == 3)
            {
                guildPoint.modify = bin.ReadUInt32();
            }
            else if (fieldHeader == 4)
            {
                guildPoint.ownerid = bin.ReadUInt32();
            }
            else if (fieldHeader == 5)
            {
                guildPoint.charid = bin.ReadUInt32();
            }
            else if (fieldHeader == 6)
            {
                guildPoint.level = bin.ReadUInt32();
            }
            else if (fieldHeader == 7)
            {
                // AppendBytes adds the incoming bytes to the end of the existing name array rather
                // than replacing it. Two field 7 chunks of 3 and 4 bytes give a 7-byte name.
                byte[] name = ProtoReader.AppendBytes(guildPoint.name, bin);
                if (name != null)
                {
                    guildPoint.name = name;
                }
            }
            else
            {
                bin.AppendExtensionData(guildPoint);
            }
        }
        return guildPoint;
    }

    /// <summary>
    /// ReqGetGuildStrongHoldCmd has no known fields, so its Write outputs only the extension data
    /// carried on the object.
    /// </summary>
    private static void Write(ProtoCmd.ReqGetGuildStrongHoldCmd value, ProtoWriter protoWriter)
    {
        if (value.GetType() != typeof(ProtoCmd.ReqGetGuildStrongHoldCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqGetGuildStrongHoldCmd), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, protoWriter);
    }

    private static ProtoCmd.ReqGetGuildStrongHoldCmd Read(ProtoCmd.ReqGetGuildStrongHoldCmd instance, ProtoReader bin)
    {
        ProtoCmd.ReqGetGuildStrongHoldCmd reqGetGuildStrongHoldCmd = instance;
        if (reqGetGuildStrongHoldCmd == null)
        {
            reqGetGuildStrongHoldCmd = new ProtoCmd.ReqGetGuildStrongHoldCmd();
            ProtoReader.NoteObject(reqGetGuildStrongHoldCmd, bin);
        }
        // Every header that arrives is unknown to this type, so each field goes to extension data.
        // An empty body returns the instance unchanged.
        for (int fieldHeader = bin.ReadFieldHeader(); fieldHeader > 0; fieldHeader = bin.ReadFieldHeader())
        {
            bin.AppendExtensionData(reqGetGuildStrongHoldCmd);
        }
        return reqGetGuildStrongHoldCmd;
    }

    /// <summary>
    /// Writes two repeated GuildPoint lists: guild_def as field 1 and guild_atk as field 2.
    /// </summary>
    private static void Write(ProtoCmd.RspGetGuildStrongHoldCmd value, ProtoWriter protoWriter)
    {
        if (value.GetType() != typeof(ProtoCmd.RspGetGuildStrongHoldCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspGetGuildStrongHoldCmd), value.GetType());
        }
        List<ProtoCmd.GuildPoint> guild_def = value.guild_def;
        if (guild_def != null)
        {
            // Each entry gets its own header and length prefix rather than a packed block. A null
            // or empty list writes nothing for that field number.
            foreach (ProtoCmd.GuildPoint guildPoint in guild_def)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
                SubItemToken token = ProtoWriter.StartSubItem(guildPoint, protoWriter);
                Write(guildPoint, protoWriter);
                ProtoWriter.EndSubItem(token, protoWriter);
            }
        }
        // All guild_atk entries come after all guild_def entries. Readers tell the two lists apart
        // by field number, not by position.
        List<ProtoCmd.GuildPoint> guild_atk = value.guild_atk;
        if (guild_atk != null)
        {
            foreach (ProtoCmd.GuildPoint guildPoint in guild_atk)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
                SubItemToken token = ProtoWriter.StartSubItem(guildPoint, protoWriter);
                Write(guildPoint, protoWriter);
                ProtoWriter.EndSubItem(token, protoWriter);
            }
        }
        ProtoWriter.AppendExtensionData(value, protoWriter);
    }

    /// <summary>
    /// Reads the two GuildPoint lists by field number. Runs of the same number are consumed in one
    /// pass of the inner do/while.
    /// </summary>
    private static ProtoCmd.RspGetGuildStrongHoldCmd Read(ProtoCmd.RspGetGuildStrongHoldCmd instance, ProtoReader bin)
    {
        ProtoCmd.RspGetGuildStrongHoldCmd rspGetGuildStrongHoldCmd = instance;
        if (rspGetGuildStrongHoldCmd == null)
        {
            rspGetGuildStrongHoldCmd = new ProtoCmd.RspGetGuildStrongHoldCmd();
            ProtoReader.NoteObject(rspGetGuildStrongHoldCmd, bin);
        }
        for (int fieldHeader = bin.ReadFieldHeader(); fieldHeader > 0; fieldHeader = bin.ReadFieldHeader())
        {
            if (fieldHeader == 1)
            {
                List<ProtoCmd.GuildPoint> guild_def = rspGetGuildStrongHoldCmd.guild_def;
                if (guild_def == null)
                {
                    guild_def = new List<ProtoCmd.GuildPoint>();
                }
                // If field 1 appears in two separate runs, for example 1, 2, 1, this branch is
                // entered twice. The list is taken from the instance again each time.
                int fN = bin.FieldNumber;
                do
                {
                    List<ProtoCmd.GuildPoint> list = guild_def;
                    SubItemToken token = ProtoReader.StartSubItem(bin);
                    // A fresh GuildPoint is read for each entry because null is passed. Each entry
                    // is bracketed by its own StartSubItem and EndSubItem.
                    ProtoCmd.GuildPoint entry = Read(default(ProtoCmd.GuildPoint), bin);
                    ProtoReader.EndSubItem(token, bin);
                    list.Add(entry);
                }
                while (bin.TryReadFieldHeader(fN));
            }
            else if (fieldHeader == 2)
            {
                List<ProtoCmd.GuildPoint> guild_atk = rspGetGuildStrongHoldCmd.guild_atk;
                if (guild_atk == null)
                {
                    guild_atk = new List<ProtoCmd.GuildPoint>();
                }
                // The same run-reading pattern as field 1, applied to field 2 entries.
                int fN = bin.FieldNumber;
                do
                {
                    List<ProtoCmd.GuildPoint> list = guild_atk;
                    SubItemToken token = ProtoReader.StartSubItem(bin);
                    ProtoCmd.GuildPoint entry = Read(default(ProtoCmd.GuildPoint), bin);
                    ProtoReader.EndSubItem(token, bin);
                    list.Add(entry);
                }
                while (bin.TryReadFieldHeader(fN));
            }
            else
            {
                bin.AppendExtensionData(rspGetGuildStrongHoldCmd);
            }
        }
        return rspGetGuildStrongHoldCmd;
    }

    /// <summary>
    /// Writes RspStrongHoldInfoCmd's points list as repeated field 1, with one length-delimited
    /// GuildPoint per entry.
    /// </summary>
    private static void Write(ProtoCmd.RspStrongHoldInfoCmd value, ProtoWriter protoWriter)
    {
        if (value.GetType() != typeof(ProtoCmd.RspStrongHoldInfoCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspStrongHoldInfoCmd), value.GetType());
        }
        List<ProtoCmd.GuildPoint> points = value.points;
        if (points != null)
        {
            foreach (ProtoCmd.GuildPoint guildPoint in points)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
                SubItemToken token = ProtoWriter.StartSubItem(guildPoint, protoWriter);
                Write(guildPoint, protoWriter);
                ProtoWriter.EndSubItem(token, protoWriter);
            }
        }
        ProtoWriter.AppendExtensionData(value, protoWriter);
    }

    /// <summary>
    /// Reads repeated GuildPoint entries from field 1 and keeps any other field number as extension
    /// data.
    /// </summary>
    private static ProtoCmd.RspStrongHoldInfoCmd Read(ProtoCmd.RspStrongHoldInfoCmd instance, ProtoReader bin)
    {
        ProtoCmd.RspStrongHoldInfoCmd rspStrongHoldInfoCmd = instance;
        if (rspStrongHoldInfoCmd == null)
        {
            rspStrongHoldInfoCmd = new ProtoCmd.RspStrongHoldInfoCmd();
            ProtoReader.NoteObject(rspStrongHoldInfoCmd, bin);
        }
        for (int fieldHeader = bin.ReadFieldHeader(); fieldHeader > 0; fieldHeader = bin.ReadFieldHeader())
        {
            if (fieldHeader == 1)
            {
                List<ProtoCmd.GuildPoint> points = rspStrongHoldInfoCmd.points;
                if (points == null)
                {
                    points = new List<ProtoCmd.GuildPoint>();
                }
                // TryReadFieldHeader consumes the next header only when its number matches fN.
                // Otherwise the header is left for the outer loop to read.
                int fN = bin.FieldNumber;
                do
                {
                    List<ProtoCmd.GuildPoint> list = points;
                    SubItemToken token = ProtoReader.StartSubItem(bin);
                    ProtoCmd.GuildPoint entry = Read(default(ProtoCmd.GuildPoint), bin);
                    ProtoReader.EndSubItem(token, bin);
                    list.Add(entry);
                }
                while (bin.TryReadFieldHeader(fN));
            }
            else
            {
                bin.AppendExtensionData(rspStrongHoldInfoCmd);
            }
        }
        return rspStrongHoldInfoCmd;
    }
}
