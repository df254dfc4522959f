/*
 * Encodes and decodes a player record and its block of fight stats in the protocol buffer wire
 * format, as part of a protobuf-net TypeModel. Each Write method first checks the exact runtime
 * type. It then emits fields in ascending field-number order, skipping any field that holds its
 * default (null, zero or false), and wraps each nested message in a length-prefixed sub-item that
 * the matching Write overload fills. Read consumes field headers until the message ends, creating
 * the target object on first need and merging each known field into it. Unknown field numbers are
 * kept as extension data, which Write appends after the known fields so they survive a round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Writes each non-default member of value as protobuf fields 1 to 20. Number 17 is never
    /// emitted, so a field 17 found in a stream would reach Read's extension-data path. value must
    /// not be null, because GetType is called on it before anything else.
    /// </summary>
    private static void Write(ProtoCmd.MapPlayer value, ProtoWriter writer)
    {
        // The exact-type test rejects subclasses too. A derived object could carry members this
        // method does not know about, so ThrowUnexpectedSubtype stops the write instead of
        // producing a partial message.
        if (value.GetType() != typeof(ProtoCmd.MapPlayer))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.MapPlayer), value.GetType());
        }
        // Field 1 is a nested message. A null Base is skipped entirely, so an object read back
        // from the stream keeps whatever Base a freshly created MapPlayer holds.
        ProtoCmd.MapEntryBase @base = value.Base;
        if (@base != null)
        {
            // Wire type String (2) marks a length-delimited value, so this header byte is (1 << 3)
            // | 2 = 10. StartSubItem opens the nested body, the nested Write fills it, and
            // EndSubItem records its length. Each token must be closed exactly once, in nesting
            // order.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(@base, writer);
            Write(@base, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Byte arrays are written unchanged as length-delimited field 2. An empty but non-null
        // array still writes the header and a zero length, whereas a null array writes nothing.
        byte[] name = value.name;
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteBytes(name, writer);
        }
        // Unsigned values use varint encoding, so small numbers stay short. A dir of 5 costs one
        // header byte ((3 << 3) | 0 = 24) plus one data byte, while 300 needs two data bytes. Zero
        // is the protobuf default and is omitted.
        uint dir = value.dir;
        if (dir != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(dir, writer);
        }
        // A float is always four bytes on the wire (Fixed32), giving header (4 << 3) | 5 = 37. The
        // != 0f test treats -0f as zero, so negative zero is not sent, while NaN compares unequal
        // to zero and is sent.
        float speed = value.speed;
        if (speed != 0f)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(speed, writer);
        }
        uint level = value.level;
        if (level != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(level, writer);
        }
        uint state = value.state;
        if (state != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(state, writer);
        }
        uint relation = value.relation;
        if (relation != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(relation, writer);
        }
        // Only true is written. False is the default and is omitted, so a reader's new object
        // keeps false.
        bool is_fighting = value.is_fighting;
        if (is_fighting)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(is_fighting, writer);
        }
        // Same null-skip and sub-item pattern as field 1, under field 9.
        ProtoCmd.MapPlayerData base_data = value.base_data;
        if (base_data != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            SubItemToken baseDataToken = ProtoWriter.StartSubItem(base_data, writer);
            Write(base_data, writer);
            ProtoWriter.EndSubItem(baseDataToken, writer);
        }
        // Field 10 is encoded by the FightProp overload further down.
        ProtoCmd.FightProp fightProp = value.fightProp;
        if (fightProp != null)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            SubItemToken fightPropToken = ProtoWriter.StartSubItem(fightProp, writer);
            Write(fightProp, writer);
            ProtoWriter.EndSubItem(fightPropToken, writer);
        }
        // Repeated nested messages are not packed: each element gets its own field-11 header and
        // its own length-prefixed body, in list order. A null list and an empty list both produce
        // no bytes, so the two cases look the same after a round trip.
        List<ProtoCmd.SkillBase> skills = value.skills;
        if (skills != null)
        {
            List<ProtoCmd.SkillBase> list = skills;
            using (List<ProtoCmd.SkillBase>.Enumerator enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    ProtoCmd.SkillBase item = enumerator.Current;
                    // The header is repeated for every element: (11 << 3) | 2 = 90.
                    ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                    SubItemToken skillToken = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(skillToken, writer);
                }
            }
        }
        uint vip_level = value.vip_level;
        if (vip_level != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(vip_level, writer);
        }
        byte[] guild_name = value.guild_name;
        if (guild_name != null)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            ProtoWriter.WriteBytes(guild_name, writer);
        }
        uint guild_post = value.guild_post;
        if (guild_post != 0)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(guild_post, writer);
        }
        uint pvp_power = value.pvp_power;
        if (pvp_power != 0)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(pvp_power, writer);
        }
        // Same per-element layout as skills, under field 16.
        List<ProtoCmd.MapMercenaryData> mercenary = value.mercenary;
        if (mercenary != null)
        {
            List<ProtoCmd.MapMercenaryData> mercenaryList = mercenary;
            using (List<ProtoCmd.MapMercenaryData>.Enumerator mercenaryEnumerator = mercenaryList.GetEnumerator())
            {
                while (mercenaryEnumerator.MoveNext())
                {
                    ProtoCmd.MapMercenaryData mercenaryItem = mercenaryEnumerator.Current;
                    ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
                    SubItemToken mercenaryToken = ProtoWriter.StartSubItem(mercenaryItem, writer);
                    Write(mercenaryItem, writer);
                    ProtoWriter.EndSubItem(mercenaryToken, writer);
                }
            }
        }
        // Numbering jumps from 16 to 18. The header for 18 is (18 << 3) | 2 = 146, which takes two
        // bytes as a varint.
        ProtoCmd.MapSpriteData sprite = value.sprite;
        if (sprite != null)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
            SubItemToken spriteToken = ProtoWriter.StartSubItem(sprite, writer);
            Write(sprite, writer);
            ProtoWriter.EndSubItem(spriteToken, writer);
        }
        uint used_title = value.used_title;
        if (used_title != 0)
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(used_title, writer);
        }
        ProtoCmd.MapWerwolfEquipData werwolf_equip = value.werwolf_equip;
        if (werwolf_equip != null)
        {
            ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
            SubItemToken equipToken = ProtoWriter.StartSubItem(werwolf_equip, writer);
            Write(werwolf_equip, writer);
            ProtoWriter.EndSubItem(equipToken, writer);
        }
        // Unknown fields captured when this object was read are written after all known ones. Data
        // under field numbers this code does not handle therefore survives a read followed by a
        // write.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes a MapPlayer from reader. It merges into value when value is not null, and otherwise
    /// creates an object on first need. Callers must use the return value, because it may be a
    /// different object from the argument. With null and an empty message it still returns a new
    /// default-valued MapPlayer.
    /// </summary>
    private static ProtoCmd.MapPlayer Read(ProtoCmd.MapPlayer value, ProtoReader reader)
    {
        // field holds the number of the header just read, and is zero or less once the current
        // message has no more fields.
        int field;
        // Inside a nested call, the end condition is the sub-item's length boundary rather than
        // the end of the whole stream, so each nested Read stops at its own message.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        // Every case repeats this lazy creation so that value exists before any
                        // member is assigned. NoteObject registers the new instance with the
                        // reader right away, before any nested object is read.
                        if (value == null)
                        {
                            ProtoCmd.MapPlayer created = new ProtoCmd.MapPlayer();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // The current Base is passed in so that a repeated field 1 merges into the
                        // same nested object, following protobuf merge rules for embedded
                        // messages. The nested Read returns the object it filled, and only a
                        // non-null result replaces the member.
                        ProtoCmd.MapEntryBase @base = value.Base;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        ProtoCmd.MapEntryBase readBase = Read(@base, reader);
                        ProtoReader.EndSubItem(token, reader);
                        ProtoCmd.MapEntryBase result = readBase;
                        if (result != null)
                        {
                            value.Base = result;
                        }
                        // continue skips the extension-data step after the switch, which is
                        // reserved for field numbers no case handles.
                        continue;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            ProtoCmd.MapPlayer created = new ProtoCmd.MapPlayer();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // AppendBytes receives the existing array, so a second occurrence of field
                        // 2 extends it instead of replacing it. For example, occurrences carrying
                        // 3 and then 4 bytes leave name at 7 bytes.
                        byte[] bytes = ProtoReader.AppendBytes(value.name, reader);
                        if (bytes != null)
                        {
                            value.name = bytes;
                        }
                        continue;
                    }
                case 3:
                    if (value == null)
                    {
                        ProtoCmd.MapPlayer created = new ProtoCmd.MapPlayer();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // Scalar fields simply overwrite, so if the same field appears twice the last
                    // value wins.
                    value.dir = reader.ReadUInt32();
                    continue;
                case 4:
                    {
                        if (value == null)
                        {
                            ProtoCmd.MapPlayer created = new ProtoCmd.MapPlayer();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // ReadSingle consumes the four bytes that WriteSingle produced for field
                        // 4.
                        value.speed = reader.ReadSingle();
                        continue;
                    }
                case 5:
                    if (value == null)
                    {
                        ProtoCmd.MapPlayer created = new ProtoCmd.MapPlayer();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.level = reader.ReadUInt32();
                    continue;
                case 6:
                    if (value == null)
                    {
                        ProtoCmd.MapPlayer created = new ProtoCmd.MapPlayer();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.state = reader.ReadUInt32();
                    continue;
                case 7:
                    if (value == null)
                    {
                        ProtoCmd.MapPlayer created = new ProtoCmd.MapPlayer();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.relation = reader.ReadUInt32();
                    continue;
                case 8:
                    {
                        if (value == null)
                        {
                            ProtoCmd.MapPlayer created = new ProtoCmd.MapPlayer();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        value.is_fighting = reader.ReadBoolean();
                        continue;
                    }
                case 9:
                    {
                        if (value == null)
                        {
                            ProtoCmd.MapPlayer created = new ProtoCmd.MapPlayer();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // Same merge rule as field 1: an existing base_data is filled in place,
                        // and only a non-null result is stored.
                        ProtoCmd.MapPlayerData base_data = value.base_data;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        ProtoCmd.MapPlayerData readData = Read(base_data, reader);
                        ProtoReader.EndSubItem(token, reader);
                        ProtoCmd.MapPlayerData result = readData;
                        if (result != null)
                        {
                            value.base_data = result;
                        }
                        continue;
                    }
                case 10:
                    {
                        if (value == null)
                        {
                            ProtoCmd.MapPlayer created = new ProtoCmd.MapPlayer();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        ProtoCmd.FightProp fightProp = value.fightProp;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        ProtoCmd.FightProp readProp = Read(fightProp, reader);
                        ProtoReader.EndSubItem(token, reader);
                        ProtoCmd.FightProp result = readProp;
                        if (result != null)
                        {
                            value.fightProp = result;
                        }
                        continue;
                    }
                case 11:
                    {
                        if (value == null)
                        {
                            ProtoCmd.MapPlayer created = new ProtoCmd.MapPlayer();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // When value already holds a skills list, the elements decoded here are
                        // added to it, so reading into an existing object accumulates skills
                        // instead of replacing them.
                        List<ProtoCmd.SkillBase> list = value.skills;
                        if (list == null)
                        {
                            list = new List<ProtoCmd.SkillBase>();
                        }
                        // The field number is kept so the loop below can consume consecutive
                        // field-11 entries without going back through the switch.
                        int fieldNumber = reader.FieldNumber;
                        // A do-while is used because the outer loop has already consumed the first
                        // element's header. TryReadFieldHeader consumes the next header only when
                        // it carries the same number, and otherwise leaves it for ReadFieldHeader.
                        // A field-11 entry that is not adjacent is handled by a later pass through
                        // this case.
                        do
                        {
                            List<ProtoCmd.SkillBase> target = list;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Null is passed so that each element is a fresh SkillBase instead of
                            // a merge into an earlier one.
                            ProtoCmd.SkillBase skill = Read((ProtoCmd.SkillBase)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(skill);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                case 12:
                    if (value == null)
                    {
                        ProtoCmd.MapPlayer created = new ProtoCmd.MapPlayer();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.vip_level = reader.ReadUInt32();
                    continue;
                case 13:
                    {
                        if (value == null)
                        {
                            ProtoCmd.MapPlayer created = new ProtoCmd.MapPlayer();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        byte[] bytes = ProtoReader.AppendBytes(value.guild_name, reader);
                        if (bytes != null)
                        {
                            value.guild_name = bytes;
                        }
                        continue;
                    }
                case 14:
                    if (value == null)
                    {
                        ProtoCmd.MapPlayer created = new ProtoCmd.MapPlayer();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.guild_post = reader.ReadUInt32();
                    continue;
                case 15:
                    if (value == null)
                    {
                        ProtoCmd.MapPlayer created = new ProtoCmd.MapPlayer();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.pvp_power = reader.ReadUInt32();
                    continue;
                case 16:
                    {
                        if (value == null)
                        {
                            ProtoCmd.MapPlayer created = new ProtoCmd.MapPlayer();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        List<ProtoCmd.MapMercenaryData> list = value.mercenary;
                        if (list == null)
                        {
                            list = new List<ProtoCmd.MapMercenaryData>();
                        }
                        // As with field 11, consecutive field-16 elements are read in one run, and
                        // each starts from null.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<ProtoCmd.MapMercenaryData> target = list;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            ProtoCmd.MapMercenaryData mercenary = Read((ProtoCmd.MapMercenaryData)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(mercenary);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                // Field 17 has no case. Like any other unlisted number, it falls through to the
                // extension-data path below.
                case 18:
                    {
                        if (value == null)
                        {
                            ProtoCmd.MapPlayer created = new ProtoCmd.MapPlayer();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        ProtoCmd.MapSpriteData sprite = value.sprite;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        ProtoCmd.MapSpriteData readSprite = Read(sprite, reader);
                        ProtoReader.EndSubItem(token, reader);
                        ProtoCmd.MapSpriteData result = readSprite;
                        if (result != null)
                        {
                            value.sprite = result;
                        }
                        continue;
                    }
                case 19:
                    if (value == null)
                    {
                        ProtoCmd.MapPlayer created = new ProtoCmd.MapPlayer();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    value.used_title = reader.ReadUInt32();
                    continue;
                case 20:
                    {
                        if (value == null)
                        {
                            ProtoCmd.MapPlayer created = new ProtoCmd.MapPlayer();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        ProtoCmd.MapWerwolfEquipData werwolf_equip = value.werwolf_equip;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        ProtoCmd.MapWerwolfEquipData readEquip = Read(werwolf_equip, reader);
                        ProtoReader.EndSubItem(token, reader);
                        ProtoCmd.MapWerwolfEquipData result = readEquip;
                        if (result != null)
                        {
                            value.werwolf_equip = result;
                        }
                        continue;
                    }
            }
            // Reached only for field numbers without a case. The unhandled field is stored on the
            // object so that Write can reproduce it later through AppendExtensionData.
            if (value == null)
            {
                ProtoCmd.MapPlayer created = new ProtoCmd.MapPlayer();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            reader.AppendExtensionData(value);
        }
        // Covers a message with no fields at all, so this method never returns null.
        if (value == null)
        {
            ProtoCmd.MapPlayer created = new ProtoCmd.MapPlayer();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Writes the fight stats. All of them are unsigned varints except two Fixed32 floats and the
    /// camp enum. Field numbers 9, 10, 15, 16, 19, 20, 34 and 36 never appear from this writer.
    /// </summary>
    private static void Write(ProtoCmd.FightProp value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(ProtoCmd.FightProp))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.FightProp), value.GetType());
        }
        // As in the player writer, a zero stat is left out, so a reader cannot tell an explicit 0
        // from an absent value.
        uint hp = value.hp;
        if(hp != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(hp, writer);
        }
        uint angry = value.angry;
        if(angry != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(angry, writer);
        }
        uint hp_max_absolute_value = value.hp_max_absolute_value;
        if(hp_max_absolute_value != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(hp_max_absolute_value, writer);
        }
        uint hp_max_attach_per = value.hp_max_attach_per;
        if(hp_max_attach_per != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(hp_max_attach_per, writer);
        }
        uint power_absolute_value = value.power_absolute_value;
        if(power_absolute_value != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(power_absolute_value, writer);
        }
        uint power_attach_per = value.power_attach_per;
        if(power_attach_per != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(power_attach_per, writer);
        }
        uint intell_absolute_value = value.intell_absolute_value;
        if(intell_absolute_value != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(intell_absolute_value, writer);
        }
        uint intell_attach_per = value.intell_attach_per;
        if(intell_attach_per != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(intell_attach_per, writer);
        }
        // Numbering jumps from 8 to 11 here, and again from 14 to 17 before the defence stats.
        uint agile_absolute_value = value.agile_absolute_value;
        if(agile_absolute_value != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(agile_absolute_value, writer);
        }
        uint agile_attach_per = value.agile_attach_per;
        if(agile_attach_per != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(agile_attach_per, writer);
        }
        uint att_absolute_value = value.att_absolute_value;
        if(att_absolute_value != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(att_absolute_value, writer);
        }
        uint att_attach_per = value.att_attach_per;
        if(att_attach_per != 0)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(att_attach_per, writer);
        }
        uint def_absolute_value = value.def_absolute_value;
        if(def_absolute_value != 0)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(def_absolute_value, writer);
        }
        uint def_attach_per = value.def_attach_per;
        if(def_attach_per != 0)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(def_attach_per, writer);
        }
        // Numbering resumes at 21 after 18.
        uint angry_max = value.angry_max;
        if(angry_max != 0)
        {
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(angry_max, writer);
        }
        uint fight = value.fight;
        if(fight != 0)
        {
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(fight, writer);
        }
        uint crit_level = value.crit_level;
        if(crit_level != 0)
        {
            ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(crit_level, writer);
        }
        uint dodge_level = value.dodge_level;
        if(dodge_level != 0)
        {
            ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(dodge_level, writer);
        }
        uint crit_prob_extra = value.crit_prob_extra;
        if(crit_prob_extra != 0)
        {
            ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(crit_prob_extra, writer);
        }
        uint dodge_prob_extra = value.dodge_prob_extra;
        if(dodge_prob_extra != 0)
        {
            ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(dodge_prob_extra, writer);
        }
        uint steal_health_per = value.steal_health_per;
        if(steal_health_per != 0)
        {
            ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(steal_health_per, writer);
        }
        uint skill_damage_per_5 = value.skill_damage_per_5;
        if(skill_damage_per_5 != 0)
        {
            ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(skill_damage_per_5, writer);
        }
        uint skill_damage_per_7 = value.skill_damage_per_7;
        if(skill_damage_per_7 != 0)
        {
            ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(skill_damage_per_7, writer);
        }
        uint skill_damage_per_8 = value.skill_damage_per_8;
        if(skill_damage_per_8 != 0)
        {
            ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(skill_damage_per_8, writer);
        }
        uint skill_damage_per_9 = value.skill_damage_per_9;
        if(skill_damage_per_9 != 0)
        {
            ProtoWriter.WriteFieldHeader(31, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(skill_damage_per_9, writer);
        }
        uint hp_max = value.hp_max;
        if(hp_max != 0)
        {
            ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(hp_max, writer);
        }
        uint atk_damage_per = value.atk_damage_per;
        if(atk_damage_per != 0)
        {
            ProtoWriter.WriteFieldHeader(33, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(atk_damage_per, writer);
        }
        // 34 is skipped before this field, and 36 is skipped before luck at 37.
        uint def_damage_per = value.def_damage_per;
        if(def_damage_per != 0)
        {
            ProtoWriter.WriteFieldHeader(35, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(def_damage_per, writer);
        }
        uint luck = value.luck;
        if(luck != 0)
        {
            ProtoWriter.WriteFieldHeader(37, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(luck, writer);
        }
        uint pierce = value.pierce;
        if(pierce != 0)
        {
            ProtoWriter.WriteFieldHeader(38, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(pierce, writer);
        }
        // The two float stats use Fixed32. The header for field 39 is (39 << 3) | 5 = 317, which
        // takes two bytes as a varint.
        float luck_rate_extra = value.luck_rate_extra;
        if(luck_rate_extra != 0f)
        {
            ProtoWriter.WriteFieldHeader(39, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(luck_rate_extra, writer);
        }
        float pierce_per_extra = value.pierce_per_extra;
        if(pierce_per_extra != 0f)
        {
            ProtoWriter.WriteFieldHeader(40, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(pierce_per_extra, writer);
        }
        uint moon_init = value.moon_init;
        if(moon_init != 0)
        {
            ProtoWriter.WriteFieldHeader(41, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(moon_init, writer);
        }
        uint moon_factor = value.moon_factor;
        if(moon_factor != 0)
        {
            ProtoWriter.WriteFieldHeader(42, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(moon_factor, writer);
        }
        uint transform_time = value.transform_time;
        if(transform_time != 0)
        {
            ProtoWriter.WriteFieldHeader(43, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(transform_time, writer);
        }
        // CampType_Challenger is treated as the default and is not written at all. Any other camp
        // is sent under field 44 as a varint.
        ProtoCmd.CampType camp = value.camp;
        if(camp != ProtoCmd.CampType.CampType_Challenger)
        {
            ProtoWriter.WriteFieldHeader(44, WireType.Variant, writer);
            // The switch writes fixed wire numbers instead of casting the enum, so the encoding
            // does not depend on the C# enum's numeric values. For example, CampType_Neutral is
            // always sent as 3 and CampType_Guild as 7.
            switch(camp)
            {
                case ProtoCmd.CampType.CampType_Challenger:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case ProtoCmd.CampType.CampType_Accepter:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case ProtoCmd.CampType.CampType_Neutral:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                case ProtoCmd.CampType.CampType_Safety:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                case ProtoCmd.CampType.CampType_Entire:
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                case ProtoCmd.CampType.CampType_Team:
                    ProtoWriter.WriteInt32(6, writer);
                    break;
                case ProtoCmd.CampType.CampType_Guild:
                    ProtoWriter.WriteInt32(7, writer);
                    break;
                // A camp outside the listed members, such as an arbitrary integer cast to
                // CampType, reaches ThrowEnumException after the field-44 header has already been
                // written.
                default:
                    ProtoWriter.ThrowEnumException(writer, camp);
                    break;
            }
        }
        // The three summed percentages follow camp in ascending order, as fields 45 to 47.
        uint hp_sum_per = value.hp_sum_per;
        if(hp_sum_per != 0)
        {
            ProtoWriter.WriteFieldHeader(45, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(hp_sum_per, writer);
        }
        uint atk_sum_per = value.atk_sum_per;
        if(atk_sum_per != 0)
        {
            ProtoWriter.WriteFieldHeader(46, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(atk_sum_per, writer);
        }
        uint def_sum_per = value.def_sum_per;
        if(def_sum_per != 0)
        {
            ProtoWriter.WriteFieldHeader(47, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(def_sum_per, writer);
        }
        // Extension data captured on read goes last, as in the player writer.
        ProtoWriter.AppendExtensionData(value, writer);
    }
}
