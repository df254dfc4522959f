/*
 * Serialization routines for a group of mercenary, money, player-data and HP command messages, in
 * the protocol buffers wire format, using protobuf-net's ProtoWriter and ProtoReader. Each message
 * type has a Write/Read overload pair. Write emits the known fields in ascending field-number
 * order and then replays any stored unknown fields. Read loops over field headers, creates the
 * target object the first time a field arrives, and stores unrecognised fields as extension data
 * so that a later Write emits them again. The UpdatePlayerMainDataClientCmd pair calls the
 * PlayerMainData overloads of Write and Read to encode its nested message.
 */
using System;
using ProtoBuf.Meta;
public sealed partial class DTOSerializer : TypeModel {
    /// <summary>
    /// Writes the three uint fields id, index and item_id as varints under field numbers 1, 2 and
    /// 3. For example, id = 300 with the others zero produces the header byte 0x08 followed by 0xAC
    /// 0x02, and nothing for fields 2 and 3.
    /// </summary>
    private static void Write(global::ProtoCmd.MercenaryUseBindItemClientCmd obj, ProtoBuf.ProtoWriter dest) {
        // The check compares the exact runtime type, so an instance of a derived class is passed
        // to ThrowUnexpectedSubtype, which throws, instead of being written as if it were the base
        // message.
        if (((object)obj).GetType() != typeof(global::ProtoCmd.MercenaryUseBindItemClientCmd))
            ThrowUnexpectedSubtype(typeof(global::ProtoCmd.MercenaryUseBindItemClientCmd), ((object)obj).GetType());
        uint val = obj.id;
        // A zero value is skipped entirely. The matching Read leaves an absent field at its
        // default, so zero still round-trips as zero without costing any bytes.
        if (val != default(uint)) {
            // The header combines the field number and the wire type as (field << 3) | 0. For
            // field 1 that gives the single byte 0x08.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = obj.index;
        if (val != default(uint)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = obj.item_id;
        if (val != default(uint)) {
            // Field 3 with the Variant wire type encodes as the header byte 0x18.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        // Unknown fields captured by Read are appended after the known ones. Because of the cast,
        // the object must implement IExtensible, or an InvalidCastException is thrown here.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// If obj is non-null, the incoming fields are merged into it and the same instance is
    /// returned. If obj is null, a new instance is created. When a field number repeats in the
    /// input, the later value overwrites the earlier one.
    /// </summary>
    private static global::ProtoCmd.MercenaryUseBindItemClientCmd Read(global::ProtoCmd.MercenaryUseBindItemClientCmd obj, ProtoBuf.ProtoReader source) {
        int field;
        // ReadFieldHeader returns 0 at the end of the input or at the end of the current
        // length-delimited sub-item, which ends the loop.
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    // The object is created only when the first field arrives. NoteObject
                    // registers the new instance with the reader, which protobuf-net uses for
                    // reference tracking.
                    if (obj == null) { global::ProtoCmd.MercenaryUseBindItemClientCmd tmp = new global::ProtoCmd.MercenaryUseBindItemClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    { uint tmp = source.ReadUInt32(); obj.id = tmp; }
                    break;
                case 2:
                    if (obj == null) { global::ProtoCmd.MercenaryUseBindItemClientCmd tmp = new global::ProtoCmd.MercenaryUseBindItemClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    { uint tmp = source.ReadUInt32(); obj.index = tmp; }
                    break;
                case 3:
                    if (obj == null) { global::ProtoCmd.MercenaryUseBindItemClientCmd tmp = new global::ProtoCmd.MercenaryUseBindItemClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    { uint tmp = source.ReadUInt32(); obj.item_id = tmp; }
                    break;
                default:
                    if (obj == null) { global::ProtoCmd.MercenaryUseBindItemClientCmd tmp = new global::ProtoCmd.MercenaryUseBindItemClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    // Any other field number, such as a field 4 from a newer message layout, is
                    // kept as raw extension data rather than discarded, so a later Write
                    // reproduces it.
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        // An empty input never enters the loop. This line still returns a fresh instance with
        // every field at zero rather than returning null.
        if (obj == null) { global::ProtoCmd.MercenaryUseBindItemClientCmd tmp = new global::ProtoCmd.MercenaryUseBindItemClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// The response uses the same layout as the request: uint fields id, index and item_id under
    /// numbers 1, 2 and 3, with zero values omitted.
    /// </summary>
    private static void Write(global::ProtoCmd.RspMercenaryUseBindItemClientCmd obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj).GetType() != typeof(global::ProtoCmd.RspMercenaryUseBindItemClientCmd))
            ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspMercenaryUseBindItemClientCmd), ((object)obj).GetType());
        uint val = obj.id;
        if (val != default(uint)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = obj.index;
        if (val != default(uint)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = obj.item_id;
        if (val != default(uint)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads the response in the same way as the request reader: merging into obj when it is given,
    /// creating a new instance on the first field otherwise, and keeping unknown numbers as
    /// extension data.
    /// </summary>
    private static global::ProtoCmd.RspMercenaryUseBindItemClientCmd Read(global::ProtoCmd.RspMercenaryUseBindItemClientCmd obj, ProtoBuf.ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (obj == null) { global::ProtoCmd.RspMercenaryUseBindItemClientCmd tmp = new global::ProtoCmd.RspMercenaryUseBindItemClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    { uint tmp = source.ReadUInt32(); obj.id = tmp; }
                    break;
                case 2:
                    if (obj == null) { global::ProtoCmd.RspMercenaryUseBindItemClientCmd tmp = new global::ProtoCmd.RspMercenaryUseBindItemClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    { uint tmp = source.ReadUInt32(); obj.index = tmp; }
                    break;
                case 3:
                    if (obj == null) { global::ProtoCmd.RspMercenaryUseBindItemClientCmd tmp = new global::ProtoCmd.RspMercenaryUseBindItemClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    { uint tmp = source.ReadUInt32(); obj.item_id = tmp; }
                    break;
                default:
                    if (obj == null) { global::ProtoCmd.RspMercenaryUseBindItemClientCmd tmp = new global::ProtoCmd.RspMercenaryUseBindItemClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        // Guarantees a non-null result even when the response body has no fields at all.
        if (obj == null) { global::ProtoCmd.RspMercenaryUseBindItemClientCmd tmp = new global::ProtoCmd.RspMercenaryUseBindItemClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// This message has a single field, a uint id under number 1. A zero id produces no field
    /// bytes, so only the extension data, if any, is written.
    /// </summary>
    private static void Write(global::ProtoCmd.MercenaryTranformClientCmd obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj).GetType() != typeof(global::ProtoCmd.MercenaryTranformClientCmd))
            ThrowUnexpectedSubtype(typeof(global::ProtoCmd.MercenaryTranformClientCmd), ((object)obj).GetType());
        uint val = obj.id;
        if (val != default(uint)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        // Stored unknown fields are written after the id, so fields the reader did not recognise
        // survive a round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Only field 1 is recognised. Every other field number goes to the default branch and is kept
    /// as extension data.
    /// </summary>
    private static global::ProtoCmd.MercenaryTranformClientCmd Read(global::ProtoCmd.MercenaryTranformClientCmd obj, ProtoBuf.ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (obj == null) { global::ProtoCmd.MercenaryTranformClientCmd tmp = new global::ProtoCmd.MercenaryTranformClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    { uint tmp = source.ReadUInt32(); obj.id = tmp; }
                    break;
                default:
                    if (obj == null) { global::ProtoCmd.MercenaryTranformClientCmd tmp = new global::ProtoCmd.MercenaryTranformClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        // An input with no fields yields a new instance whose id is 0, matching what Write
        // produces for id 0.
        if (obj == null) { global::ProtoCmd.MercenaryTranformClientCmd tmp = new global::ProtoCmd.MercenaryTranformClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// The response mirrors the request: one uint id under field 1, omitted when it is zero.
    /// </summary>
    private static void Write(global::ProtoCmd.RspMercenaryTranformClientCmd obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj).GetType() != typeof(global::ProtoCmd.RspMercenaryTranformClientCmd))
            ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspMercenaryTranformClientCmd), ((object)obj).GetType());
        uint val = obj.id;
        if (val != default(uint)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Fields other than 1 are not rejected but are kept as extension data on the returned object.
    /// </summary>
    private static global::ProtoCmd.RspMercenaryTranformClientCmd Read(global::ProtoCmd.RspMercenaryTranformClientCmd obj, ProtoBuf.ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (obj == null) { global::ProtoCmd.RspMercenaryTranformClientCmd tmp = new global::ProtoCmd.RspMercenaryTranformClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    { uint tmp = source.ReadUInt32(); obj.id = tmp; }
                    break;
                default:
                    if (obj == null) { global::ProtoCmd.RspMercenaryTranformClientCmd tmp = new global::ProtoCmd.RspMercenaryTranformClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null) { global::ProtoCmd.RspMercenaryTranformClientCmd tmp = new global::ProtoCmd.RspMercenaryTranformClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Writes baseid under field 1 as a varint. Unlike the other request messages in this group,
    /// the field is named baseid rather than id.
    /// </summary>
    private static void Write(global::ProtoCmd.ReqMercenaryCallClientCmd obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj).GetType() != typeof(global::ProtoCmd.ReqMercenaryCallClientCmd))
            ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqMercenaryCallClientCmd), ((object)obj).GetType());
        uint val = obj.baseid;
        if (val != default(uint)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// The reader for baseid follows the same pattern: create on the first field, overwrite on
    /// repeats, and store unknown numbers as extension data.
    /// </summary>
    private static global::ProtoCmd.ReqMercenaryCallClientCmd Read(global::ProtoCmd.ReqMercenaryCallClientCmd obj, ProtoBuf.ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (obj == null) { global::ProtoCmd.ReqMercenaryCallClientCmd tmp = new global::ProtoCmd.ReqMercenaryCallClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    { uint tmp = source.ReadUInt32(); obj.baseid = tmp; }
                    break;
                default:
                    if (obj == null) { global::ProtoCmd.ReqMercenaryCallClientCmd tmp = new global::ProtoCmd.ReqMercenaryCallClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null) { global::ProtoCmd.ReqMercenaryCallClientCmd tmp = new global::ProtoCmd.ReqMercenaryCallClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Writes id under field 1 and state under field 2, both as uint varints, each skipped when it
    /// is zero. For example, id = 7 and state = 1 encode as 0x08 0x07 0x10 0x01.
    /// </summary>
    private static void Write(global::ProtoCmd.RspMercenaryCallClientCmd obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj).GetType() != typeof(global::ProtoCmd.RspMercenaryCallClientCmd))
            ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspMercenaryCallClientCmd), ((object)obj).GetType());
        uint val = obj.id;
        if (val != default(uint)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        // The val local is reused for the second field because both fields are uint.
        val = obj.state;
        if (val != default(uint)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// A state of zero and an absent state are indistinguishable after reading, because the writer
    /// omits zero.
    /// </summary>
    private static global::ProtoCmd.RspMercenaryCallClientCmd Read(global::ProtoCmd.RspMercenaryCallClientCmd obj, ProtoBuf.ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (obj == null) { global::ProtoCmd.RspMercenaryCallClientCmd tmp = new global::ProtoCmd.RspMercenaryCallClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    { uint tmp = source.ReadUInt32(); obj.id = tmp; }
                    break;
                case 2:
                    if (obj == null) { global::ProtoCmd.RspMercenaryCallClientCmd tmp = new global::ProtoCmd.RspMercenaryCallClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    { uint tmp = source.ReadUInt32(); obj.state = tmp; }
                    break;
                default:
                    if (obj == null) { global::ProtoCmd.RspMercenaryCallClientCmd tmp = new global::ProtoCmd.RspMercenaryCallClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null) { global::ProtoCmd.RspMercenaryCallClientCmd tmp = new global::ProtoCmd.RspMercenaryCallClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Writes id under field 1 and exp under field 3. Field number 2 is not used by this message.
    /// </summary>
    private static void Write(global::ProtoCmd.RspMercenaryExpChangecmd obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj).GetType() != typeof(global::ProtoCmd.RspMercenaryExpChangecmd))
            ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspMercenaryExpChangecmd), ((object)obj).GetType());
        uint val = obj.id;
        if (val != default(uint)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = obj.exp;
        if (val != default(uint)) {
            // Field 3 with the Variant wire type gives the header byte 0x18. For example, exp =
            // 150 encodes as 0x18 0x96 0x01.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// The switch has no case for field 2. If a field 2 appears in the input, it lands in the
    /// default branch and is stored as extension data rather than being assigned to a member.
    /// </summary>
    private static global::ProtoCmd.RspMercenaryExpChangecmd Read(global::ProtoCmd.RspMercenaryExpChangecmd obj, ProtoBuf.ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (obj == null) { global::ProtoCmd.RspMercenaryExpChangecmd tmp = new global::ProtoCmd.RspMercenaryExpChangecmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    { uint tmp = source.ReadUInt32(); obj.id = tmp; }
                    break;
                // Field 3 maps to exp, matching the number that Write uses for it.
                case 3:
                    if (obj == null) { global::ProtoCmd.RspMercenaryExpChangecmd tmp = new global::ProtoCmd.RspMercenaryExpChangecmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    { uint tmp = source.ReadUInt32(); obj.exp = tmp; }
                    break;
                default:
                    if (obj == null) { global::ProtoCmd.RspMercenaryExpChangecmd tmp = new global::ProtoCmd.RspMercenaryExpChangecmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null) { global::ProtoCmd.RspMercenaryExpChangecmd tmp = new global::ProtoCmd.RspMercenaryExpChangecmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Writes a key/value pair of uints under fields 1 and 2. A pair with a zero value produces
    /// only the key's bytes.
    /// </summary>
    private static void Write(global::ProtoCmd.MercenaryAttr obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj).GetType() != typeof(global::ProtoCmd.MercenaryAttr))
            ThrowUnexpectedSubtype(typeof(global::ProtoCmd.MercenaryAttr), ((object)obj).GetType());
        uint val = obj.key;
        if (val != default(uint)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        val = obj.value;
        if (val != default(uint)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// A missing key or value reads back as 0. Repeated occurrences of field 1 or 2 keep the last
    /// value seen.
    /// </summary>
    private static global::ProtoCmd.MercenaryAttr Read(global::ProtoCmd.MercenaryAttr obj, ProtoBuf.ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (obj == null) { global::ProtoCmd.MercenaryAttr tmp = new global::ProtoCmd.MercenaryAttr(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    { uint tmp = source.ReadUInt32(); obj.key = tmp; }
                    break;
                case 2:
                    if (obj == null) { global::ProtoCmd.MercenaryAttr tmp = new global::ProtoCmd.MercenaryAttr(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    { uint tmp = source.ReadUInt32(); obj.value = tmp; }
                    break;
                default:
                    if (obj == null) { global::ProtoCmd.MercenaryAttr tmp = new global::ProtoCmd.MercenaryAttr(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null) { global::ProtoCmd.MercenaryAttr tmp = new global::ProtoCmd.MercenaryAttr(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Writes the money list as a repeated ulong field in unpacked form: every element gets its own
    /// field-1 header followed by a varint.
    /// </summary>
    private static void Write(global::ProtoCmd.RefreshMoneyDataClientCmd obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj).GetType() != typeof(global::ProtoCmd.RefreshMoneyDataClientCmd))
            ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RefreshMoneyDataClientCmd), ((object)obj).GetType());
        {
            var items = obj.money;
            // A null list writes nothing for field 1, and so does an empty list.
            if (items != null) {
                foreach (var item in items) {
                    // Elements are not filtered by value. For example, money = [5, 0] writes 0x08
                    // 0x05 0x08 0x00, so zeros and the list length are preserved.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt64(item, dest);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Each field-1 value is read into tmp, which starts as the existing money list or as a new
    /// list when that list is null. Values are appended in wire order.
    /// </summary>
    private static global::ProtoCmd.RefreshMoneyDataClientCmd Read(global::ProtoCmd.RefreshMoneyDataClientCmd obj, ProtoBuf.ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (obj == null) { global::ProtoCmd.RefreshMoneyDataClientCmd tmp = new global::ProtoCmd.RefreshMoneyDataClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    { var tmp = obj.money ?? new System.Collections.Generic.List<ulong>(); 
                        // Repeated scalars can arrive unpacked (one varint per header) or packed
                        // (a single length-delimited block). The wire type tells the two forms
                        // apart, so this reader accepts both, even though Write only produces the
                        // unpacked form.
                        if (source.WireType != ProtoBuf.WireType.String) {
                            int sourceFieldNumber = source.FieldNumber;
                            // The first value has already had its header consumed by the outer
                            // loop. TryReadFieldHeader then consumes each directly following
                            // header with the same field number, so a run such as 0x08 0x05 0x08
                            // 0x00 is read in one pass.
                            do {tmp.Add(source.ReadUInt64());} while(source.TryReadFieldHeader(sourceFieldNumber));
                        }
                        else {
                            // In packed form, StartSubItem reads the length prefix and bounds the
                            // reads that follow. EndSubItem must be called with the same token to
                            // return the reader to the enclosing message.
                            ProtoBuf.SubItemToken st = ProtoBuf.ProtoReader.StartSubItem(source);
                            // HasSubValue stays true while bytes remain inside the packed block.
                            // For example, 0x0A 0x02 0x05 0x00 yields the values 5 and 0.
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {tmp.Add(source.ReadUInt64());}
                            ProtoBuf.ProtoReader.EndSubItem(st, source);
                        }
                    }
                    break;
                default:
                    if (obj == null) { global::ProtoCmd.RefreshMoneyDataClientCmd tmp = new global::ProtoCmd.RefreshMoneyDataClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null) { global::ProtoCmd.RefreshMoneyDataClientCmd tmp = new global::ProtoCmd.RefreshMoneyDataClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Writes four fields of different integer kinds: money_type as int32 (field 1), money_change
    /// as int64 (field 2), money_total as uint64 (field 3) and action as uint32 (field 4). Each is
    /// skipped when it is zero.
    /// </summary>
    private static void Write(global::ProtoCmd.MoneyChangeClientCmd obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj).GetType() != typeof(global::ProtoCmd.MoneyChangeClientCmd))
            ThrowUnexpectedSubtype(typeof(global::ProtoCmd.MoneyChangeClientCmd), ((object)obj).GetType());
        // money_type is written as a plain int32 varint rather than a zigzag-encoded one. A
        // negative value is sign-extended and takes ten bytes on the wire.
        int valIn = obj.money_type;
        if (valIn != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(valIn, dest);
        }
        // money_change is signed, so a decrease can be sent. As with int32, a plain int64 varint
        // is used, so money_change = -5 costs ten bytes while +5 costs one.
        long valLng = obj.money_change;
        if (valLng != default(long)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(valLng, dest);
        }
        // money_total is unsigned, so the full ulong range fits. For example, 1000 encodes as 0x18
        // 0xE8 0x07.
        ulong val = obj.money_total;
        if (val != default(ulong)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(val, dest);
        }
        {
            // action is read into its own block-scoped local.
            uint action = obj.action;
            if (action != default(uint)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(action, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Each field is read with the reader method that matches how Write encoded it, so a negative
    /// money_change written by ReadInt64's counterpart comes back unchanged.
    /// </summary>
    private static global::ProtoCmd.MoneyChangeClientCmd Read(global::ProtoCmd.MoneyChangeClientCmd obj, ProtoBuf.ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (obj == null) { global::ProtoCmd.MoneyChangeClientCmd tmp = new global::ProtoCmd.MoneyChangeClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    { int valIn = source.ReadInt32(); obj.money_type = valIn; }
                    break;
                case 2:
                    if (obj == null) { global::ProtoCmd.MoneyChangeClientCmd tmp = new global::ProtoCmd.MoneyChangeClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    { long valLng = source.ReadInt64(); obj.money_change = valLng; }
                    break;
                case 3:
                    if (obj == null) { global::ProtoCmd.MoneyChangeClientCmd tmp = new global::ProtoCmd.MoneyChangeClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    { ulong tmp = source.ReadUInt64(); obj.money_total = tmp; }
                    break;
                case 4:
                    if (obj == null) { global::ProtoCmd.MoneyChangeClientCmd tmp = new global::ProtoCmd.MoneyChangeClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    { uint tmp = source.ReadUInt32(); obj.action = tmp; }
                    break;
                default:
                    if (obj == null) { global::ProtoCmd.MoneyChangeClientCmd tmp = new global::ProtoCmd.MoneyChangeClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null) { global::ProtoCmd.MoneyChangeClientCmd tmp = new global::ProtoCmd.MoneyChangeClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Writes main_player_data as a length-delimited nested message under field 1. The inner bytes
    /// come from the PlayerMainData overload of Write.
    /// </summary>
    private static void Write(global::ProtoCmd.UpdatePlayerMainDataClientCmd obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj).GetType() != typeof(global::ProtoCmd.UpdatePlayerMainDataClientCmd))
            ThrowUnexpectedSubtype(typeof(global::ProtoCmd.UpdatePlayerMainDataClientCmd), ((object)obj).GetType());
        global::ProtoCmd.PlayerMainData s;
        {
            s = obj.main_player_data;
            // A null main_player_data emits no field at all, so the reader leaves the property as
            // it was.
            if (s != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested write so that the writer can
                // record the inner message's byte length as the prefix required by the String wire
                // type.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(s, dest);
                {{Write(s, dest);}}
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads the nested PlayerMainData through StartSubItem and EndSubItem, which limit the inner
    /// Read to the length-prefixed bytes.
    /// </summary>
    private static global::ProtoCmd.UpdatePlayerMainDataClientCmd Read(global::ProtoCmd.UpdatePlayerMainDataClientCmd obj, ProtoBuf.ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                // The current main_player_data is passed into the inner Read, so a second field-1
                // occurrence merges into the same nested object instead of replacing it. The
                // result is assigned back only when it is non-null.
                case 1:
                    if (obj == null) { global::ProtoCmd.UpdatePlayerMainDataClientCmd tmp = new global::ProtoCmd.UpdatePlayerMainDataClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    { var tmp= obj.main_player_data; ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); tmp= Read(tmp, source);ProtoBuf.ProtoReader.EndSubItem(token, source); { global::ProtoCmd.PlayerMainData tmpLclVrLoc = tmp; if (tmpLclVrLoc != null) obj.main_player_data = tmpLclVrLoc; } }
                    break;
                default:
                    if (obj == null) { global::ProtoCmd.UpdatePlayerMainDataClientCmd tmp = new global::ProtoCmd.UpdatePlayerMainDataClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null) { global::ProtoCmd.UpdatePlayerMainDataClientCmd tmp = new global::ProtoCmd.UpdatePlayerMainDataClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
    /// <summary>
    /// Writes hp as a uint varint under field 1. For example, hp = 0 writes no field bytes, and hp
    /// = 100 writes 0x08 0x64.
    /// </summary>
    private static void Write(global::ProtoCmd.UpdateHpClientCmd obj, ProtoBuf.ProtoWriter dest) {
        if (((object)obj).GetType() != typeof(global::ProtoCmd.UpdateHpClientCmd))
            ThrowUnexpectedSubtype(typeof(global::ProtoCmd.UpdateHpClientCmd), ((object)obj).GetType());
        uint val = obj.hp;
        if (val != default(uint)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// A repeated field 1 keeps the last hp value seen. Any other field number is stored as
    /// extension data.
    /// </summary>
    private static global::ProtoCmd.UpdateHpClientCmd Read(global::ProtoCmd.UpdateHpClientCmd obj, ProtoBuf.ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (obj == null) { global::ProtoCmd.UpdateHpClientCmd tmp = new global::ProtoCmd.UpdateHpClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    { uint tmp = source.ReadUInt32(); obj.hp = tmp; }
                    break;
                default:
                    if (obj == null) { global::ProtoCmd.UpdateHpClientCmd tmp = new global::ProtoCmd.UpdateHpClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
                    source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        // An empty input returns a new message whose hp is 0, which is the same object state that
        // Write encodes as an empty body.
        if (obj == null) { global::ProtoCmd.UpdateHpClientCmd tmp = new global::ProtoCmd.UpdateHpClientCmd(); ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
        return obj;
    }
}
