/*
 * Hand-written protobuf-net serialization for the spirit-stone, guardian and sprite command
 * messages, added as part of the DTOSerializer type model. Each message type gets a Write/Read
 * overload pair, and C# overload resolution picks the pair from the static type of the object.
 * Write emits the known fields in ascending field-number order and skips default values, then
 * replays any stored unknown fields. Read loops over field headers, creating the target object
 * only when first needed, and stores fields it does not recognise as extension data so that a
 * later Write can emit them again. Nested messages go through the SpiritStoneData and SpriteAttr
 * overloads, each bracketed by a sub-item token so it is written and read with a length prefix.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Writes fields 1 to 4 in ascending order and skips each one that holds its default (false, 0
    /// or null). A message with every field at its default therefore writes nothing except stored
    /// extension data, and Read then leaves those members at their defaults because no header for
    /// them arrives.
    /// </summary>
    private static void Write(ProtoCmd.ReformSpiritStoneResultClientCmd obj, ProtoWriter writer)
    {
        // The type must match exactly, so an instance of a subclass throws instead of losing its
        // extra members without notice. obj must not be null, because obj.GetType() is called
        // before anything else.
        if(obj.GetType() != typeof(ProtoCmd.ReformSpiritStoneResultClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReformSpiritStoneResultClientCmd), obj.GetType());
        {
        bool value = obj.is_weapon;
        // A false flag is left off the wire entirely, so the receiver cannot tell false apart from
        // a missing field.
        if(value) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value, writer);
        }
        }
        {
        uint value = obj.thisid;
        // A zero id is treated as absent, so thisid 0 is never sent and reads back as 0 only
        // because the member starts out as the default.
        if(value != default(uint)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value, writer);
        }
        }
        {
        ProtoCmd.SpiritStoneData value = obj.old_data;
        if(value != null) {
            // WireType.String here means length-delimited. StartSubItem and EndSubItem must come
            // in pairs on the same writer around the nested Write, so the length prefix covers
            // exactly the bytes that the SpiritStoneData overload emits.
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value, writer);
            Write(value, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        }
        {
        ProtoCmd.SpiritStoneData value = obj.new_data;
        if(value != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(value, writer);
            Write(value, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        }
        // Fields that Read stored as unknown are written after the known ones, so a round trip
        // through this type keeps data from fields this code does not model.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Reads headers until ReadFieldHeader returns 0, which marks the end of the message or of the
    /// enclosing sub-item. A non-null obj is updated in place, which gives protobuf merge
    /// behaviour. A null obj is created on the first field, or after the loop if no fields arrive.
    /// </summary>
    private static ProtoCmd.ReformSpiritStoneResultClientCmd Read(ProtoCmd.ReformSpiritStoneResultClientCmd obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            // For example, the bytes 08 01 10 2A decode as field 1 varint 1, so is_weapon becomes
            // true, then field 2 varint 42, so thisid becomes 42. Each branch ends with continue,
            // so the fallback below runs only for unmatched field numbers.
            if(field == 1) {
                if(obj == null) {
                   obj = new ProtoCmd.ReformSpiritStoneResultClientCmd();
                   // Needed to prevent infinite recursion in sub-object
                   ProtoReader.NoteObject(obj, reader);
                }
                obj.is_weapon = reader.ReadBoolean();
                continue;
            }
            if(field == 2) {
                if(obj == null) {
                   obj = new ProtoCmd.ReformSpiritStoneResultClientCmd();
                   // Needed to prevent infinite recursion in sub-object
                   ProtoReader.NoteObject(obj, reader);
                }
                obj.thisid = reader.ReadUInt32();
                continue;
            }
            if(field == 3) {
                if(obj == null) {
                   obj = new ProtoCmd.ReformSpiritStoneResultClientCmd();
                   // Needed to prevent infinite recursion in sub-object
                   ProtoReader.NoteObject(obj, reader);
                }
                ProtoCmd.SpiritStoneData value;
                SubItemToken token;
                ProtoCmd.SpiritStoneData result;
                // The current old_data is passed in so that a repeated field 3 merges into the
                // same instance instead of replacing it. On the first occurrence it is null, and
                // the nested Read creates the object.
                value = obj.old_data;
                token = ProtoReader.StartSubItem(reader);
                result = Read(value, reader);
                ProtoReader.EndSubItem(token, reader);
                value = result;
                // The member is assigned only when the nested Read returns an object, so an
                // existing value is never replaced with null.
                if(value != null) obj.old_data = value;
                continue;
            }
            if(field == 4) {
                if(obj == null) {
                   obj = new ProtoCmd.ReformSpiritStoneResultClientCmd();
                   // Needed to prevent infinite recursion in sub-object
                   ProtoReader.NoteObject(obj, reader);
                }
                ProtoCmd.SpiritStoneData value;
                SubItemToken token;
                ProtoCmd.SpiritStoneData result;
                // Works the same way as field 3, but for new_data. The two nested messages are
                // independent, so either one may be missing from the wire and stay null.
                value = obj.new_data;
                token = ProtoReader.StartSubItem(reader);
                result = Read(value, reader);
                ProtoReader.EndSubItem(token, reader);
                value = result;
                if(value != null) obj.new_data = value;
                continue;
            }
            // Field numbers that are not listed above still force the object to exist, and their
            // raw data is kept in obj's extension data instead of being discarded. This is what
            // AppendExtensionData in Write emits again.
            if(obj == null) {
                obj = new ProtoCmd.ReformSpiritStoneResultClientCmd();
                // Needed to prevent infinite recursion in sub-object
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        // For empty input the loop never runs, but a fresh instance is still returned, so callers
        // never receive null from this method.
        if(obj == null) {
            obj = new ProtoCmd.ReformSpiritStoneResultClientCmd();
            // Needed to prevent infinite recursion in sub-object
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Has the same field layout as fields 1 and 2 of the reform result, with is_weapon as field 1
    /// and thisid as field 2, and the same rule of skipping defaults.
    /// </summary>
    private static void Write(ProtoCmd.SpiritStoneRevertClientCmd obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(ProtoCmd.SpiritStoneRevertClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SpiritStoneRevertClientCmd), obj.GetType());
        {
        bool value = obj.is_weapon;
        if(value) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value, writer);
        }
        }
        {
        uint value = obj.thisid;
        if(value != default(uint)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value, writer);
        }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Uses the same read loop as the other messages: known fields 1 and 2 are assigned directly,
    /// and anything else goes to extension data.
    /// </summary>
    private static ProtoCmd.SpiritStoneRevertClientCmd Read(ProtoCmd.SpiritStoneRevertClientCmd obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            if(field == 1) {
                if(obj == null) {
                   obj = new ProtoCmd.SpiritStoneRevertClientCmd();
                   // Needed to prevent infinite recursion in sub-object
                   ProtoReader.NoteObject(obj, reader);
                }
                obj.is_weapon = reader.ReadBoolean();
                continue;
            }
            if(field == 2) {
                if(obj == null) {
                   obj = new ProtoCmd.SpiritStoneRevertClientCmd();
                   // Needed to prevent infinite recursion in sub-object
                   ProtoReader.NoteObject(obj, reader);
                }
                obj.thisid = reader.ReadUInt32();
                continue;
            }
            if(obj == null) {
                obj = new ProtoCmd.SpiritStoneRevertClientCmd();
                // Needed to prevent infinite recursion in sub-object
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if(obj == null) {
            obj = new ProtoCmd.SpiritStoneRevertClientCmd();
            // Needed to prevent infinite recursion in sub-object
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Two ids on fields 1 and 2. An id of 0 is not written, so the weapon id and the stone id
    /// cannot be sent as a real zero.
    /// </summary>
    private static void Write(ProtoCmd.EmbedSpiritStoneClientCmd obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(ProtoCmd.EmbedSpiritStoneClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.EmbedSpiritStoneClientCmd), obj.GetType());
        {
        uint value = obj.weapon_thisid;
        if(value != default(uint)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value, writer);
        }
        }
        {
        uint value = obj.spirit_stone_thisid;
        if(value != default(uint)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value, writer);
        }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Each field header that is read assigns its member again, so if a field repeats on the wire,
    /// its last value wins.
    /// </summary>
    private static ProtoCmd.EmbedSpiritStoneClientCmd Read(ProtoCmd.EmbedSpiritStoneClientCmd obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            if(field == 1) {
                if(obj == null) {
                   obj = new ProtoCmd.EmbedSpiritStoneClientCmd();
                   // Needed to prevent infinite recursion in sub-object
                   ProtoReader.NoteObject(obj, reader);
                }
                obj.weapon_thisid = reader.ReadUInt32();
                continue;
            }
            if(field == 2) {
                if(obj == null) {
                   obj = new ProtoCmd.EmbedSpiritStoneClientCmd();
                   // Needed to prevent infinite recursion in sub-object
                   ProtoReader.NoteObject(obj, reader);
                }
                obj.spirit_stone_thisid = reader.ReadUInt32();
                continue;
            }
            if(obj == null) {
                obj = new ProtoCmd.EmbedSpiritStoneClientCmd();
                // Needed to prevent infinite recursion in sub-object
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if(obj == null) {
            obj = new ProtoCmd.EmbedSpiritStoneClientCmd();
            // Needed to prevent infinite recursion in sub-object
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Holds a single id on field 1. When weapon_thisid is 0, only extension data is written, which
    /// may be nothing at all.
    /// </summary>
    private static void Write(ProtoCmd.TakeOutSpiritStoneClientCmd obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(ProtoCmd.TakeOutSpiritStoneClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.TakeOutSpiritStoneClientCmd), obj.GetType());
        {
        uint value = obj.weapon_thisid;
        if(value != default(uint)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value, writer);
        }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Field 1 is the only known field. Any other field number becomes extension data, and an empty
    /// message still yields a new instance.
    /// </summary>
    private static ProtoCmd.TakeOutSpiritStoneClientCmd Read(ProtoCmd.TakeOutSpiritStoneClientCmd obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            if(field == 1) {
                if(obj == null) {
                   obj = new ProtoCmd.TakeOutSpiritStoneClientCmd();
                   // Needed to prevent infinite recursion in sub-object
                   ProtoReader.NoteObject(obj, reader);
                }
                obj.weapon_thisid = reader.ReadUInt32();
                continue;
            }
            if(obj == null) {
                obj = new ProtoCmd.TakeOutSpiritStoneClientCmd();
                // Needed to prevent infinite recursion in sub-object
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if(obj == null) {
            obj = new ProtoCmd.TakeOutSpiritStoneClientCmd();
            // Needed to prevent infinite recursion in sub-object
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// The repeated material_thisid list is written unpacked: each element gets its own field-3
    /// header, and zero elements are not skipped. For example, [5, 0, 7] becomes three separate
    /// field-3 entries carrying 5, 0 and 7, in list order.
    /// </summary>
    private static void Write(ProtoCmd.SpiritStoneUpgradeClientCmd obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(ProtoCmd.SpiritStoneUpgradeClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SpiritStoneUpgradeClientCmd), obj.GetType());
        {
        bool value = obj.is_weapon;
        if(value) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value, writer);
        }
        }
        {
        uint value = obj.thisid;
        if(value != default(uint)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value, writer);
        }
        }
        {
        List<uint> list = obj.material_thisid;
        // A null list and an empty list both produce no bytes, so the receiver cannot tell them
        // apart.
        if(list != null) {
            List<uint> items = list;
            using(List<uint>.Enumerator enumerator = items.GetEnumerator()) {
                while(enumerator.MoveNext()) {
                    uint item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(item, writer);
                }
            }
        }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// This Read is the only one here with a repeated scalar field. It accepts both the packed and
    /// the unpacked encoding of field 3.
    /// </summary>
    private static ProtoCmd.SpiritStoneUpgradeClientCmd Read(ProtoCmd.SpiritStoneUpgradeClientCmd obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            if(field == 1) {
                if(obj == null) {
                   obj = new ProtoCmd.SpiritStoneUpgradeClientCmd();
                   // Needed to prevent infinite recursion in sub-object
                   ProtoReader.NoteObject(obj, reader);
                }
                obj.is_weapon = reader.ReadBoolean();
                continue;
            }
            if(field == 2) {
                if(obj == null) {
                   obj = new ProtoCmd.SpiritStoneUpgradeClientCmd();
                   // Needed to prevent infinite recursion in sub-object
                   ProtoReader.NoteObject(obj, reader);
                }
                obj.thisid = reader.ReadUInt32();
                continue;
            }
            if(field == 3) {
                if(obj == null) {
                   obj = new ProtoCmd.SpiritStoneUpgradeClientCmd();
                   // Needed to prevent infinite recursion in sub-object
                   ProtoReader.NoteObject(obj, reader);
                }
                // Values are appended to any list that obj already holds, so field-3 entries that
                // are split across the message add to the list rather than replacing it.
                List<uint> list = obj.material_thisid;
                if(list == null) list = new List<uint>();
                // Reading the wire type decides between the two encodings. A varint means unpacked
                // entries, and the do/while keeps reading values while TryReadFieldHeader finds
                // more consecutive field-3 headers. The first non-matching header is left for the
                // outer loop.
                if(reader.WireType != WireType.String) {
                    int fieldNumber = reader.FieldNumber;
                    do {
                        list.Add(reader.ReadUInt32());
                    }
                    while(reader.TryReadFieldHeader(fieldNumber));
                }
                else {
                    // The packed form is one length-delimited block of varints. For example, 1A 02
                    // 05 07 is field 3 with length 2, holding the values 5 and 7.
                    SubItemToken token;
                    token = ProtoReader.StartSubItem(reader);
                    // HasSubValue stays true while bytes remain inside the sub-item, so the loop
                    // stops exactly at the block's length boundary before EndSubItem closes it.
                    while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                        list.Add(reader.ReadUInt32());
                    }
                    ProtoReader.EndSubItem(token, reader);
                }
                continue;
            }
            if(obj == null) {
                obj = new ProtoCmd.SpiritStoneUpgradeClientCmd();
                // Needed to prevent infinite recursion in sub-object
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if(obj == null) {
            obj = new ProtoCmd.SpiritStoneUpgradeClientCmd();
            // Needed to prevent infinite recursion in sub-object
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Carries op_type and ret on fields 1 and 2. A ret of 0 is omitted like any other default, so
    /// a zero result code arrives only as the member's initial value.
    /// </summary>
    private static void Write(ProtoCmd.RespondSpriteOperateClientCmd obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(ProtoCmd.RespondSpriteOperateClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RespondSpriteOperateClientCmd), obj.GetType());
        {
        uint value = obj.op_type;
        if(value != default(uint)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value, writer);
        }
        }
        {
        uint value = obj.ret;
        if(value != default(uint)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value, writer);
        }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Reads the same two fields back. Field numbers other than 1 and 2 are kept as extension data.
    /// </summary>
    private static ProtoCmd.RespondSpriteOperateClientCmd Read(ProtoCmd.RespondSpriteOperateClientCmd obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            if(field == 1) {
                if(obj == null) {
                   obj = new ProtoCmd.RespondSpriteOperateClientCmd();
                   // Needed to prevent infinite recursion in sub-object
                   ProtoReader.NoteObject(obj, reader);
                }
                obj.op_type = reader.ReadUInt32();
                continue;
            }
            if(field == 2) {
                if(obj == null) {
                   obj = new ProtoCmd.RespondSpriteOperateClientCmd();
                   // Needed to prevent infinite recursion in sub-object
                   ProtoReader.NoteObject(obj, reader);
                }
                obj.ret = reader.ReadUInt32();
                continue;
            }
            if(obj == null) {
                obj = new ProtoCmd.RespondSpriteOperateClientCmd();
                // Needed to prevent infinite recursion in sub-object
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if(obj == null) {
            obj = new ProtoCmd.RespondSpriteOperateClientCmd();
            // Needed to prevent infinite recursion in sub-object
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Field numbers belong to each message and are not shared: here guardian_type is field 2, but
    /// in the remove and swap messages it is field 1.
    /// </summary>
    private static void Write(ProtoCmd.AddGuardianClientCmd obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(ProtoCmd.AddGuardianClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.AddGuardianClientCmd), obj.GetType());
        {
        uint value = obj.playerid;
        if(value != default(uint)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value, writer);
        }
        }
        {
        uint value = obj.guardian_type;
        if(value != default(uint)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value, writer);
        }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// playerid and guardian_type are read back from fields 1 and 2. Both are plain uint varints
    /// with no range check.
    /// </summary>
    private static ProtoCmd.AddGuardianClientCmd Read(ProtoCmd.AddGuardianClientCmd obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            if(field == 1) {
                if(obj == null) {
                   obj = new ProtoCmd.AddGuardianClientCmd();
                   // Needed to prevent infinite recursion in sub-object
                   ProtoReader.NoteObject(obj, reader);
                }
                obj.playerid = reader.ReadUInt32();
                continue;
            }
            if(field == 2) {
                if(obj == null) {
                   obj = new ProtoCmd.AddGuardianClientCmd();
                   // Needed to prevent infinite recursion in sub-object
                   ProtoReader.NoteObject(obj, reader);
                }
                obj.guardian_type = reader.ReadUInt32();
                continue;
            }
            if(obj == null) {
                obj = new ProtoCmd.AddGuardianClientCmd();
                // Needed to prevent infinite recursion in sub-object
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if(obj == null) {
            obj = new ProtoCmd.AddGuardianClientCmd();
            // Needed to prevent infinite recursion in sub-object
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Holds a single guardian_type on field 1. If it is 0, the message body carries only extension
    /// data.
    /// </summary>
    private static void Write(ProtoCmd.RemoveGuardianClientCmd obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(ProtoCmd.RemoveGuardianClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RemoveGuardianClientCmd), obj.GetType());
        {
        uint value = obj.guardian_type;
        if(value != default(uint)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value, writer);
        }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// An empty or unknown-only input still returns an instance, with guardian_type left at 0.
    /// </summary>
    private static ProtoCmd.RemoveGuardianClientCmd Read(ProtoCmd.RemoveGuardianClientCmd obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            if(field == 1) {
                if(obj == null) {
                   obj = new ProtoCmd.RemoveGuardianClientCmd();
                   // Needed to prevent infinite recursion in sub-object
                   ProtoReader.NoteObject(obj, reader);
                }
                obj.guardian_type = reader.ReadUInt32();
                continue;
            }
            if(obj == null) {
                obj = new ProtoCmd.RemoveGuardianClientCmd();
                // Needed to prevent infinite recursion in sub-object
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if(obj == null) {
            obj = new ProtoCmd.RemoveGuardianClientCmd();
            // Needed to prevent infinite recursion in sub-object
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// The source and destination types go on fields 1 and 2. If either is 0, it is not written,
    /// and it reads back as 0.
    /// </summary>
    private static void Write(ProtoCmd.SwapGuardianClientCmd obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(ProtoCmd.SwapGuardianClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SwapGuardianClientCmd), obj.GetType());
        {
        uint value = obj.src_guardian_type;
        if(value != default(uint)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value, writer);
        }
        }
        {
        uint value = obj.dest_guardian_type;
        if(value != default(uint)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value, writer);
        }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Every field is optional on read, so a message that carries only field 2 yields
    /// src_guardian_type 0.
    /// </summary>
    private static ProtoCmd.SwapGuardianClientCmd Read(ProtoCmd.SwapGuardianClientCmd obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            if(field == 1) {
                if(obj == null) {
                   obj = new ProtoCmd.SwapGuardianClientCmd();
                   // Needed to prevent infinite recursion in sub-object
                   ProtoReader.NoteObject(obj, reader);
                }
                obj.src_guardian_type = reader.ReadUInt32();
                continue;
            }
            if(field == 2) {
                if(obj == null) {
                   obj = new ProtoCmd.SwapGuardianClientCmd();
                   // Needed to prevent infinite recursion in sub-object
                   ProtoReader.NoteObject(obj, reader);
                }
                obj.dest_guardian_type = reader.ReadUInt32();
                continue;
            }
            if(obj == null) {
                obj = new ProtoCmd.SwapGuardianClientCmd();
                // Needed to prevent infinite recursion in sub-object
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if(obj == null) {
            obj = new ProtoCmd.SwapGuardianClientCmd();
            // Needed to prevent infinite recursion in sub-object
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// A type/value pair of uints. SpriteData writes these as the elements of its repeated field 6.
    /// </summary>
    private static void Write(ProtoCmd.SpriteAttr obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(ProtoCmd.SpriteAttr)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SpriteAttr), obj.GetType());
        {
        uint value = obj.type;
        if(value != default(uint)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value, writer);
        }
        }
        {
        uint value = obj.value;
        if(value != default(uint)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value, writer);
        }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Called once for each field-6 entry of a sprite, reading the entry's type and value from
    /// fields 1 and 2.
    /// </summary>
    private static ProtoCmd.SpriteAttr Read(ProtoCmd.SpriteAttr obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            if(field == 1) {
                if(obj == null) {
                   obj = new ProtoCmd.SpriteAttr();
                   // Needed to prevent infinite recursion in sub-object
                   ProtoReader.NoteObject(obj, reader);
                }
                obj.type = reader.ReadUInt32();
                continue;
            }
            if(field == 2) {
                if(obj == null) {
                   obj = new ProtoCmd.SpriteAttr();
                   // Needed to prevent infinite recursion in sub-object
                   ProtoReader.NoteObject(obj, reader);
                }
                obj.value = reader.ReadUInt32();
                continue;
            }
            if(obj == null) {
                obj = new ProtoCmd.SpriteAttr();
                // Needed to prevent infinite recursion in sub-object
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if(obj == null) {
            obj = new ProtoCmd.SpriteAttr();
            // Needed to prevent infinite recursion in sub-object
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes fields 1 to 8 in ascending numeric order. The repeated attr list sits at field 6,
    /// between the scalar fields, and each scalar is skipped when it is zero or false.
    /// </summary>
    private static void Write(ProtoCmd.SpriteData obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(ProtoCmd.SpriteData)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SpriteData), obj.GetType());
        {
        uint value = obj.baseid;
        if(value != default(uint)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value, writer);
        }
        }
        {
        uint value = obj.level;
        if(value != default(uint)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value, writer);
        }
        }
        {
        uint value = obj.exp;
        if(value != default(uint)) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value, writer);
        }
        }
        {
        uint value = obj.next_exp;
        if(value != default(uint)) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value, writer);
        }
        }
        {
        bool value = obj.is_fight;
        // A sprite that is not fighting writes no field 5.
        if(value) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value, writer);
        }
        }
        {
        // Each attribute is written as its own length-delimited field-6 entry, in list order. A
        // null or empty list writes nothing for field 6.
        List<ProtoCmd.SpriteAttr> list = obj.attr;
        if(list != null) {
            List<ProtoCmd.SpriteAttr> items = list;
            using(List<ProtoCmd.SpriteAttr>.Enumerator enumerator = items.GetEnumerator()) {
                while(enumerator.MoveNext()) {
                    ProtoCmd.SpriteAttr item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    // The token brackets the nested SpriteAttr write so that its length prefix
                    // matches the bytes that the SpriteAttr overload emits for the element.
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        }
        {
        // quality and next_peace come after the list, which keeps the numbers ascending, and they
        // follow the same rule of skipping zero.
        uint value = obj.quality;
        if(value != default(uint)) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value, writer);
        }
        }
        {
        uint value = obj.next_peace;
        if(value != default(uint)) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value, writer);
        }
        }
        // Unknown fields stored earlier are appended last, after field 8.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
