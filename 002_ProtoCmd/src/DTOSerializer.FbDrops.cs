/*
 * Converts several command and result types to and from the protobuf wire format, as one part of a
 * partial serializer model. Each Read overload loops over field headers until the reader reports
 * zero. It fills either an instance passed in for merging or one created on the first field, and
 * stores unknown field numbers in the instance's extension data. Each Write overload first rejects
 * subclasses, then emits fields in ascending number order, and finally appends stored extension
 * data so unknown fields survive a round trip. Nested messages are handled by wrapping a call to
 * the matching Read or Write overload in StartSubItem and EndSubItem, which links the
 * FbSettlementDataCmd writer to the FbDropRes, FbLotteryItem and FbRankInfo writers.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class DTOSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads a SyncBuffCmd: id and left_time as unsigned varints, target and caster as nested
    /// PkEntry messages, and trigger as a nested StatusTrigger. When instance is non-null, fields
    /// absent from the input keep their current values, so the call merges into it. When instance
    /// is null, an object is created at the first field or at the end, so the result is never null.
    /// </summary>
    private static global::ProtoCmd.SyncBuffCmd Read(global::ProtoCmd.SyncBuffCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or zero once the current message or
        // sub-item is used up, which ends the loop. A scalar field that appears twice is simply
        // overwritten, so the last occurrence wins.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Every case repeats this lazy creation so the object exists before any field
                    // is assigned. NoteObject registers the new object with the reader right after
                    // construction, before any nested read can run.
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.SyncBuffCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Read as an unsigned 32-bit varint; it replaces whatever id the instance
                    // already held.
                    instance.id = source.ReadUInt32();
                    break;
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.SyncBuffCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The current target is handed to the nested read so that reader can fill the
                    // PkEntry already held instead of starting from nothing.
                    global::ProtoCmd.PkEntry existent_recurse = instance.target;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes, so the nested Read's header loop stops at the end of the PkEntry.
                    // EndSubItem must follow to restore the outer limit.
                    global::ProtoBuf.SubItemToken tok_recurse = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Overload resolution uses the static type of existent_recurse, so the PkEntry
                    // overload is chosen even when the field currently holds null.
                    global::ProtoCmd.PkEntry value_recurse = Read(existent_recurse, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok_recurse, source);
                    // The field is assigned only on a non-null result, so the existing reference
                    // is kept if the nested read yields null.
                    if (value_recurse != null)
                    {
                        instance.target = value_recurse;
                    }
                    break;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.SyncBuffCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // caster goes through the same merge-and-assign sequence as target, on its own
                    // object.
                    global::ProtoCmd.PkEntry existent_recurse = instance.caster;
                    global::ProtoBuf.SubItemToken tok_recurse = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::ProtoCmd.PkEntry value_recurse = Read(existent_recurse, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok_recurse, source);
                    if (value_recurse != null)
                    {
                        instance.caster = value_recurse;
                    }
                    break;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.SyncBuffCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Because existent_recurse is typed StatusTrigger here, the call resolves to
                    // that type's Read overload, with the same sub-item bracketing as the PkEntry
                    // fields.
                    global::ProtoCmd.StatusTrigger existent_recurse = instance.trigger;
                    global::ProtoBuf.SubItemToken tok_recurse = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::ProtoCmd.StatusTrigger value_recurse = Read(existent_recurse, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok_recurse, source);
                    if (value_recurse != null)
                    {
                        instance.trigger = value_recurse;
                    }
                    break;
                }
                case 5:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.SyncBuffCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // left_time is a plain unsigned varint; if field 5 is absent, the value the
                    // instance started with is kept.
                    instance.left_time = source.ReadUInt32();
                    break;

                // Any field number other than 1 to 5 is not dropped but stored on the instance
                // through AppendExtensionData, where a later write can emit it again.
                default:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.SyncBuffCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }

        // Reached with a null instance only when the input had no fields and nothing was passed
        // in; an empty message therefore decodes to a new SyncBuffCmd rather than null.
        if (instance == null)
        {
            instance = new global::ProtoCmd.SyncBuffCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an UpdateBuffTimeCmd: id as field 1 every time, target as field 2 when present, and
    /// left_time as field 5 only when non-zero. The instance must be non-null because GetType is
    /// called on it first.
    /// </summary>
    private static void Write(global::ProtoCmd.UpdateBuffTimeCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        // This is an exact-type check: an object of a subclass raises an error through
        // ThrowUnexpectedSubtype instead of being written with only the base fields.
        if (instance.GetType() != typeof(global::ProtoCmd.UpdateBuffTimeCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.UpdateBuffTimeCmd), instance.GetType());
        uint val;
        val = instance.id;
        // id has no zero check, so it is always on the wire; with id 0 the output still begins
        // with the bytes 08 00, which are header (1<<3)|0 followed by value 0.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        global::ProtoCmd.PkEntry ser;
        ser = instance.target;
        if (ser != null)
        {
            // WireType.String marks a length-delimited field, so the header byte for field 2 is
            // (2<<3)|2 = 0x12. A null target emits nothing, and the reader then leaves target
            // unchanged.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // StartSubItem and EndSubItem let the writer produce the length prefix once the nested
            // PkEntry bytes are complete, so the two calls must pair up around the nested Write.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(ser, dest);
            Write(ser, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        val = instance.left_time;
        // A left_time of 0 is omitted, so the reader keeps its existing value; sending zero this
        // way cannot reset a field on an instance being merged into.
        if (val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        // Appended last, so fields kept from an earlier read, such as numbers 3 or 4 for this
        // type, follow the known fields on the wire.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the fields the matching Write emits, which are 1, 2 and 5. Numbers 3 and 4, like any
    /// other unlisted number, fall to the default case and go to extension data.
    /// </summary>
    private static global::ProtoCmd.UpdateBuffTimeCmd Read(global::ProtoCmd.UpdateBuffTimeCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.UpdateBuffTimeCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadUInt32();
                    break;
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.UpdateBuffTimeCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // As in the SyncBuffCmd reader, the held target is passed down so a nested
                    // read can fill it in place.
                    global::ProtoCmd.PkEntry existent_recurse = instance.target;
                    global::ProtoBuf.SubItemToken tok_recurse = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::ProtoCmd.PkEntry value_recurse = Read(existent_recurse, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok_recurse, source);
                    if (value_recurse != null)
                    {
                        instance.target = value_recurse;
                    }
                    break;
                }
                case 5:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.UpdateBuffTimeCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 5 is the only scalar besides id. Its number is kept the same as in
                    // SyncBuffCmd, even though this type has no fields 3 or 4.
                    instance.left_time = source.ReadUInt32();
                    break;

                default:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.UpdateBuffTimeCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }

        // Empty input with no instance passed in still returns a new UpdateBuffTimeCmd, never
        // null.
        if (instance == null)
        {
            instance = new global::ProtoCmd.UpdateBuffTimeCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a TrapClientCmd, shaped like the UpdateBuffTimeCmd writer without left_time: id
    /// always as field 1, and target as a nested PkEntry in field 2 when not null.
    /// </summary>
    private static void Write(global::ProtoCmd.TrapClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.TrapClientCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.TrapClientCmd), instance.GetType());
        uint val;
        val = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        global::ProtoCmd.PkEntry ser;
        ser = instance.target;
        if (ser != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(ser, dest);
            Write(ser, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Appended after field 2, so any unknown fields kept from a previous read are emitted
        // again.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes only id and target; everything else goes to extension data, and an empty stream
    /// yields a new TrapClientCmd.
    /// </summary>
    private static global::ProtoCmd.TrapClientCmd Read(global::ProtoCmd.TrapClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.TrapClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadUInt32();
                    break;
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.TrapClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    global::ProtoCmd.PkEntry existent_recurse = instance.target;
                    global::ProtoBuf.SubItemToken tok_recurse = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::ProtoCmd.PkEntry value_recurse = Read(existent_recurse, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok_recurse, source);
                    if (value_recurse != null)
                    {
                        instance.target = value_recurse;
                    }
                    break;
                }

                // Any other number lands here, including 5, which the UpdateBuffTimeCmd reader
                // accepts but this type keeps only as extension data.
                default:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.TrapClientCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }

        if (instance == null)
        {
            instance = new global::ProtoCmd.TrapClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an FbDropRes in which every field is optional: type only when it differs from the
    /// enum's default, and id, thisid and num only when non-zero.
    /// </summary>
    private static void Write(global::ProtoCmd.FbDropRes instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.FbDropRes)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.FbDropRes), instance.GetType());
        uint val;
        global::ProtoCmd.DropResType enumVal;
        enumVal = instance.type;
        // A type equal to default(DropResType) is not written, so on reading, type stays at its
        // default for such drops.
        if (enumVal != default(global::ProtoCmd.DropResType))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Each enum member is mapped to an explicit wire number from 0 to 8 rather than cast,
            // so the wire values do not depend on the enum's underlying numbers. For example,
            // DropResType_Rune is written as 6.
            switch (enumVal)
            {
                case global::ProtoCmd.DropResType.DropResType_Money:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::ProtoCmd.DropResType.DropResType_Cachet:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::ProtoCmd.DropResType.DropResType_KeAng:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case global::ProtoCmd.DropResType.DropResType_Moon:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case global::ProtoCmd.DropResType.DropResType_QuestItem:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                case global::ProtoCmd.DropResType.DropResType_Item:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                    break;
                case global::ProtoCmd.DropResType.DropResType_Rune:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                    break;
                case global::ProtoCmd.DropResType.DropResType_Equip:
                    global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                    break;
                case global::ProtoCmd.DropResType.DropResType_Material:
                    global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                    break;
                default:
                    // A value outside the nine listed members, such as an arbitrary integer cast
                    // to DropResType, raises an error instead of writing a number the reader would
                    // reject.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, enumVal);
                    break;
            }
        }
        // id, thisid and num share one uint local and each is skipped at zero. A drop with num 0
        // is therefore encoded with no field 4 and reads back with num unchanged from the
        // instance's starting value.
        val = instance.id;
        if (val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = instance.thisid;
        if (val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = instance.num;
        if (val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reverses the writer's mapping: wire integers 0 to 8 become the nine DropResType members, and
    /// any other integer raises an error.
    /// </summary>
    private static global::ProtoCmd.FbDropRes Read(global::ProtoCmd.FbDropRes instance, global::ProtoBuf.ProtoReader source)
    {
        // value is declared outside the loop and starts at the default. Each field 1 overwrites it
        // before it is stored, so when field 1 appears twice the later one wins.
        global::ProtoCmd.DropResType value = default(global::ProtoCmd.DropResType);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int enumVal;
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.FbDropRes();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The enum arrives as a signed 32-bit varint; a wire value of 7, for example,
                    // becomes DropResType_Equip.
                    enumVal = source.ReadInt32();
                    switch (enumVal)
                    {
                        case 0:
                            value = global::ProtoCmd.DropResType.DropResType_Money;
                            break;
                        case 1:
                            value = global::ProtoCmd.DropResType.DropResType_Cachet;
                            break;
                        case 2:
                            value = global::ProtoCmd.DropResType.DropResType_KeAng;
                            break;
                        case 3:
                            value = global::ProtoCmd.DropResType.DropResType_Moon;
                            break;
                        case 4:
                            value = global::ProtoCmd.DropResType.DropResType_QuestItem;
                            break;
                        case 5:
                            value = global::ProtoCmd.DropResType.DropResType_Item;
                            break;
                        case 6:
                            value = global::ProtoCmd.DropResType.DropResType_Rune;
                            break;
                        case 7:
                            value = global::ProtoCmd.DropResType.DropResType_Equip;
                            break;
                        case 8:
                            value = global::ProtoCmd.DropResType.DropResType_Material;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::ProtoCmd.DropResType), enumVal);
                            break;
                    }
                    // The mapped value is stored only after the switch, so an unrecognized number
                    // raises an error before type is changed.
                    instance.type = value;
                    break;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.FbDropRes();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadUInt32();
                    break;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.FbDropRes();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.thisid = source.ReadUInt32();
                    break;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.FbDropRes();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.num = source.ReadUInt32();
                    break;

                // Unknown field numbers are kept as extension data, the same as in the other
                // readers in this class.
                default:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.FbDropRes();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }

        if (instance == null)
        {
            instance = new global::ProtoCmd.FbDropRes();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes id and num as fields 1 and 2 with no zero check, so both are always present; id 5
    /// with num 0 gives the bytes 08 05 10 00.
    /// </summary>
    private static void Write(global::ProtoCmd.FbLotteryItem instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.FbLotteryItem)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.FbLotteryItem), instance.GetType());
        uint val;
        val = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        val = instance.num;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads id and num. A field missing from the input leaves the value the instance already had,
    /// and unknown numbers go to extension data.
    /// </summary>
    private static global::ProtoCmd.FbLotteryItem Read(global::ProtoCmd.FbLotteryItem instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.FbLotteryItem();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadUInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.FbLotteryItem();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.num = source.ReadUInt32();
                    break;

                default:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.FbLotteryItem();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }

        if (instance == null)
        {
            instance = new global::ProtoCmd.FbLotteryItem();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes rank_old and rank_new as fields 1 and 2 every time; with rank_old 3 and rank_new 1
    /// the output is 08 03 10 01.
    /// </summary>
    private static void Write(global::ProtoCmd.FbRankInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.FbRankInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.FbRankInfo), instance.GetType());
        uint val;
        val = instance.rank_old;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        val = instance.rank_new;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads rank_old and rank_new. If called on an existing instance, a missing field keeps its
    /// previous value.
    /// </summary>
    private static global::ProtoCmd.FbRankInfo Read(global::ProtoCmd.FbRankInfo instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.FbRankInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.rank_old = source.ReadUInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.FbRankInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.rank_new = source.ReadUInt32();
                    break;

                default:
                    if (instance == null)
                    {
                        instance = new global::ProtoCmd.FbRankInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }

        if (instance == null)
        {
            instance = new global::ProtoCmd.FbRankInfo();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an FbSettlementDataCmd as fields 1 to 29 in order. Scalars are written only when
    /// non-zero, the two int lists as one varint entry per element, and drop_res and lottery_item
    /// as one nested message per element. fight_rank is written as a nested message when present.
    /// The nested parts are written by calling the FbDropRes, FbLotteryItem and FbRankInfo writers.
    /// </summary>
    private static void Write(global::ProtoCmd.FbSettlementDataCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::ProtoCmd.FbSettlementDataCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.FbSettlementDataCmd), instance.GetType());
        uint val;
        int intVal;
        // The locals are typed per kind and reused across fields of that kind. token is shared by
        // every nested write, which works because each EndSubItem closes before the next
        // StartSubItem opens.
        System.Collections.Generic.List<int> intSeq;
        System.Collections.Generic.List<global::ProtoCmd.FbDropRes> dropSeq;
        global::ProtoBuf.SubItemToken token;
        System.Collections.Generic.List<global::ProtoCmd.FbLotteryItem> lotterySeq;
        global::ProtoCmd.FbRankInfo ser;
        val = instance.win;
        if (val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        // type is a plain uint here, unlike the enum-typed field of FbDropRes, so no mapping or
        // range check applies.
        val = instance.type;
        if (val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = instance.subtype;
        if (val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = instance.fb_id;
        if (val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = instance.exp;
        if (val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = instance.money;
        if (val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = instance.fight_time;
        if (val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = instance.max_combo;
        if (val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = instance.diamond;
        if (val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        // score is signed and written with WriteInt32. A negative score such as -1 is
        // sign-extended and takes ten bytes as a standard protobuf int32 varint, while zero is
        // skipped like the unsigned fields.
        intVal = instance.score;
        if (intVal != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(intVal, dest);
        }
        val = instance.hurt;
        if (val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = instance.rank;
        if (val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = instance.cur_layer;
        if (val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = instance.courage;
        if (val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        // Each element gets its own header rather than one packed block. A null list and an empty
        // list both produce no output, so a reader cannot tell them apart. The header for field 15
        // is (15<<3)|0 = 120, a single byte.
        intSeq = instance.old_target;
        if (intSeq != null)
        {
            foreach (var item in intSeq)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
            }
        }
        // From field 16 on, the header value is at least 128, so each element's header takes two
        // varint bytes, for example 0x80 0x01 for field 16.
        intSeq = instance.new_target;
        if (intSeq != null)
        {
            foreach (var item in intSeq)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
            }
        }
        dropSeq = instance.drop_res;
        if (dropSeq != null)
        {
            // Each FbDropRes becomes a separate length-delimited field 17 entry, in list order.
            // The element's own writer applies its exact-type check and enum mapping.
            foreach (var item in dropSeq)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        lotterySeq = instance.lottery_item;
        if (lotterySeq != null)
        {
            // lottery_item entries are written the same way as field 18, each passed to the
            // FbLotteryItem writer, which always includes id and num.
            foreach (var item in lotterySeq)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, dest);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // fight_rank is a single nested message and is skipped when null; when present, both of
        // its rank fields are written even if zero.
        ser = instance.fight_rank;
        if (ser != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, dest);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(ser, dest);
            Write(ser, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // The remaining unsigned scalars, fields 20 to 28, follow the same skip-when-zero rule as
        // fields 1 to 14.
        val = instance.material_baseid;
        if (val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = instance.material_num;
        if (val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = instance.guild_money;
        if (val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = instance.monster_soul;
        if (val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = instance.prestige_award;
        if (val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = instance.otherworld_score;
        if (val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = instance.guild_exp;
        if (val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = instance.reward_guild_money;
        if (val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = instance.contrib;
        if (val != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        // extra_score is the second signed field and, like score, is written with WriteInt32 and
        // the same ten-byte form for negative values.
        intVal = instance.extra_score;
        if (intVal != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(intVal, dest);
        }
        // Extension data collected when this object was read is appended after field 29, so
        // unknown fields survive a read-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
