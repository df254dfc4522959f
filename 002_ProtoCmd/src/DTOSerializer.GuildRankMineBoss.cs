/*
 * Encodes and decodes a set of guild rank, bless, mine and boss command messages in the
 * protocol-buffer wire format, as static Write/Read overload pairs on the partial serializer
 * model. Each Write checks the exact runtime type, emits the message's fields in ascending field
 * number, and wraps each child message in StartSubItem/EndSubItem so it gets a length prefix. It
 * then ends by replaying any unknown fields kept from an earlier read. Each Read loops over field
 * headers until the reader reports the end of the current message, dispatches on the field number,
 * and creates the target instance lazily, so a caller may pass null or an existing object.
 * Overloads call one another for nested types, so a response's Write or Read hands each list
 * element to the overload for that element's type.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
using global::ProtoBuf.Serializers;
public sealed partial class DTOSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes the data list as repeated field 1; a null list writes nothing for that field, so
    /// the output then holds only extension data.
    /// </summary>
    private static void Write(global::ProtoCmd.RspPlayerRankGuildClientCmd obj, ProtoWriter writer)
    {
        // The comparison is exact, not an is-check, so an instance of a subclass raises an error
        // instead of being written as this base type.
        if (obj.GetType() != typeof(global::ProtoCmd.RspPlayerRankGuildClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspPlayerRankGuildClientCmd), obj.GetType());
        { // data
            var tmp = obj.data;
            if(tmp != null)
            {
                // Each element becomes its own field-1 record, because protobuf packs only scalar
                // types; three elements produce three headers, each followed by a length and that
                // element's bytes.
                foreach(var tmpItem in tmp)
                {
                    // The header byte for field 1 with wire type String (length-delimited) is (1
                    // << 3) | 2 = 0x0A.
                    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem opens a length-delimited scope and returns a token; EndSubItem
                    // with that token closes it once the element's fields are written, so the two
                    // calls must stay paired around the nested Write.
                    var tok3 = global::ProtoBuf.ProtoWriter.StartSubItem(tmpItem, writer);
                    Write(tmpItem, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok3, writer);
                }
            }
        }
        // Writes back, after all known fields, any unknown fields that Read stored on the object,
        // so a message passing through this code keeps fields it does not model.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Accepts null or an existing instance and overwrites scalar fields on it; callers must use
    /// the returned reference, because a new object is created when null is passed.
    /// </summary>
    private static global::ProtoCmd.RspPlayerRankGuildClientCmd Read(global::ProtoCmd.RspPlayerRankGuildClientCmd obj, ProtoReader reader)
    {
        // ReadFieldHeader yields 0 once the current message or sub-item is exhausted, which ends
        // the loop; the switch body runs once per header read.
        int num; while((num = reader.ReadFieldHeader()) > 0) switch(num) {
            case 1:
            {
                // The instance is created when the first field is seen and registered with the
                // reader through NoteObject; every case repeats this check because any field may
                // arrive first.
                if(obj == null) { global::ProtoCmd.RspPlayerRankGuildClientCmd created = new global::ProtoCmd.RspPlayerRankGuildClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
                var data = obj.data;
                if(data == null) { data = new global::System.Collections.Generic.List<global::ProtoCmd.PlayerRankGuildData>(); }
                // Remembers the field number so the do-while can keep consuming adjacent
                // occurrences of the same repeated field without going back through the switch.
                int fieldNumber = reader.FieldNumber;
                do {
                    // Each element is length-delimited; the token bounds the nested Read so it
                    // stops at the element's end instead of reading into the fields that follow.
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing default (null) makes the element overload build a fresh element on
                    // every iteration.
                    var tmpItem = Read(default(global::ProtoCmd.PlayerRankGuildData), reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    data.Add(tmpItem);
                } while(reader.TryReadFieldHeader(fieldNumber));
                break;
            }
            // An unrecognised field number is not an error; it is stored as extension data on the
            // object.
            default:
            {
                if(obj == null) { global::ProtoCmd.RspPlayerRankGuildClientCmd created = new global::ProtoCmd.RspPlayerRankGuildClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
                // AppendExtensionData consumes the field's payload according to its wire type and
                // keeps the raw bytes, so the matching Write can emit them again.
                reader.AppendExtensionData(obj);
                break;
            }
        }
        // An empty payload with no headers at all still yields a new, registered instance, so no
        // Read in this class returns null.
        if(obj == null) { global::ProtoCmd.RspPlayerRankGuildClientCmd created = new global::ProtoCmd.RspPlayerRankGuildClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// This request has no modelled fields, so its encoding is only extension data; an instance
    /// with none stored encodes to zero bytes.
    /// </summary>
    private static void Write(global::ProtoCmd.ReqBlessRankGuildClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::ProtoCmd.ReqBlessRankGuildClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqBlessRankGuildClientCmd), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// With no known fields, every header goes to the default branch, so all received content is
    /// kept as extension data.
    /// </summary>
    private static global::ProtoCmd.ReqBlessRankGuildClientCmd Read(global::ProtoCmd.ReqBlessRankGuildClientCmd obj, ProtoReader reader)
    {
        int num; while((num = reader.ReadFieldHeader()) > 0) switch(num) {
            default:
            {
                if(obj == null) { global::ProtoCmd.ReqBlessRankGuildClientCmd created = new global::ProtoCmd.ReqBlessRankGuildClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) { global::ProtoCmd.ReqBlessRankGuildClientCmd created = new global::ProtoCmd.ReqBlessRankGuildClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Same layout as the player rank response, with field 1 holding a list of bless rank entries.
    /// </summary>
    private static void Write(global::ProtoCmd.RspBlessRankGuildClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::ProtoCmd.RspBlessRankGuildClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspBlessRankGuildClientCmd), obj.GetType());
        { // data
            var tmp = obj.data;
            if(tmp != null)
            {
                foreach(var tmpItem in tmp)
                {
                    // Field 1 with wire type String: every list element is framed as its own
                    // length-delimited record.
                    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    var tok3 = global::ProtoBuf.ProtoWriter.StartSubItem(tmpItem, writer);
                    Write(tmpItem, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok3, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads repeated field 1 as bless rank entries, using the same lazy creation and
    /// run-of-same-field loop as the player rank reader.
    /// </summary>
    private static global::ProtoCmd.RspBlessRankGuildClientCmd Read(global::ProtoCmd.RspBlessRankGuildClientCmd obj, ProtoReader reader)
    {
        int num; while((num = reader.ReadFieldHeader()) > 0) switch(num) {
            case 1:
            {
                if(obj == null) { global::ProtoCmd.RspBlessRankGuildClientCmd created = new global::ProtoCmd.RspBlessRankGuildClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
                var data = obj.data;
                if(data == null) { data = new global::System.Collections.Generic.List<global::ProtoCmd.GuildBlessRankData>(); }
                // TryReadFieldHeader advances only when the next header has this same number;
                // otherwise it leaves that header for the outer while loop.
                int fieldNumber = reader.FieldNumber;
                do {
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var tmpItem = Read(default(global::ProtoCmd.GuildBlessRankData), reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    data.Add(tmpItem);
                } while(reader.TryReadFieldHeader(fieldNumber));
                break;
            }
            default:
            {
                if(obj == null) { global::ProtoCmd.RspBlessRankGuildClientCmd created = new global::ProtoCmd.RspBlessRankGuildClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) { global::ProtoCmd.RspBlessRankGuildClientCmd created = new global::ProtoCmd.RspBlessRankGuildClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Empty request body: only extension data, if any is stored, is written.
    /// </summary>
    private static void Write(global::ProtoCmd.ReqTakeBlessRewardGuildClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::ProtoCmd.ReqTakeBlessRewardGuildClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqTakeBlessRewardGuildClientCmd), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Every field header falls to the default branch and is kept as extension data.
    /// </summary>
    private static global::ProtoCmd.ReqTakeBlessRewardGuildClientCmd Read(global::ProtoCmd.ReqTakeBlessRewardGuildClientCmd obj, ProtoReader reader)
    {
        int num; while((num = reader.ReadFieldHeader()) > 0) switch(num) {
            default:
            {
                if(obj == null) { global::ProtoCmd.ReqTakeBlessRewardGuildClientCmd created = new global::ProtoCmd.ReqTakeBlessRewardGuildClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) { global::ProtoCmd.ReqTakeBlessRewardGuildClientCmd created = new global::ProtoCmd.ReqTakeBlessRewardGuildClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes the mine list as repeated field 1, then work_time as field 2.
    /// </summary>
    private static void Write(global::ProtoCmd.SendMineInfoGuildClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::ProtoCmd.SendMineInfoGuildClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.SendMineInfoGuildClientCmd), obj.GetType());
        { // data
            var tmp = obj.data;
            if(tmp != null)
            {
                foreach(var tmpItem in tmp)
                {
                    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    var tok3 = global::ProtoBuf.ProtoWriter.StartSubItem(tmpItem, writer);
                    Write(tmpItem, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok3, writer);
                }
            }
        }
        { // work_time
            var tmp = obj.work_time;
            // work_time is omitted when it equals 0, the uint default, so a reader that never sees
            // field 2 keeps the instance's existing value.
            if((tmp != default(uint)))
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                // Varint encoding carries 7 bits per byte: work_time 300 is written as header 0x10
                // and then the bytes 0xAC 0x02, while any value below 128 takes one byte.
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 1 fills the mine list and field 2 sets work_time; the fields may come in any order.
    /// </summary>
    private static global::ProtoCmd.SendMineInfoGuildClientCmd Read(global::ProtoCmd.SendMineInfoGuildClientCmd obj, ProtoReader reader)
    {
        int num; while((num = reader.ReadFieldHeader()) > 0) switch(num) {
            case 1:
            {
                if(obj == null) { global::ProtoCmd.SendMineInfoGuildClientCmd created = new global::ProtoCmd.SendMineInfoGuildClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
                var data = obj.data;
                if(data == null) { data = new global::System.Collections.Generic.List<global::ProtoCmd.GuildMineData>(); }
                int fieldNumber = reader.FieldNumber;
                do {
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var tmpItem = Read(default(global::ProtoCmd.GuildMineData), reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    data.Add(tmpItem);
                } while(reader.TryReadFieldHeader(fieldNumber));
                break;
            }
            case 2:
            {
                if(obj == null) { global::ProtoCmd.SendMineInfoGuildClientCmd created = new global::ProtoCmd.SendMineInfoGuildClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
                { // work_time
                    // ReadUInt32 decodes the varint; a second occurrence of field 2 overwrites the
                    // earlier value, so the last one wins.
                    obj.work_time = reader.ReadUInt32();
                }
                break;
            }
            default:
            {
                if(obj == null) { global::ProtoCmd.SendMineInfoGuildClientCmd created = new global::ProtoCmd.SendMineInfoGuildClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) { global::ProtoCmd.SendMineInfoGuildClientCmd created = new global::ProtoCmd.SendMineInfoGuildClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Unlike the optional work_time above, both fields are written even when 0, so the encoded
    /// message always contains field 1 and field 2.
    /// </summary>
    private static void Write(global::ProtoCmd.ReqGuildMinePetWorkClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::ProtoCmd.ReqGuildMinePetWorkClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqGuildMinePetWorkClientCmd), obj.GetType());
        { // mine_idx
            var tmp = obj.mine_idx;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // mine_idx 0 still costs two bytes: header 0x08, then value 0x00.
            ProtoWriter.WriteUInt32(tmp, writer);
        }
        { // pet_id
            var tmp = obj.pet_id;
            // pet_id follows as field 2 with header byte 0x10.
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(tmp, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads mine_idx from field 1 and pet_id from field 2; a field that is absent leaves the
    /// matching property unchanged on the target instance.
    /// </summary>
    private static global::ProtoCmd.ReqGuildMinePetWorkClientCmd Read(global::ProtoCmd.ReqGuildMinePetWorkClientCmd obj, ProtoReader reader)
    {
        int num; while((num = reader.ReadFieldHeader()) > 0) switch(num) {
            case 1:
            {
                if(obj == null) { global::ProtoCmd.ReqGuildMinePetWorkClientCmd created = new global::ProtoCmd.ReqGuildMinePetWorkClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
                { // mine_idx
                    obj.mine_idx = reader.ReadUInt32();
                }
                break;
            }
            case 2:
            {
                if(obj == null) { global::ProtoCmd.ReqGuildMinePetWorkClientCmd created = new global::ProtoCmd.ReqGuildMinePetWorkClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
                { // pet_id
                    obj.pet_id = reader.ReadUInt32();
                }
                break;
            }
            default:
            {
                if(obj == null) { global::ProtoCmd.ReqGuildMinePetWorkClientCmd created = new global::ProtoCmd.ReqGuildMinePetWorkClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) { global::ProtoCmd.ReqGuildMinePetWorkClientCmd created = new global::ProtoCmd.ReqGuildMinePetWorkClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// op_type goes out as field 1 and mine_idx as field 2, both without a default check, so zero
    /// values also appear on the wire.
    /// </summary>
    private static void Write(global::ProtoCmd.ReqGuildMineOperateClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::ProtoCmd.ReqGuildMineOperateClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqGuildMineOperateClientCmd), obj.GetType());
        { // op_type
            var tmp = obj.op_type;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(tmp, writer);
        }
        { // mine_idx
            var tmp = obj.mine_idx;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(tmp, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the writer above: field 1 sets op_type, field 2 sets mine_idx, and unknown fields
    /// are kept as extension data.
    /// </summary>
    private static global::ProtoCmd.ReqGuildMineOperateClientCmd Read(global::ProtoCmd.ReqGuildMineOperateClientCmd obj, ProtoReader reader)
    {
        int num; while((num = reader.ReadFieldHeader()) > 0) switch(num) {
            case 1:
            {
                if(obj == null) { global::ProtoCmd.ReqGuildMineOperateClientCmd created = new global::ProtoCmd.ReqGuildMineOperateClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
                { // op_type
                    obj.op_type = reader.ReadUInt32();
                }
                break;
            }
            case 2:
            {
                if(obj == null) { global::ProtoCmd.ReqGuildMineOperateClientCmd created = new global::ProtoCmd.ReqGuildMineOperateClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
                { // mine_idx
                    obj.mine_idx = reader.ReadUInt32();
                }
                break;
            }
            default:
            {
                if(obj == null) { global::ProtoCmd.ReqGuildMineOperateClientCmd created = new global::ProtoCmd.ReqGuildMineOperateClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) { global::ProtoCmd.ReqGuildMineOperateClientCmd created = new global::ProtoCmd.ReqGuildMineOperateClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// start and end are both written unconditionally as fields 1 and 2; for start 1 and end 10 the
    /// body is 08 01 10 0A.
    /// </summary>
    private static void Write(global::ProtoCmd.ReqGetGuildBossHurtRankClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::ProtoCmd.ReqGetGuildBossHurtRankClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqGetGuildBossHurtRankClientCmd), obj.GetType());
        { // start
            var tmp = obj.start;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(tmp, writer);
        }
        { // end
            var tmp = obj.end;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(tmp, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fields 1 and 2 set start and end; this reader does not compare them or check their range.
    /// </summary>
    private static global::ProtoCmd.ReqGetGuildBossHurtRankClientCmd Read(global::ProtoCmd.ReqGetGuildBossHurtRankClientCmd obj, ProtoReader reader)
    {
        int num; while((num = reader.ReadFieldHeader()) > 0) switch(num) {
            case 1:
            {
                if(obj == null) { global::ProtoCmd.ReqGetGuildBossHurtRankClientCmd created = new global::ProtoCmd.ReqGetGuildBossHurtRankClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
                { // start
                    obj.start = reader.ReadUInt32();
                }
                break;
            }
            case 2:
            {
                if(obj == null) { global::ProtoCmd.ReqGetGuildBossHurtRankClientCmd created = new global::ProtoCmd.ReqGetGuildBossHurtRankClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
                { // end
                    obj.end = reader.ReadUInt32();
                }
                break;
            }
            default:
            {
                if(obj == null) { global::ProtoCmd.ReqGetGuildBossHurtRankClientCmd created = new global::ProtoCmd.ReqGetGuildBossHurtRankClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) { global::ProtoCmd.ReqGetGuildBossHurtRankClientCmd created = new global::ProtoCmd.ReqGetGuildBossHurtRankClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Serializes one boss rank entry; each uint is skipped when 0 and name is skipped when null,
    /// so an entry with all defaults and no extension data encodes to zero bytes.
    /// </summary>
    private static void Write(global::ProtoCmd.GBossRank obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::ProtoCmd.GBossRank)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.GBossRank), obj.GetType());
        { // id
            var tmp = obj.id;
            if((tmp != default(uint)))
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        { // name
            var tmp = obj.name;
            // name is a byte array written as a length-delimited field; an empty but non-null
            // array still writes header 0x12 and length 0.
            if(tmp != null)
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // WriteBytes writes the length prefix followed by the raw bytes; no text encoding
                // is applied here.
                ProtoWriter.WriteBytes(tmp, writer);
            }
        }
        { // hurt
            var tmp = obj.hurt;
            if((tmp != default(uint)))
            {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        { // rank
            var tmp = obj.rank;
            if((tmp != default(uint)))
            {
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        { // index
            var tmp = obj.index;
            if((tmp != default(uint)))
            {
                ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads up to five fields of a boss rank entry; because the writer skips zeros and null, a
    /// field missing here was 0 or null when written by that writer.
    /// </summary>
    private static global::ProtoCmd.GBossRank Read(global::ProtoCmd.GBossRank obj, ProtoReader reader)
    {
        int num; while((num = reader.ReadFieldHeader()) > 0) switch(num) {
            case 1:
            {
                if(obj == null) { global::ProtoCmd.GBossRank created = new global::ProtoCmd.GBossRank(); ProtoReader.NoteObject(created, reader); obj = created; }
                { // id
                    obj.id = reader.ReadUInt32();
                }
                break;
            }
            case 2:
            {
                if(obj == null) { global::ProtoCmd.GBossRank created = new global::ProtoCmd.GBossRank(); ProtoReader.NoteObject(created, reader); obj = created; }
                { // name
                    // AppendBytes extends the existing name buffer with this field's bytes, so if
                    // field 2 occurs twice the two payloads are joined instead of the second
                    // replacing the first.
                    var tmp = global::ProtoBuf.ProtoReader.AppendBytes(obj.name, reader);
                    if(tmp != null) obj.name = tmp;
                }
                break;
            }
            case 3:
            {
                if(obj == null) { global::ProtoCmd.GBossRank created = new global::ProtoCmd.GBossRank(); ProtoReader.NoteObject(created, reader); obj = created; }
                { // hurt
                    obj.hurt = reader.ReadUInt32();
                }
                break;
            }
            case 4:
            {
                if(obj == null) { global::ProtoCmd.GBossRank created = new global::ProtoCmd.GBossRank(); ProtoReader.NoteObject(created, reader); obj = created; }
                { // rank
                    obj.rank = reader.ReadUInt32();
                }
                break;
            }
            case 5:
            {
                if(obj == null) { global::ProtoCmd.GBossRank created = new global::ProtoCmd.GBossRank(); ProtoReader.NoteObject(created, reader); obj = created; }
                { // index
                    obj.index = reader.ReadUInt32();
                }
                break;
            }
            default:
            {
                if(obj == null) { global::ProtoCmd.GBossRank created = new global::ProtoCmd.GBossRank(); ProtoReader.NoteObject(created, reader); obj = created; }
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) { global::ProtoCmd.GBossRank created = new global::ProtoCmd.GBossRank(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes each boss rank entry as repeated field 1 and hands the entry's own fields to the
    /// GBossRank writer above.
    /// </summary>
    private static void Write(global::ProtoCmd.RspGetGuildBossHurtRankClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::ProtoCmd.RspGetGuildBossHurtRankClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspGetGuildBossHurtRankClientCmd), obj.GetType());
        { // gbossrank
            var tmp = obj.gbossrank;
            if(tmp != null)
            {
                foreach(var tmpItem in tmp)
                {
                    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    // The entry's zero-skipping applies inside the sub-item, so an entry with all
                    // defaults and no extension data is written as header 0x0A followed by length
                    // 0.
                    var tok3 = global::ProtoBuf.ProtoWriter.StartSubItem(tmpItem, writer);
                    Write(tmpItem, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok3, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Gathers each run of consecutive field-1 sub-messages through the GBossRank reader; unknown
    /// top-level fields go to extension data.
    /// </summary>
    private static global::ProtoCmd.RspGetGuildBossHurtRankClientCmd Read(global::ProtoCmd.RspGetGuildBossHurtRankClientCmd obj, ProtoReader reader)
    {
        int num; while((num = reader.ReadFieldHeader()) > 0) switch(num) {
            case 1:
            {
                if(obj == null) { global::ProtoCmd.RspGetGuildBossHurtRankClientCmd created = new global::ProtoCmd.RspGetGuildBossHurtRankClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
                var gbossrank = obj.gbossrank;
                if(gbossrank == null) { gbossrank = new global::System.Collections.Generic.List<global::ProtoCmd.GBossRank>(); }
                int fieldNumber = reader.FieldNumber;
                do {
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // A separate GBossRank is built per entry, so entries share no state; a
                    // zero-length entry yields a new instance with none of its fields set by the
                    // reader.
                    var tmpItem = Read(default(global::ProtoCmd.GBossRank), reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    gbossrank.Add(tmpItem);
                } while(reader.TryReadFieldHeader(fieldNumber));
                break;
            }
            default:
            {
                if(obj == null) { global::ProtoCmd.RspGetGuildBossHurtRankClientCmd created = new global::ProtoCmd.RspGetGuildBossHurtRankClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
                reader.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) { global::ProtoCmd.RspGetGuildBossHurtRankClientCmd created = new global::ProtoCmd.RspGetGuildBossHurtRankClientCmd(); ProtoReader.NoteObject(created, reader); obj = created; }
        return obj;
    }
    /// <summary>
    /// Writes count as optional field 1, then the treasure and record lists as repeated fields 2
    /// and 3, each element framed as a length-delimited sub-message.
    /// </summary>
    private static void Write(global::ProtoCmd.RefreshTreasureListClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::ProtoCmd.RefreshTreasureListClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RefreshTreasureListClientCmd), obj.GetType());
        { // count
            var tmp = obj.count;
            // count 0 is not written at all, so a reader sees the same bytes as for a message with
            // no count field.
            if((tmp != default(uint)))
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tmp, writer);
            }
        }
        { // treasure
            var tmp = obj.treasure;
            if(tmp != null)
            {
                foreach(var tmpItem in tmp)
                {
                    // The header for field 2 with wire type String is (2 << 3) | 2 = 0x12.
                    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    var tok3 = global::ProtoBuf.ProtoWriter.StartSubItem(tmpItem, writer);
                    Write(tmpItem, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok3, writer);
                }
            }
        }
        { // record
            var tmp = obj.record;
            if(tmp != null)
            {
                foreach(var tmpItem in tmp)
                {
                    // The field 3 header is (3 << 3) | 2 = 0x1A; all record entries follow all
                    // treasure entries because the lists are written in field-number order.
                    ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    var tok3 = global::ProtoBuf.ProtoWriter.StartSubItem(tmpItem, writer);
                    Write(tmpItem, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok3, writer);
                }
            }
        }
        // Unknown fields kept from an earlier Read are appended after field 3.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
