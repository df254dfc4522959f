/*
 * Encodes and decodes a set of ranking and player-versus-AI message types in the protobuf wire
 * format, with one Write and one Read overload per message type. Each Write checks the exact
 * runtime type, then emits fields in ascending field-number order, each preceded by a header
 * carrying its number and wire type, and ends with any stored extension data. Each Read loops over
 * field headers until the reader reports the end of the current message, creating the target
 * object only when it first needs it. Nested messages are framed by a StartSubItem and EndSubItem
 * pair whose token ties the two calls together, and the matching overload is called between them.
 * Field numbers the Read overloads do not recognise are kept as extension data on the object, so a
 * later Write can re-emit them.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel {
  /// <summary>
  /// Writes up to five nested player lists as fields 1 to 5. A null member writes nothing at all,
  /// so on reading it stays null (or keeps the value already in a passed-in object).
  /// </summary>
  private static void Write(global::ProtoCmd.RspQueryRandomCmd obj, ProtoWriter writer) {
    // The exact type comparison makes a derived instance throw rather than be written silently
    // with only the base fields.
    if (obj.GetType() != typeof(global::ProtoCmd.RspQueryRandomCmd))
        ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspQueryRandomCmd), obj.GetType());
    if (obj.rank1 != null) {
      // With WireType.String the header byte is (field << 3) | 2, so field 1 gives 0x0A, field 2
      // gives 0x12, and so on up to 0x2A for field 5.
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      // StartSubItem begins a length-delimited block, and the token must reach EndSubItem, which
      // closes the block with its length. The Write call in between resolves to the overload for
      // the nested player type.
      global::ProtoBuf.SubItemToken token_rank1 = ProtoWriter.StartSubItem(obj.rank1, writer);
      Write(obj.rank1, writer);
      ProtoWriter.EndSubItem(token_rank1, writer);
    }
    if (obj.rank2 != null) {
      // Same framing as field 1. Each block must be closed before the next header is written, or
      // the sub-items would nest inside one another.
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      global::ProtoBuf.SubItemToken token_rank2 = ProtoWriter.StartSubItem(obj.rank2, writer);
      Write(obj.rank2, writer);
      ProtoWriter.EndSubItem(token_rank2, writer);
    }
    if (obj.rank3 != null) {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      global::ProtoBuf.SubItemToken token_rank3 = ProtoWriter.StartSubItem(obj.rank3, writer);
      Write(obj.rank3, writer);
      ProtoWriter.EndSubItem(token_rank3, writer);
    }
    if (obj.rank4 != null) {
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      global::ProtoBuf.SubItemToken token_rank4 = ProtoWriter.StartSubItem(obj.rank4, writer);
      Write(obj.rank4, writer);
      ProtoWriter.EndSubItem(token_rank4, writer);
    }
    if (obj.rank5 != null) {
      ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
      global::ProtoBuf.SubItemToken token_rank5 = ProtoWriter.StartSubItem(obj.rank5, writer);
      Write(obj.rank5, writer);
      ProtoWriter.EndSubItem(token_rank5, writer);
    }
    // Extension data is appended after all known fields, so unknown fields captured by Read come
    // back out at the end of the message.
    if (obj is global::ProtoBuf.IExtensible) ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  /// <summary>
  /// Merges the incoming fields into obj when one is supplied; otherwise it allocates a new
  /// instance on the first field seen. The result is never null.
  /// </summary>
  private static global::ProtoCmd.RspQueryRandomCmd Read(global::ProtoCmd.RspQueryRandomCmd obj, ProtoReader reader) {
    int num;
    // ReadFieldHeader returns the next field number. It returns 0 at the end of the current
    // message or sub-item, which ends the loop; inside a sub-item, that end is the limit set by
    // StartSubItem.
    while((num = reader.ReadFieldHeader()) > 0) {
      switch(num) {
        case 1: {
          // Lazy creation: the instance is built when the first field arrives, and NoteObject
          // registers it with the reader before any nested reads run.
          if(obj == null) { object newObj = new global::ProtoCmd.RspQueryRandomCmd(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = (global::ProtoCmd.RspQueryRandomCmd)newObj; }
          // The current value is passed down so that a second occurrence of field 1 merges into
          // the same nested object instead of replacing it.
          global::ProtoCmd.RepeatedPlayer newtoken___rank1 = obj.rank1;
          // StartSubItem restricts the reader to the length-prefixed block. EndSubItem with the
          // same token returns to the outer message and needs the nested Read to have consumed the
          // block up to its end.
          global::ProtoBuf.SubItemToken token_rank1 = ProtoReader.StartSubItem(reader);
          newtoken___rank1 = Read(newtoken___rank1, reader);
          ProtoReader.EndSubItem(token_rank1, reader);
          // The member is assigned only when the nested Read returned an object, so an existing
          // value is never overwritten with null.
          if (newtoken___rank1 != null) obj.rank1 = newtoken___rank1;
          // continue goes straight to the next header, and the default branch's break leads there
          // too, so only the end-of-input test leaves the loop.
          continue;
        }
        case 2: {
          if(obj == null) { object newObj = new global::ProtoCmd.RspQueryRandomCmd(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = (global::ProtoCmd.RspQueryRandomCmd)newObj; }
          global::ProtoCmd.RepeatedPlayer newtoken___rank2 = obj.rank2;
          global::ProtoBuf.SubItemToken token_rank2 = ProtoReader.StartSubItem(reader);
          newtoken___rank2 = Read(newtoken___rank2, reader);
          ProtoReader.EndSubItem(token_rank2, reader);
          if (newtoken___rank2 != null) obj.rank2 = newtoken___rank2;
          continue;
        }
        case 3: {
          if(obj == null) { object newObj = new global::ProtoCmd.RspQueryRandomCmd(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = (global::ProtoCmd.RspQueryRandomCmd)newObj; }
          global::ProtoCmd.RepeatedPlayer newtoken___rank3 = obj.rank3;
          global::ProtoBuf.SubItemToken token_rank3 = ProtoReader.StartSubItem(reader);
          newtoken___rank3 = Read(newtoken___rank3, reader);
          ProtoReader.EndSubItem(token_rank3, reader);
          if (newtoken___rank3 != null) obj.rank3 = newtoken___rank3;
          continue;
        }
        case 4: {
          if(obj == null) { object newObj = new global::ProtoCmd.RspQueryRandomCmd(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = (global::ProtoCmd.RspQueryRandomCmd)newObj; }
          global::ProtoCmd.RepeatedPlayer newtoken___rank4 = obj.rank4;
          global::ProtoBuf.SubItemToken token_rank4 = ProtoReader.StartSubItem(reader);
          newtoken___rank4 = Read(newtoken___rank4, reader);
          ProtoReader.EndSubItem(token_rank4, reader);
          if (newtoken___rank4 != null) obj.rank4 = newtoken___rank4;
          continue;
        }
        case 5: {
          if(obj == null) { object newObj = new global::ProtoCmd.RspQueryRandomCmd(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = (global::ProtoCmd.RspQueryRandomCmd)newObj; }
          global::ProtoCmd.RepeatedPlayer newtoken___rank5 = obj.rank5;
          global::ProtoBuf.SubItemToken token_rank5 = ProtoReader.StartSubItem(reader);
          newtoken___rank5 = Read(newtoken___rank5, reader);
          ProtoReader.EndSubItem(token_rank5, reader);
          if (newtoken___rank5 != null) obj.rank5 = newtoken___rank5;
          continue;
        }
        // Any field number outside 1 to 5 (for example 6, or a field added by a newer sender)
        // falls through to here instead of failing the read.
        default:
#pragma warning disable 618
          if (obj == null)
          {
              object newObj = new global::ProtoCmd.RspQueryRandomCmd();
              ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = (global::ProtoCmd.RspQueryRandomCmd)newObj;
          }
                        // Stores the raw, still-unread field on obj as extension data, which is
                        // why obj is created first even when this is the only field present.
                        reader.AppendExtensionData(obj);
#pragma warning restore 618
              break;
      }
    }
    // An empty body yields no headers, so this fallback returns a fresh default instance instead
    // of null.
    if (obj == null)
    {
        object newObj = new global::ProtoCmd.RspQueryRandomCmd();
        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        obj = (global::ProtoCmd.RspQueryRandomCmd)newObj;
    }
    return obj;
  }
  /// <summary>
  /// This message has no declared fields, so its only possible output is stored extension data. A
  /// plain instance serializes to zero bytes.
  /// </summary>
  private static void Write(global::ProtoCmd.ReqQueryFightRandomCmd obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(global::ProtoCmd.ReqQueryFightRandomCmd))
        ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqQueryFightRandomCmd), obj.GetType());
    if (obj is global::ProtoBuf.IExtensible) ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  /// <summary>
  /// With no known fields, every header goes to the default branch and is kept as extension data;
  /// empty input returns a new instance.
  /// </summary>
  private static global::ProtoCmd.ReqQueryFightRandomCmd Read(global::ProtoCmd.ReqQueryFightRandomCmd obj, ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0) {
      switch(num) {
        default:
#pragma warning disable 618
          if (obj == null)
          {
              object newObj = new global::ProtoCmd.ReqQueryFightRandomCmd();
              ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = (global::ProtoCmd.ReqQueryFightRandomCmd)newObj;
          }
                        reader.AppendExtensionData(obj);
#pragma warning restore 618
              break;
      }
    }
    if (obj == null)
    {
        object newObj = new global::ProtoCmd.ReqQueryFightRandomCmd();
        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        obj = (global::ProtoCmd.ReqQueryFightRandomCmd)newObj;
    }
    return obj;
  }
  /// <summary>
  /// Same layout as the random-ranking response for fields 1 to 3, but field 4 is carried by the
  /// member rank, and there is no field 5.
  /// </summary>
  private static void Write(global::ProtoCmd.RspQueryFightRandomCmd obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(global::ProtoCmd.RspQueryFightRandomCmd))
        ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspQueryFightRandomCmd), obj.GetType());
    if (obj.rank1 != null) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      global::ProtoBuf.SubItemToken token_rank1 = ProtoWriter.StartSubItem(obj.rank1, writer);
      Write(obj.rank1, writer);
      ProtoWriter.EndSubItem(token_rank1, writer);
    }
    if (obj.rank2 != null) {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      global::ProtoBuf.SubItemToken token_rank2 = ProtoWriter.StartSubItem(obj.rank2, writer);
      Write(obj.rank2, writer);
      ProtoWriter.EndSubItem(token_rank2, writer);
    }
    if (obj.rank3 != null) {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      global::ProtoBuf.SubItemToken token_rank3 = ProtoWriter.StartSubItem(obj.rank3, writer);
      Write(obj.rank3, writer);
      ProtoWriter.EndSubItem(token_rank3, writer);
    }
    // Field 4 header byte is (4 << 3) | 2 = 0x22. A null rank omits it entirely.
    if (obj.rank != null) {
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      global::ProtoBuf.SubItemToken token_rank = ProtoWriter.StartSubItem(obj.rank, writer);
      Write(obj.rank, writer);
      ProtoWriter.EndSubItem(token_rank, writer);
    }
    if (obj is global::ProtoBuf.IExtensible) ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  /// <summary>
  /// Fields 1 to 3 merge into rank1 to rank3, and field 4 merges into rank. Anything else,
  /// including a field 5, becomes extension data.
  /// </summary>
  private static global::ProtoCmd.RspQueryFightRandomCmd Read(global::ProtoCmd.RspQueryFightRandomCmd obj, ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0) {
      switch(num) {
        case 1: {
          if(obj == null) { object newObj = new global::ProtoCmd.RspQueryFightRandomCmd(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = (global::ProtoCmd.RspQueryFightRandomCmd)newObj; }
          global::ProtoCmd.RepeatedPlayer newtoken___rank1 = obj.rank1;
          global::ProtoBuf.SubItemToken token_rank1 = ProtoReader.StartSubItem(reader);
          newtoken___rank1 = Read(newtoken___rank1, reader);
          ProtoReader.EndSubItem(token_rank1, reader);
          if (newtoken___rank1 != null) obj.rank1 = newtoken___rank1;
          continue;
        }
        case 2: {
          if(obj == null) { object newObj = new global::ProtoCmd.RspQueryFightRandomCmd(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = (global::ProtoCmd.RspQueryFightRandomCmd)newObj; }
          global::ProtoCmd.RepeatedPlayer newtoken___rank2 = obj.rank2;
          global::ProtoBuf.SubItemToken token_rank2 = ProtoReader.StartSubItem(reader);
          newtoken___rank2 = Read(newtoken___rank2, reader);
          ProtoReader.EndSubItem(token_rank2, reader);
          if (newtoken___rank2 != null) obj.rank2 = newtoken___rank2;
          continue;
        }
        case 3: {
          if(obj == null) { object newObj = new global::ProtoCmd.RspQueryFightRandomCmd(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = (global::ProtoCmd.RspQueryFightRandomCmd)newObj; }
          global::ProtoCmd.RepeatedPlayer newtoken___rank3 = obj.rank3;
          global::ProtoBuf.SubItemToken token_rank3 = ProtoReader.StartSubItem(reader);
          newtoken___rank3 = Read(newtoken___rank3, reader);
          ProtoReader.EndSubItem(token_rank3, reader);
          if (newtoken___rank3 != null) obj.rank3 = newtoken___rank3;
          continue;
        }
        case 4: {
          if(obj == null) { object newObj = new global::ProtoCmd.RspQueryFightRandomCmd(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = (global::ProtoCmd.RspQueryFightRandomCmd)newObj; }
          // Field number 4 fills rank, matching the number its Write overload uses for that
          // member.
          global::ProtoCmd.RepeatedPlayer newtoken___rank = obj.rank;
          global::ProtoBuf.SubItemToken token_rank = ProtoReader.StartSubItem(reader);
          newtoken___rank = Read(newtoken___rank, reader);
          ProtoReader.EndSubItem(token_rank, reader);
          if (newtoken___rank != null) obj.rank = newtoken___rank;
          continue;
        }
        default:
#pragma warning disable 618
          if (obj == null)
          {
              object newObj = new global::ProtoCmd.RspQueryFightRandomCmd();
              ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = (global::ProtoCmd.RspQueryFightRandomCmd)newObj;
          }
                        reader.AppendExtensionData(obj);
#pragma warning restore 618
              break;
      }
    }
    if (obj == null)
    {
        object newObj = new global::ProtoCmd.RspQueryFightRandomCmd();
        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        obj = (global::ProtoCmd.RspQueryFightRandomCmd)newObj;
    }
    return obj;
  }
  /// <summary>
  /// charid is written even when zero, name only when non-null, and level_id only when non-zero.
  /// For example, charid 0, a null name and level_id 0 produce just the two bytes 0x08 0x00.
  /// </summary>
  private static void Write(global::ProtoCmd.ReqInitPvAiCmd obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(global::ProtoCmd.ReqInitPvAiCmd))
        ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqInitPvAiCmd), obj.GetType());
    uint val_charid = obj.charid;
    // Variant header for field 1 is (1 << 3) | 0 = 0x08, followed by the varint value.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(val_charid, writer);
    // name travels as raw bytes, and no text encoding is applied here. An empty array is non-null,
    // so it is still written as a zero-length field.
    byte[] val_name = obj.name;
    if (val_name != null) {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteBytes(val_name, writer);
    }
    uint val_level_id = obj.level_id;
    // Skipping zero keeps the message short. A reader that starts from a fresh object gets 0 back,
    // but one merging into an existing object keeps that object's own level_id when the field is
    // absent.
    if (val_level_id != default(uint)) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val_level_id, writer);
    }
    if (obj is global::ProtoBuf.IExtensible) ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  private static global::ProtoCmd.ReqInitPvAiCmd Read(global::ProtoCmd.ReqInitPvAiCmd obj, ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0) {
      switch(num) {
        case 1: {
          if(obj == null) { object newObj = new global::ProtoCmd.ReqInitPvAiCmd(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = (global::ProtoCmd.ReqInitPvAiCmd)newObj; }
          // ReadUInt32 decodes the varint. If field 1 appears more than once, the last value wins.
          obj.charid = reader.ReadUInt32();
          continue;
        }
        case 2: {
          if(obj == null) { object newObj = new global::ProtoCmd.ReqInitPvAiCmd(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = (global::ProtoCmd.ReqInitPvAiCmd)newObj; }
          byte[] newtok_noname_val_name = obj.name;
          // AppendBytes adds this field's payload to any bytes already held in name. A repeated
          // field 2, or merging into an object that already has a name, therefore concatenates
          // rather than replaces.
          newtok_noname_val_name = ProtoReader.AppendBytes(newtok_noname_val_name, reader);
          if (newtok_noname_val_name != null) obj.name = newtok_noname_val_name;
          continue;
        }
        case 3: {
          if(obj == null) { object newObj = new global::ProtoCmd.ReqInitPvAiCmd(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = (global::ProtoCmd.ReqInitPvAiCmd)newObj; }
          obj.level_id = reader.ReadUInt32();
          continue;
        }
        default:
#pragma warning disable 618
          if (obj == null)
          {
              object newObj = new global::ProtoCmd.ReqInitPvAiCmd();
              ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = (global::ProtoCmd.ReqInitPvAiCmd)newObj;
          }
                        reader.AppendExtensionData(obj);
#pragma warning restore 618
              break;
      }
    }
    if (obj == null)
    {
        object newObj = new global::ProtoCmd.ReqInitPvAiCmd();
        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        obj = (global::ProtoCmd.ReqInitPvAiCmd)newObj;
    }
    return obj;
  }
  /// <summary>
  /// Same field numbers, types and default-skipping as the init request above, so the two messages
  /// produce identical bytes for identical values.
  /// </summary>
  private static void Write(global::ProtoCmd.ReqAILoginCmd obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(global::ProtoCmd.ReqAILoginCmd))
        ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqAILoginCmd), obj.GetType());
    uint val_charid = obj.charid;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(val_charid, writer);
    byte[] val_name = obj.name;
    if (val_name != null) {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteBytes(val_name, writer);
    }
    uint val_level_id = obj.level_id;
    if (val_level_id != default(uint)) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val_level_id, writer);
    }
    if (obj is global::ProtoBuf.IExtensible) ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  /// <summary>
  /// Mirrors the init request's Read: charid as field 1, name appended as field 2, level_id as
  /// field 3, anything else as extension data.
  /// </summary>
  private static global::ProtoCmd.ReqAILoginCmd Read(global::ProtoCmd.ReqAILoginCmd obj, ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0) {
      switch(num) {
        case 1: {
          if(obj == null) { object newObj = new global::ProtoCmd.ReqAILoginCmd(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = (global::ProtoCmd.ReqAILoginCmd)newObj; }
          obj.charid = reader.ReadUInt32();
          continue;
        }
        case 2: {
          if(obj == null) { object newObj = new global::ProtoCmd.ReqAILoginCmd(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = (global::ProtoCmd.ReqAILoginCmd)newObj; }
          byte[] newtok_noname_val_name = obj.name;
          newtok_noname_val_name = ProtoReader.AppendBytes(newtok_noname_val_name, reader);
          if (newtok_noname_val_name != null) obj.name = newtok_noname_val_name;
          continue;
        }
        case 3: {
          if(obj == null) { object newObj = new global::ProtoCmd.ReqAILoginCmd(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = (global::ProtoCmd.ReqAILoginCmd)newObj; }
          obj.level_id = reader.ReadUInt32();
          continue;
        }
        default:
#pragma warning disable 618
          if (obj == null)
          {
              object newObj = new global::ProtoCmd.ReqAILoginCmd();
              ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = (global::ProtoCmd.ReqAILoginCmd)newObj;
          }
                        reader.AppendExtensionData(obj);
#pragma warning restore 618
              break;
      }
    }
    if (obj == null)
    {
        object newObj = new global::ProtoCmd.ReqAILoginCmd();
        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        obj = (global::ProtoCmd.ReqAILoginCmd)newObj;
    }
    return obj;
  }
  /// <summary>
  /// succ is always written, even when false. Every other scalar is omitted when zero, and name is
  /// omitted when null.
  /// </summary>
  private static void Write(global::ProtoCmd.RspInitPvAiCmd obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(global::ProtoCmd.RspInitPvAiCmd))
        ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspInitPvAiCmd), obj.GetType());
    bool val_succ = obj.succ;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    // A boolean is encoded as a varint, so true gives 0x08 0x01 and false gives 0x08 0x00.
    ProtoBuf.ProtoWriter.WriteBoolean(val_succ, writer);
    byte[] val_name = obj.name;
    if (val_name != null) {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteBytes(val_name, writer);
    }
    uint val_charid = obj.charid;
    // Fields 3 to 9 all follow this rule: a zero value writes nothing, so the receiver sees the
    // type's default of 0 unless it merges into an object holding another value.
    if (val_charid != default(uint)) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val_charid, writer);
    }
    uint val_role = obj.role;
    if (val_role != default(uint)) {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val_role, writer);
    }
    uint val_sex = obj.sex;
    if (val_sex != default(uint)) {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val_sex, writer);
    }
    uint val_fight = obj.fight;
    if (val_fight != default(uint)) {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val_fight, writer);
    }
    uint val_level = obj.level;
    if (val_level != default(uint)) {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val_level, writer);
    }
    uint val_vip_level = obj.vip_level;
    if (val_vip_level != default(uint)) {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val_vip_level, writer);
    }
    uint val_type = obj.type;
    if (val_type != default(uint)) {
      // Field 9 header byte is (9 << 3) | 0 = 0x48, still a single byte because field numbers up
      // to 15 fit in one header byte.
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(val_type, writer);
    }
    if (obj is global::ProtoBuf.IExtensible) ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  /// <summary>
  /// Each known field number from 1 to 9 maps to exactly one member. Scalars overwrite, while name
  /// appends as in the request readers.
  /// </summary>
  private static global::ProtoCmd.RspInitPvAiCmd Read(global::ProtoCmd.RspInitPvAiCmd obj, ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0) {
      switch(num) {
        case 1: {
          if(obj == null) { object newObj = new global::ProtoCmd.RspInitPvAiCmd(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = (global::ProtoCmd.RspInitPvAiCmd)newObj; }
          // ReadBoolean treats any non-zero varint as true.
          obj.succ = reader.ReadBoolean();
          continue;
        }
        case 2: {
          if(obj == null) { object newObj = new global::ProtoCmd.RspInitPvAiCmd(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = (global::ProtoCmd.RspInitPvAiCmd)newObj; }
          byte[] newtok_noname_val_name = obj.name;
          newtok_noname_val_name = ProtoReader.AppendBytes(newtok_noname_val_name, reader);
          if (newtok_noname_val_name != null) obj.name = newtok_noname_val_name;
          continue;
        }
        case 3: {
          if(obj == null) { object newObj = new global::ProtoCmd.RspInitPvAiCmd(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = (global::ProtoCmd.RspInitPvAiCmd)newObj; }
          obj.charid = reader.ReadUInt32();
          continue;
        }
        case 4: {
          if(obj == null) { object newObj = new global::ProtoCmd.RspInitPvAiCmd(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = (global::ProtoCmd.RspInitPvAiCmd)newObj; }
          obj.role = reader.ReadUInt32();
          continue;
        }
        case 5: {
          if(obj == null) { object newObj = new global::ProtoCmd.RspInitPvAiCmd(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = (global::ProtoCmd.RspInitPvAiCmd)newObj; }
          obj.sex = reader.ReadUInt32();
          continue;
        }
        case 6: {
          if(obj == null) { object newObj = new global::ProtoCmd.RspInitPvAiCmd(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = (global::ProtoCmd.RspInitPvAiCmd)newObj; }
          obj.fight = reader.ReadUInt32();
          continue;
        }
        case 7: {
          if(obj == null) { object newObj = new global::ProtoCmd.RspInitPvAiCmd(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = (global::ProtoCmd.RspInitPvAiCmd)newObj; }
          obj.level = reader.ReadUInt32();
          continue;
        }
        case 8: {
          if(obj == null) { object newObj = new global::ProtoCmd.RspInitPvAiCmd(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = (global::ProtoCmd.RspInitPvAiCmd)newObj; }
          obj.vip_level = reader.ReadUInt32();
          continue;
        }
        case 9: {
          if(obj == null) { object newObj = new global::ProtoCmd.RspInitPvAiCmd(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = (global::ProtoCmd.RspInitPvAiCmd)newObj; }
          obj.type = reader.ReadUInt32();
          continue;
        }
        default:
#pragma warning disable 618
          if (obj == null)
          {
              object newObj = new global::ProtoCmd.RspInitPvAiCmd();
              ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = (global::ProtoCmd.RspInitPvAiCmd)newObj;
          }
                        reader.AppendExtensionData(obj);
#pragma warning restore 618
              break;
      }
    }
    if (obj == null)
    {
        object newObj = new global::ProtoCmd.RspInitPvAiCmd();
        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        obj = (global::ProtoCmd.RspInitPvAiCmd)newObj;
    }
    return obj;
  }
  /// <summary>
  /// Both fields are written unconditionally, in number order. For example, level_id 3 and charid
  /// 300 give 0x08 0x03 0x10 0xAC 0x02, because 300 is a two-byte varint.
  /// </summary>
  private static void Write(global::ProtoCmd.ReqStartPvAiCmd obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(global::ProtoCmd.ReqStartPvAiCmd))
        ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqStartPvAiCmd), obj.GetType());
    uint val_level_id = obj.level_id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(val_level_id, writer);
    uint val_charid = obj.charid;
    // Field 2 Variant header byte is (2 << 3) | 0 = 0x10.
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(val_charid, writer);
    if (obj is global::ProtoBuf.IExtensible) ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  /// <summary>
  /// Unlike the other requests, charid here is field 2 and level_id is field 1, so bytes for this
  /// message cannot be read with the init or login readers.
  /// </summary>
  private static global::ProtoCmd.ReqStartPvAiCmd Read(global::ProtoCmd.ReqStartPvAiCmd obj, ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0) {
      switch(num) {
        case 1: {
          if(obj == null) { object newObj = new global::ProtoCmd.ReqStartPvAiCmd(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = (global::ProtoCmd.ReqStartPvAiCmd)newObj; }
          obj.level_id = reader.ReadUInt32();
          continue;
        }
        case 2: {
          if(obj == null) { object newObj = new global::ProtoCmd.ReqStartPvAiCmd(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = (global::ProtoCmd.ReqStartPvAiCmd)newObj; }
          obj.charid = reader.ReadUInt32();
          continue;
        }
        default:
#pragma warning disable 618
          if (obj == null)
          {
              object newObj = new global::ProtoCmd.ReqStartPvAiCmd();
              ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = (global::ProtoCmd.ReqStartPvAiCmd)newObj;
          }
                        reader.AppendExtensionData(obj);
#pragma warning restore 618
              break;
      }
    }
    if (obj == null)
    {
        object newObj = new global::ProtoCmd.ReqStartPvAiCmd();
        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        obj = (global::ProtoCmd.ReqStartPvAiCmd)newObj;
    }
    return obj;
  }
  /// <summary>
  /// Another field-less message: only extension data, if any is stored, reaches the writer.
  /// </summary>
  private static void Write(global::ProtoCmd.ReqPvAiFightLog obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(global::ProtoCmd.ReqPvAiFightLog))
        ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqPvAiFightLog), obj.GetType());
    if (obj is global::ProtoBuf.IExtensible) ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  /// <summary>
  /// Every incoming field is treated as unknown and kept as extension data, and an empty body
  /// returns a new instance.
  /// </summary>
  private static global::ProtoCmd.ReqPvAiFightLog Read(global::ProtoCmd.ReqPvAiFightLog obj, ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0) {
      switch(num) {
        default:
#pragma warning disable 618
          if (obj == null)
          {
              object newObj = new global::ProtoCmd.ReqPvAiFightLog();
              ProtoBuf.ProtoReader.NoteObject(newObj, reader);
              obj = (global::ProtoCmd.ReqPvAiFightLog)newObj;
          }
                        reader.AppendExtensionData(obj);
#pragma warning restore 618
              break;
      }
    }
    if (obj == null)
    {
        object newObj = new global::ProtoCmd.ReqPvAiFightLog();
        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
        obj = (global::ProtoCmd.ReqPvAiFightLog)newObj;
    }
    return obj;
  }
  /// <summary>
  /// Writes the records collection as a repeated field 1. A null collection and an empty one both
  /// produce no bytes for this field.
  /// </summary>
  private static void Write(global::ProtoCmd.RsqPvAiFightLog obj, ProtoWriter writer) {
    if (obj.GetType() != typeof(global::ProtoCmd.RsqPvAiFightLog))
        ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RsqPvAiFightLog), obj.GetType());
    if (obj.records != null) {
      // Each element gets its own header and length-delimited block, so three records produce
      // three consecutive field 1 entries in list order.
      foreach(ProtoCmd.PvAiFightLog item in obj.records) {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        global::ProtoBuf.SubItemToken token_records = ProtoWriter.StartSubItem(item, writer);
        // Resolves to the overload for a single fight-log entry, which writes inside the block
        // opened just above.
        Write(item, writer);
        ProtoWriter.EndSubItem(token_records, writer);
      }
    }
    // Extension data again comes after all records, keeping unknown fields at the end of the
    // message.
    if (obj is global::ProtoBuf.IExtensible) ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
}
