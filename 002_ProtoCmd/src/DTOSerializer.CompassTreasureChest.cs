/*
 * Encodes and decodes three protobuf-net command messages: a compass item list, a treasure chest
 * lottery request and a lottery crit result. Each message has three parts. A Write emits its
 * non-default scalar fields and then any kept unknown fields. A Read loops over field headers
 * until none remain. An EnsureCreated builds the instance the first time a field arrives, or at
 * the end if none does. The compass message's four repeated uint fields share WriteCompassValues
 * and ReadCompassValues, which write each element as its own tagged varint but read both packed
 * and unpacked forms.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Rejects subclass instances through the exact type check, then writes fields 1 and 2 only
    /// when non-zero, so a zero travels as an absent field.
    /// </summary>
    private static void Write(ProtoCmd.SendCompassItemsClientCmd value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(ProtoCmd.SendCompassItemsClientCmd))
        {
            ThrowUnexpectedSubtype(typeof(ProtoCmd.SendCompassItemsClientCmd), value.GetType());
        }
        ulong nextAutoRefreshTime = value.next_auto_refresh_time;
        if (nextAutoRefreshTime != 0ul)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(nextAutoRefreshTime, writer);
        }
        uint refreshCost = value.refresh_cost;
        if (refreshCost != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(refreshCost, writer);
        }
        // These field numbers must match the case labels in the Read below, or values land in the
        // wrong list.
        WriteCompassValues(value.full_draw_cost, 3, writer);
        WriteCompassValues(value.item_id, 4, writer);
        WriteCompassValues(value.item_num, 5, writer);
        WriteCompassValues(value.draw_cost, 6, writer);
        // Writes back any unknown fields that Read stored, so they survive a round trip.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// A null list writes nothing. Every element gets its own header, so [7, 9] on field 4 becomes
    /// header 4, varint 7, header 4, varint 9, not one length-prefixed block.
    /// </summary>
    private static void WriteCompassValues(List<uint> values, int field, ProtoWriter writer)
    {
        if (values == null)
        {
            return;
        }
        foreach (uint item in values)
        {
            ProtoWriter.WriteFieldHeader(field, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(item, writer);
        }
    }

    private static ProtoCmd.SendCompassItemsClientCmd Read(ProtoCmd.SendCompassItemsClientCmd value, ProtoReader reader)
    {
        int field;
        // value may be null on entry. ReadFieldHeader returns zero or less at the end of the
        // message, which stops the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Creates the instance before the first field is stored, so no setter runs on null.
            value = EnsureCreated(value, reader);
            switch (field)
            {
                case 1:
                    value.next_auto_refresh_time = reader.ReadUInt64();
                    break;
                case 2:
                    value.refresh_cost = reader.ReadUInt32();
                    break;
                case 3:
                    ReadCompassValues(value.full_draw_cost, reader);
                    break;
                case 4:
                    ReadCompassValues(value.item_id, reader);
                    break;
                case 5:
                    ReadCompassValues(value.item_num, reader);
                    break;
                case 6:
                    ReadCompassValues(value.draw_cost, reader);
                    break;
                default:
                    // Unrecognized field numbers are kept as extension data rather than dropped.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // Covers an empty message: the loop never runs, yet the caller still gets an instance.
        return EnsureCreated(value, reader);
    }

    private static void ReadCompassValues(List<uint> values, ProtoReader reader)
    {
        if (values == null)
        {
            values = new List<uint>();
        }
        // WireType.String means a packed block: a length prefix followed by varints, read until
        // the sub-item is used up and then closed with the token from StartSubItem.
        if (reader.WireType == WireType.String)
        {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            while (ProtoReader.HasSubValue(WireType.Variant, reader))
            {
                values.Add(reader.ReadUInt32());
            }
            ProtoReader.EndSubItem(token, reader);
        }
        else
        {
            // Unpacked form: the header was already consumed, so the first value is read at once.
            // TryReadFieldHeader continues only while the next header has the same field number,
            // leaving any other header for the Read loop.
            int fieldNumber = reader.FieldNumber;
            do
            {
                values.Add(reader.ReadUInt32());
            } while (reader.TryReadFieldHeader(fieldNumber));
        }
    }

    /// <summary>
    /// Builds an instance only when none exists and registers it with the reader through
    /// NoteObject. An existing instance passes through unchanged, so a caller-supplied object is
    /// filled in place.
    /// </summary>
    private static ProtoCmd.SendCompassItemsClientCmd EnsureCreated(ProtoCmd.SendCompassItemsClientCmd value, ProtoReader reader)
    {
        if (value == null)
        {
            value = new ProtoCmd.SendCompassItemsClientCmd();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Follows the compass Write pattern. The two flags are written only when true, so false never
    /// appears on the wire.
    /// </summary>
    private static void Write(ProtoCmd.ReqTreasureChestLotteryClientCmd value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(ProtoCmd.ReqTreasureChestLotteryClientCmd))
        {
            ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqTreasureChestLotteryClientCmd), value.GetType());
        }
        uint type = value.type;
        if (type != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(type, writer);
        }
        bool isTen = value.is_ten;
        if (isTen)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isTen, writer);
        }
        bool isFree = value.is_free;
        if (isFree)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isFree, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads fields 1 to 3 into a lazily created instance. A flag absent from the stream keeps
    /// whatever value the instance already held.
    /// </summary>
    private static ProtoCmd.ReqTreasureChestLotteryClientCmd Read(ProtoCmd.ReqTreasureChestLotteryClientCmd value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            value = EnsureCreated(value, reader);
            switch (field)
            {
                case 1:
                    value.type = reader.ReadUInt32();
                    break;
                case 2:
                    value.is_ten = reader.ReadBoolean();
                    break;
                case 3:
                    value.is_free = reader.ReadBoolean();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        return EnsureCreated(value, reader);
    }

    private static ProtoCmd.ReqTreasureChestLotteryClientCmd EnsureCreated(ProtoCmd.ReqTreasureChestLotteryClientCmd value, ProtoReader reader)
    {
        if (value == null)
        {
            value = new ProtoCmd.ReqTreasureChestLotteryClientCmd();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes crit_item and crit_num as fields 1 and 2, each skipped when zero, followed by kept
    /// unknown fields.
    /// </summary>
    private static void Write(ProtoCmd.TreasureChestLotteryCrit value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(ProtoCmd.TreasureChestLotteryCrit))
        {
            ThrowUnexpectedSubtype(typeof(ProtoCmd.TreasureChestLotteryCrit), value.GetType());
        }
        uint critItem = value.crit_item;
        if (critItem != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(critItem, writer);
        }
        uint critNum = value.crit_num;
        if (critNum != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(critNum, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Creates the instance on the first field, maps fields 1 and 2, keeps anything else as
    /// extension data, and returns an instance even for an empty message.
    /// </summary>
    private static ProtoCmd.TreasureChestLotteryCrit Read(ProtoCmd.TreasureChestLotteryCrit value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            value = EnsureCreated(value, reader);
            switch (field)
            {
                case 1:
                    value.crit_item = reader.ReadUInt32();
                    break;
                case 2:
                    value.crit_num = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        return EnsureCreated(value, reader);
    }

    /// <summary>
    /// Overload resolution on the parameter type selects this overload for the crit message.
    /// </summary>
    private static ProtoCmd.TreasureChestLotteryCrit EnsureCreated(ProtoCmd.TreasureChestLotteryCrit value, ProtoReader reader)
    {
        if (value == null)
        {
            value = new ProtoCmd.TreasureChestLotteryCrit();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
