/*
 * Converts five record types and the list-wrapper messages of four of them to and from protobuf
 * wire format using protobuf-net's low-level ProtoWriter and ProtoReader; BeliefRankData has only
 * a Write here. Each record holds a uint id, a byte-array name and further uint and byte-array
 * fields, and each wrapper holds a list of one record type under field 1. A wrapper's Write walks
 * its list and calls the matching record Write for each element, inside a StartSubItem/EndSubItem
 * pair that supplies the length prefix. A wrapper's Read mirrors this by calling the record Read
 * inside StartSubItem/EndSubItem. Both directions share only the writer or reader passed in, and
 * unknown fields are kept as extension data so they are written back.
 */
using System;
using System.Collections.Generic;
using ProtoCmd;

public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes only the body of the record; the caller does the framing. When the record is nested,
    /// its length prefix comes from the response Write around it. Fields go out in ascending order
    /// 1 to 5, each only when it differs from zero or null, and any retained unknown fields follow.
    /// </summary>
    private static void Write(WingLevelData obj, ProtoBuf.ProtoWriter writer) {
      // Type objects are compared by reference, so a subclass of WingLevelData also reaches
      // ThrowUnexpectedSubtype, and the write stops before any byte is emitted. obj must be
      // non-null because GetType is called on it.
      if ((object) ((object) obj).GetType() != (object) typeof (WingLevelData))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (WingLevelData), ((object) obj).GetType());
      uint id;
      // A zero id is skipped, so a reader cannot tell id 0 from an absent field. Example: id 3
      // emits header byte 0x08 ((1 << 3) | 0 for Variant) followed by the varint 0x03.
      if ((id = obj.id) > 0U)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
      }
      byte[] name;
      // Only null is skipped. An empty array still emits header 0x12 ((2 << 3) | 2 for String) and
      // a zero length prefix.
      if ((name = obj.name) != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteBytes(name, writer);
      }
      uint step;
      if ((step = obj.step) > 0U)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(step, writer);
      }
      uint level;
      // Worked case: with id 3 and level 5 set and everything else zero or null, the whole body is
      // the bytes 08 03 20 05. Step and rank add nothing.
      if ((level = obj.level) > 0U)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
      }
      uint rank;
      if ((rank = obj.rank) > 0U)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(rank, writer);
      }
      // Unknown fields that Read stored through its default branch are written again here, after
      // the known ones. A message passed through this type therefore keeps fields this code does
      // not model.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, which marks the end of the stream or of the
    /// current sub-item. obj may be null or an existing instance, and the returned object is
    /// non-null in both cases. Fields may arrive in any order.
    /// </summary>
    private static WingLevelData Read(WingLevelData obj, ProtoBuf.ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            // The instance is created lazily on the first field. NoteObject registers it with the
            // reader, which protobuf-net uses for reference tracking, before any field fills it.
            if (obj == null)
            {
              WingLevelData instance = new WingLevelData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            // A later occurrence of field 1 overwrites an earlier one; e.g. the bytes 08 02 08 07
            // leave id 7.
            obj.id = reader.ReadUInt32();
            continue;
          case 2:
            if (obj == null)
            {
              WingLevelData instance = new WingLevelData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            // The current array is passed to AppendBytes, so a second field 2 in the same body
            // builds on the value left by the first. The result is not read in isolation.
            byte[] name = ProtoBuf.ProtoReader.AppendBytes(obj.name, reader);
            // If AppendBytes yields null, the prior name is kept.
            if (name != null)
            {
              obj.name = name;
              continue;
            }
            continue;
          case 3:
            if (obj == null)
            {
              WingLevelData instance = new WingLevelData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            obj.step = reader.ReadUInt32();
            continue;
          case 4:
            if (obj == null)
            {
              WingLevelData instance = new WingLevelData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            obj.level = reader.ReadUInt32();
            continue;
          case 5:
            if (obj == null)
            {
              WingLevelData instance = new WingLevelData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            obj.rank = reader.ReadUInt32();
            continue;
          // Any field number above 5 is stored in the object's extension data rather than dropped,
          // and Write appends it back.
          default:
            if (obj == null)
            {
              WingLevelData instance = new WingLevelData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
            continue;
        }
      }
      // An empty body, for example a zero-length sub-item, still yields a fresh registered
      // instance. Callers such as the response Read therefore add a real object to their list.
      if (obj == null)
      {
        WingLevelData instance = new WingLevelData();
        ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
        obj = instance;
      }
      return obj;
    }

    /// <summary>
    /// Emits one field-1 entry per list element, in list order. A null list and an empty list
    /// produce the same bytes: only the extension data.
    /// </summary>
    private static void Write(RspWingLevelClientCmd obj, ProtoBuf.ProtoWriter writer) {
      if ((object) ((object) obj).GetType() != (object) typeof (RspWingLevelClientCmd))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (RspWingLevelClientCmd), ((object) obj).GetType());
      if (obj.data != null)
      {
        using (List<WingLevelData>.Enumerator enumerator = obj.data.GetEnumerator())
        {
          while (enumerator.MoveNext())
          {
            WingLevelData data = enumerator.Current;
            // Elements are written unpacked. Each one gets its own header 0x0A ((1 << 3) | 2, the
            // length-delimited String wire type).
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            // StartSubItem reserves the length prefix and EndSubItem fills it in once the element
            // body is written. The token must go back to EndSubItem on the same writer before the
            // next element starts.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) data, writer);
            DTOSerializer.Write(data, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
          }
        }
      }
      // Retained unknown fields of the wrapper itself follow all list entries.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Treats each field 1 as a length-delimited WingLevelData to parse and add to the list. Any
    /// other field number goes to extension data.
    /// </summary>
    private static RspWingLevelClientCmd Read(RspWingLevelClientCmd obj, ProtoBuf.ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field == 1)
        {
          if (obj == null)
          {
            RspWingLevelClientCmd instance = new RspWingLevelClientCmd();
            ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
            obj = instance;
          }
          // When obj.data already holds a list, the parsed elements are added to it, so reading
          // into an existing response extends that list.
          List<WingLevelData> items = obj.data ?? new List<WingLevelData>();
          // The header just read is saved so the inner loop can consume a run of the same field.
          int fieldNumber = reader.FieldNumber;
          // Consumes consecutive field-1 entries in one pass. TryReadFieldHeader advances only
          // when the next header matches, so a different field is left for the outer loop.
          // Example: three back-to-back 0x0A entries yield three items without returning to the
          // outer loop.
          do
          {
            List<WingLevelData> target = items;
            // StartSubItem reads the length prefix and limits the reader to that many bytes. That
            // limit is why the nested Read sees ReadFieldHeader return 0 at the element's end.
            // EndSubItem restores the outer limit.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            // Passing null makes the nested Read build a new element for every entry.
            WingLevelData wingLevelData = DTOSerializer.Read((WingLevelData) null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            target.Add(wingLevelData);
          }
          while (reader.TryReadFieldHeader(fieldNumber));
        }
        else
        {
          // Any field other than 1 still creates the instance so its bytes have somewhere to be
          // kept.
          if (obj == null)
          {
            RspWingLevelClientCmd instance = new RspWingLevelClientCmd();
            ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
            obj = instance;
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
        }
      }
      // An empty response body returns a fresh instance whose data was never set by this method.
      if (obj == null)
      {
        RspWingLevelClientCmd instance = new RspWingLevelClientCmd();
        ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
        obj = instance;
      }
      return obj;
    }

    /// <summary>
    /// Follows the WingLevelData pattern with four fields: id 1, name 2, num 3 and rank 4. Rank is
    /// field 4 here but field 5 in WingLevelData, so the two types differ on the wire at that
    /// position.
    /// </summary>
    private static void Write(OrangeEdgeData obj, ProtoBuf.ProtoWriter writer) {
      if ((object) ((object) obj).GetType() != (object) typeof (OrangeEdgeData))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (OrangeEdgeData), ((object) obj).GetType());
      uint id;
      if ((id = obj.id) > 0U)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // The varint encoding takes 1 to 5 bytes for the full uint range.
        ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
      }
      byte[] name;
      if ((name = obj.name) != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteBytes(name, writer);
      }
      uint num;
      // Zero num is omitted. Example: num 300 gives header 0x18 and the varint AC 02 (300 & 0x7F =
      // 0x2C with the continuation bit set, then 300 >> 7 = 2).
      if ((num = obj.num) > 0U)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
      }
      uint rank;
      if ((rank = obj.rank) > 0U)
      {
        // Rank header here is 0x20, the same byte WingLevelData uses for level.
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(rank, writer);
      }
      // Unknown fields captured during Read come last, after rank.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Accepts fields 1 to 4 in any order, with the last value winning for the uint fields. Numbers
    /// 5 and up go to extension data, so a WingLevelData rank would be retained there rather than
    /// mapped.
    /// </summary>
    private static OrangeEdgeData Read(OrangeEdgeData obj, ProtoBuf.ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if (obj == null)
            {
              OrangeEdgeData instance = new OrangeEdgeData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            obj.id = reader.ReadUInt32();
            continue;
          case 2:
            if (obj == null)
            {
              OrangeEdgeData instance = new OrangeEdgeData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            // As in the other readers, the existing name array is handed to AppendBytes so a
            // repeated field 2 builds on it.
            byte[] name = ProtoBuf.ProtoReader.AppendBytes(obj.name, reader);
            if (name != null)
            {
              obj.name = name;
              continue;
            }
            continue;
          case 3:
            if (obj == null)
            {
              OrangeEdgeData instance = new OrangeEdgeData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            obj.num = reader.ReadUInt32();
            continue;
          case 4:
            if (obj == null)
            {
              OrangeEdgeData instance = new OrangeEdgeData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            obj.rank = reader.ReadUInt32();
            continue;
          // The unmodelled field is kept so the matching Write can emit it again.
          default:
            if (obj == null)
            {
              OrangeEdgeData instance = new OrangeEdgeData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
            continue;
        }
      }
      // An empty body still produces a registered, non-null instance.
      if (obj == null)
      {
        OrangeEdgeData instance = new OrangeEdgeData();
        ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
        obj = instance;
      }
      return obj;
    }

    /// <summary>
    /// Writes each OrangeEdgeData as its own length-delimited field-1 entry. A null list
    /// contributes nothing.
    /// </summary>
    private static void Write(RspOrangeEdgeClientCmd obj, ProtoBuf.ProtoWriter writer) {
      if ((object) ((object) obj).GetType() != (object) typeof (RspOrangeEdgeClientCmd))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (RspOrangeEdgeClientCmd), ((object) obj).GetType());
      if (obj.data != null)
      {
        using (List<OrangeEdgeData>.Enumerator enumerator = obj.data.GetEnumerator())
        {
          while (enumerator.MoveNext())
          {
            OrangeEdgeData data = enumerator.Current;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            // The prefix length written by EndSubItem covers exactly the bytes emitted by the
            // nested Write, including that element's extension data.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) data, writer);
            DTOSerializer.Write(data, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
          }
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Parses field-1 entries into OrangeEdgeData elements with the same run-consuming loop as the
    /// WingLevelData response.
    /// </summary>
    private static RspOrangeEdgeClientCmd Read(RspOrangeEdgeClientCmd obj, ProtoBuf.ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field == 1)
        {
          if (obj == null)
          {
            RspOrangeEdgeClientCmd instance = new RspOrangeEdgeClientCmd();
            ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
            obj = instance;
          }
          // An already-present list on obj is extended, not replaced.
          List<OrangeEdgeData> items = obj.data ?? new List<OrangeEdgeData>();
          int fieldNumber = reader.FieldNumber;
          // The inner loop stays on field 1 until TryReadFieldHeader sees a different header or
          // the end of input.
          do
          {
            List<OrangeEdgeData> target = items;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            // Each element starts from null, so no state carries from one element to the next.
            OrangeEdgeData orangeEdgeData = DTOSerializer.Read((OrangeEdgeData) null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            target.Add(orangeEdgeData);
          }
          while (reader.TryReadFieldHeader(fieldNumber));
        }
        else
        {
          // Other top-level fields go to the wrapper's extension data.
          if (obj == null)
          {
            RspOrangeEdgeClientCmd instance = new RspOrangeEdgeClientCmd();
            ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
            obj = instance;
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
        }
      }
      // Guarantees a non-null return even when the body has no fields.
      if (obj == null)
      {
        RspOrangeEdgeClientCmd instance = new RspOrangeEdgeClientCmd();
        ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
        obj = instance;
      }
      return obj;
    }

    /// <summary>
    /// Uses the same field numbers and wire types as OrangeEdgeData (1 id, 2 name, 3 num, 4 rank).
    /// Bytes written by either type therefore parse to the same values through the other's Read.
    /// </summary>
    private static void Write(BlessDiamondData obj, ProtoBuf.ProtoWriter writer) {
      if ((object) ((object) obj).GetType() != (object) typeof (BlessDiamondData))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (BlessDiamondData), ((object) obj).GetType());
      uint id;
      if ((id = obj.id) > 0U)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
      }
      byte[] name;
      if ((name = obj.name) != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteBytes(name, writer);
      }
      uint num;
      // Zero num is omitted, as in the other writers. num 1 would emit 18 01.
      if ((num = obj.num) > 0U)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
      }
      uint rank;
      if ((rank = obj.rank) > 0U)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(rank, writer);
      }
      // Unknown fields are re-emitted after rank.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Same contract as the other record readers: lazy creation, last value wins for uints, fields
    /// above 4 go to extension data, and a non-null result.
    /// </summary>
    private static BlessDiamondData Read(BlessDiamondData obj, ProtoBuf.ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if (obj == null)
            {
              BlessDiamondData instance = new BlessDiamondData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            obj.id = reader.ReadUInt32();
            continue;
          case 2:
            if (obj == null)
            {
              BlessDiamondData instance = new BlessDiamondData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            // AppendBytes receives the current name, so repeated field-2 occurrences build on one
            // array.
            byte[] name = ProtoBuf.ProtoReader.AppendBytes(obj.name, reader);
            if (name != null)
            {
              obj.name = name;
              continue;
            }
            continue;
          case 3:
            if (obj == null)
            {
              BlessDiamondData instance = new BlessDiamondData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            obj.num = reader.ReadUInt32();
            continue;
          case 4:
            if (obj == null)
            {
              BlessDiamondData instance = new BlessDiamondData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            obj.rank = reader.ReadUInt32();
            continue;
          // Fields this type does not model are kept rather than skipped.
          default:
            if (obj == null)
            {
              BlessDiamondData instance = new BlessDiamondData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
            continue;
        }
      }
      // An empty sub-item still yields an element for the caller's list.
      if (obj == null)
      {
        BlessDiamondData instance = new BlessDiamondData();
        ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
        obj = instance;
      }
      return obj;
    }

    /// <summary>
    /// One 0x0A-tagged sub-item per BlessDiamondData, in list order.
    /// </summary>
    private static void Write(RspBlessDiamondClientCmd obj, ProtoBuf.ProtoWriter writer) {
      if ((object) ((object) obj).GetType() != (object) typeof (RspBlessDiamondClientCmd))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (RspBlessDiamondClientCmd), ((object) obj).GetType());
      if (obj.data != null)
      {
        using (List<BlessDiamondData>.Enumerator enumerator = obj.data.GetEnumerator())
        {
          while (enumerator.MoveNext())
          {
            BlessDiamondData data = enumerator.Current;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            // The token ties this element's reserved prefix to the matching EndSubItem call.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) data, writer);
            DTOSerializer.Write(data, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
          }
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Mirrors the writer: field-1 runs become list elements and other fields become extension
    /// data.
    /// </summary>
    private static RspBlessDiamondClientCmd Read(RspBlessDiamondClientCmd obj, ProtoBuf.ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field == 1)
        {
          if (obj == null)
          {
            RspBlessDiamondClientCmd instance = new RspBlessDiamondClientCmd();
            ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
            obj = instance;
          }
          // Elements are appended to obj.data when it is already set.
          List<BlessDiamondData> items = obj.data ?? new List<BlessDiamondData>();
          int fieldNumber = reader.FieldNumber;
          // Repeated field-1 entries are consumed here until a different header appears.
          do
          {
            List<BlessDiamondData> target = items;
            // The sub-item bounds keep the nested Read from running into the next element.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            BlessDiamondData blessDiamondData = DTOSerializer.Read((BlessDiamondData) null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            target.Add(blessDiamondData);
          }
          while (reader.TryReadFieldHeader(fieldNumber));
        }
        else
        {
          if (obj == null)
          {
            RspBlessDiamondClientCmd instance = new RspBlessDiamondClientCmd();
            ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
            obj = instance;
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
        }
      }
      if (obj == null)
      {
        RspBlessDiamondClientCmd instance = new RspBlessDiamondClientCmd();
        ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
        obj = instance;
      }
      return obj;
    }

    /// <summary>
    /// Writes seven fields in order, two of them byte arrays (name 2, guildname 5) and five of them
    /// uints. Each uint is skipped at zero and each array only when null.
    /// </summary>
    private static void Write(AresLevelData obj, ProtoBuf.ProtoWriter writer) {
      if ((object) ((object) obj).GetType() != (object) typeof (AresLevelData))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (AresLevelData), ((object) obj).GetType());
      uint id;
      if ((id = obj.id) > 0U)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
      }
      byte[] name;
      if ((name = obj.name) != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteBytes(name, writer);
      }
      uint role;
      if ((role = obj.role) > 0U)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(role, writer);
      }
      uint level;
      if ((level = obj.level) > 0U)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
      }
      // Guildname is independent of name: either can be present without the other, and each gets
      // its own length-delimited entry.
      byte[] guildname;
      if ((guildname = obj.guildname) != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
        // Header 0x2A ((5 << 3) | 2) precedes the length and the bytes.
        ProtoBuf.ProtoWriter.WriteBytes(guildname, writer);
      }
      uint areslevel;
      // Areslevel header is 0x30. Example: areslevel 2 adds 30 02.
      if ((areslevel = obj.areslevel) > 0U)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(areslevel, writer);
      }
      uint rank;
      if ((rank = obj.rank) > 0U)
      {
        // Rank header is 0x38. A rank of 0 is not written, so a reader keeps whatever value the
        // fresh instance starts with.
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(rank, writer);
      }
      // Retained unknown fields follow field 7.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Handles fields 1 to 7 in any order. Fields 8 and up go to extension data.
    /// </summary>
    private static AresLevelData Read(AresLevelData obj, ProtoBuf.ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if (obj == null)
            {
              AresLevelData instance = new AresLevelData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            obj.id = reader.ReadUInt32();
            continue;
          case 2:
            if (obj == null)
            {
              AresLevelData instance = new AresLevelData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            // The existing name array goes to AppendBytes, so a repeated field 2 builds on it.
            byte[] name = ProtoBuf.ProtoReader.AppendBytes(obj.name, reader);
            if (name != null)
            {
              obj.name = name;
              continue;
            }
            continue;
          case 3:
            if (obj == null)
            {
              AresLevelData instance = new AresLevelData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            obj.role = reader.ReadUInt32();
            continue;
          case 4:
            if (obj == null)
            {
              AresLevelData instance = new AresLevelData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            obj.level = reader.ReadUInt32();
            continue;
          case 5:
            if (obj == null)
            {
              AresLevelData instance = new AresLevelData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            // Guildname gets its own AppendBytes call with its own prior value, so name and
            // guildname never share data.
            byte[] guildname = ProtoBuf.ProtoReader.AppendBytes(obj.guildname, reader);
            if (guildname != null)
            {
              obj.guildname = guildname;
              continue;
            }
            continue;
          case 6:
            if (obj == null)
            {
              AresLevelData instance = new AresLevelData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            obj.areslevel = reader.ReadUInt32();
            continue;
          case 7:
            if (obj == null)
            {
              AresLevelData instance = new AresLevelData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            obj.rank = reader.ReadUInt32();
            continue;
          // Keeps field numbers above 7 for the round trip through Write.
          default:
            if (obj == null)
            {
              AresLevelData instance = new AresLevelData();
              ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
            continue;
        }
      }
      // A body with no fields still returns a registered instance.
      if (obj == null)
      {
        AresLevelData instance = new AresLevelData();
        ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
        obj = instance;
      }
      return obj;
    }

    /// <summary>
    /// Serializes the list of AresLevelData as repeated length-delimited field-1 entries.
    /// </summary>
    private static void Write(RspAresLevelClientCmd obj, ProtoBuf.ProtoWriter writer) {
      if ((object) ((object) obj).GetType() != (object) typeof (RspAresLevelClientCmd))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (RspAresLevelClientCmd), ((object) obj).GetType());
      if (obj.data != null)
      {
        using (List<AresLevelData>.Enumerator enumerator = obj.data.GetEnumerator())
        {
          while (enumerator.MoveNext())
          {
            AresLevelData data = enumerator.Current;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            // The sub-item prefix holds the encoded size of this element's seven optional fields
            // plus its extension data.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) data, writer);
            DTOSerializer.Write(data, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
          }
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads repeated field-1 entries into AresLevelData elements and keeps other fields as
    /// extension data.
    /// </summary>
    private static RspAresLevelClientCmd Read(RspAresLevelClientCmd obj, ProtoBuf.ProtoReader reader) {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field == 1)
        {
          if (obj == null)
          {
            RspAresLevelClientCmd instance = new RspAresLevelClientCmd();
            ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
            obj = instance;
          }
          // If obj.data already exists, new elements are appended after its current items.
          List<AresLevelData> items = obj.data ?? new List<AresLevelData>();
          int fieldNumber = reader.FieldNumber;
          // A run of field-1 headers is read here without returning to the outer loop.
          do
          {
            List<AresLevelData> target = items;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            // Each entry is parsed from null, inside the byte limit set by StartSubItem.
            AresLevelData aresLevelData = DTOSerializer.Read((AresLevelData) null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            target.Add(aresLevelData);
          }
          while (reader.TryReadFieldHeader(fieldNumber));
        }
        else
        {
          // A non-list field still forces creation of the wrapper instance.
          if (obj == null)
          {
            RspAresLevelClientCmd instance = new RspAresLevelClientCmd();
            ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
            obj = instance;
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
        }
      }
      if (obj == null)
      {
        RspAresLevelClientCmd instance = new RspAresLevelClientCmd();
        ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
        obj = instance;
      }
      return obj;
    }

    /// <summary>
    /// Uses the AresLevelData layout: id 1, name 2, role 3, level 4, guildname 5, rank 7. Field 6
    /// carries belief, so the bytes of one type would load into the other with field 6 changing
    /// meaning.
    /// </summary>
    private static void Write(BeliefRankData obj, ProtoBuf.ProtoWriter writer) {
      if ((object) ((object) obj).GetType() != (object) typeof (BeliefRankData))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (BeliefRankData), ((object) obj).GetType());
      uint id;
      if ((id = obj.id) > 0U)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
      }
      byte[] name;
      if ((name = obj.name) != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteBytes(name, writer);
      }
      uint role;
      if ((role = obj.role) > 0U)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(role, writer);
      }
      uint level;
      if ((level = obj.level) > 0U)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
      }
      byte[] guildname;
      if ((guildname = obj.guildname) != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteBytes(guildname, writer);
      }
      uint belief;
      // Zero belief is omitted. Example: belief 150 gives header 0x30 and the varint 96 01 (150 &
      // 0x7F = 0x16 with the high bit set, then 150 >> 7 = 1).
      if ((belief = obj.belief) > 0U)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(belief, writer);
      }
      uint rank;
      if ((rank = obj.rank) > 0U)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(rank, writer);
      }
      // Retained unknown fields are written last, after rank.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }
}
