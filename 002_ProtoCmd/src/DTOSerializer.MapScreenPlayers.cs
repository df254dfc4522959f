/*
 * Converts mall buy-record and map-screen player command objects to and from the protocol buffers
 * wire format by overriding protobuf-net's TypeModel with a typed Write and Read per message type.
 * Each Write checks the exact runtime type, emits the fields in field-number order (mostly
 * skipping zero, false and null values), then appends any unknown fields kept from an earlier
 * read. Each Read loops over field headers until the current message or sub-message ends, creates
 * the object lazily, dispatches by field number, and stores unrecognised fields as extension data.
 * Nested messages go through the matching DTOSerializer overload between StartSubItem and
 * EndSubItem, so the reader or writer must already sit on a length-delimited field when those
 * overloads run.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Reads a RefreshMallItemBuyRecordListClientCmd from the current message, filling instance
    /// when one is passed in. The result is never null, because a message with no fields at all
    /// still yields a new object.
    /// </summary>
    private static global::ProtoCmd.RefreshMallItemBuyRecordListClientCmd Read(global::ProtoCmd.RefreshMallItemBuyRecordListClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 once the enclosing message or sub-item has no more bytes,
        // which ends the loop; positive values are field numbers.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // The empty branch falls through to the unknown-field handling below; only field 1
            // (buy_record) is recognised here.
            if (num != 1)
            {
            }
            else
            {
                // The object is created only when the first field arrives, so a caller-supplied
                // instance is reused and never replaced.
                if (instance == null)
                {
                    instance = new global::ProtoCmd.RefreshMallItemBuyRecordListClientCmd();
                    // NoteObject registers the new object with the reader before any nested data
                    // is read; protobuf-net uses this for its object-reference tracking.
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // A null list is replaced by a fresh local list so the Add calls below have a
                // target.
                List<global::ProtoCmd.StableMarketBuyClientCmd> list = instance.buy_record;
                if (list == null)
                {
                    list = new List<global::ProtoCmd.StableMarketBuyClientCmd>();
                }
                // The field number is remembered so the do-while can consume back-to-back repeats
                // of field 1 without going round the outer loop. For example, three consecutive
                // field-1 records are read in one pass, while a repeat separated by another field
                // is picked up on a later outer iteration.
                int fieldNumber = source.FieldNumber;
                do
                {
                    // Each element is length-delimited: StartSubItem limits the reader to that
                    // element's bytes, and EndSubItem checks that they were fully consumed before
                    // restoring the outer limit.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing null makes the nested Read allocate a fresh element instead of
                    // merging into an existing one.
                    global::ProtoCmd.StableMarketBuyClientCmd item = global::DTOSerializer.Read((global::ProtoCmd.StableMarketBuyClientCmd)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                // TryReadFieldHeader leaves a non-matching header unread, so the outer loop's
                // ReadFieldHeader picks it up next.
                continue;
            }
            // Any field number other than 1 lands here; the object is still created so the unknown
            // field has somewhere to be kept.
            if (instance == null)
            {
                instance = new global::ProtoCmd.RefreshMallItemBuyRecordListClientCmd();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // Stores the raw unknown field on the instance so a later Write can append it
            // unchanged.
            source.AppendExtensionData(instance);
        }
        // Reached when the message had no fields (zero bytes), so callers always receive an
        // object.
        if (instance == null)
        {
            instance = new global::ProtoCmd.RefreshMallItemBuyRecordListClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes an UpdateMallItemBuyRecordClientCmd as at most one length-delimited field 1, followed
    /// by any kept unknown fields.
    /// </summary>
    private static void Write(global::ProtoCmd.UpdateMallItemBuyRecordClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        // The exact-type check rejects subclasses, because this writer knows only this type's
        // fields; ThrowUnexpectedSubtype throws rather than let a partial object be serialised.
        if (instance.GetType() != typeof(global::ProtoCmd.UpdateMallItemBuyRecordClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.UpdateMallItemBuyRecordClientCmd), instance.GetType());
        }
        global::ProtoCmd.StableMarketBuyClientCmd record = instance.buy_record;
        // A null record writes nothing, so a later reader sees no field 1 and leaves its
        // buy_record as it was.
        if (record != null)
        {
            // WireType.String is the length-delimited wire type, used for nested messages as well
            // as strings; the header byte here is (1 << 3) | 2 = 0x0A.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // The token pairs this start with EndSubItem so the writer can place the correct
            // length prefix in front of the nested bytes.
            global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(record, dest);
            global::DTOSerializer.Write(record, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value, dest);
        }
        // Unknown fields captured by an earlier Read are written after the known ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads an UpdateMallItemBuyRecordClientCmd; a repeated field 1 merges into the record already
    /// held rather than replacing it.
    /// </summary>
    private static global::ProtoCmd.UpdateMallItemBuyRecordClientCmd Read(global::ProtoCmd.UpdateMallItemBuyRecordClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::ProtoCmd.UpdateMallItemBuyRecordClientCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // The current buy_record is handed to the nested Read, which fills it when it is
                // not null. This gives protocol buffers merge behaviour, so two field-1 entries
                // combine into one record.
                global::ProtoCmd.StableMarketBuyClientCmd existing = instance.buy_record;
                global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::ProtoCmd.StableMarketBuyClientCmd record = global::DTOSerializer.Read(existing, source);
                global::ProtoBuf.ProtoReader.EndSubItem(value, source);
                // Only a non-null result is assigned, so the existing reference is kept while
                // merging.
                if (record != null)
                {
                    instance.buy_record = record;
                }
                continue;
            }
            if (instance == null)
            {
                instance = new global::ProtoCmd.UpdateMallItemBuyRecordClientCmd();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::ProtoCmd.UpdateMallItemBuyRecordClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a ClearMallItemBuyRecordListClientCmd that holds only playerid, as varint field 1.
    /// </summary>
    private static void Write(global::ProtoCmd.ClearMallItemBuyRecordListClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.ClearMallItemBuyRecordListClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ClearMallItemBuyRecordListClientCmd), instance.GetType());
        }
        uint playerId = instance.playerid;
        // Zero is the default and is omitted, so a zero playerid produces an empty body and still
        // reads back as 0.
        if (playerId != 0u)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(playerId, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a ClearMallItemBuyRecordListClientCmd; if field 1 appears more than once, the last
    /// value wins.
    /// </summary>
    private static global::ProtoCmd.ClearMallItemBuyRecordListClientCmd Read(global::ProtoCmd.ClearMallItemBuyRecordListClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::ProtoCmd.ClearMallItemBuyRecordListClientCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.playerid = source.ReadUInt32();
                continue;
            }
            if (instance == null)
            {
                instance = new global::ProtoCmd.ClearMallItemBuyRecordListClientCmd();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::ProtoCmd.ClearMallItemBuyRecordListClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes BatchRemovePlayerMapScreenClientCmd ids as unpacked repeated field 1, with one header
    /// per value.
    /// </summary>
    private static void Write(global::ProtoCmd.BatchRemovePlayerMapScreenClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.BatchRemovePlayerMapScreenClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.BatchRemovePlayerMapScreenClientCmd), instance.GetType());
        }
        List<uint> ids = instance.ids;
        if (ids != null)
        {
            // For ids [5, 300] this emits bytes 08 05 08 AC 02: header 0x08 is (1 << 3) | 0, and
            // 300 is the two-byte varint AC 02. An empty or null list writes nothing.
            foreach (uint current in ids)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(current, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads BatchRemovePlayerMapScreenClientCmd ids, accepting both the unpacked form that Write
    /// produces and the packed form.
    /// </summary>
    private static global::ProtoCmd.BatchRemovePlayerMapScreenClientCmd Read(global::ProtoCmd.BatchRemovePlayerMapScreenClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::ProtoCmd.BatchRemovePlayerMapScreenClientCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                List<uint> list = instance.ids;
                if (list == null)
                {
                    list = new List<uint>();
                }
                // Any wire type other than String means separate varints, read here one per
                // header.
                if (source.WireType != global::ProtoBuf.WireType.String)
                {
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        list.Add(source.ReadUInt32());
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // In packed form the same ids [5, 300] arrive as 0A 03 05 AC 02: one
                    // length-delimited field whose 3 bytes hold the varints back to back.
                    // HasSubValue returns false once those bytes are used up.
                    global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                    {
                        list.Add(source.ReadUInt32());
                    }
                    global::ProtoBuf.ProtoReader.EndSubItem(value, source);
                }
                continue;
            }
            if (instance == null)
            {
                instance = new global::ProtoCmd.BatchRemovePlayerMapScreenClientCmd();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::ProtoCmd.BatchRemovePlayerMapScreenClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes RemovePlayerMapScreenClientCmd with pid as varint field 1, skipped when it is zero.
    /// </summary>
    private static void Write(global::ProtoCmd.RemovePlayerMapScreenClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.RemovePlayerMapScreenClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RemovePlayerMapScreenClientCmd), instance.GetType());
        }
        uint pid = instance.pid;
        if (pid != 0u)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(pid, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads RemovePlayerMapScreenClientCmd; a repeated field 1 leaves the last pid read.
    /// </summary>
    private static global::ProtoCmd.RemovePlayerMapScreenClientCmd Read(global::ProtoCmd.RemovePlayerMapScreenClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::ProtoCmd.RemovePlayerMapScreenClientCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.pid = source.ReadUInt32();
                continue;
            }
            if (instance == null)
            {
                instance = new global::ProtoCmd.RemovePlayerMapScreenClientCmd();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::ProtoCmd.RemovePlayerMapScreenClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes AddPlayerMapScreenClientCmd with its single MapPlayer as length-delimited field 1,
    /// leaving the player's own fields to the MapPlayer overload.
    /// </summary>
    private static void Write(global::ProtoCmd.AddPlayerMapScreenClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.AddPlayerMapScreenClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.AddPlayerMapScreenClientCmd), instance.GetType());
        }
        global::ProtoCmd.MapPlayer player = instance.data;
        if (player != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(player, dest);
            global::DTOSerializer.Write(player, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads AddPlayerMapScreenClientCmd, merging repeated field-1 data into the MapPlayer already
    /// held, in the same way as the buy-record update reader.
    /// </summary>
    private static global::ProtoCmd.AddPlayerMapScreenClientCmd Read(global::ProtoCmd.AddPlayerMapScreenClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::ProtoCmd.AddPlayerMapScreenClientCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                global::ProtoCmd.MapPlayer existing = instance.data;
                global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::ProtoCmd.MapPlayer player = global::DTOSerializer.Read(existing, source);
                global::ProtoBuf.ProtoReader.EndSubItem(value, source);
                if (player != null)
                {
                    instance.data = player;
                }
                continue;
            }
            if (instance == null)
            {
                instance = new global::ProtoCmd.AddPlayerMapScreenClientCmd();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::ProtoCmd.AddPlayerMapScreenClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes BatchAddPlayerMapScreenClientCmd as one length-delimited field 1 per MapPlayer; a
    /// null or empty list produces no fields.
    /// </summary>
    private static void Write(global::ProtoCmd.BatchAddPlayerMapScreenClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.BatchAddPlayerMapScreenClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.BatchAddPlayerMapScreenClientCmd), instance.GetType());
        }
        List<global::ProtoCmd.MapPlayer> data = instance.data;
        if (data != null)
        {
            // List order is kept on the wire, and the reader appends elements in arrival order, so
            // the order survives a round trip.
            foreach (global::ProtoCmd.MapPlayer current in data)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                global::DTOSerializer.Write(current, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(value, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads BatchAddPlayerMapScreenClientCmd; each field-1 entry becomes a new MapPlayer and is
    /// never merged with an earlier one.
    /// </summary>
    private static global::ProtoCmd.BatchAddPlayerMapScreenClientCmd Read(global::ProtoCmd.BatchAddPlayerMapScreenClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::ProtoCmd.BatchAddPlayerMapScreenClientCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                List<global::ProtoCmd.MapPlayer> list = instance.data;
                if (list == null)
                {
                    list = new List<global::ProtoCmd.MapPlayer>();
                }
                int fieldNumber = source.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::ProtoCmd.MapPlayer item = global::DTOSerializer.Read((global::ProtoCmd.MapPlayer)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(value, source);
                    list.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (instance == null)
            {
                instance = new global::ProtoCmd.BatchAddPlayerMapScreenClientCmd();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::ProtoCmd.BatchAddPlayerMapScreenClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes RspAddPlayerCmd in the same layout as BatchAddPlayerMapScreenClientCmd, with repeated
    /// MapPlayer as field 1, so the two share identical bytes for the same players.
    /// </summary>
    private static void Write(global::ProtoCmd.RspAddPlayerCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.RspAddPlayerCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspAddPlayerCmd), instance.GetType());
        }
        List<global::ProtoCmd.MapPlayer> data = instance.data;
        if (data != null)
        {
            foreach (global::ProtoCmd.MapPlayer current in data)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                global::DTOSerializer.Write(current, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(value, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads RspAddPlayerCmd with the same per-element logic as the batch-add reader.
    /// </summary>
    private static global::ProtoCmd.RspAddPlayerCmd Read(global::ProtoCmd.RspAddPlayerCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::ProtoCmd.RspAddPlayerCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                List<global::ProtoCmd.MapPlayer> list = instance.data;
                if (list == null)
                {
                    list = new List<global::ProtoCmd.MapPlayer>();
                }
                int fieldNumber = source.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::ProtoCmd.MapPlayer item = global::DTOSerializer.Read((global::ProtoCmd.MapPlayer)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(value, source);
                    list.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (instance == null)
            {
                instance = new global::ProtoCmd.RspAddPlayerCmd();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::ProtoCmd.RspAddPlayerCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes RspRemovePlayerCmd ids unpacked, in the same layout as
    /// BatchRemovePlayerMapScreenClientCmd.
    /// </summary>
    private static void Write(global::ProtoCmd.RspRemovePlayerCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.RspRemovePlayerCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspRemovePlayerCmd), instance.GetType());
        }
        List<uint> ids = instance.ids;
        if (ids != null)
        {
            foreach (uint current in ids)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(current, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads RspRemovePlayerCmd ids in either packed or unpacked form.
    /// </summary>
    private static global::ProtoCmd.RspRemovePlayerCmd Read(global::ProtoCmd.RspRemovePlayerCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::ProtoCmd.RspRemovePlayerCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                List<uint> list = instance.ids;
                if (list == null)
                {
                    list = new List<uint>();
                }
                // Checking the wire type lets one reader accept both encodings, so a packing
                // sender and a non-packing sender produce the same list.
                if (source.WireType != global::ProtoBuf.WireType.String)
                {
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        list.Add(source.ReadUInt32());
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                    {
                        list.Add(source.ReadUInt32());
                    }
                    global::ProtoBuf.ProtoReader.EndSubItem(value, source);
                }
                continue;
            }
            if (instance == null)
            {
                instance = new global::ProtoCmd.RspRemovePlayerCmd();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::ProtoCmd.RspRemovePlayerCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes AddMapMapScreenClientCmd fields 1 to 7 in ascending order, omitting each scalar at
    /// its default and the mercenary list when it is null.
    /// </summary>
    private static void Write(global::ProtoCmd.AddMapMapScreenClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.AddMapMapScreenClientCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.AddMapMapScreenClientCmd), instance.GetType());
        }
        uint sceneId = instance.scene_id;
        if (sceneId != 0u)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(sceneId, dest);
        }
        uint playerId = instance.player_id;
        if (playerId != 0u)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(playerId, dest);
        }
        float posX = instance.pos_x;
        // The comparison with 0f also drops -0f, since -0f == 0f, so a negative-zero position
        // reads back as positive zero; NaN is not equal to 0f and is written.
        if (posX != 0f)
        {
            // Fixed32 stores the float as four little-endian bytes; the header for field 3 is (3
            // << 3) | 5 = 0x1D.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(posX, dest);
        }
        float posY = instance.pos_y;
        if (posY != 0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(posY, dest);
        }
        bool fresh = instance.fresh;
        // Only true is written, under header (5 << 3) | 0 = 0x28; false is the default and is left
        // out.
        if (fresh)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(fresh, dest);
        }
        uint levelId = instance.level_id;
        if (levelId != 0u)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(levelId, dest);
        }
        // Mercenary entries follow all the scalar fields as repeated length-delimited field 7.
        List<global::ProtoCmd.MapMercenaryData> mercenary = instance.mercenary;
        if (mercenary != null)
        {
            foreach (global::ProtoCmd.MapMercenaryData current in mercenary)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                global::DTOSerializer.Write(current, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(value, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads AddMapMapScreenClientCmd by testing the field number against 1 through 7 in turn. Each
    /// match assigns and continues the loop, and anything else falls through to the extension-data
    /// path.
    /// </summary>
    private static global::ProtoCmd.AddMapMapScreenClientCmd Read(global::ProtoCmd.AddMapMapScreenClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::ProtoCmd.AddMapMapScreenClientCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Each case assigns directly, so fields may arrive in any order, and a repeated
                // scalar keeps its last value.
                instance.scene_id = source.ReadUInt32();
                continue;
            }
            if (num != 2)
            {
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::ProtoCmd.AddMapMapScreenClientCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.player_id = source.ReadUInt32();
                continue;
            }
            if (num != 3)
            {
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::ProtoCmd.AddMapMapScreenClientCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // ReadSingle reads the four Fixed32 bytes that WriteSingle produces.
                instance.pos_x = source.ReadSingle();
                continue;
            }
            if (num != 4)
            {
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::ProtoCmd.AddMapMapScreenClientCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.pos_y = source.ReadSingle();
                continue;
            }
            if (num != 5)
            {
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::ProtoCmd.AddMapMapScreenClientCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.fresh = source.ReadBoolean();
                continue;
            }
            if (num != 6)
            {
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::ProtoCmd.AddMapMapScreenClientCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                instance.level_id = source.ReadUInt32();
                continue;
            }
            if (num != 7)
            {
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::ProtoCmd.AddMapMapScreenClientCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                List<global::ProtoCmd.MapMercenaryData> list = instance.mercenary;
                if (list == null)
                {
                    list = new List<global::ProtoCmd.MapMercenaryData>();
                }
                // Consecutive field-7 entries are consumed in one do-while pass; each becomes a
                // new MapMercenaryData because null is passed as the existing instance.
                int fieldNumber = source.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::ProtoCmd.MapMercenaryData item = global::DTOSerializer.Read((global::ProtoCmd.MapMercenaryData)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(value, source);
                    list.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (instance == null)
            {
                instance = new global::ProtoCmd.AddMapMapScreenClientCmd();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::ProtoCmd.AddMapMapScreenClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes UpdateFightPropCmd with player_id as field 1 and the nested FightProp as
    /// length-delimited field 2.
    /// </summary>
    private static void Write(global::ProtoCmd.UpdateFightPropCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.UpdateFightPropCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.UpdateFightPropCmd), instance.GetType());
        }
        uint num = instance.player_id;
        // Unlike the other writers here, player_id is written even when it is 0, so a zero id
        // still takes two bytes, 08 00, on the wire.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        global::ProtoCmd.FightProp prop = instance.prop;
        // A null prop is skipped, leaving only field 1 and any extension data.
        if (prop != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(prop, dest);
            global::DTOSerializer.Write(prop, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(value, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
