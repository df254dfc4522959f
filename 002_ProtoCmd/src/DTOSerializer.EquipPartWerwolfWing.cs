/*
 * Encodes and decodes a set of equipment, wing, compose and item-location command messages to and
 * from the protocol buffer wire format, as part of a protobuf-net TypeModel. Each Write overload
 * first rejects subclasses, then emits field headers and values in field-number order, skipping
 * some default values, and ends by appending any captured extension data. Each Read overload loops
 * over field headers until the reader reports the end of the message. It creates the target object
 * on first need and registers it with NoteObject, routes unrecognised field numbers into the
 * object's extension data, and returns a new empty instance when no fields arrive. Nested
 * EquipPartData messages are framed by paired StartSubItem and EndSubItem calls around the
 * EquipPartData overloads of Write and Read.
 */
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable 1591, 0612, 3021
/// <summary>
/// Represents a type that can be serialzied using protocol buffers
/// </summary>
public sealed partial class DTOSerializer : TypeModel
{

  /// <summary>
  /// Decodes field 1 into id and field 2 into ret as unsigned varints. When a caller passes an
  /// existing obj, decoded fields overwrite its values, and fields missing from the stream keep
  /// whatever the object already held.
  /// </summary>
  private static global::ProtoCmd.LearnedComposeFormulaClientCmd Read(global::ProtoCmd.LearnedComposeFormulaClientCmd obj, ProtoBuf.ProtoReader reader)
  {
    int field;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    // loop; any positive result is the field number of the next entry.
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (obj == null)
        {
          global::ProtoCmd.LearnedComposeFormulaClientCmd created = new global::ProtoCmd.LearnedComposeFormulaClientCmd();
          // The new instance is registered with the reader before any of its fields are assigned,
          // and only once, because later branches create an object only while obj is still null.
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.id = reader.ReadUInt32();
        continue;
      }
      if (field == 2)
      {
        if (obj == null)
        {
          global::ProtoCmd.LearnedComposeFormulaClientCmd created = new global::ProtoCmd.LearnedComposeFormulaClientCmd();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.ret = reader.ReadUInt32();
        continue;
      }
      // Any field number other than 1 or 2 lands here. The object must exist first because the
      // unknown field is stored on it.
      if (obj == null)
      {
        global::ProtoCmd.LearnedComposeFormulaClientCmd created = new global::ProtoCmd.LearnedComposeFormulaClientCmd();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      // The unread field is kept in the object's IExtensible storage rather than skipped, so the
      // matching Write can emit it again. The cast needs the message type to implement
      // IExtensible.
      reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
    }
    // An empty message, such as a zero-length sub-item, leaves obj null after the loop. Creating
    // it here means this method never returns null.
    if (obj == null)
    {
      global::ProtoCmd.LearnedComposeFormulaClientCmd created = new global::ProtoCmd.LearnedComposeFormulaClientCmd();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// Writes each element of part_data as a repeated, length-delimited field 1, one header per
  /// element and in list order.
  /// </summary>
  private static void Write(global::ProtoCmd.RefreshEquipPartListClientCmd obj, ProtoBuf.ProtoWriter writer)
  {
    // Only the exact declared type is accepted. A derived instance throws through
    // ThrowUnexpectedSubtype, because this method only knows the declared fields.
    if (obj.GetType() != typeof(global::ProtoCmd.RefreshEquipPartListClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RefreshEquipPartListClientCmd), obj.GetType());
    System.Collections.Generic.List<global::ProtoCmd.EquipPartData> partList = obj.part_data;
    // A null list writes nothing for field 1. An empty list also produces no bytes, since the loop
    // body never runs.
    if (partList != null)
    {
      foreach (global::ProtoCmd.EquipPartData part in partList)
      {
        // WireType.String marks a length-delimited entry. StartSubItem returns a token that
        // EndSubItem must receive in matching order so the nested message's length can be written
        // around its bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(part, writer);
        Write(part, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // Extension data goes after the known fields, so unknown fields captured by Read are
    // re-emitted in the same message.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  private static global::ProtoCmd.RefreshEquipPartListClientCmd Read(global::ProtoCmd.RefreshEquipPartListClientCmd obj, ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (obj == null)
        {
          global::ProtoCmd.RefreshEquipPartListClientCmd created = new global::ProtoCmd.RefreshEquipPartListClientCmd();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        // When the object already holds a list, decoded parts are added after its existing
        // elements.
        System.Collections.Generic.List<global::ProtoCmd.EquipPartData> partList = obj.part_data;
        if (partList == null)
        {
          partList = new System.Collections.Generic.List<global::ProtoCmd.EquipPartData>();
        }
        // The current field number is saved so TryReadFieldHeader can consume further headers with
        // the same number without leaving this branch. For example, three consecutive field-1
        // entries give three Add calls in one pass. A field-1 entry that arrives after some other
        // field re-enters this branch through the outer loop.
        int fieldNumber = reader.FieldNumber;
        do
        {
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
          // Passing null asks the EquipPartData overload for a new instance, so elements are never
          // merged into one another.
          global::ProtoCmd.EquipPartData part = Read((global::ProtoCmd.EquipPartData)null, reader);
          ProtoBuf.ProtoReader.EndSubItem(token, reader);
          partList.Add(part);
        } while (reader.TryReadFieldHeader(fieldNumber));
        continue;
      }
      if (obj == null)
      {
        global::ProtoCmd.RefreshEquipPartListClientCmd created = new global::ProtoCmd.RefreshEquipPartListClientCmd();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
    }
    if (obj == null)
    {
      global::ProtoCmd.RefreshEquipPartListClientCmd created = new global::ProtoCmd.RefreshEquipPartListClientCmd();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// Writes pos as field 1 only when it is non-zero, then part_data as a nested field 2 only when
  /// it is not null.
  /// </summary>
  private static void Write(global::ProtoCmd.UpdateEquipPartClientCmd obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(global::ProtoCmd.UpdateEquipPartClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.UpdateEquipPartClientCmd), obj.GetType());
    uint pos = obj.pos;
    // A zero pos is omitted. A new object read back from such bytes keeps its constructed pos
    // value because field 1 never appears.
    if (pos != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(pos, writer);
    }
    global::ProtoCmd.EquipPartData partData = obj.part_data;
    if (partData != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(partData, writer);
      Write(partData, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  /// <summary>
  /// Field 1 sets pos. Field 2 decodes a nested EquipPartData, merging into any part_data the
  /// object already holds.
  /// </summary>
  private static global::ProtoCmd.UpdateEquipPartClientCmd Read(global::ProtoCmd.UpdateEquipPartClientCmd obj, ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (obj == null)
        {
          global::ProtoCmd.UpdateEquipPartClientCmd created = new global::ProtoCmd.UpdateEquipPartClientCmd();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.pos = reader.ReadUInt32();
        continue;
      }
      if (field == 2)
      {
        if (obj == null)
        {
          global::ProtoCmd.UpdateEquipPartClientCmd created = new global::ProtoCmd.UpdateEquipPartClientCmd();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        // The current part_data is handed to the nested Read, so a second field-2 entry in the
        // same stream merges into the instance built by the first. This follows the protobuf rule
        // that repeated singular message fields merge.
        global::ProtoCmd.EquipPartData existing = obj.part_data;
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
        global::ProtoCmd.EquipPartData partData = Read(existing, reader);
        ProtoBuf.ProtoReader.EndSubItem(token, reader);
        // part_data is only replaced when the nested Read produced an object, so a non-null
        // existing value is never cleared here.
        if (partData != null)
        {
          obj.part_data = partData;
        }
        continue;
      }
      if (obj == null)
      {
        global::ProtoCmd.UpdateEquipPartClientCmd created = new global::ProtoCmd.UpdateEquipPartClientCmd();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
    }
    if (obj == null)
    {
      global::ProtoCmd.UpdateEquipPartClientCmd created = new global::ProtoCmd.UpdateEquipPartClientCmd();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// Writes equip_thisid as field 1 and baseid as field 2, omitting either one when it is zero.
  /// </summary>
  private static void Write(global::ProtoCmd.ReqWingSwapClientCmd obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(global::ProtoCmd.ReqWingSwapClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqWingSwapClientCmd), obj.GetType());
    uint equipThisId = obj.equip_thisid;
    if (equipThisId != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(equipThisId, writer);
    }
    uint baseId = obj.baseid;
    if (baseId != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(baseId, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  /// <summary>
  /// Decodes field 1 into equip_thisid and field 2 into baseid. Other field numbers go to extension
  /// data.
  /// </summary>
  private static global::ProtoCmd.ReqWingSwapClientCmd Read(global::ProtoCmd.ReqWingSwapClientCmd obj, ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (obj == null)
        {
          global::ProtoCmd.ReqWingSwapClientCmd created = new global::ProtoCmd.ReqWingSwapClientCmd();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.equip_thisid = reader.ReadUInt32();
        continue;
      }
      if (field == 2)
      {
        if (obj == null)
        {
          global::ProtoCmd.ReqWingSwapClientCmd created = new global::ProtoCmd.ReqWingSwapClientCmd();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.baseid = reader.ReadUInt32();
        continue;
      }
      if (obj == null)
      {
        global::ProtoCmd.ReqWingSwapClientCmd created = new global::ProtoCmd.ReqWingSwapClientCmd();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
    }
    if (obj == null)
    {
      global::ProtoCmd.ReqWingSwapClientCmd created = new global::ProtoCmd.ReqWingSwapClientCmd();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// Unlike the zero checks above, pos is written unconditionally. A pos of 0 still produces a
  /// field-1 header followed by a single zero byte.
  /// </summary>
  private static void Write(global::ProtoCmd.ReqComposeWerwolfEquipClientCmd obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(global::ProtoCmd.ReqComposeWerwolfEquipClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqComposeWerwolfEquipClientCmd), obj.GetType());
    uint pos = obj.pos;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(pos, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  /// <summary>
  /// Decodes field 1 into pos. Any other field number is stored as extension data.
  /// </summary>
  private static global::ProtoCmd.ReqComposeWerwolfEquipClientCmd Read(global::ProtoCmd.ReqComposeWerwolfEquipClientCmd obj, ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (obj == null)
        {
          global::ProtoCmd.ReqComposeWerwolfEquipClientCmd created = new global::ProtoCmd.ReqComposeWerwolfEquipClientCmd();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.pos = reader.ReadUInt32();
        continue;
      }
      if (obj == null)
      {
        global::ProtoCmd.ReqComposeWerwolfEquipClientCmd created = new global::ProtoCmd.ReqComposeWerwolfEquipClientCmd();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
    }
    if (obj == null)
    {
      global::ProtoCmd.ReqComposeWerwolfEquipClientCmd created = new global::ProtoCmd.ReqComposeWerwolfEquipClientCmd();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// main_thisid and second_thisid are always written, even when zero, while use_material is
  /// written only when true. For example, 5, 7 and false encode only fields 1 and 2, and reading
  /// that back into a new object leaves use_material at its constructed value.
  /// </summary>
  private static void Write(global::ProtoCmd.ReqAdvanceWerwolfEquipClientCmd obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(global::ProtoCmd.ReqAdvanceWerwolfEquipClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqAdvanceWerwolfEquipClientCmd), obj.GetType());
    uint mainThisId = obj.main_thisid;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(mainThisId, writer);
    uint secondThisId = obj.second_thisid;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(secondThisId, writer);
    bool useMaterial = obj.use_material;
    if (useMaterial)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteBoolean(useMaterial, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  /// <summary>
  /// Decodes field 1 into main_thisid, field 2 into second_thisid and field 3 into use_material as
  /// a varint boolean. Other field numbers go to extension data.
  /// </summary>
  private static global::ProtoCmd.ReqAdvanceWerwolfEquipClientCmd Read(global::ProtoCmd.ReqAdvanceWerwolfEquipClientCmd obj, ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (obj == null)
        {
          global::ProtoCmd.ReqAdvanceWerwolfEquipClientCmd created;
          created = new global::ProtoCmd.ReqAdvanceWerwolfEquipClientCmd();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.main_thisid = reader.ReadUInt32();
        continue;
      }
      if (field == 2)
      {
        if (obj == null)
        {
          global::ProtoCmd.ReqAdvanceWerwolfEquipClientCmd created;
          created = new global::ProtoCmd.ReqAdvanceWerwolfEquipClientCmd();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.second_thisid = reader.ReadUInt32();
        continue;
      }
      if (field == 3)
      {
        if (obj == null)
        {
          global::ProtoCmd.ReqAdvanceWerwolfEquipClientCmd created;
          created = new global::ProtoCmd.ReqAdvanceWerwolfEquipClientCmd();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.use_material = reader.ReadBoolean();
        continue;
      }
      if (obj == null)
      {
        global::ProtoCmd.ReqAdvanceWerwolfEquipClientCmd created;
        created = new global::ProtoCmd.ReqAdvanceWerwolfEquipClientCmd();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
    }
    if (obj == null)
    {
      global::ProtoCmd.ReqAdvanceWerwolfEquipClientCmd created;
      created = new global::ProtoCmd.ReqAdvanceWerwolfEquipClientCmd();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// thisid is written as field 1 even when it is zero. Extension data follows.
  /// </summary>
  private static void Write(global::ProtoCmd.ReqStrengthenWerwolfEquipClientCmd obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(global::ProtoCmd.ReqStrengthenWerwolfEquipClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqStrengthenWerwolfEquipClientCmd), obj.GetType());
    uint thisId = obj.thisid;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(thisId, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  /// <summary>
  /// Decodes field 1 into thisid. Any other field number is kept as extension data.
  /// </summary>
  private static global::ProtoCmd.ReqStrengthenWerwolfEquipClientCmd Read(global::ProtoCmd.ReqStrengthenWerwolfEquipClientCmd obj, ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (obj == null)
        {
          global::ProtoCmd.ReqStrengthenWerwolfEquipClientCmd created;
          created = new global::ProtoCmd.ReqStrengthenWerwolfEquipClientCmd();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.thisid = reader.ReadUInt32();
        continue;
      }
      if (obj == null)
      {
        global::ProtoCmd.ReqStrengthenWerwolfEquipClientCmd created;
        created = new global::ProtoCmd.ReqStrengthenWerwolfEquipClientCmd();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
    }
    if (obj == null)
    {
      global::ProtoCmd.ReqStrengthenWerwolfEquipClientCmd created;
      created = new global::ProtoCmd.ReqStrengthenWerwolfEquipClientCmd();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// thisid is always written as field 1. action goes to field 2 unless its numeric value is 1.
  /// result goes to field 3 only when true, and new_id goes to field 4 only when non-zero.
  /// </summary>
  private static void Write(global::ProtoCmd.EquipGoldTransferClientCmd obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(global::ProtoCmd.EquipGoldTransferClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.EquipGoldTransferClientCmd), obj.GetType());
    uint thisId = obj.thisid;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(thisId, writer);
    global::ProtoCmd.EquipGoldAction action = obj.action;
    // A numeric action of 1 is left off the wire entirely. Read does not assign obj.action when
    // field 2 is absent, so the object keeps its existing or constructed value.
    if ((int)action != 1)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      // Only numeric values 2 and 3 can reach this switch and be written. Any other value, such as
      // 0 or 4, goes to ThrowEnumException instead of producing bytes.
      switch ((int)action)
      {
        case 1:
        case 2:
        case 3:
          ProtoBuf.ProtoWriter.WriteInt32((int)action, writer);
          break;
        default:
          ProtoBuf.ProtoWriter.ThrowEnumException(writer, action);
          break;
      }
    }
    bool result = obj.result;
    if (result)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteBoolean(result, writer);
    }
    uint newId = obj.new_id;
    if (newId != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(newId, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  private static global::ProtoCmd.EquipGoldTransferClientCmd Read(global::ProtoCmd.EquipGoldTransferClientCmd obj, ProtoBuf.ProtoReader reader)
  {
    // Holds the last validated action and is copied into obj.action only after a field-2 entry has
    // been read.
    global::ProtoCmd.EquipGoldAction action = default(global::ProtoCmd.EquipGoldAction);
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (obj == null)
        {
          global::ProtoCmd.EquipGoldTransferClientCmd created;
          created = new global::ProtoCmd.EquipGoldTransferClientCmd();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.thisid = reader.ReadUInt32();
        continue;
      }
      if (field == 2)
      {
        if (obj == null)
        {
          global::ProtoCmd.EquipGoldTransferClientCmd created;
          created = new global::ProtoCmd.EquipGoldTransferClientCmd();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        // The raw int32 is checked before it is cast to the enum. Values 1 to 3 are accepted, and
        // anything else, such as 7, is passed to ThrowEnumException together with the enum type.
        int rawAction = reader.ReadInt32();
        switch (rawAction)
        {
          case 1:
          case 2:
          case 3:
            action = (global::ProtoCmd.EquipGoldAction)rawAction;
            break;
          default:
            reader.ThrowEnumException(typeof(global::ProtoCmd.EquipGoldAction), rawAction);
            break;
        }
        obj.action = action;
        continue;
      }
      if (field == 3)
      {
        if (obj == null)
        {
          global::ProtoCmd.EquipGoldTransferClientCmd created;
          created = new global::ProtoCmd.EquipGoldTransferClientCmd();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        // Field 3 is read as a varint boolean into result, and field 4 below is read as an
        // unsigned varint into new_id.
        obj.result = reader.ReadBoolean();
        continue;
      }
      if (field == 4)
      {
        if (obj == null)
        {
          global::ProtoCmd.EquipGoldTransferClientCmd created;
          created = new global::ProtoCmd.EquipGoldTransferClientCmd();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.new_id = reader.ReadUInt32();
        continue;
      }
      if (obj == null)
      {
        global::ProtoCmd.EquipGoldTransferClientCmd created;
        created = new global::ProtoCmd.EquipGoldTransferClientCmd();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
    }
    if (obj == null)
    {
      global::ProtoCmd.EquipGoldTransferClientCmd created;
      created = new global::ProtoCmd.EquipGoldTransferClientCmd();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// Writes equip_id as field 1 only when it is non-zero. type is written as field 2 unless its
  /// numeric value is 1.
  /// </summary>
  private static void Write(global::ProtoCmd.ReqWingStrengthClientCmd obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(global::ProtoCmd.ReqWingStrengthClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqWingStrengthClientCmd), obj.GetType());
    uint equipId = obj.equip_id;
    if (equipId != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(equipId, writer);
    }
    global::ProtoCmd.WingStrengthType strengthType = obj.type;
    if ((int)strengthType != 1)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      // Numeric values 2 and 3 are written as int32 varints. Any value outside 1 to 3, such as 0,
      // goes to ThrowEnumException.
      switch ((int)strengthType)
      {
        case 1:
        case 2:
        case 3:
          ProtoBuf.ProtoWriter.WriteInt32((int)strengthType, writer);
          break;
        default:
          ProtoBuf.ProtoWriter.ThrowEnumException(writer, strengthType);
          break;
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  private static global::ProtoCmd.ReqWingStrengthClientCmd Read(global::ProtoCmd.ReqWingStrengthClientCmd obj, ProtoBuf.ProtoReader reader)
  {
    // Holds the last validated strength type. It is stored into obj.type only when field 2 is
    // present.
    global::ProtoCmd.WingStrengthType strengthType = default(global::ProtoCmd.WingStrengthType);
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (obj == null)
        {
          global::ProtoCmd.ReqWingStrengthClientCmd created;
          created = new global::ProtoCmd.ReqWingStrengthClientCmd();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.equip_id = reader.ReadUInt32();
        continue;
      }
      if (field == 2)
      {
        if (obj == null)
        {
          global::ProtoCmd.ReqWingStrengthClientCmd created;
          created = new global::ProtoCmd.ReqWingStrengthClientCmd();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        // Accepts raw values 1 to 3 and casts them to WingStrengthType. Any other number, such as
        // 5, goes to ThrowEnumException.
        int rawType = reader.ReadInt32();
        switch (rawType)
        {
          case 1:
          case 2:
          case 3:
            strengthType = (global::ProtoCmd.WingStrengthType)rawType;
            break;
          default:
            reader.ThrowEnumException(typeof(global::ProtoCmd.WingStrengthType), rawType);
            break;
        }
        obj.type = strengthType;
        continue;
      }
      if (obj == null)
      {
        global::ProtoCmd.ReqWingStrengthClientCmd created;
        created = new global::ProtoCmd.ReqWingStrengthClientCmd();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
    }
    if (obj == null)
    {
      global::ProtoCmd.ReqWingStrengthClientCmd created;
      created = new global::ProtoCmd.ReqWingStrengthClientCmd();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// Only baseid is serialized, using field number 3 rather than 1, and it is omitted when zero.
  /// </summary>
  private static void Write(global::ProtoCmd.ReqItemSynthesisCmd obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(global::ProtoCmd.ReqItemSynthesisCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqItemSynthesisCmd), obj.GetType());
    uint baseId = obj.baseid;
    if (baseId != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(baseId, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  private static global::ProtoCmd.ReqItemSynthesisCmd Read(global::ProtoCmd.ReqItemSynthesisCmd obj, ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      // Only field 3 is recognised. An entry tagged 1 or 2 in the stream is kept as extension data
      // and not mapped to baseid.
      if (field == 3)
      {
        if (obj == null)
        {
          global::ProtoCmd.ReqItemSynthesisCmd created;
          created = new global::ProtoCmd.ReqItemSynthesisCmd();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.baseid = reader.ReadUInt32();
        continue;
      }
      if (obj == null)
      {
        global::ProtoCmd.ReqItemSynthesisCmd created;
        created = new global::ProtoCmd.ReqItemSynthesisCmd();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
    }
    if (obj == null)
    {
      global::ProtoCmd.ReqItemSynthesisCmd created;
      created = new global::ProtoCmd.ReqItemSynthesisCmd();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// Writes x as field 1 and z as field 2 as signed int32 varints, each omitted when zero. Under
  /// standard protobuf varint encoding a negative value such as -1 is sign-extended and takes ten
  /// bytes.
  /// </summary>
  private static void Write(global::ProtoCmd.ItemLocation obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(global::ProtoCmd.ItemLocation)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ItemLocation), obj.GetType());
    int x = obj.x;
    if (x != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(x, writer);
    }
    int z = obj.z;
    if (z != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(z, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  /// <summary>
  /// Decodes field 1 into x and field 2 into z as signed int32 values. Other field numbers are kept
  /// as extension data.
  /// </summary>
  private static global::ProtoCmd.ItemLocation Read(global::ProtoCmd.ItemLocation obj, ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      // A single scratch variable is shared by both branches. It holds the decoded int32 only
      // until that value is assigned to the matching coordinate.
      int value;
      if (field == 1)
      {
        if (obj == null)
        {
          global::ProtoCmd.ItemLocation created;
          created = new global::ProtoCmd.ItemLocation();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        value = reader.ReadInt32();
        obj.x = value;
        continue;
      }
      if (field == 2)
      {
        if (obj == null)
        {
          global::ProtoCmd.ItemLocation created;
          created = new global::ProtoCmd.ItemLocation();
          ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        value = reader.ReadInt32();
        obj.z = value;
        continue;
      }
      if (obj == null)
      {
        global::ProtoCmd.ItemLocation created;
        created = new global::ProtoCmd.ItemLocation();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
    }
    if (obj == null)
    {
      global::ProtoCmd.ItemLocation created;
      created = new global::ProtoCmd.ItemLocation();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
}
#pragma warning restore 1591, 0612, 3021
