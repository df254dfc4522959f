/*
 * Encodes and decodes the card and skill command messages in protocol buffer wire format, using
 * static Write and Read overloads that are chosen by the message's static type. Each Write emits
 * its known fields in field-number order and then appends any unknown fields kept from an earlier
 * read, so those fields round-trip. Each Read loops over field headers until the reader reports
 * the end of the current message. It creates the instance only when first needed and registers it
 * with the reader before assigning fields. Messages that carry a CardInfo hand it to the CardInfo
 * overloads inside a length-delimited sub-item.
 */
using ProtoCmd;

public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Merges fields from the reader into instance, or into a new object when instance is null. For
  /// input that holds only field 1 with value 300 (bytes 08 AC 02), comp_id becomes 300. When an
  /// existing instance is passed, fields absent from the input keep their current values.
  /// </summary>
  private static ReqCallCardClientCmd Read(ReqCallCardClientCmd instance, ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which ends
    // the loop. Each positive value is a field number, and the matching case must consume its
    // payload before the next header is read.
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          // The instance is built only once a field is seen, and NoteObject registers it with the
          // reader right after construction, before any field is assigned.
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new ReqCallCardClientCmd()), source);
          instance.comp_id = source.ReadUInt32();
          break;
        // Unknown field numbers are stored as extension data on the instance instead of being
        // dropped, so a later Write can append them unchanged.
        default:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new ReqCallCardClientCmd()), source);
          source.AppendExtensionData((ProtoBuf.IExtensible) instance);
          break;
      }
    }
    // Empty input never enters the loop, so this step returns a non-null, default-valued object
    // even for zero bytes.
    if ((object)instance == null)
      ProtoBuf.ProtoReader.NoteObject((object) (instance = new ReqCallCardClientCmd()), source);
    return instance;
  }

  /// <summary>
  /// Writes the optional card as field 1. instance must be non-null, because calling GetType on
  /// null throws before any byte is written.
  /// </summary>
  private static void Write(RspCallCardClientCmd instance, ProtoBuf.ProtoWriter dest)
  {
    // Only the exact type is accepted; a derived instance is rejected by ThrowUnexpectedSubtype,
    // because this method writes only the fields declared on this type.
    if ((object) instance.GetType() != typeof (RspCallCardClientCmd))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (RspCallCardClientCmd), ((object) instance).GetType());
    CardInfo card = instance.card;
    // A null card writes nothing for field 1, so readers see the field as absent rather than as an
    // empty card.
    if (card != null)
    {
      // Field 1 uses the length-delimited wire type. StartSubItem and EndSubItem bracket the
      // nested Write so the nested bytes are framed with their length.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) card, dest);
      Write(card, dest);
      ProtoBuf.ProtoWriter.EndSubItem(token, dest);
    }
    // Extension data goes after the known fields, so fields kept from a previous Read are written
    // again.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
  }

  /// <summary>
  /// Reads field 1 as a nested CardInfo and keeps any other field as extension data; the result is
  /// never null.
  /// </summary>
  private static RspCallCardClientCmd Read(RspCallCardClientCmd instance, ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new RspCallCardClientCmd()), source);
          // The card already on the instance, possibly null, is passed to the nested Read as its
          // starting object.
          CardInfo card = instance.card;
          // StartSubItem limits the nested Read to the sub-message's declared length, so its
          // ReadFieldHeader returns 0 at that boundary; EndSubItem returns the reader to the outer
          // message.
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
          CardInfo obj2 = Read(card, source);
          ProtoBuf.ProtoReader.EndSubItem(token, source);
          CardInfo obj3 = obj2;
          // A null result from the nested Read leaves instance.card as it was.
          if (obj3 != null)
          {
            instance.card = obj3;
            break;
          }
          break;
        default:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new RspCallCardClientCmd()), source);
          // Any field other than 1 lands here, including a card tagged with a different number.
          source.AppendExtensionData((ProtoBuf.IExtensible) instance);
          break;
      }
    }
    if ((object)instance == null)
      ProtoBuf.ProtoReader.NoteObject((object) (instance = new RspCallCardClientCmd()), source);
    return instance;
  }

  /// <summary>
  /// Writes spread_id, comp_id and slot as fields 1 to 3 without any check, so zeros are encoded
  /// too: a spread_id of 0 still takes two bytes, 08 00.
  /// </summary>
  private static void Write(ReqLoadCardClientCmd instance, ProtoBuf.ProtoWriter dest)
  {
    if ((object) instance.GetType() != typeof (ReqLoadCardClientCmd))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (ReqLoadCardClientCmd), ((object) instance).GetType());
    uint spreadId = instance.spread_id;
    // A header for field 1 with the varint wire type encodes as (1 << 3) | 0 = 0x08. WriteUInt32
    // then writes the value as a base-128 varint.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(spreadId, dest);
    uint compId = instance.comp_id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(compId, dest);
    uint slot = instance.slot;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(slot, dest);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
  }

  /// <summary>
  /// Fields may arrive in any order, and a repeated scalar field overwrites the earlier value, so
  /// input 08 01 08 02 leaves spread_id at 2.
  /// </summary>
  private static ReqLoadCardClientCmd Read(ReqLoadCardClientCmd instance, ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new ReqLoadCardClientCmd()), source);
          instance.spread_id = source.ReadUInt32();
          break;
        case 2:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new ReqLoadCardClientCmd()), source);
          instance.comp_id = source.ReadUInt32();
          break;
        case 3:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new ReqLoadCardClientCmd()), source);
          instance.slot = source.ReadUInt32();
          break;
        default:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new ReqLoadCardClientCmd()), source);
          source.AppendExtensionData((ProtoBuf.IExtensible) instance);
          break;
      }
    }
    if ((object)instance == null)
      ProtoBuf.ProtoReader.NoteObject((object) (instance = new ReqLoadCardClientCmd()), source);
    return instance;
  }

  /// <summary>
  /// Writes the three scalars as fields 1 to 3, then each skill_id entry as its own field 4, in
  /// list order.
  /// </summary>
  private static void Write(RspLoadCardClientCmd instance, ProtoBuf.ProtoWriter dest)
  {
    if ((object) instance.GetType() != typeof (RspLoadCardClientCmd))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (RspLoadCardClientCmd), ((object) instance).GetType());
    uint spreadId = instance.spread_id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(spreadId, dest);
    uint compId = instance.comp_id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(compId, dest);
    uint slot = instance.slot;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(slot, dest);
    System.Collections.Generic.List<uint> skillId = instance.skill_id;
    // A null list and an empty list both write nothing for field 4, so a reader cannot tell them
    // apart.
    if (skillId != null)
    {
      System.Collections.Generic.List<uint> andVerify = skillId;
      // Unpacked encoding repeats the tag for every element, so skill_id [5, 7] becomes 20 05 20
      // 07, where 0x20 is (4 << 3) | 0.
      using (System.Collections.Generic.List<uint>.Enumerator enumerator = andVerify.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          uint current = enumerator.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteUInt32(current, dest);
        }
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
  }

  /// <summary>
  /// Reads skill_id in both packed and unpacked form, so it accepts what the Write above produces
  /// and also packed input.
  /// </summary>
  private static RspLoadCardClientCmd Read(RspLoadCardClientCmd instance, ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new RspLoadCardClientCmd()), source);
          instance.spread_id = source.ReadUInt32();
          break;
        case 2:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new RspLoadCardClientCmd()), source);
          instance.comp_id = source.ReadUInt32();
          break;
        case 3:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new RspLoadCardClientCmd()), source);
          instance.slot = source.ReadUInt32();
          break;
        case 4:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new RspLoadCardClientCmd()), source);
          // When the instance already holds a list, that list is reused and new entries are added
          // after the existing ones; when skill_id is null, a fresh list receives the values
          // instead.
          System.Collections.Generic.List<uint> skillId = instance.skill_id ?? new System.Collections.Generic.List<uint>();
          // Wire type String marks a packed run: tag 0x22 (field 4, wire type 2), a byte length,
          // then back-to-back varints, so 22 02 05 07 yields 5 and 7.
          if (source.WireType == ProtoBuf.WireType.String)
          {
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            // HasSubValue returns false once the packed run's length is used up, which stops the
            // loop at the sub-item boundary.
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
              skillId.Add(source.ReadUInt32());
            ProtoBuf.ProtoReader.EndSubItem(token, source);
          }
          else
          {
            // In the unpacked form the current value is read first. TryReadFieldHeader then
            // consumes the next header only if it repeats this field number, so a run like 20 05
            // 20 07 is collected in one pass, and any other header is left for the outer loop.
            int field = source.FieldNumber;
            do
              skillId.Add(source.ReadUInt32());
            while (source.TryReadFieldHeader(field));
          }
          break;
        default:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new RspLoadCardClientCmd()), source);
          source.AppendExtensionData((ProtoBuf.IExtensible) instance);
          break;
      }
    }
    if ((object)instance == null)
      ProtoBuf.ProtoReader.NoteObject((object) (instance = new RspLoadCardClientCmd()), source);
    return instance;
  }

  /// <summary>
  /// Writes spread_id and comp_id as fields 1 and 2; both are always present, even when zero.
  /// </summary>
  private static void Write(ReqUnloadCardClientCmd instance, ProtoBuf.ProtoWriter dest)
  {
    if ((object) instance.GetType() != typeof (ReqUnloadCardClientCmd))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (ReqUnloadCardClientCmd), ((object) instance).GetType());
    uint spreadId = instance.spread_id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(spreadId, dest);
    uint compId = instance.comp_id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(compId, dest);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
  }

  /// <summary>
  /// Same merge pattern as the load request without slot; a field 3 sent here becomes extension
  /// data.
  /// </summary>
  private static ReqUnloadCardClientCmd Read(ReqUnloadCardClientCmd instance, ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new ReqUnloadCardClientCmd()), source);
          instance.spread_id = source.ReadUInt32();
          break;
        case 2:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new ReqUnloadCardClientCmd()), source);
          instance.comp_id = source.ReadUInt32();
          break;
        default:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new ReqUnloadCardClientCmd()), source);
          source.AppendExtensionData((ProtoBuf.IExtensible) instance);
          break;
      }
    }
    if ((object)instance == null)
      ProtoBuf.ProtoReader.NoteObject((object) (instance = new ReqUnloadCardClientCmd()), source);
    return instance;
  }

  /// <summary>
  /// Uses the load response's layout without slot, so the skill list moves down to field 3, with
  /// tag 0x18 before each entry.
  /// </summary>
  private static void Write(RspUnloadCardClientCmd instance, ProtoBuf.ProtoWriter dest)
  {
    if ((object) instance.GetType() != typeof (RspUnloadCardClientCmd))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (RspUnloadCardClientCmd), ((object) instance).GetType());
    uint spreadId = instance.spread_id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(spreadId, dest);
    uint compId = instance.comp_id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(compId, dest);
    System.Collections.Generic.List<uint> skillId = instance.skill_id;
    if (skillId != null)
    {
      System.Collections.Generic.List<uint> andVerify = skillId;
      using (System.Collections.Generic.List<uint>.Enumerator enumerator = andVerify.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          uint current = enumerator.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteUInt32(current, dest);
        }
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
  }

  /// <summary>
  /// Here field 3 holds the skill list, so a list sent at field 4, as in the load response, lands
  /// in extension data.
  /// </summary>
  private static RspUnloadCardClientCmd Read(RspUnloadCardClientCmd instance, ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new RspUnloadCardClientCmd()), source);
          instance.spread_id = source.ReadUInt32();
          break;
        case 2:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new RspUnloadCardClientCmd()), source);
          instance.comp_id = source.ReadUInt32();
          break;
        case 3:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new RspUnloadCardClientCmd()), source);
          System.Collections.Generic.List<uint> skillId = instance.skill_id ?? new System.Collections.Generic.List<uint>();
          // Packed input for this field starts with tag 0x1A, (3 << 3) | 2; otherwise the handling
          // matches the load response.
          if (source.WireType == ProtoBuf.WireType.String)
          {
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
              skillId.Add(source.ReadUInt32());
            ProtoBuf.ProtoReader.EndSubItem(token, source);
          }
          else
          {
            int field = source.FieldNumber;
            do
              skillId.Add(source.ReadUInt32());
            while (source.TryReadFieldHeader(field));
          }
          break;
        default:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new RspUnloadCardClientCmd()), source);
          source.AppendExtensionData((ProtoBuf.IExtensible) instance);
          break;
      }
    }
    if ((object)instance == null)
      ProtoBuf.ProtoReader.NoteObject((object) (instance = new RspUnloadCardClientCmd()), source);
    return instance;
  }

  /// <summary>
  /// Writes comp_id alone as field 1. A comp_id of 300 encodes as 08 AC 02: the low seven bits 0x2C
  /// get the continuation bit to make 0xAC, and 300 &gt;&gt; 7 = 2 follows.
  /// </summary>
  private static void Write(ReqUpgradeCardClientCmd instance, ProtoBuf.ProtoWriter dest)
  {
    if ((object) instance.GetType() != typeof (ReqUpgradeCardClientCmd))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (ReqUpgradeCardClientCmd), ((object) instance).GetType());
    uint compId = instance.comp_id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(compId, dest);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
  }

  /// <summary>
  /// Reads comp_id from field 1; repeated occurrences keep the last value.
  /// </summary>
  private static ReqUpgradeCardClientCmd Read(ReqUpgradeCardClientCmd instance, ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new ReqUpgradeCardClientCmd()), source);
          instance.comp_id = source.ReadUInt32();
          break;
        default:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new ReqUpgradeCardClientCmd()), source);
          source.AppendExtensionData((ProtoBuf.IExtensible) instance);
          break;
      }
    }
    if ((object)instance == null)
      ProtoBuf.ProtoReader.NoteObject((object) (instance = new ReqUpgradeCardClientCmd()), source);
    return instance;
  }

  /// <summary>
  /// Has the same wire layout as the upgrade request, one varint at field 1, so the bytes alone do
  /// not show which of the two types was sent.
  /// </summary>
  private static void Write(RspUpgradeCardClientCmd instance, ProtoBuf.ProtoWriter dest)
  {
    if ((object) instance.GetType() != typeof (RspUpgradeCardClientCmd))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (RspUpgradeCardClientCmd), ((object) instance).GetType());
    uint compId = instance.comp_id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(compId, dest);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
  }

  /// <summary>
  /// Reads comp_id from field 1 and stores every other field as extension data.
  /// </summary>
  private static RspUpgradeCardClientCmd Read(RspUpgradeCardClientCmd instance, ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new RspUpgradeCardClientCmd()), source);
          instance.comp_id = source.ReadUInt32();
          break;
        default:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new RspUpgradeCardClientCmd()), source);
          source.AppendExtensionData((ProtoBuf.IExtensible) instance);
          break;
      }
    }
    if ((object)instance == null)
      ProtoBuf.ProtoReader.NoteObject((object) (instance = new RspUpgradeCardClientCmd()), source);
    return instance;
  }

  /// <summary>
  /// Writes comp_id as field 1 and wash_edges as field 2, both as uint32 varints, so any uint value
  /// round-trips; the maximum, 4294967295, takes five bytes.
  /// </summary>
  private static void Write(ReqWashCardEdgeClientCmd instance, ProtoBuf.ProtoWriter dest)
  {
    if ((object) instance.GetType() != typeof (ReqWashCardEdgeClientCmd))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (ReqWashCardEdgeClientCmd), ((object) instance).GetType());
    uint compId = instance.comp_id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(compId, dest);
    uint washEdges = instance.wash_edges;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(washEdges, dest);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
  }

  /// <summary>
  /// Reads comp_id and wash_edges from fields 1 and 2; an input missing either leaves that field at
  /// its current or default value.
  /// </summary>
  private static ReqWashCardEdgeClientCmd Read(ReqWashCardEdgeClientCmd instance, ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new ReqWashCardEdgeClientCmd()), source);
          instance.comp_id = source.ReadUInt32();
          break;
        case 2:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new ReqWashCardEdgeClientCmd()), source);
          instance.wash_edges = source.ReadUInt32();
          break;
        default:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new ReqWashCardEdgeClientCmd()), source);
          source.AppendExtensionData((ProtoBuf.IExtensible) instance);
          break;
      }
    }
    if ((object)instance == null)
      ProtoBuf.ProtoReader.NoteObject((object) (instance = new ReqWashCardEdgeClientCmd()), source);
    return instance;
  }

  /// <summary>
  /// Uses the call-card response's layout: an optional CardInfo at field 1, wrapped in a
  /// length-delimited sub-item.
  /// </summary>
  private static void Write(RspWashCardEdgeClientCmd instance, ProtoBuf.ProtoWriter dest)
  {
    if ((object) instance.GetType() != typeof (RspWashCardEdgeClientCmd))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (RspWashCardEdgeClientCmd), ((object) instance).GetType());
    CardInfo card = instance.card;
    if (card != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) card, dest);
      Write(card, dest);
      ProtoBuf.ProtoWriter.EndSubItem(token, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
  }

  private static RspWashCardEdgeClientCmd Read(RspWashCardEdgeClientCmd instance, ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new RspWashCardEdgeClientCmd()), source);
          // The existing card, possibly null, is the starting object for the nested Read, and the
          // nested bytes are bounded by the sub-item's length.
          CardInfo card = instance.card;
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
          CardInfo obj2 = Read(card, source);
          ProtoBuf.ProtoReader.EndSubItem(token, source);
          CardInfo obj3 = obj2;
          if (obj3 != null)
          {
            instance.card = obj3;
            break;
          }
          break;
        default:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new RspWashCardEdgeClientCmd()), source);
          source.AppendExtensionData((ProtoBuf.IExtensible) instance);
          break;
      }
    }
    if ((object)instance == null)
      ProtoBuf.ProtoReader.NoteObject((object) (instance = new RspWashCardEdgeClientCmd()), source);
    return instance;
  }

  /// <summary>
  /// Writes skill_id as field 1 and slot as field 2. In this type skill_id is a single uint, unlike
  /// the list of the same name in the response types.
  /// </summary>
  private static void Write(ReqLoadSkillClientCmd instance, ProtoBuf.ProtoWriter dest)
  {
    if ((object) instance.GetType() != typeof (ReqLoadSkillClientCmd))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (ReqLoadSkillClientCmd), ((object) instance).GetType());
    uint skillId = instance.skill_id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(skillId, dest);
    uint slot = instance.slot;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(slot, dest);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
  }

  /// <summary>
  /// Reads skill_id and slot from fields 1 and 2 as single values; a repeated field 1 overwrites
  /// rather than accumulates.
  /// </summary>
  private static ReqLoadSkillClientCmd Read(ReqLoadSkillClientCmd instance, ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new ReqLoadSkillClientCmd()), source);
          instance.skill_id = source.ReadUInt32();
          break;
        case 2:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new ReqLoadSkillClientCmd()), source);
          instance.slot = source.ReadUInt32();
          break;
        default:
          if ((object)instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new ReqLoadSkillClientCmd()), source);
          source.AppendExtensionData((ProtoBuf.IExtensible) instance);
          break;
      }
    }
    if ((object)instance == null)
      ProtoBuf.ProtoReader.NoteObject((object) (instance = new ReqLoadSkillClientCmd()), source);
    return instance;
  }

  /// <summary>
  /// Writes each skill_id entry as field 1, repeating tag 0x08 for every value, so [3] writes 08
  /// 03.
  /// </summary>
  private static void Write(RspLoadSkillClientCmd instance, ProtoBuf.ProtoWriter dest)
  {
    if ((object) instance.GetType() != typeof (RspLoadSkillClientCmd))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (RspLoadSkillClientCmd), ((object) instance).GetType());
    System.Collections.Generic.List<uint> skillId = instance.skill_id;
    // A null or empty list writes no field 1 at all, and only extension data, if any, follows.
    if (skillId != null)
    {
      System.Collections.Generic.List<uint> andVerify = skillId;
      using (System.Collections.Generic.List<uint>.Enumerator enumerator = andVerify.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          uint current = enumerator.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteUInt32(current, dest);
        }
      }
    }
    // Kept unknown fields come after the skill entries, so the field order matches the other
    // responses.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
  }
}
