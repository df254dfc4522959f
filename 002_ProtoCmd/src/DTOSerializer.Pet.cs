/*
 * Reads and writes the pet-related command messages of the ProtoCmd namespace in protobuf wire
 * format, as static helpers on a TypeModel subclass. Each Read loops over field headers until the
 * reader reports the end of the current message. It creates the target object the first time it is
 * needed and stores field numbers it does not know as extension data.
 * ExtendCapacityPackageClientCmd is only read in this file; every other type also has a Write,
 * which emits its non-default fields by number and then re-emits any stored extension data. Nested
 * messages are framed by StartSubItem/EndSubItem token pairs, so the RefreshPetListClientCmd and
 * UpdatePetDataClientCmd methods call the PetData ones, which in turn call the PetAttr ones.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Decodes ExtendCapacityPackageClientCmd into obj, or into a new instance when obj is null.
    /// Fields 1 to 4 are all read as 32-bit signed integers into money_type, pkg_type, num and ret.
    /// When the caller passes an existing obj, only fields present on the wire overwrite its
    /// values, so the others keep what they held before the call.
    /// </summary>
    static ProtoCmd.ExtendCapacityPackageClientCmd Read(ProtoCmd.ExtendCapacityPackageClientCmd obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 once the current message or sub-item is exhausted, which ends
        // the loop; a positive value is the field number of the next key. Fields may arrive in any
        // order, and a scalar field that appears twice is simply assigned twice, so the last
        // occurrence wins.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {switch (fieldNumber)
                {
                    case 1:
                        // Every branch creates the instance lazily so that a caller-supplied obj
                        // is reused rather than replaced. NoteObject registers a newly built
                        // instance with the reader right after construction, before any field
                        // value is applied to it.
                        if(obj == null) { obj = new ProtoCmd.ExtendCapacityPackageClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // ReadInt32 takes the value as a signed 32-bit integer, so a negative
                        // money_type round-trips as a negative number.
                        obj.money_type = reader.ReadInt32();
                        continue;
                    case 2:
                        if(obj == null) { obj = new ProtoCmd.ExtendCapacityPackageClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.pkg_type = reader.ReadInt32();
                        continue;
                    case 3:
                        if(obj == null) { obj = new ProtoCmd.ExtendCapacityPackageClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.num = reader.ReadInt32();
                        continue;
                    case 4:
                        if(obj == null) { obj = new ProtoCmd.ExtendCapacityPackageClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.ret = reader.ReadInt32();
                        continue;
                    default:
                        // Unknown field numbers are not dropped. AppendExtensionData keeps the raw
                        // field on obj so that a later Write can emit it again, which carries
                        // fields this code does not know through a read-then-write round trip.
                        if(obj == null) { obj = new ProtoCmd.ExtendCapacityPackageClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
        // A message with no fields at all, such as a zero-length sub-item, still yields a new
        // registered instance, so this Read never returns null.
        if(obj == null) { obj = new ProtoCmd.ExtendCapacityPackageClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Encodes PetAttr as field 1 (type) and field 2 (value), both unsigned varints. For example,
    /// type 3 and value 300 become the bytes 08 03 10 AC 02. Each key is (field &lt;&lt; 3) | wire
    /// type 0, and 300 needs two varint bytes: 0xAC carries the low seven bits plus a continuation
    /// bit, and 0x02 carries the rest.
    /// </summary>
    static void Write(ProtoCmd.PetAttr obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The exact-type comparison sends any subclass to ThrowUnexpectedSubtype, because these
        // methods only know the declared fields. The GetType call also means obj must not be null
        // here.
        if (((object)obj).GetType() != typeof(ProtoCmd.PetAttr))
            {TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.PetAttr), ((object)obj).GetType());}
        { uint value = obj.type;
            // A zero value is omitted entirely. A reader then leaves the field at whatever the
            // target object already holds, which for a new instance is its initial value, so on
            // the wire zero and absent look the same.
            if(value != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
                }
        }
        { uint value = obj.value;
            if(value != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
                }
        }
        // Extension data kept by an earlier Read is written after the known fields. This lets a
        // message received with unrecognized fields be passed on with those fields intact.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes PetAttr. PetData's Read calls it with a null obj for each attr entry, so every list
    /// element is a fresh instance.
    /// </summary>
    static ProtoCmd.PetAttr Read(ProtoCmd.PetAttr obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) { obj = new ProtoCmd.PetAttr(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.type = reader.ReadUInt32();
                        continue;
                    case 2:
                        if(obj == null) { obj = new ProtoCmd.PetAttr(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.value = reader.ReadUInt32();
                        continue;
                    default:
                        if(obj == null) { obj = new ProtoCmd.PetAttr(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // Any field other than 1 or 2 is kept as extension data on the PetAttr,
                        // not discarded.
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
        // A zero-length attr entry still produces an empty PetAttr, so a null item is never added
        // to the list.
        if(obj == null) { obj = new ProtoCmd.PetAttr(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Encodes PetData's fields in ascending field-number order from 1 to 10. The attr list is
    /// written as repeated field 6, with each item as a length-delimited nested PetAttr. Zero
    /// integers and false booleans are left out, as in the other Write methods.
    /// </summary>
    static void Write(ProtoCmd.PetData obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(ProtoCmd.PetData))
            {TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.PetData), ((object)obj).GetType());}
        { uint value = obj.id;
            if(value != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
                }
        }
        { uint value = obj.quality;
            if(value != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
                }
        }
        { uint value = obj.level;
            if(value != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
                }
        }
        { uint value = obj.skill_id;
            if(value != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
                }
        }
        { uint value = obj.skill_level;
            if(value != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
                }
        }
        { var list = obj.attr;
            // A null attr list writes nothing, the same as an empty list, so after a read the two
            // cannot be told apart.
            if(list != null)
            {
                // Each item gets its own field-6 header with wire type String (key byte 0x32, from
                // (6 << 3) | 2). This is the unpacked repeated layout, and items are written in
                // list order.
                foreach(var item in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                    // The token from StartSubItem must be handed to EndSubItem on the same writer.
                    // Between the two calls, the nested Write output is framed with its byte
                    // length, so these calls must stay strictly paired and properly nested.
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        { bool value = obj.is_mine;
            // A boolean is written only when it is true, as varint 1 under key 0x38 for field 7;
            // false travels by omission.
            if(value) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
                }
        }
        { bool value = obj.is_mythical;
            // is_mythical follows the same rule, written as field 8 only when true.
            if(value) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
                }
        }
        { uint value = obj.exp;
            // exp and luck, fields 9 and 10, are written after the booleans, keeping the ascending
            // field-number order.
            if(value != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
                }
        }
        { uint value = obj.luck;
            if(value != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
                }
        }
        // Unknown fields are appended after field 10, so the known fields always come first in the
        // output of this method.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes PetData. Scalars overwrite the current values, and entries from field 6 accumulate
    /// in attr.
    /// </summary>
    static ProtoCmd.PetData Read(ProtoCmd.PetData obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) { obj = new ProtoCmd.PetData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.id = reader.ReadUInt32();
                        continue;
                    case 2:
                        if(obj == null) { obj = new ProtoCmd.PetData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.quality = reader.ReadUInt32();
                        continue;
                    case 3:
                        if(obj == null) { obj = new ProtoCmd.PetData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.level = reader.ReadUInt32();
                        continue;
                    case 4:
                        if(obj == null) { obj = new ProtoCmd.PetData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.skill_id = reader.ReadUInt32();
                        continue;
                    case 5:
                        if(obj == null) { obj = new ProtoCmd.PetData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.skill_level = reader.ReadUInt32();
                        continue;
                    case 6:
                        if(obj == null) { obj = new ProtoCmd.PetData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // When obj.attr already holds a list, decoded items are appended after its
                        // existing entries rather than replacing them.
                        var attr = obj.attr;
                        if(attr == null) attr = new List<ProtoCmd.PetAttr>();
                        // FieldNumber is the field just read, 6 here. The do-while consumes one
                        // sub-item on each pass, and TryReadFieldHeader only moves on when the
                        // next key has this same number. A run of consecutive field-6 entries is
                        // therefore read in one visit to this case; if other fields come in
                        // between, the outer loop comes back here for the next run.
                        int field6 = reader.FieldNumber;
                            do { 
                            // StartSubItem reads the length prefix and limits the reader to that
                            // many bytes, so the nested Read's loop stops at the boundary of the
                            // entry. EndSubItem restores the outer limit and must receive this
                            // token.
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // default(PetAttr) is null, so each entry is built fresh by the
                            // PetAttr Read instead of being merged into an existing object.
                            var item6 = Read(default(ProtoCmd.PetAttr), reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            attr.Add(item6);
                             } while (reader.TryReadFieldHeader(field6));
                        continue;
                    case 7:
                        if(obj == null) { obj = new ProtoCmd.PetData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.is_mine = reader.ReadBoolean();
                        continue;
                    case 8:
                        if(obj == null) { obj = new ProtoCmd.PetData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // ReadBoolean reads the varint; a value that is absent leaves is_mythical
                        // unchanged.
                        obj.is_mythical = reader.ReadBoolean();
                        continue;
                    case 9:
                        if(obj == null) { obj = new ProtoCmd.PetData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.exp = reader.ReadUInt32();
                        continue;
                    case 10:
                        if(obj == null) { obj = new ProtoCmd.PetData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.luck = reader.ReadUInt32();
                        continue;
                    default:
                        if(obj == null) { obj = new ProtoCmd.PetData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // Fields numbered above 10, or any unknown number, go to extension data
                        // and are written back by this type's Write.
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
        if(obj == null) { obj = new ProtoCmd.PetData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Encodes RefreshPetListClientCmd as soul, played_id, and then each pet as field 3. Every pet
    /// nests the full PetData encoding, which itself nests PetAttr, so one call writes the whole
    /// tree.
    /// </summary>
    static void Write(ProtoCmd.RefreshPetListClientCmd obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(ProtoCmd.RefreshPetListClientCmd))
            {TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RefreshPetListClientCmd), ((object)obj).GetType());}
        { uint value = obj.soul;
            if(value != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
                }
        }
        { uint value = obj.played_id;
            if(value != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
                }
        }
        { var list = obj.pet;
            // A null pet list emits no field 3 at all, so a reader sees the same result as an
            // empty list.
            if(list != null)
            {
                foreach(var item in list)
                {
                    // Like attr, pets use one length-delimited field-3 entry each (key 0x1A),
                    // written in list order.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // The recursive Write for PetData runs inside this sub-item's framing,
                    // including its own nested attr sub-items.
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes RefreshPetListClientCmd. soul and played_id overwrite, while pet entries accumulate.
    /// </summary>
    static ProtoCmd.RefreshPetListClientCmd Read(ProtoCmd.RefreshPetListClientCmd obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) { obj = new ProtoCmd.RefreshPetListClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.soul = reader.ReadUInt32();
                        continue;
                    case 2:
                        if(obj == null) { obj = new ProtoCmd.RefreshPetListClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.played_id = reader.ReadUInt32();
                        continue;
                    case 3:
                        if(obj == null) { obj = new ProtoCmd.RefreshPetListClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // When obj.pet already holds a list, new PetData entries are added after
                        // the existing ones.
                        var pet = obj.pet;
                        if(pet == null) pet = new List<ProtoCmd.PetData>();
                        // Same run-reading scheme as attr: consecutive field-3 keys are read in
                        // this single do-while, and TryReadFieldHeader stops at the first key with
                        // a different number.
                        int field3 = reader.FieldNumber;
                            do { 
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each pet is decoded by the PetData Read within this sub-item's byte
                            // limit, and that Read recursively collects its own attr entries.
                            var item3 = Read(default(ProtoCmd.PetData), reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            pet.Add(item3);
                             } while (reader.TryReadFieldHeader(field3));
                        continue;
                    default:
                        if(obj == null) { obj = new ProtoCmd.RefreshPetListClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
        if(obj == null) { obj = new ProtoCmd.RefreshPetListClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Encodes UpdatePetDataClientCmd as a single optional nested PetData in field 1; a null pet
    /// leaves the field out.
    /// </summary>
    static void Write(ProtoCmd.UpdatePetDataClientCmd obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(ProtoCmd.UpdatePetDataClientCmd))
            {TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.UpdatePetDataClientCmd), ((object)obj).GetType());}
        { ProtoCmd.PetData value = obj.pet;
            if(value != null)
                {
                    // The single nested PetData is framed exactly like one list element, with key
                    // 0x0A followed by a length and the PetData bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes UpdatePetDataClientCmd, merging field 1 into the pet already held, if there is one.
    /// </summary>
    static ProtoCmd.UpdatePetDataClientCmd Read(ProtoCmd.UpdatePetDataClientCmd obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) { obj = new ProtoCmd.UpdatePetDataClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // Unlike the list fields, the existing pet is passed to the nested Read. A
                        // second field-1 occurrence, or a pet already filled in on obj, is
                        // therefore merged: scalars present on the wire overwrite, and attr
                        // entries are appended.
                        var pet = obj.pet;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var tmp2 = Read(pet, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // The nested Read always returns a non-null instance, so this assigns
                        // either the merged existing pet or the new one built when obj.pet was
                        // null.
                        if(tmp2 != null) obj.pet = tmp2;
                        continue;
                    default:
                        if(obj == null) { obj = new ProtoCmd.UpdatePetDataClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
        if(obj == null) { obj = new ProtoCmd.UpdatePetDataClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Encodes RefreshDomesticationClientCmd with domestication as unsigned field 1 and is_self as
    /// boolean field 2, each omitted at its default.
    /// </summary>
    static void Write(ProtoCmd.RefreshDomesticationClientCmd obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(ProtoCmd.RefreshDomesticationClientCmd))
            {TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RefreshDomesticationClientCmd), ((object)obj).GetType());}
        { uint value = obj.domestication;
            if(value != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
                }
        }
        { bool value = obj.is_self;
            if(value) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
                }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes RefreshDomesticationClientCmd; values not on the wire keep those already on obj.
    /// </summary>
    static ProtoCmd.RefreshDomesticationClientCmd Read(ProtoCmd.RefreshDomesticationClientCmd obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) { obj = new ProtoCmd.RefreshDomesticationClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.domestication = reader.ReadUInt32();
                        continue;
                    case 2:
                        if(obj == null) { obj = new ProtoCmd.RefreshDomesticationClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.is_self = reader.ReadBoolean();
                        continue;
                    default:
                        if(obj == null) { obj = new ProtoCmd.RefreshDomesticationClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
        if(obj == null) { obj = new ProtoCmd.RefreshDomesticationClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Encodes ChangeSoulClientCmd's single soul field. A soul of 0 produces an empty body apart
    /// from any stored extension data.
    /// </summary>
    static void Write(ProtoCmd.ChangeSoulClientCmd obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(ProtoCmd.ChangeSoulClientCmd))
            {TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ChangeSoulClientCmd), ((object)obj).GetType());}
        { uint value = obj.soul;
            if(value != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
                }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes ChangeSoulClientCmd. An empty body yields a new instance whose soul stays at its
    /// initial value.
    /// </summary>
    static ProtoCmd.ChangeSoulClientCmd Read(ProtoCmd.ChangeSoulClientCmd obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) { obj = new ProtoCmd.ChangeSoulClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.soul = reader.ReadUInt32();
                        continue;
                    default:
                        if(obj == null) { obj = new ProtoCmd.ChangeSoulClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
        if(obj == null) { obj = new ProtoCmd.ChangeSoulClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Encodes SoulActiveClientCmd's single id as field 1, omitted when 0.
    /// </summary>
    static void Write(ProtoCmd.SoulActiveClientCmd obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(ProtoCmd.SoulActiveClientCmd))
            {TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SoulActiveClientCmd), ((object)obj).GetType());}
        { uint value = obj.id;
            if(value != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
                }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes SoulActiveClientCmd; any field other than 1 is kept as extension data.
    /// </summary>
    static ProtoCmd.SoulActiveClientCmd Read(ProtoCmd.SoulActiveClientCmd obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) { obj = new ProtoCmd.SoulActiveClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.id = reader.ReadUInt32();
                        continue;
                    default:
                        if(obj == null) { obj = new ProtoCmd.SoulActiveClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
        if(obj == null) { obj = new ProtoCmd.SoulActiveClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Encodes DomesticateCleintCmd with is_free as field 1, is_all as field 2 and playerid as
    /// field 3.
    /// </summary>
    static void Write(ProtoCmd.DomesticateCleintCmd obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(ProtoCmd.DomesticateCleintCmd))
            {TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.DomesticateCleintCmd), ((object)obj).GetType());}
        { bool value = obj.is_free;
            // is_free is emitted only when it is false, the opposite test from the other booleans
            // in this file. A true is_free therefore writes nothing, and a reader leaves the field
            // at the target object's existing or initial value.
            if(!value) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
                }
        }
        { bool value = obj.is_all;
            // is_all follows the usual rule and is written as field 2 only when true.
            if(value) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
                }
        }
        { uint value = obj.playerid;
            if(value != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
                }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes DomesticateCleintCmd. Each of the three fields is assigned only if present, so for a
    /// new instance is_free keeps its initial value when field 1 is absent.
    /// </summary>
    static ProtoCmd.DomesticateCleintCmd Read(ProtoCmd.DomesticateCleintCmd obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) { obj = new ProtoCmd.DomesticateCleintCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.is_free = reader.ReadBoolean();
                        continue;
                    case 2:
                        if(obj == null) { obj = new ProtoCmd.DomesticateCleintCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.is_all = reader.ReadBoolean();
                        continue;
                    case 3:
                        if(obj == null) { obj = new ProtoCmd.DomesticateCleintCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.playerid = reader.ReadUInt32();
                        continue;
                    default:
                        if(obj == null) { obj = new ProtoCmd.DomesticateCleintCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
        if(obj == null) { obj = new ProtoCmd.DomesticateCleintCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Encodes PetPlayedClientCmd with id as field 1 and is_fight as field 2, each left out at zero
    /// or false.
    /// </summary>
    static void Write(ProtoCmd.PetPlayedClientCmd obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(ProtoCmd.PetPlayedClientCmd))
            {TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.PetPlayedClientCmd), ((object)obj).GetType());}
        { uint value = obj.id;
            if(value != default(uint))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
                }
        }
        { bool value = obj.is_fight;
            if(value) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
                }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes PetPlayedClientCmd. The last value read for each field wins, and unknown fields go
    /// to extension data.
    /// </summary>
    static ProtoCmd.PetPlayedClientCmd Read(ProtoCmd.PetPlayedClientCmd obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) { obj = new ProtoCmd.PetPlayedClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.id = reader.ReadUInt32();
                        continue;
                    case 2:
                        if(obj == null) { obj = new ProtoCmd.PetPlayedClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.is_fight = reader.ReadBoolean();
                        continue;
                    default:
                        if(obj == null) { obj = new ProtoCmd.PetPlayedClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
        if(obj == null) { obj = new ProtoCmd.PetPlayedClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
}
