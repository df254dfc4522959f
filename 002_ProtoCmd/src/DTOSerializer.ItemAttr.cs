/*
 * Encodes and decodes a family of item-attribute messages in the protobuf wire format, within a
 * TypeModel subclass that has one static Write and one static Read per message type, overloaded by
 * parameter type. Each Write emits the non-default fields in ascending field-number order and then
 * any extension data kept on the object. Each Read loops over field headers until the current
 * message or sub-message ends, and creates the target object the first time it needs one. Nested
 * messages are framed by StartSubItem and EndSubItem around a call to the matching overload, so
 * ItemEquipAttrData contains ItemAttrData, which contains ItemAttrPair. All state lives in the
 * reader or writer passed in.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

// For avoiding C# warning CS0219 (variable is assigned but never used)
#pragma warning disable 219
// For avoiding C# warning CS0162 (unreachable code)
#pragma warning disable 162
public sealed partial class DTOSerializer : TypeModel
{
  /// <summary>
  /// Serializes an ItemBase into dest as fields 1 to 5. Scalar fields equal to zero and a null pos
  /// are left out entirely, so a reader sees them only as absent.
  /// </summary>
  private static void Write(ProtoCmd.ItemBase typed_obj, ProtoWriter dest)
  {
    // Only the exact ItemBase type is accepted. A derived instance could have fields this method
    // cannot write, so ThrowUnexpectedSubtype raises an exception rather than silently dropping
    // them.
    if (typed_obj.GetType() != typeof (ProtoCmd.ItemBase))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.ItemBase), typed_obj.GetType());
    }
    uint thisid = typed_obj.thisid;
    // Zero is the default and is omitted. For example, thisid 0 writes nothing, while thisid 5
    // writes the tag byte 0x08 (field 1, varint) followed by 0x05.
    if (thisid != 0U)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(thisid, dest);    }
    uint baseid = typed_obj.baseid;
    if (baseid != 0U)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(baseid, dest);    }
    uint num = typed_obj.num;
    if (num != 0U)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(num, dest);    }
    ulong createid = typed_obj.createid;
    // createid uses the 64-bit varint writer, so values above uint.MaxValue keep their full width.
    // A varint of up to 64 bits takes at most ten bytes.
    if (createid != 0UL)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
      ProtoWriter.WriteUInt64(createid, dest);    }
    ProtoCmd.ItemLocation pos = typed_obj.pos;
    if (pos != null)
    {
      // Field 5 is length-delimited, with tag byte 0x2A. StartSubItem and EndSubItem bracket the
      // bytes written by the ItemLocation overload of Write so the writer can emit their length
      // prefix. The token must be handed back to EndSubItem after the nested write.
      ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(pos, dest);
      DTOSerializer.Write(pos, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    // Writes back any unknown fields that Read stored on the object, after all known fields, so
    // they survive a read/write round trip.
    ProtoWriter.AppendExtensionData((IExtensible) typed_obj, dest);  }

  /// <summary>
  /// Fills typed_obj from source, or builds a new ItemBase when typed_obj is null. Fields present
  /// in the stream overwrite current values and absent fields leave them untouched, so passing an
  /// existing object merges into it.
  /// </summary>
  private static ProtoCmd.ItemBase Read(ProtoCmd.ItemBase typed_obj, ProtoReader source)
  {
    int field;
    // ReadFieldHeader returns 0 at the end of the input or of the enclosing sub-item, which ends
    // the loop. Each case consumes exactly one field value before continuing.
    while ((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          // The object is created lazily, only when a field actually arrives, and NoteObject
          // registers the new instance with the reader before any value is stored. Every case
          // repeats this so that whichever field comes first does the creation.
          if (typed_obj == null)
          {
            ProtoCmd.ItemBase instance = new ProtoCmd.ItemBase();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          typed_obj.thisid = source.ReadUInt32();
          continue;
        case 2:
          if (typed_obj == null)
          {
            ProtoCmd.ItemBase instance = new ProtoCmd.ItemBase();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          typed_obj.baseid = source.ReadUInt32();
          continue;
        case 3:
          if (typed_obj == null)
          {
            ProtoCmd.ItemBase instance = new ProtoCmd.ItemBase();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          typed_obj.num = source.ReadUInt32();
          continue;
        case 4:
          if (typed_obj == null)
          {
            ProtoCmd.ItemBase instance = new ProtoCmd.ItemBase();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          typed_obj.createid = source.ReadUInt64();
          continue;
        case 5:
          if (typed_obj == null)
          {
            ProtoCmd.ItemBase instance = new ProtoCmd.ItemBase();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          // The current pos, possibly null, is handed to the ItemLocation overload of Read between
          // StartSubItem and EndSubItem. These limit that call to the nested message's length.
          ProtoCmd.ItemLocation typed_obj1 = typed_obj.pos;
          SubItemToken token = ProtoReader.StartSubItem(source);
          ProtoCmd.ItemLocation itemLocation = DTOSerializer.Read(typed_obj1, source);
          ProtoReader.EndSubItem(token, source);
          // pos is replaced only when the nested read produced an object, so a null result keeps
          // the previous value.
          if (itemLocation != null)
            typed_obj.pos = itemLocation;
          continue;
        default:
          if (typed_obj == null)
          {
            ProtoCmd.ItemBase instance = new ProtoCmd.ItemBase();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          // Field numbers not handled above, such as 9, are stored in the object's extension data
          // rather than skipped. This is what lets Write re-emit them later.
          source.AppendExtensionData((IExtensible) typed_obj);
          continue;
      }
    }
    // An empty message, for instance a zero-length sub-item, still yields a fresh object rather
    // than null, so this method never returns null.
    if (typed_obj == null)
    {
      ProtoCmd.ItemBase instance = new ProtoCmd.ItemBase();
      ProtoReader.NoteObject(instance, source);
      typed_obj = instance;
    }
    return typed_obj;
  }

  /// <summary>
  /// Serializes an ItemAttrPair as five unsigned varint fields, each omitted when zero. With id 7,
  /// quality 3 and the rest zero, the output is 08 07 28 03 plus any extension data.
  /// </summary>
  private static void Write(ProtoCmd.ItemAttrPair typed_obj, ProtoWriter dest)
  {
    if (typed_obj.GetType() != typeof (ProtoCmd.ItemAttrPair))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.ItemAttrPair), typed_obj.GetType());
    }
    uint id = typed_obj.id;
    if (id != 0U)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(id, dest);    }
    uint type = typed_obj.type;
    if (type != 0U)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(type, dest);    }
    uint val = typed_obj.val;
    if (val != 0U)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(val, dest);    }
    uint rand_factor = typed_obj.rand_factor;
    if (rand_factor != 0U)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(rand_factor, dest);    }
    uint quality = typed_obj.quality;
    if (quality != 0U)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(quality, dest);    }
    ProtoWriter.AppendExtensionData((IExtensible) typed_obj, dest);  }

  /// <summary>
  /// Reads an ItemAttrPair field by field. A field repeated in the stream simply overwrites the
  /// earlier value, so the last occurrence wins.
  /// </summary>
  private static ProtoCmd.ItemAttrPair Read(ProtoCmd.ItemAttrPair typed_obj, ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (typed_obj == null)
          {
            ProtoCmd.ItemAttrPair instance = new ProtoCmd.ItemAttrPair();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          typed_obj.id = source.ReadUInt32();
          continue;
        case 2:
          if (typed_obj == null)
          {
            ProtoCmd.ItemAttrPair instance = new ProtoCmd.ItemAttrPair();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          typed_obj.type = source.ReadUInt32();
          continue;
        case 3:
          if (typed_obj == null)
          {
            ProtoCmd.ItemAttrPair instance = new ProtoCmd.ItemAttrPair();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          typed_obj.val = source.ReadUInt32();
          continue;
        case 4:
          if (typed_obj == null)
          {
            ProtoCmd.ItemAttrPair instance = new ProtoCmd.ItemAttrPair();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          typed_obj.rand_factor = source.ReadUInt32();
          continue;
        case 5:
          if (typed_obj == null)
          {
            ProtoCmd.ItemAttrPair instance = new ProtoCmd.ItemAttrPair();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          typed_obj.quality = source.ReadUInt32();
          continue;
        default:
          if (typed_obj == null)
          {
            ProtoCmd.ItemAttrPair instance = new ProtoCmd.ItemAttrPair();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          source.AppendExtensionData((IExtensible) typed_obj);
          continue;
      }
    }
    if (typed_obj == null)
    {
      ProtoCmd.ItemAttrPair instance = new ProtoCmd.ItemAttrPair();
      ProtoReader.NoteObject(instance, source);
      typed_obj = instance;
    }
    return typed_obj;
  }

  /// <summary>
  /// Serializes an ItemAttrData in this order: two signed scalars, then each element of attr_pair
  /// as its own length-delimited field 3, then extension data.
  /// </summary>
  private static void Write(ProtoCmd.ItemAttrData typed_obj, ProtoWriter dest)
  {
    if (typed_obj.GetType() != typeof (ProtoCmd.ItemAttrData))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.ItemAttrData), typed_obj.GetType());
    }
    int num = typed_obj.num;
    // num and type are signed and written as plain varints, not zigzag, so a negative value such
    // as -1 takes ten bytes while 1 takes one. Zero is still omitted.
    if (num != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num, dest);    }
    int type = typed_obj.type;
    if (type != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(type, dest);    }
    System.Collections.Generic.List<ProtoCmd.ItemAttrPair> attrPair = typed_obj.attr_pair;
    if (attrPair != null)
    {
      // Repeated messages are written unpacked: each element gets its own field-3 header and
      // length prefix. A null list writes nothing, so on the wire an empty list looks the same as
      // a missing one.
      foreach (ProtoCmd.ItemAttrPair itemAttrPair in attrPair)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem(itemAttrPair, dest);
        DTOSerializer.Write(itemAttrPair, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible) typed_obj, dest);  }

  /// <summary>
  /// Reads an ItemAttrData, merging scalar fields into typed_obj and decoding each field-3
  /// occurrence as an ItemAttrPair element.
  /// </summary>
  private static ProtoCmd.ItemAttrData Read(ProtoCmd.ItemAttrData typed_obj, ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (typed_obj == null)
          {
            ProtoCmd.ItemAttrData instance = new ProtoCmd.ItemAttrData();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          typed_obj.num = source.ReadInt32();
          continue;
        case 2:
          if (typed_obj == null)
          {
            ProtoCmd.ItemAttrData instance = new ProtoCmd.ItemAttrData();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          typed_obj.type = source.ReadInt32();
          continue;
        case 3:
          if (typed_obj == null)
          {
            ProtoCmd.ItemAttrData instance = new ProtoCmd.ItemAttrData();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          System.Collections.Generic.List<ProtoCmd.ItemAttrPair> itemAttrPairList = typed_obj.attr_pair;
          if (itemAttrPairList == null)
            itemAttrPairList = new System.Collections.Generic.List<ProtoCmd.ItemAttrPair>();
          // The field number is captured so the do-while keeps consuming elements while the next
          // header is again field 3. TryReadFieldHeader consumes a header only when it matches, so
          // any other field falls back to the outer loop, and a later run of field 3 re-enters
          // this case.
          int fieldNumber1 = source.FieldNumber;          do
          {
            System.Collections.Generic.List<ProtoCmd.ItemAttrPair> list = itemAttrPairList;
            SubItemToken token = ProtoReader.StartSubItem(source);
            // Each element is decoded from null, so it gets its own new ItemAttrPair instead of
            // merging into a previous element.
            ProtoCmd.ItemAttrPair itemAttrPair = DTOSerializer.Read((ProtoCmd.ItemAttrPair) null, source);
            ProtoReader.EndSubItem(token, source);            list.Add(itemAttrPair);
          }
          while (source.TryReadFieldHeader(fieldNumber1));
          continue;
        default:
          if (typed_obj == null)
          {
            ProtoCmd.ItemAttrData instance = new ProtoCmd.ItemAttrData();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          source.AppendExtensionData((IExtensible) typed_obj);
          continue;
      }
    }
    if (typed_obj == null)
    {
      ProtoCmd.ItemAttrData instance = new ProtoCmd.ItemAttrData();
      ProtoReader.NoteObject(instance, source);
      typed_obj = instance;
    }
    return typed_obj;
  }

  /// <summary>
  /// Serializes an ItemEquipAttrData in this order: num, then every ItemAttrData in attr_data as a
  /// nested field 2, then every entry of equip_skill as a separate field 3.
  /// </summary>
  private static void Write(ProtoCmd.ItemEquipAttrData typed_obj, ProtoWriter dest)
  {
    if (typed_obj.GetType() != typeof (ProtoCmd.ItemEquipAttrData))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.ItemEquipAttrData), typed_obj.GetType());
    }
    int num = typed_obj.num;
    if (num != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num, dest);    }
    System.Collections.Generic.List<ProtoCmd.ItemAttrData> attrData = typed_obj.attr_data;
    if (attrData != null)
    {
      foreach (ProtoCmd.ItemAttrData itemAttrData in attrData)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem(itemAttrData, dest);
        DTOSerializer.Write(itemAttrData, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
    }
    System.Collections.Generic.List<uint> equipSkill = typed_obj.equip_skill;
    if (equipSkill != null)
    {
      // equip_skill is written unpacked, with one header per value. For skills 3 and 270 this
      // gives 18 03 18 8E 02, because 270 needs two varint bytes.
      foreach (uint skill in equipSkill)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(skill, dest);
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible) typed_obj, dest);  }

  /// <summary>
  /// Reads an ItemEquipAttrData. Field 2 decodes nested messages through the ItemAttrData overload,
  /// and field 3 accepts both the packed and the unpacked encoding of a repeated uint.
  /// </summary>
  private static ProtoCmd.ItemEquipAttrData Read(
    ProtoCmd.ItemEquipAttrData typed_obj,
    ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (typed_obj == null)
          {
            ProtoCmd.ItemEquipAttrData instance = new ProtoCmd.ItemEquipAttrData();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          typed_obj.num = source.ReadInt32();
          continue;
        case 2:
          if (typed_obj == null)
          {
            ProtoCmd.ItemEquipAttrData instance = new ProtoCmd.ItemEquipAttrData();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          System.Collections.Generic.List<ProtoCmd.ItemAttrData> itemAttrDataList = typed_obj.attr_data;
          if (itemAttrDataList == null)
            itemAttrDataList = new System.Collections.Generic.List<ProtoCmd.ItemAttrData>();
          int fieldNumber1 = source.FieldNumber;          do
          {
            System.Collections.Generic.List<ProtoCmd.ItemAttrData> list = itemAttrDataList;
            SubItemToken token = ProtoReader.StartSubItem(source);
            ProtoCmd.ItemAttrData itemAttrData = DTOSerializer.Read((ProtoCmd.ItemAttrData) null, source);
            ProtoReader.EndSubItem(token, source);            list.Add(itemAttrData);
          }
          while (source.TryReadFieldHeader(fieldNumber1));
          continue;
        case 3:
          if (typed_obj == null)
          {
            ProtoCmd.ItemEquipAttrData instance = new ProtoCmd.ItemEquipAttrData();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          System.Collections.Generic.List<uint> numList = typed_obj.equip_skill;
          if (numList == null)
            numList = new System.Collections.Generic.List<uint>();
          // A varint wire type means one value per header, read in a run for as long as the same
          // field number repeats.
          if (source.WireType != WireType.String)
          {
            int fieldNumber2 = source.FieldNumber;            do
            {
              numList.Add(source.ReadUInt32());
            }
            while (source.TryReadFieldHeader(fieldNumber2));
          }
          else
          {
            // A length-delimited field 3 is the packed form. For skills 3 and 270 it arrives as 1A
            // 03 03 8E 02, and HasSubValue keeps reading varints until the three payload bytes are
            // used up.
            SubItemToken token = ProtoReader.StartSubItem(source);            while (ProtoReader.HasSubValue(WireType.Variant, source))
            {
              numList.Add(source.ReadUInt32());
            }
            ProtoReader.EndSubItem(token, source);
          }
          continue;
        default:
          if (typed_obj == null)
          {
            ProtoCmd.ItemEquipAttrData instance = new ProtoCmd.ItemEquipAttrData();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          source.AppendExtensionData((IExtensible) typed_obj);
          continue;
      }
    }
    if (typed_obj == null)
    {
      ProtoCmd.ItemEquipAttrData instance = new ProtoCmd.ItemEquipAttrData();
      ProtoReader.NoteObject(instance, source);
      typed_obj = instance;
    }
    return typed_obj;
  }

  /// <summary>
  /// Serializes an EquipRandAttrData: attr and star as signed varints and val as an unsigned
  /// varint, each omitted when zero. A negative attr or star therefore costs ten bytes.
  /// </summary>
  private static void Write(ProtoCmd.EquipRandAttrData typed_obj, ProtoWriter dest)
  {
    if (typed_obj.GetType() != typeof (ProtoCmd.EquipRandAttrData))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.EquipRandAttrData), typed_obj.GetType());
    }
    int attr = typed_obj.attr;
    if (attr != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(attr, dest);    }
    int star = typed_obj.star;
    if (star != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(star, dest);    }
    uint val = typed_obj.val;
    if (val != 0U)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(val, dest);    }
    ProtoWriter.AppendExtensionData((IExtensible) typed_obj, dest);  }

  /// <summary>
  /// Reads an EquipRandAttrData. The signed and unsigned readers match the writer's field types,
  /// and the default case again collects unknown fields.
  /// </summary>
  private static ProtoCmd.EquipRandAttrData Read(
    ProtoCmd.EquipRandAttrData typed_obj,
    ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (typed_obj == null)
          {
            ProtoCmd.EquipRandAttrData instance = new ProtoCmd.EquipRandAttrData();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          typed_obj.attr = source.ReadInt32();
          continue;
        case 2:
          if (typed_obj == null)
          {
            ProtoCmd.EquipRandAttrData instance = new ProtoCmd.EquipRandAttrData();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          typed_obj.star = source.ReadInt32();
          continue;
        case 3:
          if (typed_obj == null)
          {
            ProtoCmd.EquipRandAttrData instance = new ProtoCmd.EquipRandAttrData();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          typed_obj.val = source.ReadUInt32();
          continue;
        default:
          if (typed_obj == null)
          {
            ProtoCmd.EquipRandAttrData instance = new ProtoCmd.EquipRandAttrData();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          source.AppendExtensionData((IExtensible) typed_obj);
          continue;
      }
    }
    if (typed_obj == null)
    {
      ProtoCmd.EquipRandAttrData instance = new ProtoCmd.EquipRandAttrData();
      ProtoReader.NoteObject(instance, source);
      typed_obj = instance;
    }
    return typed_obj;
  }

  /// <summary>
  /// Serializes an EquipHoleData. enable is written only when true, as the varint 1 under tag 0x08,
  /// so false and absent look the same on the wire.
  /// </summary>
  private static void Write(ProtoCmd.EquipHoleData typed_obj, ProtoWriter dest)
  {
    if (typed_obj.GetType() != typeof (ProtoCmd.EquipHoleData))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.EquipHoleData), typed_obj.GetType());
    }
    bool enable = typed_obj.enable;
    if (enable)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteBoolean(enable, dest);    }
    uint itemBaseId = typed_obj.item_base_id;
    // item_base_id is an unsigned varint in field 2 (tag 0x10) and is omitted when zero.
    if (itemBaseId != 0U)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(itemBaseId, dest);    }
    ProtoWriter.AppendExtensionData((IExtensible) typed_obj, dest);  }

  /// <summary>
  /// Reads an EquipHoleData. A missing field leaves the current value, which is whatever a new
  /// EquipHoleData starts with when none was passed in.
  /// </summary>
  private static ProtoCmd.EquipHoleData Read(ProtoCmd.EquipHoleData typed_obj, ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (typed_obj == null)
          {
            ProtoCmd.EquipHoleData instance = new ProtoCmd.EquipHoleData();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          typed_obj.enable = source.ReadBoolean();
          continue;
        case 2:
          if (typed_obj == null)
          {
            ProtoCmd.EquipHoleData instance = new ProtoCmd.EquipHoleData();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          typed_obj.item_base_id = source.ReadUInt32();
          continue;
        default:
          if (typed_obj == null)
          {
            ProtoCmd.EquipHoleData instance = new ProtoCmd.EquipHoleData();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          source.AppendExtensionData((IExtensible) typed_obj);
          continue;
      }
    }
    if (typed_obj == null)
    {
      ProtoCmd.EquipHoleData instance = new ProtoCmd.EquipHoleData();
      ProtoReader.NoteObject(instance, source);
      typed_obj = instance;
    }
    return typed_obj;
  }

  /// <summary>
  /// Serializes a BlessData as two unsigned varints: cur_value in field 1 and max_value in field 2.
  /// Nothing here checks how the two values relate.
  /// </summary>
  private static void Write(ProtoCmd.BlessData typed_obj, ProtoWriter dest)
  {
    if (typed_obj.GetType() != typeof (ProtoCmd.BlessData))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.BlessData), typed_obj.GetType());
    }
    uint curValue = typed_obj.cur_value;
    if (curValue != 0U)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(curValue, dest);    }
    uint maxValue = typed_obj.max_value;
    if (maxValue != 0U)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(maxValue, dest);    }
    ProtoWriter.AppendExtensionData((IExtensible) typed_obj, dest);  }

  /// <summary>
  /// Reads a BlessData. The two fields may arrive in any order, because the switch handles each
  /// header as it comes.
  /// </summary>
  private static ProtoCmd.BlessData Read(ProtoCmd.BlessData typed_obj, ProtoReader source)
  {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (typed_obj == null)
          {
            ProtoCmd.BlessData instance = new ProtoCmd.BlessData();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          typed_obj.cur_value = source.ReadUInt32();
          continue;
        case 2:
          if (typed_obj == null)
          {
            ProtoCmd.BlessData instance = new ProtoCmd.BlessData();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          typed_obj.max_value = source.ReadUInt32();
          continue;
        default:
          if (typed_obj == null)
          {
            ProtoCmd.BlessData instance = new ProtoCmd.BlessData();
            ProtoReader.NoteObject(instance, source);
            typed_obj = instance;
          }
          source.AppendExtensionData((IExtensible) typed_obj);
          continue;
      }
    }
    if (typed_obj == null)
    {
      ProtoCmd.BlessData instance = new ProtoCmd.BlessData();
      ProtoReader.NoteObject(instance, source);
      typed_obj = instance;
    }
    return typed_obj;
  }

  /// <summary>
  /// Serializes an ItemCommAttrData in field order: isbind, strength_lv, the nested
  /// spirit_stone_data, each hole_data entry, the nested bless_data, then three unsigned scalars.
  /// Null nested objects and lists, false and zero are all left out.
  /// </summary>
  private static void Write(ProtoCmd.ItemCommAttrData typed_obj, ProtoWriter dest)
  {
    if (typed_obj.GetType() != typeof (ProtoCmd.ItemCommAttrData))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof (ProtoCmd.ItemCommAttrData), typed_obj.GetType());
    }
    bool isbind = typed_obj.isbind;
    if (isbind)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteBoolean(isbind, dest);    }
    uint strengthLv = typed_obj.strength_lv;
    if (strengthLv != 0U)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(strengthLv, dest);    }
    ProtoCmd.SpiritStoneData spiritStoneData = typed_obj.spirit_stone_data;
    if (spiritStoneData != null)
    {
      // spirit_stone_data goes through the SpiritStoneData overload of Write inside its own
      // length-delimited field 3, tag 0x1A.
      ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(spiritStoneData, dest);
      DTOSerializer.Write(spiritStoneData, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    System.Collections.Generic.List<ProtoCmd.EquipHoleData> holeData = typed_obj.hole_data;
    if (holeData != null)
    {
      foreach (ProtoCmd.EquipHoleData equipHoleData in holeData)
      {
        // Each hole entry is a separate field-4 sub-message produced by the EquipHoleData Write
        // above, so the order of holes in the list is their order on the wire.
        ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem(equipHoleData, dest);
        DTOSerializer.Write(equipHoleData, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
    }
    ProtoCmd.BlessData blessData = typed_obj.bless_data;
    if (blessData != null)
    {
      // bless_data reuses the BlessData writer above as length-delimited field 5, tag 0x2A.
      ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(blessData, dest);
      DTOSerializer.Write(blessData, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    // Fields 6 to 8 come after the nested ones because fields are emitted in ascending number
    // order. The Read methods in this class accept fields in any order, since each dispatches on
    // the header it sees.
    uint goldTransLv = typed_obj.gold_trans_lv;
    if (goldTransLv != 0U)
    {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(goldTransLv, dest);    }
    uint strengthValue = typed_obj.strength_value;
    if (strengthValue != 0U)
    {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(strengthValue, dest);    }
    uint destoryTime = typed_obj.destory_time;
    if (destoryTime != 0U)
    {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(destoryTime, dest);    }
    // Unknown fields captured on the object are appended last, as in every other Write in this
    // class.
    ProtoWriter.AppendExtensionData((IExtensible) typed_obj, dest);  }
}
