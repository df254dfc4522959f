/*
 * Hand-written protobuf-net serializers for the mall, stable-market and recharge message types, as
 * static Write/Read overload pairs on a TypeModel subclass. Each Write emits the fields in
 * field-number order: it writes a numeric header plus a varint or a length-delimited payload, and
 * it skips most scalars that hold their default value. Each Read loops over field headers, creates
 * the target object lazily on the first field, and keeps unknown fields as extension data. Nested
 * and repeated messages are wrapped in StartSubItem/EndSubItem token pairs, and each pair calls
 * the matching overload for the element type.
 */
#pragma warning disable 1591 // docs
public sealed partial class DTOSerializer : global::ProtoBuf.Meta.TypeModel
{
#pragma warning restore 1591 // docs
    /// <summary>
    /// Reads a MallItemBaseData message into obj, or into a new instance when obj is null, and
    /// returns it. Passing an existing object merges the stream into it, because only fields
    /// present on the wire are overwritten. Fields 1 to 5 and 8 to 10 are unsigned varints, field 6
    /// is a boolean, and field 7 is a nested length-delimited message.
    /// </summary>
    private static global::ProtoCmd.MallItemBaseData Read(global::ProtoCmd.MallItemBaseData obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, so the loop
        // stops at the end of this message's bytes, not at the end of the whole stream.
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    // Every case repeats this guard so the object is built only when the first
                    // field arrives. NoteObject registers it with the reader before any field is
                    // assigned.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.MallItemBaseData(), source);
                    obj.item_baseid = source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.MallItemBaseData(), source);
                    obj.num = source.ReadUInt32();
                    break;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.MallItemBaseData(), source);
                    obj.price = source.ReadUInt32();
                    break;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.MallItemBaseData(), source);
                    obj.money_type = source.ReadUInt32();
                    break;
                case 5:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.MallItemBaseData(), source);
                    obj.discount = source.ReadUInt32();
                    break;
                case 6:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.MallItemBaseData(), source);
                    // A boolean arrives as a varint, so a wire value of 1 gives true and 0 gives
                    // false.
                    obj.is_sell = source.ReadBoolean();
                    break;
                case 7:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.MallItemBaseData(), source);
                    {
                        // StartSubItem reads the length prefix and limits the reader to those
                        // bytes, so the nested Read stops at the sub-message's end. EndSubItem
                        // then restores the outer limit through the returned token, so the two
                        // calls must stay paired in this order.
                        var oldToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::ProtoCmd.MallRuneData newObj = Read(obj.rune_data, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(oldToken, source);
                        // The existing rune_data is handed to Read, so it is either filled in
                        // place or replaced by a freshly built object. The field is assigned only
                        // when a non-null result comes back.
                        if (newObj != null)
                        {
                            obj.rune_data = newObj;
                        }
                    }
                    break;
                case 8:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.MallItemBaseData(), source);
                    obj.price2 = source.ReadUInt32();
                    break;
                case 9:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.MallItemBaseData(), source);
                    obj.money_type2 = source.ReadUInt32();
                    break;
                case 10:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.MallItemBaseData(), source);
                    obj.id = source.ReadUInt32();
                    break;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.MallItemBaseData(), source);
                    // Field numbers outside 1 to 10 are not dropped. The raw field is stored on
                    // obj as extension data, and the Write side replays it.
                    source.AppendExtensionData(obj);
                    break;
            }
        // An empty message never enters the loop, so this line still returns a new default
        // instance rather than null.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.MallItemBaseData(), source);
        return obj;
    }

    /// <summary>
    /// Writes a MallOpenClientCmd. Its only known field is type, at field number 1.
    /// </summary>
    private static void Write(global::ProtoCmd.MallOpenClientCmd obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact declared type is accepted. A derived instance throws here, because its
        // extra members would otherwise be lost without notice.
        if (obj.GetType() != typeof(global::ProtoCmd.MallOpenClientCmd)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.MallOpenClientCmd), obj.GetType());
        {
            uint val = obj.type;
            // A zero value is not written at all, so a reader sees no field 1 and keeps the
            // object's existing value. A type of 3 is encoded as header byte 0x08 followed by
            // 0x03.
            if (val != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        // Unknown fields captured by a previous Read are written after the known ones, so they
        // pass through unchanged.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a MallOpenClientCmd. Field 1 becomes type, and any other field is kept as extension
    /// data.
    /// </summary>
    private static global::ProtoCmd.MallOpenClientCmd Read(global::ProtoCmd.MallOpenClientCmd obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.MallOpenClientCmd(), source);
                    obj.type = source.ReadUInt32();
                    break;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.MallOpenClientCmd(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.MallOpenClientCmd(), source);
        return obj;
    }

    /// <summary>
    /// Writes a RespondMallOpenClientCmd as fields 1 to 7. Scalars are omitted when they hold zero
    /// or false, the item list is written as one sub-message per element, and refresh_hint is
    /// written as raw bytes.
    /// </summary>
    private static void Write(global::ProtoCmd.RespondMallOpenClientCmd obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ProtoCmd.RespondMallOpenClientCmd)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RespondMallOpenClientCmd), obj.GetType());
        {
            uint val = obj.type;
            if (val != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            bool val = obj.is_refresh_limit;
            // is_refresh_limit is emitted only when true, so false travels as an absent field 2.
            if (val == true)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            uint val = obj.remain_refresh_num;
            if (val != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.refresh_money;
            if (val != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        if (obj.item_list != null)
        {
            // Each list element gets its own field-5 header, which is (5 << 3) | 2 = 0x2A,
            // followed by a length-prefixed body. An empty list writes nothing, the same as a null
            // list.
            foreach (global::ProtoCmd.MallItemBaseData subItem in obj.item_list)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                // StartSubItem reserves space for the length prefix. EndSubItem fills that space
                // in once the nested Write has produced the body, so the two calls must bracket
                // it.
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                Write(subItem, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        // Only a null array is skipped. An empty array is still written as field 6 with length 0.
        if (obj.refresh_hint != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(obj.refresh_hint, dest);
        }
        {
            // remain_time is written last among the known fields and, like the other counters, is
            // skipped when it is zero.
            uint val = obj.remain_time;
            if (val != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a RespondMallOpenClientCmd. Scalars overwrite the target's fields, field 5 collects
    /// list elements, and field 6 accumulates bytes.
    /// </summary>
    private static global::ProtoCmd.RespondMallOpenClientCmd Read(global::ProtoCmd.RespondMallOpenClientCmd obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.RespondMallOpenClientCmd(), source);
                    obj.type = source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.RespondMallOpenClientCmd(), source);
                    obj.is_refresh_limit = source.ReadBoolean();
                    break;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.RespondMallOpenClientCmd(), source);
                    obj.remain_refresh_num = source.ReadUInt32();
                    break;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.RespondMallOpenClientCmd(), source);
                    obj.refresh_money = source.ReadUInt32();
                    break;
                case 5:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.RespondMallOpenClientCmd(), source);
                    // The object's current list is used when it has one, so elements read here
                    // follow any elements it already held.
                    var itemList = obj.item_list;
                    if (itemList == null) itemList = new global::System.Collections.Generic.List<global::ProtoCmd.MallItemBaseData>();
                    // The field number is captured so that the loop below can go on consuming
                    // entries while the next header carries the same number.
                    int fieldNumber = source.FieldNumber;
                    // Each iteration reads one length-prefixed MallItemBaseData into a new object,
                    // because null is passed in. TryReadFieldHeader advances only when the next
                    // header is field 5 again. Three consecutive field-5 entries therefore take
                    // three passes with one outer switch visit.
                    do {
                        {
                            var oldToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::ProtoCmd.MallItemBaseData newObj = Read((global::ProtoCmd.MallItemBaseData)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(oldToken, source);
                            itemList.Add(newObj);
                        }
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                case 6:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.RespondMallOpenClientCmd(), source);
                    {
                        // AppendBytes receives the current array, so a second occurrence of field
                        // 6 extends the bytes instead of replacing them. The result is stored only
                        // when it is not null.
                        var tmp = global::ProtoBuf.ProtoReader.AppendBytes(obj.refresh_hint, source);
                        if (tmp != null)
                        {
                            obj.refresh_hint = tmp;
                        }
                    }
                    break;
                case 7:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.RespondMallOpenClientCmd(), source);
                    // remain_time keeps its previous value when field 7 is absent, because the
                    // writer omits zero.
                    obj.remain_time = source.ReadUInt32();
                    break;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.RespondMallOpenClientCmd(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.RespondMallOpenClientCmd(), source);
        return obj;
    }

    /// <summary>
    /// Writes an UpdateMallItemClientCmd: the type as field 1, then a single MallItemBaseData as
    /// nested field 2.
    /// </summary>
    private static void Write(global::ProtoCmd.UpdateMallItemClientCmd obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ProtoCmd.UpdateMallItemClientCmd)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.UpdateMallItemClientCmd), obj.GetType());
        {
            uint val = obj.type;
            if (val != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        // A null data value produces no field 2. A non-null value is wrapped in its own
        // length-delimited sub-item.
        if (obj.data != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            var tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.data, dest);
            Write(obj.data, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads an UpdateMallItemClientCmd. Field 2 is read into the existing data object, if there is
    /// one.
    /// </summary>
    private static global::ProtoCmd.UpdateMallItemClientCmd Read(global::ProtoCmd.UpdateMallItemClientCmd obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.UpdateMallItemClientCmd(), source);
                    obj.type = source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.UpdateMallItemClientCmd(), source);
                    {
                        var oldToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing obj.data lets a repeated field 2 merge into the same item rather
                        // than replace it.
                        global::ProtoCmd.MallItemBaseData newObj = Read(obj.data, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(oldToken, source);
                        if (newObj != null)
                        {
                            obj.data = newObj;
                        }
                    }
                    break;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.UpdateMallItemClientCmd(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.UpdateMallItemClientCmd(), source);
        return obj;
    }

    /// <summary>
    /// Writes a MallItemBuyClientCmd with type, item_baseid and num as varint fields 1 to 3.
    /// </summary>
    private static void Write(global::ProtoCmd.MallItemBuyClientCmd obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ProtoCmd.MallItemBuyClientCmd)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.MallItemBuyClientCmd), obj.GetType());
        {
            uint val = obj.type;
            if (val != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.item_baseid;
            if (val != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.num;
            // num uses 1 as its default, not 0. A purchase of one item omits field 3, while num =
            // 5 writes header 0x18 and then 0x05. A num of 0 is written explicitly.
            if (val != (uint)1)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a MallItemBuyClientCmd. Fields 1 to 3 are all unsigned varints.
    /// </summary>
    private static global::ProtoCmd.MallItemBuyClientCmd Read(global::ProtoCmd.MallItemBuyClientCmd obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.MallItemBuyClientCmd(), source);
                    obj.type = source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.MallItemBuyClientCmd(), source);
                    obj.item_baseid = source.ReadUInt32();
                    break;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.MallItemBuyClientCmd(), source);
                    // Because the writer omits num when it is 1, a message with no field 3 leaves
                    // num at whatever the newly created or passed-in object already holds.
                    obj.num = source.ReadUInt32();
                    break;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.MallItemBuyClientCmd(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.MallItemBuyClientCmd(), source);
        return obj;
    }

    /// <summary>
    /// Writes a StableMarketBuyClientCmd as id and num. Both are skipped when zero.
    /// </summary>
    private static void Write(global::ProtoCmd.StableMarketBuyClientCmd obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ProtoCmd.StableMarketBuyClientCmd)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.StableMarketBuyClientCmd), obj.GetType());
        {
            uint val = obj.id;
            if (val != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = obj.num;
            if (val != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a StableMarketBuyClientCmd. Field 1 becomes id, field 2 becomes num, and anything else
    /// is kept as extension data.
    /// </summary>
    private static global::ProtoCmd.StableMarketBuyClientCmd Read(global::ProtoCmd.StableMarketBuyClientCmd obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.StableMarketBuyClientCmd(), source);
                    obj.id = source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.StableMarketBuyClientCmd(), source);
                    obj.num = source.ReadUInt32();
                    break;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.StableMarketBuyClientCmd(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.StableMarketBuyClientCmd(), source);
        return obj;
    }

    /// <summary>
    /// Writes a RefreshMallClientCmd, whose only known field is type at field 1. It is omitted when
    /// zero.
    /// </summary>
    private static void Write(global::ProtoCmd.RefreshMallClientCmd obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ProtoCmd.RefreshMallClientCmd)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RefreshMallClientCmd), obj.GetType());
        {
            uint val = obj.type;
            if (val != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a RefreshMallClientCmd. An empty payload still yields a new instance with default
    /// values.
    /// </summary>
    private static global::ProtoCmd.RefreshMallClientCmd Read(global::ProtoCmd.RefreshMallClientCmd obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.RefreshMallClientCmd(), source);
                    obj.type = source.ReadUInt32();
                    break;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.RefreshMallClientCmd(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.RefreshMallClientCmd(), source);
        return obj;
    }

    /// <summary>
    /// Writes a RechargeClientCmdRt, which has a single code field.
    /// </summary>
    private static void Write(global::ProtoCmd.RechargeClientCmdRt obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ProtoCmd.RechargeClientCmdRt)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RechargeClientCmdRt), obj.GetType());
        {
            // Unlike the other scalars here, code is written even when it is 0, so a zero code
            // still appears on the wire as bytes 0x08 0x00.
            uint val = obj.code;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a RechargeClientCmdRt. Field 1 becomes code.
    /// </summary>
    private static global::ProtoCmd.RechargeClientCmdRt Read(global::ProtoCmd.RechargeClientCmdRt obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.RechargeClientCmdRt(), source);
                    obj.code = source.ReadUInt32();
                    break;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.RechargeClientCmdRt(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.RechargeClientCmdRt(), source);
        return obj;
    }

    /// <summary>
    /// Writes one FirstRecharge entry. It is called both directly and for each element of
    /// FirstRechargeClientCmd.data.
    /// </summary>
    private static void Write(global::ProtoCmd.FirstRecharge obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ProtoCmd.FirstRecharge)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.FirstRecharge), obj.GetType());
        {
            // id is always emitted, with no default check, so every entry carries field 1.
            uint val = obj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        {
            // first is likewise always written as field 2, so a value of 0 still appears
            // explicitly.
            uint val = obj.first;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads one FirstRecharge entry: id from field 1 and first from field 2.
    /// </summary>
    private static global::ProtoCmd.FirstRecharge Read(global::ProtoCmd.FirstRecharge obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.FirstRecharge(), source);
                    obj.id = source.ReadUInt32();
                    break;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.FirstRecharge(), source);
                    obj.first = source.ReadUInt32();
                    break;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.FirstRecharge(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.FirstRecharge(), source);
        return obj;
    }
    /// <summary>
    /// Writes a FirstRechargeClientCmd, whose data list is a repeated message at field 1.
    /// </summary>
    private static void Write(global::ProtoCmd.FirstRechargeClientCmd obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::ProtoCmd.FirstRechargeClientCmd)) ThrowUnexpectedSubtype(typeof(global::ProtoCmd.FirstRechargeClientCmd), obj.GetType());
        if (obj.data != null)
        {
            // Each FirstRecharge element gets its own field-1 header, (1 << 3) | 2 = 0x0A, and its
            // own length-prefixed body. The elements are written in list order.
            foreach (global::ProtoCmd.FirstRecharge subItem in obj.data)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                Write(subItem, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a FirstRechargeClientCmd by gathering consecutive field-1 entries into FirstRecharge
    /// objects.
    /// </summary>
    private static global::ProtoCmd.FirstRechargeClientCmd Read(global::ProtoCmd.FirstRechargeClientCmd obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.FirstRechargeClientCmd(), source);
                    var dataList = obj.data;
                    if (dataList == null) dataList = new global::System.Collections.Generic.List<global::ProtoCmd.FirstRecharge>();
                    // The loop below reads entries while the next header is still field 1. A
                    // later, non-adjacent field-1 run re-enters this case through the outer
                    // switch.
                    int fieldNumber = source.FieldNumber;
                    do {
                        {
                            var oldToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each element starts from null, so it is built from scratch rather
                            // than merged into an existing entry.
                            global::ProtoCmd.FirstRecharge newObj = Read((global::ProtoCmd.FirstRecharge)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(oldToken, source);
                            dataList.Add(newObj);
                        }
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.FirstRechargeClientCmd(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        // With no fields on the wire, a new default FirstRechargeClientCmd is returned.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoCmd.FirstRechargeClientCmd(), source);
        return obj;
    }
}
