/*
 * Serializes and deserializes a group of guild stronghold-fight protobuf messages as explicit
 * Write/Read pairs on a partial TypeModel. Each Write checks the exact runtime type and emits the
 * set fields in ascending field number. It skips zero, false, null and the NULL enum value, then
 * replays stored extension data. Each Read loops over field headers until the reader reports zero,
 * creates the target object when first needed and registers it with NoteObject, and routes unknown
 * field numbers into extension data so a later Write re-emits them. RspGetOpponentInfoCmd nests
 * GuildWarRank entries by calling that type's Write and Read inside sub-item tokens, so field
 * numbers and wire types in each pair must stay matched.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// Protobuf DTO serializer
/// </summary>
public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Writes state and five uint values as fields 1 to 6, each as a varint.
    /// </summary>
    private static void Write(ProtoCmd.RspGuildFbStateCmd self, ProtoWriter dest)
    {
        // Only the exact type is accepted: a derived instance throws instead of being written with
        // just these fields, which Read could only turn back into the base type.
        if (self.GetType() != typeof(ProtoCmd.RspGuildFbStateCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspGuildFbStateCmd), self.GetType());
        var field_0 = self.state;
        // WarGroupState_NULL is left off the wire, and Read leaves state untouched when field 1 is
        // absent, so an absent state keeps whatever value the target object already had.
        if (field_0 != ProtoCmd.WarGroupState.WarGroupState_NULL){
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // Each enum member is written as an explicit wire number from 0 to 4 rather than as
            // its C# underlying value, so the wire mapping does not depend on the enum's declared
            // numbers; any other value makes ThrowEnumException fail the write.
            switch (field_0) {
            default: ProtoWriter.ThrowEnumException(dest, field_0); break;
            case ProtoCmd.WarGroupState.WarGroupState_NULL: ProtoWriter.WriteInt32(0, dest); break;
            case ProtoCmd.WarGroupState.WarGroupState_Ready: ProtoWriter.WriteInt32(1, dest); break;
            case ProtoCmd.WarGroupState.WarGroupState_Fight: ProtoWriter.WriteInt32(2, dest); break;
            case ProtoCmd.WarGroupState.WarGroupState_Reward: ProtoWriter.WriteInt32(3, dest); break;
            case ProtoCmd.WarGroupState.WarGroupState_Destory: ProtoWriter.WriteInt32(4, dest); break;
            }
        }
        var field_1 = self.modify;
        // Zero is omitted like a proto3 scalar default, so a receiver cannot tell a zero modify
        // from a missing one; the four time fields below follow the same rule.
        if (field_1 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(field_1, dest);
        }
        var field_2 = self.time_start;
        if (field_2 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(field_2, dest);
        }
        var field_3 = self.time_ready;
        if (field_3 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(field_3, dest);
        }
        var field_4 = self.time_fight;
        if (field_4 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(field_4, dest);
        }
        var field_5 = self.time_reward;
        if (field_5 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(field_5, dest);
        }
        // Replays fields that Read stored through its default branch, so unknown field numbers
        // survive a read-then-write round trip; they are written after the known fields.
        ProtoWriter.AppendExtensionData(self, dest);
    }
    /// <summary>
    /// Fills the given instance, or a new one when instance is null, from the reader's current
    /// message. Fields absent from the input keep their existing values, so passing a populated
    /// instance merges rather than replaces. Example: bytes 08 02 10 05 give field 1 varint 2,
    /// mapped to WarGroupState_Fight, then field 2 varint 5, stored in modify; the next header read
    /// returns 0 and the loop ends.
    /// </summary>
    private static ProtoCmd.RspGuildFbStateCmd Read(ProtoCmd.RspGuildFbStateCmd instance, ProtoReader source)
    {
        // Holds the mapped enum value between the wire-number switch and the store into state.
        ProtoCmd.WarGroupState new_field_0 = default(ProtoCmd.WarGroupState);
        int field_number;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, so the loop runs once
        // per field present; every case ends in continue to go back for the next header.
        while ((field_number = source.ReadFieldHeader()) > 0) switch (field_number) {
        case 1:
            // The object is created lazily and registered with the reader before its first field
            // is stored; the same guard repeats in every case because any field may arrive first.
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.RspGuildFbStateCmd(), source);
            int value = source.ReadInt32();
            switch (value) {
                // An unlisted wire number throws instead of being stored as a raw cast value, so a
                // peer sending an enum number outside 0 to 4 fails this read.
                default: source.ThrowEnumException(typeof(ProtoCmd.WarGroupState), value); break;
                case 0: new_field_0 = ProtoCmd.WarGroupState.WarGroupState_NULL; break;
                case 1: new_field_0 = ProtoCmd.WarGroupState.WarGroupState_Ready; break;
                case 2: new_field_0 = ProtoCmd.WarGroupState.WarGroupState_Fight; break;
                case 3: new_field_0 = ProtoCmd.WarGroupState.WarGroupState_Reward; break;
                case 4: new_field_0 = ProtoCmd.WarGroupState.WarGroupState_Destory; break;
            }
            instance.state = new_field_0;
            continue;
        case 2:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.RspGuildFbStateCmd(), source);
            instance.modify = source.ReadUInt32();
            continue;
        case 3:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.RspGuildFbStateCmd(), source);
            instance.time_start = source.ReadUInt32();
            continue;
        case 4:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.RspGuildFbStateCmd(), source);
            instance.time_ready = source.ReadUInt32();
            continue;
        case 5:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.RspGuildFbStateCmd(), source);
            instance.time_fight = source.ReadUInt32();
            continue;
        case 6:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.RspGuildFbStateCmd(), source);
            instance.time_reward = source.ReadUInt32();
            continue;
        // Unrecognised field numbers are kept as extension data on the instance rather than
        // dropped.
        default:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.RspGuildFbStateCmd(), source);
            source.AppendExtensionData(instance);
            continue;
        }
        // Reached with no fields read, for example on an empty message, so the method still
        // returns a new object and never null.
        if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.RspGuildFbStateCmd(), source);
        return instance;
    }
    /// <summary>
    /// Writes seat as field 1 only when it is non-zero, so seat 0 and an unset seat look the same
    /// on the wire.
    /// </summary>
    private static void Write(ProtoCmd.ReqJoinStrongHoldCmd self, ProtoWriter dest)
    {
        if (self.GetType() != typeof(ProtoCmd.ReqJoinStrongHoldCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqJoinStrongHoldCmd), self.GetType());
        var field_0 = self.seat;
        if (field_0 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(field_0, dest);
        }
        ProtoWriter.AppendExtensionData(self, dest);
    }
    /// <summary>
    /// A repeated field 1 overwrites seat, so the last occurrence wins.
    /// </summary>
    private static ProtoCmd.ReqJoinStrongHoldCmd Read(ProtoCmd.ReqJoinStrongHoldCmd instance, ProtoReader source)
    {
        int field_number;
        while ((field_number = source.ReadFieldHeader()) > 0) switch (field_number) {
        case 1:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.ReqJoinStrongHoldCmd(), source);
            instance.seat = source.ReadUInt32();
            continue;
        default:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.ReqJoinStrongHoldCmd(), source);
            source.AppendExtensionData(instance);
            continue;
        }
        if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.ReqJoinStrongHoldCmd(), source);
        return instance;
    }
    /// <summary>
    /// Same layout as the join request: seat as field 1, skipped when zero, followed by extension
    /// data.
    /// </summary>
    private static void Write(ProtoCmd.ReqFightStrongHoldCmd self, ProtoWriter dest)
    {
        if (self.GetType() != typeof(ProtoCmd.ReqFightStrongHoldCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqFightStrongHoldCmd), self.GetType());
        var field_0 = self.seat;
        if (field_0 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(field_0, dest);
        }
        ProtoWriter.AppendExtensionData(self, dest);
    }
    private static ProtoCmd.ReqFightStrongHoldCmd Read(ProtoCmd.ReqFightStrongHoldCmd instance, ProtoReader source)
    {
        int field_number;
        while ((field_number = source.ReadFieldHeader()) > 0) switch (field_number) {
        case 1:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.ReqFightStrongHoldCmd(), source);
            instance.seat = source.ReadUInt32();
            continue;
        default:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.ReqFightStrongHoldCmd(), source);
            source.AppendExtensionData(instance);
            continue;
        }
        if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.ReqFightStrongHoldCmd(), source);
        return instance;
    }
    /// <summary>
    /// Carries one value, id, as field 1, omitted when zero.
    /// </summary>
    private static void Write(ProtoCmd.ReqSignUpCmd self, ProtoWriter dest)
    {
        if (self.GetType() != typeof(ProtoCmd.ReqSignUpCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqSignUpCmd), self.GetType());
        var field_0 = self.id;
        if (field_0 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(field_0, dest);
        }
        ProtoWriter.AppendExtensionData(self, dest);
    }
    /// <summary>
    /// The last field 1 seen sets id; any other field number goes to extension data.
    /// </summary>
    private static ProtoCmd.ReqSignUpCmd Read(ProtoCmd.ReqSignUpCmd instance, ProtoReader source)
    {
        int field_number;
        while ((field_number = source.ReadFieldHeader()) > 0) switch (field_number) {
        case 1:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.ReqSignUpCmd(), source);
            instance.id = source.ReadUInt32();
            continue;
        default:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.ReqSignUpCmd(), source);
            source.AppendExtensionData(instance);
            continue;
        }
        if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.ReqSignUpCmd(), source);
        return instance;
    }
    /// <summary>
    /// The message has no declared fields, so its encoded form is only the replayed extension data
    /// and is empty for a plain instance.
    /// </summary>
    private static void Write(ProtoCmd.RspSignUpCmd self, ProtoWriter dest)
    {
        if (self.GetType() != typeof(ProtoCmd.RspSignUpCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspSignUpCmd), self.GetType());
        ProtoWriter.AppendExtensionData(self, dest);
    }
    /// <summary>
    /// With no known fields, every header falls to the default branch; the result is a new object
    /// even when the input is empty.
    /// </summary>
    private static ProtoCmd.RspSignUpCmd Read(ProtoCmd.RspSignUpCmd instance, ProtoReader source)
    {
        int field_number;
        while ((field_number = source.ReadFieldHeader()) > 0) switch (field_number) {
        default:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.RspSignUpCmd(), source);
            source.AppendExtensionData(instance);
            continue;
        }
        if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.RspSignUpCmd(), source);
        return instance;
    }
    /// <summary>
    /// Like RspSignUpCmd, a message with no declared fields whose body is only extension data.
    /// </summary>
    private static void Write(ProtoCmd.ReqGenMineCmd self, ProtoWriter dest)
    {
        if (self.GetType() != typeof(ProtoCmd.ReqGenMineCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqGenMineCmd), self.GetType());
        ProtoWriter.AppendExtensionData(self, dest);
    }
    private static ProtoCmd.ReqGenMineCmd Read(ProtoCmd.ReqGenMineCmd instance, ProtoReader source)
    {
        int field_number;
        while ((field_number = source.ReadFieldHeader()) > 0) switch (field_number) {
        default:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.ReqGenMineCmd(), source);
            source.AppendExtensionData(instance);
            continue;
        }
        if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.ReqGenMineCmd(), source);
        return instance;
    }
    /// <summary>
    /// score is field 1, written only when non-zero.
    /// </summary>
    private static void Write(ProtoCmd.RspGenMineCmd self, ProtoWriter dest)
    {
        if (self.GetType() != typeof(ProtoCmd.RspGenMineCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspGenMineCmd), self.GetType());
        var field_0 = self.score;
        if (field_0 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(field_0, dest);
        }
        ProtoWriter.AppendExtensionData(self, dest);
    }
    private static ProtoCmd.RspGenMineCmd Read(ProtoCmd.RspGenMineCmd instance, ProtoReader source)
    {
        int field_number;
        while ((field_number = source.ReadFieldHeader()) > 0) switch (field_number) {
        case 1:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.RspGenMineCmd(), source);
            instance.score = source.ReadUInt32();
            continue;
        default:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.RspGenMineCmd(), source);
            source.AppendExtensionData(instance);
            continue;
        }
        if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.RspGenMineCmd(), source);
        return instance;
    }
    /// <summary>
    /// name goes through WriteBytes as a length-delimited field and is skipped only when null, so
    /// an empty array still produces a header and a zero length, which differs on the wire from an
    /// absent field.
    /// </summary>
    private static void Write(ProtoCmd.GuildBaseInfo self, ProtoWriter dest)
    {
        if (self.GetType() != typeof(ProtoCmd.GuildBaseInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GuildBaseInfo), self.GetType());
        var field_0 = self.id;
        if (field_0 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(field_0, dest);
        }
        var field_1 = self.name;
        if (field_1 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteBytes(field_1, dest);
        }
        var field_2 = self.rank;
        if (field_2 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(field_2, dest);
        }
        ProtoWriter.AppendExtensionData(self, dest);
    }
    private static ProtoCmd.GuildBaseInfo Read(ProtoCmd.GuildBaseInfo instance, ProtoReader source)
    {
        int field_number;
        while ((field_number = source.ReadFieldHeader()) > 0) switch (field_number) {
        case 1:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.GuildBaseInfo(), source);
            instance.id = source.ReadUInt32();
            continue;
        case 2:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.GuildBaseInfo(), source);
            {
            // AppendBytes adds the bytes just read to any already held in name, so a repeated
            // field 2 or a pre-filled instance yields the concatenation; the result is assigned
            // only when non-null, so the existing value is kept otherwise.
            var new_field_2 = ProtoReader.AppendBytes(instance.name, source);
            if (new_field_2 != null) instance.name = new_field_2;
            }
            continue;
        case 3:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.GuildBaseInfo(), source);
            instance.rank = source.ReadUInt32();
            continue;
        default:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.GuildBaseInfo(), source);
            source.AppendExtensionData(instance);
            continue;
        }
        if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.GuildBaseInfo(), source);
        return instance;
    }
    /// <summary>
    /// Request with no declared fields; only extension data is written.
    /// </summary>
    private static void Write(ProtoCmd.ReqGetOpponentInfoCmd self, ProtoWriter dest)
    {
        if (self.GetType() != typeof(ProtoCmd.ReqGetOpponentInfoCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqGetOpponentInfoCmd), self.GetType());
        ProtoWriter.AppendExtensionData(self, dest);
    }
    private static ProtoCmd.ReqGetOpponentInfoCmd Read(ProtoCmd.ReqGetOpponentInfoCmd instance, ProtoReader source)
    {
        int field_number;
        while ((field_number = source.ReadFieldHeader()) > 0) switch (field_number) {
        default:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.ReqGetOpponentInfoCmd(), source);
            source.AppendExtensionData(instance);
            continue;
        }
        if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.ReqGetOpponentInfoCmd(), source);
        return instance;
    }
    /// <summary>
    /// Each GuildWarRank in info becomes its own field 1 entry rather than one packed block. For
    /// three entries the output holds three headers, each followed by a length-prefixed
    /// sub-message. A null list writes nothing, and so does an empty one.
    /// </summary>
    private static void Write(ProtoCmd.RspGetOpponentInfoCmd self, ProtoWriter dest)
    {
        if (self.GetType() != typeof(ProtoCmd.RspGetOpponentInfoCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspGetOpponentInfoCmd), self.GetType());
        var field_0 = self.info;
        if (field_0 != null)
        {
            foreach (var item in field_0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // The token from StartSubItem must be passed to EndSubItem after the nested Write
                // so the writer can close that entry's length prefix.
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(self, dest);
    }
    /// <summary>
    /// Collects repeated field 1 entries as GuildWarRank elements; other field numbers go to
    /// extension data.
    /// </summary>
    private static ProtoCmd.RspGetOpponentInfoCmd Read(ProtoCmd.RspGetOpponentInfoCmd instance, ProtoReader source)
    {
        int field_number;
        while ((field_number = source.ReadFieldHeader()) > 0) switch (field_number) {
        case 1:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.RspGetOpponentInfoCmd(), source);
            {
            List<ProtoCmd.GuildWarRank> list = instance.info;
            if (list == null) { list = new List<ProtoCmd.GuildWarRank>(); }
            // The current field number is kept so that TryReadFieldHeader consumes the next header
            // only when it repeats the same number; a different header is left for the outer loop.
            // Example: three adjacent field 1 entries are read in one pass of the do-while, while
            // a field 1 that follows another field number re-enters case 1.
            int tag = source.FieldNumber;
            do
            {
                SubItemToken token = ProtoReader.StartSubItem(source);
                // Passing null makes the nested Read build a fresh element each time. The sub-item
                // token bounds the reader to that entry's length, so the nested loop's header read
                // returns 0 at the entry's end.
                ProtoCmd.GuildWarRank element = Read((ProtoCmd.GuildWarRank)null, source);
                ProtoReader.EndSubItem(token, source);
                list.Add(element);
            }
            while (source.TryReadFieldHeader(tag));
            }
            continue;
        default:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.RspGetOpponentInfoCmd(), source);
            source.AppendExtensionData(instance);
            continue;
        }
        if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.RspGetOpponentInfoCmd(), source);
        return instance;
    }
    /// <summary>
    /// next_time is field 1 and seat is field 2, each written only when non-zero.
    /// </summary>
    private static void Write(ProtoCmd.RspGetAttackedStrongHoldTimeCmd self, ProtoWriter dest)
    {
        if (self.GetType() != typeof(ProtoCmd.RspGetAttackedStrongHoldTimeCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspGetAttackedStrongHoldTimeCmd), self.GetType());
        var field_0 = self.next_time;
        if (field_0 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(field_0, dest);
        }
        var field_1 = self.seat;
        if (field_1 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(field_1, dest);
        }
        ProtoWriter.AppendExtensionData(self, dest);
    }
    /// <summary>
    /// Each of fields 1 and 2 takes the last value seen; any other number goes to extension data.
    /// </summary>
    private static ProtoCmd.RspGetAttackedStrongHoldTimeCmd Read(ProtoCmd.RspGetAttackedStrongHoldTimeCmd instance, ProtoReader source)
    {
        int field_number;
        while ((field_number = source.ReadFieldHeader()) > 0) switch (field_number) {
        case 1:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.RspGetAttackedStrongHoldTimeCmd(), source);
            instance.next_time = source.ReadUInt32();
            continue;
        case 2:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.RspGetAttackedStrongHoldTimeCmd(), source);
            instance.seat = source.ReadUInt32();
            continue;
        default:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.RspGetAttackedStrongHoldTimeCmd(), source);
            source.AppendExtensionData(instance);
            continue;
        }
        if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.RspGetAttackedStrongHoldTimeCmd(), source);
        return instance;
    }
    private static void Write(ProtoCmd.RspNotifyAttackedCmd self, ProtoWriter dest)
    {
        if (self.GetType() != typeof(ProtoCmd.RspNotifyAttackedCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspNotifyAttackedCmd), self.GetType());
        var field_0 = self.type;
        // The bool is written only when true, so false and absent look the same on the wire.
        if (field_0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(field_0, dest);
        }
        var field_1 = self.guild;
        if (field_1 != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(field_1, dest);
        }
        // inviter and invitee are length-delimited byte fields 3 and 4, skipped only when null; an
        // empty array is still written.
        var field_2 = self.inviter;
        if (field_2 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteBytes(field_2, dest);
        }
        var field_3 = self.invitee;
        if (field_3 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteBytes(field_3, dest);
        }
        ProtoWriter.AppendExtensionData(self, dest);
    }
    /// <summary>
    /// type and guild take the last value seen for fields 1 and 2, while the two byte fields
    /// accumulate across repeats.
    /// </summary>
    private static ProtoCmd.RspNotifyAttackedCmd Read(ProtoCmd.RspNotifyAttackedCmd instance, ProtoReader source)
    {
        int field_number;
        while ((field_number = source.ReadFieldHeader()) > 0) switch (field_number) {
        case 1:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.RspNotifyAttackedCmd(), source);
            instance.type = source.ReadBoolean();
            continue;
        case 2:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.RspNotifyAttackedCmd(), source);
            instance.guild = source.ReadUInt32();
            continue;
        case 3:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.RspNotifyAttackedCmd(), source);
            {
            // As with GuildBaseInfo.name, repeated field 3 or 4 entries are appended onto the
            // bytes already held rather than replacing them.
            var new_field_2 = ProtoReader.AppendBytes(instance.inviter, source);
            if (new_field_2 != null) instance.inviter = new_field_2;
            }
            continue;
        case 4:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.RspNotifyAttackedCmd(), source);
            {
            var new_field_3 = ProtoReader.AppendBytes(instance.invitee, source);
            if (new_field_3 != null) instance.invitee = new_field_3;
            }
            continue;
        default:
            if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.RspNotifyAttackedCmd(), source);
            source.AppendExtensionData(instance);
            continue;
        }
        if (instance == null) ProtoReader.NoteObject(instance = new ProtoCmd.RspNotifyAttackedCmd(), source);
        return instance;
    }
}
