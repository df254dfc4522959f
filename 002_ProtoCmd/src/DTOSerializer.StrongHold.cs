/*
 * Reads and writes the strong-hold and guild-war protocol messages in protobuf wire format, as
 * static Write/Read overloads on a protobuf-net TypeModel; the overload is picked by parameter
 * type. Each Write checks the object's exact runtime type, emits its fields in field-number order
 * with their headers, then replays stored extension data. Each Read loops over field headers until
 * the reader returns 0, fills a lazily created instance, and routes unrecognised field numbers
 * into extension data. Nested messages are framed with StartSubItem/EndSubItem around a call to
 * the element type's own overload. Enum fields are mapped explicitly between wire integers and
 * enum members, and an integer outside the known set throws instead of being stored.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Decodes one ResourceHold from the current message or sub-item. A non-null value is filled in
    /// place, so fields absent from the input keep their existing values. A null value makes the
    /// method create the instance on the first field it sees, or at the end if there were none. The
    /// RspGetAllStrongHoldInfoCmd reader calls this with null for every list element.
    /// </summary>
    private static ProtoCmd.ResourceHold Read(ProtoCmd.ResourceHold value, ProtoBuf.ProtoReader source)
    {
        // Declared outside the loop and reassigned only by the enum switch, so a second field-2
        // entry overwrites the first.
        ProtoCmd.ResourceStatus status = default(ProtoCmd.ResourceStatus);
        int fieldNumber;
        // ReadFieldHeader yields 0 at the end of the current message or sub-item, so this loop
        // stops at the element's length boundary when nested, not at the end of the whole stream.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    // Every case repeats this lazy creation because any field may be the first one
                    // read; after the first creation value is non-null and later checks fall
                    // through.
                    if (value == null)
                    {
                        ProtoCmd.ResourceHold _local4 = new ProtoCmd.ResourceHold();
                        // The new instance is registered with the reader before any field is
                        // assigned, as protobuf-net's reference tracking expects an object to be
                        // noted as soon as it exists.
                        ProtoBuf.ProtoReader.NoteObject(_local4, source);
                        value = _local4;
                    }
                    value.id = source.ReadUInt32();
                    continue;
                }
                case 2:
                {
                    if (value == null)
                    {
                        ProtoCmd.ResourceHold _local5 = new ProtoCmd.ResourceHold();
                        ProtoBuf.ProtoReader.NoteObject(_local5, source);
                        value = _local5;
                    }
                    // The wire carries a signed varint: 0 maps to Normal, 1 to Protected, 2 to
                    // Attacked and 3 to GiveUp. For example, a byte 0x02 after header 0x10 sets
                    // status to Attacked.
                    int statusValue = source.ReadInt32();
                    switch (statusValue)
                    {
                        case 0:
                            status = ProtoCmd.ResourceStatus.ResourceStatus_Normal;
                            break;

                        case 1:
                            status = ProtoCmd.ResourceStatus.ResourceStatus_Protected;
                            break;

                        case 2:
                            status = ProtoCmd.ResourceStatus.ResourceStatus_Attacked;
                            break;

                        case 3:
                            status = ProtoCmd.ResourceStatus.ResourceStatus_GiveUp;
                            break;

                        // Any other integer, such as 4 or -1, raises the reader's enum exception,
                        // so the decode aborts and no unknown status reaches value.status.
                        default:
                            source.ThrowEnumException(typeof(ProtoCmd.ResourceStatus), statusValue);
                            break;
                    }
                    value.status = status;
                    continue;
                }
                case 3:
                {
                    if (value == null)
                    {
                        ProtoCmd.ResourceHold _local6 = new ProtoCmd.ResourceHold();
                        ProtoBuf.ProtoReader.NoteObject(_local6, source);
                        value = _local6;
                    }
                    value.key = source.ReadUInt32();
                    continue;
                }
                case 4:
                {
                    if (value == null)
                    {
                        ProtoCmd.ResourceHold _local7 = new ProtoCmd.ResourceHold();
                        ProtoBuf.ProtoReader.NoteObject(_local7, source);
                        value = _local7;
                    }
                    value.guild_id = source.ReadUInt32();
                    continue;
                }
                case 5:
                {
                    if (value == null)
                    {
                        ProtoCmd.ResourceHold _local8 = new ProtoCmd.ResourceHold();
                        ProtoBuf.ProtoReader.NoteObject(_local8, source);
                        value = _local8;
                    }
                    // AppendBytes adds the incoming bytes to whatever name already holds. A name
                    // of 3 bytes followed by a 2-byte field-5 entry therefore ends as a 5-byte
                    // array. When name is null, the result is just the incoming bytes.
                    byte[] buffer = ProtoBuf.ProtoReader.AppendBytes(value.name, source);
                    if (buffer != null)
                    {
                        value.name = buffer;
                    }
                    continue;
                }
                case 6:
                {
                    if (value == null)
                    {
                        ProtoCmd.ResourceHold _local9 = new ProtoCmd.ResourceHold();
                        ProtoBuf.ProtoReader.NoteObject(_local9, source);
                        value = _local9;
                    }
                    value.fight = source.ReadUInt32();
                    continue;
                }
                case 7:
                {
                    if (value == null)
                    {
                        ProtoCmd.ResourceHold _local10 = new ProtoCmd.ResourceHold();
                        ProtoBuf.ProtoReader.NoteObject(_local10, source);
                        value = _local10;
                    }
                    value.sum_fight = source.ReadUInt32();
                    continue;
                }
                case 8:
                {
                    if (value == null)
                    {
                        ProtoCmd.ResourceHold _local11 = new ProtoCmd.ResourceHold();
                        ProtoBuf.ProtoReader.NoteObject(_local11, source);
                        value = _local11;
                    }
                    value.attack_time = source.ReadUInt32();
                    continue;
                }
                case 9:
                {
                    if (value == null)
                    {
                        ProtoCmd.ResourceHold _local12 = new ProtoCmd.ResourceHold();
                        ProtoBuf.ProtoReader.NoteObject(_local12, source);
                        value = _local12;
                    }
                    value.giveup_time = source.ReadUInt32();
                    continue;
                }
                case 10:
                {
                    if (value == null)
                    {
                        ProtoCmd.ResourceHold _local13 = new ProtoCmd.ResourceHold();
                        ProtoBuf.ProtoReader.NoteObject(_local13, source);
                        value = _local13;
                    }
                    value.support_time = source.ReadUInt32();
                    continue;
                }
            }
            // Only field numbers without a case reach here, since every case ends with continue.
            // The unknown field is stored as extension data, so the matching Write can emit it
            // again unchanged.
            if (value == null)
            {
                ProtoCmd.ResourceHold _local14 = new ProtoCmd.ResourceHold();
                ProtoBuf.ProtoReader.NoteObject(_local14, source);
                value = _local14;
            }
            source.AppendExtensionData(value);
        }
        // An empty sub-item or stream never enters the loop, so this still returns a fresh
        // instance with constructor defaults rather than null.
        if (value == null)
        {
            ProtoCmd.ResourceHold _local15 = new ProtoCmd.ResourceHold();
            ProtoBuf.ProtoReader.NoteObject(_local15, source);
            value = _local15;
        }
        return value;
    }

    /// <summary>
    /// Encodes the request that asks for all strong-hold data: field 1 (ids) as an unsigned varint,
    /// followed by any extension data captured when the object was read.
    /// </summary>
    private static void Write(ProtoCmd.ReqGetAllStrongHoldInfoCmd obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance throws here, since its extra
        // members would have no wire representation in this routine.
        if (obj.GetType() != typeof(ProtoCmd.ReqGetAllStrongHoldInfoCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqGetAllStrongHoldInfoCmd), obj.GetType());
        }
        uint num = obj.ids;
        // A zero value is left off the wire entirely, and a reader that sees no field 1 keeps its
        // default. For example, ids = 7 writes header byte 0x08 (field 1, varint) then 0x07, while
        // ids = 0 writes nothing.
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        // Writes back unknown fields kept from an earlier Read, so a decoded-then-re-encoded
        // message keeps data this code has no member for.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    
    /// <summary>
    /// Decodes the all-strong-hold request. Field 1 fills ids, and every other field number goes to
    /// extension data. A repeated field 1 leaves the last value read.
    /// </summary>
    private static ProtoCmd.ReqGetAllStrongHoldInfoCmd Read(ProtoCmd.ReqGetAllStrongHoldInfoCmd value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // With only one known field, a two-way branch takes the place of a switch. The
            // unknown-field path is tested first, and both branches create the instance lazily.
            if (fieldNumber != 1)
            {
                if (value == null)
                {
                    ProtoCmd.ReqGetAllStrongHoldInfoCmd _local5 = new ProtoCmd.ReqGetAllStrongHoldInfoCmd();
                    ProtoBuf.ProtoReader.NoteObject(_local5, source);
                    value = _local5;
                }
                source.AppendExtensionData(value);
            }
            else
            {
                if (value == null)
                {
                    ProtoCmd.ReqGetAllStrongHoldInfoCmd _local4 = new ProtoCmd.ReqGetAllStrongHoldInfoCmd();
                    ProtoBuf.ProtoReader.NoteObject(_local4, source);
                    value = _local4;
                }
                value.ids = source.ReadUInt32();
            }
        }
        if (value == null)
        {
            ProtoCmd.ReqGetAllStrongHoldInfoCmd _local6 = new ProtoCmd.ReqGetAllStrongHoldInfoCmd();
            ProtoBuf.ProtoReader.NoteObject(_local6, source);
            value = _local6;
        }
        return value;
    }

    /// <summary>
    /// Encodes the all-strong-hold response: ids as field 1 if non-zero, then each ResourceHold in
    /// holds as its own field-2 entry, then extension data.
    /// </summary>
    private static void Write(ProtoCmd.RspGetAllStrongHoldInfoCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.RspGetAllStrongHoldInfoCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspGetAllStrongHoldInfoCmd), obj.GetType());
        }
        uint num = obj.ids;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        List<ProtoCmd.ResourceHold> holds = obj.holds;
        // A null list writes nothing, and so does an empty one. Either way a reader then sees no
        // field 2 at all.
        if (holds != null)
        {
            List<ProtoCmd.ResourceHold> list = holds;
            foreach (ProtoCmd.ResourceHold hold in list)
            {
                // Each element gets its own header, 0x12 (field 2, length-delimited), so a list of
                // three holds produces three separate field-2 entries rather than one packed
                // block.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                // StartSubItem opens a length-prefixed region whose length is settled by
                // EndSubItem once the nested fields are written. The token ties the two calls
                // together and must be passed back unchanged.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(hold, dest);
                // Dispatches to the ResourceHold overload of Write, which writes the element's
                // fields inside the open sub-item.
                Write(hold, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    
    /// <summary>
    /// Decodes the all-strong-hold response. ids is a plain unsigned varint, field 2 entries are
    /// nested ResourceHold messages read in batches, and any other field goes to extension data.
    /// </summary>
    private static ProtoCmd.RspGetAllStrongHoldInfoCmd Read(ProtoCmd.RspGetAllStrongHoldInfoCmd value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (value == null)
                    {
                        ProtoCmd.RspGetAllStrongHoldInfoCmd _local7 = new ProtoCmd.RspGetAllStrongHoldInfoCmd();
                        ProtoBuf.ProtoReader.NoteObject(_local7, source);
                        value = _local7;
                    }
                    value.ids = source.ReadUInt32();
                    continue;
                }
                case 2:
                {
                    if (value == null)
                    {
                        ProtoCmd.RspGetAllStrongHoldInfoCmd _local8 = new ProtoCmd.RspGetAllStrongHoldInfoCmd();
                        ProtoBuf.ProtoReader.NoteObject(_local8, source);
                        value = _local8;
                    }
                    List<ProtoCmd.ResourceHold> list = value.holds;
                    if (list == null)
                    {
                        list = new List<ProtoCmd.ResourceHold>();
                    }
                    // The current field number (2) is captured so the inner loop can keep
                    // consuming entries with the same number.
                    int num = source.FieldNumber;
                    // Each pass reads one length-prefixed ResourceHold. TryReadFieldHeader
                    // advances only when the next header carries the same field number, so
                    // consecutive field-2 entries are drained here; any other header is left for
                    // the outer loop.
                    do
                    {
                        List<ProtoCmd.ResourceHold> local1 = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the ResourceHold reader build a new element for every
                        // entry, so list items never share an instance.
                        ProtoCmd.ResourceHold item = Read((ProtoCmd.ResourceHold)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        local1.Add(item);
                    }
                    while (source.TryReadFieldHeader(num));
                    continue;
                }
            }
            if (value == null)
            {
                ProtoCmd.RspGetAllStrongHoldInfoCmd _local9 = new ProtoCmd.RspGetAllStrongHoldInfoCmd();
                ProtoBuf.ProtoReader.NoteObject(_local9, source);
                value = _local9;
            }
            source.AppendExtensionData(value);
        }
        if (value == null)
        {
            ProtoCmd.RspGetAllStrongHoldInfoCmd _local10 = new ProtoCmd.RspGetAllStrongHoldInfoCmd();
            ProtoBuf.ProtoReader.NoteObject(_local10, source);
            value = _local10;
        }
        return value;
    }

    /// <summary>
    /// Encodes the attack request. Unlike the other writers here, level_id and fight_id are written
    /// even when zero, so both fields always appear. For example, level_id 0 and fight_id 5 give
    /// 0x08 0x00 0x10 0x05.
    /// </summary>
    private static void Write(ProtoCmd.ReqStrongHoldAttackedCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.ReqStrongHoldAttackedCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqStrongHoldAttackedCmd), obj.GetType());
        }
        uint num = obj.level_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        uint fightId = obj.fight_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(fightId, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    
    /// <summary>
    /// Decodes the attack request: field 1 to level_id and field 2 to fight_id, both unsigned
    /// varints, with any other field number going to extension data.
    /// </summary>
    private static ProtoCmd.ReqStrongHoldAttackedCmd Read(ProtoCmd.ReqStrongHoldAttackedCmd value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (value == null)
                    {
                        ProtoCmd.ReqStrongHoldAttackedCmd _local4 = new ProtoCmd.ReqStrongHoldAttackedCmd();
                        ProtoBuf.ProtoReader.NoteObject(_local4, source);
                        value = _local4;
                    }
                    value.level_id = source.ReadUInt32();
                    continue;
                }
                case 2:
                {
                    if (value == null)
                    {
                        ProtoCmd.ReqStrongHoldAttackedCmd _local5 = new ProtoCmd.ReqStrongHoldAttackedCmd();
                        ProtoBuf.ProtoReader.NoteObject(_local5, source);
                        value = _local5;
                    }
                    value.fight_id = source.ReadUInt32();
                    continue;
                }
            }
            if (value == null)
            {
                ProtoCmd.ReqStrongHoldAttackedCmd _local6 = new ProtoCmd.ReqStrongHoldAttackedCmd();
                ProtoBuf.ProtoReader.NoteObject(_local6, source);
                value = _local6;
            }
            source.AppendExtensionData(value);
        }
        if (value == null)
        {
            ProtoCmd.ReqStrongHoldAttackedCmd _local7 = new ProtoCmd.ReqStrongHoldAttackedCmd();
            ProtoBuf.ProtoReader.NoteObject(_local7, source);
            value = _local7;
        }
        return value;
    }

    /// <summary>
    /// Encodes the support request: level_id as field 1 when non-zero, and the support type as
    /// field 2 unless it is StrongHoldSupport_Low.
    /// </summary>
    private static void Write(ProtoCmd.ReqStrongHoldSupportCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.ReqStrongHoldSupportCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqStrongHoldSupportCmd), obj.GetType());
        }
        uint num = obj.level_id;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        ProtoCmd.StrongHoldSupportType type = obj.type;
        // Low is treated as the default and left off the wire. A reader that gets no field 2 does
        // not assign type, so the receiving object keeps whatever its constructor set.
        if (type != ProtoCmd.StrongHoldSupportType.StrongHoldSupport_Low)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            // Mid goes out as 2 and Hig as 3, the same numbers the reader maps back, so a Mid
            // value round-trips as header 0x10 followed by 0x02.
            switch (type)
            {
                case ProtoCmd.StrongHoldSupportType.StrongHoldSupport_Mid:
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;

                case ProtoCmd.StrongHoldSupportType.StrongHoldSupport_Hig:
                    ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;

                // A type value outside the named members throws here after the field-2 header has
                // already been written, so the writer's output cannot be used once this fires.
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, type);
                    break;
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    
    /// <summary>
    /// Decodes the support request. Field 1 fills level_id, and field 2 is translated from a wire
    /// integer to StrongHoldSupportType before it is assigned.
    /// </summary>
    private static ProtoCmd.ReqStrongHoldSupportCmd Read(ProtoCmd.ReqStrongHoldSupportCmd value, ProtoBuf.ProtoReader source)
    {
        // Holds the last decoded support type between loop passes. It is written to value.type
        // only inside the field-2 case.
        ProtoCmd.StrongHoldSupportType type = default(ProtoCmd.StrongHoldSupportType);
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (value == null)
                    {
                        ProtoCmd.ReqStrongHoldSupportCmd _local4 = new ProtoCmd.ReqStrongHoldSupportCmd();
                        ProtoBuf.ProtoReader.NoteObject(_local4, source);
                        value = _local4;
                    }
                    value.level_id = source.ReadUInt32();
                    continue;
                }
                case 2:
                {
                    if (value == null)
                    {
                        ProtoCmd.ReqStrongHoldSupportCmd _local5 = new ProtoCmd.ReqStrongHoldSupportCmd();
                        ProtoBuf.ProtoReader.NoteObject(_local5, source);
                        value = _local5;
                    }
                    // Wire 1 maps to Low, 2 to Mid and 3 to Hig. Zero has no case and takes the
                    // default branch, so an explicit 0 on the wire throws rather than decoding as
                    // Low.
                    int typeValue = source.ReadInt32();
                    switch (typeValue)
                    {
                        case 1:
                            type = ProtoCmd.StrongHoldSupportType.StrongHoldSupport_Low;
                            break;

                        case 2:
                            type = ProtoCmd.StrongHoldSupportType.StrongHoldSupport_Mid;
                            break;

                        case 3:
                            type = ProtoCmd.StrongHoldSupportType.StrongHoldSupport_Hig;
                            break;

                        default:
                            source.ThrowEnumException(typeof(ProtoCmd.StrongHoldSupportType), typeValue);
                            break;
                    }
                    value.type = type;
                    continue;
                }
            }
            if (value == null)
            {
                ProtoCmd.ReqStrongHoldSupportCmd _local6 = new ProtoCmd.ReqStrongHoldSupportCmd();
                ProtoBuf.ProtoReader.NoteObject(_local6, source);
                value = _local6;
            }
            source.AppendExtensionData(value);
        }
        if (value == null)
        {
            ProtoCmd.ReqStrongHoldSupportCmd _local7 = new ProtoCmd.ReqStrongHoldSupportCmd();
            ProtoBuf.ProtoReader.NoteObject(_local7, source);
            value = _local7;
        }
        return value;
    }

    /// <summary>
    /// The support response has no fields of its own, so only extension data is written; with none
    /// stored, the encoded message is empty.
    /// </summary>
    private static void Write(ProtoCmd.RspStrongHoldSupportCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.RspStrongHoldSupportCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspStrongHoldSupportCmd), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    
    /// <summary>
    /// Every field is unknown to this message type, so each one is kept as extension data. Empty
    /// input still yields a new instance through the final null check.
    /// </summary>
    private static ProtoCmd.RspStrongHoldSupportCmd Read(ProtoCmd.RspStrongHoldSupportCmd value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ProtoCmd.RspStrongHoldSupportCmd _local5 = new ProtoCmd.RspStrongHoldSupportCmd();
                ProtoBuf.ProtoReader.NoteObject(_local5, source);
                value = _local5;
            }
            source.AppendExtensionData(value);
        }
        if (value == null)
        {
            ProtoCmd.RspStrongHoldSupportCmd _local6 = new ProtoCmd.RspStrongHoldSupportCmd();
            ProtoBuf.ProtoReader.NoteObject(_local6, source);
            value = _local6;
        }
        return value;
    }

    /// <summary>
    /// Encodes the give-up request as a single optional field: level_id as an unsigned varint under
    /// field 1, omitted when zero.
    /// </summary>
    private static void Write(ProtoCmd.ReqStrongHoldGiveUpCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.ReqStrongHoldGiveUpCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqStrongHoldGiveUpCmd), obj.GetType());
        }
        uint num = obj.level_id;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    
    /// <summary>
    /// Decodes the give-up request. Field 1 sets level_id, a repeated field 1 keeps the last value,
    /// and any other field number goes to extension data.
    /// </summary>
    private static ProtoCmd.ReqStrongHoldGiveUpCmd Read(ProtoCmd.ReqStrongHoldGiveUpCmd value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (value == null)
                {
                    ProtoCmd.ReqStrongHoldGiveUpCmd _local5 = new ProtoCmd.ReqStrongHoldGiveUpCmd();
                    ProtoBuf.ProtoReader.NoteObject(_local5, source);
                    value = _local5;
                }
                source.AppendExtensionData(value);
            }
            else
            {
                if (value == null)
                {
                    ProtoCmd.ReqStrongHoldGiveUpCmd _local4 = new ProtoCmd.ReqStrongHoldGiveUpCmd();
                    ProtoBuf.ProtoReader.NoteObject(_local4, source);
                    value = _local4;
                }
                value.level_id = source.ReadUInt32();
            }
        }
        if (value == null)
        {
            ProtoCmd.ReqStrongHoldGiveUpCmd _local6 = new ProtoCmd.ReqStrongHoldGiveUpCmd();
            ProtoBuf.ProtoReader.NoteObject(_local6, source);
            value = _local6;
        }
        return value;
    }

    /// <summary>
    /// The give-up response carries no fields, so its encoding consists only of replayed extension
    /// data.
    /// </summary>
    private static void Write(ProtoCmd.RspStrongHoldGiveUpCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.RspStrongHoldGiveUpCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspStrongHoldGiveUpCmd), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    
    /// <summary>
    /// Reads an empty-bodied response. Any field present is preserved as extension data instead of
    /// being dropped.
    /// </summary>
    private static ProtoCmd.RspStrongHoldGiveUpCmd Read(ProtoCmd.RspStrongHoldGiveUpCmd value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ProtoCmd.RspStrongHoldGiveUpCmd _local5 = new ProtoCmd.RspStrongHoldGiveUpCmd();
                ProtoBuf.ProtoReader.NoteObject(_local5, source);
                value = _local5;
            }
            source.AppendExtensionData(value);
        }
        if (value == null)
        {
            ProtoCmd.RspStrongHoldGiveUpCmd _local6 = new ProtoCmd.RspStrongHoldGiveUpCmd();
            ProtoBuf.ProtoReader.NoteObject(_local6, source);
            value = _local6;
        }
        return value;
    }

    /// <summary>
    /// Encodes the ratio response: id, ratio and sum_fight as fields 1 to 3, each skipped when
    /// zero. These are signed ints written with WriteInt32, so a negative ratio such as -1 is
    /// sign-extended and takes ten varint bytes on the wire.
    /// </summary>
    private static void Write(ProtoCmd.RspStrongHoldRatioCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.RspStrongHoldRatioCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspStrongHoldRatioCmd), obj.GetType());
        }
        int num = obj.id;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        int ratio = obj.ratio;
        if (ratio != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(ratio, dest);
        }
        int sumFight = obj.sum_fight;
        if (sumFight != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(sumFight, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    
    /// <summary>
    /// Decodes the ratio response. Each of the three known fields is read as a signed 32-bit varint
    /// into its member, and any other field goes to extension data.
    /// </summary>
    private static ProtoCmd.RspStrongHoldRatioCmd Read(ProtoCmd.RspStrongHoldRatioCmd value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (value == null)
                    {
                        ProtoCmd.RspStrongHoldRatioCmd _local4 = new ProtoCmd.RspStrongHoldRatioCmd();
                        ProtoBuf.ProtoReader.NoteObject(_local4, source);
                        value = _local4;
                    }
                    value.id = source.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (value == null)
                    {
                        ProtoCmd.RspStrongHoldRatioCmd _local5 = new ProtoCmd.RspStrongHoldRatioCmd();
                        ProtoBuf.ProtoReader.NoteObject(_local5, source);
                        value = _local5;
                    }
                    value.ratio = source.ReadInt32();
                    continue;
                }
                case 3:
                {
                    if (value == null)
                    {
                        ProtoCmd.RspStrongHoldRatioCmd _local6 = new ProtoCmd.RspStrongHoldRatioCmd();
                        ProtoBuf.ProtoReader.NoteObject(_local6, source);
                        value = _local6;
                    }
                    value.sum_fight = source.ReadInt32();
                    continue;
                }
            }
            if (value == null)
            {
                ProtoCmd.RspStrongHoldRatioCmd _local7 = new ProtoCmd.RspStrongHoldRatioCmd();
                ProtoBuf.ProtoReader.NoteObject(_local7, source);
                value = _local7;
            }
            source.AppendExtensionData(value);
        }
        if (value == null)
        {
            ProtoCmd.RspStrongHoldRatioCmd _local8 = new ProtoCmd.RspStrongHoldRatioCmd();
            ProtoBuf.ProtoReader.NoteObject(_local8, source);
            value = _local8;
        }
        return value;
    }

    /// <summary>
    /// Encodes one guild-war rank entry: guild_id as field 1 when non-zero, name as raw bytes in
    /// field 2 when not null, and score as field 3 when non-zero.
    /// </summary>
    private static void Write(ProtoCmd.GuildWarRank obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.GuildWarRank))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GuildWarRank), obj.GetType());
        }
        uint num = obj.guild_id;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        }
        byte[] buffer = obj.name;
        // Only null is skipped. An empty array is still written, as header 0x12 with a zero
        // length, so the reader receives an empty name rather than none.
        if (buffer != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(buffer, dest);
        }
        uint score = obj.score;
        if (score != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(score, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    
    /// <summary>
    /// Decodes a guild-war rank entry with the same lazy creation and extension-data handling as
    /// the other readers in this class.
    /// </summary>
    private static ProtoCmd.GuildWarRank Read(ProtoCmd.GuildWarRank value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (value == null)
                    {
                        ProtoCmd.GuildWarRank _local4 = new ProtoCmd.GuildWarRank();
                        ProtoBuf.ProtoReader.NoteObject(_local4, source);
                        value = _local4;
                    }
                    value.guild_id = source.ReadUInt32();
                    continue;
                }
                case 2:
                {
                    if (value == null)
                    {
                        ProtoCmd.GuildWarRank _local5 = new ProtoCmd.GuildWarRank();
                        ProtoBuf.ProtoReader.NoteObject(_local5, source);
                        value = _local5;
                    }
                    // As in the ResourceHold reader, repeated field-2 entries are concatenated
                    // onto the existing name bytes rather than replacing them.
                    byte[] buffer = ProtoBuf.ProtoReader.AppendBytes(value.name, source);
                    if (buffer != null)
                    {
                        value.name = buffer;
                    }
                    continue;
                }
                case 3:
                {
                    if (value == null)
                    {
                        ProtoCmd.GuildWarRank _local6 = new ProtoCmd.GuildWarRank();
                        ProtoBuf.ProtoReader.NoteObject(_local6, source);
                        value = _local6;
                    }
                    value.score = source.ReadUInt32();
                    continue;
                }
            }
            if (value == null)
            {
                ProtoCmd.GuildWarRank _local7 = new ProtoCmd.GuildWarRank();
                ProtoBuf.ProtoReader.NoteObject(_local7, source);
                value = _local7;
            }
            source.AppendExtensionData(value);
        }
        if (value == null)
        {
            ProtoCmd.GuildWarRank _local8 = new ProtoCmd.GuildWarRank();
            ProtoBuf.ProtoReader.NoteObject(_local8, source);
            value = _local8;
        }
        return value;
    }

    /// <summary>
    /// The rank request has no fields, so writing it emits only the extension data captured from an
    /// earlier read.
    /// </summary>
    private static void Write(ProtoCmd.ReqGuildWarRankCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.ReqGuildWarRankCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqGuildWarRankCmd), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    
    /// <summary>
    /// Decodes the rank request by storing every incoming field as extension data, and returns a
    /// new instance even when the input is empty.
    /// </summary>
    private static ProtoCmd.ReqGuildWarRankCmd Read(ProtoCmd.ReqGuildWarRankCmd value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ProtoCmd.ReqGuildWarRankCmd _local5 = new ProtoCmd.ReqGuildWarRankCmd();
                ProtoBuf.ProtoReader.NoteObject(_local5, source);
                value = _local5;
            }
            source.AppendExtensionData(value);
        }
        if (value == null)
        {
            ProtoCmd.ReqGuildWarRankCmd _local6 = new ProtoCmd.ReqGuildWarRankCmd();
            ProtoBuf.ProtoReader.NoteObject(_local6, source);
            value = _local6;
        }
        return value;
    }

    /// <summary>
    /// Encodes the rank response as two repeated nested lists. Every ranks_init element goes out as
    /// a field-1 entry and every ranks_new element as a field-2 entry, in that order, with
    /// extension data written last.
    /// </summary>
    private static void Write(ProtoCmd.RspGuildWarRankCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.RspGuildWarRankCmd))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspGuildWarRankCmd), obj.GetType());
        }
        List<ProtoCmd.GuildBaseInfo> ranks_init = obj.ranks_init;
        // A null ranks_init writes no field-1 entries, and ranks_new is still written
        // independently below.
        if (ranks_init != null)
        {
            foreach (ProtoCmd.GuildBaseInfo info in ranks_init)
            {
                // Each GuildBaseInfo is framed as its own length-delimited field-1 entry (header
                // 0x0A) and encoded by the GuildBaseInfo overload of Write inside the sub-item.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(info, dest);
                Write(info, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        List<ProtoCmd.GuildBaseInfo> ranks_new = obj.ranks_new;
        if (ranks_new != null)
        {
            foreach (ProtoCmd.GuildBaseInfo info2 in ranks_new)
            {
                // The same framing with header 0x12 keeps the two lists apart on the wire by field
                // number, whatever the order their entries are later read in.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(info2, dest);
                Write(info2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
