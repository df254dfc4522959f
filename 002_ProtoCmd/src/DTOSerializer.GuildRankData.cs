public sealed partial class DTOSerializer : global::ProtoBuf.Meta.TypeModel
{    
    #region Type-specific serializer implementations
    /// <summary>
    /// Serializes one GuildEventData as the body of a protobuf message: known fields go out in
    /// ascending field-number order (1 to 7), each only when it differs from its default, followed
    /// by any unknown fields kept from an earlier read. The caller is expected to have written the
    /// enclosing header or length prefix, because this method emits only the field headers and
    /// values.
    /// </summary>
    private static void Write(global::ProtoCmd.GuildEventData obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The exact runtime type is compared rather than using assignability, so a derived
        // instance is rejected with an exception instead of being written without the members that
        // only the subclass has.
        global::System.Type type = obj.GetType();
        if (type != typeof(global::ProtoCmd.GuildEventData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.GuildEventData), type);
        
        // Zero is treated as "not set" and produces no bytes at all, so a reader cannot tell an
        // explicit 0 from an absent field; on read the target then keeps whatever value it already
        // holds.
        if (obj.@event != default(uint))
        {
            // The header is the varint of (field << 3) | wire type; for field 1 with Variant (0)
            // that is 8, so @event = 5 is written as the two bytes 0x08 0x05.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.@event, dest);
        }
        if (obj.time != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.time, dest);
        }
        // Only null is skipped for byte fields, so an empty array is still sent as a header plus a
        // zero length prefix; for field 3 with wire type String (2) the header is (3 << 3) | 2 =
        // 26, that is 0x1A.
        if (obj.opetor != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            // WriteBytes writes the array length as a varint before the raw bytes, which is what
            // the String wire type in the header promises to the reader.
            global::ProtoBuf.ProtoWriter.WriteBytes(obj.opetor, dest);
        }
        if (obj.acptor != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(obj.acptor, dest);
        }
        // The three signed data fields use plain Variant encoding, not zigzag, so a negative value
        // such as -1 is sign-extended to 64 bits and costs ten bytes, while small positive values
        // take one or two.
        if (obj.data1 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.data1, dest);
        }
        if (obj.data2 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.data2, dest);
        }
        if (obj.data3 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.data3, dest);
        }
        // Runs last so that fields this build does not know about, captured into the object's
        // extension data when it was read, are re-emitted after the known fields and survive a
        // read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Deserializes a GuildEventData by reading field headers until ReadFieldHeader returns 0 at
    /// the end of the message, filling either the object passed in or one created on demand.
    /// Passing an existing instance merges into it: fields present in the stream overwrite it, and
    /// absent ones stay unchanged.
    /// </summary>
    private static global::ProtoCmd.GuildEventData Read(global::ProtoCmd.GuildEventData obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            
            switch (num)
            {
                // The object is only created on the first field that needs it, and NoteObject
                // registers it with the reader as soon as it exists. For a Variant field that
                // repeats in the stream, each occurrence assigns again, so the last value wins;
                // @event read twice as 3 then 9 ends as 9.
                case 1: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildEventData(), source); obj.@event = source.ReadUInt32(); continue;
                case 2: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildEventData(), source); obj.time = source.ReadUInt32(); continue;
                // Byte fields are not overwritten. AppendBytes combines the incoming payload with
                // any bytes already in opetor, so two occurrences of field 3 carrying 2 and 3
                // bytes leave a 5-byte array. The result is stored only when the call returns a
                // non-null array.
                case 3: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildEventData(), source); { byte[] bytes = global::ProtoBuf.ProtoReader.AppendBytes(obj.opetor, source); if (bytes != null) obj.opetor = bytes; } continue;
                case 4: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildEventData(), source); { byte[] bytes = global::ProtoBuf.ProtoReader.AppendBytes(obj.acptor, source); if (bytes != null) obj.acptor = bytes; } continue;
                case 5: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildEventData(), source); obj.data1 = source.ReadInt32(); continue;
                case 6: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildEventData(), source); obj.data2 = source.ReadInt32(); continue;
                case 7: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildEventData(), source); obj.data3 = source.ReadInt32(); continue;
            }
            
            // Reached only for a field number outside 1 to 7. The object still has to exist at
            // this point, because the unknown field is handed to it as extension data instead of
            // being dropped.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildEventData(), source);
            
            // Copies the unknown field's raw encoding into the object so that Write can append it
            // later; this also moves the reader past the field, so the loop can advance to the
            // next header.
            source.AppendExtensionData(obj);
        }
        // Covers an empty message, where the loop never runs: the caller still gets a fresh,
        // registered instance with all defaults instead of the null it may have passed in.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildEventData(), source);
        return obj;
    }

    /// <summary>
    /// Serializes a GuildBlessBaseData, whose eight fields are all unsigned Variant values numbered
    /// 1 to 8. The same rule as the other writers applies: any field equal to 0 is left out, so an
    /// all-zero object produces no bytes apart from any stored extension data.
    /// </summary>
    private static void Write(global::ProtoCmd.GuildBlessBaseData obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Same exact-type guard as every writer in this class: a subclass instance throws instead
        // of being written as its base type.
        global::System.Type type = obj.GetType();
        if (type != typeof(global::ProtoCmd.GuildBlessBaseData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.GuildBlessBaseData), type);
        
        if (obj.count != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.count, dest);
        }
        if (obj.tcount != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.tcount, dest);
        }
        if (obj.cost != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.cost, dest);
        }
        if (obj.tcb != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.tcb, dest);
        }
        if (obj.type != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.type, dest);
        }
        if (obj.val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.val, dest);
        }
        if (obj.item_id != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.item_id, dest);
        }
        if (obj.item_num != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.item_num, dest);
        }
        // Appends previously captured unknown fields after field 8, so they come after every known
        // field in the output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a GuildBlessBaseData with the same loop as the other readers. Each of fields 1 to 8 is
    /// a straight uint assignment with last-value-wins, and any other field number becomes
    /// extension data.
    /// </summary>
    private static global::ProtoCmd.GuildBlessBaseData Read(global::ProtoCmd.GuildBlessBaseData obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            
            switch (num)
            {
                case 1: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildBlessBaseData(), source); obj.count = source.ReadUInt32(); continue;
                case 2: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildBlessBaseData(), source); obj.tcount = source.ReadUInt32(); continue;
                case 3: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildBlessBaseData(), source); obj.cost = source.ReadUInt32(); continue;
                case 4: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildBlessBaseData(), source); obj.tcb = source.ReadUInt32(); continue;
                case 5: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildBlessBaseData(), source); obj.type = source.ReadUInt32(); continue;
                case 6: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildBlessBaseData(), source); obj.val = source.ReadUInt32(); continue;
                case 7: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildBlessBaseData(), source); obj.item_id = source.ReadUInt32(); continue;
                // ReadUInt32 reads a varint and requires it to fit in 32 bits; a value that does
                // not fit makes the reader fail rather than being stored truncated.
                case 8: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildBlessBaseData(), source); obj.item_num = source.ReadUInt32(); continue;
            }
            
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildBlessBaseData(), source);
            
            source.AppendExtensionData(obj);
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildBlessBaseData(), source);
        return obj;
    }

    /// <summary>
    /// Serializes a GuildLevelRankData: eight uint fields and two byte-array fields, written in
    /// field order 1 to 10. Field numbers above 15 would need two-byte headers, but all of these
    /// fit in one byte.
    /// </summary>
    private static void Write(global::ProtoCmd.GuildLevelRankData obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::System.Type type = obj.GetType();
        if (type != typeof(global::ProtoCmd.GuildLevelRankData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.GuildLevelRankData), type);
        
        if (obj.id != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.id, dest);
        }
        if (obj.level != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.level, dest);
        }
        if (obj.num != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.num, dest);
        }
        if (obj.max_num != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.max_num, dest);
        }
        // The guild name and leader name travel as raw bytes rather than as strings, so this layer
        // does not apply any text encoding; whatever bytes the object holds are sent unchanged,
        // and a null array simply leaves the field out.
        if (obj.name != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(obj.name, dest);
        }
        if (obj.leader_name != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(obj.leader_name, dest);
        }
        if (obj.war_score != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.war_score, dest);
        }
        if (obj.leader_vip != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.leader_vip, dest);
        }
        if (obj.guild_exp != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.guild_exp, dest);
        }
        if (obj.guild_money != default(uint))
        {
            // Field 10 with Variant gives the header (10 << 3) | 0 = 80, that is 0x50, which still
            // fits in a single varint byte.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.guild_money, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a GuildLevelRankData, merging into obj when one is supplied. Numeric fields 1 to 4 and
    /// 7 to 10 are replaced by the last occurrence in the stream, while the two byte fields 5 and 6
    /// accumulate across repeats.
    /// </summary>
    private static global::ProtoCmd.GuildLevelRankData Read(global::ProtoCmd.GuildLevelRankData obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            
            switch (num)
            {
                case 1: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildLevelRankData(), source); obj.id = source.ReadUInt32(); continue;
                case 2: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildLevelRankData(), source); obj.level = source.ReadUInt32(); continue;
                case 3: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildLevelRankData(), source); obj.num = source.ReadUInt32(); continue;
                case 4: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildLevelRankData(), source); obj.max_num = source.ReadUInt32(); continue;
                // When merging into an existing object whose name already holds bytes, the
                // incoming bytes are joined onto the old ones instead of replacing them; a caller
                // that wants replacement has to clear name before reading.
                case 5: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildLevelRankData(), source); { byte[] bytes = global::ProtoBuf.ProtoReader.AppendBytes(obj.name, source); if (bytes != null) obj.name = bytes; } continue;
                case 6: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildLevelRankData(), source); { byte[] bytes = global::ProtoBuf.ProtoReader.AppendBytes(obj.leader_name, source); if (bytes != null) obj.leader_name = bytes; } continue;
                case 7: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildLevelRankData(), source); obj.war_score = source.ReadUInt32(); continue;
                case 8: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildLevelRankData(), source); obj.leader_vip = source.ReadUInt32(); continue;
                case 9: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildLevelRankData(), source); obj.guild_exp = source.ReadUInt32(); continue;
                case 10: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildLevelRankData(), source); obj.guild_money = source.ReadUInt32(); continue;
            }
            
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildLevelRankData(), source);
            
            source.AppendExtensionData(obj);
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildLevelRankData(), source);
        return obj;
    }

    /// <summary>
    /// Serializes a GuildBlessRankData with two fields: the bless count as a Variant on field 1,
    /// skipped at 0, and the name bytes as length-delimited field 2, skipped only when null.
    /// </summary>
    private static void Write(global::ProtoCmd.GuildBlessRankData obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::System.Type type = obj.GetType();
        if (type != typeof(global::ProtoCmd.GuildBlessRankData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.GuildBlessRankData), type);
        
        if (obj.bless != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.bless, dest);
        }
        if (obj.name != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(obj.name, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a GuildBlessRankData. Field 1 is assigned and field 2 is accumulated through
    /// AppendBytes; every other field number is kept as extension data.
    /// </summary>
    private static global::ProtoCmd.GuildBlessRankData Read(global::ProtoCmd.GuildBlessRankData obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            
            switch (num)
            {
                case 1: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildBlessRankData(), source); obj.bless = source.ReadUInt32(); continue;
                case 2: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildBlessRankData(), source); { byte[] bytes = global::ProtoBuf.ProtoReader.AppendBytes(obj.name, source); if (bytes != null) obj.name = bytes; } continue;
            }
            
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildBlessRankData(), source);
            
            source.AppendExtensionData(obj);
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.GuildBlessRankData(), source);
        return obj;
    }

    /// <summary>
    /// Serializes a TreasureData as at most two Variant fields, thisid on field 1 and baseid on
    /// field 2; with both at 0 the message body is empty unless extension data was kept.
    /// </summary>
    private static void Write(global::ProtoCmd.TreasureData obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::System.Type type = obj.GetType();
        if (type != typeof(global::ProtoCmd.TreasureData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.TreasureData), type);
        
        if (obj.thisid != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.thisid, dest);
        }
        if (obj.baseid != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.baseid, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a TreasureData with the shared loop; a stream that carries only unknown fields still
    /// yields an instance, and those fields are kept for the next write.
    /// </summary>
    private static global::ProtoCmd.TreasureData Read(global::ProtoCmd.TreasureData obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            
            switch (num)
            {
                case 1: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.TreasureData(), source); obj.thisid = source.ReadUInt32(); continue;
                case 2: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.TreasureData(), source); obj.baseid = source.ReadUInt32(); continue;
            }
            
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.TreasureData(), source);
            
            source.AppendExtensionData(obj);
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.TreasureData(), source);
        return obj;
    }

    /// <summary>
    /// Serializes an IdentifyRecord, the only type here with a managed string field. Fields 1, 2,
    /// 4, 5 and 6 are uint Variants, and player_name is written on field 3 as length-delimited
    /// text.
    /// </summary>
    private static void Write(global::ProtoCmd.IdentifyRecord obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::System.Type type = obj.GetType();
        if (type != typeof(global::ProtoCmd.IdentifyRecord)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.IdentifyRecord), type);
        
        if (obj.id != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.id, dest);
        }
        if (obj.op_type != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.op_type, dest);
        }
        // Unlike the byte fields elsewhere in this class, the string is skipped when it is null
        // and also when it is empty, so "" and null both produce no field 3 and look the same to a
        // reader.
        if ((obj.player_name != null) && (obj.player_name != ""))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            // WriteString encodes the text as UTF-8 and writes its byte length first, so the
            // length prefix counts bytes rather than characters.
            global::ProtoBuf.ProtoWriter.WriteString(obj.player_name, dest);
        }
        if (obj.baseid != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.baseid, dest);
        }
        if (obj.guild_money != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.guild_money, dest);
        }
        if (obj.contribution != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.contribution, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads an IdentifyRecord with the shared loop. Field 3 is decoded as a string and replaces,
    /// rather than appends to, any earlier player_name.
    /// </summary>
    private static global::ProtoCmd.IdentifyRecord Read(global::ProtoCmd.IdentifyRecord obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            
            switch (num)
            {
                case 1: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.IdentifyRecord(), source); obj.id = source.ReadUInt32(); continue;
                case 2: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.IdentifyRecord(), source); obj.op_type = source.ReadUInt32(); continue;
                // A non-null result from ReadString is assigned, so a repeated field 3 leaves only
                // the last name. Because the writer never sends an empty name, a merged object
                // keeps its existing name unless field 3 arrives.
                case 3: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.IdentifyRecord(), source); { string text = source.ReadString(); if (text != null) obj.player_name = text; } continue;
                case 4: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.IdentifyRecord(), source); obj.baseid = source.ReadUInt32(); continue;
                case 5: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.IdentifyRecord(), source); obj.guild_money = source.ReadUInt32(); continue;
                case 6: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.IdentifyRecord(), source); obj.contribution = source.ReadUInt32(); continue;
            }
            
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.IdentifyRecord(), source);
            
            source.AppendExtensionData(obj);
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.IdentifyRecord(), source);
        return obj;
    }

    /// <summary>
    /// Serializes a PlayerRankGuildData: id, position, fight and score as uint Variants on fields
    /// 1, 3, 4 and 5, and the name as raw bytes on field 2, using the same skip-on-default rules as
    /// the other writers.
    /// </summary>
    private static void Write(global::ProtoCmd.PlayerRankGuildData obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::System.Type type = obj.GetType();
        if (type != typeof(global::ProtoCmd.PlayerRankGuildData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.PlayerRankGuildData), type);
        
        if (obj.id != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.id, dest);
        }
        // Field 2 uses the String wire type, header (2 << 3) | 2 = 18, that is 0x12, followed by
        // the length of the byte array and then its contents.
        if (obj.name != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(obj.name, dest);
        }
        if (obj.position != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.position, dest);
        }
        if (obj.fight != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.fight, dest);
        }
        if (obj.score != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.score, dest);
        }
        // Any unknown fields the object carries are written after field 5, in the same position as
        // in every other writer here.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    #endregion
}
