#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class DTOSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Merges fields from the reader into value, or into a new instance when value is null. Fields
    /// 1 and 2 are uint ids, and fields 3 to 6 are ItemLocation sub-messages for src_pos, dest_pos,
    /// src_swap_pos and dest_swap_pos. A field missing from the input leaves the member as it was
    /// in the passed instance. A scalar field that appears twice keeps the last value read.
    /// </summary>
    private static global::ProtoCmd.SwapItemClientCmd Read(global::ProtoCmd.SwapItemClientCmd value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop. A positive result is the number of the next field, and the reader keeps
        // its wire type for the ReadUInt32 or StartSubItem call that follows.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The instance is created only when the first field arrives, and it is passed
                    // to NoteObject before any member is set, so the reader's object tracking
                    // refers to the same object this method returns.
                    if (value == default(global::ProtoCmd.SwapItemClientCmd)) { value = new global::ProtoCmd.SwapItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.src_thisid = source.ReadUInt32();
                    // continue skips the unknown-field handling after the switch, so a known field
                    // is never also stored as extension data.
                    continue;
                case 2:
                    if (value == default(global::ProtoCmd.SwapItemClientCmd)) { value = new global::ProtoCmd.SwapItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.dest_thisid = source.ReadUInt32();
                    continue;
                case 3:
                {
                    if (value == default(global::ProtoCmd.SwapItemClientCmd)) { value = new global::ProtoCmd.SwapItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // The current src_pos goes into the ItemLocation Read so that an existing
                    // object is merged into rather than replaced; a second field 3 therefore
                    // merges onto the result of the first.
                    var subValue27 = value.src_pos;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes, so the nested Read's loop stops at the end of the sub-message.
                    // EndSubItem with the same token must follow to restore the outer limit before
                    // the next header is read.
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var newValue27 = Read(subValue27, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // Only a non-default result is stored, so the nested call can never clear a
                    // location the instance already holds.
                    if (newValue27 != default(global::ProtoCmd.ItemLocation)) value.src_pos = newValue27;
                    continue;
                }
                case 4:
                {
                    if (value == default(global::ProtoCmd.SwapItemClientCmd)) { value = new global::ProtoCmd.SwapItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    var subValue28 = value.dest_pos;
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var newValue28 = Read(subValue28, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (newValue28 != default(global::ProtoCmd.ItemLocation)) value.dest_pos = newValue28;
                    continue;
                }
                case 5:
                {
                    if (value == default(global::ProtoCmd.SwapItemClientCmd)) { value = new global::ProtoCmd.SwapItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // Fields 5 and 6 follow the same merge pattern as fields 3 and 4, applied to
                    // the two swap positions.
                    var subValue29 = value.src_swap_pos;
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var newValue29 = Read(subValue29, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (newValue29 != default(global::ProtoCmd.ItemLocation)) value.src_swap_pos = newValue29;
                    continue;
                }
                case 6:
                {
                    if (value == default(global::ProtoCmd.SwapItemClientCmd)) { value = new global::ProtoCmd.SwapItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    var subValue30 = value.dest_swap_pos;
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var newValue30 = Read(subValue30, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (newValue30 != default(global::ProtoCmd.ItemLocation)) value.dest_swap_pos = newValue30;
                    continue;
                }
            }
            // Only field numbers without a case reach this point. The instance is created if
            // needed, and AppendExtensionData keeps the unread field's raw bytes on the object so
            // a later Write can emit them again.
            if (value == default(global::ProtoCmd.SwapItemClientCmd)) { value = new global::ProtoCmd.SwapItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        // Input with no field headers at all still yields a fresh instance here, so a call made
        // with a null value never returns null.
        if (value == default(global::ProtoCmd.SwapItemClientCmd)) { value = new global::ProtoCmd.SwapItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes thisid, num and dest_x as varint fields 1, 2 and 3, each only when non-zero. Example:
    /// thisid 0, num 5, dest_x 2 produces the bytes 0x10 0x05 0x18 0x02, and field 1 is left out
    /// entirely.
    /// </summary>
    private static void Write(global::ProtoCmd.SplitItemClientCmd value, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the members listed below are written, so an instance of a derived type is handed to
        // ThrowUnexpectedSubtype with the expected and actual types instead of being encoded with
        // some members missing.
        if(value.GetType() != typeof(global::ProtoCmd.SplitItemClientCmd)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.SplitItemClientCmd), value.GetType());
        {
            uint tmp = value.thisid;
            // Zero is skipped because a reader leaves an absent field at its default anyway. As a
            // result, an explicit 0 and an unset member look the same on the wire.
            if(tmp != default(uint)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        {
            uint tmp = value.num;
            if(tmp != default(uint)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        {
            // dest_x is signed, and WriteInt32 sign-extends negatives to 64 bits. A dest_x of -1
            // therefore takes ten varint bytes, while a uint field never takes more than five.
            int tmp = value.dest_x;
            if(tmp != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }
        // Unknown fields captured by an earlier Read are written after the known ones, so a
        // message that is read and written again keeps fields that have no member in this type.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads fields 1 to 3 into thisid, num and dest_x. Example: the bytes 0x10 0x05 set num to 5
    /// and leave thisid and dest_x as they were in the passed or new instance.
    /// </summary>
    private static global::ProtoCmd.SplitItemClientCmd Read(global::ProtoCmd.SplitItemClientCmd value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == default(global::ProtoCmd.SplitItemClientCmd)) { value = new global::ProtoCmd.SplitItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.thisid = source.ReadUInt32();
                    continue;
                case 2:
                    if (value == default(global::ProtoCmd.SplitItemClientCmd)) { value = new global::ProtoCmd.SplitItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.num = source.ReadUInt32();
                    continue;
                case 3:
                    if (value == default(global::ProtoCmd.SplitItemClientCmd)) { value = new global::ProtoCmd.SplitItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // ReadInt32 turns the ten-byte encoding of a negative number back into the
                    // same int, matching what WriteInt32 produced for dest_x.
                    value.dest_x = source.ReadInt32();
                    continue;
            }
            if (value == default(global::ProtoCmd.SplitItemClientCmd)) { value = new global::ProtoCmd.SplitItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if (value == default(global::ProtoCmd.SplitItemClientCmd)) { value = new global::ProtoCmd.SplitItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Emits src_thisid, dst_thisid and num as varint fields 1, 2 and 3 when non-zero. Example:
    /// src_thisid 7, dst_thisid 0 and num 300 give 0x08 0x07 0x18 0xAC 0x02, because 300 needs two
    /// varint bytes: the low seven bits with the continuation bit set, then 0x02.
    /// </summary>
    private static void Write(global::ProtoCmd.UnionItemClientCmd value, global::ProtoBuf.ProtoWriter dest)
    {
        if(value.GetType() != typeof(global::ProtoCmd.UnionItemClientCmd)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.UnionItemClientCmd), value.GetType());
        {
            uint tmp = value.src_thisid;
            if(tmp != default(uint)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        {
            uint tmp = value.dst_thisid;
            if(tmp != default(uint)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        {
            uint tmp = value.num;
            if(tmp != default(uint)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reverses the Write above. With the bytes 0x08 0x07 0x18 0xAC 0x02, the result has src_thisid
    /// 7 and num 300, and dst_thisid stays as it was in the passed instance, or as a new instance
    /// starts.
    /// </summary>
    private static global::ProtoCmd.UnionItemClientCmd Read(global::ProtoCmd.UnionItemClientCmd value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == default(global::ProtoCmd.UnionItemClientCmd)) { value = new global::ProtoCmd.UnionItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.src_thisid = source.ReadUInt32();
                    continue;
                case 2:
                    if (value == default(global::ProtoCmd.UnionItemClientCmd)) { value = new global::ProtoCmd.UnionItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.dst_thisid = source.ReadUInt32();
                    continue;
                case 3:
                    if (value == default(global::ProtoCmd.UnionItemClientCmd)) { value = new global::ProtoCmd.UnionItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.num = source.ReadUInt32();
                    continue;
            }
            if (value == default(global::ProtoCmd.UnionItemClientCmd)) { value = new global::ProtoCmd.UnionItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if (value == default(global::ProtoCmd.UnionItemClientCmd)) { value = new global::ProtoCmd.UnionItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes is_add, action, thisid, num, pack and use_time as fields 1 to 6, in ascending field
    /// order. is_add is a bool carried as a varint, pack is a signed int, and the other four are
    /// unsigned.
    /// </summary>
    private static void Write(global::ProtoCmd.RefreshCountItemClientCmd value, global::ProtoBuf.ProtoWriter dest)
    {
        if(value.GetType() != typeof(global::ProtoCmd.RefreshCountItemClientCmd)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RefreshCountItemClientCmd), value.GetType());
        {
            bool tmp = value.is_add;
            // Only true is written, as the header 0x08 followed by 0x01; false is left out like
            // any other default.
            if(tmp != default(bool)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest);
            }
        }
        {
            uint tmp = value.action;
            if(tmp != default(uint)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        {
            uint tmp = value.thisid;
            if(tmp != default(uint)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        {
            uint tmp = value.num;
            if(tmp != default(uint)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        {
            // A negative pack is sign-extended by WriteInt32, so it costs ten bytes on the wire,
            // while positive values stay as short as their uint neighbours.
            int tmp = value.pack;
            if(tmp != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }
        {
            uint tmp = value.use_time;
            if(tmp != default(uint)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Fills the six members from fields 1 to 6. Because Write never emits false or zero, those
    /// values come only from the instance passed in, or from the starting state of a new one.
    /// </summary>
    private static global::ProtoCmd.RefreshCountItemClientCmd Read(global::ProtoCmd.RefreshCountItemClientCmd value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == default(global::ProtoCmd.RefreshCountItemClientCmd)) { value = new global::ProtoCmd.RefreshCountItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.is_add = source.ReadBoolean();
                    continue;
                case 2:
                    if (value == default(global::ProtoCmd.RefreshCountItemClientCmd)) { value = new global::ProtoCmd.RefreshCountItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.action = source.ReadUInt32();
                    continue;
                case 3:
                    if (value == default(global::ProtoCmd.RefreshCountItemClientCmd)) { value = new global::ProtoCmd.RefreshCountItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.thisid = source.ReadUInt32();
                    continue;
                case 4:
                    if (value == default(global::ProtoCmd.RefreshCountItemClientCmd)) { value = new global::ProtoCmd.RefreshCountItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.num = source.ReadUInt32();
                    continue;
                case 5:
                    if (value == default(global::ProtoCmd.RefreshCountItemClientCmd)) { value = new global::ProtoCmd.RefreshCountItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.pack = source.ReadInt32();
                    continue;
                case 6:
                    if (value == default(global::ProtoCmd.RefreshCountItemClientCmd)) { value = new global::ProtoCmd.RefreshCountItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.use_time = source.ReadUInt32();
                    continue;
            }
            if (value == default(global::ProtoCmd.RefreshCountItemClientCmd)) { value = new global::ProtoCmd.RefreshCountItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if (value == default(global::ProtoCmd.RefreshCountItemClientCmd)) { value = new global::ProtoCmd.RefreshCountItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes action and thisid as varints, then loc and oldloc as length-delimited sub-messages in
    /// fields 3 and 4. A location that is unset is skipped, and so is its header.
    /// </summary>
    private static void Write(global::ProtoCmd.RefreshLocationItemClientCmd value, global::ProtoBuf.ProtoWriter dest)
    {
        if(value.GetType() != typeof(global::ProtoCmd.RefreshLocationItemClientCmd)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RefreshLocationItemClientCmd), value.GetType());
        {
            uint tmp = value.action;
            if(tmp != default(uint)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        {
            uint tmp = value.thisid;
            if(tmp != default(uint)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        {
            global::ProtoCmd.ItemLocation tmp = value.loc;
            if(tmp != default(global::ProtoCmd.ItemLocation)) {
                // WireType.String marks a length-delimited field. For field 3 the header byte is
                // (3 << 3) | 2 = 0x1A, and for field 4 it is 0x22.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                // StartSubItem opens a length-prefixed section whose length EndSubItem completes
                // once the ItemLocation Write has produced the body. The token ties the two calls
                // together, so they must stay paired around the nested Write.
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            global::ProtoCmd.ItemLocation tmp = value.oldloc;
            if(tmp != default(global::ProtoCmd.ItemLocation)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads action and thisid as uints. Fields 3 and 4 are merged into the existing loc and oldloc
    /// objects through the ItemLocation Read, and unknown fields are kept as extension data.
    /// </summary>
    private static global::ProtoCmd.RefreshLocationItemClientCmd Read(global::ProtoCmd.RefreshLocationItemClientCmd value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == default(global::ProtoCmd.RefreshLocationItemClientCmd)) { value = new global::ProtoCmd.RefreshLocationItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.action = source.ReadUInt32();
                    continue;
                case 2:
                    if (value == default(global::ProtoCmd.RefreshLocationItemClientCmd)) { value = new global::ProtoCmd.RefreshLocationItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.thisid = source.ReadUInt32();
                    continue;
                case 3:
                {
                    if (value == default(global::ProtoCmd.RefreshLocationItemClientCmd)) { value = new global::ProtoCmd.RefreshLocationItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    var subValue31 = value.loc;
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The existing loc is passed in, so sub-fields missing from the input keep
                    // their current values in that ItemLocation.
                    var newValue31 = Read(subValue31, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (newValue31 != default(global::ProtoCmd.ItemLocation)) value.loc = newValue31;
                    continue;
                }
                case 4:
                {
                    if (value == default(global::ProtoCmd.RefreshLocationItemClientCmd)) { value = new global::ProtoCmd.RefreshLocationItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    var subValue32 = value.oldloc;
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var newValue32 = Read(subValue32, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (newValue32 != default(global::ProtoCmd.ItemLocation)) value.oldloc = newValue32;
                    continue;
                }
            }
            if (value == default(global::ProtoCmd.RefreshLocationItemClientCmd)) { value = new global::ProtoCmd.RefreshLocationItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if (value == default(global::ProtoCmd.RefreshLocationItemClientCmd)) { value = new global::ProtoCmd.RefreshLocationItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Encodes thisid and num as varint fields 1 and 2. An instance with both at zero and no stored
    /// unknown fields writes no bytes at all, and Read turns that back into a new instance.
    /// </summary>
    private static void Write(global::ProtoCmd.UseItemClientCmd value, global::ProtoBuf.ProtoWriter dest)
    {
        if(value.GetType() != typeof(global::ProtoCmd.UseItemClientCmd)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.UseItemClientCmd), value.GetType());
        {
            uint tmp = value.thisid;
            if(tmp != default(uint)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        {
            uint tmp = value.num;
            if(tmp != default(uint)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads thisid and num from fields 1 and 2; any other field number is stored as extension data
    /// rather than rejected.
    /// </summary>
    private static global::ProtoCmd.UseItemClientCmd Read(global::ProtoCmd.UseItemClientCmd value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == default(global::ProtoCmd.UseItemClientCmd)) { value = new global::ProtoCmd.UseItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.thisid = source.ReadUInt32();
                    continue;
                case 2:
                    if (value == default(global::ProtoCmd.UseItemClientCmd)) { value = new global::ProtoCmd.UseItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.num = source.ReadUInt32();
                    continue;
            }
            if (value == default(global::ProtoCmd.UseItemClientCmd)) { value = new global::ProtoCmd.UseItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if (value == default(global::ProtoCmd.UseItemClientCmd)) { value = new global::ProtoCmd.UseItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes thisid as field 1 and the destination dst as a length-delimited ItemLocation in field
    /// 2, with header byte 0x12. A null dst is left out, so a reader keeps whatever dst its target
    /// instance already has.
    /// </summary>
    private static void Write(global::ProtoCmd.MoveItemClientCmd value, global::ProtoBuf.ProtoWriter dest)
    {
        if(value.GetType() != typeof(global::ProtoCmd.MoveItemClientCmd)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.MoveItemClientCmd), value.GetType());
        {
            uint tmp = value.thisid;
            if(tmp != default(uint)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        {
            global::ProtoCmd.ItemLocation tmp = value.dst;
            if(tmp != default(global::ProtoCmd.ItemLocation)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads thisid from field 1 and merges field 2 into dst, creating the message instance when
    /// the first field arrives.
    /// </summary>
    private static global::ProtoCmd.MoveItemClientCmd Read(global::ProtoCmd.MoveItemClientCmd value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == default(global::ProtoCmd.MoveItemClientCmd)) { value = new global::ProtoCmd.MoveItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.thisid = source.ReadUInt32();
                    continue;
                case 2:
                {
                    if (value == default(global::ProtoCmd.MoveItemClientCmd)) { value = new global::ProtoCmd.MoveItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    var subValue33 = value.dst;
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The nested Read receives the existing dst, so sub-fields missing from the
                    // sub-message leave those members of the current dst unchanged.
                    var newValue33 = Read(subValue33, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (newValue33 != default(global::ProtoCmd.ItemLocation)) value.dst = newValue33;
                    continue;
                }
            }
            if (value == default(global::ProtoCmd.MoveItemClientCmd)) { value = new global::ProtoCmd.MoveItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if (value == default(global::ProtoCmd.MoveItemClientCmd)) { value = new global::ProtoCmd.MoveItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes ret and op_type as signed varint fields 1 and 2, each only when non-zero. A negative
    /// ret or op_type is sign-extended to ten bytes, and a zero one produces no bytes.
    /// </summary>
    private static void Write(global::ProtoCmd.ResponseItemOperationItemClientCmd value, global::ProtoBuf.ProtoWriter dest)
    {
        if(value.GetType() != typeof(global::ProtoCmd.ResponseItemOperationItemClientCmd)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ResponseItemOperationItemClientCmd), value.GetType());
        {
            int tmp = value.ret;
            if(tmp != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }
        {
            int tmp = value.op_type;
            if(tmp != default(int)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads ret and op_type from fields 1 and 2 with ReadInt32, so negative values written above
    /// come back unchanged.
    /// </summary>
    private static global::ProtoCmd.ResponseItemOperationItemClientCmd Read(global::ProtoCmd.ResponseItemOperationItemClientCmd value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == default(global::ProtoCmd.ResponseItemOperationItemClientCmd)) { value = new global::ProtoCmd.ResponseItemOperationItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.ret = source.ReadInt32();
                    continue;
                case 2:
                    if (value == default(global::ProtoCmd.ResponseItemOperationItemClientCmd)) { value = new global::ProtoCmd.ResponseItemOperationItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.op_type = source.ReadInt32();
                    continue;
            }
            if (value == default(global::ProtoCmd.ResponseItemOperationItemClientCmd)) { value = new global::ProtoCmd.ResponseItemOperationItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if (value == default(global::ProtoCmd.ResponseItemOperationItemClientCmd)) { value = new global::ProtoCmd.ResponseItemOperationItemClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// this_id and npc_id go out as unsigned varint fields 1 and 2. Example: this_id 1 and npc_id
    /// 128 give 0x08 0x01 0x10 0x80 0x01, where 128 needs a second byte because it exceeds seven
    /// bits.
    /// </summary>
    private static void Write(global::ProtoCmd.UseItemToNpcClientCmd value, global::ProtoBuf.ProtoWriter dest)
    {
        if(value.GetType() != typeof(global::ProtoCmd.UseItemToNpcClientCmd)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.UseItemToNpcClientCmd), value.GetType());
        {
            uint tmp = value.this_id;
            if(tmp != default(uint)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        {
            uint tmp = value.npc_id;
            if(tmp != default(uint)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads this_id and npc_id from fields 1 and 2; the example bytes 0x08 0x01 0x10 0x80 0x01
    /// yield this_id 1 and npc_id 128.
    /// </summary>
    private static global::ProtoCmd.UseItemToNpcClientCmd Read(global::ProtoCmd.UseItemToNpcClientCmd value, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == default(global::ProtoCmd.UseItemToNpcClientCmd)) { value = new global::ProtoCmd.UseItemToNpcClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.this_id = source.ReadUInt32();
                    continue;
                case 2:
                    if (value == default(global::ProtoCmd.UseItemToNpcClientCmd)) { value = new global::ProtoCmd.UseItemToNpcClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.npc_id = source.ReadUInt32();
                    continue;
            }
            if (value == default(global::ProtoCmd.UseItemToNpcClientCmd)) { value = new global::ProtoCmd.UseItemToNpcClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if (value == default(global::ProtoCmd.UseItemToNpcClientCmd)) { value = new global::ProtoCmd.UseItemToNpcClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Encodes thisid and num as fields 1 and 2, the same layout as UseItemClientCmd, followed by
    /// any stored unknown fields.
    /// </summary>
    private static void Write(global::ProtoCmd.SellItemClientCmd value, global::ProtoBuf.ProtoWriter dest)
    {
        if(value.GetType() != typeof(global::ProtoCmd.SellItemClientCmd)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.SellItemClientCmd), value.GetType());
        {
            uint tmp = value.thisid;
            if(tmp != default(uint)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        {
            uint tmp = value.num;
            if(tmp != default(uint)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
