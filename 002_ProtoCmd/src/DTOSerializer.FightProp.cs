/*
 * Decodes a FightProp from a protobuf stream and encodes an ElementProp into one, as two static
 * members of the serializer model that share no state and never call each other. Reading loops
 * over field headers and switches on the field number. It creates the target object lazily and
 * registers it with the reader before setting any field. It then stores each decoded value, maps
 * camp through an explicit number-to-enum table, and appends numbers with no case as extension
 * data. Writing checks for the exact type, emits non-zero fields in ascending number order, and
 * finishes with any stored extension data.
 */
using ProtoCmd;

public sealed partial class DTOSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a FightProp from the reader, field by field, until ReadFieldHeader returns 0 at the
    /// end of the message or group. An existing instance is updated in place. Fields missing from
    /// the stream keep their current values, so a zero sent as "absent" never clears a value that
    /// is already set. A field that appears more than once ends with the last value read.
    /// </summary>
    private static FightProp Read(FightProp value, global::ProtoBuf.ProtoReader source)
    {
        // Holds the field number of the current header. The wire type is kept inside the reader
        // and decides how the following Read call decodes the payload.
        int num;
        // Zero or less ends the loop. Every case must consume its payload (or hand it to
        // AppendExtensionData) before it continues, or the next header would be read from the
        // middle of a value.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Each case decodes the payload using the wire type the reader took from the header,
            // so a case's Read call must match how the sender encoded that number. The cases
            // appear in ascending order, but the stream may present fields in any order, and each
            // field is handled as it arrives.
            switch (num)
            {
                // Field 1 has the header byte 0x08 (1 * 8 + varint type 0). Every known case has
                // the same shape: guard, create if needed, read, store, continue.
                case 1:
                    {
                        // The instance is created only when the first field arrives, so a
                        // caller-supplied object is never replaced. The same guard repeats in
                        // every case, because any field number can come first.
                        if (value == null)
                        {
                            // Built with the parameterless constructor, so any field the stream
                            // leaves out holds whatever default FightProp gives it.
                            FightProp __newInstance = new FightProp();
                            // NoteObject registers the new object with the reader before any field
                            // is set, so reference-tracked data can point back to it. Keep it
                            // ahead of the assignment below and of any nested read.
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            // Once value is set, every later case skips its creation block and
                            // writes into this same object.
                            value = (__newInstance);
                        }

                        // Decoded as an unsigned 32-bit varint. The full 0..4294967295 range fits,
                        // and the value is stored with no scaling or clamping.
                        value.hp = (source.ReadUInt32());
                        // Goes straight back to the loop condition, which reads the next field
                        // header; nothing after the switch runs inside the loop.
                        continue;
                    }
                case 2:
                    {
                        // Field 2 may be the first field in the stream, so it creates and
                        // registers the object exactly as field 1 does.
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // Example: the bytes 0x10 0x64 are header 16 (field 2, varint) and payload
                        // 100, so angry becomes 100. Nothing here checks it against angry_max.
                        value.angry = (source.ReadUInt32());
                        continue;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // Stored as read. Nothing in this method combines it with the percentage
                        // in field 4 or with hp_max in field 32.
                        value.hp_max_absolute_value = (source.ReadUInt32());
                        continue;
                    }
                case 4:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // Kept apart from field 3, and the reader applies no formula between the
                        // flat value and the per value.
                        value.hp_max_attach_per = (source.ReadUInt32());
                        continue;
                    }
                case 5:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // Fields 5 and 6 are stored side by side with no arithmetic between them,
                        // as are the pairs 7 and 8, 11 and 12, 13 and 14, and 17 and 18.
                        value.power_absolute_value = (source.ReadUInt32());
                        continue;
                    }
                case 6:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // Like every per field here, power_attach_per is an unsigned integer, and
                        // this method applies no scale to it.
                        value.power_attach_per = (source.ReadUInt32());
                        continue;
                    }
                case 7:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        value.intell_absolute_value = (source.ReadUInt32());
                        continue;
                    }
                case 8:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // Field 8 has the last single-byte header before the gap at 9 and 10: 8 *
                        // 8 = 64, the byte 0x40.
                        value.intell_attach_per = (source.ReadUInt32());
                        continue;
                    }
                // Numbers 9 and 10 have no case here, and neither do 15, 16, 19, 20, 34 and 36.
                // They fall to the default branch and are kept as extension data instead of being
                // dropped.
                case 11:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // Field 11 has the header byte 0x58 (11 * 8 = 88). The missing cases for 9
                        // and 10 have no effect on how it is decoded.
                        value.agile_absolute_value = (source.ReadUInt32());
                        continue;
                    }
                case 12:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // A repeated field 12 overwrites agile_attach_per. The earlier value is
                        // replaced, not added to.
                        value.agile_attach_per = (source.ReadUInt32());
                        continue;
                    }
                case 13:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        value.att_absolute_value = (source.ReadUInt32());
                        continue;
                    }
                case 14:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        value.att_attach_per = (source.ReadUInt32());
                        continue;
                    }
                case 17:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // Field 17 is the first case whose header needs two bytes: 17 * 8 = 136 is
                        // encoded as 0x88 0x01, and ReadFieldHeader decodes it back to 17 before
                        // the switch.
                        value.def_absolute_value = (source.ReadUInt32());
                        continue;
                    }
                case 18:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // Field 18 has the header 18 * 8 = 144, sent as the bytes 0x90 0x01.
                        value.def_attach_per = (source.ReadUInt32());
                        continue;
                    }
                case 21:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // angry_max is a separate field from angry in field 2. The two are stored
                        // independently and in whatever order they arrive.
                        value.angry_max = (source.ReadUInt32());
                        continue;
                    }
                case 22:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // fight is taken as sent and is not recomputed from the attribute fields
                        // read around it.
                        value.fight = (source.ReadUInt32());
                        continue;
                    }
                case 23:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // crit_level (23) and dodge_level (24) are stored as levels, while fields
                        // 25 and 26 carry the extra probabilities. The reader keeps all four
                        // apart.
                        value.crit_level = (source.ReadUInt32());
                        continue;
                    }
                case 24:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // dodge_level, like crit_level, is a plain unsigned value stored without
                        // any conversion.
                        value.dodge_level = (source.ReadUInt32());
                        continue;
                    }
                case 25:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // crit_prob_extra is an integer, unlike the float extras at 39 and 40, so
                        // the two kinds of extra arrive with different wire types.
                        value.crit_prob_extra = (source.ReadUInt32());
                        continue;
                    }
                case 26:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        value.dodge_prob_extra = (source.ReadUInt32());
                        continue;
                    }
                case 27:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        value.steal_health_per = (source.ReadUInt32());
                        continue;
                    }
                case 28:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // Fields 28 to 31 each fill their own skill_damage_per member. A repeated
                        // header for one of them overwrites only that member.
                        value.skill_damage_per_5 = (source.ReadUInt32());
                        continue;
                    }
                case 29:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        value.skill_damage_per_7 = (source.ReadUInt32());
                        continue;
                    }
                case 30:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        value.skill_damage_per_8 = (source.ReadUInt32());
                        continue;
                    }
                case 31:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        value.skill_damage_per_9 = (source.ReadUInt32());
                        continue;
                    }
                case 32:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // hp_max arrives at field 32, separate from the hp_max_absolute_value and
                        // hp_max_attach_per pair at 3 and 4. This method stores all three without
                        // deriving one from another.
                        value.hp_max = (source.ReadUInt32());
                        continue;
                    }
                case 33:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // atk_damage_per at 33 and def_damage_per at 35 are read as varints, like
                        // the other integer fields around them.
                        value.atk_damage_per = (source.ReadUInt32());
                        continue;
                    }
                case 35:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // Field 35 has the header 35 * 8 = 280, encoded as 0x98 0x02.
                        value.def_damage_per = (source.ReadUInt32());
                        continue;
                    }
                case 37:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // luck (37) and pierce (38) are integer values, and their float companions
                        // follow at 39 and 40.
                        value.luck = (source.ReadUInt32());
                        continue;
                    }
                case 38:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // pierce at 38 is a varint, while pierce_per_extra at 40 is a fixed 32-bit
                        // float, so the two fields must keep their separate wire types.
                        value.pierce = (source.ReadUInt32());
                        continue;
                    }
                case 39:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // Fields 39 and 40 are the only floats in this message. ReadSingle expects
                        // a 32-bit fixed payload, so changing either one to an integer type on
                        // only one side would corrupt the read.
                        value.luck_rate_extra = (source.ReadSingle());
                        // Example: the header for field 39 is 39 * 8 + 5 = 317, encoded as 0xBD
                        // 0x02 and followed by exactly four payload bytes.
                        continue;
                    }
                case 40:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // Field 40 with wire type 5 has the header 40 * 8 + 5 = 325, encoded as
                        // 0xC5 0x02. The four bytes 00 00 80 3F that follow it decode to 1.0f.
                        value.pierce_per_extra = (source.ReadSingle());
                        continue;
                    }
                case 41:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // moon_init and moon_factor at 41 and 42 are stored as two plain uint32
                        // values, and no product or sum is formed here.
                        value.moon_init = (source.ReadUInt32());
                        continue;
                    }
                case 42:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        value.moon_factor = (source.ReadUInt32());
                        continue;
                    }
                case 43:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // transform_time is stored as an unsigned value with no unit conversion
                        // applied.
                        value.transform_time = (source.ReadUInt32());
                        continue;
                    }
                case 44:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // Starts from default(CampType) so that fieldValue is definitely assigned
                        // on every path, including the one that throws.
                        CampType fieldValue = default(CampType);
                        // Read as a signed int32. Only 1 through 7 are mapped below. Zero,
                        // negative numbers and anything above 7 reach the default branch.
                        int enumValue = source.ReadInt32();
                        // Maps each wire number to a named member instead of casting, so only the
                        // listed numbers can reach camp. Example: an enumValue of 3 selects
                        // CampType_Neutral.
                        switch (enumValue)
                        {
                            case 1:
                                fieldValue = CampType.CampType_Challenger;
                                break;
                            case 2:
                                fieldValue = CampType.CampType_Accepter;
                                break;
                            case 3:
                                fieldValue = CampType.CampType_Neutral;
                                break;
                            case 4:
                                fieldValue = CampType.CampType_Safety;
                                break;
                            case 5:
                                fieldValue = CampType.CampType_Entire;
                                break;
                            case 6:
                                fieldValue = CampType.CampType_Team;
                                break;
                            case 7:
                                fieldValue = CampType.CampType_Guild;
                                break;
                            default:
                                // An unmapped camp value throws here and is not stored as
                                // extension data. One unknown faction number therefore fails the
                                // whole message. Adding a CampType member needs a matching case
                                // here.
                                source.ThrowEnumException(typeof(CampType), enumValue);
                                // When ThrowEnumException throws, neither this break nor the camp
                                // assignment below is reached, so camp keeps its earlier value and
                                // the read stops.
                                break;
                        }

                        // Unlike the uint32 fields, camp is set here only to one of the seven
                        // members mapped above.
                        value.camp = (fieldValue);
                        continue;
                    }
                case 45:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // Fields 45 to 47 are the last known numbers. Anything from 48 upward goes
                        // to the default branch.
                        value.hp_sum_per = (source.ReadUInt32());
                        continue;
                    }
                case 46:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // atk_sum_per at 46 is stored separately from atk_damage_per at 33.
                        value.atk_sum_per = (source.ReadUInt32());
                        continue;
                    }
                case 47:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        value.def_sum_per = (source.ReadUInt32());
                        continue;
                    }
                // Any field number without a case, whatever its wire type, is stored on the
                // instance instead of being skipped. The instance is created first so there is an
                // object to hold it.
                default:
                    {
                        if (value == null)
                        {
                            FightProp __newInstance = new FightProp();
                            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
                            value = (__newInstance);
                        }

                        // The unknown field's bytes are kept in full, so a later write of the same
                        // object can emit them again.
                        source.AppendExtensionData(value);
                        // The raw bytes are stored on the same instance that receives the known
                        // fields, so they stay with this object.
                        continue;
                    }
            }
        }

        // Runs only when the stream had no fields and no instance was passed in. An empty message
        // still returns a fresh, registered FightProp, so this method never returns null.
        if (value == null)
        {
            FightProp __newInstance = new FightProp();
            global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
            value = (__newInstance);
        }
        // When the caller passed an instance, this is that same reference. When it passed null,
        // only the returned object holds the data.
        return value;
    }

    /// <summary>
    /// Writes an ElementProp as fields 1 to 31, in ascending order, all as unsigned varints. Each
    /// field is written only when it is non-zero, so a reader gets zero for any field left out.
    /// </summary>
    private static void Write(ElementProp cache, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact ElementProp type is accepted. A derived instance throws before anything
        // is written, because the fields of a subclass would otherwise be silently lost.
        if (cache.GetType() != typeof(ElementProp))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                typeof(ElementProp), cache.GetType());
        {
            // Each field is read into a local once, then tested and written from that local. The
            // blocks are independent, so adding a field means one more block with its own number.
            var fieldValue = cache.ice_att;
            // Zero is skipped to match the implicit default. For example, ice_att = 0 adds no
            // bytes, while ice_att = 300 adds the header byte 8 and the two value bytes 0xAC 0x02,
            // three bytes in all.
            if (fieldValue != 0)
            {
                // The header is (field << 3) | wire type. For field 1 as a varint that is 1 * 8 +
                // 0 = 8, a single byte. The number and the wire type must match what the reader
                // expects for this field.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // WriteUInt32 emits a base-128 varint of one to five bytes. The maximum,
                // 4294967295, takes five: 0xFF 0xFF 0xFF 0xFF 0x0F.
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.fire_att;
            if (fieldValue != 0)
            {
                // Field 2 gives the header 2 * 8 = 16. Headers stay at one byte up to field 15,
                // since 15 * 8 = 120 is still below 128.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // Example: fire_att = 127 writes 0x10 0x7F, while fire_att = 128 needs 0x10 0x80
                // 0x01 because the payload spills into a second 7-bit group.
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.electrical_att;
            if (fieldValue != 0)
            {
                // Fields 3 to 8 follow the same two-call pattern. The header must come immediately
                // before its value, with nothing written between them.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                // electrical_att goes to field 3, whose header byte is 0x18 (3 * 8 = 24).
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.poison_att;
            if (fieldValue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.ice_def;
            if (fieldValue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.fire_def;
            if (fieldValue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.electrical_def;
            if (fieldValue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                // Field 7 has the header byte 0x38 (7 * 8 = 56).
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.poison_def;
            if (fieldValue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.ice_abnormal;
            if (fieldValue != 0)
            {
                // Field 9 has the header byte 0x48. The abnormal fields 9 to 12 are emitted only
                // when they are non-zero, like the rest.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.fire_abnormal;
            if (fieldValue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.electrical_abnormal;
            if (fieldValue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.poison_abnormal;
            if (fieldValue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.incPhyDamagePer;
            if (fieldValue != 0)
            {
                // Field 13 has the header byte 0x68 (13 * 8 = 104).
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.reducePhyDamagePer;
            if (fieldValue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
                // Field 14 has the header byte 0x70 (14 * 8 = 112).
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.incAllDamagePer;
            if (fieldValue != 0)
            {
                // From field 16 on, the header needs two bytes: 16 * 8 = 128, which is encoded as
                // 0x80 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.incMpDamagePer;
            if (fieldValue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
                // Field 16's two-byte header 0x80 0x01 plus a one-byte value makes three bytes,
                // where the same value at field 15 would take two.
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.reduceMpDamagePer;
            if (fieldValue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
                // Field 17 has the header 17 * 8 = 136, encoded as 0x88 0x01.
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.luckDamagePer;
            if (fieldValue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
                // Field 18 has the header 144, encoded as 0x90 0x01.
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.missIceAbnormalPer;
            if (fieldValue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
                // Missing-abnormal percentages are sent as plain uint32 values. Any scale applied
                // to them is up to the reader on the other side.
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.missFireAbnormalPer;
            if (fieldValue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.missEleAbnormalPer;
            if (fieldValue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
                // Field 21 has the header 21 * 8 = 168, encoded as 0xA8 0x01.
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.missPoisonAbnormalPer;
            if (fieldValue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.missAllAbnormalPer;
            if (fieldValue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, dest);
                // missAllAbnormalPer is written on its own and is not derived from the four
                // element-specific values above it.
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.ice_att_per;
            if (fieldValue != 0)
            {
                // The percentage fields from 24 to 31 follow the same zero-skip rule as the flat
                // values above them.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, dest);
                // Field 24 has the header 24 * 8 = 192, encoded as 0xC0 0x01.
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.fire_att_per;
            if (fieldValue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
                // Field 25 has the header 200, encoded as 0xC8 0x01.
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.electrical_att_per;
            if (fieldValue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.poison_att_per;
            if (fieldValue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.ice_def_per;
            if (fieldValue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.fire_def_per;
            if (fieldValue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, dest);
                // Field 29 has the header 232, encoded as 0xE8 0x01.
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.electrical_def_per;
            if (fieldValue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        {
            var fieldValue = cache.poison_def_per;
            if (fieldValue != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, dest);
                // Field 31 is the highest known number, and its header 31 * 8 = 248 is encoded as
                // 0xF8 0x01.
                global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, dest);
            }
        }

        // Unknown fields kept from an earlier read are written last, after all the known ones.
        // This keeps data from newer field numbers intact on the way out. Readers accept fields in
        // any order, so it does no harm that these come after field 31.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(cache, dest);
    }
}
