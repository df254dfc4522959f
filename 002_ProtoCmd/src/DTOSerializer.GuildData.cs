/*
 * Converts guild-related message types from the ProtoCmd namespace to and from the protocol-buffer
 * wire format, using protobuf-net's ProtoWriter and ProtoReader. The Write methods first reject
 * any runtime subtype. They then emit each known field in ascending field-number order, skipping
 * values that equal zero, false or null, and finish by re-emitting unknown fields the instance
 * kept from an earlier read. The Read methods loop over field headers until the reader reports the
 * end of the message. They create the target object lazily on the first field, or after the loop
 * if nothing arrived, and hand unrecognised field numbers to the instance as extension data.
 * Because every Write ends with that extension data, a read-then-write round trip keeps fields
 * this code does not name.
 */
using System;

using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel {
    /// <summary>
    /// Reads an RspStrongHoldSetTargetCmd. No field number has a case here, so every field on the
    /// wire falls to the default branch and is kept only as extension data. The result is always a
    /// non-null instance: the one passed in, or a new one.
    /// </summary>
    private static global::ProtoCmd.RspStrongHoldSetTargetCmd Read(global::ProtoCmd.RspStrongHoldSetTargetCmd instance, global::ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader returns the field number from the next tag and returns zero at the end
        // of the message, so a positive number means one more field must be consumed before
        // looping. For example, tag byte 0x08 gives field 1 with wire type 0, which is (1 << 3) |
        // 0.
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // With no known fields, this branch handles any field number. It must consume the
                // field's payload through AppendExtensionData; otherwise the next ReadFieldHeader
                // would start in the middle of that payload.
                default:
                    if (instance == null)
                    {
                        global::ProtoCmd.RspStrongHoldSetTargetCmd __newInstance = new global::ProtoCmd.RspStrongHoldSetTargetCmd();
                        // The new object is registered with the reader before anything is stored
                        // on it, matching how protobuf-net tracks objects it creates during a
                        // read.
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    // Stores the raw bytes of the unknown field on the instance, which is why the
                    // instance must exist first. A later Write re-emits them through
                    // ProtoWriter.AppendExtensionData.
                    source.AppendExtensionData(instance);
                    break;
            }
        }

        // This branch runs only when the caller passed null and the message was empty, for example
        // a zero-length payload. Without it the method would return null instead of a
        // default-valued object.
        if (instance == null)
        {
            global::ProtoCmd.RspStrongHoldSetTargetCmd __newInstance = new global::ProtoCmd.RspStrongHoldSetTargetCmd();
            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }

        return instance;
    }

    /// <summary>
    /// Writes a ReqGetGuildWarScoreCmd, which has no named fields here. The output is only the
    /// extension data the instance carries, so a fresh instance serialises to zero bytes.
    /// </summary>
    private static void Write(global::ProtoCmd.ReqGetGuildWarScoreCmd instance, global::ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted. A derived class would have fields this method cannot
        // see, so ThrowUnexpectedSubtype raises an error rather than silently writing a partial
        // message.
        if(instance.GetType() != typeof(global::ProtoCmd.ReqGetGuildWarScoreCmd)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqGetGuildWarScoreCmd), instance.GetType());
        }

        // Writes back any unknown fields captured by an earlier Read. They go after the known
        // fields, and their original field numbers are kept.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a ReqGetGuildWarScoreCmd using the same lazy-creation pattern as the other readers.
    /// Every incoming field is unknown to this method and goes to extension data, and an empty
    /// message still yields a new instance.
    /// </summary>
    private static global::ProtoCmd.ReqGetGuildWarScoreCmd Read(global::ProtoCmd.ReqGetGuildWarScoreCmd instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (instance == null)
                    {
                        global::ProtoCmd.ReqGetGuildWarScoreCmd __newInstance = new global::ProtoCmd.ReqGetGuildWarScoreCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }

        if (instance == null)
        {
            global::ProtoCmd.ReqGetGuildWarScoreCmd __newInstance = new global::ProtoCmd.ReqGetGuildWarScoreCmd();
            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }

        return instance;
    }

    /// <summary>
    /// Writes an RspGetGuildWarScoreCmd, whose only named field is score as field 1. For example,
    /// score 300 becomes tag byte 0x08 followed by the varint bytes 0xAC 0x02, because 300 splits
    /// into the low seven bits 44, with the continuation bit set, and then 2.
    /// </summary>
    private static void Write(global::ProtoCmd.RspGetGuildWarScoreCmd instance, global::ProtoBuf.ProtoWriter dest) {
        if(instance.GetType() != typeof(global::ProtoCmd.RspGetGuildWarScoreCmd)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspGetGuildWarScoreCmd), instance.GetType());
        }

        uint val7 = instance.score;
        // A zero score is left off the wire entirely. A reader therefore sees no field 1 and
        // leaves score at whatever value the target instance already holds, which for a newly
        // created instance is its constructed value.
        if (val7 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val7, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads an RspGetGuildWarScoreCmd. If an existing instance is passed in, fields absent from
    /// the stream keep their current values, so this call merges into that instance rather than
    /// resetting it.
    /// </summary>
    private static global::ProtoCmd.RspGetGuildWarScoreCmd Read(global::ProtoCmd.RspGetGuildWarScoreCmd instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // If field 1 appears more than once, each occurrence overwrites score, so the last
                // value in the stream wins.
                case 1:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.RspGetGuildWarScoreCmd __newInstance = new global::ProtoCmd.RspGetGuildWarScoreCmd();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        // ReadUInt32 decodes the varint payload. For example, the bytes 0xAC 0x02
                        // give 44 + 2 * 128 = 300, the inverse of the Write above.
                        instance.score = source.ReadUInt32();
                        break;
                    }
                // Any field number other than 1 is not interpreted. It is kept on the instance so
                // it survives a later Write.
                default:
                    if (instance == null)
                    {
                        global::ProtoCmd.RspGetGuildWarScoreCmd __newInstance = new global::ProtoCmd.RspGetGuildWarScoreCmd();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }

        // Covers a null instance with no fields read, guaranteeing a non-null return value.
        if (instance == null)
        {
            global::ProtoCmd.RspGetGuildWarScoreCmd __newInstance = new global::ProtoCmd.RspGetGuildWarScoreCmd();
            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }

        return instance;
    }

    /// <summary>
    /// Writes a GuildBaseData, with numeric fields as varints (wire type 0) and byte-array fields
    /// as length-delimited blocks (wire type 2). Field numbers 1 to 12 are emitted in ascending
    /// order. Each field is written only when it is non-zero or non-null.
    /// </summary>
    private static void Write(global::ProtoCmd.GuildBaseData instance, global::ProtoBuf.ProtoWriter dest) {
        if(instance.GetType() != typeof(global::ProtoCmd.GuildBaseData)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.GuildBaseData), instance.GetType());
        }

        uint val7 = instance.id;
        // Here, as with the other uint fields below, zero is the omitted value. For example, id 5
        // produces 0x08 0x05, while id 0 produces nothing.
        if (val7 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val7, dest);
        }
        // Byte arrays are skipped only when null. An empty array is still written, as the tag byte
        // 0x12, that is (2 << 3) | 2, followed by length 0, so empty and null stay distinguishable
        // on the wire.
        byte[] val8 = instance.name;
        if (val8 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(val8, dest);
        }
        uint val9 = instance.create_time;
        if (val9 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val9, dest);
        }
        uint val10 = instance.level;
        if (val10 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val10, dest);
        }
        uint val11 = instance.money;
        if (val11 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val11, dest);
        }
        uint val12 = instance.exp;
        if (val12 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val12, dest);
        }
        uint val13 = instance.ranking;
        if (val13 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val13, dest);
        }
        uint val14 = instance.member_num;
        if (val14 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val14, dest);
        }
        uint val15 = instance.member_limit;
        if (val15 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val15, dest);
        }
        // Field 10 uses the tag (10 << 3) | 2 = 82, a single byte 0x52. Field numbers up to 15 fit
        // in one tag byte.
        byte[] val16 = instance.leader_name;
        if (val16 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(val16, dest);
        }
        byte[] val17 = instance.announce;
        if (val17 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(val17, dest);
        }
        // ares_name is the last named field, number 12, with tag byte 0x62. It is emitted under
        // the same null-only rule as name and leader_name.
        byte[] val18 = instance.ares_name;
        if (val18 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(val18, dest);
        }
        // Unknown fields kept from a previous Read are appended after field 12, regardless of
        // their numbers.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a GuildBaseData. Fields may arrive in any order, because the switch dispatches on the
    /// number alone. Each case creates the instance on demand before storing into it, since the
    /// caller may pass null.
    /// </summary>
    private static global::ProtoCmd.GuildBaseData Read(global::ProtoCmd.GuildBaseData instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildBaseData __newInstance = new global::ProtoCmd.GuildBaseData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        instance.id = source.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        byte[] name;
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildBaseData __newInstance = new global::ProtoCmd.GuildBaseData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        // AppendBytes reads a length-prefixed block and places it after any bytes
                        // the field already holds. If field 2 appears twice, or the caller passed
                        // an instance whose name is already set, the results are concatenated
                        // rather than replaced.
                        name = global::ProtoBuf.ProtoReader.AppendBytes(instance.name, source);
                        // The current array is replaced only when AppendBytes returns a non-null
                        // result; otherwise the field keeps its previous value.
                        if (name != null)
                        {
                            instance.name = name;
                        }
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildBaseData __newInstance = new global::ProtoCmd.GuildBaseData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        // create_time is read as a plain unsigned varint. This code does no
                        // conversion or range check on it, so any value from 0 to 4294967295 is
                        // accepted as-is.
                        instance.create_time = source.ReadUInt32();
                        break;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildBaseData __newInstance = new global::ProtoCmd.GuildBaseData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        instance.level = source.ReadUInt32();
                        break;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildBaseData __newInstance = new global::ProtoCmd.GuildBaseData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        instance.money = source.ReadUInt32();
                        break;
                    }
                case 6:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildBaseData __newInstance = new global::ProtoCmd.GuildBaseData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        instance.exp = source.ReadUInt32();
                        break;
                    }
                case 7:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildBaseData __newInstance = new global::ProtoCmd.GuildBaseData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        instance.ranking = source.ReadUInt32();
                        break;
                    }
                case 8:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildBaseData __newInstance = new global::ProtoCmd.GuildBaseData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        instance.member_num = source.ReadUInt32();
                        break;
                    }
                case 9:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildBaseData __newInstance = new global::ProtoCmd.GuildBaseData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        instance.member_limit = source.ReadUInt32();
                        break;
                    }
                case 10:
                    {
                        byte[] leaderName;
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildBaseData __newInstance = new global::ProtoCmd.GuildBaseData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        // leader_name follows the same append-and-assign pattern as name, under
                        // field 10 instead of 2.
                        leaderName = global::ProtoBuf.ProtoReader.AppendBytes(instance.leader_name, source);
                        if (leaderName != null)
                        {
                            instance.leader_name = leaderName;
                        }
                        break;
                    }
                case 11:
                    {
                        byte[] announce;
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildBaseData __newInstance = new global::ProtoCmd.GuildBaseData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        announce = global::ProtoBuf.ProtoReader.AppendBytes(instance.announce, source);
                        if (announce != null)
                        {
                            instance.announce = announce;
                        }
                        break;
                    }
                case 12:
                    {
                        byte[] aresName;
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildBaseData __newInstance = new global::ProtoCmd.GuildBaseData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        // ares_name, field 12, is the last field this reader recognises. Any
                        // higher or otherwise unlisted number falls through to the default branch.
                        aresName = global::ProtoBuf.ProtoReader.AppendBytes(instance.ares_name, source);
                        if (aresName != null)
                        {
                            instance.ares_name = aresName;
                        }
                        break;
                    }
                default:
                    if (instance == null)
                    {
                        global::ProtoCmd.GuildBaseData __newInstance = new global::ProtoCmd.GuildBaseData();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    // This consumes the field so the loop stays aligned with the stream, and keeps
                    // the bytes so a later Write can reproduce them.
                    source.AppendExtensionData(instance);
                    break;
            }
        }

        // A null instance with an empty message ends here. The result is a new GuildBaseData with
        // all fields at their constructed values.
        if (instance == null)
        {
            global::ProtoCmd.GuildBaseData __newInstance = new global::ProtoCmd.GuildBaseData();
            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }

        return instance;
    }

    /// <summary>
    /// Writes a MemberData. Its field numbers differ from GuildBaseData even where the names match:
    /// here level is field 3 and name is field 2, so the two layouts cannot be read through each
    /// other's methods.
    /// </summary>
    private static void Write(global::ProtoCmd.MemberData instance, global::ProtoBuf.ProtoWriter dest) {
        if(instance.GetType() != typeof(global::ProtoCmd.MemberData)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.MemberData), instance.GetType());
        }

        uint val7 = instance.id;
        if (val7 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val7, dest);
        }
        byte[] val8 = instance.name;
        if (val8 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(val8, dest);
        }
        uint val9 = instance.level;
        if (val9 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val9, dest);
        }
        // role, fight, last_offline_time, online and position are all unsigned varints. A zero in
        // any of them is omitted, so a member whose online value is 0 sends no field 7 at all.
        uint val10 = instance.role;
        if (val10 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val10, dest);
        }
        uint val11 = instance.fight;
        if (val11 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val11, dest);
        }
        uint val12 = instance.last_offline_time;
        if (val12 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val12, dest);
        }
        uint val13 = instance.online;
        if (val13 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val13, dest);
        }
        uint val14 = instance.position;
        if (val14 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val14, dest);
        }
        // Known fields end at number 8; any extension data the instance carries is emitted
        // afterwards.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a MemberData with the same merge semantics as the other readers: fields missing from
    /// the stream leave an existing instance's values untouched.
    /// </summary>
    private static global::ProtoCmd.MemberData Read(global::ProtoCmd.MemberData instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.MemberData __newInstance = new global::ProtoCmd.MemberData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        instance.id = source.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        byte[] name;
                        if (instance == null)
                        {
                            global::ProtoCmd.MemberData __newInstance = new global::ProtoCmd.MemberData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        // As in GuildBaseData, a repeated field 2 concatenates onto the name bytes
                        // already present instead of replacing them.
                        name = global::ProtoBuf.ProtoReader.AppendBytes(instance.name, source);
                        if (name != null)
                        {
                            instance.name = name;
                        }
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.MemberData __newInstance = new global::ProtoCmd.MemberData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        instance.level = source.ReadUInt32();
                        break;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.MemberData __newInstance = new global::ProtoCmd.MemberData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        instance.role = source.ReadUInt32();
                        break;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.MemberData __newInstance = new global::ProtoCmd.MemberData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        instance.fight = source.ReadUInt32();
                        break;
                    }
                case 6:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.MemberData __newInstance = new global::ProtoCmd.MemberData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        instance.last_offline_time = source.ReadUInt32();
                        break;
                    }
                case 7:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.MemberData __newInstance = new global::ProtoCmd.MemberData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        // online is stored exactly as decoded. No mapping to true or false happens
                        // here, so any unsigned value is kept.
                        instance.online = source.ReadUInt32();
                        break;
                    }
                case 8:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.MemberData __newInstance = new global::ProtoCmd.MemberData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        instance.position = source.ReadUInt32();
                        break;
                    }
                default:
                    if (instance == null)
                    {
                        global::ProtoCmd.MemberData __newInstance = new global::ProtoCmd.MemberData();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    // Unrecognised numbers, including anything above 8, are kept as extension data
                    // rather than rejected.
                    source.AppendExtensionData(instance);
                    break;
            }
        }

        // Ensures an empty message with a null starting instance still returns an object.
        if (instance == null)
        {
            global::ProtoCmd.MemberData __newInstance = new global::ProtoCmd.MemberData();
            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }

        return instance;
    }

    /// <summary>
    /// Writes a GuildQueryData. In this message name is field 7 and leader_name is field 8, after
    /// the six numeric fields. This differs from both GuildBaseData and MemberData, where name is
    /// field 2.
    /// </summary>
    private static void Write(global::ProtoCmd.GuildQueryData instance, global::ProtoBuf.ProtoWriter dest) {
        if(instance.GetType() != typeof(global::ProtoCmd.GuildQueryData)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.GuildQueryData), instance.GetType());
        }

        uint val8 = instance.id;
        if (val8 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val8, dest);
        }
        uint val9 = instance.level;
        if (val9 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val9, dest);
        }
        uint val10 = instance.ranking;
        if (val10 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val10, dest);
        }
        uint val11 = instance.member_num;
        if (val11 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val11, dest);
        }
        uint val12 = instance.member_limit;
        if (val12 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val12, dest);
        }
        uint val13 = instance.leader_id;
        if (val13 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val13, dest);
        }
        byte[] val14 = instance.name;
        if (val14 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(val14, dest);
        }
        byte[] val15 = instance.leader_name;
        if (val15 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(val15, dest);
        }
        // Only true is written, as tag 0x48, that is (9 << 3) | 0, followed by 0x01. False is
        // omitted like a zero number, so a reader that sees no field 9 keeps its existing is_apply
        // value.
        bool val16 = instance.is_apply;
        if (val16 == true)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val16, dest);
        }
        // create_time is field 10 here, and field 3 in GuildBaseData; the field numbers are tied
        // to each message type, not to the field name.
        uint val17 = instance.create_time;
        if (val17 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val17, dest);
        }
        // Extension data follows field 10.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a GuildQueryData. Numeric fields overwrite on each occurrence, while the two
    /// byte-array fields append, so a repeated field 7 lengthens name.
    /// </summary>
    private static global::ProtoCmd.GuildQueryData Read(global::ProtoCmd.GuildQueryData instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildQueryData __newInstance = new global::ProtoCmd.GuildQueryData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        instance.id = source.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildQueryData __newInstance = new global::ProtoCmd.GuildQueryData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        instance.level = source.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildQueryData __newInstance = new global::ProtoCmd.GuildQueryData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        instance.ranking = source.ReadUInt32();
                        break;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildQueryData __newInstance = new global::ProtoCmd.GuildQueryData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        instance.member_num = source.ReadUInt32();
                        break;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildQueryData __newInstance = new global::ProtoCmd.GuildQueryData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        instance.member_limit = source.ReadUInt32();
                        break;
                    }
                case 6:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildQueryData __newInstance = new global::ProtoCmd.GuildQueryData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        instance.leader_id = source.ReadUInt32();
                        break;
                    }
                case 7:
                    {
                        byte[] name;
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildQueryData __newInstance = new global::ProtoCmd.GuildQueryData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        name = global::ProtoBuf.ProtoReader.AppendBytes(instance.name, source);
                        if (name != null)
                        {
                            instance.name = name;
                        }
                        break;
                    }
                case 8:
                    {
                        byte[] leaderName;
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildQueryData __newInstance = new global::ProtoCmd.GuildQueryData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        leaderName = global::ProtoBuf.ProtoReader.AppendBytes(instance.leader_name, source);
                        if (leaderName != null)
                        {
                            instance.leader_name = leaderName;
                        }
                        break;
                    }
                case 9:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildQueryData __newInstance = new global::ProtoCmd.GuildQueryData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        // ReadBoolean decodes the varint payload of field 9. A value written by
                        // WriteBoolean above, the single byte 0x01, comes back as true.
                        instance.is_apply = source.ReadBoolean();
                        break;
                    }
                case 10:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildQueryData __newInstance = new global::ProtoCmd.GuildQueryData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        instance.create_time = source.ReadUInt32();
                        break;
                    }
                default:
                    if (instance == null)
                    {
                        global::ProtoCmd.GuildQueryData __newInstance = new global::ProtoCmd.GuildQueryData();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    // Field numbers outside 1 to 10 are consumed and retained as extension data.
                    source.AppendExtensionData(instance);
                    break;
            }
        }

        // Returns a default GuildQueryData when the caller passed null and no fields were present.
        if (instance == null)
        {
            global::ProtoCmd.GuildQueryData __newInstance = new global::ProtoCmd.GuildQueryData();
            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }

        return instance;
    }

    /// <summary>
    /// Writes a GuildPlayerApplyData. It is the only message here with signed fields: lev and role
    /// are int and go through WriteInt32, while id, fight_strength and last_offline_time remain
    /// unsigned.
    /// </summary>
    private static void Write(global::ProtoCmd.GuildPlayerApplyData instance, global::ProtoBuf.ProtoWriter dest) {
        if(instance.GetType() != typeof(global::ProtoCmd.GuildPlayerApplyData)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.GuildPlayerApplyData), instance.GetType());
        }

        uint val7 = instance.id;
        if (val7 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val7, dest);
        }
        // Negative values are not skipped, only zero. WriteInt32 writes a negative number as a
        // sign-extended varint, so lev = -1 takes ten bytes after the tag, whereas lev = 1 takes
        // one.
        int val8 = instance.lev;
        if (val8 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val8, dest);
        }
        // role shares lev's rules: signed varint, omitted only at zero, and read back with
        // ReadInt32.
        int val9 = instance.role;
        if (val9 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val9, dest);
        }
        uint val10 = instance.fight_strength;
        if (val10 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val10, dest);
        }
        // name is field 5 in this message, written as a length-delimited block whenever the array
        // is non-null, including when it is empty.
        byte[] val11 = instance.name;
        if (val11 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteBytes(val11, dest);
        }
        uint val12 = instance.last_offline_time;
        if (val12 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(val12, dest);
        }
        // Known fields stop at 6, and any retained unknown fields follow.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a GuildPlayerApplyData. Fields 2 and 3 must be decoded as signed so that values
    /// written by the matching Write keep their sign.
    /// </summary>
    private static global::ProtoCmd.GuildPlayerApplyData Read(global::ProtoCmd.GuildPlayerApplyData instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildPlayerApplyData __newInstance = new global::ProtoCmd.GuildPlayerApplyData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        instance.id = source.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildPlayerApplyData __newInstance = new global::ProtoCmd.GuildPlayerApplyData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        // ReadInt32 reverses the sign-extended encoding. The ten-byte form of -1
                        // decodes back to -1 rather than to a large positive number.
                        instance.lev = source.ReadInt32();
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildPlayerApplyData __newInstance = new global::ProtoCmd.GuildPlayerApplyData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        instance.role = source.ReadInt32();
                        break;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildPlayerApplyData __newInstance = new global::ProtoCmd.GuildPlayerApplyData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        instance.fight_strength = source.ReadUInt32();
                        break;
                    }
                case 5:
                    {
                        byte[] name;
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildPlayerApplyData __newInstance = new global::ProtoCmd.GuildPlayerApplyData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        // name uses the append behaviour described for the other messages, under
                        // field 5.
                        name = global::ProtoBuf.ProtoReader.AppendBytes(instance.name, source);
                        if (name != null)
                        {
                            instance.name = name;
                        }
                        break;
                    }
                case 6:
                    {
                        if (instance == null)
                        {
                            global::ProtoCmd.GuildPlayerApplyData __newInstance = new global::ProtoCmd.GuildPlayerApplyData();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            instance = __newInstance;
                        }
                        instance.last_offline_time = source.ReadUInt32();
                        break;
                    }
                default:
                    if (instance == null)
                    {
                        global::ProtoCmd.GuildPlayerApplyData __newInstance = new global::ProtoCmd.GuildPlayerApplyData();
                        global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    // Any field not numbered 1 to 6 is kept as extension data, so it reappears
                    // when the instance is written again.
                    source.AppendExtensionData(instance);
                    break;
            }
        }

        // An empty message with a null instance still produces a new GuildPlayerApplyData, so
        // callers always receive an object.
        if (instance == null)
        {
            global::ProtoCmd.GuildPlayerApplyData __newInstance = new global::ProtoCmd.GuildPlayerApplyData();
            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }

        return instance;
    }
}
