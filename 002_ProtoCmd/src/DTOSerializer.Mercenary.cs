/*
 * Converts the mercenary-related ProtoCmd messages to and from protocol buffer wire format through
 * paired static Write and Read overloads on the DTOSerializer type model. Each Write shown rejects
 * subclasses, emits its known fields in ascending field-number order, and then appends any
 * extension data. Each Read loops over field headers until the reader reports 0. It creates the
 * target object only when first needed and keeps unrecognized fields as extension data. Nested
 * messages are framed with StartSubItem/EndSubItem tokens, and container messages call the
 * overloads of their element types, so MercenaryData recurses into its base, item and attribute
 * payloads.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{
    #region Read/Write Methods
    /// <summary>
    /// Reads a MercenaryItemData until the reader reports field number 0 at the end of the current
    /// message. Passing null creates a new instance; passing an existing one continues filling that
    /// object. The overload is chosen by the static argument type, which is why callers pass a
    /// typed null.
    /// </summary>
    private static ProtoCmd.MercenaryItemData Read(ProtoCmd.MercenaryItemData instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the number of the next tag, or 0 when the enclosing sub-item or
        // stream is exhausted; that 0 is the only exit from this loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                // The object is created lazily, on the first field that arrives, so every branch
                // repeats this block; NoteObject registers the new object with the reader as soon
                // as it exists.
                if (instance == null)
                {
                    ProtoCmd.MercenaryItemData obj = new ProtoCmd.MercenaryItemData();
                    ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                var list = instance.item;
                if (list == null)
                {
                    list = new System.Collections.Generic.List<ProtoCmd.MercenaryItem>();
                }
                // field holds the current number (1) so TryReadFieldHeader only consumes
                // consecutive tags with that same number: three back-to-back field-1 tags are read
                // in one pass, while a field-1 tag that follows some other field comes round the
                // outer loop again.
                int field = source.FieldNumber; do
                {
                    var Item = list;
                    // Each element is length-delimited: StartSubItem confines the reader to that
                    // element's bytes and returns a token that EndSubItem must receive so reading
                    // resumes at the parent's next tag.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The typed null selects the MercenaryItem overload and makes each entry a
                    // fresh element rather than a merge into a previous one.
                    var instance2 = Read((ProtoCmd.MercenaryItem)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    Item.Add(instance2);
                }
                while (source.TryReadFieldHeader(field));
                // continue skips the extension-data path below, so that path is reached only for
                // field numbers other than 1.
                continue;
            }
            if (instance == null)
            {
                ProtoCmd.MercenaryItemData created = new ProtoCmd.MercenaryItemData();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            // A field number this method does not know is stored as raw extension data on the
            // instance instead of being dropped, which lets AppendExtensionData emit it again on
            // write.
            source.AppendExtensionData(instance);
        }
        // Reached when the message body was empty: the caller still receives a non-null,
        // registered object with default members.
        if (instance == null)
        {
            ProtoCmd.MercenaryItemData created = new ProtoCmd.MercenaryItemData();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes each entry of attrs as its own field-1, length-delimited sub-message; a null list
    /// emits no field-1 tags at all.
    /// </summary>
    private static void Write(ProtoCmd.MercenaryAttrData instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted; an instance of a subclass throws here, because this
        // method encodes only the members declared for MercenaryAttrData.
        if (instance.GetType() != typeof(ProtoCmd.MercenaryAttrData)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.MercenaryAttrData), instance.GetType());
        var list = instance.attrs;
        if (list == null)
        {
        }
        else
        {
            // For attrs = [a, b] the tag 0x0A (field 1, wire type 2) is written once before each
            // element, and the StartSubItem/EndSubItem pair around Write(Item_elem) frames that
            // element so its byte length precedes its content.
            var Item = list; using (var Item_enum = Item.GetEnumerator()) { while (Item_enum.MoveNext()) { ProtoCmd.MercenaryAttr Item_elem = Item_enum.Current; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); var tok = ProtoBuf.ProtoWriter.StartSubItem(Item_elem, dest); Write(Item_elem, dest); ProtoBuf.ProtoWriter.EndSubItem(tok, dest); } }
        }
        // Extension data captured by Read for unrecognized fields is appended after the known
        // fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirrors the MercenaryItemData reader with MercenaryAttr elements under field 1; any other
    /// field number, repeated or not, goes to extension data.
    /// </summary>
    private static ProtoCmd.MercenaryAttrData Read(ProtoCmd.MercenaryAttrData instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    ProtoCmd.MercenaryAttrData obj = new ProtoCmd.MercenaryAttrData();
                    ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                var list = instance.attrs;
                if (list == null)
                {
                    list = new System.Collections.Generic.List<ProtoCmd.MercenaryAttr>();
                }
                // The do/while always reads at least one element, the one whose header the outer
                // loop already consumed, before checking whether the next tag is field 1 again.
                int field = source.FieldNumber; do
                {
                    var Item = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // A typed null picks the MercenaryAttr overload, giving one new attribute
                    // object per entry.
                    var instance2 = Read((ProtoCmd.MercenaryAttr)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    Item.Add(instance2);
                }
                while (source.TryReadFieldHeader(field));
                continue;
            }
            if (instance == null)
            {
                ProtoCmd.MercenaryAttrData created = new ProtoCmd.MercenaryAttrData();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            // Unrecognized fields are kept on the instance as extension data.
            source.AppendExtensionData(instance);
        }
        // An empty body still yields a registered default instance.
        if (instance == null)
        {
            ProtoCmd.MercenaryAttrData created = new ProtoCmd.MercenaryAttrData();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes the three optional sub-messages as fields 1, 2 and 3, each length-delimited. A null
    /// member is omitted entirely, so no header appears for it, and each nested Write resolves to
    /// the overload for that member's declared type.
    /// </summary>
    private static void Write(ProtoCmd.MercenaryData instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Subclass instances are rejected so only the members declared for MercenaryData are
        // encoded.
        if (instance.GetType() != typeof(ProtoCmd.MercenaryData)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.MercenaryData), instance.GetType());
        {
            var typed_value = instance.base_data;
            if (typed_value == null)
            {
            }
            else
            {
                // Header byte 0x0A is field 1 with wire type 2; fields 2 and 3 below produce 0x12
                // and 0x1A.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                var tok = ProtoBuf.ProtoWriter.StartSubItem(typed_value, dest);
                Write(typed_value, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        {
            var typed_value = instance.item_data;
            if (typed_value == null)
            {
            }
            else
            {
                // Field 2 is written only after field 1, keeping the output in field-number order.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                var tok = ProtoBuf.ProtoWriter.StartSubItem(typed_value, dest);
                Write(typed_value, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        {
            var typed_value = instance.attrs_data;
            if (typed_value == null)
            {
            }
            else
            {
                // Field 3 closes the known fields; extension data follows it.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                var tok = ProtoBuf.ProtoWriter.StartSubItem(typed_value, dest);
                Write(typed_value, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        // Extension data kept by Read is emitted after all three sub-messages.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads fields 1 to 3 by merging into the sub-objects already on the instance instead of
    /// replacing them, so a field that occurs twice accumulates into one object. Any other number
    /// becomes extension data.
    /// </summary>
    private static ProtoCmd.MercenaryData Read(ProtoCmd.MercenaryData instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    ProtoCmd.MercenaryData obj = new ProtoCmd.MercenaryData();
                    ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                // The current base_data is handed to the nested Read so this occurrence's fields
                // are merged into it; when it is null the nested Read creates a new object.
                var value = instance.base_data;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                // The nested Read stops at the end of the sub-item bounded by the token, not at
                // the end of the outer message.
                var _instancec2 = Read(value, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                value = _instancec2;
                // Assigning the result back is what attaches a newly created sub-object; the null
                // check leaves the member unchanged when nothing comes back.
                if (value != null) instance.base_data = value;
            }
            else if (num == 2)
            {
                if (instance == null)
                {
                    ProtoCmd.MercenaryData obj = new ProtoCmd.MercenaryData();
                    ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                // Same merge pattern as field 1, applied to item_data.
                var value = instance.item_data;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                var _instancec2 = Read(value, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                value = _instancec2;
                if (value != null) instance.item_data = value;
            }
            else if (num == 3)
            {
                if (instance == null)
                {
                    ProtoCmd.MercenaryData obj = new ProtoCmd.MercenaryData();
                    ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                // Same merge pattern again, applied to attrs_data.
                var value = instance.attrs_data;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                var _instancec2 = Read(value, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                value = _instancec2;
                if (value != null) instance.attrs_data = value;
            }
            else
            {
                if (instance == null)
                {
                    ProtoCmd.MercenaryData obj = new ProtoCmd.MercenaryData();
                    ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                // Fields beyond 3 are kept as extension data rather than skipped.
                source.AppendExtensionData(instance);
            }
        }
        // With no fields at all the caller gets a fresh MercenaryData whose three members are left
        // as the constructor set them.
        if (instance == null)
        {
            ProtoCmd.MercenaryData obj = new ProtoCmd.MercenaryData();
            ProtoReader.NoteObject(obj, source);
            instance = obj;
        }
        return instance;
    }

    /// <summary>
    /// Emits every MercenaryData in mercenary as a repeated field 1. Each element recursively
    /// writes its own base, item and attribute sub-messages in that order.
    /// </summary>
    private static void Write(ProtoCmd.SyncMercenaryDataToClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.SyncMercenaryDataToClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SyncMercenaryDataToClientCmd), instance.GetType());
        var list = instance.mercenary;
        if (list == null)
        {
        }
        else
        {
            // One tag per element is used because repeated message fields cannot be packed; a null
            // list writes no elements.
            var Item = list; using (var Item_enum = Item.GetEnumerator()) { while (Item_enum.MoveNext()) { ProtoCmd.MercenaryData Item_elem = Item_enum.Current; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); var tok = ProtoBuf.ProtoWriter.StartSubItem(Item_elem, dest); Write(Item_elem, dest); ProtoBuf.ProtoWriter.EndSubItem(tok, dest); } }
        }
        // Extension data follows the repeated elements.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads repeated field-1 MercenaryData elements, each through the MercenaryData overload,
    /// which in turn reads its own fields 1 to 3 inside the element's bounds.
    /// </summary>
    private static ProtoCmd.SyncMercenaryDataToClientCmd Read(ProtoCmd.SyncMercenaryDataToClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    ProtoCmd.SyncMercenaryDataToClientCmd obj = new ProtoCmd.SyncMercenaryDataToClientCmd();
                    ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                var list = instance.mercenary;
                if (list == null)
                {
                    list = new System.Collections.Generic.List<ProtoCmd.MercenaryData>();
                }
                // Consecutive field-1 tags are consumed in one pass; a later, non-consecutive
                // field-1 tag re-enters this branch through the outer loop.
                int field = source.FieldNumber; do
                {
                    var Item = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each element starts from a typed null, so none of them share state with a
                    // previous element.
                    var instance2 = Read((ProtoCmd.MercenaryData)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    Item.Add(instance2);
                }
                while (source.TryReadFieldHeader(field));
                continue;
            }
            if (instance == null)
            {
                ProtoCmd.SyncMercenaryDataToClientCmd created = new ProtoCmd.SyncMercenaryDataToClientCmd();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            // Any field other than 1 is retained as extension data.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            ProtoCmd.SyncMercenaryDataToClientCmd created = new ProtoCmd.SyncMercenaryDataToClientCmd();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Uses the same encoding as the MercenaryAttrData writer: attrs becomes repeated field-1
    /// MercenaryAttr sub-messages, so both messages share one wire layout.
    /// </summary>
    private static void Write(ProtoCmd.SyncMercenaryMgrAttriToClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.SyncMercenaryMgrAttriToClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SyncMercenaryMgrAttriToClientCmd), instance.GetType());
        var list = instance.attrs;
        if (list == null)
        {
        }
        else
        {
            // Each attribute gets its own 0x0A tag and length-framed body; elements are written in
            // list order.
            var Item = list; using (var Item_enum = Item.GetEnumerator()) { while (Item_enum.MoveNext()) { ProtoCmd.MercenaryAttr Item_elem = Item_enum.Current; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); var tok = ProtoBuf.ProtoWriter.StartSubItem(Item_elem, dest); Write(Item_elem, dest); ProtoBuf.ProtoWriter.EndSubItem(tok, dest); } }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirrors the MercenaryAttrData reader: repeated field-1 MercenaryAttr elements, each read
    /// from a typed null, and everything else kept as extension data.
    /// </summary>
    private static ProtoCmd.SyncMercenaryMgrAttriToClientCmd Read(ProtoCmd.SyncMercenaryMgrAttriToClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    ProtoCmd.SyncMercenaryMgrAttriToClientCmd obj = new ProtoCmd.SyncMercenaryMgrAttriToClientCmd();
                    ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                var list = instance.attrs;
                if (list == null)
                {
                    list = new System.Collections.Generic.List<ProtoCmd.MercenaryAttr>();
                }
                // The run of equal-numbered tags is read in one do/while pass.
                int field = source.FieldNumber; do
                {
                    var Item = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    var instance2 = Read((ProtoCmd.MercenaryAttr)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    Item.Add(instance2);
                }
                while (source.TryReadFieldHeader(field));
                continue;
            }
            if (instance == null)
            {
                ProtoCmd.SyncMercenaryMgrAttriToClientCmd created = new ProtoCmd.SyncMercenaryMgrAttriToClientCmd();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            // Unrecognized fields are stored on the instance.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            ProtoCmd.SyncMercenaryMgrAttriToClientCmd created = new ProtoCmd.SyncMercenaryMgrAttriToClientCmd();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes id as a field-1 varint and type as a field-2 varint. Either one is skipped when it
    /// equals its default, so a zero id or default type takes no bytes.
    /// </summary>
    private static void Write(ProtoCmd.MercenaryAddExpOfflineClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.MercenaryAddExpOfflineClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.MercenaryAddExpOfflineClientCmd), instance.GetType());
        {
            var typed_value = instance.id;
            if (typed_value != default(uint))
            {
                // For id = 5 this writes 0x08 then 0x05; an id of 300 needs two varint bytes, 0xAC
                // 0x02.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(typed_value, dest);
            }
        }
        {
            var enum_val = instance.type;
            // Only a non-default type is validated and written.
            if (enum_val != default(ProtoCmd.MercenaryAddExpType))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                // The switch accepts only the named members; a value cast from an integer that
                // matches none of them reaches ThrowEnumException instead of being sent.
                switch (enum_val)
                {
                    // Each case writes the member's own integer as an Int32 varint after the 0x10
                    // header (field 2, wire type 0).
                    case ProtoCmd.MercenaryAddExpType.MercenaryAddExpType_Null: ProtoBuf.ProtoWriter.WriteInt32((int)ProtoCmd.MercenaryAddExpType.MercenaryAddExpType_Null, dest); break;
                    case ProtoCmd.MercenaryAddExpType.MercenaryAddExpType_Money: ProtoBuf.ProtoWriter.WriteInt32((int)ProtoCmd.MercenaryAddExpType.MercenaryAddExpType_Money, dest); break;
                    case ProtoCmd.MercenaryAddExpType.MercenaryAddExpType_Diamond: ProtoBuf.ProtoWriter.WriteInt32((int)ProtoCmd.MercenaryAddExpType.MercenaryAddExpType_Diamond, dest); break;
                    default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, enum_val); break;
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads id and type into the instance. A field that is absent keeps the value the passed-in
    /// instance already held, or its default on a new instance.
    /// </summary>
    private static ProtoCmd.MercenaryAddExpOfflineClientCmd Read(ProtoCmd.MercenaryAddExpOfflineClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    ProtoCmd.MercenaryAddExpOfflineClientCmd obj = new ProtoCmd.MercenaryAddExpOfflineClientCmd();
                    ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                // A repeated field 1 simply overwrites, so the last occurrence wins.
                instance.id = source.ReadUInt32();
            }
            else if (num == 2)
            {
                if (instance == null)
                {
                    ProtoCmd.MercenaryAddExpOfflineClientCmd obj = new ProtoCmd.MercenaryAddExpOfflineClientCmd();
                    ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                // The value arrives as a plain Int32 varint before it is checked against the enum.
                var enum_val = source.ReadInt32();
                // Each known integer maps to itself and any other number throws, so an
                // unrecognized type fails the whole read instead of being stored.
                switch (enum_val)
                {
                    case (int)ProtoCmd.MercenaryAddExpType.MercenaryAddExpType_Null: enum_val = (int)ProtoCmd.MercenaryAddExpType.MercenaryAddExpType_Null; break;
                    case (int)ProtoCmd.MercenaryAddExpType.MercenaryAddExpType_Money: enum_val = (int)ProtoCmd.MercenaryAddExpType.MercenaryAddExpType_Money; break;
                    case (int)ProtoCmd.MercenaryAddExpType.MercenaryAddExpType_Diamond: enum_val = (int)ProtoCmd.MercenaryAddExpType.MercenaryAddExpType_Diamond; break;
                    default: source.ThrowEnumException(typeof(ProtoCmd.MercenaryAddExpType), enum_val); break;
                }
                // The cast is reached only for values that passed the switch.
                instance.type = (ProtoCmd.MercenaryAddExpType)enum_val;
            }
            else
            {
                if (instance == null)
                {
                    ProtoCmd.MercenaryAddExpOfflineClientCmd obj = new ProtoCmd.MercenaryAddExpOfflineClientCmd();
                    ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                // Numbers other than 1 and 2 are kept as extension data.
                source.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            ProtoCmd.MercenaryAddExpOfflineClientCmd obj = new ProtoCmd.MercenaryAddExpOfflineClientCmd();
            ProtoReader.NoteObject(obj, source);
            instance = obj;
        }
        return instance;
    }

    /// <summary>
    /// Writes id as field 1, then each item_id as its own field-2 varint rather than as one packed
    /// block.
    /// </summary>
    private static void Write(ProtoCmd.MercenaryAddExpTrainClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.MercenaryAddExpTrainClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.MercenaryAddExpTrainClientCmd), instance.GetType());
        {
            var typed_value = instance.id;
            if (typed_value != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(typed_value, dest);
            }
        }
        var list = instance.item_id;
        if (list == null)
        {
        }
        else
        {
            // For item_id = [3, 7] the bytes are 0x10 0x03 0x10 0x07; a null list writes nothing
            // for field 2.
            var Item = list; using (var Item_enum = Item.GetEnumerator()) { while (Item_enum.MoveNext()) { uint Item_elem = Item_enum.Current; ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt32(Item_elem, dest); } }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 2 is accepted in both unpacked and packed form, so input from this writer and input
    /// from an encoder that packs repeated integers both decode.
    /// </summary>
    private static ProtoCmd.MercenaryAddExpTrainClientCmd Read(ProtoCmd.MercenaryAddExpTrainClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    ProtoCmd.MercenaryAddExpTrainClientCmd obj = new ProtoCmd.MercenaryAddExpTrainClientCmd();
                    ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                instance.id = source.ReadUInt32();
            }
            else if (num == 2)
            {
                if (instance == null)
                {
                    ProtoCmd.MercenaryAddExpTrainClientCmd obj = new ProtoCmd.MercenaryAddExpTrainClientCmd();
                    ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                var list = instance.item_id;
                if (list == null)
                {
                    list = new System.Collections.Generic.List<uint>();
                }
                // A length-delimited wire type marks a packed block; otherwise each field-2 tag
                // carries a single varint.
                if (source.WireType != ProtoBuf.WireType.String)
                {
                    // Unpacked case: the first value's header is already consumed, and further
                    // values are read while the next tag is still field 2.
                    int field = source.FieldNumber; do
                    {
                        list.Add(source.ReadUInt32());
                    }
                    while (source.TryReadFieldHeader(field));
                }
                else
                {
                    // Packed case: 0x12 0x02 0x03 0x07 holds both 3 and 7 inside one two-byte
                    // sub-item, and HasSubValue stays true until those bytes are used up.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        list.Add(source.ReadUInt32());
                    }
                    // Ending the sub-item returns the reader to the outer message after the packed
                    // bytes.
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
            }
            else
            {
                if (instance == null)
                {
                    ProtoCmd.MercenaryAddExpTrainClientCmd obj = new ProtoCmd.MercenaryAddExpTrainClientCmd();
                    ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                source.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            ProtoCmd.MercenaryAddExpTrainClientCmd obj = new ProtoCmd.MercenaryAddExpTrainClientCmd();
            ProtoReader.NoteObject(obj, source);
            instance = obj;
        }
        return instance;
    }

    /// <summary>
    /// Encodes only id as a field-1 varint; an id of 0 produces an empty body apart from any
    /// extension data.
    /// </summary>
    private static void Write(ProtoCmd.MercenaryStepUpClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.MercenaryStepUpClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.MercenaryStepUpClientCmd), instance.GetType());
        {
            var typed_value = instance.id;
            if (typed_value != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(typed_value, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// If field 1 never appears, id keeps the instance's current value, which is 0 for a freshly
    /// created object; other numbers go to extension data.
    /// </summary>
    private static ProtoCmd.MercenaryStepUpClientCmd Read(ProtoCmd.MercenaryStepUpClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    ProtoCmd.MercenaryStepUpClientCmd obj = new ProtoCmd.MercenaryStepUpClientCmd();
                    ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                // The last field-1 occurrence wins if the tag repeats.
                instance.id = source.ReadUInt32();
            }
            else
            {
                if (instance == null)
                {
                    ProtoCmd.MercenaryStepUpClientCmd obj = new ProtoCmd.MercenaryStepUpClientCmd();
                    ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                source.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            ProtoCmd.MercenaryStepUpClientCmd obj = new ProtoCmd.MercenaryStepUpClientCmd();
            ProtoReader.NoteObject(obj, source);
            instance = obj;
        }
        return instance;
    }

    /// <summary>
    /// Same single-field layout as MercenaryStepUpClientCmd, so for equal ids and no extension data
    /// the two bodies are byte-identical.
    /// </summary>
    private static void Write(ProtoCmd.RspMercenaryStepUpClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.RspMercenaryStepUpClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspMercenaryStepUpClientCmd), instance.GetType());
        {
            var typed_value = instance.id;
            if (typed_value != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(typed_value, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads id from field 1 with last-wins semantics and keeps every other field as extension
    /// data.
    /// </summary>
    private static ProtoCmd.RspMercenaryStepUpClientCmd Read(ProtoCmd.RspMercenaryStepUpClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    ProtoCmd.RspMercenaryStepUpClientCmd obj = new ProtoCmd.RspMercenaryStepUpClientCmd();
                    ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                instance.id = source.ReadUInt32();
            }
            else
            {
                if (instance == null)
                {
                    ProtoCmd.RspMercenaryStepUpClientCmd obj = new ProtoCmd.RspMercenaryStepUpClientCmd();
                    ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                source.AppendExtensionData(instance);
            }
        }
        // An empty body yields a new instance with its default id.
        if (instance == null)
        {
            ProtoCmd.RspMercenaryStepUpClientCmd obj = new ProtoCmd.RspMercenaryStepUpClientCmd();
            ProtoReader.NoteObject(obj, source);
            instance = obj;
        }
        return instance;
    }

    /// <summary>
    /// Writes id as field 1 and state as field 2, both varints, omitting either one when it holds
    /// its default.
    /// </summary>
    private static void Write(ProtoCmd.MercenarySetStateClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.MercenarySetStateClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.MercenarySetStateClientCmd), instance.GetType());
        {
            var typed_value = instance.id;
            if (typed_value != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(typed_value, dest);
            }
        }
        {
            var enum_val = instance.state;
            // A default state is skipped, so only non-default states reach the switch below.
            if (enum_val != default(ProtoCmd.MercenaryState))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                // Only the two named MercenaryState members are written; any other value throws
                // through ThrowEnumException.
                switch (enum_val)
                {
                    case ProtoCmd.MercenaryState.MercenaryState_Null: ProtoBuf.ProtoWriter.WriteInt32((int)ProtoCmd.MercenaryState.MercenaryState_Null, dest); break;
                    case ProtoCmd.MercenaryState.MercenaryState_Battle: ProtoBuf.ProtoWriter.WriteInt32((int)ProtoCmd.MercenaryState.MercenaryState_Battle, dest); break;
                    default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, enum_val); break;
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads id and state. An incoming state integer other than the two named members throws, so
    /// the caller never receives an unlisted MercenaryState.
    /// </summary>
    private static ProtoCmd.MercenarySetStateClientCmd Read(ProtoCmd.MercenarySetStateClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    ProtoCmd.MercenarySetStateClientCmd obj = new ProtoCmd.MercenarySetStateClientCmd();
                    ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                instance.id = source.ReadUInt32();
            }
            else if (num == 2)
            {
                if (instance == null)
                {
                    ProtoCmd.MercenarySetStateClientCmd obj = new ProtoCmd.MercenarySetStateClientCmd();
                    ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                // Read as an Int32 varint and validated before the cast.
                var enum_val = source.ReadInt32();
                switch (enum_val)
                {
                    case (int)ProtoCmd.MercenaryState.MercenaryState_Null: enum_val = (int)ProtoCmd.MercenaryState.MercenaryState_Null; break;
                    case (int)ProtoCmd.MercenaryState.MercenaryState_Battle: enum_val = (int)ProtoCmd.MercenaryState.MercenaryState_Battle; break;
                    default: source.ThrowEnumException(typeof(ProtoCmd.MercenaryState), enum_val); break;
                }
                // A repeated field 2 overwrites the earlier state.
                instance.state = (ProtoCmd.MercenaryState)enum_val;
            }
            else
            {
                if (instance == null)
                {
                    ProtoCmd.MercenarySetStateClientCmd obj = new ProtoCmd.MercenarySetStateClientCmd();
                    ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                // Fields other than 1 and 2 are preserved as extension data.
                source.AppendExtensionData(instance);
            }
        }
        // An empty message still returns a registered instance with default id and state.
        if (instance == null)
        {
            ProtoCmd.MercenarySetStateClientCmd obj = new ProtoCmd.MercenarySetStateClientCmd();
            ProtoReader.NoteObject(obj, source);
            instance = obj;
        }
        return instance;
    }
    #endregion
}
