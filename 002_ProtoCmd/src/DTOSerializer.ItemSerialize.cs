/*
 * Converts ProtoCmd item and equipment records to and from the protobuf wire format, as part of a
 * protobuf-net TypeModel. Each Write overload first checks the object's exact runtime type. It
 * then emits every field that differs from its zero, false or null default, with that field's
 * number and wire type, and replays any unknown fields kept from an earlier read. Each Read
 * overload loops over field headers until the reader reports the end of the current message, and
 * creates its target object only when the first field arrives. Nested messages go to the overload
 * that matches the field's static type, bracketed by StartSubItem and EndSubItem. Field numbers
 * and encodings must stay identical between each Write and Read pair, or values are dropped or
 * land in the wrong member.
 */
using global::System;
using global::System.ComponentModel;
using ProtoBuf;

public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
{
   /// <summary>
   /// Fills a0 from the reader, or a new ItemCommAttrData when a0 is null, and returns it. Fields
   /// 1, 2, 6, 7 and 8 are scalar varints, fields 3 and 5 are single nested messages, and field 4
   /// is a repeated nested message. Any other field number is kept as extension data.
   /// </summary>
   private static global::ProtoCmd.ItemCommAttrData Read(global::ProtoCmd.ItemCommAttrData a0, ProtoBuf.ProtoReader a1)
   {
      int token;
      // ReadFieldHeader returns the field number of the next tag, and 0 at the end of the current
      // message or sub-item, which ends the loop. The tag's wire type stays inside the reader for
      // the typed read that follows.
      while ((token = a1.ReadFieldHeader()) > 0)
         switch (token)
         {
            case 1:
               {
                  // The object is created on the first field rather than up front, so a caller
                  // passing an existing instance has the data merged into it instead of replaced.
                  // NoteObject registers a new instance with the reader's object tracking. The
                  // same guard is repeated in every case because any field may be the first one in
                  // the stream.
                  if (a0 == null)
                  {
                     global::ProtoCmd.ItemCommAttrData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.ItemCommAttrData(), a1);
                     a0 = _v_0;
                  }
                  bool _v_1;
                  // Plain assignment means that if field 1 occurs more than once in the stream,
                  // the last occurrence wins.
                  a0.isbind = _v_1 = a1.ReadBoolean();
                  continue;
               }
            case 2:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.ItemCommAttrData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.ItemCommAttrData(), a1);
                     a0 = _v_0;
                  }
                  uint _v_1;
                  a0.strength_lv = _v_1 = a1.ReadUInt32();
                  continue;
               }
            case 3:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.ItemCommAttrData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.ItemCommAttrData(), a1);
                     a0 = _v_0;
                  }
                  // StartSubItem reads the length prefix of the nested message and bounds the
                  // reader to it. EndSubItem, given the same token, restores the outer bounds, so
                  // the two calls must stay paired around the nested Read.
                  ProtoBuf.SubItemToken _v_3 = ProtoBuf.ProtoReader.StartSubItem(a1);
                  // The current spirit_stone_data is passed in so that a second field 3 merges
                  // into the same child. The result is stored only when it is non-null; otherwise
                  // the earlier reference is kept.
                  global::ProtoCmd.SpiritStoneData _v_1 = Read(a0.spirit_stone_data, a1);
                  ProtoBuf.ProtoReader.EndSubItem(_v_3, a1);
                  global::ProtoCmd.SpiritStoneData _v_2;
                  if ((_v_2 = _v_1) != null)
                  {
                     a0.spirit_stone_data = _v_2;
                  }
                  continue;
               }
            case 4:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.ItemCommAttrData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.ItemCommAttrData(), a1);
                     a0 = _v_0;
                  }
                  // Field 4 is repeated. Each element arrives as its own length-delimited field 4
                  // entry rather than as one packed block.
                  var list = a0.hole_data;
                  if (list == null)
                  {
                     list = new System.Collections.Generic.List<global::ProtoCmd.EquipHoleData>();
                  }
                  // The header of the first element has already been consumed by the outer while,
                  // so the do-while reads that element before looking for more. TryReadFieldHeader
                  // consumes the next header only when it carries the same number. For example,
                  // three field 4 entries in a row give three passes here, and the first header
                  // with another number is left for the outer loop.
                  int num = a1.FieldNumber;
                  do 
                  {
                     ProtoBuf.SubItemToken _v_0 = ProtoBuf.ProtoReader.StartSubItem(a1);
                     // Each element is read from null, so each one is a new EquipHoleData rather
                     // than a merge into an existing element.
                     global::ProtoCmd.EquipHoleData _v_1 = Read((global::ProtoCmd.EquipHoleData)null, a1);
                     ProtoBuf.ProtoReader.EndSubItem(_v_0, a1);
                     list.Add(_v_1);
                  }
                  while (a1.TryReadFieldHeader(num));

                  continue;
               }
            case 5:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.ItemCommAttrData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.ItemCommAttrData(), a1);
                     a0 = _v_0;
                  }
                  ProtoBuf.SubItemToken _v_3 = ProtoBuf.ProtoReader.StartSubItem(a1);
                  // Same merge rule as field 3: the existing bless_data is handed to the nested
                  // Read, and it is only replaced by a non-null result.
                  global::ProtoCmd.BlessData _v_1 = Read(a0.bless_data, a1);
                  ProtoBuf.ProtoReader.EndSubItem(_v_3, a1);
                  global::ProtoCmd.BlessData _v_2;
                  if ((_v_2 = _v_1) != null)
                  {
                     a0.bless_data = _v_2;
                  }
                  continue;
               }
            case 6:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.ItemCommAttrData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.ItemCommAttrData(), a1);
                     a0 = _v_0;
                  }
                  uint _v_1;
                  a0.gold_trans_lv = _v_1 = a1.ReadUInt32();
                  continue;
               }
            case 7:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.ItemCommAttrData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.ItemCommAttrData(), a1);
                     a0 = _v_0;
                  }
                  uint _v_1;
                  a0.strength_value = _v_1 = a1.ReadUInt32();
                  continue;
               }
            case 8:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.ItemCommAttrData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.ItemCommAttrData(), a1);
                     a0 = _v_0;
                  }
                  uint _v_1;
                  a0.destory_time = _v_1 = a1.ReadUInt32();
                  continue;
               }
            default:
               {
                  // Field numbers without a case are neither skipped nor rejected. They are stored
                  // in the object's IExtensible extension storage so that Write can emit them
                  // again. The cast requires every type handled in this class to implement
                  // IExtensible; otherwise it throws InvalidCastException.
                  if (a0 == null)
                  {
                     global::ProtoCmd.ItemCommAttrData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.ItemCommAttrData(), a1);
                     a0 = _v_0;
                  }
                  a1.AppendExtensionData((ProtoBuf.IExtensible)a0);
                  continue;
               }
      }
      // Reached when the message had no fields at all, such as a zero-length sub-item. An empty
      // object is still created and registered, so this overload never returns null.
      if (a0 == null)
      {
         global::ProtoCmd.ItemCommAttrData _v_0;
         ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.ItemCommAttrData(), a1);
         a0 = _v_0;
      }
      return a0;
   }

   /// <summary>
   /// Writes fields 1 to 3 as nested messages and field 4 as a varint, skipping any that is null or
   /// 0, and finishes with the extension data.
   /// </summary>
   private static void Write(global::ProtoCmd.ItemSerialize a0, ProtoBuf.ProtoWriter a1)
   {
      // The exact type comparison rejects a subclass of ItemSerialize with an exception rather
      // than writing it with only the base layout, which would lose the subclass's extra members.
      if (a0.GetType() != typeof(global::ProtoCmd.ItemSerialize))
      {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ItemSerialize), a0.GetType());
      }
      global::ProtoCmd.ItemBase _v_0;
      if ((_v_0 = (a0.base_data)) != null)
      {
         // Field 1 with wire type String gives the tag byte (1 << 3) | 2 = 0x0A. The nested Write
         // fills the length-delimited block that StartSubItem opens, and EndSubItem completes it
         // with the same token.
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, a1);
         ProtoBuf.SubItemToken _v_1 = ProtoBuf.ProtoWriter.StartSubItem(_v_0, a1);
         // Overload resolution on the static type ItemBase selects the matching Write overload of
         // this class. Nothing is chosen from the object's runtime type here.
         Write(_v_0, a1);
         ProtoBuf.ProtoWriter.EndSubItem(_v_1, a1);
      }
      global::ProtoCmd.ItemCommAttrData _v_2;
      if ((_v_2 = (a0.comm_attr)) != null)
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, a1);
         ProtoBuf.SubItemToken _v_1 = ProtoBuf.ProtoWriter.StartSubItem(_v_2, a1);
         Write(_v_2, a1);
         ProtoBuf.ProtoWriter.EndSubItem(_v_1, a1);
      }
      global::ProtoCmd.ItemEquipAttrData _v_3;
      if ((_v_3 = (a0.equip_attr)) != null)
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, a1);
         ProtoBuf.SubItemToken _v_1 = ProtoBuf.ProtoWriter.StartSubItem(_v_3, a1);
         Write(_v_3, a1);
         ProtoBuf.ProtoWriter.EndSubItem(_v_1, a1);
      }
      uint _v_4;
      // A value of 0 is not written, so a reader sees no field 4 and keeps whatever the
      // constructor set. For example, strengthen_luck = 300 is written as tag 0x20 followed by the
      // varint bytes 0xAC 0x02, while 0 costs no bytes.
      if ((_v_4 = (a0.strengthen_luck)) != ((uint)0))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, a1);
         ProtoBuf.ProtoWriter.WriteUInt32(_v_4, a1);
      }
      // Unknown fields captured by a previous Read are appended after the known ones. This lets
      // fields this class has no member for survive a read-then-write round trip.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a0, a1);
   }

   /// <summary>
   /// Mirrors Write(ItemSerialize). Fields 1 to 3 are merged into the existing nested objects,
   /// field 4 is a varint, and all other numbers go to extension data. Fields may arrive in any
   /// order.
   /// </summary>
   private static global::ProtoCmd.ItemSerialize Read(global::ProtoCmd.ItemSerialize a0, ProtoBuf.ProtoReader a1)
   {
      int token;
      while ((token = a1.ReadFieldHeader()) > 0)
         switch (token)
         {
            case 1:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.ItemSerialize _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.ItemSerialize(), a1);
                     a0 = _v_0;
                  }
                  ProtoBuf.SubItemToken _v_3 = ProtoBuf.ProtoReader.StartSubItem(a1);
                  // Passing the current base_data lets a message in which field 1 appears twice
                  // merge both parts into one ItemBase rather than keep only the second.
                  global::ProtoCmd.ItemBase _v_1 = Read(a0.base_data, a1);
                  ProtoBuf.ProtoReader.EndSubItem(_v_3, a1);
                  global::ProtoCmd.ItemBase _v_2;
                  if ((_v_2 = _v_1) != null)
                  {
                     a0.base_data = _v_2;
                  }
                  continue;
               }
            case 2:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.ItemSerialize _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.ItemSerialize(), a1);
                     a0 = _v_0;
                  }
                  ProtoBuf.SubItemToken _v_3 = ProtoBuf.ProtoReader.StartSubItem(a1);
                  // Calls the ItemCommAttrData Read overload defined earlier in this class, so
                  // hole, bless and spirit stone data are read within this same sub-item's bounds.
                  global::ProtoCmd.ItemCommAttrData _v_1 = Read(a0.comm_attr, a1);
                  ProtoBuf.ProtoReader.EndSubItem(_v_3, a1);
                  global::ProtoCmd.ItemCommAttrData _v_2;
                  if ((_v_2 = _v_1) != null)
                  {
                     a0.comm_attr = _v_2;
                  }
                  continue;
               }
            case 3:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.ItemSerialize _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.ItemSerialize(), a1);
                     a0 = _v_0;
                  }
                  ProtoBuf.SubItemToken _v_3 = ProtoBuf.ProtoReader.StartSubItem(a1);
                  global::ProtoCmd.ItemEquipAttrData _v_1 = Read(a0.equip_attr, a1);
                  ProtoBuf.ProtoReader.EndSubItem(_v_3, a1);
                  global::ProtoCmd.ItemEquipAttrData _v_2;
                  if ((_v_2 = _v_1) != null)
                  {
                     a0.equip_attr = _v_2;
                  }
                  continue;
               }
            case 4:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.ItemSerialize _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.ItemSerialize(), a1);
                     a0 = _v_0;
                  }
                  uint _v_1;
                  // A missing field 4 never reaches this line, so strengthen_luck then keeps its
                  // constructed value; that matches Write, which skips 0.
                  a0.strengthen_luck = _v_1 = a1.ReadUInt32();
                  continue;
               }
            default:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.ItemSerialize _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.ItemSerialize(), a1);
                     a0 = _v_0;
                  }
                  a1.AppendExtensionData((ProtoBuf.IExtensible)a0);
                  continue;
               }
         }
      // Empty input still yields a new ItemSerialize. Its nested references are left as the
      // constructor set them.
      if (a0 == null)
      {
         global::ProtoCmd.ItemSerialize _v_0;
         ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.ItemSerialize(), a1);
         a0 = _v_0;
      }
      return a0;
   }
   /// <summary>
   /// Writes attr and star as signed varints and val as an unsigned varint, each only when
   /// non-zero.
   /// </summary>
   private static void Write(global::ProtoCmd.EquipAttrStarData a0, ProtoBuf.ProtoWriter a1)
   {
      if (a0.GetType() != typeof(global::ProtoCmd.EquipAttrStarData))
      {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.EquipAttrStarData), a0.GetType());
      }
      int _v_0;
      // attr uses WriteInt32, under which a negative value such as -1 is sign-extended to a
      // ten-byte varint, while attr = 5 takes the tag 0x08 and one value byte.
      if ((_v_0 = (a0.attr)) != default(int))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, a1);
         ProtoBuf.ProtoWriter.WriteInt32(_v_0, a1);
      }
      int _v_1;
      if ((_v_1 = (a0.star)) != default(int))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, a1);
         ProtoBuf.ProtoWriter.WriteInt32(_v_1, a1);
      }
      uint _v_2;
      // val is unsigned, so its full range from 0 to 4294967295 maps to a varint of one to five
      // bytes, with no sign extension.
      if ((_v_2 = (a0.val)) != ((uint)0))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, a1);
         ProtoBuf.ProtoWriter.WriteUInt32(_v_2, a1);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a0, a1);
   }
   /// <summary>
   /// Reads fields 1 and 2 with ReadInt32 and field 3 with ReadUInt32. These match the writer's
   /// encodings, so negative attr or star values come back unchanged.
   /// </summary>
   private static global::ProtoCmd.EquipAttrStarData Read(global::ProtoCmd.EquipAttrStarData a0, ProtoBuf.ProtoReader a1)
   {
      int token;
      while ((token = a1.ReadFieldHeader()) > 0)
         switch (token)
         {
            case 1:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.EquipAttrStarData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.EquipAttrStarData(), a1);
                     a0 = _v_0;
                  }
                  int _v_1;
                  a0.attr = _v_1 = a1.ReadInt32();
                  continue;
               }
            case 2:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.EquipAttrStarData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.EquipAttrStarData(), a1);
                     a0 = _v_0;
                  }
                  int _v_1;
                  a0.star = _v_1 = a1.ReadInt32();
                  continue;
               }
            case 3:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.EquipAttrStarData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.EquipAttrStarData(), a1);
                     a0 = _v_0;
                  }
                  uint _v_1;
                  a0.val = _v_1 = a1.ReadUInt32();
                  continue;
               }
            default:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.EquipAttrStarData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.EquipAttrStarData(), a1);
                     a0 = _v_0;
                  }
                  // Unknown numbers are kept here as well, so a round trip through this type also
                  // preserves them.
                  a1.AppendExtensionData((ProtoBuf.IExtensible)a0);
                  continue;
               }
         }
      // A zero-length sub-item yields an EquipAttrStarData with all three scalars at their
      // constructed values, which is the same result as writing all of them as 0.
      if (a0 == null)
      {
         global::ProtoCmd.EquipAttrStarData _v_0;
         ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.EquipAttrStarData(), a1);
         a0 = _v_0;
      }
      return a0;
   }

   /// <summary>
   /// Writes field 1, then each element of attr_pair as its own field 2 entry, then field 3. The
   /// reader accepts these fields in any order.
   /// </summary>
   private static void Write(global::ProtoCmd.EquipStrengthenData a0, ProtoBuf.ProtoWriter a1)
   {
      if (a0.GetType() != typeof(global::ProtoCmd.EquipStrengthenData))
      {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.EquipStrengthenData), a0.GetType());
      }
      uint _v_0;
      if ((_v_0 = (a0.strength_lv)) != ((uint)0))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, a1);
         ProtoBuf.ProtoWriter.WriteUInt32(_v_0, a1);
      }
      System.Collections.Generic.List<global::ProtoCmd.ItemAttrPair> _v_1;
      // A null list writes nothing, and so does an empty list, so after a round trip the reader
      // cannot tell the two apart.
      if ((_v_1 = (a0.attr_pair)) != null)
      {
         foreach (var _v_2 in _v_1)
         {
            // Repeated messages are not packed: each element gets its own header and length
            // prefix. For example, two pairs produce two separate field 2 entries, each beginning
            // with tag 0x12.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, a1);
            ProtoBuf.SubItemToken _v_3 = ProtoBuf.ProtoWriter.StartSubItem(_v_2, a1);
            // Resolves to the ItemAttrPair Write overload, giving one length-delimited block per
            // pair.
            Write(_v_2, a1);
            ProtoBuf.ProtoWriter.EndSubItem(_v_3, a1);
         }
      }
      uint _v_5;
      if ((_v_5 = (a0.order)) != ((uint)0))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, a1);
         ProtoBuf.ProtoWriter.WriteUInt32(_v_5, a1);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a0, a1);
   }

   /// <summary>
   /// Mirrors Write(EquipStrengthenData): two scalar varints and one repeated nested message, with
   /// unknown numbers kept as extension data.
   /// </summary>
   private static global::ProtoCmd.EquipStrengthenData Read(global::ProtoCmd.EquipStrengthenData a0, ProtoBuf.ProtoReader a1)
   {
      int token;
      while ((token = a1.ReadFieldHeader()) > 0)
         switch (token)
         {
            case 1:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.EquipStrengthenData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.EquipStrengthenData(), a1);
                     a0 = _v_0;
                  }
                  uint _v_1;
                  a0.strength_lv = _v_1 = a1.ReadUInt32();
                  continue;
               }
            case 2:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.EquipStrengthenData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.EquipStrengthenData(), a1);
                     a0 = _v_0;
                  }
                  var list = a0.attr_pair;
                  if (list == null)
                  {
                     list = new System.Collections.Generic.List<global::ProtoCmd.ItemAttrPair>();
                  }
                  // Same run-reading pattern as hole_data: consecutive field 2 entries are read in
                  // one pass, and a later, separate run re-enters this case.
                  int num = a1.FieldNumber;
                  do 
                  {
                     ProtoBuf.SubItemToken _v_0 = ProtoBuf.ProtoReader.StartSubItem(a1);
                     // Each pair starts from null, so a new ItemAttrPair is built for every entry.
                     global::ProtoCmd.ItemAttrPair _v_1 = Read((global::ProtoCmd.ItemAttrPair)null, a1);
                     ProtoBuf.ProtoReader.EndSubItem(_v_0, a1);
                     list.Add(_v_1);
                  }
                  while (a1.TryReadFieldHeader(num));

                  continue;
               }
            case 3:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.EquipStrengthenData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.EquipStrengthenData(), a1);
                     a0 = _v_0;
                  }
                  uint _v_1;
                  a0.order = _v_1 = a1.ReadUInt32();
                  continue;
               }
            default:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.EquipStrengthenData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.EquipStrengthenData(), a1);
                     a0 = _v_0;
                  }
                  a1.AppendExtensionData((ProtoBuf.IExtensible)a0);
                  continue;
               }
         }
      if (a0 == null)
      {
         global::ProtoCmd.EquipStrengthenData _v_0;
         ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.EquipStrengthenData(), a1);
         a0 = _v_0;
      }
      return a0;
   }
   /// <summary>
   /// Writes six scalar fields, each skipped at its default: the ids and values at 0 and enable at
   /// false.
   /// </summary>
   private static void Write(global::ProtoCmd.EquipGemstoneData a0, ProtoBuf.ProtoWriter a1)
   {
      if (a0.GetType() != typeof(global::ProtoCmd.EquipGemstoneData))
      {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.EquipGemstoneData), a0.GetType());
      }
      uint _v_0;
      if ((_v_0 = (a0.id)) != ((uint)0))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, a1);
         ProtoBuf.ProtoWriter.WriteUInt32(_v_0, a1);
      }
      bool _v_1;
      // enable = true is written as tag 0x10 and the byte 0x01. False writes nothing, so the
      // reader's value then comes from the constructor.
      if ((_v_1 = (a0.enable)) != default(bool))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, a1);
         ProtoBuf.ProtoWriter.WriteBoolean(_v_1, a1);
      }
      uint _v_2;
      if ((_v_2 = (a0.gemstone_baseid)) != ((uint)0))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, a1);
         ProtoBuf.ProtoWriter.WriteUInt32(_v_2, a1);
      }
      uint _v_3;
      if ((_v_3 = (a0.attr_type)) != ((uint)0))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, a1);
         ProtoBuf.ProtoWriter.WriteUInt32(_v_3, a1);
      }
      uint _v_4;
      if ((_v_4 = (a0.attr_value)) != ((uint)0))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, a1);
         ProtoBuf.ProtoWriter.WriteUInt32(_v_4, a1);
      }
      uint _v_5;
      if ((_v_5 = (a0.cut_attr_value)) != ((uint)0))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, a1);
         ProtoBuf.ProtoWriter.WriteUInt32(_v_5, a1);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a0, a1);
   }
   /// <summary>
   /// Each of the six cases overwrites one scalar. Fields may arrive in any order, and a repeated
   /// number keeps the last value.
   /// </summary>
   private static global::ProtoCmd.EquipGemstoneData Read(global::ProtoCmd.EquipGemstoneData a0, ProtoBuf.ProtoReader a1)
   {
      int token;
      while ((token = a1.ReadFieldHeader()) > 0)
         switch (token)
         {
            case 1:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.EquipGemstoneData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.EquipGemstoneData(), a1);
                     a0 = _v_0;
                  }
                  uint _v_1;
                  a0.id = _v_1 = a1.ReadUInt32();
                  continue;
               }
            case 2:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.EquipGemstoneData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.EquipGemstoneData(), a1);
                     a0 = _v_0;
                  }
                  bool _v_1;
                  // ReadBoolean consumes a varint, mirroring WriteBoolean in the writer.
                  a0.enable = _v_1 = a1.ReadBoolean();
                  continue;
               }
            case 3:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.EquipGemstoneData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.EquipGemstoneData(), a1);
                     a0 = _v_0;
                  }
                  uint _v_1;
                  a0.gemstone_baseid = _v_1 = a1.ReadUInt32();
                  continue;
               }
            case 4:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.EquipGemstoneData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.EquipGemstoneData(), a1);
                     a0 = _v_0;
                  }
                  uint _v_1;
                  a0.attr_type = _v_1 = a1.ReadUInt32();
                  continue;
               }
            case 5:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.EquipGemstoneData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.EquipGemstoneData(), a1);
                     a0 = _v_0;
                  }
                  uint _v_1;
                  a0.attr_value = _v_1 = a1.ReadUInt32();
                  continue;
               }
            case 6:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.EquipGemstoneData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.EquipGemstoneData(), a1);
                     a0 = _v_0;
                  }
                  uint _v_1;
                  a0.cut_attr_value = _v_1 = a1.ReadUInt32();
                  continue;
               }
            default:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.EquipGemstoneData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.EquipGemstoneData(), a1);
                     a0 = _v_0;
                  }
                  a1.AppendExtensionData((ProtoBuf.IExtensible)a0);
                  continue;
               }
         }
      if (a0 == null)
      {
         global::ProtoCmd.EquipGemstoneData _v_0;
         ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.EquipGemstoneData(), a1);
         a0 = _v_0;
      }
      return a0;
   }

   /// <summary>
   /// Writes the strengthen data as nested field 1 and every gemstone as its own nested field 2,
   /// then the extension data.
   /// </summary>
   private static void Write(global::ProtoCmd.EquipPartData a0, ProtoBuf.ProtoWriter a1)
   {
      if (a0.GetType() != typeof(global::ProtoCmd.EquipPartData))
      {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.EquipPartData), a0.GetType());
      }
      global::ProtoCmd.EquipStrengthenData _v_0;
      if ((_v_0 = (a0.stengthen_data)) != null)
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, a1);
         ProtoBuf.SubItemToken _v_1 = ProtoBuf.ProtoWriter.StartSubItem(_v_0, a1);
         // Calls the EquipStrengthenData overload above, which in turn writes the attribute pairs.
         // One EquipPartData can therefore produce three levels of nested length-delimited blocks.
         Write(_v_0, a1);
         ProtoBuf.ProtoWriter.EndSubItem(_v_1, a1);
      }
      System.Collections.Generic.List<global::ProtoCmd.EquipGemstoneData> _v_2;
      if ((_v_2 = (a0.gemstone_data)) != null)
      {
         foreach (var _v_3 in _v_2)
         {
            // Each gemstone gets its own field 2 header, so the reader's TryReadFieldHeader loop
            // collects consecutive gemstones in one pass.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, a1);
            ProtoBuf.SubItemToken _v_4 = ProtoBuf.ProtoWriter.StartSubItem(_v_3, a1);
            Write(_v_3, a1);
            ProtoBuf.ProtoWriter.EndSubItem(_v_4, a1);
         }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a0, a1);
   }

   /// <summary>
   /// Mirrors Write(EquipPartData). Field 1 is merged into the existing strengthen data, field 2 is
   /// collected element by element, and other numbers are kept as extension data.
   /// </summary>
   private static global::ProtoCmd.EquipPartData Read(global::ProtoCmd.EquipPartData a0, ProtoBuf.ProtoReader a1)
   {
      int token;
      while ((token = a1.ReadFieldHeader()) > 0)
         switch (token)
         {
            case 1:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.EquipPartData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.EquipPartData(), a1);
                     a0 = _v_0;
                  }
                  ProtoBuf.SubItemToken _v_3 = ProtoBuf.ProtoReader.StartSubItem(a1);
                  // Because the current stengthen_data is passed in, a second field 1 merges into
                  // it, including appending further attribute pairs through that overload's own
                  // logic.
                  global::ProtoCmd.EquipStrengthenData _v_1 = Read(a0.stengthen_data, a1);
                  ProtoBuf.ProtoReader.EndSubItem(_v_3, a1);
                  global::ProtoCmd.EquipStrengthenData _v_2;
                  if ((_v_2 = _v_1) != null)
                  {
                     a0.stengthen_data = _v_2;
                  }
                  continue;
               }
            case 2:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.EquipPartData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.EquipPartData(), a1);
                     a0 = _v_0;
                  }
                  var list = a0.gemstone_data;
                  if (list == null)
                  {
                     list = new System.Collections.Generic.List<global::ProtoCmd.EquipGemstoneData>();
                  }
                  // Same run-reading pattern as the other repeated fields. The first header was
                  // consumed by the outer while before this case ran.
                  int num = a1.FieldNumber;
                  do 
                  {
                     ProtoBuf.SubItemToken _v_0 = ProtoBuf.ProtoReader.StartSubItem(a1);
                     // A fresh EquipGemstoneData per entry, read by the six-field overload above,
                     // within the bounds set by StartSubItem.
                     global::ProtoCmd.EquipGemstoneData _v_1 = Read((global::ProtoCmd.EquipGemstoneData)null, a1);
                     ProtoBuf.ProtoReader.EndSubItem(_v_0, a1);
                     list.Add(_v_1);
                  }
                  while (a1.TryReadFieldHeader(num));

                  continue;
               }
            default:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.EquipPartData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.EquipPartData(), a1);
                     a0 = _v_0;
                  }
                  a1.AppendExtensionData((ProtoBuf.IExtensible)a0);
                  continue;
               }
         }
      // Empty input still produces a registered EquipPartData, so callers get a non-null result.
      if (a0 == null)
      {
         global::ProtoCmd.EquipPartData _v_0;
         ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.EquipPartData(), a1);
         a0 = _v_0;
      }
      return a0;
   }
   /// <summary>
   /// Writes six int fields as varints when non-zero, and two byte-array fields as length-delimited
   /// blobs when non-null.
   /// </summary>
   private static void Write(global::ProtoCmd.LogData a0, ProtoBuf.ProtoWriter a1)
   {
      if (a0.GetType() != typeof(global::ProtoCmd.LogData))
      {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.LogData), a0.GetType());
      }
      int _v_0;
      if ((_v_0 = (a0.playerid)) != default(int))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, a1);
         ProtoBuf.ProtoWriter.WriteInt32(_v_0, a1);
      }
      int _v_1;
      if ((_v_1 = (a0.creatid)) != default(int))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, a1);
         ProtoBuf.ProtoWriter.WriteInt32(_v_1, a1);
      }
      int _v_2;
      if ((_v_2 = (a0.itemid)) != default(int))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, a1);
         ProtoBuf.ProtoWriter.WriteInt32(_v_2, a1);
      }
      int _v_3;
      if ((_v_3 = (a0.moneytype)) != default(int))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, a1);
         ProtoBuf.ProtoWriter.WriteInt32(_v_3, a1);
      }
      byte[] _v_4;
      // Only null skips moneyaction. An empty array is still written, as tag 0x2A followed by a
      // zero length byte.
      if ((_v_4 = (a0.moneyaction)) != null)
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, a1);
         // The bytes go out exactly as stored, with no text encoding applied in either direction.
         ProtoBuf.ProtoWriter.WriteBytes(_v_4, a1);
      }
      int _v_5;
      if ((_v_5 = (a0.num)) != default(int))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, a1);
         ProtoBuf.ProtoWriter.WriteInt32(_v_5, a1);
      }
      byte[] _v_6;
      if ((_v_6 = (a0.desc)) != null)
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, a1);
         ProtoBuf.ProtoWriter.WriteBytes(_v_6, a1);
      }
      int _v_7;
      if ((_v_7 = (a0.cdata)) != default(int))
      {
         ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, a1);
         ProtoBuf.ProtoWriter.WriteInt32(_v_7, a1);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a0, a1);
   }
   /// <summary>
   /// Mirrors Write(LogData). Six int fields are read with ReadInt32, the two byte fields are
   /// appended, and other numbers are kept as extension data.
   /// </summary>
   private static global::ProtoCmd.LogData Read(global::ProtoCmd.LogData a0, ProtoBuf.ProtoReader a1)
   {
      int token;
      while ((token = a1.ReadFieldHeader()) > 0)
         switch (token)
         {
            case 1:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.LogData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.LogData(), a1);
                     a0 = _v_0;
                  }
                  int _v_1;
                  a0.playerid = _v_1 = a1.ReadInt32();
                  continue;
               }
            case 2:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.LogData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.LogData(), a1);
                     a0 = _v_0;
                  }
                  int _v_1;
                  a0.creatid = _v_1 = a1.ReadInt32();
                  continue;
               }
            case 3:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.LogData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.LogData(), a1);
                     a0 = _v_0;
                  }
                  int _v_1;
                  a0.itemid = _v_1 = a1.ReadInt32();
                  continue;
               }
            case 4:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.LogData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.LogData(), a1);
                     a0 = _v_0;
                  }
                  int _v_1;
                  a0.moneytype = _v_1 = a1.ReadInt32();
                  continue;
               }
            case 5:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.LogData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.LogData(), a1);
                     a0 = _v_0;
                  }
                  byte[] _v_1;
                  // AppendBytes adds the new bytes to the end of the array already present. If
                  // field 5 occurs twice, or a0 already held moneyaction, the values are joined
                  // rather than replaced: 2 bytes followed by 3 bytes give a 5-byte array.
                  if ((_v_1 = ProtoBuf.ProtoReader.AppendBytes(a0.moneyaction, a1)) != null)
                  {
                     a0.moneyaction = _v_1;
                  }
                  continue;
               }
            case 6:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.LogData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.LogData(), a1);
                     a0 = _v_0;
                  }
                  int _v_1;
                  a0.num = _v_1 = a1.ReadInt32();
                  continue;
               }
            case 7:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.LogData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.LogData(), a1);
                     a0 = _v_0;
                  }
                  byte[] _v_1;
                  // Same append rule as moneyaction. Reading into an existing LogData that already
                  // has desc extends that array rather than overwriting it.
                  if ((_v_1 = ProtoBuf.ProtoReader.AppendBytes(a0.desc, a1)) != null)
                  {
                     a0.desc = _v_1;
                  }
                  continue;
               }
            case 8:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.LogData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.LogData(), a1);
                     a0 = _v_0;
                  }
                  int _v_1;
                  a0.cdata = _v_1 = a1.ReadInt32();
                  continue;
               }
            default:
               {
                  if (a0 == null)
                  {
                     global::ProtoCmd.LogData _v_0;
                     ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.LogData(), a1);
                     a0 = _v_0;
                  }
                  a1.AppendExtensionData((ProtoBuf.IExtensible)a0);
                  continue;
               }
         }
      // A LogData with no fields on the wire comes back with every int as constructed and both
      // arrays as the constructor left them.
      if (a0 == null)
      {
         global::ProtoCmd.LogData _v_0;
         ProtoBuf.ProtoReader.NoteObject(_v_0 = new global::ProtoCmd.LogData(), a1);
         a0 = _v_0;
      }
      return a0;
   }

}
