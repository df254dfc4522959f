/*
 * Converts treasure-chest, reward and mail messages between objects and the protobuf wire format,
 * using static Write and Read methods overloaded by message type that work directly on
 * protobuf-net's ProtoWriter and ProtoReader. Each Write first rejects derived types, then emits
 * fields in field-number order, mostly skipping values equal to their default, and finishes by
 * appending stored extension data. Each Read loops over field headers, creates the instance lazily
 * on the first field it meets, notes it with the reader and routes unrecognised numbers into
 * extension data. Nested messages are handled by calling the element type's own Write or Read
 * between a StartSubItem and EndSubItem pair, so a list field of one type drives the methods of
 * another. The methods share no state apart from the writer or reader passed in.
 */
using DTO = ProtoCmd;

public sealed partial class DTOSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes only the fields that differ from zero, in field-number order, then any unknown fields
    /// kept from an earlier read. A message whose fields are all zero and that has no extension
    /// data writes zero bytes.
    /// </summary>
    private static void Write(DTO.TreasureChestInfo obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is handled. An instance of a derived type throws rather than being
        // written without its extra members.
        if((object)obj.GetType() != typeof(DTO.TreasureChestInfo))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DTO.TreasureChestInfo), obj.GetType());
        }
        {
            // Each field is copied into a block-scoped local, which lets every block reuse the
            // name val.
            var val = obj.type;
            if (val != default(global::System.UInt32))
            {
                // The header for field 1 with varint wire type is the single byte 0x08: the field
                // number shifted left by three, plus wire type 0.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // Values under 128 take one byte. 300 becomes 0xAC 0x02, and uint.MaxValue takes
                // five bytes.
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            // Fields 2 to 8 repeat the field-1 pattern with their own numbers. For wire type 0 the
            // header byte is the field number times eight, so field 2 is 0x10 and field 8 is 0x40,
            // and every header here fits in one byte.
            var val = obj.max_free_draw_cnt;
            if (val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            var val = obj.free_drawn_cnt;
            if (val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            var val = obj.free_draw_interval;
            if (val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            var val = obj.left_cd_time;
            if (val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            // Example: a chest with type 1, draw_cost 100 and every other field zero is written as
            // 08 01 30 64, where 0x30 is the header for field 6 and 0x64 is 100.
            var val = obj.draw_cost;
            if (val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            var val = obj.ten_draw_cost;
            if (val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            var val = obj.draw_cost_type;
            if (val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        // Re-emits the fields captured by the reader's default branch, so unknown data survives a
        // read-and-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// obj may be null, in which case the instance is created when the first field arrives. If obj
    /// is supplied, fields absent from the stream keep their current values, because the writer
    /// never sends a zero that could clear them.
    /// </summary>
    private static DTO.TreasureChestInfo Read(DTO.TreasureChestInfo obj, global::ProtoBuf.ProtoReader source)
    {
        // Declared outside the loop so the while condition can both assign the header's number and
        // test it. Any positive value selects a case below.
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // The switch dispatches on the field number only. Every known field repeats the same
            // null check, so whichever field arrives first creates the instance, whatever the
            // order on the wire. A stream that starts with field 5 allocates in case 5.
            switch(fieldNumber) {
                case 1:
                {
                    if(obj == null) {
                        // Allocation uses the parameterless constructor, so whatever values it
                        // sets are what unsent fields read as.
                        obj = new DTO.TreasureChestInfo();
                        // Registers the new instance with the reader as soon as it exists, before
                        // any of its field values are read.
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // If the same field occurs twice, the later value overwrites the earlier one,
                    // so the last value wins.
                    obj.type = source.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if(obj == null) {
                        obj = new DTO.TreasureChestInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Cases 2 to 8 mirror case 1, each assigning one uint field from the varint
                    // just read.
                    obj.max_free_draw_cnt = source.ReadUInt32();
                    break;
                }
                case 3:
                {
                    if(obj == null) {
                        obj = new DTO.TreasureChestInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.free_drawn_cnt = source.ReadUInt32();
                    break;
                }
                case 4:
                {
                    if(obj == null) {
                        obj = new DTO.TreasureChestInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.free_draw_interval = source.ReadUInt32();
                    break;
                }
                case 5:
                {
                    if(obj == null) {
                        obj = new DTO.TreasureChestInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.left_cd_time = source.ReadUInt32();
                    break;
                }
                case 6:
                {
                    if(obj == null) {
                        obj = new DTO.TreasureChestInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.draw_cost = source.ReadUInt32();
                    break;
                }
                case 7:
                {
                    if(obj == null) {
                        obj = new DTO.TreasureChestInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.ten_draw_cost = source.ReadUInt32();
                    break;
                }
                case 8:
                {
                    if(obj == null) {
                        obj = new DTO.TreasureChestInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.draw_cost_type = source.ReadUInt32();
                    break;
                }
				// Reached for any positive field number other than 1 to 8, for example a field 9
				// from a larger schema.
				default:
                {
                	if(obj == null) {
                        obj = new DTO.TreasureChestInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                	}
                	// Unknown field numbers are stored on the object instead of being skipped, so
                	// fields from a newer sender are not lost.
                	source.AppendExtensionData(obj);
                	break;
                }
            }
        }
        // An empty message, including zero-length input, still yields a fresh instance with
        // default values and never returns null.
        if(obj == null) {
            obj = new DTO.TreasureChestInfo();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Serializes the info list as repeated field 1, each element a nested TreasureChestInfo
    /// written by the overload above. A null list and an empty list both write no field 1, so a
    /// reader cannot tell them apart.
    /// </summary>
    private static void Write(DTO.SendTreasureChestInfoClientCmd obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != typeof(DTO.SendTreasureChestInfoClientCmd))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DTO.SendTreasureChestInfoClientCmd), obj.GetType());
        }
        {
            var vals = obj.info;
            if (vals != null)
            {
                {
                    // Elements go out in enumeration order, which is the order in which a reader
                    // adds them.
                    foreach (var val in vals)
                    {
                        // Each chest gets its own header and length prefix, so three chests
                        // produce three separate field-1 entries.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        // StartSubItem and EndSubItem must pair up, because an element's length
                        // prefix is only known after its fields have been written.
                        var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                        {
                            Write(val, dest);
                        }
                        // For a chest with only type 1 set, this entry ends up as 0A 02 08 01:
                        // header 0x0A (field 1, wire type 2), a length of two, then the chest's
                        // body.
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                    }
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Rebuilds the info entries by reading each field-1 sub-item as a TreasureChestInfo. Any other
    /// field number is kept as extension data.
    /// </summary>
    private static DTO.SendTreasureChestInfoClientCmd Read(DTO.SendTreasureChestInfoClientCmd obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber) {
                case 1:
                {
                    if(obj == null) {
                        obj = new DTO.SendTreasureChestInfoClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    var vals = obj.info;
                    // When info is null, a new list is created here, and the entries of this run
                    // are added to that local list.
                    if(vals == null) vals = new global::System.Collections.Generic.List<DTO.TreasureChestInfo>();
                    // Consecutive entries with the same field number are read in one pass.
                    // TryReadFieldHeader consumes the next header only when it matches and
                    // otherwise leaves it for the outer loop.
                    int fieldNum = source.FieldNumber;
                    do
                    {
                        // Reads the length prefix and bounds the reader to that many bytes. The
                        // returned token must reach EndSubItem for the outer limit to come back.
                        var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each element is read starting from null, so it becomes a fresh instance,
                        // bounded by the length of its own sub-item.
                        var val = Read((DTO.TreasureChestInfo)null, source);
                        // Restores the enclosing message's bounds, so the next header is read from
                        // the outer stream rather than from the chest just read.
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        // Elements are appended, so reading into an existing object adds to the
                        // list rather than replacing it. Entries separated by other fields are
                        // still collected, in wire order.
                        vals.Add(val);
                    } while (source.TryReadFieldHeader(fieldNum));
					break;
                }
				default:
                {
                	if(obj == null) {
                        obj = new DTO.SendTreasureChestInfoClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                	}
                	source.AppendExtensionData(obj);
                	break;
                }
            }
        }
        if(obj == null) {
            obj = new DTO.SendTreasureChestInfoClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes an item whose id and num are always on the wire and whose crits is left out only when
    /// it equals 1. With id 3, num 2 and crits 1, the body is 08 03 10 02.
    /// </summary>
    private static void Write(DTO.TreasureItem obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != typeof(DTO.TreasureItem))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DTO.TreasureItem), obj.GetType());
        }
        {
            var val = obj.id;
            // No default check here. id and num are required and are always written, even when
            // zero.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // A zero id still costs two bytes, 08 00, because the value itself is the one-byte
            // varint 0.
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        {
            var val = obj.num;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            // num follows the same unconditional rule as id, under header 0x10.
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        {
            var val = obj.crits;
            // crits is compared with 1, its declared default, not with zero. A crits of 0 is
            // therefore written explicitly, while a crits of 1 is omitted.
            if (val != (global::System.UInt32)1)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                // Under header 0x18 for field 3, a crits of 0 becomes 18 00 and a crits of 5
                // becomes 18 05.
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads an item field by field. A body lacking field 1 or 2 still yields an item, with those
    /// fields as a fresh or supplied instance holds them.
    /// </summary>
    private static DTO.TreasureItem Read(DTO.TreasureItem obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber) {
                case 1:
                {
                    if(obj == null) {
                        obj = new DTO.TreasureItem();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.id = source.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if(obj == null) {
                        obj = new DTO.TreasureItem();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.num = source.ReadUInt32();
                    break;
                }
                case 3:
                {
                    if(obj == null) {
                        obj = new DTO.TreasureItem();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // If field 3 never arrives, crits keeps the constructor value 1 instead of
                    // becoming zero.
                    obj.crits = source.ReadUInt32();
                    break;
                }
				default:
                {
                	if(obj == null) {
                        obj = new DTO.TreasureItem();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                	}
                	source.AppendExtensionData(obj);
                	break;
                }
            }
        }
        if(obj == null) {
            obj = new DTO.TreasureItem();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes the single id field. An id of 0 produces an empty message, and an id of 7 produces 08
    /// 07.
    /// </summary>
    private static void Write(DTO.ReqOpenTreasureClientCmd obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != typeof(DTO.ReqOpenTreasureClientCmd))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DTO.ReqOpenTreasureClientCmd), obj.GetType());
        }
        {
            var val = obj.id;
            if (val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Mirrors the writer: only field 1 is recognised, and every other field number is stored as
    /// extension data.
    /// </summary>
    private static DTO.ReqOpenTreasureClientCmd Read(DTO.ReqOpenTreasureClientCmd obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber) {
                case 1:
                {
                    if(obj == null) {
                        obj = new DTO.ReqOpenTreasureClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.id = source.ReadUInt32();
                    break;
                }
				default:
                {
                	if(obj == null) {
                        obj = new DTO.ReqOpenTreasureClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                	}
                	source.AppendExtensionData(obj);
                	break;
                }
            }
        }
        if(obj == null) {
            obj = new DTO.ReqOpenTreasureClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes id and score as optional varints, then each reward item as a length-delimited field-3
    /// entry using the TreasureItem writer. For id 2, score 0 and one item with id 3, num 1 and
    /// crits 1, the output is 08 02 1A 04 08 03 10 01.
    /// </summary>
    private static void Write(DTO.RspOpenTreasureClientCmd obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != typeof(DTO.RspOpenTreasureClientCmd))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DTO.RspOpenTreasureClientCmd), obj.GetType());
        }
        {
            var val = obj.id;
            if (val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            var val = obj.score;
            if (val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            var vals = obj.items;
            // A null items list writes no field 3. Items in the list are written even when their
            // own fields are zero.
            if (vals != null)
            {
                {
                    foreach (var val in vals)
                    {
                        // Each reward item is length-delimited under field 3. An id and num of 0
                        // with crits 1 still makes a four-byte body, because id and num are always
                        // present.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                        var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                        {
                            Write(val, dest);
                        }
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                    }
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads id and score as varints and collects the field-3 entries into an item list, each
    /// decoded by the TreasureItem reader from a null start.
    /// </summary>
    private static DTO.RspOpenTreasureClientCmd Read(DTO.RspOpenTreasureClientCmd obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber) {
                case 1:
                {
                    if(obj == null) {
                        obj = new DTO.RspOpenTreasureClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.id = source.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if(obj == null) {
                        obj = new DTO.RspOpenTreasureClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.score = source.ReadUInt32();
                    break;
                }
                case 3:
                {
                    if(obj == null) {
                        obj = new DTO.RspOpenTreasureClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Follows the same pattern as the chest list: a missing items list is replaced
                    // by a new local list that receives every entry of this run.
                    var vals = obj.items;
                    if(vals == null) vals = new global::System.Collections.Generic.List<DTO.TreasureItem>();
                    // Captured so that TryReadFieldHeader can check that the following header is
                    // again field 3 before the loop takes another item.
                    int fieldNum = source.FieldNumber;
                    do
                    {
                        var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each item is decoded as a new instance, so any crits absent from an
                        // item's body is whatever a new TreasureItem holds.
                        var val = Read((DTO.TreasureItem)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        vals.Add(val);
                    } while (source.TryReadFieldHeader(fieldNum));
					break;
                }
				default:
                {
                	if(obj == null) {
                        obj = new DTO.RspOpenTreasureClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                	}
                	source.AppendExtensionData(obj);
                	break;
                }
            }
        }
        if(obj == null) {
            obj = new DTO.RspOpenTreasureClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes the ids list as repeated field-1 varints and skips none. A zero id is sent as 08 00,
    /// unlike the optional scalar fields in most of the other writers here.
    /// </summary>
    private static void Write(DTO.RspNotifyTreasureClientCmd obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != typeof(DTO.RspNotifyTreasureClientCmd))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DTO.RspNotifyTreasureClientCmd), obj.GetType());
        }
        {
            var vals = obj.ids;
            // A null list writes nothing for field 1, and the message is then empty unless
            // extension data was kept.
            if (vals != null)
            {
                {
                    foreach (var val in vals)
                    {
                        // ids are written unpacked with one header per value, so ids 5 and 7
                        // become the bytes 08 05 08 07.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                        // Larger ids take more bytes: 300 is written as 08 AC 02.
                        global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
                    }
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads field 1 in either unpacked or packed form and appends the values in wire order.
    /// </summary>
    private static DTO.RspNotifyTreasureClientCmd Read(DTO.RspNotifyTreasureClientCmd obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber) {
                case 1:
                {
                    if(obj == null) {
                        obj = new DTO.RspNotifyTreasureClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    var vals = obj.ids;
                    if(vals == null) vals = new global::System.Collections.Generic.List<System.UInt32>();
                    // Both layouts are accepted: one varint per field header, or one
                    // length-delimited block of packed varints from a peer that packs repeated
                    // numbers.
                    if(source.WireType != global::ProtoBuf.WireType.String)
                    {
                        // In the unpacked branch, the header already read carries the first value,
                        // and the loop then keeps consuming adjacent field-1 headers.
                        int fieldNum = source.FieldNumber;
                        do
                        {
                            vals.Add(source.ReadUInt32());
                        } while(source.TryReadFieldHeader(fieldNum));
                    }
                    else
                    {
                        // The packed block carries its own length prefix. For ids 5 and 7 it
                        // arrives as 0A 02 05 07, where header 0x0A is field 1 with wire type 2.
                        var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Reads varints until the packed block's length is used up. A zero-length
                        // block adds nothing to the list.
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            vals.Add(source.ReadUInt32());
                        }
                        // Returns the reader to the outer message once the block's bytes are
                        // consumed.
                        global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                    }
					break;
                }
				default:
                {
                	if(obj == null) {
                        obj = new DTO.RspNotifyTreasureClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                	}
                	source.AppendExtensionData(obj);
                	break;
                }
            }
        }
        if(obj == null) {
            obj = new DTO.RspNotifyTreasureClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes op_type and ret as optional varints under fields 1 and 2. With op_type 1 and ret 0
    /// the output is just 08 01.
    /// </summary>
    private static void Write(DTO.RespondMailOperateClientCmd obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != typeof(DTO.RespondMailOperateClientCmd))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DTO.RespondMailOperateClientCmd), obj.GetType());
        }
        {
            var val = obj.op_type;
            // A ret of zero is not sent, and the receiver reads 0 from its absence, so zero must
            // mean the same result on both sides.
            if (val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            var val = obj.ret;
            if (val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads op_type and ret. A message carrying only op_type leaves ret as the new or supplied
    /// instance holds it.
    /// </summary>
    private static DTO.RespondMailOperateClientCmd Read(DTO.RespondMailOperateClientCmd obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber) {
                case 1:
                {
                    if(obj == null) {
                        obj = new DTO.RespondMailOperateClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.op_type = source.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if(obj == null) {
                        obj = new DTO.RespondMailOperateClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.ret = source.ReadUInt32();
                    break;
                }
				default:
                {
                	if(obj == null) {
                        obj = new DTO.RespondMailOperateClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                	}
                	source.AppendExtensionData(obj);
                	break;
                }
            }
        }
        if(obj == null) {
            obj = new DTO.RespondMailOperateClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes type, num and val_type as optional varints under fields 1 to 3. An attachment with
    /// all three at zero writes no bytes of its own.
    /// </summary>
    private static void Write(DTO.AttachmentData obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != typeof(DTO.AttachmentData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DTO.AttachmentData), obj.GetType());
        }
        {
            var val = obj.type;
            if (val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            // num is written under header 0x10 and left out when 0.
            var val = obj.num;
            if (val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            // val_type is written under header 0x18 for field 3.
            var val = obj.val_type;
            if (val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Recognises fields 1 to 3 and stores any other field number as extension data.
    /// </summary>
    private static DTO.AttachmentData Read(DTO.AttachmentData obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber) {
                case 1:
                {
                    if(obj == null) {
                        obj = new DTO.AttachmentData();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.type = source.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if(obj == null) {
                        obj = new DTO.AttachmentData();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.num = source.ReadUInt32();
                    break;
                }
                case 3:
                {
                    if(obj == null) {
                        obj = new DTO.AttachmentData();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    obj.val_type = source.ReadUInt32();
                    break;
                }
				default:
                {
                	if(obj == null) {
                        obj = new DTO.AttachmentData();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
                	}
                	source.AppendExtensionData(obj);
                	break;
                }
            }
        }
        if(obj == null) {
            obj = new DTO.AttachmentData();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes a mail in field order: mailid and senderid, three optional strings, create_time and
    /// remain_time, the is_new flag, then each attachment as a nested AttachmentData. A mail with
    /// only mailid 4 and title "Hi" writes 08 04 22 02 48 69.
    /// </summary>
    private static void Write(DTO.MailData obj, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != typeof(DTO.MailData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DTO.MailData), obj.GetType());
        }
        {
            // mailid is written under header 0x08, and a mailid of 0 is treated as unset and
            // omitted.
            var val = obj.mailid;
            if (val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            // senderid is written under header 0x10, and a value of 0 is omitted in the same way
            // as mailid.
            var val = obj.senderid;
            if (val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            var val = obj.sender_name;
            // null and "" are both treated as absent, so neither writes field 3.
            if ((val != null) && (val != ""))
            {
                // Header 0x1A is field 3 with wire type 2. The length and then the bytes follow
                // it.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                // Written with a length prefix that counts UTF-8 bytes, not characters.
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            var val = obj.title;
            if ((val != null) && (val != ""))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                // A title of "é" takes two UTF-8 bytes, so its length prefix is 02 although the
                // string has one character.
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            var val = obj.text;
            if ((val != null) && (val != ""))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                // The text field uses header 0x2A, which is field 5 with wire type 2.
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            var val = obj.create_time;
            if (val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                // Fields 6 and 7 use headers 0x30 and 0x38, and each is dropped when 0.
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            var val = obj.remain_time;
            if (val != default(global::System.UInt32))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            var val = obj.is_new;
            // false is the default and is not written. true becomes 40 01, with header 0x40 for
            // field 8.
            if (val != default(global::System.Boolean))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            var vals = obj.attachment;
            // A null attachment list adds no field-9 entries.
            if (vals != null)
            {
                {
                    foreach (var val in vals)
                    {
                        // Each attachment is its own length-delimited entry. An attachment whose
                        // fields are all zero still writes a header and a zero length byte.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                        // Field 9 with wire type 2 gives header 0x4A, which is still one byte,
                        // since 9 times 8 plus 2 is 74.
                        var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                        {
                            // Resolves to the AttachmentData overload, so an attachment with only
                            // type 1 set is written as 4A 02 08 01.
                            Write(val, dest);
                        }
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                    }
                }
            }
        }
        // Appended after field 9, so extension data from an earlier read follows the attachments.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
