/*
 * Serializes and deserializes title, time-limited task and werwolf command messages in protobuf
 * wire format, as static Write and Read overloads on a protobuf-net type model. Each Write first
 * rejects subclasses, then emits known fields in ascending field-number order, and then re-emits
 * any unknown fields kept on the object. Each Read loops over field headers until the reader
 * reports the end of the current message. It creates the instance on the first field, or at the
 * end if no field arrived, and stores unrecognised fields as extension data. Repeated uint fields
 * are written unpacked but read in either packed or unpacked form, and nested task messages are
 * read between paired sub-item tokens.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Fills the given result, or creates one when it is null; the task loop below passes null to
    /// its own child reader, so each child is a fresh object. Field 1 is count, field 2 is a
    /// repeated nested task and field 3 is is_new. Zero input bytes still return a non-null
    /// instance holding defaults.
    /// </summary>
    private static global::ProtoCmd.RefreshTimeLimitedTaskListClientCmd Read(global::ProtoCmd.RefreshTimeLimitedTaskListClientCmd result, global::ProtoBuf.ProtoReader source)
    { int num;
        // ReadFieldHeader returns 0 once the current message or sub-item has no more bytes, which
        // ends the loop. A scalar field number that appears twice is assigned twice, so the last
        // value wins.
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
            case 1:
                    // The instance is created lazily and registered with NoteObject before any
                    // value is stored on it, and every case repeats this guard because any field
                    // may arrive first.
                    if (result == null) { result = new global::ProtoCmd.RefreshTimeLimitedTaskListClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    result.count = source.ReadUInt32();
                continue;
            case 2:
                    if (result == null) { result = new global::ProtoCmd.RefreshTimeLimitedTaskListClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    var tasks = result.tasks;
                    // When the member holds no list, a new list is made in the local variable, and
                    // the items below are added to that local list.
                    if (tasks == null) tasks = new global::System.Collections.Generic.List<global::ProtoCmd.TimeLimitedTask>();
                    // The field number is kept so that TryReadFieldHeader can consume back-to-back
                    // entries with the same number in one pass. For example, three consecutive
                    // field-2 tasks run the do-loop three times before control returns to the
                    // switch.
                    int tasksField = source.FieldNumber;
                    do
                    {
                        var taskList = tasks;
                        // Each task is length-delimited. StartSubItem limits the reader to that
                        // length, so the nested Read's header loop stops at the end of the task
                        // and does not run into the outer fields.
                        global::ProtoBuf.SubItemToken taskToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var task = Read((ProtoCmd.TimeLimitedTask)null, source);
                        // EndSubItem has to take the token returned by the matching StartSubItem,
                        // and it returns the reader to the enclosing message before the next
                        // header is tried.
                        global::ProtoBuf.ProtoReader.EndSubItem(taskToken, source);
                        taskList.Add(task);
                    } while (source.TryReadFieldHeader(tasksField));
                continue;
            case 3:
                    if (result == null) { result = new global::ProtoCmd.RefreshTimeLimitedTaskListClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    result.is_new = source.ReadBoolean();
                continue;
                default:
                    if (result == null) { result = new global::ProtoCmd.RefreshTimeLimitedTaskListClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    // Unknown field numbers are stored on the object as extension data rather than
                    // dropped, and the Write methods in this type pass that data on through
                    // AppendExtensionData.
                    source.AppendExtensionData(result);
                continue;
            }
        // This runs when the payload contains no fields, for example an empty buffer, so the
        // caller never receives null.
        if (result == null) { result = new global::ProtoCmd.RefreshTimeLimitedTaskListClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
        return result;
    } 

    /// <summary>
    /// Emits title_id as field 1 and cond_id as field 2, giving each element its own varint header
    /// (unpacked form). For example, title_id [3, 300] becomes the bytes 08 03 08 AC 02. A null
    /// list writes nothing, and so does an empty one.
    /// </summary>
    private static void Write(global::ProtoCmd.GainTitleClientCmd obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived instance goes to ThrowUnexpectedSubtype
        // instead of being written with this layout.
        if(((object)obj).GetType() != typeof(global::ProtoCmd.GainTitleClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.GainTitleClientCmd), ((object)obj).GetType());
        var titleIds = obj.title_id;
        if(titleIds != null) { foreach (uint id in titleIds) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest); } }
        var condIds = obj.cond_id;
        if(condIds != null) { foreach (uint id in condIds) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest); } }
            // Unknown fields captured by an earlier Read are appended after the known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    } 
    /// <summary>
    /// Reads title_id from field 1 and cond_id from field 2. Either field may come packed or
    /// unpacked, and both forms may be mixed in one stream.
    /// </summary>
    private static global::ProtoCmd.GainTitleClientCmd Read(global::ProtoCmd.GainTitleClientCmd result, global::ProtoBuf.ProtoReader source)
    { int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
            case 1:
                    if (result == null) { result = new global::ProtoCmd.GainTitleClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    var titleIds = result.title_id;
                    if (titleIds == null) titleIds = new global::System.Collections.Generic.List<uint>();
                // The wire type selects the form. Variant means one header per id, and this branch
                // also drains any adjacent entries with the same number. String means one length
                // prefix around all the ids, which the else branch handles.
                if(source.WireType != global::ProtoBuf.WireType.String)
                    { int titleField = source.FieldNumber;
                        do
                        {
                            titleIds.Add(source.ReadUInt32());
                        } while (source.TryReadFieldHeader(titleField));
     }
                else { global::ProtoBuf.SubItemToken titleToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // In packed form, the bytes 0A 03 03 AC 02 give a length of 3 and the ids 3
                    // and 300. HasSubValue keeps reading varints until those 3 bytes are used up,
                    // and a length of 0 adds no ids.
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            titleIds.Add(source.ReadUInt32());
                    // Closes the length-limited region opened above with the same token, so
                    // reading continues at the next header of this message.
                    global::ProtoBuf.ProtoReader.EndSubItem(titleToken, source); }
                continue;
            case 2:
                    if (result == null) { result = new global::ProtoCmd.GainTitleClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    var condIds = result.cond_id;
                    if (condIds == null) condIds = new global::System.Collections.Generic.List<uint>();
                // Applies the same packed-or-unpacked choice as field 1, this time to cond_id.
                if(source.WireType != global::ProtoBuf.WireType.String)
                    { int condField = source.FieldNumber;
                        do
                        {
                            condIds.Add(source.ReadUInt32());
                        } while (source.TryReadFieldHeader(condField));
     }
                else { global::ProtoBuf.SubItemToken condToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            condIds.Add(source.ReadUInt32());
                    global::ProtoBuf.ProtoReader.EndSubItem(condToken, source); }
                continue;
                default:
                    if (result == null) { result = new global::ProtoCmd.GainTitleClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    // Any other field number is kept as extension data on the instance.
                    source.AppendExtensionData(result);
                continue;
            }
        if (result == null) { result = new global::ProtoCmd.GainTitleClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
        return result;
    } 

    /// <summary>
    /// Uses the same layout as the GainTitleClientCmd writer: title_id as field 1 and cond_id as
    /// field 2, both unpacked. For the same ids, the bytes differ only in which type they are read
    /// back as.
    /// </summary>
    private static void Write(global::ProtoCmd.LostTitleClientCmd obj, global::ProtoBuf.ProtoWriter dest)
    {
        // A subclass instance is rejected here before any bytes are written.
        if(((object)obj).GetType() != typeof(global::ProtoCmd.LostTitleClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.LostTitleClientCmd), ((object)obj).GetType());
        var titleIds = obj.title_id;
        if(titleIds != null) { foreach (uint id in titleIds) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest); } }
        var condIds = obj.cond_id;
        if(condIds != null) { foreach (uint id in condIds) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest); } }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    } 
    /// <summary>
    /// Mirrors the GainTitleClientCmd reader field for field. A change to either field number has
    /// to be made in both this Read and the Write above.
    /// </summary>
    private static global::ProtoCmd.LostTitleClientCmd Read(global::ProtoCmd.LostTitleClientCmd result, global::ProtoBuf.ProtoReader source)
    { int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
            case 1:
                    if (result == null) { result = new global::ProtoCmd.LostTitleClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    var titleIds = result.title_id;
                    if (titleIds == null) titleIds = new global::System.Collections.Generic.List<uint>();
                // Unpacked ids arrive with wire type Variant, and packed ids with String. The two
                // can interleave, and each run is added in the order it appears.
                if(source.WireType != global::ProtoBuf.WireType.String)
                    { int titleField = source.FieldNumber;
                        do
                        {
                            titleIds.Add(source.ReadUInt32());
                        } while (source.TryReadFieldHeader(titleField));
     }
                else { global::ProtoBuf.SubItemToken titleToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Reads packed varints until the sub-item length is used up. An empty packed
                    // run is valid and adds nothing.
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            titleIds.Add(source.ReadUInt32());
                    global::ProtoBuf.ProtoReader.EndSubItem(titleToken, source); }
                continue;
            case 2:
                    if (result == null) { result = new global::ProtoCmd.LostTitleClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    var condIds = result.cond_id;
                    if (condIds == null) condIds = new global::System.Collections.Generic.List<uint>();
                // cond_id gets the same two-form handling under field number 2.
                if(source.WireType != global::ProtoBuf.WireType.String)
                    { int condField = source.FieldNumber;
                        do
                        {
                            condIds.Add(source.ReadUInt32());
                        } while (source.TryReadFieldHeader(condField));
     }
                else { global::ProtoBuf.SubItemToken condToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            condIds.Add(source.ReadUInt32());
                    global::ProtoBuf.ProtoReader.EndSubItem(condToken, source); }
                continue;
                default:
                    if (result == null) { result = new global::ProtoCmd.LostTitleClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    source.AppendExtensionData(result);
                continue;
            }
        // With no fields read, a default LostTitleClientCmd is still created and registered.
        if (result == null) { result = new global::ProtoCmd.LostTitleClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
        return result;
    } 

    /// <summary>
    /// Writes title_id as field 1, used_title_id as field 2 and cond_id as field 3. used_title_id
    /// has no default check, so even a message with null lists and a zero id writes 10 00.
    /// </summary>
    private static void Write(global::ProtoCmd.SendTitlesClientCmd obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(global::ProtoCmd.SendTitlesClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.SendTitlesClientCmd), ((object)obj).GetType());
        var titleIds = obj.title_id;
        if(titleIds != null) { foreach (uint id in titleIds) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest); } }
        // A value of 0 still becomes the two bytes 10 00, a header for field 2 with varint 0. A
        // value of 7 becomes 10 07.
        var usedTitleId = obj.used_title_id;global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(usedTitleId, dest);
        var condIds = obj.cond_id;
        // cond_id is field 3 in this message, so its element headers are 18 rather than the 10
        // used by the two title messages above.
        if(condIds != null) { foreach (uint id in condIds) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest); } }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    } 
    /// <summary>
    /// Reads title_id from field 1 and cond_id from field 3, each in packed or unpacked form, and
    /// used_title_id from field 2 as a single varint.
    /// </summary>
    private static global::ProtoCmd.SendTitlesClientCmd Read(global::ProtoCmd.SendTitlesClientCmd result, global::ProtoBuf.ProtoReader source)
    { int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
            case 1:
                    if (result == null) { result = new global::ProtoCmd.SendTitlesClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    var titleIds = result.title_id;
                    if (titleIds == null) titleIds = new global::System.Collections.Generic.List<uint>();
                // A packed title_id run is recognised by the String wire type and handled in the
                // else branch. Any other wire type is treated as individual varints.
                if(source.WireType != global::ProtoBuf.WireType.String)
                    { int titleField = source.FieldNumber;
                        do
                        {
                            titleIds.Add(source.ReadUInt32());
                        } while (source.TryReadFieldHeader(titleField));
     }
                else { global::ProtoBuf.SubItemToken titleToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            titleIds.Add(source.ReadUInt32());
                    global::ProtoBuf.ProtoReader.EndSubItem(titleToken, source); }
                continue;
            case 2:
                    if (result == null) { result = new global::ProtoCmd.SendTitlesClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    // If field 2 occurs more than once, each read overwrites the previous value.
                    result.used_title_id = source.ReadUInt32();
                continue;
            case 3:
                    if (result == null) { result = new global::ProtoCmd.SendTitlesClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    var condIds = result.cond_id;
                    if (condIds == null) condIds = new global::System.Collections.Generic.List<uint>();
                // cond_id is read with the same two-form logic as title_id, but under field number
                // 3.
                if(source.WireType != global::ProtoBuf.WireType.String)
                    { int condField = source.FieldNumber;
                        do
                        {
                            condIds.Add(source.ReadUInt32());
                        } while (source.TryReadFieldHeader(condField));
     }
                else { global::ProtoBuf.SubItemToken condToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            condIds.Add(source.ReadUInt32());
                    global::ProtoBuf.ProtoReader.EndSubItem(condToken, source); }
                continue;
                default:
                    if (result == null) { result = new global::ProtoCmd.SendTitlesClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    // Unknown numbers, including 4 and above, are retained as extension data.
                    source.AppendExtensionData(result);
                continue;
            }
        // An empty payload yields a default instance rather than null.
        if (result == null) { result = new global::ProtoCmd.SendTitlesClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
        return result;
    } 

    /// <summary>
    /// Writes title_id as field 1 unconditionally, so the field is always present. For example, 5
    /// gives 08 05 and 0 gives 08 00.
    /// </summary>
    private static void Write(global::ProtoCmd.ReqUseTitleClientCmd obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only an exact ReqUseTitleClientCmd is written with this layout.
        if(((object)obj).GetType() != typeof(global::ProtoCmd.ReqUseTitleClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqUseTitleClientCmd), ((object)obj).GetType());
        var titleId = obj.title_id;global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(titleId, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    } 
    /// <summary>
    /// Reads a single field. When field 1 is absent, the returned instance keeps whatever title_id
    /// it already held.
    /// </summary>
    private static global::ProtoCmd.ReqUseTitleClientCmd Read(global::ProtoCmd.ReqUseTitleClientCmd result, global::ProtoBuf.ProtoReader source)
    { int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
            case 1:
                    if (result == null) { result = new global::ProtoCmd.ReqUseTitleClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    // A repeated field 1 overwrites the value, so the last one in the stream wins.
                    result.title_id = source.ReadUInt32();
                continue;
                default:
                    if (result == null) { result = new global::ProtoCmd.ReqUseTitleClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    source.AppendExtensionData(result);
                continue;
            }
        if (result == null) { result = new global::ProtoCmd.ReqUseTitleClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
        return result;
    } 

    /// <summary>
    /// Uses the same wire layout as ReqUseTitleClientCmd: title_id as field 1, written even when 0.
    /// </summary>
    private static void Write(global::ProtoCmd.RspUseTitleClientCmd obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(global::ProtoCmd.RspUseTitleClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspUseTitleClientCmd), ((object)obj).GetType());
        var titleId = obj.title_id;global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(titleId, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    } 
    /// <summary>
    /// Reads title_id from field 1 and keeps every other number as extension data.
    /// </summary>
    private static global::ProtoCmd.RspUseTitleClientCmd Read(global::ProtoCmd.RspUseTitleClientCmd result, global::ProtoBuf.ProtoReader source)
    { int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
            case 1:
                    if (result == null) { result = new global::ProtoCmd.RspUseTitleClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    // The varint is decoded as an unsigned 32-bit value into title_id.
                    result.title_id = source.ReadUInt32();
                continue;
                default:
                    if (result == null) { result = new global::ProtoCmd.RspUseTitleClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    source.AppendExtensionData(result);
                continue;
            }
        // With no fields read, a default RspUseTitleClientCmd is still returned.
        if (result == null) { result = new global::ProtoCmd.RspUseTitleClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
        return result;
    } 

    /// <summary>
    /// Writes six uint fields numbered 1 to 6, each only when it is non-zero. For example, quality
    /// 2 with all others 0 gives just 08 02. An all-zero object writes no known fields and emits
    /// only its extension data.
    /// </summary>
    private static void Write(global::ProtoCmd.RefreshWerwolfDataClientCmd obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(global::ProtoCmd.RefreshWerwolfDataClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RefreshWerwolfDataClientCmd), ((object)obj).GetType());
        // The comparison with default(UInt32) drops zeros, so a zero member never reaches the
        // wire. The Read below then never sees that field and leaves that member unchanged.
        var quality = obj.quality;if(quality != default(global::System.UInt32)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(quality, dest);}
        var intell = obj.intell;if(intell != default(global::System.UInt32)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(intell, dest);}
        var selfControlLv = obj.self_control_lv;if(selfControlLv != default(global::System.UInt32)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(selfControlLv, dest);}
        var subLevel = obj.sub_level;if(subLevel != default(global::System.UInt32)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(subLevel, dest);}
        var lucky1 = obj.lucky1;if(lucky1 != default(global::System.UInt32)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(lucky1, dest);}
        // lucky2 goes out last as field 6, with header byte 30. A value of 300 gives 30 AC 02.
        var lucky2 = obj.lucky2;if(lucky2 != default(global::System.UInt32)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(lucky2, dest);}
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    } 
    /// <summary>
    /// Reads the six uint fields by number. Fields missing from the stream, including any the
    /// writer skipped because they were zero, keep whatever value the instance already held.
    /// </summary>
    private static global::ProtoCmd.RefreshWerwolfDataClientCmd Read(global::ProtoCmd.RefreshWerwolfDataClientCmd result, global::ProtoBuf.ProtoReader source)
    { int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
            case 1:
                    if (result == null) { result = new global::ProtoCmd.RefreshWerwolfDataClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    // Each case decodes one varint into its member and then loops for the next
                    // header.
                    result.quality = source.ReadUInt32();
                continue;
            case 2:
                    if (result == null) { result = new global::ProtoCmd.RefreshWerwolfDataClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    result.intell = source.ReadUInt32();
                continue;
            case 3:
                    if (result == null) { result = new global::ProtoCmd.RefreshWerwolfDataClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    result.self_control_lv = source.ReadUInt32();
                continue;
            case 4:
                    if (result == null) { result = new global::ProtoCmd.RefreshWerwolfDataClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    result.sub_level = source.ReadUInt32();
                continue;
            case 5:
                    if (result == null) { result = new global::ProtoCmd.RefreshWerwolfDataClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    result.lucky1 = source.ReadUInt32();
                continue;
            case 6:
                    if (result == null) { result = new global::ProtoCmd.RefreshWerwolfDataClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    result.lucky2 = source.ReadUInt32();
                continue;
                default:
                    if (result == null) { result = new global::ProtoCmd.RefreshWerwolfDataClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    // Unknown numbers, such as a seventh field, are kept as extension data rather
                    // than dropped.
                    source.AppendExtensionData(result);
                continue;
            }
        // When the message has no fields, a new instance is created here so the result is never
        // null.
        if (result == null) { result = new global::ProtoCmd.RefreshWerwolfDataClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
        return result;
    } 

    /// <summary>
    /// Writes mater_thisid as field 1 and is_auto as field 2, and skips each at its default of 0 or
    /// false. When is_auto is true it is written as varint 1, giving 10 01.
    /// </summary>
    private static void Write(global::ProtoCmd.ImproveWerwolfIntellClientCmd obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(global::ProtoCmd.ImproveWerwolfIntellClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ImproveWerwolfIntellClientCmd), ((object)obj).GetType());
        var materThisId = obj.mater_thisid;if(materThisId != default(global::System.UInt32)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(materThisId, dest);}
        // The default(Boolean) check means false is never written, so only true puts field 2 on
        // the wire.
        var isAuto = obj.is_auto;if(isAuto != default(global::System.Boolean)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteBoolean(isAuto, dest);}
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    } 
    /// <summary>
    /// Reads mater_thisid from field 1 and is_auto from field 2. A missing field leaves the
    /// matching member unchanged.
    /// </summary>
    private static global::ProtoCmd.ImproveWerwolfIntellClientCmd Read(global::ProtoCmd.ImproveWerwolfIntellClientCmd result, global::ProtoBuf.ProtoReader source)
    { int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
            case 1:
                    if (result == null) { result = new global::ProtoCmd.ImproveWerwolfIntellClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    result.mater_thisid = source.ReadUInt32();
                continue;
            case 2:
                    if (result == null) { result = new global::ProtoCmd.ImproveWerwolfIntellClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    // ReadBoolean decodes the varint at field 2 into is_auto.
                    result.is_auto = source.ReadBoolean();
                continue;
                default:
                    if (result == null) { result = new global::ProtoCmd.ImproveWerwolfIntellClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    source.AppendExtensionData(result);
                continue;
            }
        if (result == null) { result = new global::ProtoCmd.ImproveWerwolfIntellClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
        return result;
    } 

    /// <summary>
    /// Uses the same field numbers and default skipping as the intell request. The same bytes
    /// decode equally well as either message, so the type being read decides what they mean.
    /// </summary>
    private static void Write(global::ProtoCmd.ImproveWerwolfSelfControlClientCmd obj, global::ProtoBuf.ProtoWriter dest)
    {
        // A derived instance is rejected before any field is written.
        if(((object)obj).GetType() != typeof(global::ProtoCmd.ImproveWerwolfSelfControlClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ImproveWerwolfSelfControlClientCmd), ((object)obj).GetType());
        var materThisId = obj.mater_thisid;if(materThisId != default(global::System.UInt32)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(materThisId, dest);}
        var isAuto = obj.is_auto;if(isAuto != default(global::System.Boolean)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteBoolean(isAuto, dest);}
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    } 
    /// <summary>
    /// Follows the same read logic as the intell request, with lazy creation on the first field and
    /// unknown numbers kept as extension data.
    /// </summary>
    private static global::ProtoCmd.ImproveWerwolfSelfControlClientCmd Read(global::ProtoCmd.ImproveWerwolfSelfControlClientCmd result, global::ProtoBuf.ProtoReader source)
    { int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
            case 1:
                    if (result == null) { result = new global::ProtoCmd.ImproveWerwolfSelfControlClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    result.mater_thisid = source.ReadUInt32();
                continue;
            case 2:
                    if (result == null) { result = new global::ProtoCmd.ImproveWerwolfSelfControlClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    // Field 2 is read as a varint-encoded boolean into is_auto.
                    result.is_auto = source.ReadBoolean();
                continue;
                default:
                    if (result == null) { result = new global::ProtoCmd.ImproveWerwolfSelfControlClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
                    source.AppendExtensionData(result);
                continue;
            }
        // An empty payload still returns a registered default instance.
        if (result == null) { result = new global::ProtoCmd.ImproveWerwolfSelfControlClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(result, source); }
        return result;
    } 

    /// <summary>
    /// Writes ret as field 1 only when it is non-zero. A ret of 0 produces no known field, so only
    /// any retained extension data follows.
    /// </summary>
    private static void Write(global::ProtoCmd.ResponseWerwolfOperationClientCmd obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(global::ProtoCmd.ResponseWerwolfOperationClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ResponseWerwolfOperationClientCmd), ((object)obj).GetType());
        // For example, ret 3 gives 08 03, and ret 0 writes nothing for this field.
        var ret = obj.ret;if(ret != default(global::System.UInt32)) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);global::ProtoBuf.ProtoWriter.WriteUInt32(ret, dest);}
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    } 
}
