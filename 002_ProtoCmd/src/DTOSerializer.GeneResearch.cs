/*
 * Converts a set of protocol messages to and from the protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader. Each message type has one static Write and one static Read
 * overload, and overload resolution on the message type picks between them. Each Write rejects
 * subclasses, emits every field as a numbered header followed by its value, then appends any
 * extension data the object carried. Each Read loops over field headers until the reader returns
 * zero. On the first field it creates and registers the target object if the caller passed null,
 * stores known fields, hands unknown ones to extension data, and still returns a new empty object
 * when no field arrives. List messages nest one length-delimited sub-item per element, calling the
 * element type's own Write or Read between StartSubItem and EndSubItem, so those calls must stay
 * paired.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class DTOSerializer : TypeModel {
    /// <summary>
    /// Writes a message whose only field is skill_id, as field 1. obj must not be null, because the
    /// type check calls GetType on it first and a null reference throws before anything is written.
    /// </summary>
    private static void Write(ProtoCmd.RequestSkillLevelUpClientCmd obj, ProtoWriter ser) {
        // This is an exact type comparison, not an 'is' test, so a subclass instance goes to
        // ThrowUnexpectedSubtype instead of being encoded as its base shape.
        if ((((object)(obj)).GetType() != typeof (ProtoCmd.RequestSkillLevelUpClientCmd))) {
            TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.RequestSkillLevelUpClientCmd), ((object)(obj)).GetType());
        }
        // skill_id is written even when it is zero. The header for field 1 with the varint wire
        // type is the byte 0x08, so a skill_id of 300 encodes as 08 AC 02: 300 splits into the
        // 7-bit group 0x2C plus a continuation bit, giving 0xAC, then 0x02.
        uint num__ = obj.skill_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, ser);
        ProtoWriter.WriteUInt32(num__, ser);
        // Extension data goes last, after the known fields, so fields that the Read side could not
        // map are written out again.
        ProtoWriter.AppendExtensionData(((IExtensible)(obj)), ser);
    }
    /// <summary>
    /// Fills obj if one is given, otherwise builds a new instance. Callers must use the return
    /// value, because a null argument is replaced by the created object.
    /// </summary>
    private static ProtoCmd.RequestSkillLevelUpClientCmd Read(ProtoCmd.RequestSkillLevelUpClientCmd obj, ProtoReader ser) {
        int fieldNumber;
        // ReadFieldHeader yields 0 at the end of the current message or sub-item, which ends the
        // loop. The switch has no break statements; each case uses continue to fetch the next
        // header.
        while ((fieldNumber = ser.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
            case 1:
            // The object is built lazily, only once a field is seen, and NoteObject registers it
            // with the reader right after construction, before any field value is stored.
            if (((object)(obj)) == null) {
                ProtoCmd.RequestSkillLevelUpClientCmd tmp = new ProtoCmd.RequestSkillLevelUpClientCmd();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            // If field 1 appears more than once, each read overwrites the previous value, so the
            // last occurrence wins.
            obj.skill_id = ser.ReadUInt32();
            continue;
            default:
            if (((object)(obj)) == null) {
                ProtoCmd.RequestSkillLevelUpClientCmd tmp = new ProtoCmd.RequestSkillLevelUpClientCmd();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            // Unknown field numbers are copied into the object's extension data instead of being
            // skipped, which is why the type is cast to IExtensible here.
            ser.AppendExtensionData(((IExtensible)(obj)));
            continue;
        }
        // An empty payload never enters the loop, and this block still creates and registers an
        // instance, so Read does not return null.
        if (((object)(obj)) == null) {
            ProtoCmd.RequestSkillLevelUpClientCmd tmp = new ProtoCmd.RequestSkillLevelUpClientCmd();
            ProtoReader.NoteObject(tmp, ser);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// Same layout as the request: one uint skill_id at field 1, always written, followed by
    /// extension data.
    /// </summary>
    private static void Write(ProtoCmd.RspSkillLevelUpClientCmd obj, ProtoWriter ser) {
        if ((((object)(obj)).GetType() != typeof (ProtoCmd.RspSkillLevelUpClientCmd))) {
            TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.RspSkillLevelUpClientCmd), ((object)(obj)).GetType());
        }
        uint num__ = obj.skill_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, ser);
        ProtoWriter.WriteUInt32(num__, ser);
        ProtoWriter.AppendExtensionData(((IExtensible)(obj)), ser);
    }
    /// <summary>
    /// Mirrors the request reader. Field 1 fills skill_id, and every other field number lands in
    /// extension data.
    /// </summary>
    private static ProtoCmd.RspSkillLevelUpClientCmd Read(ProtoCmd.RspSkillLevelUpClientCmd obj, ProtoReader ser) {
        int fieldNumber;
        while ((fieldNumber = ser.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
            case 1:
            if (((object)(obj)) == null) {
                ProtoCmd.RspSkillLevelUpClientCmd tmp = new ProtoCmd.RspSkillLevelUpClientCmd();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            obj.skill_id = ser.ReadUInt32();
            continue;
            default:
            if (((object)(obj)) == null) {
                ProtoCmd.RspSkillLevelUpClientCmd tmp = new ProtoCmd.RspSkillLevelUpClientCmd();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            ser.AppendExtensionData(((IExtensible)(obj)));
            continue;
        }
        if (((object)(obj)) == null) {
            ProtoCmd.RspSkillLevelUpClientCmd tmp = new ProtoCmd.RspSkillLevelUpClientCmd();
            ProtoReader.NoteObject(tmp, ser);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// Two varint fields are written in field order: skill_id as 1 and grid_index as 2.
    /// </summary>
    private static void Write(ProtoCmd.RequestSwapSkillClientCmd obj, ProtoWriter ser) {
        if ((((object)(obj)).GetType() != typeof (ProtoCmd.RequestSwapSkillClientCmd))) {
            TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.RequestSwapSkillClientCmd), ((object)(obj)).GetType());
        }
        uint num__ = obj.skill_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, ser);
        ProtoWriter.WriteUInt32(num__, ser);
        // The header for field 2 with the varint wire type is 0x10, so a grid_index of 5 adds the
        // bytes 10 05 after the skill_id bytes.
        uint num__1 = obj.grid_index;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, ser);
        ProtoWriter.WriteUInt32(num__1, ser);
        ProtoWriter.AppendExtensionData(((IExtensible)(obj)), ser);
    }
    /// <summary>
    /// Fields may arrive in any order, and each case assigns its field independently. A field
    /// missing from the input leaves whatever value the passed object already held, or the new
    /// instance's default.
    /// </summary>
    private static ProtoCmd.RequestSwapSkillClientCmd Read(ProtoCmd.RequestSwapSkillClientCmd obj, ProtoReader ser) {
        int fieldNumber;
        while ((fieldNumber = ser.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
            case 1:
            if (((object)(obj)) == null) {
                ProtoCmd.RequestSwapSkillClientCmd tmp = new ProtoCmd.RequestSwapSkillClientCmd();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            obj.skill_id = ser.ReadUInt32();
            continue;
            case 2:
            if (((object)(obj)) == null) {
                ProtoCmd.RequestSwapSkillClientCmd tmp = new ProtoCmd.RequestSwapSkillClientCmd();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            obj.grid_index = ser.ReadUInt32();
            continue;
            default:
            if (((object)(obj)) == null) {
                ProtoCmd.RequestSwapSkillClientCmd tmp = new ProtoCmd.RequestSwapSkillClientCmd();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            ser.AppendExtensionData(((IExtensible)(obj)));
            continue;
        }
        if (((object)(obj)) == null) {
            ProtoCmd.RequestSwapSkillClientCmd tmp = new ProtoCmd.RequestSwapSkillClientCmd();
            ProtoReader.NoteObject(tmp, ser);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// Encodes one research entry: an optional byte-array name at field 1, four uint values at
    /// fields 2 to 5, and the type enum at field 6.
    /// </summary>
    private static void Write(ProtoCmd.GeneResearch obj, ProtoWriter ser) {
        if ((((object)(obj)).GetType() != typeof (ProtoCmd.GeneResearch))) {
            TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.GeneResearch), ((object)(obj)).GetType());
        }
        byte[] num__ = obj.name;
        // name is the only field skipped when absent. A null array writes nothing, while an empty
        // non-null array still writes the header 0x0A and a length of 0.
        if (((num__) != null)) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, ser);
            ProtoWriter.WriteBytes(num__, ser);
        }
        uint num__1 = obj.player_id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, ser);
        ProtoWriter.WriteUInt32(num__1, ser);
        uint num__2 = obj.role;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, ser);
        ProtoWriter.WriteUInt32(num__2, ser);
        uint num__3 = obj.fight;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, ser);
        ProtoWriter.WriteUInt32(num__3, ser);
        uint num__4 = obj.gene_num;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, ser);
        ProtoWriter.WriteUInt32(num__4, ser);
        // The enum is written through an explicit name-to-number switch, so the wire values 0 to 3
        // stay fixed whatever numeric values the enum members have in C#.
        ProtoCmd.GeneResearchType val__ = obj.type;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, ser);
        switch (val__) {
        case ProtoCmd.GeneResearchType.GeneResearchType_None: ProtoWriter.WriteInt32(0, ser); break;
        case ProtoCmd.GeneResearchType.GeneResearchType_Human: ProtoWriter.WriteInt32(1, ser); break;
        case ProtoCmd.GeneResearchType.GeneResearchType_Wolf: ProtoWriter.WriteInt32(2, ser); break;
        case ProtoCmd.GeneResearchType.GeneResearchType_Vampire: ProtoWriter.WriteInt32(3, ser); break;
        // Any value outside the four named members, such as an arbitrary integer cast to the enum,
        // goes to ThrowEnumException instead of being emitted as a number.
        default:
        ProtoWriter.ThrowEnumException(ser, val__);
        break;
        }
        ProtoWriter.AppendExtensionData(((IExtensible)(obj)), ser);
    }
    /// <summary>
    /// Decodes one research entry. It is also called with null for each element of the research
    /// list, so it must be able to build its own instance.
    /// </summary>
    private static ProtoCmd.GeneResearch Read(ProtoCmd.GeneResearch obj, ProtoReader ser) {
        // type__ is declared outside the loop and only assigned in case 6, where the mapping
        // switch sets it for wire values 0 to 3 and calls ThrowEnumException for any other value.
        ProtoCmd.GeneResearchType type__ = default(ProtoCmd.GeneResearchType);
        int fieldNumber;
        while ((fieldNumber = ser.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
            case 1:
            if (((object)(obj)) == null) {
                ProtoCmd.GeneResearch tmp = new ProtoCmd.GeneResearch();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            // AppendBytes receives the current array, so if field 1 appears more than once the new
            // bytes are joined onto the earlier value instead of replacing it. The result is
            // stored only when it is non-null.
            var newVal__ = ProtoReader.AppendBytes(obj.name, ser);
            if (((newVal__) != null)) {
                obj.name = newVal__;
            }
            continue;
            case 2:
            if (((object)(obj)) == null) {
                ProtoCmd.GeneResearch tmp = new ProtoCmd.GeneResearch();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            obj.player_id = ser.ReadUInt32();
            continue;
            case 3:
            if (((object)(obj)) == null) {
                ProtoCmd.GeneResearch tmp = new ProtoCmd.GeneResearch();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            obj.role = ser.ReadUInt32();
            continue;
            case 4:
            if (((object)(obj)) == null) {
                ProtoCmd.GeneResearch tmp = new ProtoCmd.GeneResearch();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            obj.fight = ser.ReadUInt32();
            continue;
            case 5:
            if (((object)(obj)) == null) {
                ProtoCmd.GeneResearch tmp = new ProtoCmd.GeneResearch();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            obj.gene_num = ser.ReadUInt32();
            continue;
            case 6:
            if (((object)(obj)) == null) {
                ProtoCmd.GeneResearch tmp = new ProtoCmd.GeneResearch();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            int enumVal__ = ser.ReadInt32();
            // Wire value 2, for example, maps to GeneResearchType_Wolf, while a value of 4 or a
            // negative number goes to ThrowEnumException.
            switch (enumVal__) {
                case 0: type__ = ProtoCmd.GeneResearchType.GeneResearchType_None; break;
                case 1: type__ = ProtoCmd.GeneResearchType.GeneResearchType_Human; break;
                case 2: type__ = ProtoCmd.GeneResearchType.GeneResearchType_Wolf; break;
                case 3: type__ = ProtoCmd.GeneResearchType.GeneResearchType_Vampire; break;
                default:
                ser.ThrowEnumException(typeof (ProtoCmd.GeneResearchType), enumVal__);
                break;
            }
            obj.type = type__;
            continue;
            default:
            if (((object)(obj)) == null) {
                ProtoCmd.GeneResearch tmp = new ProtoCmd.GeneResearch();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            ser.AppendExtensionData(((IExtensible)(obj)));
            continue;
        }
        if (((object)(obj)) == null) {
            ProtoCmd.GeneResearch tmp = new ProtoCmd.GeneResearch();
            ProtoReader.NoteObject(tmp, ser);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// Encodes the player's own research status, all as varints: type at field 1, gene_num at 2,
    /// remain_time at 3 and can_take_award at 4.
    /// </summary>
    private static void Write(ProtoCmd.SendMyGeneResearchClientCmd obj, ProtoWriter ser) {
        if ((((object)(obj)).GetType() != typeof (ProtoCmd.SendMyGeneResearchClientCmd))) {
            TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.SendMyGeneResearchClientCmd), ((object)(obj)).GetType());
        }
        // Uses the same fixed 0 to 3 enum mapping as the research entry, so both messages agree on
        // what each number means.
        ProtoCmd.GeneResearchType val__ = obj.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, ser);
        switch (val__) {
        case ProtoCmd.GeneResearchType.GeneResearchType_None: ProtoWriter.WriteInt32(0, ser); break;
        case ProtoCmd.GeneResearchType.GeneResearchType_Human: ProtoWriter.WriteInt32(1, ser); break;
        case ProtoCmd.GeneResearchType.GeneResearchType_Wolf: ProtoWriter.WriteInt32(2, ser); break;
        case ProtoCmd.GeneResearchType.GeneResearchType_Vampire: ProtoWriter.WriteInt32(3, ser); break;
        default:
        ProtoWriter.ThrowEnumException(ser, val__);
        break;
        }
        uint num__ = obj.gene_num;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, ser);
        ProtoWriter.WriteUInt32(num__, ser);
        uint num__1 = obj.remain_time;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, ser);
        ProtoWriter.WriteUInt32(num__1, ser);
        // The bool is written every time, as varint 1 for true or 0 for false, so the field 4
        // header 0x20 is followed by 01 or 00.
        bool val__1 = obj.can_take_award;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, ser);
        ProtoWriter.WriteBoolean(val__1, ser);
        ProtoWriter.AppendExtensionData(((IExtensible)(obj)), ser);
    }
    /// <summary>
    /// Applies the same enum mapping as the other readers; the order of fields on the wire does not
    /// matter.
    /// </summary>
    private static ProtoCmd.SendMyGeneResearchClientCmd Read(ProtoCmd.SendMyGeneResearchClientCmd obj, ProtoReader ser) {
        ProtoCmd.GeneResearchType type__ = default(ProtoCmd.GeneResearchType);
        int fieldNumber;
        while ((fieldNumber = ser.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
            case 1:
            if (((object)(obj)) == null) {
                ProtoCmd.SendMyGeneResearchClientCmd tmp = new ProtoCmd.SendMyGeneResearchClientCmd();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            int enumVal__ = ser.ReadInt32();
            switch (enumVal__) {
                case 0: type__ = ProtoCmd.GeneResearchType.GeneResearchType_None; break;
                case 1: type__ = ProtoCmd.GeneResearchType.GeneResearchType_Human; break;
                case 2: type__ = ProtoCmd.GeneResearchType.GeneResearchType_Wolf; break;
                case 3: type__ = ProtoCmd.GeneResearchType.GeneResearchType_Vampire; break;
                default:
                ser.ThrowEnumException(typeof (ProtoCmd.GeneResearchType), enumVal__);
                break;
            }
            obj.type = type__;
            continue;
            case 2:
            if (((object)(obj)) == null) {
                ProtoCmd.SendMyGeneResearchClientCmd tmp = new ProtoCmd.SendMyGeneResearchClientCmd();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            obj.gene_num = ser.ReadUInt32();
            continue;
            case 3:
            if (((object)(obj)) == null) {
                ProtoCmd.SendMyGeneResearchClientCmd tmp = new ProtoCmd.SendMyGeneResearchClientCmd();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            obj.remain_time = ser.ReadUInt32();
            continue;
            case 4:
            if (((object)(obj)) == null) {
                ProtoCmd.SendMyGeneResearchClientCmd tmp = new ProtoCmd.SendMyGeneResearchClientCmd();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            // ReadBoolean reads the varint for field 4; if the field repeats, the last value is
            // kept.
            obj.can_take_award = ser.ReadBoolean();
            continue;
            default:
            if (((object)(obj)) == null) {
                ProtoCmd.SendMyGeneResearchClientCmd tmp = new ProtoCmd.SendMyGeneResearchClientCmd();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            ser.AppendExtensionData(((IExtensible)(obj)));
            continue;
        }
        if (((object)(obj)) == null) {
            ProtoCmd.SendMyGeneResearchClientCmd tmp = new ProtoCmd.SendMyGeneResearchClientCmd();
            ProtoReader.NoteObject(tmp, ser);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// A message with no declared fields: only its extension data, if any, is written.
    /// </summary>
    private static void Write(ProtoCmd.QueryResearchListClientCmd obj, ProtoWriter ser) {
        if ((((object)(obj)).GetType() != typeof (ProtoCmd.QueryResearchListClientCmd))) {
            TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.QueryResearchListClientCmd), ((object)(obj)).GetType());
        }
        ProtoWriter.AppendExtensionData(((IExtensible)(obj)), ser);
    }
    /// <summary>
    /// Every incoming field falls to the default branch and is kept as extension data, and an empty
    /// body yields a new instance from the final block.
    /// </summary>
    private static ProtoCmd.QueryResearchListClientCmd Read(ProtoCmd.QueryResearchListClientCmd obj, ProtoReader ser) {
        int fieldNumber;
        while ((fieldNumber = ser.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
            default:
            if (((object)(obj)) == null) {
                ProtoCmd.QueryResearchListClientCmd tmp = new ProtoCmd.QueryResearchListClientCmd();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            ser.AppendExtensionData(((IExtensible)(obj)));
            continue;
        }
        if (((object)(obj)) == null) {
            ProtoCmd.QueryResearchListClientCmd tmp = new ProtoCmd.QueryResearchListClientCmd();
            ProtoReader.NoteObject(tmp, ser);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// Writes each GeneResearch in data_list as its own field 1 entry. A null list and an empty
    /// list both produce no entries.
    /// </summary>
    private static void Write(ProtoCmd.SendResearchListClientCmd obj, ProtoWriter ser) {
        if ((((object)(obj)).GetType() != typeof (ProtoCmd.SendResearchListClientCmd))) {
            TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.SendResearchListClientCmd), ((object)(obj)).GetType());
        }
        List<ProtoCmd.GeneResearch> vals__ = obj.data_list;
        if (((vals__) != null)) {
            // Elements must not be null, because each one goes through the nested Write, whose
            // type check calls GetType on it.
            using (List<ProtoCmd.GeneResearch>.Enumerator _i = vals__.GetEnumerator()) {
                while (_i.MoveNext()) {
                    ProtoCmd.GeneResearch encoded__ = _i.Current;
                    // Each element gets the header 0x0A (field 1, length-delimited). StartSubItem
                    // and EndSubItem bracket the nested Write so the writer can record the
                    // element's byte length, and the token ties each end to its start.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, ser);
                    SubItemToken token__ = ProtoWriter.StartSubItem(encoded__, ser);
                    Write(encoded__, ser);
                    ProtoWriter.EndSubItem(token__, ser);
                }
            }
        }
        ProtoWriter.AppendExtensionData(((IExtensible)(obj)), ser);
    }
    /// <summary>
    /// Reads a list of research entries from repeated field 1. Any other field number is kept as
    /// extension data.
    /// </summary>
    private static ProtoCmd.SendResearchListClientCmd Read(ProtoCmd.SendResearchListClientCmd obj, ProtoReader ser) {
        int fieldNumber;
        while ((fieldNumber = ser.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
            case 1:
            if (((object)(obj)) == null) {
                ProtoCmd.SendResearchListClientCmd tmp = new ProtoCmd.SendResearchListClientCmd();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            List<ProtoCmd.GeneResearch> newVal__ = obj.data_list;
            if (((newVal__) == null)) {
                newVal__ = new List<ProtoCmd.GeneResearch>();
            }
            // FieldNumber holds the number of the header just read. TryReadFieldHeader consumes
            // the next header only if it carries that same number, so consecutive entries are read
            // in one pass and any other header is left for the outer loop.
            int num = ser.FieldNumber;
            do {
                // Each element is decoded by the GeneResearch reader with a null argument, so
                // every entry gets a fresh instance. The sub-item token bounds the inner loop so
                // it stops at the end of that element.
                SubItemToken token__ = ProtoReader.StartSubItem(ser);
                ProtoCmd.GeneResearch item__ = Read((ProtoCmd.GeneResearch)null, ser);
                ProtoReader.EndSubItem(token__, ser);
                newVal__.Add(item__);
            } while (ser.TryReadFieldHeader(num));
            continue;
            default:
            if (((object)(obj)) == null) {
                ProtoCmd.SendResearchListClientCmd tmp = new ProtoCmd.SendResearchListClientCmd();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            ser.AppendExtensionData(((IExtensible)(obj)));
            continue;
        }
        if (((object)(obj)) == null) {
            ProtoCmd.SendResearchListClientCmd tmp = new ProtoCmd.SendResearchListClientCmd();
            ProtoReader.NoteObject(tmp, ser);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// Carries only the research type at field 1, encoded through the same fixed 0 to 3 mapping as
    /// the other messages.
    /// </summary>
    private static void Write(ProtoCmd.ReqBeginResearchClientCmd obj, ProtoWriter ser) {
        if ((((object)(obj)).GetType() != typeof (ProtoCmd.ReqBeginResearchClientCmd))) {
            TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.ReqBeginResearchClientCmd), ((object)(obj)).GetType());
        }
        ProtoCmd.GeneResearchType val__ = obj.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, ser);
        switch (val__) {
        case ProtoCmd.GeneResearchType.GeneResearchType_None: ProtoWriter.WriteInt32(0, ser); break;
        case ProtoCmd.GeneResearchType.GeneResearchType_Human: ProtoWriter.WriteInt32(1, ser); break;
        case ProtoCmd.GeneResearchType.GeneResearchType_Wolf: ProtoWriter.WriteInt32(2, ser); break;
        case ProtoCmd.GeneResearchType.GeneResearchType_Vampire: ProtoWriter.WriteInt32(3, ser); break;
        default:
        ProtoWriter.ThrowEnumException(ser, val__);
        break;
        }
        ProtoWriter.AppendExtensionData(((IExtensible)(obj)), ser);
    }
    private static ProtoCmd.ReqBeginResearchClientCmd Read(ProtoCmd.ReqBeginResearchClientCmd obj, ProtoReader ser) {
        ProtoCmd.GeneResearchType type__ = default(ProtoCmd.GeneResearchType);
        int fieldNumber;
        while ((fieldNumber = ser.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
            case 1:
            if (((object)(obj)) == null) {
                ProtoCmd.ReqBeginResearchClientCmd tmp = new ProtoCmd.ReqBeginResearchClientCmd();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            // Wire value 3, for example, becomes GeneResearchType_Vampire, and any value outside 0
            // to 3 reaches ThrowEnumException.
            int enumVal__ = ser.ReadInt32();
            switch (enumVal__) {
                case 0: type__ = ProtoCmd.GeneResearchType.GeneResearchType_None; break;
                case 1: type__ = ProtoCmd.GeneResearchType.GeneResearchType_Human; break;
                case 2: type__ = ProtoCmd.GeneResearchType.GeneResearchType_Wolf; break;
                case 3: type__ = ProtoCmd.GeneResearchType.GeneResearchType_Vampire; break;
                default:
                ser.ThrowEnumException(typeof (ProtoCmd.GeneResearchType), enumVal__);
                break;
            }
            obj.type = type__;
            continue;
            default:
            if (((object)(obj)) == null) {
                ProtoCmd.ReqBeginResearchClientCmd tmp = new ProtoCmd.ReqBeginResearchClientCmd();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            ser.AppendExtensionData(((IExtensible)(obj)));
            continue;
        }
        if (((object)(obj)) == null) {
            ProtoCmd.ReqBeginResearchClientCmd tmp = new ProtoCmd.ReqBeginResearchClientCmd();
            ProtoReader.NoteObject(tmp, ser);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// Writes a single uint player_id at field 1, always, so a player_id of 0 still emits the bytes
    /// 08 00.
    /// </summary>
    private static void Write(ProtoCmd.ReqRobGeneResearchClientCmd obj, ProtoWriter ser) {
        if ((((object)(obj)).GetType() != typeof (ProtoCmd.ReqRobGeneResearchClientCmd))) {
            TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.ReqRobGeneResearchClientCmd), ((object)(obj)).GetType());
        }
        uint num__ = obj.player_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, ser);
        ProtoWriter.WriteUInt32(num__, ser);
        ProtoWriter.AppendExtensionData(((IExtensible)(obj)), ser);
    }
    /// <summary>
    /// Reads player_id from field 1; as in the other readers, a later duplicate replaces an earlier
    /// one.
    /// </summary>
    private static ProtoCmd.ReqRobGeneResearchClientCmd Read(ProtoCmd.ReqRobGeneResearchClientCmd obj, ProtoReader ser) {
        int fieldNumber;
        while ((fieldNumber = ser.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
            case 1:
            if (((object)(obj)) == null) {
                ProtoCmd.ReqRobGeneResearchClientCmd tmp = new ProtoCmd.ReqRobGeneResearchClientCmd();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            obj.player_id = ser.ReadUInt32();
            continue;
            default:
            if (((object)(obj)) == null) {
                ProtoCmd.ReqRobGeneResearchClientCmd tmp = new ProtoCmd.ReqRobGeneResearchClientCmd();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            ser.AppendExtensionData(((IExtensible)(obj)));
            continue;
        }
        if (((object)(obj)) == null) {
            ProtoCmd.ReqRobGeneResearchClientCmd tmp = new ProtoCmd.ReqRobGeneResearchClientCmd();
            ProtoReader.NoteObject(tmp, ser);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// Another field-less message, whose encoding and decoding only carry extension data through.
    /// </summary>
    private static void Write(ProtoCmd.ReqGeneResearchAwardTakeClientCmd obj, ProtoWriter ser) {
        if ((((object)(obj)).GetType() != typeof (ProtoCmd.ReqGeneResearchAwardTakeClientCmd))) {
            TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.ReqGeneResearchAwardTakeClientCmd), ((object)(obj)).GetType());
        }
        ProtoWriter.AppendExtensionData(((IExtensible)(obj)), ser);
    }
    /// <summary>
    /// Because default is the only case, any field sent to this type is kept as extension data
    /// rather than rejected.
    /// </summary>
    private static ProtoCmd.ReqGeneResearchAwardTakeClientCmd Read(ProtoCmd.ReqGeneResearchAwardTakeClientCmd obj, ProtoReader ser) {
        int fieldNumber;
        while ((fieldNumber = ser.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
            default:
            if (((object)(obj)) == null) {
                ProtoCmd.ReqGeneResearchAwardTakeClientCmd tmp = new ProtoCmd.ReqGeneResearchAwardTakeClientCmd();
                ProtoReader.NoteObject(tmp, ser);
                obj = tmp;
            }
            ser.AppendExtensionData(((IExtensible)(obj)));
            continue;
        }
        if (((object)(obj)) == null) {
            ProtoCmd.ReqGeneResearchAwardTakeClientCmd tmp = new ProtoCmd.ReqGeneResearchAwardTakeClientCmd();
            ProtoReader.NoteObject(tmp, ser);
            obj = tmp;
        }
        return obj;
    }
    /// <summary>
    /// Writes the log list the same way as the research list: one length-delimited field 1 entry
    /// per element, with nothing written when the list is null.
    /// </summary>
    private static void Write(ProtoCmd.SendGeneResearchRobLogClientCmd obj, ProtoWriter ser) {
        if ((((object)(obj)).GetType() != typeof (ProtoCmd.SendGeneResearchRobLogClientCmd))) {
            TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.SendGeneResearchRobLogClientCmd), ((object)(obj)).GetType());
        }
        List<ProtoCmd.GeneResearchRobLog> vals__ = obj.log;
        if (((vals__) != null)) {
            using (List<ProtoCmd.GeneResearchRobLog>.Enumerator _i = vals__.GetEnumerator()) {
                while (_i.MoveNext()) {
                    ProtoCmd.GeneResearchRobLog encoded__ = _i.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, ser);
                    SubItemToken token__ = ProtoWriter.StartSubItem(encoded__, ser);
                    // Overload resolution on the element's static type selects the
                    // GeneResearchRobLog Write for the nested body, inside the same StartSubItem
                    // and EndSubItem pair.
                    Write(encoded__, ser);
                    ProtoWriter.EndSubItem(token__, ser);
                }
            }
        }
        // Extension data follows all list entries, so it is written once after the last element
        // rather than between items.
        ProtoWriter.AppendExtensionData(((IExtensible)(obj)), ser);
    }
}
