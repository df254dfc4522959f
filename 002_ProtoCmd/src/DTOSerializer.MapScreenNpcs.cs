public sealed partial class DTOSerializer : global::ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Fills the given instance, or creates one lazily on the first field. An empty input still
    /// returns a new object, because of the final null check.
    /// </summary>
    private static global::ProtoCmd.UpdateFightPropCmd Read(global::ProtoCmd.UpdateFightPropCmd instance, global::ProtoBuf.ProtoReader source)
    {
        // num receives only the field number from each header; the wire type stays on the reader,
        // where the typed reads and the packed check in the batch readers consult it.
        int num;
        // ReadFieldHeader returns zero at the end of the message or sub-item, which ends the loop.
        while((num = source.ReadFieldHeader()) > 0)
        {
            // Dispatch is on field number alone, so fields may arrive in any order. If a scalar
            // field appears twice, the later value overwrites the earlier one.
            switch (num) {
                case 1:
                    // Creation is deferred to the first field. NoteObject registers the new object
                    // with the reader so that any reference tracking sees it.
                    if(instance == null) { instance = new global::ProtoCmd.UpdateFightPropCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // When the caller passes an existing instance to merge into, a message without
                    // field 1 leaves its prior player_id untouched. Because the writers skip zero
                    // values, a sender's 0 can never clear a receiver's non-zero value this way.
                    instance.player_id = source.ReadUInt32();
                    break;
                case 2:
                    if(instance == null) { instance = new global::ProtoCmd.UpdateFightPropCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // The existing prop is passed in so that a repeated field 2 merges into it
                    // rather than replacing it.
                    var tmp40 = instance.prop;
                    // The token marks the end of the nested message's length prefix. It must be
                    // handed back to EndSubItem on the same reader once the nested Read returns.
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
        
                    // Resolves to the FightProp overload. StartSubItem and EndSubItem bound the
                    // read to the length prefix of the nested message.
                    var tmp = Read(tmp40, source);
                    // Restores the outer message's limit, so the next ReadFieldHeader continues
                    // with this message's remaining fields rather than stopping at the nested
                    // boundary.
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // tmp41 is only an alias of the nested result. The null test below decides
                    // whether prop changes.
                    var tmp41 = tmp;
                    
                    // A null result keeps the previous value instead of clearing it.
                    if(tmp41 != null) instance.prop = tmp41;
                    break;
                default:
                    // Unknown field numbers still force the instance into existence first, because
                    // extension data has to be stored on an object.
                    if(instance == null) { instance = new global::ProtoCmd.UpdateFightPropCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Unknown tags are kept in the extension object, so newer peers' fields
                    // survive a read followed by a write.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // When a non-null instance was passed in and the input held no fields, that same instance
        // is returned unchanged.
        if(instance == null) { instance = new global::ProtoCmd.UpdateFightPropCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Rejects subclasses, because only the exact declared fields would be serialized and any extra
    /// state would be dropped silently.
    /// </summary>
    private static void Write(global::ProtoCmd.AddNpcMapScreenClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        // The type check runs before anything is written, so a rejected subtype leaves dest
        // without a partial field 1.
        if (instance.GetType() != typeof(global::ProtoCmd.AddNpcMapScreenClientCmd)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.AddNpcMapScreenClientCmd), instance.GetType());
        // data is read once into tmp, so the null test and the nested write use the same
        // reference.
        var tmp = instance.data;
        // No null check is made on instance itself. A null data skips field 1, which leaves a
        // message that lacks its required field.
        if(tmp != null) {
            // Field 1 as a length-delimited entry has the header byte 0x0A, that is (1 << 3) | 2.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // StartSubItem and EndSubItem must bracket the nested Write so that the length prefix
            // matches the bytes written.
            var obj = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
        
            // Overload resolution on the static type of data picks the nested Write. That Write
            // emits the nested object's fields inside the bracket opened above.
            Write(tmp, dest);
            // Closes the bracket. The nested bytes are now enclosed by the length prefix opened
            // for tmp.
            global::ProtoBuf.ProtoWriter.EndSubItem(obj, dest);
        }
        // Extension data is written last, after all known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Follows the same lazy-create pattern as the other readers. Tag 1 is the only known field and
    /// is read as a nested message.
    /// </summary>
    private static global::ProtoCmd.AddNpcMapScreenClientCmd Read(global::ProtoCmd.AddNpcMapScreenClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num) {
                case 1:
                    if(instance == null) { instance = new global::ProtoCmd.AddNpcMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // The current data is fetched before StartSubItem so that the nested Read can
                    // update that object in place.
                    var tmp42 = instance.data;
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
        
                    // Passing the current data merges a repeated field 1 into the same MapMonster
                    // object.
                    var tmp = Read(tmp42, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    var tmp43 = tmp;
                    
                    // A null nested result keeps the earlier data, matching the prop handling in
                    // the fight-prop reader.
                    if(tmp43 != null) instance.data = tmp43;
                    break;
                default:
                    if(instance == null) { instance = new global::ProtoCmd.AddNpcMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) { instance = new global::ProtoCmd.AddNpcMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes five fields in ascending tag order: id, npc_id and wave_id as uint varints, and pos_x
    /// and pos_y as Fixed32 floats. Each is omitted at its default value.
    /// </summary>
    private static void Write(global::ProtoCmd.AddItemMonsterMapScreenClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.AddItemMonsterMapScreenClientCmd)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.AddItemMonsterMapScreenClientCmd), instance.GetType());
        // Each numeric field is written only when it is non-zero. A command with every value at
        // zero serializes to just its extension data.
        var tmp = instance.id;
        // On the wire a zero id cannot be told apart from a missing one. The reader then leaves id
        // at whatever the target held, which is 0 for a fresh object.
        if (tmp != default(uint)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Varint size grows with the value: 5 fits in one byte, 300 takes two (AC 02), and
            // uint.MaxValue takes five.
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        var tmp45 = instance.npc_id;
        if(tmp45 != default(uint)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp45, dest);
        }
        // The position is converted to float before both the comparison and the write, so the
        // default test applies to the float value.
        var tmp46 = (float)instance.pos_x;
        // Uses exact float comparison, so negative zero equals zero and is skipped too.
        if(tmp46 != default(float)) {
            // A Fixed32 value costs four payload bytes plus the header 0x1D, that is (3 << 3) | 5,
            // whatever the value. NaN compares unequal to 0f, so a NaN position passes the check
            // and is written.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(tmp46, dest);
        }
        var tmp47 = (float)instance.pos_y;
        if(tmp47 != default(float)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(tmp47, dest);
        }
        // wave_id follows the two positions at tag 5. Its varint header byte is 0x28.
        var tmp48 = instance.wave_id;
        if(tmp48 != default(uint)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp48, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the same five tags the writer emits. For a fresh instance, any tag missing from the
    /// input stays zero, which matches the values the writer skipped.
    /// </summary>
    private static global::ProtoCmd.AddItemMonsterMapScreenClientCmd Read(global::ProtoCmd.AddItemMonsterMapScreenClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num) {
                case 1:
                    if(instance == null) { instance = new global::ProtoCmd.AddItemMonsterMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.id = source.ReadUInt32();
                    break;
                case 2:
                    if(instance == null) { instance = new global::ProtoCmd.AddItemMonsterMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.npc_id = source.ReadUInt32();
                    break;
                case 3:
                    if(instance == null) { instance = new global::ProtoCmd.AddItemMonsterMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Fixed32 read. This matches the FixedSize format written for field 3.
                    instance.pos_x = source.ReadSingle();
                    break;
                case 4:
                    if(instance == null) { instance = new global::ProtoCmd.AddItemMonsterMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // ReadSingle on a Fixed32 value restores the exact bits, so a value such as
                    // 12.5f survives the round trip unchanged.
                    instance.pos_y = source.ReadSingle();
                    break;
                case 5:
                    if(instance == null) { instance = new global::ProtoCmd.AddItemMonsterMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // wave_id at tag 5 is read as a varint, matching the writer's Variant header.
                    instance.wave_id = source.ReadUInt32();
                    break;
                default:
                    if(instance == null) { instance = new global::ProtoCmd.AddItemMonsterMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) { instance = new global::ProtoCmd.AddItemMonsterMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes one npc_id at tag 1. An id of 0 produces a message holding only extension data, which
    /// reads back as npc_id 0.
    /// </summary>
    private static void Write(global::ProtoCmd.RemoveNpcMapScreenClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.RemoveNpcMapScreenClientCmd)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RemoveNpcMapScreenClientCmd), instance.GetType());
        var tmp = instance.npc_id;
        if (tmp != default(uint)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the writer: tag 1 sets npc_id and every other tag is kept as extension data.
    /// </summary>
    private static global::ProtoCmd.RemoveNpcMapScreenClientCmd Read(global::ProtoCmd.RemoveNpcMapScreenClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num) {
                case 1:
                    if(instance == null) { instance = new global::ProtoCmd.RemoveNpcMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.npc_id = source.ReadUInt32();
                    break;
                default:
                    if(instance == null) { instance = new global::ProtoCmd.RemoveNpcMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) { instance = new global::ProtoCmd.RemoveNpcMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Emits ids unpacked, one tag-1 varint per element in list order. For example, [1, 300]
    /// becomes 08 01 08 AC 02. Duplicate ids are written as many times as they occur.
    /// </summary>
    private static void Write(global::ProtoCmd.BatchRemoveNpcMapScreenClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.BatchRemoveNpcMapScreenClientCmd)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.BatchRemoveNpcMapScreenClientCmd), instance.GetType());
        // A null list is skipped just like an empty one, so the reader cannot tell the two apart.
        var tmp = instance.ids;
        if(tmp != null) {
            {
                var tmp50 = tmp;
                {
                    // Writes one header per element. An empty list writes nothing, and reads back
                    // as an empty list.
                    foreach(var item50 in tmp50)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteUInt32(item50, dest);
                    }
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Accepts both encodings of tag 1. It reads this writer's unpacked output and also a packed
    /// list produced by another writer.
    /// </summary>
    private static global::ProtoCmd.BatchRemoveNpcMapScreenClientCmd Read(global::ProtoCmd.BatchRemoveNpcMapScreenClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num) {
                case 1:
                    if(instance == null) { instance = new global::ProtoCmd.BatchRemoveNpcMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Values are appended to the existing list rather than replacing it, so
                    // reading into an instance that already holds ids adds to them.
                    var tmp51 = instance.ids;
                    
                    // Only reached if the getter returned null, which the readonly initializer
                    // prevents. In that case the values would go into a local list and be lost.
                    if(tmp51 == null) tmp51 = new global::System.Collections.Generic.List<uint>();
    
                    // Packed encoding: a single length-delimited block holds back-to-back varints,
                    // which are read until the block is used up.
                    if(source.WireType == global::ProtoBuf.WireType.String)
                    {
                        // Packed example: header 0x0A, length 3, then 01 AC 02 yields 1 followed
                        // by 300.
                        var tmpFld = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // HasSubValue reports whether bytes remain before the end of the packed
                        // block, so a zero-length block adds nothing.
                        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            tmp51.Add(source.ReadUInt32());
                        global::ProtoBuf.ProtoReader.EndSubItem(tmpFld, source);
                    }
                    else
                    {
                        // Unpacked encoding: reads this value, then keeps consuming adjacent
                        // headers with the same tag. The outer loop also catches any non-adjacent
                        // ones.
                        int fieldNumber = source.FieldNumber;
                        // The header of the first value was already consumed by the outer
                        // ReadFieldHeader, which is why this is a do-while: the value is read
                        // first, then more matching headers are sought.
                        do tmp51.Add(source.ReadUInt32());
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    // Mixed input also works. Packed and unpacked runs of tag 1 each land in this
                    // case and append in the order they arrive.
                    break;
                default:
                    if(instance == null) { instance = new global::ProtoCmd.BatchRemoveNpcMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) { instance = new global::ProtoCmd.BatchRemoveNpcMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes each list element as its own tag-1 length-delimited entry, using the element type's
    /// Write inside a StartSubItem/EndSubItem bracket. List order becomes wire order.
    /// </summary>
    private static void Write(global::ProtoCmd.BatchAddNpcMapScreenClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.BatchAddNpcMapScreenClientCmd)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.BatchAddNpcMapScreenClientCmd), instance.GetType());
        var tmp = instance.data;
        if(tmp != null) {
            {
                var tmp53 = tmp;
                {
                    foreach(var item53 in tmp53)
                    {
                        // Sub-messages cannot use packed encoding, so the header is repeated for
                        // every element.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem(item53, dest);
                    
                        Write(item53, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }
        // Extension data follows the whole list, after all field-1 entries.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::ProtoCmd.BatchAddNpcMapScreenClientCmd Read(global::ProtoCmd.BatchAddNpcMapScreenClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num) {
                case 1:
                    if(instance == null) { instance = new global::ProtoCmd.BatchAddNpcMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // New entries are appended after any the list already holds. Existing elements
                    // are not merged or replaced.
                    var tmp52 = instance.data;
                    
                    if(tmp52 == null) tmp52 = new global::System.Collections.Generic.List<global::ProtoCmd.MapMonster>();
    
                    // Reads a run of adjacent field-1 entries in one pass. Each new MapMonster is
                    // created fresh, with no merging.
                    int fieldNumber = source.FieldNumber;
                    // The loop stops at the first header with a different field number.
                    // TryReadFieldHeader leaves that header for the outer ReadFieldHeader.
                    do {
                        var tmp54 = tmp52;
                        {
                            var obj = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    
                            // A null instance forces a new object, so every entry becomes a
                            // distinct list element, even if the bytes are identical.
                            var tmp1 = Read((global::ProtoCmd.MapMonster)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(obj, source);
                            // One element is added for each sub-message encountered, so N field-1
                            // entries on the wire add N elements, even if they are identical.
                            tmp54.Add(tmp1);
                        }
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if(instance == null) { instance = new global::ProtoCmd.BatchAddNpcMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) { instance = new global::ProtoCmd.BatchAddNpcMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Has the same shape as the monster add command: one optional nested message under tag 1, then
    /// extension data.
    /// </summary>
    private static void Write(global::ProtoCmd.AddLostMapScreenClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.AddLostMapScreenClientCmd)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.AddLostMapScreenClientCmd), instance.GetType());
        var tmp = instance.data;
        if(tmp != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            var obj = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
        
            // Overload resolution on the static type of data selects the nested Write that fills
            // this bracket.
            Write(tmp, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(obj, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::ProtoCmd.AddLostMapScreenClientCmd Read(global::ProtoCmd.AddLostMapScreenClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num) {
                case 1:
                    if(instance == null) { instance = new global::ProtoCmd.AddLostMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // The current data is captured before the sub-item starts so that it can be
                    // passed in as the merge target.
                    var tmp55 = instance.data;
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
        
                    // Merges into the existing MapLost when field 1 repeats.
                    var tmp = Read(tmp55, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    var tmp56 = tmp;
                    
                    if(tmp56 != null) instance.data = tmp56;
                    break;
                default:
                    if(instance == null) { instance = new global::ProtoCmd.AddLostMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) { instance = new global::ProtoCmd.AddLostMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes id as a tag-1 varint only when it is non-zero. For example, id 42 gives the bytes 08
    /// 2A.
    /// </summary>
    private static void Write(global::ProtoCmd.RemoveLostMapScreenClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.RemoveLostMapScreenClientCmd)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RemoveLostMapScreenClientCmd), instance.GetType());
        var tmp = instance.id;
        if (tmp != default(uint)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads tag 1 into id. Every other tag is preserved as extension data for a later write.
    /// </summary>
    private static global::ProtoCmd.RemoveLostMapScreenClientCmd Read(global::ProtoCmd.RemoveLostMapScreenClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num) {
                case 1:
                    if(instance == null) { instance = new global::ProtoCmd.RemoveLostMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.id = source.ReadUInt32();
                    break;
                default:
                    if(instance == null) { instance = new global::ProtoCmd.RemoveLostMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) { instance = new global::ProtoCmd.RemoveLostMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Uses the same wire layout as the monster id batch: unpacked tag-1 varints, and nothing at
    /// all for a null or empty list.
    /// </summary>
    private static void Write(global::ProtoCmd.BatchRemoveLostMapScreenClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.BatchRemoveLostMapScreenClientCmd)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.BatchRemoveLostMapScreenClientCmd), instance.GetType());
        var tmp = instance.ids;
        if(tmp != null) {
            {
                var tmp58 = tmp;
                {
                    foreach(var item58 in tmp58)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteUInt32(item58, dest);
                    }
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Appends to the existing ids list and accepts both packed and unpacked input for tag 1.
    /// </summary>
    private static global::ProtoCmd.BatchRemoveLostMapScreenClientCmd Read(global::ProtoCmd.BatchRemoveLostMapScreenClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num) {
                case 1:
                    if(instance == null) { instance = new global::ProtoCmd.BatchRemoveLostMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    var tmp57 = instance.ids;
                    
                    if(tmp57 == null) tmp57 = new global::System.Collections.Generic.List<uint>();
    
                    // Same dual-format handling as the monster id batch.
                    if(source.WireType == global::ProtoBuf.WireType.String)
                    {
                        var tmpFld = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            tmp57.Add(source.ReadUInt32());
                        global::ProtoBuf.ProtoReader.EndSubItem(tmpFld, source);
                    }
                    else
                    {
                        // A run of adjacent unpacked values, such as 08 05 08 07, yields 5 then 7
                        // within a single pass through this case.
                        int fieldNumber = source.FieldNumber;
                        do tmp57.Add(source.ReadUInt32());
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                default:
                    if(instance == null) { instance = new global::ProtoCmd.BatchRemoveLostMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) { instance = new global::ProtoCmd.BatchRemoveLostMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes one length-delimited tag-1 entry per element, in list order. The elements go through
    /// the nested Write overload for the element type.
    /// </summary>
    private static void Write(global::ProtoCmd.BatchAddLostMapScreenClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.BatchAddLostMapScreenClientCmd)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.BatchAddLostMapScreenClientCmd), instance.GetType());
        var tmp = instance.data;
        if(tmp != null) {
            {
                var tmp60 = tmp;
                {
                    foreach(var item60 in tmp60)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem(item60, dest);
                    
                        // The nested Write fills the bracket opened on the line before. EndSubItem
                        // then settles the entry's length prefix.
                        Write(item60, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Like the monster batch reader, each field-1 entry becomes a new element appended to the data
    /// list.
    /// </summary>
    private static global::ProtoCmd.BatchAddLostMapScreenClientCmd Read(global::ProtoCmd.BatchAddLostMapScreenClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num) {
                case 1:
                    if(instance == null) { instance = new global::ProtoCmd.BatchAddLostMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    var tmp59 = instance.data;
                    
                    if(tmp59 == null) tmp59 = new global::System.Collections.Generic.List<global::ProtoCmd.MapLost>();
    
                    // Each entry is read into a fresh MapLost and appended in wire order.
                    int fieldNumber = source.FieldNumber;
                    do {
                        var tmp61 = tmp59;
                        {
                            var obj = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    
                            // Passing a typed null selects the MapLost overload and forces a new
                            // element to be created for every entry.
                            var tmp1 = Read((global::ProtoCmd.MapLost)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(obj, source);
                            tmp61.Add(tmp1);
                        }
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if(instance == null) { instance = new global::ProtoCmd.BatchAddLostMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null) { instance = new global::ProtoCmd.BatchAddLostMapScreenClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Example: an entry with id 1 at (0, 2.5) writes 08 01, then 1D followed by the four bytes of
    /// 2.5f. pos_x is omitted because it is zero.
    /// </summary>
    private static void Write(global::ProtoCmd.MapEntryBase instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Fields are written in tag order 1 to 3, each skipped when zero.
        if (instance.GetType() != typeof(global::ProtoCmd.MapEntryBase)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.MapEntryBase), instance.GetType());
        var tmp = instance.id;
        if(tmp != default(uint)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }
        // pos_x is compared directly, without the float conversion the monster command applies
        // before its check.
        var tmp62 = instance.pos_x;
        if(tmp62 != default(float)) {
            // Tag 2 as Fixed32 has the header byte 0x15, that is (2 << 3) | 5.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(tmp62, dest);
        }
        var tmp63 = instance.pos_y;
        if(tmp63 != default(float)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(tmp63, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Here id, pos_x and pos_y use tags 1 to 3, while the monster command keeps its positions at
    /// tags 3 and 4. Each reader must match its own writer.
    /// </summary>
    private static global::ProtoCmd.MapEntryBase Read(global::ProtoCmd.MapEntryBase instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num) {
                case 1:
                    if(instance == null) { instance = new global::ProtoCmd.MapEntryBase(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.id = source.ReadUInt32();
                    break;
                case 2:
                    if(instance == null) { instance = new global::ProtoCmd.MapEntryBase(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Overwrites pos_x whenever tag 2 appears, so a repeated tag leaves the last
                    // value read.
                    instance.pos_x = source.ReadSingle();
                    break;
                case 3:
                    if(instance == null) { instance = new global::ProtoCmd.MapEntryBase(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.pos_y = source.ReadSingle();
                    break;
                default:
                    if(instance == null) { instance = new global::ProtoCmd.MapEntryBase(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // When an instance was passed in, it is returned with only the fields present on the wire
        // changed.
        if(instance == null) { instance = new global::ProtoCmd.MapEntryBase(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
}
