/*
 * Converts ProtoCmd message objects to and from the protobuf wire format by hand, with one static
 * Write or Read overload per message type, picked by the compile-time type of the argument. A
 * Write first refuses any object whose runtime type is not exactly its own class. It then writes
 * each set field as a tag and payload, wraps nested messages between StartSubItem and EndSubItem,
 * and finally emits kept extension data. A Read loops over field headers, creates its target on
 * first use, and routes each field number to a member or to the extension store. It always returns
 * a non-null instance. No state is kept between calls: nested calls share only the writer or
 * reader passed down, and they rely on every sub-item token being closed in the order it was
 * opened.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// The Write and Read halves that no other piece of the serializer holds, for the types the
/// Serialize and Deserialize switches already name. Fields go out in number order, a field at its
/// default is left out, unknown fields read are kept and written back, and an enum goes on the
/// wire as its number: one with no member is refused both ways.
/// </summary>
public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Writes only the payload: the caller has already written the field header. The member check
    /// runs before any payload byte, so a refused value leaves just that header on the writer.
    /// Example: a member whose number is 2 goes out as the single varint byte 0x02. A negative
    /// member takes ten bytes, as protobuf encodes negative int32 varints.
    /// </summary>
    private static void WriteEnum<T>(T value, ProtoWriter writer) where T : struct, Enum
    {
        // IsDefined matches only the exact number of a declared member. So a bitwise mix of
        // members that is not itself declared is refused like any other unknown number.
        if (!Enum.IsDefined(typeof(T), value)) ProtoWriter.ThrowEnumException(writer, value);
        // Convert.ToInt32 reads the number through the enum's IConvertible, so it works whatever
        // the enum's underlying type. The number itself is not changed.
        ProtoWriter.WriteInt32(Convert.ToInt32(value), writer);
    }

    /// <summary>
    /// Reads the varint payload of a field whose header the caller's loop has already consumed.
    /// Example: wire value 2 with a member numbered 2 returns that member. Wire value 99 with no
    /// such member throws, and because the caller assigns only the returned value, the target field
    /// keeps its previous contents.
    /// </summary>
    private static T ReadEnum<T>(ProtoReader reader) where T : struct, Enum
    {
        int wireValue = reader.ReadInt32();
        if (!Enum.IsDefined(typeof(T), wireValue)) reader.ThrowEnumException(typeof(T), wireValue);
        // Enum.ToObject returns the member boxed as an object, and the cast unboxes it to T
        // without changing its number.
        return (T)Enum.ToObject(typeof(T), wireValue);
    }

    /// <summary>
    /// Knows no field of this message, so the body it writes is only whatever extension data the
    /// instance kept when it was read. An instance holding no kept data writes an empty body.
    /// </summary>
    private static void Write(ProtoCmd.PvpScoreRankData obj, ProtoWriter writer)
    {
        // Compares the exact runtime type rather than using "is", so a subclass instance is
        // refused through ThrowUnexpectedSubtype instead of being written with only the base
        // fields. obj must not be null: GetType on null throws before anything reaches the writer.
        if (obj.GetType() != typeof(ProtoCmd.PvpScoreRankData)) ThrowUnexpectedSubtype(typeof(ProtoCmd.PvpScoreRankData), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Same shape as the PvpScoreRankData writer. Every field this message carries passes through
    /// the extension store on Read and comes back out here unchanged, so a read-then-write round
    /// trip keeps the bytes.
    /// </summary>
    private static void Write(ProtoCmd.PvAiFightLog obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.PvAiFightLog)) ThrowUnexpectedSubtype(typeof(ProtoCmd.PvAiFightLog), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Writes up to ten fields in number order. Example: rank 3 with all other fields zero and name
    /// null produces just two bytes, 0x08 (field 1, varint: (1 &lt;&lt; 3) | 0) and 0x03.
    /// </summary>
    private static void Write(ProtoCmd.EndLessTowerRankData obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.EndLessTowerRankData)) ThrowUnexpectedSubtype(typeof(ProtoCmd.EndLessTowerRankData), obj.GetType());
        // Every uint field is compared with 0u and a zero is left off the wire. A reader therefore
        // never sees it, and that member stays at whatever the reading instance already holds.
        if (obj.rank != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.rank, writer);
        }
        if (obj.charid != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.charid, writer);
        }
        // name is a byte array tested only for null. An empty array is still written, as tag 0x1A
        // ((3 << 3) | 2) followed by length 0. This differs from the string fields in this file,
        // which also skip "". The bytes go out as given, with no text encoding applied.
        if (obj.name != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteBytes(obj.name, writer);
        }
        if (obj.vip_level != 0u)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.vip_level, writer);
        }
        if (obj.role != 0u)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.role, writer);
        }
        // Varints grow with the value. Example: cost_time 127 is the single byte 0x7F, while 300
        // becomes the two bytes 0xAC 0x02.
        if (obj.cost_time != 0u)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.cost_time, writer);
        }
        if (obj.max_layer != 0u)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.max_layer, writer);
        }
        if (obj.fight != 0u)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.fight, writer);
        }
        if (obj.level != 0u)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.level, writer);
        }
        // zone is field 10, so its tag is (10 << 3) | 0 = 80, the single byte 0x50. Every field
        // number used in this file stays at or below 15, so each tag fits in one byte.
        if (obj.zone != 0u)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.zone, writer);
        }
        // Comes after field 10, so unknown fields kept from an earlier read are emitted after all
        // known fields, whatever position they had in the input.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// No field of this message is known here. The body is only the kept extension data, written
    /// back exactly as it was read.
    /// </summary>
    private static void Write(ProtoCmd.CampCampaignData obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.CampCampaignData)) ThrowUnexpectedSubtype(typeof(ProtoCmd.CampCampaignData), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Written as one element of RspPlayerCharmDataClientCmd field 6 in this file. With both type
    /// and value zero the body is empty, and the reader still turns that empty sub-message back
    /// into a new instance.
    /// </summary>
    private static void Write(ProtoCmd.AdditionAttr obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.AdditionAttr)) ThrowUnexpectedSubtype(typeof(ProtoCmd.AdditionAttr), obj.GetType());
        if (obj.type != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.type, writer);
        }
        if (obj.value != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.value, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Written as one element of RspPlayerCharmDataClientCmd field 7. Example: flower_id 5 with
    /// time 0 gives the body 0x08 0x05, and time is left off.
    /// </summary>
    private static void Write(ProtoCmd.FlowerRecord obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.FlowerRecord)) ThrowUnexpectedSubtype(typeof(ProtoCmd.FlowerRecord), obj.GetType());
        if (obj.flower_id != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.flower_id, writer);
        }
        if (obj.time != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.time, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Used both as a list element of RefreshFlowerPropGiveListClientCmd and as the single data
    /// field of UpdateFlowerPropGiveClientCmd. The body is the same in both cases, because only the
    /// outer message's tag and length differ.
    /// </summary>
    private static void Write(ProtoCmd.FlowerPropGive obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.FlowerPropGive)) ThrowUnexpectedSubtype(typeof(ProtoCmd.FlowerPropGive), obj.GetType());
        if (obj.prop_id != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.prop_id, writer);
        }
        if (obj.num != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.num, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Writes each element of data as its own length-prefixed field 1. Repeated messages are never
    /// packed, so three elements produce three separate 0x0A tags.
    /// </summary>
    private static void Write(ProtoCmd.RefreshFlowerPropGiveListClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.RefreshFlowerPropGiveListClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.RefreshFlowerPropGiveListClientCmd), obj.GetType());
        // An empty list writes no field 1 at all, which a reader cannot tell apart from an absent
        // list. The list itself must be non-null because foreach dereferences it, and a null
        // element throws partway through being written.
        foreach (ProtoCmd.FlowerPropGive item in obj.data)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // StartSubItem reserves the length prefix for the nested body, and EndSubItem with the
            // same token fills it in once the nested Write has finished. The body must be written
            // between the two calls, and nested tokens must be closed in reverse order of opening.
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// A null data leaves field 1 out. A non-null data whose fields are all zero still writes the
    /// 0x0A tag and a zero length, so the reader ends up with a non-null but empty data rather than
    /// null.
    /// </summary>
    private static void Write(ProtoCmd.UpdateFlowerPropGiveClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.UpdateFlowerPropGiveClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.UpdateFlowerPropGiveClientCmd), obj.GetType());
        if (obj.data != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(obj.data, writer);
            Write(obj.data, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// A single uint field. A count of 0 writes an empty body, which the reader turns into a new
    /// instance with count untouched.
    /// </summary>
    private static void Write(ProtoCmd.RefreshFlowerCountClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.RefreshFlowerCountClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.RefreshFlowerCountClientCmd), obj.GetType());
        if (obj.count != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.count, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// name is a string written as UTF-8 with a byte-count prefix. Example: "Ann" gives 0x0A, 0x03
    /// and then three bytes. A character outside ASCII takes more than one byte, so the prefix
    /// counts bytes, not characters.
    /// </summary>
    private static void Write(ProtoCmd.ReqPlayerCharmDataClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.ReqPlayerCharmDataClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqPlayerCharmDataClientCmd), obj.GetType());
        // Both null and "" are left out. The reader cannot tell the two apart, and name then keeps
        // whatever the new instance holds.
        if (obj.name != null && obj.name != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(obj.name, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Writes the nested base_data first, then four uint counters, then two repeated nested lists,
    /// in field-number order 1 to 7.
    /// </summary>
    private static void Write(ProtoCmd.RspPlayerCharmDataClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.RspPlayerCharmDataClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.RspPlayerCharmDataClientCmd), obj.GetType());
        // base_data goes through the Write overload for its own declared type, wrapped in a length
        // prefix. A null base_data omits field 1 entirely.
        if (obj.base_data != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(obj.base_data, writer);
            Write(obj.base_data, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // The counters go out by field number: week_charm 2, charm 3, aroma 4, week_aroma 5. The
        // reader matches by number, so the pairing of names does not affect decoding. Each counter
        // is skipped when it is zero.
        if (obj.week_charm != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.week_charm, writer);
        }
        if (obj.charm != 0u)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.charm, writer);
        }
        if (obj.aroma != 0u)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.aroma, writer);
        }
        if (obj.week_aroma != 0u)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.week_aroma, writer);
        }
        // attr elements go out first as field 6 (tag byte 0x32, (6 << 3) | 2), then record
        // elements as field 7 (tag byte 0x3A). Example: two attr items and one record produce
        // three length-delimited fields tagged 0x32, 0x32, 0x3A.
        foreach (ProtoCmd.AdditionAttr item in obj.attr)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        foreach (ProtoCmd.FlowerRecord item in obj.record)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Three uint fields, each omitted at zero. Example: player_id 0, prop_id 7, num 1 writes only
    /// 0x10 0x07 0x18 0x01.
    /// </summary>
    private static void Write(ProtoCmd.GiveFlowerPropClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.GiveFlowerPropClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.GiveFlowerPropClientCmd), obj.GetType());
        if (obj.player_id != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.player_id, writer);
        }
        if (obj.prop_id != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.prop_id, writer);
        }
        if (obj.num != 0u)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.num, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// No known field. Only kept extension data is written back.
    /// </summary>
    private static void Write(ProtoCmd.RspGiveFlowerPropClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.RspGiveFlowerPropClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.RspGiveFlowerPropClientCmd), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// A single uint field 1. A zero player_id produces an empty body.
    /// </summary>
    private static void Write(ProtoCmd.PlayerMainData obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.PlayerMainData)) ThrowUnexpectedSubtype(typeof(ProtoCmd.PlayerMainData), obj.GetType());
        if (obj.player_id != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.player_id, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Only RankType_None is left out. Any other value goes through WriteEnum after its header, so
    /// a number with no member throws with the header already written.
    /// </summary>
    private static void Write(ProtoCmd.SendRankClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.SendRankClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.SendRankClientCmd), obj.GetType());
        if (obj.type != ProtoCmd.RankType.RankType_None)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            WriteEnum(obj.type, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// The layout is identical to SendRankClientCmd, so for the same type value the two bodies are
    /// byte-for-byte equal. The body alone does not show which message was sent.
    /// </summary>
    private static void Write(ProtoCmd.SendRankStatusClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.SendRankStatusClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.SendRankStatusClientCmd), obj.GetType());
        if (obj.type != ProtoCmd.RankType.RankType_None)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            WriteEnum(obj.type, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Only true is written, as tag 0x08 and value 0x01. false leaves the body empty apart from any
    /// kept extension data.
    /// </summary>
    private static void Write(ProtoCmd.DrawBattleRewardCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.DrawBattleRewardCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.DrawBattleRewardCmd), obj.GetType());
        if (obj.is_overdue != false)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(obj.is_overdue, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Same layout and bytes as DrawBattleRewardCmd: field 1 appears only when is_overdue is true.
    /// </summary>
    private static void Write(ProtoCmd.DrawPvpRewardCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.DrawPvpRewardCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.DrawPvpRewardCmd), obj.GetType());
        if (obj.is_overdue != false)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(obj.is_overdue, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// No known field. Only kept extension data is written.
    /// </summary>
    private static void Write(ProtoCmd.DrawEndlessTowerRewardCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.DrawEndlessTowerRewardCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.DrawEndlessTowerRewardCmd), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// No known field. Only kept extension data is written.
    /// </summary>
    private static void Write(ProtoCmd.DrawEndlessTowerLocalRewardCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.DrawEndlessTowerLocalRewardCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.DrawEndlessTowerLocalRewardCmd), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Two uint fields, each skipped at zero. Example: data_id 12 and num 3 gives 0x08 0x0C 0x10
    /// 0x03.
    /// </summary>
    private static void Write(ProtoCmd.RedPacketData obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.RedPacketData)) ThrowUnexpectedSubtype(typeof(ProtoCmd.RedPacketData), obj.GetType());
        if (obj.data_id != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.data_id, writer);
        }
        if (obj.num != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.num, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// name is a byte array written raw when non-null, even if empty. count follows as field 2 and
    /// is skipped at zero.
    /// </summary>
    private static void Write(ProtoCmd.PacketOpener obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.PacketOpener)) ThrowUnexpectedSubtype(typeof(ProtoCmd.PacketOpener), obj.GetType());
        if (obj.name != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteBytes(obj.name, writer);
        }
        if (obj.count != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.count, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Five fields in number order. sender at field 3 is a raw byte array written whenever it is
    /// non-null, while the four uints around it are skipped at zero.
    /// </summary>
    private static void Write(ProtoCmd.SentRedPacketData obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.SentRedPacketData)) ThrowUnexpectedSubtype(typeof(ProtoCmd.SentRedPacketData), obj.GetType());
        if (obj.id != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.id, writer);
        }
        if (obj.data_id != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.data_id, writer);
        }
        if (obj.sender != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteBytes(obj.sender, writer);
        }
        if (obj.guild_id != 0u)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.guild_id, writer);
        }
        if (obj.start_time != 0u)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.start_time, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Each rp_lst element is a separate length-prefixed field 1, using the RedPacketData writer
    /// for its body. An empty list writes nothing but extension data.
    /// </summary>
    private static void Write(ProtoCmd.RspRedPacketListCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.RspRedPacketListCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.RspRedPacketListCmd), obj.GetType());
        foreach (ProtoCmd.RedPacketData item in obj.rp_lst)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// data is written through the RedPacketData-typed overload chosen from its declared type. Null
    /// omits field 1, while an all-zero instance still writes an empty sub-message.
    /// </summary>
    private static void Write(ProtoCmd.RspUpdateRedPacketCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.RspUpdateRedPacketCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.RspUpdateRedPacketCmd), obj.GetType());
        if (obj.data != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(obj.data, writer);
            Write(obj.data, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// A single uint field. A data_id of 0 is not written.
    /// </summary>
    private static void Write(ProtoCmd.RspRemoveRedPacketCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.RspRemoveRedPacketCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.RspRemoveRedPacketCmd), obj.GetType());
        if (obj.data_id != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.data_id, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Each srp_lst element becomes its own field 1 sub-message, written by the SentRedPacketData
    /// overload.
    /// </summary>
    private static void Write(ProtoCmd.RspSentRedPacketListCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.RspSentRedPacketListCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.RspSentRedPacketListCmd), obj.GetType());
        foreach (ProtoCmd.SentRedPacketData item in obj.srp_lst)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mixes two uints with a string at field 2. player_name is skipped when null or "", and
    /// otherwise written as UTF-8 with a byte-count prefix.
    /// </summary>
    private static void Write(ProtoCmd.ReceiveFlowerClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.ReceiveFlowerClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.ReceiveFlowerClientCmd), obj.GetType());
        if (obj.player_id != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.player_id, writer);
        }
        if (obj.player_name != null && obj.player_name != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(obj.player_name, writer);
        }
        if (obj.prop_id != 0u)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.prop_id, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// default(ErrorCode) is numeric zero, so a zero ret is skipped whether or not ErrorCode
    /// declares a member with that number. Any other value must be a declared member or WriteEnum
    /// throws.
    /// </summary>
    private static void Write(ProtoCmd.GainBlessRewardGuildClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.GainBlessRewardGuildClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.GainBlessRewardGuildClientCmd), obj.GetType());
        if (obj.ret != default(ProtoCmd.ErrorCode))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            WriteEnum(obj.ret, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Writes ret, then two runs of repeated uints. Each value gets its own header because nothing
    /// here is packed. Example: item_id [5, 7] and item_num [1] give 0x10 0x05 0x10 0x07 0x18 0x01.
    /// </summary>
    private static void Write(ProtoCmd.RspRefreshCompassClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.RspRefreshCompassClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.RspRefreshCompassClientCmd), obj.GetType());
        if (obj.ret != default(ProtoCmd.ErrorCode))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            WriteEnum(obj.ret, writer);
        }
        // Zeros inside a list are still written, because the default-value skip applies only to
        // single fields. Nothing here compares the lengths of item_id and item_num.
        foreach (uint item in obj.item_id)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(item, writer);
        }
        foreach (uint item in obj.item_num)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(item, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Interleaves single and repeated fields by number: ret 1, item 2, is_free 3, wish_score 4,
    /// crits 5. A reader matches by number, so the order matters only for byte-for-byte output.
    /// </summary>
    private static void Write(ProtoCmd.RspTreasureChestLotteryClientCmd obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ProtoCmd.RspTreasureChestLotteryClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.RspTreasureChestLotteryClientCmd), obj.GetType());
        if (obj.ret != default(ProtoCmd.ErrorCode))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            WriteEnum(obj.ret, writer);
        }
        // Each item goes through the LotteryItem overload inside its own length prefix, tagged
        // 0x12 ((2 << 3) | 2).
        foreach (ProtoCmd.LotteryItem item in obj.item)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // is_free is written only when true. wish_score after it is skipped at zero.
        if (obj.is_free != false)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(obj.is_free, writer);
        }
        if (obj.wish_score != 0u)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(obj.wish_score, writer);
        }
        // Each crit becomes a separate field 5 sub-message, tag byte 0x2A. An empty crits list
        // adds no bytes.
        foreach (ProtoCmd.TreasureChestLotteryCrit item in obj.crits)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields until the current message ends. When obj is null, a new instance is built on
    /// the first field. When a non-null obj is passed in, fields are merged into it instead. With
    /// no cases, every field ends up in the extension store.
    /// </summary>
    private static ProtoCmd.PvpScoreRankData Read(ProtoCmd.PvpScoreRankData obj, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message. Inside a nested call, that
        // end is the length boundary set by the caller's StartSubItem, so the loop never reads
        // into the parent's bytes.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Runs only until obj is set, so the instance is created once. It is registered with
            // the reader through NoteObject before any of its fields are read.
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.PvpScoreRankData(), reader);
            switch (field)
            {
                default:
                    // Any field number with any wire type is kept as extension data, and the
                    // matching Write emits it unchanged after the known fields.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Covers an input with no fields, such as a zero-length sub-message: the loop body never
        // runs, and this line still produces a non-null instance.
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.PvpScoreRankData(), reader);
        return obj;
    }

    /// <summary>
    /// Same pattern as the PvpScoreRankData reader. All fields go to the extension store, and the
    /// result is non-null even for empty input.
    /// </summary>
    private static ProtoCmd.PvAiFightLog Read(ProtoCmd.PvAiFightLog obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.PvAiFightLog(), reader);
            switch (field)
            {
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.PvAiFightLog(), reader);
        return obj;
    }

    /// <summary>
    /// Fields may arrive in any order and are matched by number. When a uint field number repeats,
    /// the last value wins. Example: field 1 carrying 3 and then 5 leaves rank at 5.
    /// </summary>
    private static ProtoCmd.EndLessTowerRankData Read(ProtoCmd.EndLessTowerRankData obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.EndLessTowerRankData(), reader);
            switch (field)
            {
                case 1:
                {
                    obj.rank = reader.ReadUInt32();
                    break;
                }
                case 2:
                {
                    obj.charid = reader.ReadUInt32();
                    break;
                }
                case 3:
                {
                    // AppendBytes adds the new bytes to any array name already holds instead of
                    // replacing it. Example: name [0x41] plus a wire field 3 of [0x42] gives
                    // [0x41, 0x42]. This happens when merging into a passed-in instance or when
                    // field 3 repeats.
                    obj.name = ProtoReader.AppendBytes(obj.name, reader);
                    break;
                }
                case 4:
                {
                    obj.vip_level = reader.ReadUInt32();
                    break;
                }
                case 5:
                {
                    obj.role = reader.ReadUInt32();
                    break;
                }
                case 6:
                {
                    obj.cost_time = reader.ReadUInt32();
                    break;
                }
                case 7:
                {
                    obj.max_layer = reader.ReadUInt32();
                    break;
                }
                case 8:
                {
                    obj.fight = reader.ReadUInt32();
                    break;
                }
                case 9:
                {
                    obj.level = reader.ReadUInt32();
                    break;
                }
                case 10:
                {
                    obj.zone = reader.ReadUInt32();
                    break;
                }
                // Numbers outside 1 to 10, such as field 11, are kept as extension data and
                // written back after zone by the EndLessTowerRankData writer.
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.EndLessTowerRankData(), reader);
        return obj;
    }

    /// <summary>
    /// Every field goes to the extension store. Empty input still yields a new instance.
    /// </summary>
    private static ProtoCmd.CampCampaignData Read(ProtoCmd.CampCampaignData obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.CampCampaignData(), reader);
            switch (field)
            {
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.CampCampaignData(), reader);
        return obj;
    }

    /// <summary>
    /// Reads the body of one attr element. Field 1 sets type and field 2 sets value, and a repeat
    /// of either overwrites the earlier value.
    /// </summary>
    private static ProtoCmd.AdditionAttr Read(ProtoCmd.AdditionAttr obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.AdditionAttr(), reader);
            switch (field)
            {
                case 1:
                {
                    obj.type = reader.ReadUInt32();
                    break;
                }
                case 2:
                {
                    obj.value = reader.ReadUInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.AdditionAttr(), reader);
        return obj;
    }

    /// <summary>
    /// Reads the body of one record element. An absent time leaves that member as the new instance
    /// holds it.
    /// </summary>
    private static ProtoCmd.FlowerRecord Read(ProtoCmd.FlowerRecord obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.FlowerRecord(), reader);
            switch (field)
            {
                case 1:
                {
                    obj.flower_id = reader.ReadUInt32();
                    break;
                }
                case 2:
                {
                    obj.time = reader.ReadUInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.FlowerRecord(), reader);
        return obj;
    }

    /// <summary>
    /// Reads prop_id and num. Reached both for list elements and for the single data of
    /// UpdateFlowerPropGiveClientCmd.
    /// </summary>
    private static ProtoCmd.FlowerPropGive Read(ProtoCmd.FlowerPropGive obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.FlowerPropGive(), reader);
            switch (field)
            {
                case 1:
                {
                    obj.prop_id = reader.ReadUInt32();
                    break;
                }
                case 2:
                {
                    obj.num = reader.ReadUInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.FlowerPropGive(), reader);
        return obj;
    }

    /// <summary>
    /// Each field 1 adds one element to data. Any other number is kept as extension data.
    /// </summary>
    private static ProtoCmd.RefreshFlowerPropGiveListClientCmd Read(ProtoCmd.RefreshFlowerPropGiveListClientCmd obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.RefreshFlowerPropGiveListClientCmd(), reader);
            switch (field)
            {
                case 1:
                {
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. EndSubItem then moves past the nested body and restores the outer
                    // limit, so the nested Read cannot consume fields of this message.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // The (FlowerPropGive)null cast picks the overload and makes every element a
                    // fresh instance. Add appends, so reading into a passed-in instance keeps its
                    // existing elements and adds the new ones after them.
                    obj.data.Add(Read((ProtoCmd.FlowerPropGive)null, reader));
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.RefreshFlowerPropGiveListClientCmd(), reader);
        return obj;
    }

    /// <summary>
    /// Reads a single nested data message at field 1, merging repeats as described below.
    /// </summary>
    private static ProtoCmd.UpdateFlowerPropGiveClientCmd Read(ProtoCmd.UpdateFlowerPropGiveClientCmd obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.UpdateFlowerPropGiveClientCmd(), reader);
            switch (field)
            {
                case 1:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Passing the current obj.data merges repeated occurrences into one instance.
                    // Example: a first field 1 setting prop_id 4 and a second setting num 2 leave
                    // data with prop_id 4 and num 2, rather than only the second.
                    obj.data = Read(obj.data, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.UpdateFlowerPropGiveClientCmd(), reader);
        return obj;
    }

    /// <summary>
    /// Reads count from field 1. An empty body returns a new instance with count untouched.
    /// </summary>
    private static ProtoCmd.RefreshFlowerCountClientCmd Read(ProtoCmd.RefreshFlowerCountClientCmd obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.RefreshFlowerCountClientCmd(), reader);
            switch (field)
            {
                case 1:
                {
                    obj.count = reader.ReadUInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.RefreshFlowerCountClientCmd(), reader);
        return obj;
    }

    /// <summary>
    /// Reads name as a string at field 1. Any other field number is kept as extension data.
    /// </summary>
    private static ProtoCmd.ReqPlayerCharmDataClientCmd Read(ProtoCmd.ReqPlayerCharmDataClientCmd obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.ReqPlayerCharmDataClientCmd(), reader);
            switch (field)
            {
                case 1:
                {
                    // ReadString replaces the value, unlike the AppendBytes reads used for
                    // byte-array fields, so a second field 1 overwrites the first. A zero-length
                    // field yields "".
                    obj.name = reader.ReadString();
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.ReqPlayerCharmDataClientCmd(), reader);
        return obj;
    }

    /// <summary>
    /// Handles seven field numbers. Nested base_data merges, the four counters overwrite, and the
    /// attr and record lists append.
    /// </summary>
    private static ProtoCmd.RspPlayerCharmDataClientCmd Read(ProtoCmd.RspPlayerCharmDataClientCmd obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.RspPlayerCharmDataClientCmd(), reader);
            switch (field)
            {
                case 1:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Passes the existing base_data so that a repeated field 1 merges into it. Its
                    // type's own Read overload builds it when it is still null.
                    obj.base_data = Read(obj.base_data, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 2:
                {
                    obj.week_charm = reader.ReadUInt32();
                    break;
                }
                case 3:
                {
                    obj.charm = reader.ReadUInt32();
                    break;
                }
                case 4:
                {
                    obj.aroma = reader.ReadUInt32();
                    break;
                }
                case 5:
                {
                    obj.week_aroma = reader.ReadUInt32();
                    break;
                }
                case 6:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Every field 6 adds a fresh AdditionAttr, so the list grows by one per
                    // occurrence on the wire.
                    obj.attr.Add(Read((ProtoCmd.AdditionAttr)null, reader));
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                case 7:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Every field 7 adds a fresh FlowerRecord through its own bounded sub-item.
                    obj.record.Add(Read((ProtoCmd.FlowerRecord)null, reader));
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.RspPlayerCharmDataClientCmd(), reader);
        return obj;
    }

    /// <summary>
    /// Reads three uints by number. A field left out by the writer because it was zero keeps the
    /// new instance's value.
    /// </summary>
    private static ProtoCmd.GiveFlowerPropClientCmd Read(ProtoCmd.GiveFlowerPropClientCmd obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.GiveFlowerPropClientCmd(), reader);
            switch (field)
            {
                case 1:
                {
                    obj.player_id = reader.ReadUInt32();
                    break;
                }
                case 2:
                {
                    obj.prop_id = reader.ReadUInt32();
                    break;
                }
                case 3:
                {
                    obj.num = reader.ReadUInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.GiveFlowerPropClientCmd(), reader);
        return obj;
    }

    /// <summary>
    /// Every field goes to the extension store, and empty input still yields an instance.
    /// </summary>
    private static ProtoCmd.RspGiveFlowerPropClientCmd Read(ProtoCmd.RspGiveFlowerPropClientCmd obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.RspGiveFlowerPropClientCmd(), reader);
            switch (field)
            {
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.RspGiveFlowerPropClientCmd(), reader);
        return obj;
    }

    /// <summary>
    /// Reads player_id at field 1. Other numbers are kept as extension data.
    /// </summary>
    private static ProtoCmd.PlayerMainData Read(ProtoCmd.PlayerMainData obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.PlayerMainData(), reader);
            switch (field)
            {
                case 1:
                {
                    obj.player_id = reader.ReadUInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.PlayerMainData(), reader);
        return obj;
    }

    /// <summary>
    /// The only known field is 1, decoded through ReadEnum.
    /// </summary>
    private static ProtoCmd.SendRankClientCmd Read(ProtoCmd.SendRankClientCmd obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.SendRankClientCmd(), reader);
            switch (field)
            {
                case 1:
                {
                    // ReadEnum throws on a number with no RankType member. The whole read then
                    // fails: the number is neither stored in type nor kept as extension data.
                    obj.type = ReadEnum<ProtoCmd.RankType>(reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.SendRankClientCmd(), reader);
        return obj;
    }

    /// <summary>
    /// Same decoding as SendRankClientCmd, with an unknown RankType number again refused.
    /// </summary>
    private static ProtoCmd.SendRankStatusClientCmd Read(ProtoCmd.SendRankStatusClientCmd obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.SendRankStatusClientCmd(), reader);
            switch (field)
            {
                case 1:
                {
                    obj.type = ReadEnum<ProtoCmd.RankType>(reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.SendRankStatusClientCmd(), reader);
        return obj;
    }

    /// <summary>
    /// Reads is_overdue from field 1. Because the writer omits false, an absent field leaves
    /// is_overdue as the new instance holds it.
    /// </summary>
    private static ProtoCmd.DrawBattleRewardCmd Read(ProtoCmd.DrawBattleRewardCmd obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.DrawBattleRewardCmd(), reader);
            switch (field)
            {
                case 1:
                {
                    obj.is_overdue = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.DrawBattleRewardCmd(), reader);
        return obj;
    }

    /// <summary>
    /// Same layout as DrawBattleRewardCmd, with field 1 as is_overdue.
    /// </summary>
    private static ProtoCmd.DrawPvpRewardCmd Read(ProtoCmd.DrawPvpRewardCmd obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.DrawPvpRewardCmd(), reader);
            switch (field)
            {
                case 1:
                {
                    obj.is_overdue = reader.ReadBoolean();
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.DrawPvpRewardCmd(), reader);
        return obj;
    }

    /// <summary>
    /// Every field goes to the extension store.
    /// </summary>
    private static ProtoCmd.DrawEndlessTowerRewardCmd Read(ProtoCmd.DrawEndlessTowerRewardCmd obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.DrawEndlessTowerRewardCmd(), reader);
            switch (field)
            {
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.DrawEndlessTowerRewardCmd(), reader);
        return obj;
    }

    /// <summary>
    /// Every field goes to the extension store, and a non-null instance comes back for empty input.
    /// </summary>
    private static ProtoCmd.DrawEndlessTowerLocalRewardCmd Read(ProtoCmd.DrawEndlessTowerLocalRewardCmd obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.DrawEndlessTowerLocalRewardCmd(), reader);
            switch (field)
            {
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.DrawEndlessTowerLocalRewardCmd(), reader);
        return obj;
    }

    /// <summary>
    /// Reads data_id and num, overwriting on repeats. This body is also read for each rp_lst
    /// element of RspRedPacketListCmd and for the data of RspUpdateRedPacketCmd.
    /// </summary>
    private static ProtoCmd.RedPacketData Read(ProtoCmd.RedPacketData obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.RedPacketData(), reader);
            switch (field)
            {
                case 1:
                {
                    obj.data_id = reader.ReadUInt32();
                    break;
                }
                case 2:
                {
                    obj.num = reader.ReadUInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.RedPacketData(), reader);
        return obj;
    }

    /// <summary>
    /// name is read with AppendBytes, so a repeated field 1 concatenates onto the earlier bytes.
    /// count at field 2 overwrites.
    /// </summary>
    private static ProtoCmd.PacketOpener Read(ProtoCmd.PacketOpener obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.PacketOpener(), reader);
            switch (field)
            {
                case 1:
                {
                    obj.name = ProtoReader.AppendBytes(obj.name, reader);
                    break;
                }
                case 2:
                {
                    obj.count = reader.ReadUInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.PacketOpener(), reader);
        return obj;
    }

    /// <summary>
    /// Reads five fields. sender at field 3 appends to any bytes already present, while the four
    /// uint fields overwrite on repeats.
    /// </summary>
    private static ProtoCmd.SentRedPacketData Read(ProtoCmd.SentRedPacketData obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.SentRedPacketData(), reader);
            switch (field)
            {
                case 1:
                {
                    obj.id = reader.ReadUInt32();
                    break;
                }
                case 2:
                {
                    obj.data_id = reader.ReadUInt32();
                    break;
                }
                case 3:
                {
                    obj.sender = ProtoReader.AppendBytes(obj.sender, reader);
                    break;
                }
                case 4:
                {
                    obj.guild_id = reader.ReadUInt32();
                    break;
                }
                case 5:
                {
                    obj.start_time = reader.ReadUInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.SentRedPacketData(), reader);
        return obj;
    }

    /// <summary>
    /// Each field 1 adds a fresh RedPacketData read inside its own length bound.
    /// </summary>
    private static ProtoCmd.RspRedPacketListCmd Read(ProtoCmd.RspRedPacketListCmd obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.RspRedPacketListCmd(), reader);
            switch (field)
            {
                case 1:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    obj.rp_lst.Add(Read((ProtoCmd.RedPacketData)null, reader));
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.RspRedPacketListCmd(), reader);
        return obj;
    }

    /// <summary>
    /// Field 1 merges into the existing data, or has one built when it is null.
    /// </summary>
    private static ProtoCmd.RspUpdateRedPacketCmd Read(ProtoCmd.RspUpdateRedPacketCmd obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.RspUpdateRedPacketCmd(), reader);
            switch (field)
            {
                case 1:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    obj.data = Read(obj.data, reader);
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.RspUpdateRedPacketCmd(), reader);
        return obj;
    }

    /// <summary>
    /// Reads data_id from field 1, with the last occurrence winning.
    /// </summary>
    private static ProtoCmd.RspRemoveRedPacketCmd Read(ProtoCmd.RspRemoveRedPacketCmd obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.RspRemoveRedPacketCmd(), reader);
            switch (field)
            {
                case 1:
                {
                    obj.data_id = reader.ReadUInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.RspRemoveRedPacketCmd(), reader);
        return obj;
    }

    /// <summary>
    /// Each field 1 adds a fresh SentRedPacketData to srp_lst.
    /// </summary>
    private static ProtoCmd.RspSentRedPacketListCmd Read(ProtoCmd.RspSentRedPacketListCmd obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.RspSentRedPacketListCmd(), reader);
            switch (field)
            {
                case 1:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    obj.srp_lst.Add(Read((ProtoCmd.SentRedPacketData)null, reader));
                    ProtoReader.EndSubItem(token, reader);
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.RspSentRedPacketListCmd(), reader);
        return obj;
    }

    /// <summary>
    /// Reads nine fields by number. Eight are uints that overwrite on repeats, and name at field 5
    /// is a byte array that AppendBytes concatenates onto any bytes already held. Any other number
    /// goes to the extension store.
    /// </summary>
    private static ProtoCmd.BattleScoreRankData Read(ProtoCmd.BattleScoreRankData obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.BattleScoreRankData(), reader);
            switch (field)
            {
                case 1:
                {
                    obj.pid = reader.ReadUInt32();
                    break;
                }
                case 2:
                {
                    obj.level = reader.ReadUInt32();
                    break;
                }
                case 3:
                {
                    obj.win = reader.ReadUInt32();
                    break;
                }
                case 4:
                {
                    obj.fight = reader.ReadUInt32();
                    break;
                }
                case 5:
                {
                    obj.name = ProtoReader.AppendBytes(obj.name, reader);
                    break;
                }
                case 6:
                {
                    obj.role = reader.ReadUInt32();
                    break;
                }
                case 7:
                {
                    obj.pos = reader.ReadUInt32();
                    break;
                }
                case 8:
                {
                    obj.vip = reader.ReadUInt32();
                    break;
                }
                case 9:
                {
                    obj.max_win = reader.ReadUInt32();
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new ProtoCmd.BattleScoreRankData(), reader);
        return obj;
    }
}
