public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Fills a PlayerMoveFailClientCmd from the reader's current message. When a non-null obj is
  /// passed in, fields found on the wire overwrite its members and absent fields keep the values it
  /// already had. With a null obj, a fresh instance is built on the first field seen, or at the end
  /// if none are seen.
  /// </summary>
  private static ProtoCmd.PlayerMoveFailClientCmd Read(ProtoCmd.PlayerMoveFailClientCmd obj, ProtoBuf.ProtoReader reader) {
    int num;
    // ReadFieldHeader yields the next field number and returns zero or less at the end of the
    // current message or sub-item. That ends the loop, so fields may arrive in any order.
    while ((num = reader.ReadFieldHeader()) > 0) {

      switch (num) {
        case 1:
          // The instance is made lazily and NoteObject registers it with the reader right away.
          // Each case repeats this guard because any field, including an unknown one, may be the
          // first on the wire.
          if (obj == null) { obj = new ProtoCmd.PlayerMoveFailClientCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          // ReadSingle takes the four-byte fixed32 value that the matching writer emits for float
          // fields.
          obj.pos_x = reader.ReadSingle();
          break;
        case 2:
          if (obj == null) { obj = new ProtoCmd.PlayerMoveFailClientCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.pos_y = reader.ReadSingle();
          break;
        case 3:
          if (obj == null) { obj = new ProtoCmd.PlayerMoveFailClientCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          // err_type is read as a varint-encoded unsigned 32-bit number.
          obj.err_type = reader.ReadUInt32();
          break;
        default:
          if (obj == null) { obj = new ProtoCmd.PlayerMoveFailClientCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          // A field number not handled above is kept in the object's extension data, not dropped.
          // A Write that calls AppendExtensionData can then emit it again.
          reader.AppendExtensionData(obj);
          break;
      }
    }
    // An empty message, or one with no fields at all, still returns a registered default instance
    // rather than null.
    if (obj == null) { obj = new ProtoCmd.PlayerMoveFailClientCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Serializes an NpcMoveClientCmd as fields 1 to 5 in ascending order. Each field is skipped when
  /// it holds its default value, so the Read counterpart must be able to leave members untouched.
  /// </summary>
  private static void Write(ProtoCmd.NpcMoveClientCmd obj, ProtoBuf.ProtoWriter writer) {
    // Only the exact type is accepted. A derived instance throws here before any bytes are
    // written, because its extra members would have no field numbers.
    if(obj.GetType() != typeof(ProtoCmd.NpcMoveClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.NpcMoveClientCmd), obj.GetType());
    uint val;
    val = obj.npc_id;
    // A zero id is not written at all. A reader merging into an existing object therefore keeps
    // its old npc_id. For a non-zero id the header byte is (1 << 3) | 0 = 0x08, and a value such
    // as 300 takes two varint bytes, 0xAC 0x02.
    if(val != 0U) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    } else {
    }
    float val0;
    val0 = obj.pos_sx;
    // The comparison treats -0.0f as equal to zero, so negative zero is omitted just like positive
    // zero. NaN compares unequal to zero and is written.
    if(val0 != (float)0) {
      // The header is (2 << 3) | 5 = 0x15, followed by exactly four bytes for the float, whatever
      // its value.
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(val0, writer);
    } else {
    }
    float val1;
    val1 = obj.pos_sy;
    if(val1 != (float)0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(val1, writer);
    } else {
    }
    float val2;
    val2 = obj.pos_dx;
    if(val2 != (float)0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(val2, writer);
    } else {
    }
    float val3;
    val3 = obj.pos_dy;
    if(val3 != (float)0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(val3, writer);
    } else {
    }
    // Unknown fields that an earlier Read stored on this object are written after the known ones.
    // This lets a read-then-write round trip keep fields this code does not handle.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Mirrors the Write above, using the same field numbers 1 to 5 and the same float and varint
  /// encodings. The numbers in the cases must stay in step with the WriteFieldHeader calls.
  /// </summary>
  private static ProtoCmd.NpcMoveClientCmd Read(ProtoCmd.NpcMoveClientCmd obj, ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {

      switch (num) {
        case 1:
          if (obj == null) { obj = new ProtoCmd.NpcMoveClientCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          // If field 1 appears more than once, each occurrence overwrites the last, so the final
          // value on the wire wins. The same holds for every scalar case in this file.
          obj.npc_id = reader.ReadUInt32();
          break;
        case 2:
          if (obj == null) { obj = new ProtoCmd.NpcMoveClientCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.pos_sx = reader.ReadSingle();
          break;
        case 3:
          if (obj == null) { obj = new ProtoCmd.NpcMoveClientCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.pos_sy = reader.ReadSingle();
          break;
        case 4:
          if (obj == null) { obj = new ProtoCmd.NpcMoveClientCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.pos_dx = reader.ReadSingle();
          break;
        case 5:
          if (obj == null) { obj = new ProtoCmd.NpcMoveClientCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.pos_dy = reader.ReadSingle();
          break;
        default:
          if (obj == null) { obj = new ProtoCmd.NpcMoveClientCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) { obj = new ProtoCmd.NpcMoveClientCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes the two coordinates as fields 1 and 2 with fixed32 encoding. A position of exactly (0,
  /// 0) produces no known fields, only any stored extension data.
  /// </summary>
  private static void Write(ProtoCmd.PlayerTransmitMoveClientCmd obj, ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(ProtoCmd.PlayerTransmitMoveClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.PlayerTransmitMoveClientCmd), obj.GetType());
    float val;
    val = obj.pos_x;
    if(val != (float)0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(val, writer);
    } else {
    }
    float val0;
    val0 = obj.pos_y;
    if(val0 != (float)0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(val0, writer);
    } else {
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads fields 1 and 2 back into pos_x and pos_y. Because zero coordinates are omitted by the
  /// writer, a merge into an existing object leaves those members as they were.
  /// </summary>
  private static ProtoCmd.PlayerTransmitMoveClientCmd Read(ProtoCmd.PlayerTransmitMoveClientCmd obj, ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {

      switch (num) {
        case 1:
          if (obj == null) { obj = new ProtoCmd.PlayerTransmitMoveClientCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.pos_x = reader.ReadSingle();
          break;
        case 2:
          if (obj == null) { obj = new ProtoCmd.PlayerTransmitMoveClientCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.pos_y = reader.ReadSingle();
          break;
        default:
          if (obj == null) { obj = new ProtoCmd.PlayerTransmitMoveClientCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) { obj = new ProtoCmd.PlayerTransmitMoveClientCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes a single varint field. A transmit_id of 0 yields an empty known-field payload.
  /// </summary>
  private static void Write(ProtoCmd.PlayerTransMapCmd obj, ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(ProtoCmd.PlayerTransMapCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.PlayerTransMapCmd), obj.GetType());
    uint val;
    val = obj.transmit_id;
    if(val != 0U) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    } else {
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static ProtoCmd.PlayerTransMapCmd Read(ProtoCmd.PlayerTransMapCmd obj, ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {

      switch (num) {
        case 1:
          if (obj == null) { obj = new ProtoCmd.PlayerTransMapCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          // An id of 0 never appears here from the matching writer, but an explicit 0 on the wire
          // is still accepted and assigned.
          obj.transmit_id = reader.ReadUInt32();
          break;
        default:
          if (obj == null) { obj = new ProtoCmd.PlayerTransMapCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) { obj = new ProtoCmd.PlayerTransMapCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// The position fields here are numbered 2 and 3 because field 1 holds player_id. This is unlike
  /// PlayerTransmitMoveClientCmd, where the coordinates are fields 1 and 2, so the two layouts
  /// cannot be swapped.
  /// </summary>
  private static void Write(ProtoCmd.PlayerJumpMoveClientCmd obj, ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(ProtoCmd.PlayerJumpMoveClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.PlayerJumpMoveClientCmd), obj.GetType());
    uint val;
    val = obj.player_id;
    if(val != 0U) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    } else {
    }
    float val0;
    val0 = obj.pos_x;
    if(val0 != (float)0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(val0, writer);
    } else {
    }
    float val1;
    val1 = obj.pos_y;
    if(val1 != (float)0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
      ProtoBuf.ProtoWriter.WriteSingle(val1, writer);
    } else {
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static ProtoCmd.PlayerJumpMoveClientCmd Read(ProtoCmd.PlayerJumpMoveClientCmd obj, ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {

      switch (num) {
        case 1:
          if (obj == null) { obj = new ProtoCmd.PlayerJumpMoveClientCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.player_id = reader.ReadUInt32();
          break;
        case 2:
          if (obj == null) { obj = new ProtoCmd.PlayerJumpMoveClientCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.pos_x = reader.ReadSingle();
          break;
        case 3:
          if (obj == null) { obj = new ProtoCmd.PlayerJumpMoveClientCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.pos_y = reader.ReadSingle();
          break;
        default:
          if (obj == null) { obj = new ProtoCmd.PlayerJumpMoveClientCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) { obj = new ProtoCmd.PlayerJumpMoveClientCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes nine fields in ascending order. Field 3 is an enum sent as a varint int32, and the rest
  /// are unsigned varints. Any field holding its default is omitted.
  /// </summary>
  private static void Write(ProtoCmd.OfferRewardData obj, ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(ProtoCmd.OfferRewardData)) ThrowUnexpectedSubtype(typeof(ProtoCmd.OfferRewardData), obj.GetType());
    uint val;
    val = obj.id;
    if(val != 0U) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    } else {
    }
    uint val0;
    val0 = obj.star;
    if(val0 != 0U) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val0, writer);
    } else {
    }
    // The enum's default value is skipped like a zero integer, so a reader never sees field 3 for
    // it.
    ProtoCmd.OfferRewardState enum1 = obj.state;
    if(enum1 != default(ProtoCmd.OfferRewardState)) {
      // The field header is emitted before the range check below. An out-of-range value therefore
      // throws after the header is already in the writer's output.
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      int enumValue = (int)enum1;
      // Only underlying values 0 through 4 are written. Read uses the same 0 to 4 bounds, so the
      // two checks must be changed together if the enum gains members.
      if (enumValue >= 0 && enumValue <= 4) {
        ProtoBuf.ProtoWriter.WriteInt32(enumValue, writer);
      } else {
        ProtoBuf.ProtoWriter.ThrowEnumException(writer, enum1);
      }
    } else {
    }
    uint val1;
    val1 = obj.finish_time;
    if(val1 != 0U) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val1, writer);
    } else {
    }
    uint val2;
    val2 = obj.value;
    if(val2 != 0U) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val2, writer);
    } else {
    }
    uint val3;
    val3 = obj.reward_id1;
    if(val3 != 0U) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val3, writer);
    } else {
    }
    uint val4;
    val4 = obj.reward_num1;
    if(val4 != 0U) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val4, writer);
    } else {
    }
    uint val5;
    val5 = obj.reward_id2;
    if(val5 != 0U) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val5, writer);
    } else {
    }
    uint val6;
    val6 = obj.reward_num2;
    if(val6 != 0U) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val6, writer);
    } else {
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads OfferRewardData fields 1 to 9. Field 3 passes through a range check before it is cast to
  /// the enum. All other cases assign the varint directly.
  /// </summary>
  private static ProtoCmd.OfferRewardData Read(ProtoCmd.OfferRewardData obj, ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      // Declared inside the loop, so each field-3 occurrence starts unassigned. That is why both
      // branches below must give it a value.
      ProtoCmd.OfferRewardState state;

      switch (num) {
        case 1:
          if (obj == null) { obj = new ProtoCmd.OfferRewardData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.id = reader.ReadUInt32();
          break;
        case 2:
          if (obj == null) { obj = new ProtoCmd.OfferRewardData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.star = reader.ReadUInt32();
          break;
        case 3:
          if (obj == null) { obj = new ProtoCmd.OfferRewardData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          // The enum is read as a signed int32. A wire value such as -1 or 5 falls outside 0 to 4
          // and goes to ThrowEnumException instead of being cast.
          int wireValue = reader.ReadInt32();
          if (wireValue >= 0 && wireValue <= 4) {
            state = (ProtoCmd.OfferRewardState)wireValue;
          } else {
            reader.ThrowEnumException(typeof(ProtoCmd.OfferRewardState), wireValue);
            // The compiler cannot see that the call above never returns normally, so state needs a
            // value here for definite assignment. This value is not meant to reach obj.state.
            state = default(ProtoCmd.OfferRewardState);
          }
          // Reached with a checked value. A repeated field 3 overwrites the state set by an
          // earlier occurrence.
          obj.state = state;
          break;
        case 4:
          if (obj == null) { obj = new ProtoCmd.OfferRewardData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.finish_time = reader.ReadUInt32();
          break;
        case 5:
          if (obj == null) { obj = new ProtoCmd.OfferRewardData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.value = reader.ReadUInt32();
          break;
        case 6:
          if (obj == null) { obj = new ProtoCmd.OfferRewardData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.reward_id1 = reader.ReadUInt32();
          break;
        case 7:
          if (obj == null) { obj = new ProtoCmd.OfferRewardData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.reward_num1 = reader.ReadUInt32();
          break;
        case 8:
          if (obj == null) { obj = new ProtoCmd.OfferRewardData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.reward_id2 = reader.ReadUInt32();
          break;
        case 9:
          if (obj == null) { obj = new ProtoCmd.OfferRewardData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.reward_num2 = reader.ReadUInt32();
          break;
        default:
          if (obj == null) { obj = new ProtoCmd.OfferRewardData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) { obj = new ProtoCmd.OfferRewardData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes four unsigned varint fields, 1 to 4, skipping zeros. The result is nested inside
  /// RspRefreshOfferRewardListClientCmd as its field 1.
  /// </summary>
  private static void Write(ProtoCmd.OfferRewardExtraData obj, ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(ProtoCmd.OfferRewardExtraData)) ThrowUnexpectedSubtype(typeof(ProtoCmd.OfferRewardExtraData), obj.GetType());
    uint val;
    val = obj.num;
    if(val != 0U) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
    } else {
    }
    uint val0;
    val0 = obj.max_num;
    if(val0 != 0U) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val0, writer);
    } else {
    }
    uint val1;
    val1 = obj.cd_time;
    if(val1 != 0U) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val1, writer);
    } else {
    }
    uint val2;
    val2 = obj.refresh_time;
    if(val2 != 0U) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val2, writer);
    } else {
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads fields 1 to 4 into the matching members. Unknown numbers go to extension data as in the
  /// other readers.
  /// </summary>
  private static ProtoCmd.OfferRewardExtraData Read(ProtoCmd.OfferRewardExtraData obj, ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {

      switch (num) {
        case 1:
          if (obj == null) { obj = new ProtoCmd.OfferRewardExtraData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.num = reader.ReadUInt32();
          break;
        case 2:
          if (obj == null) { obj = new ProtoCmd.OfferRewardExtraData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.max_num = reader.ReadUInt32();
          break;
        case 3:
          if (obj == null) { obj = new ProtoCmd.OfferRewardExtraData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.cd_time = reader.ReadUInt32();
          break;
        case 4:
          if (obj == null) { obj = new ProtoCmd.OfferRewardExtraData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.refresh_time = reader.ReadUInt32();
          break;
        default:
          if (obj == null) { obj = new ProtoCmd.OfferRewardExtraData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) { obj = new ProtoCmd.OfferRewardExtraData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes the one boolean field. A true value is emitted as header 0x08 followed by a varint 1.
  /// </summary>
  private static void Write(ProtoCmd.ReqRefreshOfferRewardListClientCmd obj, ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(ProtoCmd.ReqRefreshOfferRewardListClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqRefreshOfferRewardListClientCmd), obj.GetType());
    bool val;
    val = obj.is_free;
    // False is the default and is not written. A receiver merging into an existing object keeps
    // its previous is_free.
    if(val) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
    } else {
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static ProtoCmd.ReqRefreshOfferRewardListClientCmd Read(ProtoCmd.ReqRefreshOfferRewardListClientCmd obj, ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {

      switch (num) {
        case 1:
          if (obj == null) { obj = new ProtoCmd.ReqRefreshOfferRewardListClientCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          // Any varint on the wire is turned into a bool by the reader, and the last occurrence
          // wins if field 1 repeats.
          obj.is_free = reader.ReadBoolean();
          break;
        default:
          if (obj == null) { obj = new ProtoCmd.ReqRefreshOfferRewardListClientCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) { obj = new ProtoCmd.ReqRefreshOfferRewardListClientCmd(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes a response made of one optional nested OfferRewardExtraData (field 1) and a repeated
  /// list of OfferRewardData (field 2). Each nested message goes through its own Write overload
  /// above.
  /// </summary>
  private static void Write(ProtoCmd.RspRefreshOfferRewardListClientCmd obj, ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(ProtoCmd.RspRefreshOfferRewardListClientCmd)) ThrowUnexpectedSubtype(typeof(ProtoCmd.RspRefreshOfferRewardListClientCmd), obj.GetType());
    ProtoCmd.OfferRewardExtraData val;
    val = obj.extra_data;
    if(val != null) {
      // WireType.String marks a length-delimited field. Here it holds a nested message, so the
      // header for field 1 is (1 << 3) | 2 = 0x0A.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
      // StartSubItem and EndSubItem bracket the nested write so the writer can give the
      // sub-message its length prefix. The token from StartSubItem must be passed to the matching
      // EndSubItem.
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
      // Overload resolution picks Write(OfferRewardExtraData, ProtoWriter) from the static type of
      // val. A null extra_data never gets here, because the check above skips the field.
      Write(val, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    } else {
    }
    // A null list writes nothing for field 2, and so does an empty list. A reader cannot tell the
    // two apart.
    System.Collections.Generic.List<ProtoCmd.OfferRewardData> list = obj.data;
    if(list != null) {
      foreach (ProtoCmd.OfferRewardData item in list)
      {
        // Every element gets its own field-2 header and length prefix rather than a single packed
        // block. For example, three rewards produce three separate 0x12-tagged sub-messages in
        // list order.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
        // Elements are not checked for null here. A null element reaches the OfferRewardData
        // Write, whose first step calls GetType on it.
        Write(item, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    } else {
    }
    // Extension data for the response itself is appended after both known fields.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
}
