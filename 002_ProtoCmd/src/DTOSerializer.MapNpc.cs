/*
 * Hand-written protobuf-net routines that turn four message types (ElementProp, MapNpc, Organize
 * and FbRoomData) into protobuf wire data and back. Each Write method checks the exact runtime
 * type, then emits known fields in ascending tag order and ends with any extension data. Nested
 * messages are framed with StartSubItem/EndSubItem around a call to the Write or Read overload for
 * the nested type. Each Read method loops over field headers and merges values into the object it
 * is given, or creates that object on the first field it meets. Tags the reader does not know are
 * kept on the object as extension data, and the object is re-registered through NoteObject
 * whenever the reader allocates it.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoCmd;
using System;
public sealed partial class DTOSerializer : TypeModel {
  /// <summary>
  /// Decodes an ElementProp body. Tags 1 to 31 each map to one uint field, read as a varint. When
  /// obj is passed in, only fields present in the stream are changed, so the rest keep their old
  /// values; if a tag repeats, the last value wins. Every path ends with a non-null object.
  /// </summary>
  private static ElementProp Read(ElementProp obj, ProtoReader reader) {
    int field;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    // loop; a positive value is the field tag that the switch dispatches on.
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
          // The object is created lazily, on the first field that needs it. NoteObject tells the
          // reader about an instance it did not receive from the caller. The same three-step block
          // is repeated in every case, so any new case must copy it before it touches obj.
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          // Tags 1 to 12 are the flat ice, fire, electrical and poison attack, defence and
          // abnormal values, in that order, four elements per group.
          obj.ice_att = reader.ReadUInt32();
          continue;
        case 2:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.fire_att = reader.ReadUInt32();
          continue;
        case 3:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.electrical_att = reader.ReadUInt32();
          continue;
        case 4:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.poison_att = reader.ReadUInt32();
          continue;
        case 5:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.ice_def = reader.ReadUInt32();
          continue;
        case 6:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.fire_def = reader.ReadUInt32();
          continue;
        case 7:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.electrical_def = reader.ReadUInt32();
          continue;
        case 8:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.poison_def = reader.ReadUInt32();
          continue;
        case 9:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.ice_abnormal = reader.ReadUInt32();
          continue;
        case 10:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.fire_abnormal = reader.ReadUInt32();
          continue;
        case 11:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.electrical_abnormal = reader.ReadUInt32();
          continue;
        case 12:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.poison_abnormal = reader.ReadUInt32();
          continue;
        case 13:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          // Tags 13 to 23 are the damage and miss percentages. They are still read as uint
          // varints, so the stream carries whole numbers, not floats.
          obj.incPhyDamagePer = reader.ReadUInt32();
          continue;
        case 14:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.reducePhyDamagePer = reader.ReadUInt32();
          continue;
        case 15:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.incAllDamagePer = reader.ReadUInt32();
          continue;
        case 16:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.incMpDamagePer = reader.ReadUInt32();
          continue;
        case 17:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.reduceMpDamagePer = reader.ReadUInt32();
          continue;
        case 18:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.luckDamagePer = reader.ReadUInt32();
          continue;
        case 19:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.missIceAbnormalPer = reader.ReadUInt32();
          continue;
        case 20:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.missFireAbnormalPer = reader.ReadUInt32();
          continue;
        case 21:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.missEleAbnormalPer = reader.ReadUInt32();
          continue;
        case 22:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.missPoisonAbnormalPer = reader.ReadUInt32();
          continue;
        case 23:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.missAllAbnormalPer = reader.ReadUInt32();
          continue;
        case 24:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          // Tags 24 to 31 repeat the four-element attack and defence order from tags 1 to 8, now
          // as _per fields.
          obj.ice_att_per = reader.ReadUInt32();
          continue;
        case 25:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.fire_att_per = reader.ReadUInt32();
          continue;
        case 26:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.electrical_att_per = reader.ReadUInt32();
          continue;
        case 27:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.poison_att_per = reader.ReadUInt32();
          continue;
        case 28:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.ice_def_per = reader.ReadUInt32();
          continue;
        case 29:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.fire_def_per = reader.ReadUInt32();
          continue;
        case 30:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.electrical_def_per = reader.ReadUInt32();
          continue;
        case 31:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.poison_def_per = reader.ReadUInt32();
          continue;
        // An unknown tag (0 never reaches here, but tag 32 or any other unlisted tag does) is
        // stored on obj through AppendExtensionData instead of being skipped or raising an error.
        // This needs obj to exist, so the lazy creation runs here too.
        default:
          if (obj == null) {
            ElementProp newObj = new ElementProp();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          reader.AppendExtensionData(obj);
          continue;
      }
    }
    // If the message had no fields at all, for example a zero-length sub-item, the loop never ran
    // and obj may still be null. Creating it here means the caller always gets an instance whose
    // fields all hold their defaults.
    if (obj == null) {
      ElementProp newObj = new ElementProp();
      ProtoReader.NoteObject(newObj, reader);
      obj = newObj;
    }
    return obj;
  }
  /// <summary>
  /// Encodes a MapNpc as tags 1 to 19, followed by extension data. Scalars equal to zero and
  /// references equal to null are left out, so a MapNpc with every field at its default writes only
  /// its extension data. Nested messages (Base, elementProp, organize) use length-delimited
  /// framing.
  /// </summary>
  private static void Write(MapNpc obj, ProtoWriter writer) {
    // The check compares exact types, so a subclass of MapNpc is refused instead of being written
    // with only the base fields.
    if (obj.GetType() != typeof(MapNpc)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(MapNpc), obj.GetType());
    }
    try {
      MapEntryBase baseEntry = obj.Base;
      if (baseEntry != null) {
        // WireType.String marks a length-delimited field. StartSubItem reserves the length prefix,
        // and EndSubItem fills it in once the nested Write has finished, so each token must be
        // closed by its own EndSubItem before the next field starts.
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(baseEntry, writer);
        DTOSerializer.Write(baseEntry, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    } catch {
      throw;
    }
    try {
      uint npc_id = obj.npc_id;
      // A zero npc_id is not written. On reading, a missing tag leaves the target's existing value
      // in place, so merging into a MapNpc that already holds an npc_id keeps it instead of
      // resetting it to 0.
      if (npc_id != 0) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(npc_id, writer);
      }
    } catch {
      throw;
    }
    try {
      uint max_hp = obj.max_hp;
      if (max_hp != 0) {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(max_hp, writer);
      }
    } catch {
      throw;
    }
    try {
      uint att = obj.att;
      if (att != 0) {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(att, writer);
      }
    } catch {
      throw;
    }
    try {
      uint def = obj.def;
      if (def != 0) {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(def, writer);
      }
    } catch {
      throw;
    }
    try {
      float crit_prob = obj.crit_prob;
      // Floats go out as Fixed32 (4 bytes) and are read back with ReadSingle. The != 0 test also
      // skips -0.0, because -0.0 == 0 in C#, while NaN is written because NaN != 0.
      if (crit_prob != 0) {
        ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(crit_prob, writer);
      }
    } catch {
      throw;
    }
    try {
      float dodge_prob = obj.dodge_prob;
      if (dodge_prob != 0) {
        ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(dodge_prob, writer);
      }
    } catch {
      throw;
    }
    try {
      // Tag 8 holds the ElementProp sub-message. When elementProp is non-null, a length-delimited
      // field is written even if every value inside is zero, and the reader then rebuilds an
      // all-default ElementProp.
      ElementProp elementProp = obj.elementProp;
      if (elementProp != null) {
        ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(elementProp, writer);
        DTOSerializer.Write(elementProp, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    } catch {
      throw;
    }
    try {
      // Tag 9 holds the Organize sub-message, which is framed the same way. Write(Organize) always
      // emits its tags 1 and 2, so the sub-item is never empty.
      Organize organize = obj.organize;
      if (organize != null) {
        ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(organize, writer);
        DTOSerializer.Write(organize, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    } catch {
      throw;
    }
    try {
      // Tags 10 to 13 and 15, 16 and 19 are plain uint varints that follow the same skip-if-zero
      // rule as npc_id.
      uint level = obj.level;
      if (level != 0) {
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(level, writer);
      }
    } catch {
      throw;
    }
    try {
      uint type = obj.type;
      if (type != 0) {
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(type, writer);
      }
    } catch {
      throw;
    }
    try {
      uint delay = obj.delay;
      if (delay != 0) {
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(delay, writer);
      }
    } catch {
      throw;
    }
    try {
      uint wave_id = obj.wave_id;
      if (wave_id != 0) {
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(wave_id, writer);
      }
    } catch {
      throw;
    }
    try {
      // rot_y uses the same Fixed32 float path as crit_prob, with the same zero rule.
      float rot_y = obj.rot_y;
      if (rot_y != 0) {
        ProtoWriter.WriteFieldHeader(14, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(rot_y, writer);
      }
    } catch {
      throw;
    }
    try {
      uint trigger_type = obj.trigger_type;
      if (trigger_type != 0) {
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(trigger_type, writer);
      }
    } catch {
      throw;
    }
    try {
      uint event_id = obj.event_id;
      if (event_id != 0) {
        ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(event_id, writer);
      }
    } catch {
      throw;
    }
    try {
      float luck_rate = obj.luck_rate;
      if (luck_rate != 0) {
        ProtoWriter.WriteFieldHeader(17, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(luck_rate, writer);
      }
    } catch {
      throw;
    }
    try {
      float pierce_per = obj.pierce_per;
      if (pierce_per != 0) {
        ProtoWriter.WriteFieldHeader(18, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(pierce_per, writer);
      }
    } catch {
      throw;
    }
    try {
      uint fight = obj.fight;
      if (fight != 0) {
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(fight, writer);
      }
    } catch {
      throw;
    }
    try {
      // Extension data collected while reading is written last, after all known tags. A round trip
      // therefore keeps unknown fields, although they may move relative to the known ones.
      ProtoWriter.AppendExtensionData(obj, writer);
    } catch {
      throw;
    }
  }
  /// <summary>
  /// Decodes a MapNpc and merges it into obj when one is supplied. Scalar tags overwrite; tags 1, 8
  /// and 9 hand the existing nested object to the nested reader, so a repeated sub-message merges
  /// into it instead of replacing it, as protobuf rules require.
  /// </summary>
  private static MapNpc Read(MapNpc obj, ProtoReader reader) {
    int field;
    // One token variable serves all three sub-item cases. This is correct only because each
    // StartSubItem is matched by its EndSubItem inside the same case before the loop moves on.
    SubItemToken token;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
          if (obj == null) {
            MapNpc newObj = new MapNpc();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          {
            // Passing the current Base lets the nested reader fill in an existing instance. If
            // Base is null, the nested reader is left to create one.
            MapEntryBase existingBase = obj.Base;
            // StartSubItem reads the length prefix and limits the reader to that many bytes.
            // Inside the nested Read, ReadFieldHeader returns 0 at that limit, and EndSubItem then
            // restores the outer message's position.
            token = ProtoReader.StartSubItem(reader);
            MapEntryBase readBase = DTOSerializer.Read(existingBase, reader);
            ProtoReader.EndSubItem(token, reader);
            // The property is assigned only when a result comes back, so a null result cannot wipe
            // an existing Base.
            if (readBase != null) {
              obj.Base = readBase;
            }
          }
          continue;
        case 2:
          if (obj == null) {
            MapNpc newObj = new MapNpc();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.npc_id = reader.ReadUInt32();
          continue;
        case 3:
          if (obj == null) {
            MapNpc newObj = new MapNpc();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.max_hp = reader.ReadUInt32();
          continue;
        case 4:
          if (obj == null) {
            MapNpc newObj = new MapNpc();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.att = reader.ReadUInt32();
          continue;
        case 5:
          if (obj == null) {
            MapNpc newObj = new MapNpc();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.def = reader.ReadUInt32();
          continue;
        case 6:
          if (obj == null) {
            MapNpc newObj = new MapNpc();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          // ReadSingle matches the Fixed32 float that Write(MapNpc) emits for tags 6, 7, 14, 17
          // and 18. A sender that used a varint for one of these tags would not match this reader.
          obj.crit_prob = reader.ReadSingle();
          continue;
        case 7:
          if (obj == null) {
            MapNpc newObj = new MapNpc();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.dodge_prob = reader.ReadSingle();
          continue;
        case 8:
          if (obj == null) {
            MapNpc newObj = new MapNpc();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          {
            // The ElementProp reader shown above never returns null, so after a tag 8 field
            // elementProp is always set, even when the sub-message was empty.
            ElementProp existingProp = obj.elementProp;
            token = ProtoReader.StartSubItem(reader);
            ElementProp readProp = DTOSerializer.Read(existingProp, reader);
            ProtoReader.EndSubItem(token, reader);
            if (readProp != null) {
              obj.elementProp = readProp;
            }
          }
          continue;
        case 9:
          if (obj == null) {
            MapNpc newObj = new MapNpc();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          {
            // Organize is merged the same way. An Organize field that is absent from the stream
            // keeps its current value.
            Organize existingOrganize = obj.organize;
            token = ProtoReader.StartSubItem(reader);
            Organize readOrganize = DTOSerializer.Read(existingOrganize, reader);
            ProtoReader.EndSubItem(token, reader);
            if (readOrganize != null) {
              obj.organize = readOrganize;
            }
          }
          continue;
        case 10:
          if (obj == null) {
            MapNpc newObj = new MapNpc();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.level = reader.ReadUInt32();
          continue;
        case 11:
          if (obj == null) {
            MapNpc newObj = new MapNpc();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.type = reader.ReadUInt32();
          continue;
        case 12:
          if (obj == null) {
            MapNpc newObj = new MapNpc();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.delay = reader.ReadUInt32();
          continue;
        case 13:
          if (obj == null) {
            MapNpc newObj = new MapNpc();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.wave_id = reader.ReadUInt32();
          continue;
        case 14:
          if (obj == null) {
            MapNpc newObj = new MapNpc();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.rot_y = reader.ReadSingle();
          continue;
        case 15:
          if (obj == null) {
            MapNpc newObj = new MapNpc();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.trigger_type = reader.ReadUInt32();
          continue;
        case 16:
          if (obj == null) {
            MapNpc newObj = new MapNpc();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.event_id = reader.ReadUInt32();
          continue;
        case 17:
          if (obj == null) {
            MapNpc newObj = new MapNpc();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.luck_rate = reader.ReadSingle();
          continue;
        case 18:
          if (obj == null) {
            MapNpc newObj = new MapNpc();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.pierce_per = reader.ReadSingle();
          continue;
        case 19:
          if (obj == null) {
            MapNpc newObj = new MapNpc();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.fight = reader.ReadUInt32();
          continue;
        // Unknown MapNpc tags (20 and above, or any unlisted one) go into extension data, and
        // Write(MapNpc) appends them again at the end.
        default:
          if (obj == null) {
            MapNpc newObj = new MapNpc();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          reader.AppendExtensionData(obj);
          continue;
      }
    }
    // An empty MapNpc message, or an empty sub-item, still produces a new instance whose fields
    // are all at their defaults.
    if (obj == null) {
      MapNpc newObj = new MapNpc();
      ProtoReader.NoteObject(newObj, reader);
      obj = newObj;
    }
    return obj;
  }
  /// <summary>
  /// Encodes an Organize. Unlike the other writers here, id (tag 1) and is_inner (tag 2) are
  /// written with no default check. For example, id=0, is_inner=false, is_leader=false gives tag 1
  /// with 0 and tag 2 with false, and no tag 3.
  /// </summary>
  private static void Write(Organize obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(Organize)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(Organize), obj.GetType());
    }
    try {
      uint id = obj.id;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id, writer);
    } catch {
      throw;
    }
    try {
      bool is_inner = obj.is_inner;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      // WriteBoolean encodes the bool as a varint 0 or 1, which ReadBoolean decodes on the other
      // side.
      ProtoWriter.WriteBoolean(is_inner, writer);
    } catch {
      throw;
    }
    try {
      bool is_leader = obj.is_leader;
      // is_leader is written only when it is true. A false value is left out, so merging into an
      // Organize whose is_leader is true leaves it true.
      if (is_leader) {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(is_leader, writer);
      }
    } catch {
      throw;
    }
    try {
      ProtoWriter.AppendExtensionData(obj, writer);
    } catch {
      throw;
    }
  }
  /// <summary>
  /// Decodes an Organize with the same lazy-create and merge pattern. Tag 1 is a uint varint, tags
  /// 2 and 3 are bools, and anything else becomes extension data.
  /// </summary>
  private static Organize Read(Organize obj, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
          if (obj == null) {
            Organize newObj = new Organize();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.id = reader.ReadUInt32();
          continue;
        case 2:
          if (obj == null) {
            Organize newObj = new Organize();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.is_inner = reader.ReadBoolean();
          continue;
        case 3:
          if (obj == null) {
            Organize newObj = new Organize();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.is_leader = reader.ReadBoolean();
          continue;
        default:
          if (obj == null) {
            Organize newObj = new Organize();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          reader.AppendExtensionData(obj);
          continue;
      }
    }
    // A zero-length Organize sub-item still returns an instance, which Read(MapNpc) then assigns
    // to organize because the result is non-null.
    if (obj == null) {
      Organize newObj = new Organize();
      ProtoReader.NoteObject(newObj, reader);
      obj = newObj;
    }
    return obj;
  }
  /// <summary>
  /// Encodes an FbRoomData as five uint varints on tags 1 to 5, each left out when it is zero,
  /// followed by extension data. An FbRoomData with all fields at zero writes only its extension
  /// data.
  /// </summary>
  private static void Write(FbRoomData obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(FbRoomData)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(FbRoomData), obj.GetType());
    }
    try {
      uint room_id = obj.room_id;
      // room_id, fbid, max_player_num, curr_player_num and ispass all share the skip-if-zero rule.
      // A room with curr_player_num 0 therefore sends no tag 4, and a merge keeps the target's
      // previous count.
      if (room_id != 0) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(room_id, writer);
      }
    } catch {
      throw;
    }
    try {
      uint fbid = obj.fbid;
      if (fbid != 0) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(fbid, writer);
      }
    } catch {
      throw;
    }
    try {
      uint max_player_num = obj.max_player_num;
      if (max_player_num != 0) {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(max_player_num, writer);
      }
    } catch {
      throw;
    }
    try {
      uint curr_player_num = obj.curr_player_num;
      if (curr_player_num != 0) {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(curr_player_num, writer);
      }
    } catch {
      throw;
    }
    try {
      // ispass is a uint, not a bool, so it goes through WriteUInt32 and can carry values above 1.
      uint ispass = obj.ispass;
      if (ispass != 0) {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(ispass, writer);
      }
    } catch {
      throw;
    }
    try {
      ProtoWriter.AppendExtensionData(obj, writer);
    } catch {
      throw;
    }
  }
  /// <summary>
  /// Decodes an FbRoomData using the same field-header loop, lazy creation and merge rules as the
  /// other readers in this class. Tags 1 to 5 are read as uint varints, and other tags become
  /// extension data.
  /// </summary>
  private static FbRoomData Read(FbRoomData obj, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      switch (field) {
        case 1:
          if (obj == null) {
            FbRoomData newObj = new FbRoomData();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.room_id = reader.ReadUInt32();
          continue;
        case 2:
          if (obj == null) {
            FbRoomData newObj = new FbRoomData();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.fbid = reader.ReadUInt32();
          continue;
        case 3:
          if (obj == null) {
            FbRoomData newObj = new FbRoomData();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.max_player_num = reader.ReadUInt32();
          continue;
        case 4:
          if (obj == null) {
            FbRoomData newObj = new FbRoomData();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.curr_player_num = reader.ReadUInt32();
          continue;
        case 5:
          if (obj == null) {
            FbRoomData newObj = new FbRoomData();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          obj.ispass = reader.ReadUInt32();
          continue;
        default:
          if (obj == null) {
            FbRoomData newObj = new FbRoomData();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
          }
          reader.AppendExtensionData(obj);
          continue;
      }
    }
    // Here too, an empty message returns a fresh FbRoomData instead of null.
    if (obj == null) {
      FbRoomData newObj = new FbRoomData();
      ProtoReader.NoteObject(newObj, reader);
      obj = newObj;
    }
    return obj;
  }
}
