/*
 * Converts several Werwolf command messages and three enums to and from the protobuf wire format,
 * as hand-written static Write and Read overloads on the DTOSerializer type model. Each message
 * Write checks the exact runtime type, emits its one uint field 1 if the type has one, then writes
 * back any stored unknown fields. Each message Read loops over field headers until the reader
 * reports the end, creating the target lazily and merging into any instance passed in. Unknown
 * fields go to the object's extension data, so a Read followed by a Write keeps them. Each enum
 * pair maps every member to a fixed wire number and rejects any other value.
 */
#pragma warning disable CS1591, CS0612

public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Fills obj, or a new instance when obj is null, from the reader; field 1 sets ret, and if field
  /// 1 repeats, the last value read wins.
  /// </summary>
  static global::ProtoCmd.ResponseWerwolfOperationClientCmd Read(global::ProtoCmd.ResponseWerwolfOperationClientCmd obj, global::ProtoBuf.ProtoReader reader) {
      int key;
      // ReadFieldHeader yields the next field number; zero or less ends the loop at the end of
      // this message.
      while((key = reader.ReadFieldHeader()) > 0) switch(key) {
        case 1: {
        // The instance is created only on the first field, so an object passed in by the caller is
        // updated rather than replaced; NoteObject registers a new instance with the reader before
        // any further fields are read into it.
        if (obj == null) {
          obj = new global::ProtoCmd.ResponseWerwolfOperationClientCmd(); 
          global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
            
                                obj.ret = reader.ReadUInt32();
continue;
        }
        // Any field number other than 1 is not decoded here; AppendExtensionData stores it on obj
        // so a later Write can emit it again.
        default: {
         if (obj == null) {
           obj = new global::ProtoCmd.ResponseWerwolfOperationClientCmd();
           global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
         }
         reader.AppendExtensionData(obj);
         continue;
        }
      }
      // Reached when the message carried no fields at all, as with an empty payload, so the caller
      // still gets a fresh instance with ret at 0 instead of null.
      if (obj == null) {
      obj = new global::ProtoCmd.ResponseWerwolfOperationClientCmd();
        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
      return obj;		}
  /// <summary>
  /// WerwolfTransferClientCmd has no known fields, so after the type check only previously stored
  /// extension data is written.
  /// </summary>
  static void Write(global::ProtoCmd.WerwolfTransferClientCmd obj, global::ProtoBuf.ProtoWriter writer) {
    // Rejects derived types, since this writer only knows the members of this exact type.
    if (((object)obj).GetType() != typeof(global::ProtoCmd.WerwolfTransferClientCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.WerwolfTransferClientCmd), obj.GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// No field number is known to this type, so every field read ends up in extension data; an empty
  /// message yields a new empty instance.
  /// </summary>
  static global::ProtoCmd.WerwolfTransferClientCmd Read(global::ProtoCmd.WerwolfTransferClientCmd obj, global::ProtoBuf.ProtoReader reader) {
      int key;
      while((key = reader.ReadFieldHeader()) > 0) switch(key) {
        default: {
         if (obj == null) {
           obj = new global::ProtoCmd.WerwolfTransferClientCmd();
           global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
         }
         reader.AppendExtensionData(obj);
         continue;
        }
      }
      if (obj == null) {
      obj = new global::ProtoCmd.WerwolfTransferClientCmd();
        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
      return obj;		}
  static void Write(global::ProtoCmd.ResponseWerwolfTransferClientCmd obj, global::ProtoBuf.ProtoWriter writer) {
    if (((object)obj).GetType() != typeof(global::ProtoCmd.ResponseWerwolfTransferClientCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ResponseWerwolfTransferClientCmd), obj.GetType());
    uint ret = obj.ret;
    // A ret of 0 is not written at all, and Read leaves ret at 0 when field 1 is absent, so zero
    // still round-trips. Example: ret = 5 writes the header byte 8, that is (1 << 3) | 0 for field
    // 1 as a varint, followed by the byte 5.
    if(ret != default(uint)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(ret, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Uses the same lazy-create and merge loop as the other Read overloads; only field 1, read as a
  /// varint uint, is decoded, into ret.
  /// </summary>
  static global::ProtoCmd.ResponseWerwolfTransferClientCmd Read(global::ProtoCmd.ResponseWerwolfTransferClientCmd obj, global::ProtoBuf.ProtoReader reader) {
      int key;
      while((key = reader.ReadFieldHeader()) > 0) switch(key) {
        case 1: {
        if (obj == null) {
          obj = new global::ProtoCmd.ResponseWerwolfTransferClientCmd(); 
          global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
            
                                obj.ret = reader.ReadUInt32();
continue;
        }
        default: {
         if (obj == null) {
           obj = new global::ProtoCmd.ResponseWerwolfTransferClientCmd();
           global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
         }
         reader.AppendExtensionData(obj);
         continue;
        }
      }
      if (obj == null) {
      obj = new global::ProtoCmd.ResponseWerwolfTransferClientCmd();
        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
      return obj;		}
  static void Write(global::ProtoCmd.WerwolfRestoreClientCmd obj, global::ProtoBuf.ProtoWriter writer) {
    if (((object)obj).GetType() != typeof(global::ProtoCmd.WerwolfRestoreClientCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.WerwolfRestoreClientCmd), obj.GetType());
    uint playerId = obj.player_id;
    // Unlike ret above, player_id is written even when it is 0, so the header and a zero byte
    // always appear on the wire.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(playerId, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  static global::ProtoCmd.WerwolfRestoreClientCmd Read(global::ProtoCmd.WerwolfRestoreClientCmd obj, global::ProtoBuf.ProtoReader reader) {
      int key;
      while((key = reader.ReadFieldHeader()) > 0) switch(key) {
        case 1: {
        if (obj == null) {
          obj = new global::ProtoCmd.WerwolfRestoreClientCmd(); 
          global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
            
                                // A repeated field 1 overwrites player_id, so the last occurrence
                                // in the stream is kept.
                                obj.player_id = reader.ReadUInt32();
continue;
        }
        default: {
         if (obj == null) {
           obj = new global::ProtoCmd.WerwolfRestoreClientCmd();
           global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
         }
         reader.AppendExtensionData(obj);
         continue;
        }
      }
      if (obj == null) {
      obj = new global::ProtoCmd.WerwolfRestoreClientCmd();
        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
      return obj;		}
  static void Write(global::ProtoCmd.SyncMoonClientCmd obj, global::ProtoBuf.ProtoWriter writer) {
    if (((object)obj).GetType() != typeof(global::ProtoCmd.SyncMoonClientCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.SyncMoonClientCmd), obj.GetType());
    uint moon = obj.moon;
    // moon is likewise written unconditionally, so a moon of 0 still produces field 1 on the wire.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteUInt32(moon, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  static global::ProtoCmd.SyncMoonClientCmd Read(global::ProtoCmd.SyncMoonClientCmd obj, global::ProtoBuf.ProtoReader reader) {
      int key;
      while((key = reader.ReadFieldHeader()) > 0) switch(key) {
        case 1: {
        if (obj == null) {
          obj = new global::ProtoCmd.SyncMoonClientCmd(); 
          global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
            
                                // When field 1 is absent, moon keeps whatever value the instance
                                // already had, or 0 for a newly created one.
                                obj.moon = reader.ReadUInt32();
continue;
        }
        default: {
         if (obj == null) {
           obj = new global::ProtoCmd.SyncMoonClientCmd();
           global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
         }
         reader.AppendExtensionData(obj);
         continue;
        }
      }
      if (obj == null) {
      obj = new global::ProtoCmd.SyncMoonClientCmd();
        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
      return obj;		}
  /// <summary>
  /// Writes the enum as field 1, varint; the numbers chosen in this switch, not the enum's own
  /// underlying values, are what travel on the wire, and they must stay in step with the Read
  /// below.
  /// </summary>
  static void Write(global::ProtoCmd.AchievementStatus value, global::ProtoBuf.ProtoWriter writer) {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch(value) {
      case global::ProtoCmd.AchievementStatus.AchievementStatus_NotActive: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
      case global::ProtoCmd.AchievementStatus.AchievementStatus_Active: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
      case global::ProtoCmd.AchievementStatus.AchievementStatus_Taken: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
      // Any value outside the three named members, such as an integer cast to the enum, is
      // reported through ThrowEnumException instead of being written.
      default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
    }
  }
  /// <summary>
  /// The result comes from the int read from the stream. Example: reading 2 returns
  /// AchievementStatus_Taken, reading 0 returns AchievementStatus_NotActive.
  /// </summary>
  static global::ProtoCmd.AchievementStatus Read(global::ProtoCmd.AchievementStatus value, global::ProtoBuf.ProtoReader reader) {
    int number = reader.ReadInt32();
    switch(number) {
      case 0: return global::ProtoCmd.AchievementStatus.AchievementStatus_NotActive;
      case 1: return global::ProtoCmd.AchievementStatus.AchievementStatus_Active;
      case 2: return global::ProtoCmd.AchievementStatus.AchievementStatus_Taken;
      // Numbers outside 0 to 2 go to ThrowEnumException; the return after it only gives this
      // branch a value.
      default: reader.ThrowEnumException(typeof(global::ProtoCmd.AchievementStatus), number); return default(global::ProtoCmd.AchievementStatus);
    }
  }

  static void Write(global::ProtoCmd.AchievementRewardType value, global::ProtoBuf.ProtoWriter writer) {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch(value) {
      case global::ProtoCmd.AchievementRewardType.AchievementRewardType_None: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
      case global::ProtoCmd.AchievementRewardType.AchievementRewardType_Money: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
      case global::ProtoCmd.AchievementRewardType.AchievementRewardType_Diamond: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
      case global::ProtoCmd.AchievementRewardType.AchievementRewardType_Honor: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
      // Pet is sent as 6, not 4: the wire numbers 4 and 5 have no member in this mapping.
      case global::ProtoCmd.AchievementRewardType.AchievementRewardType_Pet: global::ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
      default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
    }
  }
  /// <summary>
  /// Example: reading 6 returns AchievementRewardType_Pet, and reading 3 returns
  /// AchievementRewardType_Honor.
  /// </summary>
  static global::ProtoCmd.AchievementRewardType Read(global::ProtoCmd.AchievementRewardType value, global::ProtoBuf.ProtoReader reader) {
    int number = reader.ReadInt32();
    switch(number) {
      case 0: return global::ProtoCmd.AchievementRewardType.AchievementRewardType_None;
      case 1: return global::ProtoCmd.AchievementRewardType.AchievementRewardType_Money;
      case 2: return global::ProtoCmd.AchievementRewardType.AchievementRewardType_Diamond;
      case 3: return global::ProtoCmd.AchievementRewardType.AchievementRewardType_Honor;
      case 6: return global::ProtoCmd.AchievementRewardType.AchievementRewardType_Pet;
      // Because 4 and 5 have no case, a stream carrying either number lands here along with every
      // other unmapped value.
      default: reader.ThrowEnumException(typeof(global::ProtoCmd.AchievementRewardType), number); return default(global::ProtoCmd.AchievementRewardType);
    }
  }

  /// <summary>
  /// RankType wire numbers run without gaps from 0 to 12, one per member in the order listed, so a
  /// new member needs a matching case here and in Read.
  /// </summary>
  static void Write(global::ProtoCmd.RankType value, global::ProtoBuf.ProtoWriter writer) {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch(value) {
      case global::ProtoCmd.RankType.RankType_None: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
      case global::ProtoCmd.RankType.RankType_Battle: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
      case global::ProtoCmd.RankType.RankType_PvP: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
      case global::ProtoCmd.RankType.RankType_EndlessTower: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
      case global::ProtoCmd.RankType.RankType_LocalEndlessTower: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
      case global::ProtoCmd.RankType.RankType_DailyRecharge: global::ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
      case global::ProtoCmd.RankType.RankType_DailyConsume: global::ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
      case global::ProtoCmd.RankType.RankType_WeekRecharge: global::ProtoBuf.ProtoWriter.WriteInt32(7, writer); break;
      case global::ProtoCmd.RankType.RankType_WingLevel: global::ProtoBuf.ProtoWriter.WriteInt32(8, writer); break;
      case global::ProtoCmd.RankType.RankType_OrangeEdge: global::ProtoBuf.ProtoWriter.WriteInt32(9, writer); break;
      case global::ProtoCmd.RankType.RankType_BlessDiamond: global::ProtoBuf.ProtoWriter.WriteInt32(10, writer); break;
      case global::ProtoCmd.RankType.RankType_Belief: global::ProtoBuf.ProtoWriter.WriteInt32(11, writer); break;
      case global::ProtoCmd.RankType.RankType_AresLevel: global::ProtoBuf.ProtoWriter.WriteInt32(12, writer); break;
      default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
    }
  }
  /// <summary>
  /// Example: reading 9 returns RankType_OrangeEdge, while 13 or -1 falls through to the default
  /// branch.
  /// </summary>
  static global::ProtoCmd.RankType Read(global::ProtoCmd.RankType value, global::ProtoBuf.ProtoReader reader) {
    int number = reader.ReadInt32();
    switch(number) {
      case 0: return global::ProtoCmd.RankType.RankType_None;
      case 1: return global::ProtoCmd.RankType.RankType_Battle;
      case 2: return global::ProtoCmd.RankType.RankType_PvP;
      case 3: return global::ProtoCmd.RankType.RankType_EndlessTower;
      case 4: return global::ProtoCmd.RankType.RankType_LocalEndlessTower;
      case 5: return global::ProtoCmd.RankType.RankType_DailyRecharge;
      case 6: return global::ProtoCmd.RankType.RankType_DailyConsume;
      case 7: return global::ProtoCmd.RankType.RankType_WeekRecharge;
      case 8: return global::ProtoCmd.RankType.RankType_WingLevel;
      case 9: return global::ProtoCmd.RankType.RankType_OrangeEdge;
      case 10: return global::ProtoCmd.RankType.RankType_BlessDiamond;
      case 11: return global::ProtoCmd.RankType.RankType_Belief;
      case 12: return global::ProtoCmd.RankType.RankType_AresLevel;
      // Unmapped numbers are reported through ThrowEnumException; the return of the default
      // RankType after it only completes this branch.
      default: reader.ThrowEnumException(typeof(global::ProtoCmd.RankType), number); return default(global::ProtoCmd.RankType);
    }
  }
}
