/*
 * Converts a set of PvP and fb-state command objects to and from the protobuf wire format, using
 * protobuf-net's ProtoReader and ProtoWriter. Each message type has static Read and Write
 * overloads, and the type of the first parameter picks the overload. Every Write here first
 * rejects derived types, then emits the known fields in field-number order, and ends by appending
 * any extension data the object holds. Every Read walks field headers until the reader reports the
 * end of the current message or sub-item, creates the target object on the first header it sees,
 * and routes unknown field numbers into extension data. Nested messages travel as length-delimited
 * sub-items handled by the element type's own overload, and enums pass through explicit number
 * switches that both directions must keep in step.
 */
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Fills or builds a SendTriggerActivityClientCmd. Field 1 sets added, field 2 supplies uint
    /// values for the activity list, and any other field number is kept as extension data on the
    /// object. If obj is null and the message holds no fields, the branch after the loop still
    /// creates an instance, so a non-null object is always returned.
    /// </summary>
    private static ProtoCmd.SendTriggerActivityClientCmd Read(ProtoCmd.SendTriggerActivityClientCmd obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message, or at the end of the sub-item the
        // reader is currently limited to, and that ends the loop. Each pass handles one field, or
        // one run of consecutive headers for a repeated field.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                // The object is created on the first field rather than before the loop. A
                // caller-supplied obj is therefore filled in place, and a new one is made only
                // when none was given. NoteObject registers the new instance with the reader
                // before any member is assigned.
                if (obj == null)
                {
                    ProtoCmd.SendTriggerActivityClientCmd created = new ProtoCmd.SendTriggerActivityClientCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // A second field 1 on the wire simply overwrites added, so the last occurrence
                // wins.
                obj.added = reader.ReadBoolean();
                continue;
            }
            if (num == 2)
            {
                if (obj == null)
                {
                    ProtoCmd.SendTriggerActivityClientCmd created = new ProtoCmd.SendTriggerActivityClientCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                List<uint> activity = obj.activity;
                if (activity == null)
                {
                    activity = new List<uint>();
                }
                // Repeated scalars can arrive in two encodings, and both are accepted. In unpacked
                // form, every value has its own header with a varint wire type. In packed form,
                // one length-delimited block (WireType.String) holds all the values back to back.
                if (reader.WireType != global::ProtoBuf.WireType.String)
                {
                    // Unpacked path. The first value's header is already consumed, so the do-while
                    // reads a value before it checks for more. TryReadFieldHeader consumes the
                    // next header only when it carries the same field number. For headers 2,2,2,1,
                    // three values are added and field 1 is left for the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        activity.Add(reader.ReadUInt32());
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                // Packed path. StartSubItem reads the length prefix and limits the reader to that
                // block. HasSubValue stays true while bytes remain in the block, so a block of
                // three varints gives three Add calls and an empty block gives none. EndSubItem
                // takes the same token to restore the outer limit.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                {
                    activity.Add(reader.ReadUInt32());
                }
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                continue;
            }
            // Reached for every field number other than 1 and 2. AppendExtensionData keeps the raw
            // field on obj, so a later Write of the same object can append it again.
            if (obj == null)
            {
                ProtoCmd.SendTriggerActivityClientCmd created = new ProtoCmd.SendTriggerActivityClientCmd();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        // Reached when the loop ends without a single field, for example a zero-length message
        // with obj null. The empty object is still noted with the reader and returned.
        if (obj == null)
        {
            ProtoCmd.SendTriggerActivityClientCmd created = new ProtoCmd.SendTriggerActivityClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes SendPVPDataCmd as three varint fields: 1 is player_id, 2 is win_num and 3 is
    /// total_num.
    /// </summary>
    private static void Write(ProtoCmd.SendPVPDataCmd obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The exact type comparison means an instance of a derived type is rejected through
        // ThrowUnexpectedSubtype rather than written with only these members.
        if (obj.GetType() != typeof(ProtoCmd.SendPVPDataCmd))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendPVPDataCmd), obj.GetType());
        }
        // Unlike the level_id fields later on, these three are written even when zero. A player_id
        // of 0 still takes two bytes: header 0x08 ((1 << 3) | Variant) and value 0x00.
        uint player_id = obj.player_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(player_id, writer);
        uint win_num = obj.win_num;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(win_num, writer);
        uint total_num = obj.total_num;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(total_num, writer);
        // Extension fields kept by an earlier Read are written after the known fields, so unknown
        // fields survive a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads SendPVPDataCmd. Each of fields 1 to 3 overwrites its member, so a later duplicate
    /// wins. A field absent from the wire leaves that member as the object already had it.
    /// </summary>
    private static ProtoCmd.SendPVPDataCmd Read(ProtoCmd.SendPVPDataCmd obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    ProtoCmd.SendPVPDataCmd created = new ProtoCmd.SendPVPDataCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.player_id = reader.ReadUInt32();
                continue;
            }
            if (num == 2)
            {
                if (obj == null)
                {
                    ProtoCmd.SendPVPDataCmd created = new ProtoCmd.SendPVPDataCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.win_num = reader.ReadUInt32();
                continue;
            }
            if (num == 3)
            {
                if (obj == null)
                {
                    ProtoCmd.SendPVPDataCmd created = new ProtoCmd.SendPVPDataCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.total_num = reader.ReadUInt32();
                continue;
            }
            if (obj == null)
            {
                ProtoCmd.SendPVPDataCmd created = new ProtoCmd.SendPVPDataCmd();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            ProtoCmd.SendPVPDataCmd created = new ProtoCmd.SendPVPDataCmd();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes SendEnterPVPCountDownCmd. count_down is always written as field 1. The room type is
    /// written as field 2 only when it is not RoomType_SinglePVP.
    /// </summary>
    private static void Write(ProtoCmd.SendEnterPVPCountDownCmd obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.SendEnterPVPCountDownCmd))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendEnterPVPCountDownCmd), obj.GetType());
        }
        uint count_down = obj.count_down;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(count_down, writer);
        ProtoCmd.RoomType type = obj.type;
        // RoomType_SinglePVP, wire value 2, is left off the wire entirely. A reader that finds no
        // field 2 keeps whatever type the object it fills already holds.
        if (type != ProtoCmd.RoomType.RoomType_SinglePVP)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            // Enum members map to wire numbers explicitly (RoomType_DragonLand goes out as 5, for
            // example), so the encoded value does not depend on the enum's C# numbering. A value
            // not listed here reaches ThrowEnumException.
            switch (type)
            {
                case ProtoCmd.RoomType.RoomType_PPVE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case ProtoCmd.RoomType.RoomType_MultiPVP:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case ProtoCmd.RoomType.RoomType_SinglePVP:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case ProtoCmd.RoomType.RoomType_BattleField:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case ProtoCmd.RoomType.RoomType_OtherWorld:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case ProtoCmd.RoomType.RoomType_DragonLand:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                case ProtoCmd.RoomType.RoomType_SingleBattleField:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, type);
                    break;
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads SendEnterPVPCountDownCmd. Field 1 is count_down, field 2 is a RoomType wire number,
    /// and anything else is kept as extension data.
    /// </summary>
    private static ProtoCmd.SendEnterPVPCountDownCmd Read(ProtoCmd.SendEnterPVPCountDownCmd obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    ProtoCmd.SendEnterPVPCountDownCmd created = new ProtoCmd.SendEnterPVPCountDownCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.count_down = reader.ReadUInt32();
                continue;
            }
            if (num == 2)
            {
                if (obj == null)
                {
                    ProtoCmd.SendEnterPVPCountDownCmd created = new ProtoCmd.SendEnterPVPCountDownCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // The switch is the inverse of the mapping in Write: 0 PPVE, 1 MultiPVP, 2
                // SinglePVP, 3 BattleField, 4 OtherWorld, 5 DragonLand, 6 SingleBattleField. A
                // wire value such as 7 or -1 reaches ThrowEnumException.
                int wireValue = reader.ReadInt32();
                ProtoCmd.RoomType type;
                switch (wireValue)
                {
                    case 0:
                        type = ProtoCmd.RoomType.RoomType_PPVE;
                        break;
                    case 1:
                        type = ProtoCmd.RoomType.RoomType_MultiPVP;
                        break;
                    case 2:
                        type = ProtoCmd.RoomType.RoomType_SinglePVP;
                        break;
                    case 3:
                        type = ProtoCmd.RoomType.RoomType_BattleField;
                        break;
                    case 4:
                        type = ProtoCmd.RoomType.RoomType_OtherWorld;
                        break;
                    case 5:
                        type = ProtoCmd.RoomType.RoomType_DragonLand;
                        break;
                    case 6:
                        type = ProtoCmd.RoomType.RoomType_SingleBattleField;
                        break;
                    default:
                        reader.ThrowEnumException(typeof(ProtoCmd.RoomType), wireValue);
                        // Assigning default after the throw call keeps the local definitely
                        // assigned for the compiler.
                        type = default;
                        break;
                }
                obj.type = type;
                continue;
            }
            if (obj == null)
            {
                ProtoCmd.SendEnterPVPCountDownCmd created = new ProtoCmd.SendEnterPVPCountDownCmd();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            ProtoCmd.SendEnterPVPCountDownCmd created = new ProtoCmd.SendEnterPVPCountDownCmd();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes SendPVPEnemyDataCmd: each MapPlayer in base_data as repeated field 1, pvp_data as
    /// field 2, then the room type as field 3. Both messages are written as nested sub-messages.
    /// </summary>
    private static void Write(ProtoCmd.SendPVPEnemyDataCmd obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.SendPVPEnemyDataCmd))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendPVPEnemyDataCmd), obj.GetType());
        }
        List<ProtoCmd.MapPlayer> base_data = obj.base_data;
        // A null list and an empty list both write nothing for field 1, so the bytes do not let a
        // reader tell them apart.
        if (base_data != null)
        {
            // Each element gets its own field header, because message-typed repeated fields are
            // not packed. StartSubItem and EndSubItem bracket the MapPlayer Write overload so each
            // element is emitted length-delimited.
            List<ProtoCmd.MapPlayer>.Enumerator enumerator = base_data.GetEnumerator();
            while (enumerator.MoveNext())
            {
                ProtoCmd.MapPlayer current = enumerator.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                DTOSerializer.Write(current, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoCmd.SendPVPDataCmd pvp_data = obj.pvp_data;
        // A null pvp_data leaves field 2 out completely, rather than writing an empty sub-message.
        if (pvp_data != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(pvp_data, writer);
            DTOSerializer.Write(pvp_data, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoCmd.RoomType type = obj.type;
        // Same SinglePVP omission and 0 to 6 mapping as the count-down message, here on field 3.
        if (type != ProtoCmd.RoomType.RoomType_SinglePVP)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            switch (type)
            {
                case ProtoCmd.RoomType.RoomType_PPVE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case ProtoCmd.RoomType.RoomType_MultiPVP:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case ProtoCmd.RoomType.RoomType_SinglePVP:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case ProtoCmd.RoomType.RoomType_BattleField:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case ProtoCmd.RoomType.RoomType_OtherWorld:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case ProtoCmd.RoomType.RoomType_DragonLand:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                case ProtoCmd.RoomType.RoomType_SingleBattleField:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, type);
                    break;
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads SendPVPEnemyDataCmd. Field 1 gives MapPlayer entries, field 2 gives the nested
    /// SendPVPDataCmd, field 3 gives the room type, and other numbers go to extension data.
    /// </summary>
    private static ProtoCmd.SendPVPEnemyDataCmd Read(ProtoCmd.SendPVPEnemyDataCmd obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    ProtoCmd.SendPVPEnemyDataCmd created = new ProtoCmd.SendPVPEnemyDataCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                List<ProtoCmd.MapPlayer> base_data = obj.base_data;
                if (base_data == null)
                {
                    base_data = new List<ProtoCmd.MapPlayer>();
                }
                // Consecutive field-1 headers are handled in one do-while. Each entry is its own
                // length-delimited sub-item, parsed by the MapPlayer Read overload with a null
                // target. Every entry therefore becomes a fresh MapPlayer, added in wire order.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<ProtoCmd.MapPlayer> list = base_data;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    ProtoCmd.MapPlayer item = DTOSerializer.Read((ProtoCmd.MapPlayer)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (num == 2)
            {
                if (obj == null)
                {
                    ProtoCmd.SendPVPEnemyDataCmd created = new ProtoCmd.SendPVPEnemyDataCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // The current pvp_data is passed in. If field 2 appears more than once, the later
                // sub-message is merged field by field into the same instance rather than
                // replacing it. When pvp_data is null, the SendPVPDataCmd Read creates one.
                ProtoCmd.SendPVPDataCmd pvp_data = obj.pvp_data;
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                ProtoCmd.SendPVPDataCmd send = DTOSerializer.Read(pvp_data, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                ProtoCmd.SendPVPDataCmd send2 = send;
                // The SendPVPDataCmd Read above returns an instance even for an empty sub-message,
                // so this check passes and the assignment happens.
                if (send2 != null)
                {
                    obj.pvp_data = send2;
                }
                continue;
            }
            if (num == 3)
            {
                if (obj == null)
                {
                    ProtoCmd.SendPVPEnemyDataCmd created = new ProtoCmd.SendPVPEnemyDataCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Field 3 uses the same 0 to 6 RoomType table as the count-down message, and any
                // other number reaches ThrowEnumException.
                int wireValue = reader.ReadInt32();
                ProtoCmd.RoomType type;
                switch (wireValue)
                {
                    case 0:
                        type = ProtoCmd.RoomType.RoomType_PPVE;
                        break;
                    case 1:
                        type = ProtoCmd.RoomType.RoomType_MultiPVP;
                        break;
                    case 2:
                        type = ProtoCmd.RoomType.RoomType_SinglePVP;
                        break;
                    case 3:
                        type = ProtoCmd.RoomType.RoomType_BattleField;
                        break;
                    case 4:
                        type = ProtoCmd.RoomType.RoomType_OtherWorld;
                        break;
                    case 5:
                        type = ProtoCmd.RoomType.RoomType_DragonLand;
                        break;
                    case 6:
                        type = ProtoCmd.RoomType.RoomType_SingleBattleField;
                        break;
                    default:
                        reader.ThrowEnumException(typeof(ProtoCmd.RoomType), wireValue);
                        type = default;
                        break;
                }
                obj.type = type;
                continue;
            }
            if (obj == null)
            {
                ProtoCmd.SendPVPEnemyDataCmd created = new ProtoCmd.SendPVPEnemyDataCmd();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            ProtoCmd.SendPVPEnemyDataCmd created = new ProtoCmd.SendPVPEnemyDataCmd();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// SendCreatePVPSuccCmd has no known fields. Its encoded form is only the extension data the
    /// object holds, which may be zero bytes.
    /// </summary>
    private static void Write(ProtoCmd.SendCreatePVPSuccCmd obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.SendCreatePVPSuccCmd))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendCreatePVPSuccCmd), obj.GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// With no known fields, every field present is kept as extension data. An empty message still
    /// yields a new, noted instance.
    /// </summary>
    private static ProtoCmd.SendCreatePVPSuccCmd Read(ProtoCmd.SendCreatePVPSuccCmd obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                ProtoCmd.SendCreatePVPSuccCmd created = new ProtoCmd.SendCreatePVPSuccCmd();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            ProtoCmd.SendCreatePVPSuccCmd created = new ProtoCmd.SendCreatePVPSuccCmd();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes SendCancelPVPCmd. Its only known field is the room type as field 1, omitted for
    /// RoomType_SinglePVP, so a cancel for that room type carries no known fields at all.
    /// </summary>
    private static void Write(ProtoCmd.SendCancelPVPCmd obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.SendCancelPVPCmd))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendCancelPVPCmd), obj.GetType());
        }
        ProtoCmd.RoomType type = obj.type;
        if (type != ProtoCmd.RoomType.RoomType_SinglePVP)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (type)
            {
                case ProtoCmd.RoomType.RoomType_PPVE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case ProtoCmd.RoomType.RoomType_MultiPVP:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case ProtoCmd.RoomType.RoomType_SinglePVP:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case ProtoCmd.RoomType.RoomType_BattleField:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case ProtoCmd.RoomType.RoomType_OtherWorld:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case ProtoCmd.RoomType.RoomType_DragonLand:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                case ProtoCmd.RoomType.RoomType_SingleBattleField:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, type);
                    break;
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads SendCancelPVPCmd. Field 1 is decoded through the same 0 to 6 RoomType table, and every
    /// other number goes to extension data.
    /// </summary>
    private static ProtoCmd.SendCancelPVPCmd Read(ProtoCmd.SendCancelPVPCmd obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    ProtoCmd.SendCancelPVPCmd created = new ProtoCmd.SendCancelPVPCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int wireValue = reader.ReadInt32();
                ProtoCmd.RoomType type;
                switch (wireValue)
                {
                    case 0:
                        type = ProtoCmd.RoomType.RoomType_PPVE;
                        break;
                    case 1:
                        type = ProtoCmd.RoomType.RoomType_MultiPVP;
                        break;
                    case 2:
                        type = ProtoCmd.RoomType.RoomType_SinglePVP;
                        break;
                    case 3:
                        type = ProtoCmd.RoomType.RoomType_BattleField;
                        break;
                    case 4:
                        type = ProtoCmd.RoomType.RoomType_OtherWorld;
                        break;
                    case 5:
                        type = ProtoCmd.RoomType.RoomType_DragonLand;
                        break;
                    case 6:
                        type = ProtoCmd.RoomType.RoomType_SingleBattleField;
                        break;
                    default:
                        reader.ThrowEnumException(typeof(ProtoCmd.RoomType), wireValue);
                        type = default;
                        break;
                }
                obj.type = type;
                continue;
            }
            if (obj == null)
            {
                ProtoCmd.SendCancelPVPCmd created = new ProtoCmd.SendCancelPVPCmd();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            ProtoCmd.SendCancelPVPCmd created = new ProtoCmd.SendCancelPVPCmd();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    private static void Write(ProtoCmd.ReqGetFbStateCmd obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.ReqGetFbStateCmd))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqGetFbStateCmd), obj.GetType());
        }
        uint level_id = obj.level_id;
        // A level_id of 0 is treated as unset and omitted. level_id 5 produces the bytes 0x08
        // 0x05, while 0 produces no field 1.
        if (level_id != 0U)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(level_id, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads ReqGetFbStateCmd. A message without field 1 leaves level_id as the object already had
    /// it, which is the counterpart of Write skipping zero.
    /// </summary>
    private static ProtoCmd.ReqGetFbStateCmd Read(ProtoCmd.ReqGetFbStateCmd obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    ProtoCmd.ReqGetFbStateCmd created = new ProtoCmd.ReqGetFbStateCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.level_id = reader.ReadUInt32();
                continue;
            }
            if (obj == null)
            {
                ProtoCmd.ReqGetFbStateCmd created = new ProtoCmd.ReqGetFbStateCmd();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            ProtoCmd.ReqGetFbStateCmd created = new ProtoCmd.ReqGetFbStateCmd();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes FbStateInfo: level_id as field 1 unless it is zero, and state as field 2 unless it is
    /// FbActivityState_Close. For example, level 3 with state Open produces 0x08 0x03 0x10 0x01.
    /// </summary>
    private static void Write(ProtoCmd.FbStateInfo obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.FbStateInfo))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.FbStateInfo), obj.GetType());
        }
        uint level_id = obj.level_id;
        if (level_id != 0U)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(level_id, writer);
        }
        ProtoCmd.FbActivityState state = obj.state;
        // Close is wire value 0 and is omitted, Open goes out as 1, and any other enum value
        // reaches ThrowEnumException.
        if (state != ProtoCmd.FbActivityState.FbActivityState_Close)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            switch (state)
            {
                case ProtoCmd.FbActivityState.FbActivityState_Close:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case ProtoCmd.FbActivityState.FbActivityState_Open:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, state);
                    break;
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads FbStateInfo. Field 1 overwrites level_id, field 2 is decoded as a state, and unknown
    /// numbers go to extension data.
    /// </summary>
    private static ProtoCmd.FbStateInfo Read(ProtoCmd.FbStateInfo obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    ProtoCmd.FbStateInfo created = new ProtoCmd.FbStateInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.level_id = reader.ReadUInt32();
                continue;
            }
            if (num == 2)
            {
                if (obj == null)
                {
                    ProtoCmd.FbStateInfo created = new ProtoCmd.FbStateInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // The wire value is mapped back explicitly: 0 is Close and 1 is Open. A value such
                // as 2 reaches ThrowEnumException instead of being cast into an undefined enum
                // value.
                int wireValue = reader.ReadInt32();
                ProtoCmd.FbActivityState fbActivityState;
                switch (wireValue)
                {
                    case 0:
                        fbActivityState = ProtoCmd.FbActivityState.FbActivityState_Close;
                        break;
                    case 1:
                        fbActivityState = ProtoCmd.FbActivityState.FbActivityState_Open;
                        break;
                    default:
                        reader.ThrowEnumException(typeof(ProtoCmd.FbActivityState), wireValue);
                        fbActivityState = default;
                        break;
                }
                obj.state = fbActivityState;
                continue;
            }
            if (obj == null)
            {
                ProtoCmd.FbStateInfo created = new ProtoCmd.FbStateInfo();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            ProtoCmd.FbStateInfo created = new ProtoCmd.FbStateInfo();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes RspGetFbStateCmd as repeated field 1. Each FbStateInfo is a separate length-delimited
    /// sub-message in list order, encoded by the FbStateInfo Write overload. A null or empty info
    /// list writes no field 1 at all.
    /// </summary>
    private static void Write(ProtoCmd.RspGetFbStateCmd obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.RspGetFbStateCmd))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspGetFbStateCmd), obj.GetType());
        }
        List<ProtoCmd.FbStateInfo> info = obj.info;
        if (info != null)
        {
            List<ProtoCmd.FbStateInfo>.Enumerator enumerator = info.GetEnumerator();
            while (enumerator.MoveNext())
            {
                ProtoCmd.FbStateInfo current = enumerator.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                DTOSerializer.Write(current, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads RspGetFbStateCmd. Field 1 entries become FbStateInfo objects, and any other field
    /// number goes to extension data.
    /// </summary>
    private static ProtoCmd.RspGetFbStateCmd Read(ProtoCmd.RspGetFbStateCmd obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    ProtoCmd.RspGetFbStateCmd created = new ProtoCmd.RspGetFbStateCmd();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                List<ProtoCmd.FbStateInfo> info = obj.info;
                if (info == null)
                {
                    info = new List<ProtoCmd.FbStateInfo>();
                }
                // Consecutive field-1 headers are consumed in one run. Each element is read with a
                // null target, so every entry is a new FbStateInfo. A field 1 that reappears after
                // a different field starts a new run on a later pass of the outer loop.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<ProtoCmd.FbStateInfo> list = info;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    ProtoCmd.FbStateInfo item = DTOSerializer.Read((ProtoCmd.FbStateInfo)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (obj == null)
            {
                ProtoCmd.RspGetFbStateCmd created = new ProtoCmd.RspGetFbStateCmd();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            ProtoCmd.RspGetFbStateCmd created = new ProtoCmd.RspGetFbStateCmd();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
}
