/*
 * Hand-written-style protobuf-net serialization routines for the spirit-stone, skill-property and
 * gene-research rob-log message types, contributed to the partial DTOSerializer type model. Each
 * message gets a Write that emits only non-default fields in field-number order, followed by any
 * unknown fields kept from an earlier read, and a Read that loops over field headers until the
 * current message or sub-message ends. Nested messages and list elements go through
 * StartSubItem/EndSubItem pairs, which add or consume a length prefix, and dispatch to the
 * matching Read or Write overload by static type. Readers create the target object lazily and
 * register it with NoteObject, and every Read returns a non-null object even for an empty payload.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

#region Designer generated code
#pragma warning disable CS0612, CS0618, CS1591, CS3021
public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes a SendGeneResearchRobLogClientCmd whose only known field, 1, is a repeated
    /// GeneResearchRobLog message; any other field number is kept as extension data.
    /// </summary>
    private static ProtoCmd.SendGeneResearchRobLogClientCmd Read(ProtoCmd.SendGeneResearchRobLogClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 once the input, or the length-limited sub-message currently
        // open, is exhausted, so this loop stops at the message boundary, not at the end of the
        // whole stream.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The object is built only when the first field arrives and is registered
                        // with NoteObject straight away, so the reader's object tracking sees it
                        // before any nested sub-items are read.
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.SendGeneResearchRobLogClientCmd(), source);
                        var tmp = instance.log ?? new System.Collections.Generic.List<ProtoCmd.GeneResearchRobLog>();
                        // The field number is captured so the do-while below can keep consuming
                        // entries only while the very next header repeats field 1; an entry that
                        // appears later, after another field, re-enters this case.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            // Each list entry is length-prefixed; StartSubItem limits reading to
                            // that length, and the token must be handed back to EndSubItem so the
                            // reader resumes after the entry.
                            var token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing default (null) makes the nested Read build a fresh
                            // GeneResearchRobLog for every entry instead of merging into an
                            // existing one.
                            var item = Read(default(ProtoCmd.GeneResearchRobLog), source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            tmp.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    // Unrecognised field numbers are stored on the instance, so a later Write of
                    // the same object can emit them again through AppendExtensionData.
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.SendGeneResearchRobLogClientCmd(), source);
                    source.AppendExtensionData(instance);                    
                    break;
            }
        }
        // Reached when the payload had no fields at all, for example a zero-length sub-message, so
        // callers still get an empty object instead of null.
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.SendGeneResearchRobLogClientCmd(), source);
        return instance;
    }

    /// <summary>
    /// Encodes a SkillProperty as up to two varint fields, 1 for skill_key and 2 for cold_time;
    /// instance must be non-null because GetType is called on it first.
    /// </summary>
    private static void Write(ProtoCmd.SkillProperty instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted: a subclass instance throws instead of being written
        // silently without its extra members.
        if (instance.GetType() != typeof(ProtoCmd.SkillProperty)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SkillProperty), instance.GetType());
        {
            uint val = instance.skill_key;
            // Zero is the default, so a skill_key of 0 produces no bytes at all and a reader keeps
            // whatever value the new object starts with.
            if (val != default(uint))
            {
                // The header packs field number and wire type as (1 << 3) | 0 = 0x08, so a
                // skill_key of 300 is written as the bytes 08 AC 02, with 300 split into 7-bit
                // varint groups.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = instance.cold_time;
            if (val != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        // Unknown fields captured by Read are appended after the known ones, which keeps
        // round-tripping data produced by a newer schema.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// When a field number occurs more than once the later value overwrites the earlier one, since
    /// each case simply assigns.
    /// </summary>
    private static ProtoCmd.SkillProperty Read(ProtoCmd.SkillProperty instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.SkillProperty(), source);
                        instance.skill_key = source.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.SkillProperty(), source);
                        instance.cold_time = source.ReadUInt32();
                        break;
                    }
                default:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.SkillProperty(), source);
                    source.AppendExtensionData(instance);                    
                    break;
            }
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.SkillProperty(), source);
        return instance;
    }

    /// <summary>
    /// Encodes one GeneResearchRobLog: field 1 is raw bytes, fields 2 to 4 are uint varints and
    /// field 5 a boolean, each omitted when null, zero or false.
    /// </summary>
    private static void Write(ProtoCmd.GeneResearchRobLog instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.GeneResearchRobLog)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GeneResearchRobLog), instance.GetType());
        {
            byte[] val = instance.rober;
        // A null array is skipped, while an empty but non-null array is still written as a header
        // followed by length 0.
        if (val != null)
        {
            // Wire type String means a length-delimited value: the header 0x0A is followed by the
            // byte count and then the bytes themselves.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(val, dest);
        }
        }
        {
            uint val = instance.item;
            if (val != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = instance.count;
            if (val != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = instance.time;
            if (val != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            bool val = instance.is_new;
            // A false value is never written, so only true ever appears on the wire as field 5
            // with the value 1.
            if (val != default(bool))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a GeneResearchRobLog; the byte field is handled differently from the scalar fields
    /// because it is read relative to the existing array.
    /// </summary>
    private static ProtoCmd.GeneResearchRobLog Read(ProtoCmd.GeneResearchRobLog instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.GeneResearchRobLog(), source);
                        // The current array is handed to AppendBytes, so a second occurrence of
                        // field 1 extends the bytes already read instead of replacing them.
                        var val = ProtoBuf.ProtoReader.AppendBytes(instance.rober, source);
                        // The result is stored only when non-null, leaving rober untouched
                        // otherwise.
                        if (val != null) instance.rober = val;
                        break;
                    }
                case 2:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.GeneResearchRobLog(), source);
                        instance.item = source.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.GeneResearchRobLog(), source);
                        instance.count = source.ReadUInt32();
                        break;
                    }
                case 4:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.GeneResearchRobLog(), source);
                        instance.time = source.ReadUInt32();
                        break;
                    }
                case 5:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.GeneResearchRobLog(), source);
                        instance.is_new = source.ReadBoolean();
                        break;
                    }
                default:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.GeneResearchRobLog(), source);
                    source.AppendExtensionData(instance);                    
                    break;
            }
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.GeneResearchRobLog(), source);
        return instance;
    }

    /// <summary>
    /// Encodes a SpiritStoneAttr as four optional uint varint fields, 1 to 4, each skipped when
    /// zero.
    /// </summary>
    private static void Write(ProtoCmd.SpiritStoneAttr instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.SpiritStoneAttr)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SpiritStoneAttr), instance.GetType());
        {
            uint val = instance.type;
            if (val != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = instance.base_value;
            if (val != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = instance.extra_value;
            if (val != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = instance.quality;
            if (val != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a SpiritStoneAttr; missing fields keep the values of the newly constructed or
    /// supplied object.
    /// </summary>
    private static ProtoCmd.SpiritStoneAttr Read(ProtoCmd.SpiritStoneAttr instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.SpiritStoneAttr(), source);
                        instance.type = source.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.SpiritStoneAttr(), source);
                        instance.base_value = source.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.SpiritStoneAttr(), source);
                        instance.extra_value = source.ReadUInt32();
                        break;
                    }
                case 4:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.SpiritStoneAttr(), source);
                        instance.quality = source.ReadUInt32();
                        break;
                    }
                default:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.SpiritStoneAttr(), source);
                    source.AppendExtensionData(instance);                    
                    break;
            }
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.SpiritStoneAttr(), source);
        return instance;
    }

    /// <summary>
    /// Encodes a SpiritStoneData: five uint varint fields, 1 to 5, followed by the attribute list
    /// as repeated length-delimited field 6.
    /// </summary>
    private static void Write(ProtoCmd.SpiritStoneData instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.SpiritStoneData)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SpiritStoneData), instance.GetType());
        {
            uint val = instance.thisid;
            if (val != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = instance.baseid;
            if (val != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = instance.level;
            if (val != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = instance.exp;
            if (val != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = instance.next_exp;
            if (val != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            var tmp = instance.attr;
        if (tmp != null)
        {
            // Every attribute is written with its own header, so a list of three entries produces
            // three separate field-6 records, and an empty list writes nothing, exactly like a
            // null one.
            foreach (var item in tmp)
            {
                // The field-6 header with wire type String is the single byte (6 << 3) | 2 = 0x32.
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                // StartSubItem reserves room for the length prefix, which EndSubItem fills in once
                // the nested attribute has been written.
                var token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                // Overload resolution on the item's static type picks the SpiritStoneAttr writer
                // above.
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a SpiritStoneData; field 6 gathers consecutive length-delimited SpiritStoneAttr
    /// entries with the same do-while pattern used for the rob-log list.
    /// </summary>
    private static ProtoCmd.SpiritStoneData Read(ProtoCmd.SpiritStoneData instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.SpiritStoneData(), source);
                        instance.thisid = source.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.SpiritStoneData(), source);
                        instance.baseid = source.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.SpiritStoneData(), source);
                        instance.level = source.ReadUInt32();
                        break;
                    }
                case 4:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.SpiritStoneData(), source);
                        instance.exp = source.ReadUInt32();
                        break;
                    }
                case 5:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.SpiritStoneData(), source);
                        instance.next_exp = source.ReadUInt32();
                        break;
                    }
                case 6:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.SpiritStoneData(), source);
                        // tmp is the object's current attribute list when one exists, otherwise a
                        // newly allocated list.
                        var tmp = instance.attr ?? new System.Collections.Generic.List<ProtoCmd.SpiritStoneAttr>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each attribute is decoded into a fresh object because default (null)
                            // is passed as the instance.
                            var item = Read(default(ProtoCmd.SpiritStoneAttr), source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            tmp.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.SpiritStoneData(), source);
                    source.AppendExtensionData(instance);                    
                    break;
            }
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.SpiritStoneData(), source);
        return instance;
    }

    /// <summary>
    /// Encodes a RefreshSpiritStoneListClientCmd: field 1 is the count varint and field 2 repeats
    /// one SpiritStoneData message per list entry.
    /// </summary>
    private static void Write(ProtoCmd.RefreshSpiritStoneListClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.RefreshSpiritStoneListClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RefreshSpiritStoneListClientCmd), instance.GetType());
        {
            // count is written on its own, taken from the property as it stands; nothing here
            // compares it with the number of entries in spirit_stone.
            uint val = instance.count;
            if (val != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            var tmp = instance.spirit_stone;
        if (tmp != null)
        {
            foreach (var item in tmp)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                var token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                // Resolves to the SpiritStoneData writer, which in turn nests its attributes,
                // giving three levels of length-prefixed data.
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a RefreshSpiritStoneListClientCmd, reading the count scalar and the consecutive
    /// SpiritStoneData entries of field 2.
    /// </summary>
    private static ProtoCmd.RefreshSpiritStoneListClientCmd Read(ProtoCmd.RefreshSpiritStoneListClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.RefreshSpiritStoneListClientCmd(), source);
                        instance.count = source.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.RefreshSpiritStoneListClientCmd(), source);
                        // tmp is the existing spirit_stone list when one exists, otherwise a new
                        // list.
                        var tmp = instance.spirit_stone ?? new System.Collections.Generic.List<ProtoCmd.SpiritStoneData>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each entry is read into a new SpiritStoneData, which itself may read
                            // a nested attribute list.
                            var item = Read(default(ProtoCmd.SpiritStoneData), source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            tmp.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.RefreshSpiritStoneListClientCmd(), source);
                    source.AppendExtensionData(instance);                    
                    break;
            }
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.RefreshSpiritStoneListClientCmd(), source);
        return instance;
    }

    /// <summary>
    /// Encodes an UpdateSpiritStoneDataClientCmd: one optional nested SpiritStoneData in field 1
    /// and the is_hint flag in field 2.
    /// </summary>
    private static void Write(ProtoCmd.UpdateSpiritStoneDataClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.UpdateSpiritStoneDataClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.UpdateSpiritStoneDataClientCmd), instance.GetType());
        {
            var val = instance.data;
        // A null data object writes nothing, so the reader cannot tell an absent object from one
        // that was never set.
        if (val != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            var token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
            // The nested object is written inside a length prefix by the SpiritStoneData writer.
            Write(val, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        }
        {
            bool val = instance.is_hint;
            // Unlike the other flags in this file, true is the value treated as the default here:
            // only false is written, as field 2 with value 0, and a reader that sees no field 2
            // keeps the flag's initial value.
            if (val != true)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes an UpdateSpiritStoneDataClientCmd, merging field 1 into any data object already
    /// present.
    /// </summary>
    private static ProtoCmd.UpdateSpiritStoneDataClientCmd Read(ProtoCmd.UpdateSpiritStoneDataClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.UpdateSpiritStoneDataClientCmd(), source);
                        // The current data object is passed to the nested Read, so fields from the
                        // sub-message update it in place; if it is null, the nested Read builds a
                        // new one.
                        var val = instance.data;
                        var obj = ProtoBuf.ProtoReader.StartSubItem(source);
                        var result = Read(val, source);
                        ProtoBuf.ProtoReader.EndSubItem(obj, source);
                        // The nested Read never returns null, so data ends up holding either the
                        // merged object or the newly built one.
                        if (result != null) instance.data = result;
                        break;
                    }
                case 2:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.UpdateSpiritStoneDataClientCmd(), source);
                        instance.is_hint = source.ReadBoolean();
                        break;
                    }
                default:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.UpdateSpiritStoneDataClientCmd(), source);
                    source.AppendExtensionData(instance);                    
                    break;
            }
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.UpdateSpiritStoneDataClientCmd(), source);
        return instance;
    }

    /// <summary>
    /// Encodes a DelSpiritStoneClientCmd whose only field is a list of uint ids sent unpacked: one
    /// header and one varint per id.
    /// </summary>
    private static void Write(ProtoCmd.DelSpiritStoneClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.DelSpiritStoneClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.DelSpiritStoneClientCmd), instance.GetType());
        {
            var tmp = instance.thisid;
        if (tmp != null)
        {
            foreach (var item in tmp)
            {
                // With ids 5 and 7 this writes 08 05 08 07, the header repeated before each value.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(item, dest);
            }
        }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a DelSpiritStoneClientCmd, accepting the id list in both packed and unpacked form.
    /// </summary>
    private static ProtoCmd.DelSpiritStoneClientCmd Read(ProtoCmd.DelSpiritStoneClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.DelSpiritStoneClientCmd(), source);
                        // tmp is the object's current id list when one exists, otherwise a new
                        // list.
                        var tmp = instance.thisid ?? new System.Collections.Generic.List<uint>();
                        // A String wire type on a scalar list means the packed form: a single
                        // length-prefixed block of back-to-back varints, for example 0A 02 05 07
                        // for ids 5 and 7.
                        if (source.WireType == ProtoBuf.WireType.String)
                        {
                            // Inside the packed block, HasSubValue returns true while bytes remain
                            // before the block's length limit, so each pass reads one id.
                            var token = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) tmp.Add(source.ReadUInt32());
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            // Unpacked form: the first value follows the header already read, and
                            // TryReadFieldHeader pulls in further ids only while the next header
                            // is again field 1.
                            int fieldNumber = source.FieldNumber;
                            do tmp.Add(source.ReadUInt32());
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                    }
                default:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.DelSpiritStoneClientCmd(), source);
                    source.AppendExtensionData(instance);                    
                    break;
            }
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.DelSpiritStoneClientCmd(), source);
        return instance;
    }

    /// <summary>
    /// Encodes a ReformSpiritStoneClientCmd: the is_weapon flag in field 1 and two uint ids in
    /// fields 2 and 3, each omitted when false or zero.
    /// </summary>
    private static void Write(ProtoCmd.ReformSpiritStoneClientCmd instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ProtoCmd.ReformSpiritStoneClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReformSpiritStoneClientCmd), instance.GetType());
        {
            bool val = instance.is_weapon;
            if (val != default(bool))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            uint val = instance.thisid;
            if (val != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        {
            uint val = instance.material_thisid;
            if (val != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a ReformSpiritStoneClientCmd; since zero ids and a false flag are never written, a
    /// missing field leaves the starting value of the object unchanged.
    /// </summary>
    private static ProtoCmd.ReformSpiritStoneClientCmd Read(ProtoCmd.ReformSpiritStoneClientCmd instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.ReformSpiritStoneClientCmd(), source);
                        instance.is_weapon = source.ReadBoolean();
                        break;
                    }
                case 2:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.ReformSpiritStoneClientCmd(), source);
                        instance.thisid = source.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.ReformSpiritStoneClientCmd(), source);
                        instance.material_thisid = source.ReadUInt32();
                        break;
                    }
                default:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.ReformSpiritStoneClientCmd(), source);
                    source.AppendExtensionData(instance);                    
                    break;
            }
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.ReformSpiritStoneClientCmd(), source);
        return instance;
    }
}

#pragma warning restore CS0612, CS0618, CS1591
#endregion
