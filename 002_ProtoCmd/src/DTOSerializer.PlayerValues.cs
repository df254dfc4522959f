/*
 * Converts a set of small player-state and vehicle command messages to and from the protocol
 * buffers wire format, as paired static Write and Read methods on a partial TypeModel. Each Write
 * refuses subclasses, emits only fields that differ from their default (zero, false or null), then
 * appends any extension data carried on the object. Each Read loops over field headers until none
 * remain, creates the object lazily on the first header, stores known field numbers and keeps
 * unknown ones as extension data. If the stream held no fields, Read still returns a new empty
 * object. The field numbers and wire types in each Write must match the cases in the Read for the
 * same type, or values land in the wrong member or in extension data.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoCmd;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Emits up to four varint fields: 1 physical, 2 is_count_down, 3 count_down, 4 num, always in
    /// ascending field-number order.
    /// </summary>
    private static void Write(UpdatePhysicalClientCmd value, ProtoWriter writer)
    {
        // The exact type check means a derived instance throws here instead of being written with
        // only its base members and silently losing the rest.
        if (value.GetType() != typeof(UpdatePhysicalClientCmd))
        {
            ThrowUnexpectedSubtype(typeof(UpdatePhysicalClientCmd), value.GetType());
        }
        // A zero value is left off the wire entirely; the reader then leaves physical as the new
        // object holds it, so the zero never needs to be sent.
        if (value.physical != 0u)
        {
            // The header for field 1 with Variant wire type is the single byte 0x08; physical =
            // 300 then follows as the two varint bytes 0xAC 0x02.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.physical, writer);
        }
        // A false flag is omitted the same way a zero number is, so only true costs bytes on the
        // wire.
        if (value.is_count_down)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.is_count_down, writer);
        }
        if (value.count_down != 0u)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.count_down, writer);
        }
        if (value.num != 0u)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.num, writer);
        }
        // Writes back any unknown fields that Read stored on this object, so fields this code does
        // not know survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// A non-null value is merged into, field by field; a null value means a fresh object is built
    /// only once a field header is actually seen.
    /// </summary>
    private static UpdatePhysicalClientCmd Read(UpdatePhysicalClientCmd value, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns zero at the end of the current message, which ends the loop; the
        // assignment inside the condition keeps the field number for the switch.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Creating the object inside the loop, before the first field is stored, means the
            // switch never runs against a null value.
            if (value == null)
            {
                value = new UpdatePhysicalClientCmd();
                // The new instance is registered with the reader as soon as it exists, before any
                // of its fields are filled in.
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.physical = reader.ReadUInt32();
                    break;
                case 2:
                    // A later occurrence of the same field overwrites an earlier one, so the last
                    // value in the stream wins.
                    value.is_count_down = reader.ReadBoolean();
                    break;
                case 3:
                    value.count_down = reader.ReadUInt32();
                    break;
                case 4:
                    value.num = reader.ReadUInt32();
                    break;
                // Any field number without a case, for example a field 5 sent by a newer schema,
                // is kept as extension data on the object instead of being discarded.
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // Reached when the message had no fields and no object was passed in; an empty message
        // therefore yields a default instance, so this method never returns null.
        if (value == null)
        {
            value = new UpdatePhysicalClientCmd();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Carries a single varint field 1, arena_credits, skipped when zero.
    /// </summary>
    private static void Write(UpdateCreditsClientCmd value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(UpdateCreditsClientCmd))
        {
            ThrowUnexpectedSubtype(typeof(UpdateCreditsClientCmd), value.GetType());
        }
        if (value.arena_credits != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.arena_credits, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Same lazy-create loop as the other readers, with field 1 as the only known number.
    /// </summary>
    private static UpdateCreditsClientCmd Read(UpdateCreditsClientCmd value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new UpdateCreditsClientCmd();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.arena_credits = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new UpdateCreditsClientCmd();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes player_id as field 1 and courage as field 2.
    /// </summary>
    private static void Write(UpdateCourageClientCmd value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(UpdateCourageClientCmd))
        {
            ThrowUnexpectedSubtype(typeof(UpdateCourageClientCmd), value.GetType());
        }
        // A player_id of zero is not written, so on the reading side a message for id 0 and a
        // message with no id are indistinguishable.
        if (value.player_id != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.player_id, writer);
        }
        if (value.courage != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.courage, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Each field is optional on the wire; a message carrying only field 2 leaves player_id
    /// unchanged in the object being filled.
    /// </summary>
    private static UpdateCourageClientCmd Read(UpdateCourageClientCmd value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new UpdateCourageClientCmd();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.player_id = reader.ReadUInt32();
                    break;
                case 2:
                    value.courage = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new UpdateCourageClientCmd();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Same two-field layout as the courage message: player_id as field 1, battle_score as field 2.
    /// </summary>
    private static void Write(UpdateBattleScoreClientCmd value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(UpdateBattleScoreClientCmd))
        {
            ThrowUnexpectedSubtype(typeof(UpdateBattleScoreClientCmd), value.GetType());
        }
        if (value.player_id != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.player_id, writer);
        }
        if (value.battle_score != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.battle_score, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Mirrors the writer: case 1 is player_id and case 2 is battle_score, both unsigned varints.
    /// </summary>
    private static UpdateBattleScoreClientCmd Read(UpdateBattleScoreClientCmd value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new UpdateBattleScoreClientCmd();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.player_id = reader.ReadUInt32();
                    break;
                case 2:
                    value.battle_score = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new UpdateBattleScoreClientCmd();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Carries one varint field 1, angry, omitted when zero.
    /// </summary>
    private static void Write(UpdateAngryClientCmd value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(UpdateAngryClientCmd))
        {
            ThrowUnexpectedSubtype(typeof(UpdateAngryClientCmd), value.GetType());
        }
        if (value.angry != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.angry, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Field 1 fills angry; any other number is kept as extension data.
    /// </summary>
    private static UpdateAngryClientCmd Read(UpdateAngryClientCmd value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new UpdateAngryClientCmd();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.angry = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new UpdateAngryClientCmd();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Carries one varint field 1, soldiersbal, omitted when zero.
    /// </summary>
    private static void Write(UpdateSoldierClientCmd value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(UpdateSoldierClientCmd))
        {
            ThrowUnexpectedSubtype(typeof(UpdateSoldierClientCmd), value.GetType());
        }
        if (value.soldiersbal != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.soldiersbal, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Field 1 fills soldiersbal; other numbers go to extension data.
    /// </summary>
    private static UpdateSoldierClientCmd Read(UpdateSoldierClientCmd value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new UpdateSoldierClientCmd();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.soldiersbal = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new UpdateSoldierClientCmd();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes level as field 1, exp as field 2 and the is_level_up flag as field 3.
    /// </summary>
    private static void Write(UpdateLevelExpDataClientCmd value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(UpdateLevelExpDataClientCmd))
        {
            ThrowUnexpectedSubtype(typeof(UpdateLevelExpDataClientCmd), value.GetType());
        }
        if (value.level != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.level, writer);
        }
        if (value.exp != 0u)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.exp, writer);
        }
        // The flag is written only when true, so a plain experience update with no level change
        // sends at most the two numbers.
        if (value.is_level_up)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.is_level_up, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Field 3 is read as a boolean to match the varint the writer emits for is_level_up.
    /// </summary>
    private static UpdateLevelExpDataClientCmd Read(UpdateLevelExpDataClientCmd value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new UpdateLevelExpDataClientCmd();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.level = reader.ReadUInt32();
                    break;
                case 2:
                    value.exp = reader.ReadUInt32();
                    break;
                case 3:
                    value.is_level_up = reader.ReadBoolean();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new UpdateLevelExpDataClientCmd();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Carries one varint field 1, pvp_power, omitted when zero.
    /// </summary>
    private static void Write(UpdatePvpPowerClientCmd value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(UpdatePvpPowerClientCmd))
        {
            ThrowUnexpectedSubtype(typeof(UpdatePvpPowerClientCmd), value.GetType());
        }
        if (value.pvp_power != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.pvp_power, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Field 1 fills pvp_power; other numbers go to extension data.
    /// </summary>
    private static UpdatePvpPowerClientCmd Read(UpdatePvpPowerClientCmd value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new UpdatePvpPowerClientCmd();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.pvp_power = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new UpdatePvpPowerClientCmd();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Carries one varint field 1, contrib, omitted when zero.
    /// </summary>
    private static void Write(UpdateContribClientCmd value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(UpdateContribClientCmd))
        {
            ThrowUnexpectedSubtype(typeof(UpdateContribClientCmd), value.GetType());
        }
        if (value.contrib != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.contrib, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Field 1 fills contrib; other numbers go to extension data.
    /// </summary>
    private static UpdateContribClientCmd Read(UpdateContribClientCmd value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new UpdateContribClientCmd();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.contrib = reader.ReadUInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new UpdateContribClientCmd();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes the raw byte payload as a length-prefixed field 1, using the String wire type.
    /// </summary>
    private static void Write(UpdateSysSetDataClientCmd value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(UpdateSysSetDataClientCmd))
        {
            ThrowUnexpectedSubtype(typeof(UpdateSysSetDataClientCmd), value.GetType());
        }
        byte[] data = value.data;
        // Only a null array is skipped; an empty array is still written as field 1 with a zero
        // length, so on the wire it differs from null.
        if (data != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteBytes(data, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// The payload in field 1 is attached to data rather than parsed any further.
    /// </summary>
    private static UpdateSysSetDataClientCmd Read(UpdateSysSetDataClientCmd value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new UpdateSysSetDataClientCmd();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    // AppendBytes adds the incoming bytes to the end of the existing array, so if
                    // field 1 appears twice, a 3-byte chunk followed by a 2-byte chunk ends up as
                    // one 5-byte array.
                    byte[] data = ProtoReader.AppendBytes(value.data, reader);
                    // Only a non-null result replaces data; otherwise the array already on the
                    // object is kept.
                    if (data != null)
                    {
                        value.data = data;
                    }
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new UpdateSysSetDataClientCmd();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Same layout as the system-settings message: one length-prefixed byte array as field 1,
    /// skipped when null.
    /// </summary>
    private static void Write(UpdateClientConfigDataClientCmd value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(UpdateClientConfigDataClientCmd))
        {
            ThrowUnexpectedSubtype(typeof(UpdateClientConfigDataClientCmd), value.GetType());
        }
        byte[] data = value.data;
        if (data != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteBytes(data, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads field 1 the same way as the system-settings reader, by appending each occurrence onto
    /// data.
    /// </summary>
    private static UpdateClientConfigDataClientCmd Read(UpdateClientConfigDataClientCmd value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new UpdateClientConfigDataClientCmd();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    // Repeated field 1 chunks are joined in stream order onto whatever data
                    // already holds.
                    byte[] data = ProtoReader.AppendBytes(value.data, reader);
                    if (data != null)
                    {
                        value.data = data;
                    }
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new UpdateClientConfigDataClientCmd();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Carries one boolean field 1, action, written only when true.
    /// </summary>
    private static void Write(RideVehicleClientCmd value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(RideVehicleClientCmd))
        {
            ThrowUnexpectedSubtype(typeof(RideVehicleClientCmd), value.GetType());
        }
        if (value.action)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.action, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Absent field 1 leaves action as the new object holds it; a true action always arrives as an
    /// explicit field.
    /// </summary>
    private static RideVehicleClientCmd Read(RideVehicleClientCmd value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new RideVehicleClientCmd();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.action = reader.ReadBoolean();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new RideVehicleClientCmd();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes action as field 1 and result as field 2, each only when true.
    /// </summary>
    private static void Write(ResponseRideVehicleClientCmd value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(ResponseRideVehicleClientCmd))
        {
            ThrowUnexpectedSubtype(typeof(ResponseRideVehicleClientCmd), value.GetType());
        }
        if (value.action)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.action, writer);
        }
        // A false result is not sent, so the reader tells failure from success only by field 2
        // being absent.
        if (value.result)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(value.result, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Both cases read booleans; whichever of action or result is missing keeps the value the
    /// object already had.
    /// </summary>
    private static ResponseRideVehicleClientCmd Read(ResponseRideVehicleClientCmd value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new ResponseRideVehicleClientCmd();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.action = reader.ReadBoolean();
                    break;
                case 2:
                    value.result = reader.ReadBoolean();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new ResponseRideVehicleClientCmd();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes exp as varint field 1, skipped when zero, followed by any extension data.
    /// </summary>
    private static void Write(AddExpDataTipsClientCmd value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(AddExpDataTipsClientCmd))
        {
            ThrowUnexpectedSubtype(typeof(AddExpDataTipsClientCmd), value.GetType());
        }
        if (value.exp != 0u)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(value.exp, writer);
        }
        // Unknown fields stored on the object are written after the known one, in the same final
        // position as in every other writer.
        ProtoWriter.AppendExtensionData(value, writer);
    }
}
