/*
 * Converts equipment-improvement request and result messages between objects and the protocol
 * buffers wire format, using protobuf-net's low-level ProtoReader and ProtoWriter. A Write
 * overload emits a message's non-default fields in ascending field-number order and then any
 * preserved unknown fields. A Read overload loops over field headers, creates its target only when
 * there is none, and merges into any instance passed in. The decompose result is the one nested
 * message: its Write and Read call the RateItemData overloads once per entry, wrapping each call
 * in sub-item tokens that give the entry its own length. The overloads keep no shared state; all
 * position and length tracking lives in the reader or writer passed to them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, NUnit1032, NUnit1037, NaturalDocs001, NaturalDocs002, NaturalDocs003

public sealed partial class DTOSerializer : TypeModel
{
  /// <summary>
  /// Decodes the take-out-stone request. The instance is created lazily, at the first field or
  /// after empty input. Passing an existing instance merges into it: fields present overwrite,
  /// absent ones keep their current values.
  /// </summary>
  private static global::ProtoCmd.EquipImproveTakeOutStoneClientCmd Read(global::ProtoCmd.EquipImproveTakeOutStoneClientCmd instance, ProtoBuf.ProtoReader source)
  {
    // Holds the field number from the header just read. The wire type stays on the reader as
    // source.WireType.
    int num;
    // ReadFieldHeader returns 0 at the end of the message or of the enclosing length-limited
    // sub-item, which ends the loop.
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1: {
          // Every branch repeats this check so the object exists before its first assignment. Only
          // the first field read into a null instance creates it; later fields find it already
          // set.
          if (instance == null)
          {
            global::ProtoCmd.EquipImproveTakeOutStoneClientCmd newItem = new global::ProtoCmd.EquipImproveTakeOutStoneClientCmd();
            // Registers the new object with the reader before any field is read into it.
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          // A repeated scalar field is not an error: each occurrence overwrites, so the last value
          // wins.
          instance.pos = source.ReadUInt32();
          break;
        }
        case 2: {
          if (instance == null)
          {
            global::ProtoCmd.EquipImproveTakeOutStoneClientCmd newItem = new global::ProtoCmd.EquipImproveTakeOutStoneClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          // Field 2. Because Write omits zeros, reading into an instance that already has hole_id
          // 4 leaves 4 when the sender's hole_id was 0.
          instance.hole_id = source.ReadUInt32();
          break;
        }
        // Reached for any field number other than 1 and 2, for example a field 3 from a sender
        // with a newer message definition.
        default:
        {
          if (instance == null)
          {
            global::ProtoCmd.EquipImproveTakeOutStoneClientCmd newItem = new global::ProtoCmd.EquipImproveTakeOutStoneClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          // Unknown field numbers are stored in the instance's extension storage instead of being
          // dropped, so re-serializing passes them on.
          source.AppendExtensionData(instance);
        }
        break;
      }
    }
    // Empty input still yields an object with defaults (pos and hole_id 0), never null.
    if (instance == null)
    {
      global::ProtoCmd.EquipImproveTakeOutStoneClientCmd newItem = new global::ProtoCmd.EquipImproveTakeOutStoneClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
      instance = newItem;
    }
    // Callers must use this return value: when they pass null, the object created above is the
    // result, not their argument.
    return instance;
  }

  /// <summary>
  /// Writes the cut-stone request. Fields equal to their defaults are left out, so pos 0, hole_id
  /// 0, num 1 and no values encode to zero bytes.
  /// </summary>
  private static void Write(global::ProtoCmd.EquipImproveCutStoneClientCmd instance, ProtoBuf.ProtoWriter dest)
  {
    // Only the exact type is accepted. A subclass could carry members this writer does not know,
    // so it throws instead.
    if(instance.GetType() != typeof(global::ProtoCmd.EquipImproveCutStoneClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.EquipImproveCutStoneClientCmd), instance.GetType());
    {
      // Field 1. Skipping 0 means a decoder never sees pos, so it keeps whatever its target object
      // already holds.
      uint val = instance.pos;
      if(val != 0u)
      {
        // The header byte is (field number << 3) | wire type. For pos = 300 the output is 0x08
        // 0xAC 0x02.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
      }
    }
    {
      // Field 2, written only when nonzero, for the same reason as pos.
      uint val = instance.hole_id;
      if(val != 0u)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
      }
    }
    {
      // Field 3. num 5 encodes as 0x18 0x05, since (3 << 3) | 0 is 24, or 0x18.
      uint val = instance.num;
      // Compared with 1, the declared default for num, not with 0. So num 1 is left off the wire
      // and num 0 is written.
      if(val != 1u)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
      }
    }
    {
      // A null list and an empty list both put nothing on the wire for field 4.
      List<int> list = instance.value;
      if(list != null)
      { 
        // Each element gets its own header (unpacked form); the matching reader accepts both this
        // and the packed form.
        List<int>.Enumerator en = list.GetEnumerator();
        // The finally block disposes the enumerator even when a write throws partway through the
        // list.
        try {
          while (en.MoveNext()) {
            int item = en.Current;
            // For field 4 with wire type Variant the header byte is (4 << 3) | 0 = 0x20, so the
            // value 7 becomes 0x20 0x07.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            // WriteInt32 sign-extends negatives, so -1 takes ten bytes after its header.
            ProtoBuf.ProtoWriter.WriteInt32(item, dest);
          }
        } finally {
          en.Dispose();
        }
      }
    }
    // Preserved unknown fields are appended after the known ones. The decoder does not depend on
    // field order.
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads the cut-stone request. Fields 1 to 3 overwrite, field 4 adds to value, and unknown
  /// fields go to extension storage. When field 3 is absent, num is never assigned, so a message
  /// written with num 1 relies on the object's own initial value for num.
  /// </summary>
  private static global::ProtoCmd.EquipImproveCutStoneClientCmd Read(global::ProtoCmd.EquipImproveCutStoneClientCmd instance, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1: {
          if (instance == null)
          {
            global::ProtoCmd.EquipImproveCutStoneClientCmd newItem = new global::ProtoCmd.EquipImproveCutStoneClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          // Field 1, last occurrence wins as in the other scalar cases.
          instance.pos = source.ReadUInt32();
          break;
        }
        case 2: {
          if (instance == null)
          {
            global::ProtoCmd.EquipImproveCutStoneClientCmd newItem = new global::ProtoCmd.EquipImproveCutStoneClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          instance.hole_id = source.ReadUInt32();
          break;
        }
        case 3: {
          if (instance == null)
          {
            global::ProtoCmd.EquipImproveCutStoneClientCmd newItem = new global::ProtoCmd.EquipImproveCutStoneClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          // Field 3 holds the count. A sender writes 0 here explicitly, because only 1 is left off
          // the wire.
          instance.num = source.ReadUInt32();
          break;
        }
        // Field 4 can arrive in either encoding; the wire type on the current header decides which
        // branch reads it.
        case 4: {
          if (instance == null)
          {
            global::ProtoCmd.EquipImproveCutStoneClientCmd newItem = new global::ProtoCmd.EquipImproveCutStoneClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          // Decoded values are appended to the list already on the instance, so reading into a
          // reused instance accumulates values.
          List<int> list = instance.value;
          if(list == null) { list = new List<int>(); }
          // Wire type String means a packed block: one length prefix followed by raw varints. Any
          // other wire type means each value arrived under its own header.
          if(source.WireType != ProtoBuf.WireType.String)
          {
            // TryReadFieldHeader consumes the next header only when it carries the same field
            // number, so a run of unpacked values is read in one pass. A header for a different
            // field is left for the outer loop.
            int fieldNumber = source.FieldNumber; do {
              list.Add(source.ReadInt32());
            } while(source.TryReadFieldHeader(fieldNumber));
          }
          else
          {
            // StartSubItem reads the block's length prefix and limits the reader to it; EndSubItem
            // at the end of this branch restores the outer limit. A packed field 4 starts with the
            // header byte (4 << 3) | 2 = 0x22.
            SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            // Reads varints until the packed block's length is used up. A block of length 3
            // holding 0x01 0x02 0x03 adds 1, 2 and 3 to the list.
            while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
            {
              list.Add(source.ReadInt32());
            }
            ProtoBuf.ProtoReader.EndSubItem(token, source);
          }
          // Leaves the switch; the outer loop then reads the next header, which may be another
          // field-4 run.
          break;
        }
        default:
        {
          if (instance == null)
          {
            global::ProtoCmd.EquipImproveCutStoneClientCmd newItem = new global::ProtoCmd.EquipImproveCutStoneClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          // Unknown fields get the same treatment as in the take-out-stone reader.
          source.AppendExtensionData(instance);
        }
        break;
      }
    }
    // Reached only when the input had no fields at all and the caller passed null.
    if (instance == null)
    {
      global::ProtoCmd.EquipImproveCutStoneClientCmd newItem = new global::ProtoCmd.EquipImproveCutStoneClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
      instance = newItem;
    }
    return instance;
  }

  /// <summary>
  /// Writes the decompose request: one repeated uint field of equipment ids, each under its own
  /// header. An empty or null list produces only the preserved extension data.
  /// </summary>
  private static void Write(global::ProtoCmd.EquipImproveDecomposeClientCmd instance, ProtoBuf.ProtoWriter dest)
  {
    if(instance.GetType() != typeof(global::ProtoCmd.EquipImproveDecomposeClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.EquipImproveDecomposeClientCmd), instance.GetType());
    {
      List<uint> list = instance.equip_thisid;
      if(list != null)
      { 
        List<uint>.Enumerator en = list.GetEnumerator();
        try {
          while (en.MoveNext()) {
            uint item = en.Current;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // Header byte (1 << 3) | 0 = 0x08, so the id 5 is written as 0x08 0x05.
            ProtoBuf.ProtoWriter.WriteUInt32(item, dest);
          }
        } finally {
          en.Dispose();
        }
      }
    }
    // Extension data follows the id list, as in every writer here.
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads the decompose request. Ids from every occurrence of field 1, packed or unpacked, are
  /// added to equip_thisid in the order they arrive.
  /// </summary>
  private static global::ProtoCmd.EquipImproveDecomposeClientCmd Read(global::ProtoCmd.EquipImproveDecomposeClientCmd instance, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1: {
          if (instance == null)
          {
            global::ProtoCmd.EquipImproveDecomposeClientCmd newItem = new global::ProtoCmd.EquipImproveDecomposeClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          // An equipment id listed twice is kept twice; values are appended in wire order.
          List<uint> list = instance.equip_thisid;
          if(list == null) { list = new List<uint>(); }
          if(source.WireType != ProtoBuf.WireType.String)
          {
            // For input 0x08 0x01 0x08 0x02 0x08 0x03, the outer loop consumes the first header
            // and TryReadFieldHeader consumes the next two, adding 1, 2 and 3 in one visit to this
            // case.
            int fieldNumber = source.FieldNumber; do {
              list.Add(source.ReadUInt32());
            } while(source.TryReadFieldHeader(fieldNumber));
          }
          else
          {
            // Packed form for field 1: the bytes 0x0A 0x02 0x07 0x09 carry header (1 << 3) | 2 =
            // 0x0A, length 2, then the ids 7 and 9.
            SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
            {
              list.Add(source.ReadUInt32());
            }
            ProtoBuf.ProtoReader.EndSubItem(token, source);
          }
          break;
        }
        default:
        {
          if (instance == null)
          {
            global::ProtoCmd.EquipImproveDecomposeClientCmd newItem = new global::ProtoCmd.EquipImproveDecomposeClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          // Any field other than 1 is stored as extension data.
          source.AppendExtensionData(instance);
        }
        break;
      }
    }
    if (instance == null)
    {
      global::ProtoCmd.EquipImproveDecomposeClientCmd newItem = new global::ProtoCmd.EquipImproveDecomposeClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
      instance = newItem;
    }
    return instance;
  }

  private static void Write(global::ProtoCmd.RateItemData instance, ProtoBuf.ProtoWriter dest)
  {
    // RateItemData is written both standalone and nested inside the decompose result. Here num is
    // compared with 0 because its default is 0, unlike the request messages.
    if(instance.GetType() != typeof(global::ProtoCmd.RateItemData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RateItemData), instance.GetType());
    {
      // Field 1, omitted when 0.
      uint val = instance.baseid;
      if(val != 0u)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
      }
    }
    {
      // Field 2. With a default of 0, num 1 is written here as 0x10 0x01, whereas the merge and
      // cut-stone requests would omit it.
      uint val = instance.num;
      if(val != 0u)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
      }
    }
    // When this call is nested inside the decompose result, these extension bytes land inside the
    // entry's length-prefixed block.
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads one RateItemData. When the decompose result's Read calls it, the reader is limited to
  /// one entry's length, so ReadFieldHeader returns 0 at that entry's end rather than at the end of
  /// the whole message.
  /// </summary>
  private static global::ProtoCmd.RateItemData Read(global::ProtoCmd.RateItemData instance, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1: {
          if (instance == null)
          {
            global::ProtoCmd.RateItemData newItem = new global::ProtoCmd.RateItemData();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          // Field 1; a repeat overwrites.
          instance.baseid = source.ReadUInt32();
          break;
        }
        case 2: {
          if (instance == null)
          {
            global::ProtoCmd.RateItemData newItem = new global::ProtoCmd.RateItemData();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          // Field 2; the absence of this field leaves num at the object's current value.
          instance.num = source.ReadUInt32();
          break;
        }
        default:
        {
          if (instance == null)
          {
            global::ProtoCmd.RateItemData newItem = new global::ProtoCmd.RateItemData();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          // Unknown fields inside an entry stay with that entry's object, not with the enclosing
          // result.
          source.AppendExtensionData(instance);
        }
        break;
      }
    }
    if (instance == null)
    {
      global::ProtoCmd.RateItemData newItem = new global::ProtoCmd.RateItemData();
      global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
      instance = newItem;
    }
    return instance;
  }

  /// <summary>
  /// Writes the decompose result as a repeated field 1 of embedded RateItemData messages, in list
  /// order.
  /// </summary>
  private static void Write(global::ProtoCmd.ResultEquipDecomposeClientCmd instance, ProtoBuf.ProtoWriter dest)
  {
    if(instance.GetType() != typeof(global::ProtoCmd.ResultEquipDecomposeClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ResultEquipDecomposeClientCmd), instance.GetType());
    {
      List<global::ProtoCmd.RateItemData> list = instance.item;
      if(list != null)
      { 
        List<global::ProtoCmd.RateItemData>.Enumerator en = list.GetEnumerator();
        try {
          while (en.MoveNext()) {
            global::ProtoCmd.RateItemData item = en.Current;
            // Each entry is a length-delimited sub-message: a header with wire type String, then
            // the entry's fields between StartSubItem and EndSubItem, which supply the length
            // prefix.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            // The nested Write emits only the entry's non-default fields. An entry with baseid 0
            // and num 0 still appears on the wire as 0x0A 0x00: a header and a zero length.
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        } finally {
          en.Dispose();
        }
      }
    }
    // Result-level unknown fields are written after all entries.
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads the decompose result. Each field-1 entry is decoded by the RateItemData reader into a
  /// new object; unknown fields go to extension storage.
  /// </summary>
  private static global::ProtoCmd.ResultEquipDecomposeClientCmd Read(global::ProtoCmd.ResultEquipDecomposeClientCmd instance, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1: {
          if (instance == null)
          {
            global::ProtoCmd.ResultEquipDecomposeClientCmd newItem = new global::ProtoCmd.ResultEquipDecomposeClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          List<global::ProtoCmd.RateItemData> list = instance.item;
          // A new list is made only when the instance has none.
          if(list == null) { list = new List<global::ProtoCmd.RateItemData>(); }
          // Consecutive entries under field 1 are read in one loop. Each StartSubItem limits
          // reading to that entry's length, so the nested Read stops at the entry's end.
          int fieldNumber = source.FieldNumber;
          do 
          {
            // Reads this entry's length prefix and bounds the reader to it before the nested Read
            // starts.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            // Passing null makes the nested Read create a fresh object for every entry, so entries
            // never share state.
            global::ProtoCmd.RateItemData item = Read((global::ProtoCmd.RateItemData)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            // An entry of length zero still adds an object here: the nested Read's fallback
            // creates one with default values.
            list.Add(item);
          }
          while(source.TryReadFieldHeader(fieldNumber));
          break;
        }
        default:
        {
          if (instance == null)
          {
            global::ProtoCmd.ResultEquipDecomposeClientCmd newItem = new global::ProtoCmd.ResultEquipDecomposeClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          // Field numbers other than 1 are kept as extension data on the result object.
          source.AppendExtensionData(instance);
        }
        break;
      }
    }
    if (instance == null)
    {
      global::ProtoCmd.ResultEquipDecomposeClientCmd newItem = new global::ProtoCmd.ResultEquipDecomposeClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
      instance = newItem;
    }
    return instance;
  }

  /// <summary>
  /// Writes the stone-convert request: src_thisid as field 1 and dst_baseid as field 2, each
  /// omitted when 0.
  /// </summary>
  private static void Write(global::ProtoCmd.EquipImproveStoneConvertClientCmd instance, ProtoBuf.ProtoWriter dest)
  {
    if(instance.GetType() != typeof(global::ProtoCmd.EquipImproveStoneConvertClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.EquipImproveStoneConvertClientCmd), instance.GetType());
    {
      uint val = instance.src_thisid;
      if(val != 0u)
      {
        // Header 0x08 followed by the varint of src_thisid.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
      }
    }
    {
      uint val = instance.dst_baseid;
      if(val != 0u)
      {
        // Header (2 << 3) | 0 = 0x10 followed by the varint of dst_baseid.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads the stone-convert request. Fields 1 and 2 overwrite, others go to extension storage.
  /// </summary>
  private static global::ProtoCmd.EquipImproveStoneConvertClientCmd Read(global::ProtoCmd.EquipImproveStoneConvertClientCmd instance, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1: {
          if (instance == null)
          {
            global::ProtoCmd.EquipImproveStoneConvertClientCmd newItem = new global::ProtoCmd.EquipImproveStoneConvertClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          // Absent on the wire when the sender's value was 0, so a reused instance keeps its
          // earlier src_thisid in that case.
          instance.src_thisid = source.ReadUInt32();
          break;
        }
        case 2: {
          if (instance == null)
          {
            global::ProtoCmd.EquipImproveStoneConvertClientCmd newItem = new global::ProtoCmd.EquipImproveStoneConvertClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          // Field 2; same merge behaviour as src_thisid.
          instance.dst_baseid = source.ReadUInt32();
          break;
        }
        default:
        {
          if (instance == null)
          {
            global::ProtoCmd.EquipImproveStoneConvertClientCmd newItem = new global::ProtoCmd.EquipImproveStoneConvertClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          source.AppendExtensionData(instance);
        }
        break;
      }
    }
    if (instance == null)
    {
      global::ProtoCmd.EquipImproveStoneConvertClientCmd newItem = new global::ProtoCmd.EquipImproveStoneConvertClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
      instance = newItem;
    }
    return instance;
  }

  /// <summary>
  /// Writes the merge request. baseid is omitted at 0, num at 1 and is_auto when false, so a
  /// default request is empty on the wire.
  /// </summary>
  private static void Write(global::ProtoCmd.EquipImproveMergeClientCmd instance, ProtoBuf.ProtoWriter dest)
  {
    if(instance.GetType() != typeof(global::ProtoCmd.EquipImproveMergeClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.EquipImproveMergeClientCmd), instance.GetType());
    {
      uint val = instance.baseid;
      if(val != 0u)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
      }
    }
    {
      uint val = instance.num;
      // num 3 writes 0x10 0x03; num 1 writes nothing, and num 0 is written as 0x10 0x00.
      if(val != 1u)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
      }
    }
    {
      bool val = instance.is_auto;
      // Booleans are written only when true, so false and absent decode the same.
      if(val)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        // Header (3 << 3) | 0 = 0x18, so true is encoded as 0x18 0x01.
        ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads the merge request. Each field is assigned only when present, so reading into an instance
  /// that already has is_auto true leaves it true, since false is never sent.
  /// </summary>
  private static global::ProtoCmd.EquipImproveMergeClientCmd Read(global::ProtoCmd.EquipImproveMergeClientCmd instance, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1: {
          if (instance == null)
          {
            global::ProtoCmd.EquipImproveMergeClientCmd newItem = new global::ProtoCmd.EquipImproveMergeClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          instance.baseid = source.ReadUInt32();
          break;
        }
        case 2: {
          if (instance == null)
          {
            global::ProtoCmd.EquipImproveMergeClientCmd newItem = new global::ProtoCmd.EquipImproveMergeClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          // Field 2. When absent, num keeps the object's current value, which the sender expected
          // to be 1.
          instance.num = source.ReadUInt32();
          break;
        }
        case 3: {
          if (instance == null)
          {
            global::ProtoCmd.EquipImproveMergeClientCmd newItem = new global::ProtoCmd.EquipImproveMergeClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          // Field 3 is read as a varint boolean.
          instance.is_auto = source.ReadBoolean();
          break;
        }
        default:
        {
          if (instance == null)
          {
            global::ProtoCmd.EquipImproveMergeClientCmd newItem = new global::ProtoCmd.EquipImproveMergeClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          // Unknown field numbers are kept as extension data.
          source.AppendExtensionData(instance);
        }
        break;
      }
    }
    if (instance == null)
    {
      global::ProtoCmd.EquipImproveMergeClientCmd newItem = new global::ProtoCmd.EquipImproveMergeClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
      instance = newItem;
    }
    return instance;
  }

  /// <summary>
  /// Writes the stone-advance request: pos and hole_id when nonzero, then is_advance only when
  /// true.
  /// </summary>
  private static void Write(global::ProtoCmd.EquipImproveStoneAdvanceClientCmd instance, ProtoBuf.ProtoWriter dest)
  {
    if(instance.GetType() != typeof(global::ProtoCmd.EquipImproveStoneAdvanceClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.EquipImproveStoneAdvanceClientCmd), instance.GetType());
    {
      uint val = instance.pos;
      if(val != 0u)
      {
        // Field 1 header 0x08; pos 2 becomes 0x08 0x02.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
      }
    }
    {
      uint val = instance.hole_id;
      if(val != 0u)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
      }
    }
    {
      bool val = instance.is_advance;
      if(val)
      {
        // Header 0x18 for field 3; only true reaches this point.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads the stone-advance request. Fields 1 to 3 overwrite; unknown fields go to extension
  /// storage.
  /// </summary>
  private static global::ProtoCmd.EquipImproveStoneAdvanceClientCmd Read(global::ProtoCmd.EquipImproveStoneAdvanceClientCmd instance, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1: {
          if (instance == null)
          {
            global::ProtoCmd.EquipImproveStoneAdvanceClientCmd newItem = new global::ProtoCmd.EquipImproveStoneAdvanceClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          // Field 1; the last occurrence wins.
          instance.pos = source.ReadUInt32();
          break;
        }
        case 2: {
          if (instance == null)
          {
            global::ProtoCmd.EquipImproveStoneAdvanceClientCmd newItem = new global::ProtoCmd.EquipImproveStoneAdvanceClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          instance.hole_id = source.ReadUInt32();
          break;
        }
        case 3: {
          if (instance == null)
          {
            global::ProtoCmd.EquipImproveStoneAdvanceClientCmd newItem = new global::ProtoCmd.EquipImproveStoneAdvanceClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          // Field 3. A reused instance with is_advance true stays true when the field is absent.
          instance.is_advance = source.ReadBoolean();
          break;
        }
        default:
        {
          if (instance == null)
          {
            global::ProtoCmd.EquipImproveStoneAdvanceClientCmd newItem = new global::ProtoCmd.EquipImproveStoneAdvanceClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          source.AppendExtensionData(instance);
        }
        break;
      }
    }
    if (instance == null)
    {
      global::ProtoCmd.EquipImproveStoneAdvanceClientCmd newItem = new global::ProtoCmd.EquipImproveStoneAdvanceClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
      instance = newItem;
    }
    return instance;
  }

  /// <summary>
  /// Writes the fuse request, whose only known field is baseid. With baseid 0, only extension data
  /// is written.
  /// </summary>
  private static void Write(global::ProtoCmd.EquipImproveFuseClientCmd instance, ProtoBuf.ProtoWriter dest)
  {
    if(instance.GetType() != typeof(global::ProtoCmd.EquipImproveFuseClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.EquipImproveFuseClientCmd), instance.GetType());
    {
      uint val = instance.baseid;
      if(val != 0u)
      {
        // Header 0x08 followed by baseid.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads the fuse request: field 1 sets baseid, and every other field goes to extension storage.
  /// </summary>
  private static global::ProtoCmd.EquipImproveFuseClientCmd Read(global::ProtoCmd.EquipImproveFuseClientCmd instance, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1: {
          if (instance == null)
          {
            global::ProtoCmd.EquipImproveFuseClientCmd newItem = new global::ProtoCmd.EquipImproveFuseClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          // Field 1; a repeat overwrites.
          instance.baseid = source.ReadUInt32();
          break;
        }
        default:
        {
          if (instance == null)
          {
            global::ProtoCmd.EquipImproveFuseClientCmd newItem = new global::ProtoCmd.EquipImproveFuseClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          source.AppendExtensionData(instance);
        }
        break;
      }
    }
    if (instance == null)
    {
      global::ProtoCmd.EquipImproveFuseClientCmd newItem = new global::ProtoCmd.EquipImproveFuseClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
      instance = newItem;
    }
    return instance;
  }

  /// <summary>
  /// Writes the learned-formula list as repeated field 1, one unpacked header per id in list order.
  /// </summary>
  private static void Write(global::ProtoCmd.AllLearnedComposeFormulaClientCmd instance, ProtoBuf.ProtoWriter dest)
  {
    if(instance.GetType() != typeof(global::ProtoCmd.AllLearnedComposeFormulaClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.AllLearnedComposeFormulaClientCmd), instance.GetType());
    {
      List<uint> list = instance.id;
      if(list != null)
      { 
        List<uint>.Enumerator en = list.GetEnumerator();
        try {
          while (en.MoveNext()) {
            uint item = en.Current;
            // The id 12 is encoded as 0x08 0x0C.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(item, dest);
          }
        } finally {
          en.Dispose();
        }
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads the learned-formula list. Ids from every field-1 occurrence, packed or unpacked, are
  /// added in arrival order.
  /// </summary>
  private static global::ProtoCmd.AllLearnedComposeFormulaClientCmd Read(global::ProtoCmd.AllLearnedComposeFormulaClientCmd instance, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1: {
          if (instance == null)
          {
            global::ProtoCmd.AllLearnedComposeFormulaClientCmd newItem = new global::ProtoCmd.AllLearnedComposeFormulaClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          List<uint> list = instance.id;
          if(list == null) { list = new List<uint>(); }
          if(source.WireType != ProtoBuf.WireType.String)
          {
            // Unpacked run: consecutive field-1 headers are taken here, and the first different
            // header is left for the outer loop.
            int fieldNumber = source.FieldNumber; do {
              list.Add(source.ReadUInt32());
            } while(source.TryReadFieldHeader(fieldNumber));
          }
          else
          {
            // Packed run: the length prefix bounds the loop below, so reading stops exactly at the
            // block's end.
            SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
            {
              list.Add(source.ReadUInt32());
            }
            ProtoBuf.ProtoReader.EndSubItem(token, source);
          }
          break;
        }
        default:
        {
          if (instance == null)
          {
            global::ProtoCmd.AllLearnedComposeFormulaClientCmd newItem = new global::ProtoCmd.AllLearnedComposeFormulaClientCmd();
            global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
            instance = newItem;
          }
          // Unknown field numbers are stored as extension data.
          source.AppendExtensionData(instance);
        }
        break;
      }
    }
    if (instance == null)
    {
      global::ProtoCmd.AllLearnedComposeFormulaClientCmd newItem = new global::ProtoCmd.AllLearnedComposeFormulaClientCmd();
      global::ProtoBuf.ProtoReader.NoteObject(newItem, source);
      instance = newItem;
    }
    return instance;
  }

  /// <summary>
  /// Writes the learned-formula notice. id and ret are omitted when 0, so a message with both at 0
  /// is empty on the wire.
  /// </summary>
  private static void Write(global::ProtoCmd.LearnedComposeFormulaClientCmd instance, ProtoBuf.ProtoWriter dest)
  {
    // The exact-type check applies here as in the other writers.
    if(instance.GetType() != typeof(global::ProtoCmd.LearnedComposeFormulaClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.LearnedComposeFormulaClientCmd), instance.GetType());
    {
      uint val = instance.id;
      if(val != 0u)
      {
        // Field 1 header 0x08; id 9 becomes 0x08 0x09.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
      }
    }
    {
      uint val = instance.ret;
      if(val != 0u)
      {
        // Field 2 header 0x10; ret 1 becomes 0x10 0x01.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
      }
    }
    // Extension data goes last, after both known fields.
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
}

#pragma warning restore CS1591, CS0612, NUnit1032, NUnit1037, NaturalDocs001, NaturalDocs002, NaturalDocs003
