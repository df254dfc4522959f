/*
 * Converts auction, rank-training and player-movement command messages to and from protocol buffer
 * wire format, as members of a TypeModel subclass. Each message type has a static Write and a
 * static Read overload. Write checks the exact runtime type, emits each non-default field in
 * ascending field-number order with its wire type, then re-emits any unknown fields stored on the
 * object. Read loops over incoming field headers, creates the object the first time it is needed,
 * dispatches on field number and files unrecognised fields as extension data, so a read-then-write
 * round trip keeps them. GoodsData sub-messages go through their own Read and Write overloads,
 * bracketed by StartSubItem and EndSubItem calls.
 */
using pbc = global::ProtoBuf.Meta;
public sealed partial class DTOSerializer : global::ProtoBuf.Meta.TypeModel {
     /// <summary>
     /// Output order is max_num as field 1, then one field 2 record per goods_data entry, then
     /// stored extension data.
     /// </summary>
     static void Write(ProtoCmd.RefreshMyGoodsListClientCmd obj, global::ProtoBuf.ProtoWriter writer) {
          // Only the exact type is accepted; an instance of a subclass throws here instead of
          // being written without the fields this method does not know about.
          if (obj.GetType() != typeof(ProtoCmd.RefreshMyGoodsListClientCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RefreshMyGoodsListClientCmd), obj.GetType());
          { uint maxNum = obj.max_num;
          // A zero max_num produces no bytes at all; for example max_num = 300 writes tag byte
          // 0x08 (field 1, varint) followed by the varint bytes 0xAC 0x02.
          if (maxNum != 0u) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(maxNum, writer); }}
          System.Collections.Generic.List<ProtoCmd.GoodsData> goodsList = obj.goods_data;
          // A null list and an empty list both write no field 2, so the receiving side cannot tell
          // them apart.
          if (goodsList != null) { using (System.Collections.Generic.List<ProtoCmd.GoodsData>.Enumerator enumerator = goodsList.GetEnumerator()) {
          while (enumerator.MoveNext()) { ProtoCmd.GoodsData item = enumerator.Current; 
          { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer); Write(item, writer); global::ProtoBuf.ProtoWriter.EndSubItem(token, writer); }}}}
          // Re-emits the fields that Read could not map and kept through AppendExtensionData, so
          // unknown data survives a round trip.
          global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
     }
     /// <summary>
     /// Fills obj when one is passed in, merging incoming fields into it, or builds a new instance
     /// when obj is null.
     /// </summary>
     static ProtoCmd.RefreshMyGoodsListClientCmd Read(ProtoCmd.RefreshMyGoodsListClientCmd obj, global::ProtoBuf.ProtoReader reader) {
          int field;
          // ReadFieldHeader yields the next field number, or zero when the current message or
          // sub-item ends, which stops the loop.
          while ((field = reader.ReadFieldHeader()) > 0) { switch (field) {
               // The instance is created only when the first field arrives and is registered with
               // the reader through NoteObject before any value is set; every case repeats this,
               // so the order of fields on the wire does not matter.
               case 1: if (obj == null) { ProtoCmd.RefreshMyGoodsListClientCmd created = new ProtoCmd.RefreshMyGoodsListClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               { uint value = reader.ReadUInt32();
               // continue skips straight to the next header; if field 1 appears twice the later
               // value overwrites the earlier one.
               obj.max_num = value; continue; }
               case 2: if (obj == null) { ProtoCmd.RefreshMyGoodsListClientCmd created = new ProtoCmd.RefreshMyGoodsListClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               { System.Collections.Generic.List<ProtoCmd.GoodsData> list = obj.goods_data;
               // The do/while reads one item, then TryReadFieldHeader consumes the next header
               // only if it is also field 2; with three adjacent entries the body runs three
               // times, and the first header with a different number is left for the outer loop.
               if (list == null) list = new System.Collections.Generic.List<ProtoCmd.GoodsData>(); int fieldNumber = reader.FieldNumber; do { System.Collections.Generic.List<ProtoCmd.GoodsData> target = list; global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
               // Passing default(GoodsData) makes each element a fresh object instead of merging
               // into an earlier one.
               ProtoCmd.GoodsData item = Read(default(ProtoCmd.GoodsData), reader);
               // EndSubItem must follow the nested Read so the reader is back inside the outer
               // message's bounds before the next header is read.
               global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
               // Non-adjacent field 2 entries come back through this case later and are appended
               // after the earlier ones, keeping wire order.
               target.Add(item); } while (reader.TryReadFieldHeader(fieldNumber));
               continue; }
               // Field numbers with no case are stored on the object as extension data; break
               // leaves only the switch, and the while loop keeps reading.
               default: if (obj == null) { ProtoCmd.RefreshMyGoodsListClientCmd created = new ProtoCmd.RefreshMyGoodsListClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               reader.AppendExtensionData(obj); break;
          } }
          // An empty payload never enters a case, so the instance is created here; the method
          // never returns null.
          if (obj == null) { ProtoCmd.RefreshMyGoodsListClientCmd created = new ProtoCmd.RefreshMyGoodsListClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
          return obj;
     }
     /// <summary>
     /// Writes thisid, sell_type, time and start_price as unsigned varints numbered 1 to 4.
     /// </summary>
     static void Write(ProtoCmd.AuctionGoodsClientCmd obj, global::ProtoBuf.ProtoWriter writer) {
          if (obj.GetType() != typeof(ProtoCmd.AuctionGoodsClientCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.AuctionGoodsClientCmd), obj.GetType());
          { uint thisId = obj.thisid;
          // Each field is skipped when zero; thisid = 5 with the other three at zero gives just
          // the bytes 0x08 0x05, plus any extension data.
          if (thisId != 0u) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(thisId, writer); }}
          { uint sellType = obj.sell_type;
          if (sellType != 0u) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(sellType, writer); }}
          { uint time = obj.time;
          // A time of 0 and an absent time produce identical output.
          if (time != 0u) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(time, writer); }}
          { uint startPrice = obj.start_price;
          if (startPrice != 0u) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(startPrice, writer); }}
          global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
     }
     /// <summary>
     /// Uses the same lazy-create loop as above, mapping fields 1 to 4 back onto the four
     /// properties.
     /// </summary>
     static ProtoCmd.AuctionGoodsClientCmd Read(ProtoCmd.AuctionGoodsClientCmd obj, global::ProtoBuf.ProtoReader reader) {
          int field;
          while ((field = reader.ReadFieldHeader()) > 0) { switch (field) {
               case 1: if (obj == null) { ProtoCmd.AuctionGoodsClientCmd created = new ProtoCmd.AuctionGoodsClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               { uint value = reader.ReadUInt32();
               // Repeated field numbers overwrite, so the last thisid on the wire wins.
               obj.thisid = value; continue; }
               case 2: if (obj == null) { ProtoCmd.AuctionGoodsClientCmd created = new ProtoCmd.AuctionGoodsClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               { uint value = reader.ReadUInt32();
               obj.sell_type = value; continue; }
               case 3: if (obj == null) { ProtoCmd.AuctionGoodsClientCmd created = new ProtoCmd.AuctionGoodsClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               { uint value = reader.ReadUInt32();
               obj.time = value; continue; }
               case 4: if (obj == null) { ProtoCmd.AuctionGoodsClientCmd created = new ProtoCmd.AuctionGoodsClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               { uint value = reader.ReadUInt32();
               obj.start_price = value; continue; }
               // Unknown fields are kept on the object for the next Write to re-emit.
               default: if (obj == null) { ProtoCmd.AuctionGoodsClientCmd created = new ProtoCmd.AuctionGoodsClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               reader.AppendExtensionData(obj); break;
          } }
          // Guarantees a non-null result for an empty payload.
          if (obj == null) { ProtoCmd.AuctionGoodsClientCmd created = new ProtoCmd.AuctionGoodsClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
          return obj;
     }
     /// <summary>
     /// Writes thisid as field 1 and price as field 2; price = 1 alone gives bytes 0x10 0x01.
     /// </summary>
     static void Write(ProtoCmd.BidMarketGoodsClientCmd obj, global::ProtoBuf.ProtoWriter writer) {
          if (obj.GetType() != typeof(ProtoCmd.BidMarketGoodsClientCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.BidMarketGoodsClientCmd), obj.GetType());
          { uint thisId = obj.thisid;
          if (thisId != 0u) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(thisId, writer); }}
          { uint price = obj.price;
          if (price != 0u) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(price, writer); }}
          global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
     }
     /// <summary>
     /// Reads fields 1 and 2 back into thisid and price; other numbers go to extension data.
     /// </summary>
     static ProtoCmd.BidMarketGoodsClientCmd Read(ProtoCmd.BidMarketGoodsClientCmd obj, global::ProtoBuf.ProtoReader reader) {
          int field;
          while ((field = reader.ReadFieldHeader()) > 0) { switch (field) {
               case 1: if (obj == null) { ProtoCmd.BidMarketGoodsClientCmd created = new ProtoCmd.BidMarketGoodsClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               { uint value = reader.ReadUInt32();
               // The last value for a field number wins.
               obj.thisid = value; continue; }
               case 2: if (obj == null) { ProtoCmd.BidMarketGoodsClientCmd created = new ProtoCmd.BidMarketGoodsClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               { uint value = reader.ReadUInt32();
               obj.price = value; continue; }
               default: if (obj == null) { ProtoCmd.BidMarketGoodsClientCmd created = new ProtoCmd.BidMarketGoodsClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               reader.AppendExtensionData(obj); break;
          } }
          // Ensures an empty payload still yields an object.
          if (obj == null) { ProtoCmd.BidMarketGoodsClientCmd created = new ProtoCmd.BidMarketGoodsClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
          return obj;
     }
     /// <summary>
     /// Writes a single nested GoodsData as field 1.
     /// </summary>
     static void Write(ProtoCmd.RefreshMarketSingleGoodsClientCmd obj, global::ProtoBuf.ProtoWriter writer) {
          if (obj.GetType() != typeof(ProtoCmd.RefreshMarketSingleGoodsClientCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RefreshMarketSingleGoodsClientCmd), obj.GetType());
          { ProtoCmd.GoodsData goods = obj.goods;
          // A null goods writes nothing; otherwise the nested body is length-delimited with tag
          // byte 0x0A and bracketed like a list item.
          if (goods != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(goods, writer); Write(goods, writer); global::ProtoBuf.ProtoWriter.EndSubItem(token, writer); }}
          global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
     }
     /// <summary>
     /// Reads field 1 as a nested GoodsData; other numbers are kept as extension data.
     /// </summary>
     static ProtoCmd.RefreshMarketSingleGoodsClientCmd Read(ProtoCmd.RefreshMarketSingleGoodsClientCmd obj, global::ProtoBuf.ProtoReader reader) {
          int field;
          while ((field = reader.ReadFieldHeader()) > 0) { switch (field) {
               case 1: if (obj == null) { ProtoCmd.RefreshMarketSingleGoodsClientCmd created = new ProtoCmd.RefreshMarketSingleGoodsClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               { ProtoCmd.GoodsData existing = obj.goods; global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
               ProtoCmd.GoodsData readGoods = Read(existing, reader);
               global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
               // The property is only assigned when a non-null result comes back, so an existing
               // value is never cleared here.
               ProtoCmd.GoodsData value = readGoods; if (value != null) obj.goods = value;
               continue; }
               default: if (obj == null) { ProtoCmd.RefreshMarketSingleGoodsClientCmd created = new ProtoCmd.RefreshMarketSingleGoodsClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               reader.AppendExtensionData(obj); break;
          } }
          // Ensures an empty payload still yields an object.
          if (obj == null) { ProtoCmd.RefreshMarketSingleGoodsClientCmd created = new ProtoCmd.RefreshMarketSingleGoodsClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
          return obj;
     }
     /// <summary>
     /// Writes stage as field 1 and prestige as field 2, both unsigned varints omitted at zero.
     /// </summary>
     static void Write(ProtoCmd.SendInfoMRankClientCmd obj, global::ProtoBuf.ProtoWriter writer) {
          if (obj.GetType() != typeof(ProtoCmd.SendInfoMRankClientCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendInfoMRankClientCmd), obj.GetType());
          { uint stage = obj.stage;
          if (stage != 0u) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(stage, writer); }}
          { uint prestige = obj.prestige;
          if (prestige != 0u) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(prestige, writer); }}
          global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
     }
     /// <summary>
     /// Reads stage and prestige back by field number; zero and absent look the same.
     /// </summary>
     static ProtoCmd.SendInfoMRankClientCmd Read(ProtoCmd.SendInfoMRankClientCmd obj, global::ProtoBuf.ProtoReader reader) {
          int field;
          while ((field = reader.ReadFieldHeader()) > 0) { switch (field) {
               case 1: if (obj == null) { ProtoCmd.SendInfoMRankClientCmd created = new ProtoCmd.SendInfoMRankClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               { uint value = reader.ReadUInt32();
               obj.stage = value; continue; }
               case 2: if (obj == null) { ProtoCmd.SendInfoMRankClientCmd created = new ProtoCmd.SendInfoMRankClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               { uint value = reader.ReadUInt32();
               // A later prestige field overwrites an earlier one.
               obj.prestige = value; continue; }
               default: if (obj == null) { ProtoCmd.SendInfoMRankClientCmd created = new ProtoCmd.SendInfoMRankClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               reader.AppendExtensionData(obj); break;
          } }
          // Ensures an empty payload still yields an object.
          if (obj == null) { ProtoCmd.SendInfoMRankClientCmd created = new ProtoCmd.SendInfoMRankClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
          return obj;
     }
     /// <summary>
     /// Writes one boolean, is_ten, as field 1.
     /// </summary>
     static void Write(ProtoCmd.ReqTrainMRankClientCmd obj, global::ProtoBuf.ProtoWriter writer) {
          if (obj.GetType() != typeof(ProtoCmd.ReqTrainMRankClientCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqTrainMRankClientCmd), obj.GetType());
          { bool isTen = obj.is_ten;
          // false is omitted; true writes bytes 0x08 0x01.
          if (isTen) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteBoolean(isTen, writer); }}
          global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
     }
     /// <summary>
     /// Reads is_ten from field 1; an absent field leaves the current value, false on a new
     /// instance.
     /// </summary>
     static ProtoCmd.ReqTrainMRankClientCmd Read(ProtoCmd.ReqTrainMRankClientCmd obj, global::ProtoBuf.ProtoReader reader) {
          int field;
          while ((field = reader.ReadFieldHeader()) > 0) { switch (field) {
               case 1: if (obj == null) { ProtoCmd.ReqTrainMRankClientCmd created = new ProtoCmd.ReqTrainMRankClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               { bool value = reader.ReadBoolean();
               obj.is_ten = value; continue; }
               default: if (obj == null) { ProtoCmd.ReqTrainMRankClientCmd created = new ProtoCmd.ReqTrainMRankClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               reader.AppendExtensionData(obj); break;
          } }
          // Ensures an empty payload still yields an object.
          if (obj == null) { ProtoCmd.ReqTrainMRankClientCmd created = new ProtoCmd.ReqTrainMRankClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
          return obj;
     }
     /// <summary>
     /// No fields are declared here, so the output is only stored extension data, and an instance
     /// without any writes no bytes.
     /// </summary>
     static void Write(ProtoCmd.RspTrainMRankClientCmd obj, global::ProtoBuf.ProtoWriter writer) {
          if (obj.GetType() != typeof(ProtoCmd.RspTrainMRankClientCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspTrainMRankClientCmd), obj.GetType());
          global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
     }
     /// <summary>
     /// With no cases, every incoming field is kept as extension data.
     /// </summary>
     static ProtoCmd.RspTrainMRankClientCmd Read(ProtoCmd.RspTrainMRankClientCmd obj, global::ProtoBuf.ProtoReader reader) {
          int field;
          while ((field = reader.ReadFieldHeader()) > 0) { switch (field) {
               default: if (obj == null) { ProtoCmd.RspTrainMRankClientCmd created = new ProtoCmd.RspTrainMRankClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               reader.AppendExtensionData(obj); break;
          } }
          // An empty payload returns a new instance here.
          if (obj == null) { ProtoCmd.RspTrainMRankClientCmd created = new ProtoCmd.RspTrainMRankClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
          return obj;
     }
     /// <summary>
     /// Same shape as above: only extension data is written.
     /// </summary>
     static void Write(ProtoCmd.ReqPromoteMRankClientCmd obj, global::ProtoBuf.ProtoWriter writer) {
          if (obj.GetType() != typeof(ProtoCmd.ReqPromoteMRankClientCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqPromoteMRankClientCmd), obj.GetType());
          global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
     }
     /// <summary>
     /// Every incoming field is kept as extension data.
     /// </summary>
     static ProtoCmd.ReqPromoteMRankClientCmd Read(ProtoCmd.ReqPromoteMRankClientCmd obj, global::ProtoBuf.ProtoReader reader) {
          int field;
          while ((field = reader.ReadFieldHeader()) > 0) { switch (field) {
               default: if (obj == null) { ProtoCmd.ReqPromoteMRankClientCmd created = new ProtoCmd.ReqPromoteMRankClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               reader.AppendExtensionData(obj); break;
          } }
          // An empty payload returns a new instance here.
          if (obj == null) { ProtoCmd.ReqPromoteMRankClientCmd created = new ProtoCmd.ReqPromoteMRankClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
          return obj;
     }
     /// <summary>
     /// Writes four floats as Fixed32 fields 1 to 4, each taking four bytes whatever its value.
     /// </summary>
     static void Write(ProtoCmd.PlayerMoveClientCmd obj, global::ProtoBuf.ProtoWriter writer) {
          if (obj.GetType() != typeof(ProtoCmd.PlayerMoveClientCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.PlayerMoveClientCmd), obj.GetType());
          { float posSx = obj.pos_sx;
          // The != 0f test omits both 0 and -0, since they compare equal, so a -0 coordinate reads
          // back as 0; NaN compares unequal and is written. pos_sx = 1.5 writes tag 0x0D and then
          // the four little-endian IEEE bytes.
          if (posSx != 0f) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer); global::ProtoBuf.ProtoWriter.WriteSingle(posSx, writer); }}
          { float posSy = obj.pos_sy;
          if (posSy != 0f) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer); global::ProtoBuf.ProtoWriter.WriteSingle(posSy, writer); }}
          { float posDx = obj.pos_dx;
          if (posDx != 0f) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer); global::ProtoBuf.ProtoWriter.WriteSingle(posDx, writer); }}
          { float posDy = obj.pos_dy;
          if (posDy != 0f) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer); global::ProtoBuf.ProtoWriter.WriteSingle(posDy, writer); }}
          global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
     }
     /// <summary>
     /// Reads fields 1 to 4 back as floats; any coordinate left out on write stays at its current
     /// value.
     /// </summary>
     static ProtoCmd.PlayerMoveClientCmd Read(ProtoCmd.PlayerMoveClientCmd obj, global::ProtoBuf.ProtoReader reader) {
          int field;
          while ((field = reader.ReadFieldHeader()) > 0) { switch (field) {
               case 1: if (obj == null) { ProtoCmd.PlayerMoveClientCmd created = new ProtoCmd.PlayerMoveClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               { float value = reader.ReadSingle();
               obj.pos_sx = value; continue; }
               case 2: if (obj == null) { ProtoCmd.PlayerMoveClientCmd created = new ProtoCmd.PlayerMoveClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               { float value = reader.ReadSingle();
               obj.pos_sy = value; continue; }
               case 3: if (obj == null) { ProtoCmd.PlayerMoveClientCmd created = new ProtoCmd.PlayerMoveClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               { float value = reader.ReadSingle();
               obj.pos_dx = value; continue; }
               case 4: if (obj == null) { ProtoCmd.PlayerMoveClientCmd created = new ProtoCmd.PlayerMoveClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               { float value = reader.ReadSingle();
               obj.pos_dy = value; continue; }
               default: if (obj == null) { ProtoCmd.PlayerMoveClientCmd created = new ProtoCmd.PlayerMoveClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               reader.AppendExtensionData(obj); break;
          } }
          // Ensures an empty payload still yields an object.
          if (obj == null) { ProtoCmd.PlayerMoveClientCmd created = new ProtoCmd.PlayerMoveClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
          return obj;
     }
     /// <summary>
     /// Writes pid as field 1, the same four floats as fields 2 to 5, and layer as field 6; because
     /// the numbers differ from PlayerMoveClientCmd, reading one type's bytes as the other would
     /// put values in the wrong properties.
     /// </summary>
     static void Write(ProtoCmd.RetPlayerMoveClientCmd obj, global::ProtoBuf.ProtoWriter writer) {
          if (obj.GetType() != typeof(ProtoCmd.RetPlayerMoveClientCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RetPlayerMoveClientCmd), obj.GetType());
          { uint pid = obj.pid;
          if (pid != 0u) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(pid, writer); }}
          { float posSx = obj.pos_sx;
          // Field 2 as Fixed32 uses tag byte 0x15; zero and -0 are omitted.
          if (posSx != 0f) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer); global::ProtoBuf.ProtoWriter.WriteSingle(posSx, writer); }}
          { float posSy = obj.pos_sy;
          if (posSy != 0f) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer); global::ProtoBuf.ProtoWriter.WriteSingle(posSy, writer); }}
          { float posDx = obj.pos_dx;
          if (posDx != 0f) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer); global::ProtoBuf.ProtoWriter.WriteSingle(posDx, writer); }}
          { float posDy = obj.pos_dy;
          if (posDy != 0f) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer); global::ProtoBuf.ProtoWriter.WriteSingle(posDy, writer); }}
          { uint layer = obj.layer;
          // layer is a varint in field 6 with tag byte 0x30, omitted at zero.
          if (layer != 0u) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(layer, writer); }}
          global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
     }
     /// <summary>
     /// Reads fields 1 to 6 in any order; field 1 and 6 as uint, fields 2 to 5 as float.
     /// </summary>
     static ProtoCmd.RetPlayerMoveClientCmd Read(ProtoCmd.RetPlayerMoveClientCmd obj, global::ProtoBuf.ProtoReader reader) {
          int field;
          while ((field = reader.ReadFieldHeader()) > 0) { switch (field) {
               case 1: if (obj == null) { ProtoCmd.RetPlayerMoveClientCmd created = new ProtoCmd.RetPlayerMoveClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               { uint value = reader.ReadUInt32();
               obj.pid = value; continue; }
               case 2: if (obj == null) { ProtoCmd.RetPlayerMoveClientCmd created = new ProtoCmd.RetPlayerMoveClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               { float value = reader.ReadSingle();
               obj.pos_sx = value; continue; }
               case 3: if (obj == null) { ProtoCmd.RetPlayerMoveClientCmd created = new ProtoCmd.RetPlayerMoveClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               { float value = reader.ReadSingle();
               obj.pos_sy = value; continue; }
               case 4: if (obj == null) { ProtoCmd.RetPlayerMoveClientCmd created = new ProtoCmd.RetPlayerMoveClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               { float value = reader.ReadSingle();
               obj.pos_dx = value; continue; }
               case 5: if (obj == null) { ProtoCmd.RetPlayerMoveClientCmd created = new ProtoCmd.RetPlayerMoveClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               { float value = reader.ReadSingle();
               obj.pos_dy = value; continue; }
               // Field 6 fills layer; the last value on the wire wins.
               case 6: if (obj == null) { ProtoCmd.RetPlayerMoveClientCmd created = new ProtoCmd.RetPlayerMoveClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               { uint value = reader.ReadUInt32();
               obj.layer = value; continue; }
               default: if (obj == null) { ProtoCmd.RetPlayerMoveClientCmd created = new ProtoCmd.RetPlayerMoveClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
               reader.AppendExtensionData(obj); break;
          } }
          // Ensures an empty payload still yields an object.
          if (obj == null) { ProtoCmd.RetPlayerMoveClientCmd created = new ProtoCmd.RetPlayerMoveClientCmd(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); obj = created; }
          return obj;
     }
     /// <summary>
     /// Writes pos_x and pos_y as Fixed32 fields 1 and 2 and err_type as a varint in field 3.
     /// </summary>
     static void Write(ProtoCmd.PlayerMoveFailClientCmd obj, global::ProtoBuf.ProtoWriter writer) {
          if (obj.GetType() != typeof(ProtoCmd.PlayerMoveFailClientCmd)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.PlayerMoveFailClientCmd), obj.GetType());
          { float posX = obj.pos_x;
          // Same float rule as above: 0 and -0 are omitted, NaN is written.
          if (posX != 0f) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer); global::ProtoBuf.ProtoWriter.WriteSingle(posX, writer); }}
          { float posY = obj.pos_y;
          if (posY != 0f) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer); global::ProtoBuf.ProtoWriter.WriteSingle(posY, writer); }}
          { uint errType = obj.err_type;
          // An err_type of 0 is omitted (tag byte 0x18 otherwise), so a value of 0 cannot be told
          // apart from a missing one.
          if (errType != 0u) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(errType, writer); }}
          // Stored extension data is appended last, after the known fields.
          global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
     }
}
#pragma warning restore CS0612, CS0618, CS1591, CS3021, IDE0079, IDE1006, RCS1036, RCS1057, RCS1085, RCS1192
