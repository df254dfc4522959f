/*
 * Serializes and deserializes a set of red-packet, relation, reputation and reward command
 * messages in the protobuf wire format, as hand-written Write and Read overloads on the
 * DTOSerializer type model. Each Write checks the exact runtime type and emits its fields in
 * ascending field-number order, skipping zero, false and null values. It then re-emits any unknown
 * fields kept as extension data. Each Read loops over field headers, creates its object lazily on
 * the first field, and routes unknown numbers into extension data; if the message had no fields it
 * still creates an empty object. Nested messages go through StartSubItem and EndSubItem, and a
 * parent calls the child's overload between those two calls with the same writer or reader.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{

    /// <summary>
    /// Writes the optional nested SentRedPacketData as field 1. A null data produces no bytes for
    /// that field, so on reading the target's data is left as it was.
    /// </summary>
    private static void Write(ProtoCmd.RspUpdateSentRedPacketCmd obj, ProtoWriter writer)
    {
        // An exact type match is required. A derived instance would be written with only this
        // type's fields, so ThrowUnexpectedSubtype stops the write instead.
        if (obj.GetType() != typeof(ProtoCmd.RspUpdateSentRedPacketCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspUpdateSentRedPacketCmd), obj.GetType());
        ProtoCmd.SentRedPacketData local;
        // Length-delimited field 1: the header goes first (tag byte 0x0A for field 1, wire type
        // 2). StartSubItem then reserves room for the length, the nested Write fills the body, and
        // EndSubItem fills in the length. These calls must stay in this order and stay paired.
        if ((local = obj.data) != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // The object is passed to StartSubItem so protobuf-net can detect a message that ends
            // up nested inside itself while writing.
            SubItemToken token = ProtoWriter.StartSubItem((object)local, writer);
            DTOSerializer.Write(local, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Unknown fields captured by Read are re-emitted after the known ones, so a message passed
        // through this code keeps fields it does not recognise.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, which marks the end of the stream or of the
    /// enclosing sub-item. obj may come in as null for a fresh read, or as an existing instance to
    /// merge into.
    /// </summary>
    private static ProtoCmd.RspUpdateSentRedPacketCmd Read(ProtoCmd.RspUpdateSentRedPacketCmd obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            if (fieldNumber != 1)
            {
                // The instance is created only once a field arrives. NoteObject registers it with
                // the reader before any nested content is read, which protobuf-net's reference
                // tracking relies on.
                if (obj == null)
                {
                    ProtoCmd.RspUpdateSentRedPacketCmd other = new ProtoCmd.RspUpdateSentRedPacketCmd();
                    ProtoReader.NoteObject((object)other, reader);
                    obj = other;
                }
                // Any field number other than 1 is kept verbatim in the extension data rather than
                // skipped, so Write can put it back.
                reader.AppendExtensionData((IExtensible)obj);
            }
            else
            {
                if (obj == null)
                {
                    ProtoCmd.RspUpdateSentRedPacketCmd other = new ProtoCmd.RspUpdateSentRedPacketCmd();
                    ProtoReader.NoteObject((object)other, reader);
                    obj = other;
                }
                // The current data value is passed in so the nested Read merges new fields into
                // it. A repeated field 1 in the stream therefore builds on the earlier value
                // instead of starting over.
                ProtoCmd.SentRedPacketData x = obj.data;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                ProtoCmd.SentRedPacketData sentRedPacketData = DTOSerializer.Read(x, reader);
                ProtoReader.EndSubItem(token, reader);
                ProtoCmd.SentRedPacketData data = sentRedPacketData;
                if (data != null)
                    obj.data = data;
            }
        // An empty message, such as a zero-length sub-item, still yields a registered,
        // default-valued instance, so this method never returns null.
        if (obj == null)
        {
            ProtoCmd.RspUpdateSentRedPacketCmd other = new ProtoCmd.RspUpdateSentRedPacketCmd();
            ProtoReader.NoteObject((object)other, reader);
            obj = other;
        }
        return obj;
    }

    /// <summary>
    /// Writes id as field 1 and notify as field 2, both omitted at their defaults. An object with
    /// id 0 and notify false serializes to nothing but its extension data.
    /// </summary>
    private static void Write(ProtoCmd.RspRemoveSentRedPacketCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.RspRemoveSentRedPacketCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspRemoveSentRedPacketCmd), obj.GetType());
        uint id = obj.id;
        // Example: id 5 becomes header byte 0x08 (field 1, varint) followed by 0x05, and id 300
        // becomes 0x08 0xAC 0x02.
        if (id != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        bool notify = obj.notify;
        // Only true is written, as header 0x10 (field 2, varint) then 0x01. False is the value the
        // reader keeps when field 2 is absent.
        if (notify)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(notify, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Dispatches on field number through nested ifs: 1 sets id, 2 sets notify, and anything else
    /// goes to extension data. Each branch creates obj lazily before touching it.
    /// </summary>
    private static ProtoCmd.RspRemoveSentRedPacketCmd Read(ProtoCmd.RspRemoveSentRedPacketCmd obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            if (fieldNumber != 1)
            {
                if (fieldNumber != 2)
                {
                    if (obj == null)
                    {
                        ProtoCmd.RspRemoveSentRedPacketCmd other = new ProtoCmd.RspRemoveSentRedPacketCmd();
                        ProtoReader.NoteObject((object)other, reader);
                        obj = other;
                    }
                    // Unknown numbers are stored rather than dropped, so they survive a read
                    // followed by a write.
                    reader.AppendExtensionData((IExtensible)obj);
                }
                else
                {
                    if (obj == null)
                    {
                        ProtoCmd.RspRemoveSentRedPacketCmd other = new ProtoCmd.RspRemoveSentRedPacketCmd();
                        ProtoReader.NoteObject((object)other, reader);
                        obj = other;
                    }
                    // A later occurrence of the same field overwrites an earlier one, so for
                    // scalars the last value in the stream wins.
                    obj.notify = reader.ReadBoolean();
                }
            }
            else
            {
                if (obj == null)
                {
                    ProtoCmd.RspRemoveSentRedPacketCmd other = new ProtoCmd.RspRemoveSentRedPacketCmd();
                    ProtoReader.NoteObject((object)other, reader);
                    obj = other;
                }
                // id is read as an unsigned 32-bit varint, matching the WriteUInt32 call in the
                // Write overload above.
                obj.id = reader.ReadUInt32();
            }
        if (obj == null)
        {
            ProtoCmd.RspRemoveSentRedPacketCmd other = new ProtoCmd.RspRemoveSentRedPacketCmd();
            ProtoReader.NoteObject((object)other, reader);
            obj = other;
        }
        return obj;
    }

    /// <summary>
    /// Writes data_id (field 1) and is_guild (field 2) under the same default-skipping rule, so
    /// data_id 0 and is_guild false leave no trace in the output.
    /// </summary>
    private static void Write(ProtoCmd.SendRedPacketCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.SendRedPacketCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendRedPacketCmd), obj.GetType());
        uint data_id = obj.data_id;
        if (data_id != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(data_id, writer);
        }
        bool is_guild = obj.is_guild;
        // Only true reaches the wire. A reader that sees no field 2 keeps is_guild at its default,
        // false.
        if (is_guild)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(is_guild, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Mirror of the SendRedPacketCmd Write: field 1 fills data_id, field 2 fills is_guild, and
    /// other numbers become extension data.
    /// </summary>
    private static ProtoCmd.SendRedPacketCmd Read(ProtoCmd.SendRedPacketCmd obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            if (fieldNumber != 1)
            {
                if (fieldNumber != 2)
                {
                    if (obj == null)
                    {
                        ProtoCmd.SendRedPacketCmd other = new ProtoCmd.SendRedPacketCmd();
                        ProtoReader.NoteObject((object)other, reader);
                        obj = other;
                    }
                    reader.AppendExtensionData((IExtensible)obj);
                }
                else
                {
                    if (obj == null)
                    {
                        ProtoCmd.SendRedPacketCmd other = new ProtoCmd.SendRedPacketCmd();
                        ProtoReader.NoteObject((object)other, reader);
                        obj = other;
                    }
                    obj.is_guild = reader.ReadBoolean();
                }
            }
            else
            {
                if (obj == null)
                {
                    ProtoCmd.SendRedPacketCmd other = new ProtoCmd.SendRedPacketCmd();
                    ProtoReader.NoteObject((object)other, reader);
                    obj = other;
                }
                obj.data_id = reader.ReadUInt32();
            }
        // With an empty body the method still returns a new SendRedPacketCmd, with data_id 0 and
        // is_guild false.
        if (obj == null)
        {
            ProtoCmd.SendRedPacketCmd other = new ProtoCmd.SendRedPacketCmd();
            ProtoReader.NoteObject((object)other, reader);
            obj = other;
        }
        return obj;
    }

    /// <summary>
    /// Writes a single varint id as field 1, omitted when 0, followed by any preserved unknown
    /// fields.
    /// </summary>
    private static void Write(ProtoCmd.GetRedPacketCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.GetRedPacketCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GetRedPacketCmd), obj.GetType());
        uint id = obj.id;
        if (id != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Only field 1 (id) is known here; every other field number goes to extension data.
    /// </summary>
    private static ProtoCmd.GetRedPacketCmd Read(ProtoCmd.GetRedPacketCmd obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            if (fieldNumber != 1)
            {
                if (obj == null)
                {
                    ProtoCmd.GetRedPacketCmd other = new ProtoCmd.GetRedPacketCmd();
                    ProtoReader.NoteObject((object)other, reader);
                    obj = other;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            else
            {
                if (obj == null)
                {
                    ProtoCmd.GetRedPacketCmd other = new ProtoCmd.GetRedPacketCmd();
                    ProtoReader.NoteObject((object)other, reader);
                    obj = other;
                }
                obj.id = reader.ReadUInt32();
            }
        if (obj == null)
        {
            ProtoCmd.GetRedPacketCmd other = new ProtoCmd.GetRedPacketCmd();
            ProtoReader.NoteObject((object)other, reader);
            obj = other;
        }
        return obj;
    }

    /// <summary>
    /// Writes re_type as field 1 and re_id as field 2, each skipped when 0. With re_type 2 and
    /// re_id 7 the bytes are 0x08 0x02 0x10 0x07.
    /// </summary>
    private static void Write(ProtoCmd.RelationClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.RelationClientCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RelationClientCmd), obj.GetType());
        uint re_type = obj.re_type;
        if (re_type != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(re_type, writer);
        }
        uint re_id = obj.re_id;
        if (re_id != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(re_id, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Field 1 sets re_type and field 2 sets re_id. Because the loop dispatches on the number, the
    /// two may arrive in either order.
    /// </summary>
    private static ProtoCmd.RelationClientCmd Read(ProtoCmd.RelationClientCmd obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            if (fieldNumber != 1)
            {
                if (fieldNumber != 2)
                {
                    if (obj == null)
                    {
                        ProtoCmd.RelationClientCmd other = new ProtoCmd.RelationClientCmd();
                        ProtoReader.NoteObject((object)other, reader);
                        obj = other;
                    }
                    reader.AppendExtensionData((IExtensible)obj);
                }
                else
                {
                    if (obj == null)
                    {
                        ProtoCmd.RelationClientCmd other = new ProtoCmd.RelationClientCmd();
                        ProtoReader.NoteObject((object)other, reader);
                        obj = other;
                    }
                    obj.re_id = reader.ReadUInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    ProtoCmd.RelationClientCmd other = new ProtoCmd.RelationClientCmd();
                    ProtoReader.NoteObject((object)other, reader);
                    obj = other;
                }
                obj.re_type = reader.ReadUInt32();
            }
        if (obj == null)
        {
            ProtoCmd.RelationClientCmd other = new ProtoCmd.RelationClientCmd();
            ProtoReader.NoteObject((object)other, reader);
            obj = other;
        }
        return obj;
    }

    /// <summary>
    /// Writes each reputation value as its own field-1 varint (unpacked form), in list order. Zeros
    /// inside the list are written too, because the skip-at-default rule applies only to whole
    /// scalar fields. Example: [1, 300] gives 0x08 0x01 0x08 0xAC 0x02.
    /// </summary>
    private static void Write(ProtoCmd.RefreshMyReputationClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.RefreshMyReputationClientCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RefreshMyReputationClientCmd), obj.GetType());
        List<uint> reputation = obj.reputation;
        // The null check guards the enumeration. A null list and an empty list produce the same
        // bytes, so the reader cannot tell them apart.
        if (reputation != null)
        {
            using (List<uint>.Enumerator enumerator = reputation.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    uint current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(current, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Accepts field 1 in both repeated encodings: unpacked, with one header per value, and packed,
    /// with a single length-delimited block holding all values.
    /// </summary>
    private static ProtoCmd.RefreshMyReputationClientCmd Read(ProtoCmd.RefreshMyReputationClientCmd obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            if (fieldNumber != 1)
            {
                if (obj == null)
                {
                    ProtoCmd.RefreshMyReputationClientCmd other = new ProtoCmd.RefreshMyReputationClientCmd();
                    ProtoReader.NoteObject((object)other, reader);
                    obj = other;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            else
            {
                if (obj == null)
                {
                    ProtoCmd.RefreshMyReputationClientCmd other = new ProtoCmd.RefreshMyReputationClientCmd();
                    ProtoReader.NoteObject((object)other, reader);
                    obj = other;
                }
                // Values are added to obj's existing reputation list when it has one, otherwise to
                // a newly created list.
                List<uint> reputation = obj.reputation;
                if (reputation == null)
                    reputation = new List<uint>();
                // Any wire type other than String is treated as the unpacked form. The first value
                // is read, then TryReadFieldHeader consumes further headers only while they repeat
                // this field number, leaving any other header for the outer loop.
                if (reader.WireType != WireType.String)
                {
                    int field = reader.FieldNumber;
                    do
                        reputation.Add(reader.ReadUInt32());
                    while (reader.TryReadFieldHeader(field));
                }
                else
                {
                    // Packed form: values 1 and 300 arrive as header 0x0A, length 3, then 0x01
                    // 0xAC 0x02. HasSubValue stays true until those 3 bytes are used up, and
                    // EndSubItem then returns the reader to the enclosing message's limits.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        reputation.Add(reader.ReadUInt32());
                    ProtoReader.EndSubItem(token, reader);
                }
            }
        if (obj == null)
        {
            ProtoCmd.RefreshMyReputationClientCmd other = new ProtoCmd.RefreshMyReputationClientCmd();
            ProtoReader.NoteObject((object)other, reader);
            obj = other;
        }
        return obj;
    }

    /// <summary>
    /// Writes type, item_baseid and num as varint fields 1, 2 and 3, each skipped when 0. With type
    /// 1, item_baseid 0 and num 10 the output is 0x08 0x01 0x18 0x0A, and field 2 is absent
    /// entirely.
    /// </summary>
    private static void Write(ProtoCmd.ReputationExchangeItemClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.ReputationExchangeItemClientCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReputationExchangeItemClientCmd), obj.GetType());
        uint type = obj.type;
        if (type != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(type, writer);
        }
        uint item_baseid = obj.item_baseid;
        if (item_baseid != 0U)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(item_baseid, writer);
        }
        uint num = obj.num;
        if (num != 0U)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(num, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Three nested ifs pick the target: 1 is type, 2 is item_baseid, 3 is num, and any other
    /// number lands in extension data. Each branch repeats the lazy creation, so whichever field
    /// comes first creates obj.
    /// </summary>
    private static ProtoCmd.ReputationExchangeItemClientCmd Read(ProtoCmd.ReputationExchangeItemClientCmd obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            if (fieldNumber != 1)
            {
                if (fieldNumber != 2)
                {
                    if (fieldNumber != 3)
                    {
                        if (obj == null)
                        {
                            ProtoCmd.ReputationExchangeItemClientCmd other = new ProtoCmd.ReputationExchangeItemClientCmd();
                            ProtoReader.NoteObject((object)other, reader);
                            obj = other;
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                    }
                    else
                    {
                        if (obj == null)
                        {
                            ProtoCmd.ReputationExchangeItemClientCmd other = new ProtoCmd.ReputationExchangeItemClientCmd();
                            ProtoReader.NoteObject((object)other, reader);
                            obj = other;
                        }
                        obj.num = reader.ReadUInt32();
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        ProtoCmd.ReputationExchangeItemClientCmd other = new ProtoCmd.ReputationExchangeItemClientCmd();
                        ProtoReader.NoteObject((object)other, reader);
                        obj = other;
                    }
                    obj.item_baseid = reader.ReadUInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    ProtoCmd.ReputationExchangeItemClientCmd other = new ProtoCmd.ReputationExchangeItemClientCmd();
                    ProtoReader.NoteObject((object)other, reader);
                    obj = other;
                }
                obj.type = reader.ReadUInt32();
            }
        // If all three fields were 0 on the writer side, the body is empty, and this branch turns
        // it back into an object with all three at 0.
        if (obj == null)
        {
            ProtoCmd.ReputationExchangeItemClientCmd other = new ProtoCmd.ReputationExchangeItemClientCmd();
            ProtoReader.NoteObject((object)other, reader);
            obj = other;
        }
        return obj;
    }

    /// <summary>
    /// Writes the single ret value as field 1. ret 0 is not written, so a zero result and a missing
    /// one read back identically.
    /// </summary>
    private static void Write(ProtoCmd.RespondExchangeItemClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.RespondExchangeItemClientCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RespondExchangeItemClientCmd), obj.GetType());
        uint ret = obj.ret;
        if (ret != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(ret, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Field 1 fills ret; everything else is stored as extension data for a later Write to re-emit.
    /// </summary>
    private static ProtoCmd.RespondExchangeItemClientCmd Read(ProtoCmd.RespondExchangeItemClientCmd obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            if (fieldNumber != 1)
            {
                if (obj == null)
                {
                    ProtoCmd.RespondExchangeItemClientCmd other = new ProtoCmd.RespondExchangeItemClientCmd();
                    ProtoReader.NoteObject((object)other, reader);
                    obj = other;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            else
            {
                if (obj == null)
                {
                    ProtoCmd.RespondExchangeItemClientCmd other = new ProtoCmd.RespondExchangeItemClientCmd();
                    ProtoReader.NoteObject((object)other, reader);
                    obj = other;
                }
                obj.ret = reader.ReadUInt32();
            }
        if (obj == null)
        {
            ProtoCmd.RespondExchangeItemClientCmd other = new ProtoCmd.RespondExchangeItemClientCmd();
            ProtoReader.NoteObject((object)other, reader);
            obj = other;
        }
        return obj;
    }

    /// <summary>
    /// Writes id as field 1, then each ActivityRewardData element as its own length-delimited field
    /// 2. Each element gets its own StartSubItem/EndSubItem pair around the nested Write.
    /// </summary>
    private static void Write(ProtoCmd.RewardData obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.RewardData))
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RewardData), obj.GetType());
        uint id = obj.id;
        if (id != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        List<ProtoCmd.ActivityRewardData> reward = obj.reward;
        if (reward != null)
        {
            // Message elements cannot be packed, so every element repeats the 0x12 header (field
            // 2, wire type 2) followed by its own length and body.
            using (List<ProtoCmd.ActivityRewardData>.Enumerator enumerator = reward.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    ProtoCmd.ActivityRewardData current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem((object)current, writer);
                    DTOSerializer.Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Field 1 fills id, field 2 collects ActivityRewardData elements, and other numbers become
    /// extension data.
    /// </summary>
    private static ProtoCmd.RewardData Read(ProtoCmd.RewardData obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            if (fieldNumber != 1)
            {
                if (fieldNumber != 2)
                {
                    if (obj == null)
                    {
                        ProtoCmd.RewardData other = new ProtoCmd.RewardData();
                        ProtoReader.NoteObject((object)other, reader);
                        obj = other;
                    }
                    reader.AppendExtensionData((IExtensible)obj);
                }
                else
                {
                    if (obj == null)
                    {
                        ProtoCmd.RewardData other = new ProtoCmd.RewardData();
                        ProtoReader.NoteObject((object)other, reader);
                        obj = other;
                    }
                    // Elements are added to obj's existing reward list when it has one, otherwise
                    // to a newly created list.
                    List<ProtoCmd.ActivityRewardData> activityRewardDataList = obj.reward;
                    if (activityRewardDataList == null)
                        activityRewardDataList = new List<ProtoCmd.ActivityRewardData>();
                    // The field number is remembered so TryReadFieldHeader below keeps reading
                    // only while the next header is again field 2. Consecutive elements are
                    // consumed in one pass; a field 2 that appears later, after another field,
                    // re-enters this branch through the outer loop.
                    int field = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null means no existing element is merged into; each sub-item is
                        // read on its own as a separate element.
                        ProtoCmd.ActivityRewardData activityRewardData = DTOSerializer.Read((ProtoCmd.ActivityRewardData)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        activityRewardDataList.Add(activityRewardData);
                    }
                    while (reader.TryReadFieldHeader(field));
                }
            }
            else
            {
                if (obj == null)
                {
                    ProtoCmd.RewardData other = new ProtoCmd.RewardData();
                    ProtoReader.NoteObject((object)other, reader);
                    obj = other;
                }
                obj.id = reader.ReadUInt32();
            }
        if (obj == null)
        {
            ProtoCmd.RewardData other = new ProtoCmd.RewardData();
            ProtoReader.NoteObject((object)other, reader);
            obj = other;
        }
        return obj;
    }

    /// <summary>
    /// Writes every RewardData in reward_list as a separate field-1 sub-message. A two-element list
    /// yields two 0x0A-headed blocks, each holding that element's id and its nested rewards.
    /// </summary>
    private static void Write(ProtoCmd.RefreshRewardListClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.RefreshRewardListClientCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RefreshRewardListClientCmd), obj.GetType());
        List<ProtoCmd.RewardData> reward_list = obj.reward_list;
        if (reward_list != null)
        {
            using (List<ProtoCmd.RewardData>.Enumerator enumerator = reward_list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    ProtoCmd.RewardData current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem((object)current, writer);
                    DTOSerializer.Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Collects field-1 RewardData blocks with the same consecutive-header loop used for
    /// RewardData's own reward list; other field numbers go to extension data.
    /// </summary>
    private static ProtoCmd.RefreshRewardListClientCmd Read(ProtoCmd.RefreshRewardListClientCmd obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            if (fieldNumber != 1)
            {
                if (obj == null)
                {
                    ProtoCmd.RefreshRewardListClientCmd other = new ProtoCmd.RefreshRewardListClientCmd();
                    ProtoReader.NoteObject((object)other, reader);
                    obj = other;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            else
            {
                if (obj == null)
                {
                    ProtoCmd.RefreshRewardListClientCmd other = new ProtoCmd.RefreshRewardListClientCmd();
                    ProtoReader.NoteObject((object)other, reader);
                    obj = other;
                }
                List<ProtoCmd.RewardData> rewardDataList = obj.reward_list;
                if (rewardDataList == null)
                    rewardDataList = new List<ProtoCmd.RewardData>();
                int field = reader.FieldNumber;
                do
                {
                    // The token from StartSubItem limits the nested Read to this element's bytes.
                    // EndSubItem with the same token must follow before the next header is tried.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    ProtoCmd.RewardData rewardData = DTOSerializer.Read((ProtoCmd.RewardData)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    rewardDataList.Add(rewardData);
                }
                while (reader.TryReadFieldHeader(field));
            }
        if (obj == null)
        {
            ProtoCmd.RefreshRewardListClientCmd other = new ProtoCmd.RefreshRewardListClientCmd();
            ProtoReader.NoteObject((object)other, reader);
            obj = other;
        }
        return obj;
    }

    /// <summary>
    /// Writes the single optional reward as field 1. A null reward means no bytes at all, whereas
    /// in the repeated fields above each element gets its own header.
    /// </summary>
    private static void Write(ProtoCmd.UpdateRewardDataClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.UpdateRewardDataClientCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.UpdateRewardDataClientCmd), obj.GetType());
        ProtoCmd.RewardData local;
        if ((local = obj.reward) != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object)local, writer);
            DTOSerializer.Write(local, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Field 1 is merged into the existing reward through the nested RewardData Read, the same
    /// pattern as data in RspUpdateSentRedPacketCmd; other fields go to extension data.
    /// </summary>
    private static ProtoCmd.UpdateRewardDataClientCmd Read(ProtoCmd.UpdateRewardDataClientCmd obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            if (fieldNumber != 1)
            {
                if (obj == null)
                {
                    ProtoCmd.UpdateRewardDataClientCmd other = new ProtoCmd.UpdateRewardDataClientCmd();
                    ProtoReader.NoteObject((object)other, reader);
                    obj = other;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            else
            {
                if (obj == null)
                {
                    ProtoCmd.UpdateRewardDataClientCmd other = new ProtoCmd.UpdateRewardDataClientCmd();
                    ProtoReader.NoteObject((object)other, reader);
                    obj = other;
                }
                // Passing the current reward means a second field-1 block merges into the first
                // instead of starting from scratch, and a later id overwrites the earlier one.
                ProtoCmd.RewardData x = obj.reward;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                ProtoCmd.RewardData rewardData = DTOSerializer.Read(x, reader);
                ProtoReader.EndSubItem(token, reader);
                ProtoCmd.RewardData reward = rewardData;
                if (reward != null)
                    obj.reward = reward;
            }
        if (obj == null)
        {
            ProtoCmd.UpdateRewardDataClientCmd other = new ProtoCmd.UpdateRewardDataClientCmd();
            ProtoReader.NoteObject((object)other, reader);
            obj = other;
        }
        return obj;
    }

    /// <summary>
    /// Writes id as field 1 followed by extension data; id 0 gives an empty body.
    /// </summary>
    private static void Write(ProtoCmd.TakeRewardClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.TakeRewardClientCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.TakeRewardClientCmd), obj.GetType());
        uint id = obj.id;
        if (id != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Field 1 fills id; all other numbers are kept as extension data.
    /// </summary>
    private static ProtoCmd.TakeRewardClientCmd Read(ProtoCmd.TakeRewardClientCmd obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            if (fieldNumber != 1)
            {
                if (obj == null)
                {
                    ProtoCmd.TakeRewardClientCmd other = new ProtoCmd.TakeRewardClientCmd();
                    ProtoReader.NoteObject((object)other, reader);
                    obj = other;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            else
            {
                if (obj == null)
                {
                    ProtoCmd.TakeRewardClientCmd other = new ProtoCmd.TakeRewardClientCmd();
                    ProtoReader.NoteObject((object)other, reader);
                    obj = other;
                }
                obj.id = reader.ReadUInt32();
            }
        // A TakeRewardClientCmd with an empty body still comes back as a new instance with id 0.
        if (obj == null)
        {
            ProtoCmd.TakeRewardClientCmd other = new ProtoCmd.TakeRewardClientCmd();
            ProtoReader.NoteObject((object)other, reader);
            obj = other;
        }
        return obj;
    }

    /// <summary>
    /// Same layout as TakeRewardClientCmd: a single varint id in field 1, skipped at 0, followed by
    /// any preserved unknown fields.
    /// </summary>
    private static void Write(ProtoCmd.DelRewardClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.DelRewardClientCmd))
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.DelRewardClientCmd), obj.GetType());
        uint id = obj.id;
        // Example: id 1 writes 0x08 0x01, while id 0 writes only the extension data, if any.
        if (id != 0U)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(id, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
}
